/*
 * Hand-written protobuf-net serialization for a group of guild messages, with one static Write and
 * one Read overload per message type inside a partial TypeModel. Each Write first rejects any
 * object whose runtime type is not exactly the declared type. It then emits the known fields with
 * their field numbers and wire types, and finally appends unknown fields kept from an earlier
 * read. Each Read loops over field headers until the current message ends, creating the target
 * object lazily and registering it with the reader, and it keeps unrecognized fields as extension
 * data. List entries of pb_guild_info, pb_guild_list_one and pb_guild_member_one are handed to
 * their own Write and Read overloads, each wrapped in a sub-item token that is started before and
 * ended after the nested call.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class ProtoModelSerializerCreator : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a guild_be_disband_notify from the current message. If obj is non-null, fields found
    /// in the stream overwrite its values and absent fields keep theirs. If obj is null, a new
    /// instance is built.
    /// </summary>
    static proto.guild_be_disband_notify Read(proto.guild_be_disband_notify obj, ProtoBuf.ProtoReader reader)
    {
        // ReadFieldHeader returns the next field number, or zero once the current message or
        // sub-item has no more fields, which ends the loop.
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    // The object is created only when the first field arrives, so that a
                    // caller-supplied instance is reused and a fresh one is made only when none
                    // was passed.
                    if(obj == null)
                    {
                        var newObj = new proto.guild_be_disband_notify();
                        // Registering the new instance with the reader right after construction,
                        // before any field is stored, lets protobuf-net reference tracking see the
                        // same object that is about to be populated.
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    {
                        // Field 1 is a plain int32 varint. A repeated field 1 in the stream simply
                        // overwrites result, so the last occurrence wins.
                        int val = reader.ReadInt32();
                        obj.result = val;
                    }
                    break;
                // Any field number other than 1 is not dropped. It is stored on obj as extension
                // data so that Write(…) for this type can emit it again through
                // AppendExtensionData.
                default:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_be_disband_notify();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message still yields an instance rather than null: with zero fields neither
        // switch branch ran, so the object is created here and registered just as in the loop.
        if(obj == null)
        {
            var newObj = new proto.guild_be_disband_notify();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Writes guild_leave_request, which has no declared fields, so only the runtime-type check and
    /// any retained extension data remain.
    /// </summary>
    static void Write(proto.guild_leave_request obj, ProtoBuf.ProtoWriter writer)
    {
        // Comparing the exact runtime type, not assignability, means a derived type is refused
        // with an exception instead of being silently written as the base message.
        if(((object) obj).GetType() != typeof(proto.guild_leave_request))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.guild_leave_request), ((object) obj).GetType());
        // The output is empty for an instance that was built in code, and repeats the unknown
        // fields for an instance that came from Read.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads guild_leave_request. Because no field numbers are known, every field goes through the
    /// default branch into extension data.
    /// </summary>
    static proto.guild_leave_request Read(proto.guild_leave_request obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                default:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_leave_request();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Reached either when the stream held no fields or when only unknown fields were seen. In
        // the latter case obj was already created in the default branch and this block is skipped.
        if(obj == null)
        {
            var newObj = new proto.guild_leave_request();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Writes guild_leave_reply as field 1 result (varint) followed by one field-2 entry per
    /// guild_info element. For example, with result 3 and two entries, the output is tag 0x08
    /// (field 1, wire type 0) with value 3, then twice tag 0x12 (field 2, wire type 2) with each
    /// element's length-prefixed body.
    /// </summary>
    static void Write(proto.guild_leave_reply obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object) obj).GetType() != typeof(proto.guild_leave_reply))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.guild_leave_reply), ((object) obj).GetType());
        {
            // result is written unconditionally, so a value of 0 still costs a tag and a byte. A
            // negative int32 written as a varint is sign-extended and takes ten bytes.
            int val = obj.result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // A null list and an empty list both produce no field-2 bytes, and on the reading side the
        // two cannot be told apart.
        if(obj.guild_info != null)
        {
            List<proto.pb_guild_info> vals = obj.guild_info;
            foreach(var val in vals)
            {
                // Each element gets its own field header, so the list is encoded as repeated
                // non-packed entries, which is what the do/while loop in Read expects.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-delimited region for the nested message, and
                // EndSubItem closes it with the token returned here. The nested Write must sit
                // between the two calls, and the token must not be reused for another element.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data goes last, after all known fields, so retained unknown fields follow the
        // declared ones in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads guild_leave_reply: field 1 into result, runs of field 2 into a list of pb_guild_info,
    /// and anything else into extension data.
    /// </summary>
    static proto.guild_leave_reply Read(proto.guild_leave_reply obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_leave_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    {
                        int val = reader.ReadInt32();
                        obj.result = val;
                    }
                    break;
                // Field 2 is a repeated nested message. This case consumes the current entry and
                // any further field-2 entries that directly follow it.
                case 2:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_leave_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    {
                        // The loop starts from the list already on obj. When that list is null, a
                        // new local list is made and the entries are added to that local list.
                        List<proto.pb_guild_info> vals = obj.guild_info;
                        if (vals == null)
                            vals = new List<proto.pb_guild_info>();
                        // The field number is captured before the loop because TryReadFieldHeader
                        // is asked to accept only headers matching this exact number.
                        int fieldNumber = reader.FieldNumber;
                        // Each pass reads one length-prefixed pb_guild_info. TryReadFieldHeader
                        // advances past the next header only when it is field 2 again, so three
                        // consecutive entries make three passes. Any other header is left for the
                        // outer ReadFieldHeader loop.
                        do
                        {
                            List<proto.pb_guild_info> avoid = vals;
                            // StartSubItem limits the reader to the nested message's length
                            // prefix, so the inner Read's own ReadFieldHeader loop stops at the
                            // element's end and not at the end of the outer message.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // A null argument makes the nested Read build a fresh element for
                            // every entry, instead of merging successive entries into one object.
                            proto.pb_guild_info val = Read((proto.pb_guild_info)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // Elements are appended in stream order, so list order matches the
                            // order in which entries were written.
                            avoid.Add(val);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                default:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_leave_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
        {
            var newObj = new proto.guild_leave_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Writes guild_change_notice_request with a single optional string, field 1 notice.
    /// </summary>
    static void Write(proto.guild_change_notice_request obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object) obj).GetType() != typeof(proto.guild_change_notice_request))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.guild_change_notice_request), ((object) obj).GetType());
        // A null notice is omitted. An empty string is still written as a tag with length zero, so
        // empty and null stay distinct on the wire.
        if(obj.notice != null)
        {
            string val = obj.notice;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        // Extension data is emitted after notice.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads guild_change_notice_request: field 1 into notice, other fields into extension data.
    /// </summary>
    static proto.guild_change_notice_request Read(proto.guild_change_notice_request obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_change_notice_request();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    {
                        // ReadString decodes the length-prefixed UTF-8 payload of field 1.
                        string val = reader.ReadString();
                        // notice is assigned only for a non-null result, so a null from the reader
                        // leaves any previous notice on a supplied obj untouched.
                        if(val != null)
                            obj.notice = val;
                    }
                    break;
                default:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_change_notice_request();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
        {
            var newObj = new proto.guild_change_notice_request();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Writes guild_change_notice_reply with the same layout as guild_leave_reply: field 1 result,
    /// then one length-delimited field-2 entry per guild_info element.
    /// </summary>
    static void Write(proto.guild_change_notice_reply obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object) obj).GetType() != typeof(proto.guild_change_notice_reply))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.guild_change_notice_reply), ((object) obj).GetType());
        {
            int val = obj.result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // No field-2 entries are written when guild_info is null or has no elements.
        if(obj.guild_info != null)
        {
            List<proto.pb_guild_info> vals = obj.guild_info;
            foreach(var val in vals)
            {
                // Wire type String here means length-delimited, which covers nested messages as
                // well as text.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads guild_change_notice_reply, mirroring its Write: result from field 1 and pb_guild_info
    /// entries from field 2.
    /// </summary>
    static proto.guild_change_notice_reply Read(proto.guild_change_notice_reply obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_change_notice_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    {
                        int val = reader.ReadInt32();
                        obj.result = val;
                    }
                    break;
                case 2:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_change_notice_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    {
                        List<proto.pb_guild_info> vals = obj.guild_info;
                        if (vals == null)
                            vals = new List<proto.pb_guild_info>();
                        // Entries of field 2 that are separated by another field end this inner
                        // loop. The next one re-enters case 2 through the outer switch and starts
                        // again from obj.guild_info.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<proto.pb_guild_info> avoid = vals;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each entry is decoded by the pb_guild_info Read overload inside the
                            // bounds set by StartSubItem.
                            proto.pb_guild_info val = Read((proto.pb_guild_info)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            avoid.Add(val);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                default:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_change_notice_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
        {
            var newObj = new proto.guild_change_notice_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Writes guild_list_request, a message with no declared fields, so only the type check and
    /// retained unknown fields apply.
    /// </summary>
    static void Write(proto.guild_list_request obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object) obj).GetType() != typeof(proto.guild_list_request))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.guild_list_request), ((object) obj).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads guild_list_request by routing every field it meets into extension data.
    /// </summary>
    static proto.guild_list_request Read(proto.guild_list_request obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                default:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_list_request();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
        {
            var newObj = new proto.guild_list_request();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Writes guild_list_reply: field 1 result, then one field-2 entry per guild_list element, each
    /// a nested pb_guild_list_one.
    /// </summary>
    static void Write(proto.guild_list_reply obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object) obj).GetType() != typeof(proto.guild_list_reply))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.guild_list_reply), ((object) obj).GetType());
        {
            int val = obj.result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // A null guild_list skips field 2 entirely.
        if(obj.guild_list != null)
        {
            List<proto.pb_guild_list_one> vals = obj.guild_list;
            foreach(var val in vals)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                // Overload resolution on the element type picks the pb_guild_list_one Write for
                // the nested body.
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads guild_list_reply: result from field 1 and pb_guild_list_one entries from field 2.
    /// </summary>
    static proto.guild_list_reply Read(proto.guild_list_reply obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_list_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    {
                        int val = reader.ReadInt32();
                        obj.result = val;
                    }
                    break;
                case 2:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_list_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    {
                        List<proto.pb_guild_list_one> vals = obj.guild_list;
                        if (vals == null)
                            vals = new List<proto.pb_guild_list_one>();
                        // Captured so that TryReadFieldHeader keeps pulling only further field-2
                        // entries into this list.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<proto.pb_guild_list_one> avoid = vals;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // A null argument again forces one new pb_guild_list_one per entry.
                            proto.pb_guild_list_one val = Read((proto.pb_guild_list_one)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            avoid.Add(val);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                default:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_list_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
        {
            var newObj = new proto.guild_list_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Writes guild_search_request with one optional string field, search_str as field 1.
    /// </summary>
    static void Write(proto.guild_search_request obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object) obj).GetType() != typeof(proto.guild_search_request))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.guild_search_request), ((object) obj).GetType());
        // Null search_str writes nothing for field 1, while an empty string is written with zero
        // length.
        if(obj.search_str != null)
        {
            string val = obj.search_str;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads guild_search_request: field 1 as search_str, everything else into extension data.
    /// </summary>
    static proto.guild_search_request Read(proto.guild_search_request obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_search_request();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    {
                        string val = reader.ReadString();
                        // Only a non-null string replaces search_str, so a supplied obj keeps its
                        // previous value otherwise.
                        if(val != null)
                            obj.search_str = val;
                    }
                    break;
                default:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_search_request();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
        {
            var newObj = new proto.guild_search_request();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Writes guild_search_reply in field order 1, 2, 3: result as a varint, search_str as a
    /// string, then the guild_list entries. For example, result 0, search_str "ab" and one entry
    /// give tags 0x08, 0x12 and 0x1A.
    /// </summary>
    static void Write(proto.guild_search_reply obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object) obj).GetType() != typeof(proto.guild_search_reply))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.guild_search_reply), ((object) obj).GetType());
        {
            int val = obj.result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // search_str uses field 2 here, unlike field 1 in the request, so the two messages must be
        // read with their matching Read overloads.
        if(obj.search_str != null)
        {
            string val = obj.search_str;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        if(obj.guild_list != null)
        {
            List<proto.pb_guild_list_one> vals = obj.guild_list;
            foreach(var val in vals)
            {
                // guild_list entries use field 3 in this message, not field 2 as in
                // guild_list_reply.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads guild_search_reply: result from field 1, search_str from field 2 and pb_guild_list_one
    /// entries from field 3.
    /// </summary>
    static proto.guild_search_reply Read(proto.guild_search_reply obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_search_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    {
                        int val = reader.ReadInt32();
                        obj.result = val;
                    }
                    break;
                case 2:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_search_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    {
                        // Same rule as the request: a non-null decoded string overwrites
                        // search_str.
                        string val = reader.ReadString();
                        if(val != null)
                            obj.search_str = val;
                    }
                    break;
                // Field 3 is handled exactly like the repeated field 2 of guild_list_reply, only
                // under a different number.
                case 3:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_search_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    {
                        List<proto.pb_guild_list_one> vals = obj.guild_list;
                        if (vals == null)
                            vals = new List<proto.pb_guild_list_one>();
                        // Holds 3 here, so the inner loop continues only while the next header is
                        // field 3.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<proto.pb_guild_list_one> avoid = vals;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            proto.pb_guild_list_one val = Read((proto.pb_guild_list_one)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            avoid.Add(val);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                default:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_search_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
        {
            var newObj = new proto.guild_search_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Writes guild_member_list_request, which carries no declared fields, so the output is only
    /// retained extension data.
    /// </summary>
    static void Write(proto.guild_member_list_request obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object) obj).GetType() != typeof(proto.guild_member_list_request))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.guild_member_list_request), ((object) obj).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads guild_member_list_request, with every field going into extension data.
    /// </summary>
    static proto.guild_member_list_request Read(proto.guild_member_list_request obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                default:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_member_list_request();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
        {
            var newObj = new proto.guild_member_list_request();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Writes guild_member_list_reply: field 1 result and one field-2 entry per member_list
    /// element, each a nested pb_guild_member_one.
    /// </summary>
    static void Write(proto.guild_member_list_reply obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object) obj).GetType() != typeof(proto.guild_member_list_reply))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.guild_member_list_reply), ((object) obj).GetType());
        {
            int val = obj.result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // A null member_list writes no entries, which a reader sees the same as an empty list.
        if(obj.member_list != null)
        {
            List<proto.pb_guild_member_one> vals = obj.member_list;
            foreach(var val in vals)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads guild_member_list_reply: result from field 1, pb_guild_member_one entries from field
    /// 2.
    /// </summary>
    static proto.guild_member_list_reply Read(proto.guild_member_list_reply obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_member_list_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    {
                        int val = reader.ReadInt32();
                        obj.result = val;
                    }
                    break;
                case 2:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_member_list_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    {
                        List<proto.pb_guild_member_one> vals = obj.member_list;
                        if (vals == null)
                            vals = new List<proto.pb_guild_member_one>();
                        // Field number kept for the TryReadFieldHeader check that groups
                        // consecutive member entries.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<proto.pb_guild_member_one> avoid = vals;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each member entry is decoded into its own new pb_guild_member_one
                            // inside the sub-item bounds.
                            proto.pb_guild_member_one val = Read((proto.pb_guild_member_one)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            avoid.Add(val);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                default:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_member_list_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
        {
            var newObj = new proto.guild_member_list_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Writes guild_change_ff_limit_request, whose only declared field is fight_force_limit as
    /// field 1.
    /// </summary>
    static void Write(proto.guild_change_ff_limit_request obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object) obj).GetType() != typeof(proto.guild_change_ff_limit_request))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.guild_change_ff_limit_request), ((object) obj).GetType());
        {
            // The limit is always written, even when zero. A negative limit is sign-extended to a
            // ten-byte varint.
            int val = obj.fight_force_limit;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads guild_change_ff_limit_request: field 1 into fight_force_limit, with the last
    /// occurrence winning.
    /// </summary>
    static proto.guild_change_ff_limit_request Read(proto.guild_change_ff_limit_request obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_change_ff_limit_request();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    {
                        int val = reader.ReadInt32();
                        obj.fight_force_limit = val;
                    }
                    break;
                default:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_change_ff_limit_request();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
        {
            var newObj = new proto.guild_change_ff_limit_request();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Writes guild_change_ff_limit_reply with the same shape as guild_leave_reply: result, then
    /// pb_guild_info entries under field 2.
    /// </summary>
    static void Write(proto.guild_change_ff_limit_reply obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object) obj).GetType() != typeof(proto.guild_change_ff_limit_reply))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.guild_change_ff_limit_reply), ((object) obj).GetType());
        {
            int val = obj.result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        if(obj.guild_info != null)
        {
            List<proto.pb_guild_info> vals = obj.guild_info;
            foreach(var val in vals)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads guild_change_ff_limit_reply, mirroring its Write.
    /// </summary>
    static proto.guild_change_ff_limit_reply Read(proto.guild_change_ff_limit_reply obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_change_ff_limit_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    {
                        int val = reader.ReadInt32();
                        obj.result = val;
                    }
                    break;
                case 2:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_change_ff_limit_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    {
                        List<proto.pb_guild_info> vals = obj.guild_info;
                        if (vals == null)
                            vals = new List<proto.pb_guild_info>();
                        // Consecutive field-2 entries are gathered in one pass. Entries
                        // interleaved with other fields come back through case 2.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<proto.pb_guild_info> avoid = vals;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            proto.pb_guild_info val = Read((proto.pb_guild_info)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            avoid.Add(val);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                default:
                    if(obj == null)
                    {
                        var newObj = new proto.guild_change_ff_limit_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
        {
            var newObj = new proto.guild_change_ff_limit_reply();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
        }
        return obj;
    }

    /// <summary>
    /// Writes join_guild_boss_battle_request, which declares no fields, so only the exact-type
    /// check and retained extension data apply.
    /// </summary>
    static void Write(proto.join_guild_boss_battle_request obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object) obj).GetType() != typeof(proto.join_guild_boss_battle_request))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.join_guild_boss_battle_request), ((object) obj).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads join_guild_boss_battle_request, storing all fields as extension data. It always
    /// returns an instance, even for an empty message.
    /// </summary>
    static proto.join_guild_boss_battle_request Read(proto.join_guild_boss_battle_request obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                default:
                    if(obj == null)
                    {
                        var newObj = new proto.join_guild_boss_battle_request();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null)
        {
            var newObj = new proto.join_guild_boss_battle_request();
                        ProtoBuf.ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
        }
        return obj;
    }
}
