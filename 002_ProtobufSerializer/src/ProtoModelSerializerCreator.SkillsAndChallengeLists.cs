/*
 * Serializes skill and challenge messages with protobuf-net. Each Write overload checks the
 * object's exact runtime type, writes its fields in ascending field-number order and then appends
 * any unknown fields kept from an earlier read. Each Read overload loops over field headers until
 * the reader reports the end of the message, and creates the instance only when it first needs
 * one. Nested messages (skill info, player list info and halos) are wrapped in
 * StartSubItem/EndSubItem and handled by a recursive call to the overload for that element type,
 * so the pb_role_halo pair is used inside the challenge_list_reply pair. The only shared state is
 * the reader or writer passed in, and every sub-item token must be ended in the order it was
 * started.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class ProtoModelSerializerCreator:TypeModel
{

    /// <summary>
    /// Reads a change_skill_request from the current message or sub-item. obj may be null on entry.
    /// The instance is created when the first field header arrives, or after the loop if none
    /// arrives, so an empty payload still returns a non-null object. Fields 1 (skill_set) and 2
    /// (skill_list) are mapped, and any other field number goes to extension data.
    /// </summary>
    private static proto.change_skill_request Read(proto.change_skill_request obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the enclosing message or sub-item, which ends
        // the loop. A positive value is the field number; for example, key byte 0x08 gives field 1
        // with the varint wire type.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // Every case repeats the create-then-NoteObject step, so whichever field
                        // comes first allocates the instance. NoteObject registers the new object
                        // with the reader before any nested reads, which protobuf-net uses for its
                        // reference tracking.
                        if (obj == null)
                        {
                            proto.change_skill_request created = new proto.change_skill_request();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Reads a varint as a 32-bit signed value. If field 1 appears twice in the
                        // payload, the later value overwrites the earlier one.
                        int value = reader.ReadInt32();
                        obj.skill_set = value;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            proto.change_skill_request created = new proto.change_skill_request();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Field 2 holds repeated com_pb_skill_info entries, each a
                        // length-delimited nested message. When obj already carries a list, the
                        // entries are appended to that list.
                        List<proto.com_pb_skill_info> list = obj.skill_list;
                        if (list == null)
                        {
                            list = new List<proto.com_pb_skill_info>();
                        }
                        // Keeps the current field number so the do/while can take a run of
                        // consecutive entries with the same number without going back to the
                        // switch. TryReadFieldHeader advances only when the next header has this
                        // number.
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<proto.com_pb_skill_info> target = list;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // nested message, so the inner Read's own header loop stops at the end
                            // of the entry. EndSubItem must then be called with the same token
                            // before the next entry is read.
                            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passes the type's default value rather than an existing instance, so
                            // each list entry comes from its own call to the com_pb_skill_info
                            // overload.
                            proto.com_pb_skill_info item = Read(default(proto.com_pb_skill_info), reader);
                            ProtoReader.EndSubItem(token, reader);
                            // Entries are added in wire order, so the list order after reading
                            // matches the order in which the writer emitted them.
                            target.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            proto.change_skill_request created = new proto.change_skill_request();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Unknown field numbers are kept rather than dropped. AppendExtensionData
                        // copies the raw field into obj's extension storage, and
                        // ProtoWriter.AppendExtensionData emits it again when the object is
                        // written, so unknown fields survive a read/write round trip.
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // Reached when the payload had no fields at all, such as a zero-length sub-item. It
        // guarantees a non-null return value.
        if (obj == null)
        {
            proto.change_skill_request created = new proto.change_skill_request();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes a change_skill_reply as field 1 only. obj must not be null, because GetType is called
    /// on it first. The exact-type check rejects subclasses through ThrowUnexpectedSubtype, since
    /// this method writes only this type's own fields.
    /// </summary>
    private static void Write(proto.change_skill_reply obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(proto.change_skill_reply))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.change_skill_reply), obj.GetType());
        }
        int result = obj.result;
        // The key byte for field 1 with the varint wire type is (1 << 3) | 0 = 0x08. result is
        // written even when it is 0, so result 0 becomes bytes 08 00 and result 5 becomes 08 05.
        // WriteInt32 sign-extends a negative result to ten varint bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        // Runs after the known fields, so unknown fields captured by a read follow field 1 in the
        // output.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a change_skill_reply: field 1 maps to result, other fields go to extension data, and
    /// an empty payload still returns a new instance.
    /// </summary>
    private static proto.change_skill_reply Read(proto.change_skill_reply obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            proto.change_skill_reply created = new proto.change_skill_reply();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.result = value;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            proto.change_skill_reply created = new proto.change_skill_reply();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            proto.change_skill_reply created = new proto.change_skill_reply();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes a skill_list_requst, which carries only skill_set as field 1, with the same
    /// exact-type check and trailing extension data as the other writers.
    /// </summary>
    private static void Write(proto.skill_list_requst obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(proto.skill_list_requst))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.skill_list_requst), obj.GetType());
        }
        int skillSet = obj.skill_set;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(skillSet, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a skill_list_requst in the same way as the change_skill_reply reader, with field 1
    /// stored into skill_set.
    /// </summary>
    private static proto.skill_list_requst Read(proto.skill_list_requst obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            proto.skill_list_requst created = new proto.skill_list_requst();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.skill_set = value;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            proto.skill_list_requst created = new proto.skill_list_requst();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            proto.skill_list_requst created = new proto.skill_list_requst();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes result (1), skill_set (2) and the skill_list entries (3) in that order. Each list
    /// entry gets its own field-3 header, so a list of n entries produces n separate
    /// length-delimited records rather than one packed block.
    /// </summary>
    private static void Write(proto.skill_list_reply obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(proto.skill_list_reply))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.skill_list_reply), obj.GetType());
        }
        int result = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        int skillSet = obj.skill_set;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(skillSet, writer);
        List<proto.com_pb_skill_info> skillList = obj.skill_list;
        // A null list writes nothing for field 3. An empty list also writes nothing, so a reader
        // cannot tell the two cases apart.
        if (skillList == null)
        {
        }
        else
        {
            List<proto.com_pb_skill_info> items = skillList;
            // The enumerator walks the list in index order. Changing skill_list while it is being
            // written makes MoveNext throw InvalidOperationException, and the using block disposes
            // the enumerator even if a nested Write throws.
            using (List<proto.com_pb_skill_info>.Enumerator enumerator = items.GetEnumerator())
                while (enumerator.MoveNext())
                {
                    proto.com_pb_skill_info item = enumerator.Current;
                    // Field 3 with wire type String (length-delimited) gives the key byte (3 << 3)
                    // | 2 = 0x1A.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    // StartSubItem begins a length-prefixed nested message, and EndSubItem
                    // completes its length once the entry's fields have been written. The token
                    // ties the two calls together, so they must nest strictly and every entry
                    // needs both.
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    // Overload resolution by static type picks the com_pb_skill_info writer for
                    // each entry.
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a skill_list_reply. Scalar fields 1 and 2 are overwritten if repeated, and field 3
    /// collects repeated skill entries in the same way as the change_skill_request reader.
    /// </summary>
    private static proto.skill_list_reply Read(proto.skill_list_reply obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            proto.skill_list_reply created = new proto.skill_list_reply();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.result = value;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            proto.skill_list_reply created = new proto.skill_list_reply();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.skill_set = value;
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            proto.skill_list_reply created = new proto.skill_list_reply();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        List<proto.com_pb_skill_info> list = obj.skill_list;
                        if (list == null)
                        {
                            list = new List<proto.com_pb_skill_info>();
                        }
                        // Three consecutive field-3 records are read in one pass of the do/while.
                        // A field-3 record that appears after some other field enters this case
                        // again and starts from obj.skill_list as it is at that moment.
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<proto.com_pb_skill_info> target = list;
                            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
                            proto.com_pb_skill_info item = Read(default(proto.com_pb_skill_info), reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            proto.skill_list_reply created = new proto.skill_list_reply();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            proto.skill_list_reply created = new proto.skill_list_reply();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes a pb_role_halo with index, halo_id and halo_type as fields 1 to 3. It is used for
    /// each element of challenge_list_reply.halos. All three fields are written every time,
    /// including zeros.
    /// </summary>
    private static void Write(proto.pb_role_halo obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(proto.pb_role_halo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_role_halo), obj.GetType());
        }
        int index = obj.index;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(index, writer);
        int haloId = obj.halo_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(haloId, writer);
        int haloType = obj.halo_type;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(haloType, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a pb_role_halo. When it is called for a list entry, obj starts as the default value
    /// and the first header allocates the instance. Unknown fields go to extension data.
    /// </summary>
    private static proto.pb_role_halo Read(proto.pb_role_halo obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            proto.pb_role_halo created = new proto.pb_role_halo();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.index = value;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            proto.pb_role_halo created = new proto.pb_role_halo();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.halo_id = value;
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            proto.pb_role_halo created = new proto.pb_role_halo();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.halo_type = value;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            proto.pb_role_halo created = new proto.pb_role_halo();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            proto.pb_role_halo created = new proto.pb_role_halo();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes a challenge_list_request, which carries arena_type as field 1 and then any extension
    /// data.
    /// </summary>
    private static void Write(proto.challenge_list_request obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(proto.challenge_list_request))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.challenge_list_request), obj.GetType());
        }
        int arenaType = obj.arena_type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(arenaType, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a challenge_list_request, mapping field 1 to arena_type and sending other fields to
    /// extension data.
    /// </summary>
    private static proto.challenge_list_request Read(proto.challenge_list_request obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            proto.challenge_list_request created = new proto.challenge_list_request();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.arena_type = value;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            proto.challenge_list_request created = new proto.challenge_list_request();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            proto.challenge_list_request created = new proto.challenge_list_request();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes a challenge_list_reply in ascending field order. Scalar fields 1, 2, 5, 6, 8 and 9
    /// are always written, repeated messages 3, 4 and 7 only for non-null lists, and strings 10 and
    /// 11 only when non-null, followed by extension data. self_info and challenge_list share an
    /// element type, so only their field numbers 3 and 4 keep them apart on the wire.
    /// </summary>
    private static void Write(proto.challenge_list_reply obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(proto.challenge_list_reply))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.challenge_list_reply), obj.GetType());
        }
        int result = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        int arenaType = obj.arena_type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(arenaType, writer);
        // self_info entries are written as field-3 records, each passed through the
        // com_pb_player_list_info overload inside its own sub-item.
        List<proto.com_pb_player_list_info> selfInfo = obj.self_info;
        if (selfInfo == null)
        {
        }
        else
        {
            List<proto.com_pb_player_list_info> items = selfInfo;
            using (List<proto.com_pb_player_list_info>.Enumerator enumerator = items.GetEnumerator())
                while (enumerator.MoveNext())
                {
                    proto.com_pb_player_list_info item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
        }
        List<proto.com_pb_player_list_info> challengeList = obj.challenge_list;
        if (challengeList == null)
        {
        }
        else
        {
            List<proto.com_pb_player_list_info> items = challengeList;
            using (List<proto.com_pb_player_list_info>.Enumerator enumerator = items.GetEnumerator())
                while (enumerator.MoveNext())
                {
                    proto.com_pb_player_list_info item = enumerator.Current;
                    // challenge_list uses field 4, with key byte (4 << 3) | 2 = 0x22. Swapping the
                    // numbers here would swap the two lists when the message is read.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
        }
        int challengeTime = obj.challenge_time;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(challengeTime, writer);
        int secondLeft = obj.second_left;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(secondLeft, writer);
        List<proto.pb_role_halo> halos = obj.halos;
        if (halos == null)
        {
        }
        else
        {
            List<proto.pb_role_halo> items = halos;
            using (List<proto.pb_role_halo>.Enumerator enumerator = items.GetEnumerator())
                while (enumerator.MoveNext())
                {
                    proto.pb_role_halo item = enumerator.Current;
                    // Halos are field 7, each a nested pb_role_halo written by the overload above.
                    // A halo with index 1, halo_id 2 and halo_type 3 becomes the bytes 3A 06 08 01
                    // 10 02 18 03: the field-7 key, a length of 6, then the three varint fields.
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
        }
        int param1 = obj.param1;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(param1, writer);
        int param2 = obj.param2;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(param2, writer);
        string param3 = obj.param3;
        // A null param3 leaves out field 10. An empty string still writes a header and a zero
        // length, so reading it back gives an empty string rather than null.
        if (param3 == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(param3, writer);
        }
        string param4 = obj.param4;
        if (param4 == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(param4, writer);
        }
        // Unknown fields captured on read are written after field 11.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a challenge_list_reply. Fields may arrive in any order, scalar fields keep the last
    /// value seen, and each of the three repeated fields gathers consecutive records through
    /// TryReadFieldHeader.
    /// </summary>
    private static proto.challenge_list_reply Read(proto.challenge_list_reply obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            proto.challenge_list_reply created = new proto.challenge_list_reply();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.result = value;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            proto.challenge_list_reply created = new proto.challenge_list_reply();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.arena_type = value;
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            proto.challenge_list_reply created = new proto.challenge_list_reply();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        List<proto.com_pb_player_list_info> list = obj.self_info;
                        if (list == null)
                        {
                            list = new List<proto.com_pb_player_list_info>();
                        }
                        // Consecutive field-3 records stay in this loop. The first header with a
                        // different number, such as field 4 for challenge_list, is left for the
                        // outer ReadFieldHeader, which then dispatches it to case 4.
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<proto.com_pb_player_list_info> target = list;
                            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
                            // self_info and challenge_list entries are both read by the same
                            // com_pb_player_list_info overload. Only the case number decides which
                            // list an entry goes to.
                            proto.com_pb_player_list_info item = Read(default(proto.com_pb_player_list_info), reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            proto.challenge_list_reply created = new proto.challenge_list_reply();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        List<proto.com_pb_player_list_info> list = obj.challenge_list;
                        if (list == null)
                        {
                            list = new List<proto.com_pb_player_list_info>();
                        }
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<proto.com_pb_player_list_info> target = list;
                            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
                            proto.com_pb_player_list_info item = Read(default(proto.com_pb_player_list_info), reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            proto.challenge_list_reply created = new proto.challenge_list_reply();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.challenge_time = value;
                        break;
                    }
                case 6:
                    {
                        if (obj == null)
                        {
                            proto.challenge_list_reply created = new proto.challenge_list_reply();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.second_left = value;
                        break;
                    }
                case 7:
                    {
                        if (obj == null)
                        {
                            proto.challenge_list_reply created = new proto.challenge_list_reply();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Field 7 collects halo entries with the same pattern as fields 3 and 4,
                        // reading each one through the pb_role_halo reader in this class inside
                        // its own sub-item.
                        List<proto.pb_role_halo> list = obj.halos;
                        if (list == null)
                        {
                            list = new List<proto.pb_role_halo>();
                        }
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<proto.pb_role_halo> target = list;
                            ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
                            proto.pb_role_halo item = Read(default(proto.pb_role_halo), reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 8:
                    {
                        if (obj == null)
                        {
                            proto.challenge_list_reply created = new proto.challenge_list_reply();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.param1 = value;
                        break;
                    }
                case 9:
                    {
                        if (obj == null)
                        {
                            proto.challenge_list_reply created = new proto.challenge_list_reply();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.param2 = value;
                        break;
                    }
                case 10:
                    {
                        if (obj == null)
                        {
                            proto.challenge_list_reply created = new proto.challenge_list_reply();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Because of the null check, field 10 replaces param3 only with a real
                        // string. A zero-length record sets it to an empty string.
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.param3 = text;
                        }
                        break;
                    }
                case 11:
                    {
                        if (obj == null)
                        {
                            proto.challenge_list_reply created = new proto.challenge_list_reply();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // param4 follows the same rule for field 11 as param3 does for field 10.
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.param4 = text;
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            proto.challenge_list_reply created = new proto.challenge_list_reply();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // Gives a non-null result even when the reply arrived with no fields, in which case every
        // member keeps its initial value.
        if (obj == null)
        {
            proto.challenge_list_reply created = new proto.challenge_list_reply();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes a buy_challenge_request, which carries arena_type as field 1, the same layout as
    /// challenge_list_request.
    /// </summary>
    private static void Write(proto.buy_challenge_request obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(proto.buy_challenge_request))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.buy_challenge_request), obj.GetType());
        }
        int arenaType = obj.arena_type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(arenaType, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a buy_challenge_request, mapping field 1 to arena_type and sending other fields to
    /// extension data.
    /// </summary>
    private static proto.buy_challenge_request Read(proto.buy_challenge_request obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            proto.buy_challenge_request created = new proto.buy_challenge_request();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.arena_type = value;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            proto.buy_challenge_request created = new proto.buy_challenge_request();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            proto.buy_challenge_request created = new proto.buy_challenge_request();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes a buy_challenge_reply, whose only field is result as field 1, followed by extension
    /// data.
    /// </summary>
    private static void Write(proto.buy_challenge_reply obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(proto.buy_challenge_reply))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.buy_challenge_reply), obj.GetType());
        }
        int result = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a buy_challenge_reply, mapping field 1 to result. An empty payload yields a new
    /// instance.
    /// </summary>
    private static proto.buy_challenge_reply Read(proto.buy_challenge_reply obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            proto.buy_challenge_reply created = new proto.buy_challenge_reply();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.result = value;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            proto.buy_challenge_reply created = new proto.buy_challenge_reply();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            proto.buy_challenge_reply created = new proto.buy_challenge_reply();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes a pb_challenge_info with nine fields in ascending order. The varints cha_type,
    /// enermy_id, is_win, old_rank, new_rank, enermy_sex and enermy_career are always written.
    /// timestamp (2) and enermy_nick (4) are skipped when null. timestamp is sent as a string
    /// field, so its format is whatever the caller stored.
    /// </summary>
    private static void Write(proto.pb_challenge_info obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(proto.pb_challenge_info))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_challenge_info), obj.GetType());
        }
        int chaType = obj.cha_type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(chaType, writer);
        string timestamp = obj.timestamp;
        // Skipping a null timestamp leaves field 2 absent, so a reader keeps whatever value its
        // instance starts with.
        if (timestamp == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(timestamp, writer);
        }
        int enermyId = obj.enermy_id;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(enermyId, writer);
        string enermyNick = obj.enermy_nick;
        if (enermyNick == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(enermyNick, writer);
        }
        // is_win is a plain int32 varint, not a bool, so any value such as 2 or -1 passes through
        // unchanged. A value of -1 takes ten bytes after the 0x28 key for field 5.
        int isWin = obj.is_win;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(isWin, writer);
        // old_rank (6) and new_rank (7) are both always written, so equal ranks are still sent as
        // two fields.
        int oldRank = obj.old_rank;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(oldRank, writer);
        int newRank = obj.new_rank;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(newRank, writer);
        int enermySex = obj.enermy_sex;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(enermySex, writer);
        int enermyCareer = obj.enermy_career;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(enermyCareer, writer);
        // Extension data follows field 9, the last known field of this message.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
