/*
 * Encodes and decodes a family of protobuf messages by driving protobuf-net's ProtoWriter and
 * ProtoReader directly, with a static Write and/or Read overload per message type. Writers first
 * demand an exact runtime type, then emit every scalar field in field-number order, wrap each
 * element of a repeated message field as a length-delimited sub-item, and finish by replaying
 * captured unknown fields. Readers loop over field headers until the reader returns zero, create
 * the target lazily and register it with NoteObject before storing anything, and keep unknown
 * field numbers as extension data. Nested messages are handled by calling the element type's
 * overload between a paired StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class ProtoModelSerializerCreator : TypeModel
{
    /// <summary>
    /// Decodes a daily_activity_list_reply from the current message or sub-item. A caller may pass
    /// an existing instance to merge into; with null, an object is created on the first field seen,
    /// or after the loop if the payload is empty, so the result is never null. ReadFieldHeader
    /// returns 0 at the end of the enclosing message or sub-item, which ends the loop.
    /// </summary>
    private static proto.daily_activity_list_reply Read(proto.daily_activity_list_reply instance, ProtoReader source)
    {
        int fieldNumber;
        // Each pass reads one key; the switch then either consumes that field's value or hands it
        // to extension data, so the reader is always positioned on the next key.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            SubItemToken token;
            switch (fieldNumber)
            {
                case 1:
                    // Creation waits until a field actually arrives, and NoteObject records the
                    // new object with the reader right after construction and before any value is
                    // stored. Every case repeats this guard because any field can be the first one
                    // in the stream.
                    if(instance == null) { instance = new proto.daily_activity_list_reply(); ProtoReader.NoteObject(instance, source); }
                    instance.result = source.ReadInt32();
                    continue;
                case 2:
                    if(instance == null) { instance = new proto.daily_activity_list_reply(); ProtoReader.NoteObject(instance, source); }
                    proto.pb_daily_activity subinstance2;
                    List<proto.pb_daily_activity> subinstanceL2;
                    subinstanceL2 = instance.daily_activity_list;
                    if (subinstanceL2 == null) subinstanceL2 = new List<proto.pb_daily_activity>();
                    // Remembers the current field number so that TryReadFieldHeader below only
                    // consumes the next key when it repeats this same field. A run of three
                    // consecutive field-2 entries is read in one pass; any other key is left for
                    // the outer loop.
                    int listTag4 = source.FieldNumber;
                    do
                    {
                        // Each element is length-delimited: StartSubItem limits reading to that
                        // element's bytes, the nested Read stops at its end because
                        // ReadFieldHeader returns 0 there, and EndSubItem closes the limit.
                        // Passing a typed null selects the element overload and makes it build a
                        // fresh element each time.
                        token = ProtoReader.StartSubItem(source);
                        subinstance2 = Read((proto.pb_daily_activity)null, source);
                        ProtoReader.EndSubItem(token, source);
                        subinstanceL2.Add(subinstance2);
                    } while (source.TryReadFieldHeader(listTag4));
                    continue;
                case 3:
                    if(instance == null) { instance = new proto.daily_activity_list_reply(); ProtoReader.NoteObject(instance, source); }
                    List<int> finished_award_list = instance.finished_award_list;
                    if (finished_award_list == null) finished_award_list = new List<int>();
                    // Field 3 accepts both encodings of a repeated integer. Unpacked, each value
                    // carries its own varint key, so values 1 and 2 arrive as 0x18 0x01 0x18 0x02;
                    // packed, a single length-delimited key holds all values, as 0x1A 0x02 0x01
                    // 0x02, which is why the String wire type selects the second branch.
                    if (source.WireType != WireType.String)
                    {
                        int listTag3 = source.FieldNumber;
                        do
                        {
                            finished_award_list.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(listTag3));
                    }
                    else
                    {
                        token = ProtoReader.StartSubItem(source);
                        // HasSubValue keeps yielding varints until the packed block's declared
                        // length is used up; an empty packed block adds nothing.
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            finished_award_list.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                default:
                    if(instance == null) { instance = new proto.daily_activity_list_reply(); ProtoReader.NoteObject(instance, source); }
                    // Unknown field numbers are kept as extension data on the instance rather than
                    // dropped, so the matching Write can emit them again through
                    // AppendExtensionData. The break only leaves the switch; the while loop then
                    // reads the next key.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // A payload with no fields at all still yields a registered object with default values.
        if(instance == null)
        {
            instance = new proto.daily_activity_list_reply();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes a daily_activity_finish_request as field 1 followed by retained unknown fields. The
    /// exact-type check throws for any subclass instance, and calling GetType requires a non-null
    /// instance.
    /// </summary>
    private static void Write(proto.daily_activity_finish_request instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(proto.daily_activity_finish_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(proto.daily_activity_finish_request), instance.GetType());
        int val;
        val = (int)instance.award_id;
        // The value is written even when zero; an award_id of 7 produces 0x08 0x07, the key being
        // field 1 shifted left three bits with wire type 0. A negative value takes ten varint
        // bytes, as protobuf encodes int32 sign-extended.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors the writer above: field 1 sets award_id and every other key goes to extension data.
    /// A repeated field 1 overwrites the earlier value, so the last occurrence in the stream wins.
    /// </summary>
    private static proto.daily_activity_finish_request Read(proto.daily_activity_finish_request instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new proto.daily_activity_finish_request(); ProtoReader.NoteObject(instance, source); }
                    instance.award_id = source.ReadInt32();
                    continue;
                default:
                    if(instance == null) { instance = new proto.daily_activity_finish_request(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new proto.daily_activity_finish_request();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes result, then every element of new_activity, awards and new_info under fields 2, 3 and
    /// 4. A null list and an empty list both emit no bytes for that field, so a reader sees the two
    /// cases the same way.
    /// </summary>
    private static void Write(proto.daily_activity_finish_reply instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(proto.daily_activity_finish_reply))
            TypeModel.ThrowUnexpectedSubtype(typeof(proto.daily_activity_finish_reply), instance.GetType());
        int val;
        val = (int)instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        List<proto.pb_daily_activity> list;
        SubItemToken token;
        list = instance.new_activity;
        if(list != null) foreach (proto.pb_daily_activity obj in list)
        {
            // Repeated message elements go out unpacked, one key per element with wire type
            // String; for field 2 that key byte is 0x12. StartSubItem and EndSubItem bracket the
            // nested Write so the element's bytes are emitted as one length-prefixed block.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            token = ProtoWriter.StartSubItem(obj, dest);
            Write(obj, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        List<proto.pb_award_show_goods> awards = instance.awards;
        if (awards != null) foreach (proto.pb_award_show_goods obj in awards)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            token = ProtoWriter.StartSubItem(obj, dest);
            Write(obj, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        List<proto.com_pb_goods_info> new_info = instance.new_info;
        if (new_info != null) foreach (proto.com_pb_goods_info obj in new_info)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            token = ProtoWriter.StartSubItem(obj, dest);
            Write(obj, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes fields 1 to 4 of daily_activity_finish_reply. Each repeated message field follows
    /// one pattern: remember the field number, read consecutive elements as sub-items through the
    /// element's own Read, and stop at the first key carrying a different number.
    /// </summary>
    private static proto.daily_activity_finish_reply Read(proto.daily_activity_finish_reply instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            SubItemToken token;
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new proto.daily_activity_finish_reply(); ProtoReader.NoteObject(instance, source); }
                    instance.result = source.ReadInt32();
                    continue;
                case 2:
                    if(instance == null) { instance = new proto.daily_activity_finish_reply(); ProtoReader.NoteObject(instance, source); }
                    proto.pb_daily_activity subinstance2;
                    List<proto.pb_daily_activity> subinstanceL2;
                    subinstanceL2 = instance.new_activity;
                    if (subinstanceL2 == null) subinstanceL2 = new List<proto.pb_daily_activity>();
                    int listTag4 = source.FieldNumber;
                    do
                    {
                        token = ProtoReader.StartSubItem(source);
                        // The cast on null only picks the pb_daily_activity overload at compile
                        // time; no existing object is passed in.
                        subinstance2 = Read((proto.pb_daily_activity)null, source);
                        ProtoReader.EndSubItem(token, source);
                        subinstanceL2.Add(subinstance2);
                    } while (source.TryReadFieldHeader(listTag4));
                    continue;
                case 3:
                    if(instance == null) { instance = new proto.daily_activity_finish_reply(); ProtoReader.NoteObject(instance, source); }
                    proto.pb_award_show_goods subinstance6;
                    List<proto.pb_award_show_goods> subinstanceL6;
                    subinstanceL6 = instance.awards;
                    if (subinstanceL6 == null) subinstanceL6 = new List<proto.pb_award_show_goods>();
                    // Field 3 elements are decoded by the pb_award_show_goods overload and field 4
                    // below by the com_pb_goods_info overload, each under its own remembered field
                    // number.
                    int listTag8 = source.FieldNumber;
                    do
                    {
                        token = ProtoReader.StartSubItem(source);
                        subinstance6 = Read((proto.pb_award_show_goods)null, source);
                        ProtoReader.EndSubItem(token, source);
                        subinstanceL6.Add(subinstance6);
                    } while (source.TryReadFieldHeader(listTag8));
                    continue;
                case 4:
                    if(instance == null) { instance = new proto.daily_activity_finish_reply(); ProtoReader.NoteObject(instance, source); }
                    proto.com_pb_goods_info subinstance10;
                    List<proto.com_pb_goods_info> subinstanceL10;
                    subinstanceL10 = instance.new_info;
                    if (subinstanceL10 == null) subinstanceL10 = new List<proto.com_pb_goods_info>();
                    int listTag12 = source.FieldNumber;
                    do
                    {
                        token = ProtoReader.StartSubItem(source);
                        subinstance10 = Read((proto.com_pb_goods_info)null, source);
                        ProtoReader.EndSubItem(token, source);
                        subinstanceL10.Add(subinstance10);
                    } while (source.TryReadFieldHeader(listTag12));
                    continue;
                default:
                    if(instance == null) { instance = new proto.daily_activity_finish_reply(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new proto.daily_activity_finish_reply();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Emits three scalar fields unconditionally in ascending order. With result 0, has_complete 1
    /// and awards_num 3 the bytes are 0x08 0x00 0x10 0x01 0x18 0x03, followed by any extension
    /// data.
    /// </summary>
    private static void Write(proto.daily_activity_update_notify instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(proto.daily_activity_update_notify))
            TypeModel.ThrowUnexpectedSubtype(typeof(proto.daily_activity_update_notify), instance.GetType());
        int val;
        val = (int)instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = (int)instance.has_complete;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = (int)instance.awards_num;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Fields may arrive in any order; each case stores its value straight into the matching
    /// property and continue returns to the header loop.
    /// </summary>
    private static proto.daily_activity_update_notify Read(proto.daily_activity_update_notify instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new proto.daily_activity_update_notify(); ProtoReader.NoteObject(instance, source); }
                    instance.result = source.ReadInt32();
                    continue;
                case 2:
                    if(instance == null) { instance = new proto.daily_activity_update_notify(); ProtoReader.NoteObject(instance, source); }
                    instance.has_complete = source.ReadInt32();
                    continue;
                case 3:
                    if(instance == null) { instance = new proto.daily_activity_update_notify(); ProtoReader.NoteObject(instance, source); }
                    instance.awards_num = source.ReadInt32();
                    continue;
                default:
                    if(instance == null) { instance = new proto.daily_activity_update_notify(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new proto.daily_activity_update_notify();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// This message has no known fields, so only captured extension data is written; with none
    /// captured the output is empty.
    /// </summary>
    private static void Write(proto.first_charge_info_request instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(proto.first_charge_info_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(proto.first_charge_info_request), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// With no known fields every key reaches the default branch, so the whole payload becomes
    /// extension data; an empty payload still returns a new, registered instance.
    /// </summary>
    private static proto.first_charge_info_request Read(proto.first_charge_info_request instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if(instance == null) { instance = new proto.first_charge_info_request(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new proto.first_charge_info_request();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes result as field 1 and state as field 2, both always present on the wire even when
    /// zero.
    /// </summary>
    private static void Write(proto.first_charge_info_reply instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(proto.first_charge_info_reply))
            TypeModel.ThrowUnexpectedSubtype(typeof(proto.first_charge_info_reply), instance.GetType());
        int val;
        val = (int)instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = (int)instance.state;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads result and state from fields 1 and 2; the same lazy-creation guard runs in each case,
    /// so whichever key comes first creates the object.
    /// </summary>
    private static proto.first_charge_info_reply Read(proto.first_charge_info_reply instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new proto.first_charge_info_reply(); ProtoReader.NoteObject(instance, source); }
                    instance.result = source.ReadInt32();
                    continue;
                case 2:
                    if(instance == null) { instance = new proto.first_charge_info_reply(); ProtoReader.NoteObject(instance, source); }
                    instance.state = source.ReadInt32();
                    continue;
                default:
                    if(instance == null) { instance = new proto.first_charge_info_reply(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new proto.first_charge_info_reply();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Like first_charge_info_request, this type carries no known fields and writes only its
    /// extension data.
    /// </summary>
    private static void Write(proto.get_first_charge_award_request instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(proto.get_first_charge_award_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(proto.get_first_charge_award_request), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Every key is captured as extension data; the returned instance is never null.
    /// </summary>
    private static proto.get_first_charge_award_request Read(proto.get_first_charge_award_request instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if(instance == null) { instance = new proto.get_first_charge_award_request(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new proto.get_first_charge_award_request();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes result, then awards under field 2 and new_info under field 3. The same element types
    /// sit under fields 3 and 4 in daily_activity_finish_reply, so the field numbers belong to each
    /// message and cannot be copied between writers.
    /// </summary>
    private static void Write(proto.get_first_charge_award_reply instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(proto.get_first_charge_award_reply))
            TypeModel.ThrowUnexpectedSubtype(typeof(proto.get_first_charge_award_reply), instance.GetType());
        int val;
        val = (int)instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        // One token variable serves both loops; each StartSubItem result is closed by its
        // EndSubItem before the next element begins, keeping the nesting balanced.
        SubItemToken token;
        List<proto.pb_award_show_goods> awards = instance.awards;
        if(awards != null) foreach (proto.pb_award_show_goods obj in awards)
        {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                token = ProtoWriter.StartSubItem(obj, dest);
                Write(obj, dest);
                ProtoWriter.EndSubItem(token, dest);
        }
        List<proto.com_pb_goods_info> new_info = instance.new_info;
        if (new_info != null) foreach (proto.com_pb_goods_info obj in new_info)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            token = ProtoWriter.StartSubItem(obj, dest);
            Write(obj, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes the counterpart of the writer above, using fields 2 and 3 for the two repeated
    /// message lists.
    /// </summary>
    private static proto.get_first_charge_award_reply Read(proto.get_first_charge_award_reply instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            SubItemToken token;
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new proto.get_first_charge_award_reply(); ProtoReader.NoteObject(instance, source); }
                    instance.result = source.ReadInt32();
                    continue;
                case 2:
                    if(instance == null) { instance = new proto.get_first_charge_award_reply(); ProtoReader.NoteObject(instance, source); }
                    proto.pb_award_show_goods subinstance2;
                    List<proto.pb_award_show_goods> subinstanceL2;
                    subinstanceL2 = instance.awards;
                    if (subinstanceL2 == null) subinstanceL2 = new List<proto.pb_award_show_goods>();
                    // As in the other list cases, only consecutive field-2 keys are consumed here;
                    // a field-2 entry appearing after a different key re-enters this case from the
                    // outer loop.
                    int listTag4 = source.FieldNumber;
                    do
                    {
                        token = ProtoReader.StartSubItem(source);
                        subinstance2 = Read((proto.pb_award_show_goods)null, source);
                        ProtoReader.EndSubItem(token, source);
                        subinstanceL2.Add(subinstance2);
                    } while (source.TryReadFieldHeader(listTag4));
                    continue;
                case 3:
                    if(instance == null) { instance = new proto.get_first_charge_award_reply(); ProtoReader.NoteObject(instance, source); }
                    proto.com_pb_goods_info subinstance6;
                    List<proto.com_pb_goods_info> subinstanceL6;
                    subinstanceL6 = instance.new_info;
                    if (subinstanceL6 == null) subinstanceL6 = new List<proto.com_pb_goods_info>();
                    int listTag8 = source.FieldNumber;
                    do
                    {
                        token = ProtoReader.StartSubItem(source);
                        subinstance6 = Read((proto.com_pb_goods_info)null, source);
                        ProtoReader.EndSubItem(token, source);
                        subinstanceL6.Add(subinstance6);
                    } while (source.TryReadFieldHeader(listTag8));
                    continue;
                default:
                    if(instance == null) { instance = new proto.get_first_charge_award_reply(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new proto.get_first_charge_award_reply();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Field numbers run 1, 2, 3 and then 5 to 8; number 4 is never written. The matching Read has
    /// no case 4, so a field 4 arriving on the wire ends up in extension data.
    /// </summary>
    private static void Write(proto.pb_activity_cell_info instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(proto.pb_activity_cell_info))
            TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_activity_cell_info), instance.GetType());
        int val;
        // Each scalar gets a Variant key and an int32 varint; a_id 300, for example, becomes 0x08
        // 0xAC 0x02.
        val = (int)instance.a_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = (int)instance.a_sub_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = (int)instance.state;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = (int)instance.arg1;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = (int)instance.arg2;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = (int)instance.arg3;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = (int)instance.arg4;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a_id, a_sub_id, state and arg1 to arg4 by field number; any key outside 1, 2, 3 and 5
    /// to 8 is kept as extension data.
    /// </summary>
    private static proto.pb_activity_cell_info Read(proto.pb_activity_cell_info instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if(instance == null) { instance = new proto.pb_activity_cell_info(); ProtoReader.NoteObject(instance, source); }
                    instance.a_id = source.ReadInt32();
                    continue;
                case 2:
                    if(instance == null) { instance = new proto.pb_activity_cell_info(); ProtoReader.NoteObject(instance, source); }
                    instance.a_sub_id = source.ReadInt32();
                    continue;
                case 3:
                    if(instance == null) { instance = new proto.pb_activity_cell_info(); ProtoReader.NoteObject(instance, source); }
                    instance.state = source.ReadInt32();
                    continue;
                case 5:
                    if(instance == null) { instance = new proto.pb_activity_cell_info(); ProtoReader.NoteObject(instance, source); }
                    instance.arg1 = source.ReadInt32();
                    continue;
                case 6:
                    if(instance == null) { instance = new proto.pb_activity_cell_info(); ProtoReader.NoteObject(instance, source); }
                    instance.arg2 = source.ReadInt32();
                    continue;
                case 7:
                    if(instance == null) { instance = new proto.pb_activity_cell_info(); ProtoReader.NoteObject(instance, source); }
                    instance.arg3 = source.ReadInt32();
                    continue;
                case 8:
                    if(instance == null) { instance = new proto.pb_activity_cell_info(); ProtoReader.NoteObject(instance, source); }
                    instance.arg4 = source.ReadInt32();
                    continue;
                default:
                    if(instance == null) { instance = new proto.pb_activity_cell_info(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new proto.pb_activity_cell_info();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes activity_id, current and activity_type, then each cell of activities as a field-4
    /// sub-item through the pb_activity_cell_info writer, then end_time as field 5, so the output
    /// stays in ascending field order.
    /// </summary>
    private static void Write(proto.pb_activity_info instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(proto.pb_activity_info))
            TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_activity_info), instance.GetType());
        int val;
        val = (int)instance.activity_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = (int)instance.current;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        val = (int)instance.activity_type;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        List<proto.pb_activity_cell_info> activities = instance.activities;
        if(activities != null) foreach (proto.pb_activity_cell_info obj in activities)
        {
                // Each cell gets its own key 0x22, which is field 4 with wire type 2, and its own
                // length prefix; a null or empty activities list writes nothing for field 4.
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(obj, dest);
                Write(obj, dest);
                ProtoWriter.EndSubItem(token, dest);
        }
        val = (int)instance.end_time;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val, dest);
        // Unknown fields retained from an earlier read are appended last, after all known fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
