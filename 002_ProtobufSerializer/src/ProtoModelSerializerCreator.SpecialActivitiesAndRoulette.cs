/*
 * Serializes and deserializes the special-activity, award, roulette and account-check messages of
 * the proto namespace through protobuf-net's ProtoReader and ProtoWriter, with static Write and
 * Read overloads per message type. Each Write accepts only the exact declared type, emits known
 * fields in ascending field-number order and ends with any stored extension data; nested messages
 * are framed with StartSubItem/EndSubItem and written by the matching Write overload. Each Read
 * loops over field headers until the current message ends, creates and registers its target object
 * only when needed, keeps unknown field numbers as extension data, and calls the matching Read
 * overload for each nested item. The first parameter's type, sometimes given through an explicit
 * null cast, decides which overload handles a message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoModelSerializerCreator : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one pb_activity_info from the current message scope. The passed instance is updated in
    /// place, or a new one is built when it is null. Scalar fields 1, 2, 3 and 5 overwrite earlier
    /// values, so the last occurrence on the wire wins, while field 4 items are appended. The
    /// result is never null: an empty message still yields a new object with default values.
    /// </summary>
    private static global::proto.pb_activity_info Read(global::proto.pb_activity_info instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader gives a positive field number per field and a value of zero or less once
        // the current message or sub-item ends, so when this is called for a nested item the loop
        // stops at the enclosing sub-item's boundary.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            int num4;
            switch (field)
            {
                case 1:
                    // The object is created only on the first field, so a caller-supplied instance
                    // is reused. NoteObject registers the new object with the reader, as
                    // protobuf-net's reference tracking expects, before any field is assigned.
                    if (instance == null)
                    {
                        global::proto.pb_activity_info local9 = new global::proto.pb_activity_info();
                        global::ProtoBuf.ProtoReader.NoteObject(local9, source);
                        instance = local9;
                    }
                    // ReadInt32 decodes according to the current wire type; every scalar field of
                    // this message is a 32-bit int.
                    num4 = source.ReadInt32();
                    instance.activity_id = num4;
                    break;

                case 2:
                    if (instance == null)
                    {
                        global::proto.pb_activity_info local11 = new global::proto.pb_activity_info();
                        global::ProtoBuf.ProtoReader.NoteObject(local11, source);
                        instance = local11;
                    }
                    num4 = source.ReadInt32();
                    instance.current = num4;
                    break;

                case 3:
                    if (instance == null)
                    {
                        global::proto.pb_activity_info local10 = new global::proto.pb_activity_info();
                        global::ProtoBuf.ProtoReader.NoteObject(local10, source);
                        instance = local10;
                    }
                    num4 = source.ReadInt32();
                    instance.activity_type = num4;
                    break;

                case 4:
                {
                    if (instance == null)
                    {
                        global::proto.pb_activity_info local12 = new global::proto.pb_activity_info();
                        global::ProtoBuf.ProtoReader.NoteObject(local12, source);
                        instance = local12;
                    }
                    // New cells are appended to the instance's existing list, so reading into an
                    // already filled instance adds to it rather than replacing it.
                    List<global::proto.pb_activity_cell_info> activities = instance.activities;
                    if (activities == null)
                    {
                        activities = new List<global::proto.pb_activity_cell_info>();
                    }
                    // The field number is kept so TryReadFieldHeader can go on consuming headers
                    // that repeat it. Example: headers 4,4,4,1 read three cells in this one pass
                    // and leave field 1 to the outer loop; headers 4,1,4 enter this case twice,
                    // adding one cell each time.
                    num4 = source.FieldNumber;
                    do
                    {
                        List<global::proto.pb_activity_cell_info> list2 = activities;
                        // Each cell is length-delimited. StartSubItem limits the reader to that
                        // block so the nested Read stops at its end, and EndSubItem must follow to
                        // restore the outer position. The typed null selects the
                        // pb_activity_cell_info overload and makes it build a fresh cell.
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        global::proto.pb_activity_cell_info item = Read((global::proto.pb_activity_cell_info)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list2.Add(item);
                    }
                    while (source.TryReadFieldHeader(num4));
                    break;
                }
                case 5:
                    if (instance == null)
                    {
                        global::proto.pb_activity_info local8 = new global::proto.pb_activity_info();
                        global::ProtoBuf.ProtoReader.NoteObject(local8, source);
                        instance = local8;
                    }
                    num4 = source.ReadInt32();
                    instance.end_time = num4;
                    break;

                // Unknown field numbers are stored as extension data on the instance instead of
                // being dropped, so a later Write of the same object appends them again.
                default:
                    if (instance == null)
                    {
                        global::proto.pb_activity_info local13 = new global::proto.pb_activity_info();
                        global::ProtoBuf.ProtoReader.NoteObject(local13, source);
                        instance = local13;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached when the message held no fields at all, such as a zero-length sub-item; the
        // caller then gets a new object with default values.
        if (instance == null)
        {
            global::proto.pb_activity_info local6 = new global::proto.pb_activity_info();
            global::ProtoBuf.ProtoReader.NoteObject(local6, source);
            instance = local6;
        }
        return instance;
    }

    /// <summary>
    /// Writes a get_special_activity_request as field 1 followed by any stored extension data.
    /// </summary>
    private static void Write(global::proto.get_special_activity_request request, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted: a derived instance could carry members this writer does
        // not know, so ThrowUnexpectedSubtype is called for it instead of writing just the base
        // fields.
        if (request.GetType() != typeof(global::proto.get_special_activity_request))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.get_special_activity_request), request.GetType());
        }
        int activity_id = request.activity_id;
        // activity_id is written even when it is zero, because there is no default-value skip; a
        // zero still costs one header byte and one value byte.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(activity_id, dest);
        // Extension data goes last, so unknown fields captured by Read come out after field 1 no
        // matter where they appeared in the input.
        ProtoWriter.AppendExtensionData(request, dest);
    }

    /// <summary>
    /// Same contract as the other readers, written as an endless loop with an early return: field 1
    /// sets activity_id, any other number goes to extension data, and the end of the message
    /// returns the instance, creating an empty one if none was started.
    /// </summary>
    private static global::proto.get_special_activity_request Read(global::proto.get_special_activity_request instance, global::ProtoBuf.ProtoReader source)
    {
        while (true)
        {
            int field = source.ReadFieldHeader();
            if (field <= 0)
            {
                if (instance == null)
                {
                    global::proto.get_special_activity_request local3 = new global::proto.get_special_activity_request();
                    global::ProtoBuf.ProtoReader.NoteObject(local3, source);
                    instance = local3;
                }
                return instance;
            }
            if (field != 1)
            {
                if (instance == null)
                {
                    global::proto.get_special_activity_request local5 = new global::proto.get_special_activity_request();
                    global::ProtoBuf.ProtoReader.NoteObject(local5, source);
                    instance = local5;
                }
                source.AppendExtensionData(instance);
                continue;
            }
            if (instance == null)
            {
                global::proto.get_special_activity_request local4 = new global::proto.get_special_activity_request();
                global::ProtoBuf.ProtoReader.NoteObject(local4, source);
                instance = local4;
            }
            int num2 = source.ReadInt32();
            instance.activity_id = num2;
        }
    }

    /// <summary>
    /// Writes result as field 1, then each activity as its own length-delimited field 4 entry; this
    /// type writes nothing under field numbers 2 and 3.
    /// </summary>
    private static void Write(global::proto.get_special_activity_reply reply, global::ProtoBuf.ProtoWriter dest)
    {
        if (reply.GetType() != typeof(global::proto.get_special_activity_reply))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.get_special_activity_reply), reply.GetType());
        }
        int result = reply.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(result, dest);
        List<global::proto.pb_activity_info> activities = reply.activities;
        // A null or empty activities list emits no field 4 entries at all.
        if (activities != null)
        {
            foreach (global::proto.pb_activity_info activity in activities)
            {
                // Repeated messages are written unpacked, one WireType.String header per element,
                // which is the shape the reader's do/while loop consumes.
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                // StartSubItem and EndSubItem frame the element as a length-delimited value around
                // the nested Write, so the two calls must stay paired and in this order.
                SubItemToken token = ProtoWriter.StartSubItem(activity, dest);
                Write(activity, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(reply, dest);
    }

    /// <summary>
    /// Mirrors the writer: field 1 sets result, each run of field 4 entries appends
    /// pb_activity_info items, and any other field number becomes extension data.
    /// </summary>
    private static global::proto.get_special_activity_reply Read(global::proto.get_special_activity_reply instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            int num4;
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::proto.get_special_activity_reply local5 = new global::proto.get_special_activity_reply();
                        global::ProtoBuf.ProtoReader.NoteObject(local5, source);
                        instance = local5;
                    }
                    num4 = source.ReadInt32();
                    instance.result = num4;
                    break;

                case 4:
                {
                    if (instance == null)
                    {
                        global::proto.get_special_activity_reply local6 = new global::proto.get_special_activity_reply();
                        global::ProtoBuf.ProtoReader.NoteObject(local6, source);
                        instance = local6;
                    }
                    List<global::proto.pb_activity_info> activities = instance.activities;
                    if (activities == null)
                    {
                        activities = new List<global::proto.pb_activity_info>();
                    }
                    num4 = source.FieldNumber;
                    do
                    {
                        List<global::proto.pb_activity_info> list2 = activities;
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        // Reuses the pb_activity_info reader at the top of this file, so changes
                        // to that message's fields apply to this reply and to
                        // game_activiy_list_reply alike.
                        global::proto.pb_activity_info item = Read((global::proto.pb_activity_info)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list2.Add(item);
                    }
                    while (source.TryReadFieldHeader(num4));
                    break;
                }
                default:
                    if (instance == null)
                    {
                        global::proto.get_special_activity_reply local4 = new global::proto.get_special_activity_reply();
                        global::ProtoBuf.ProtoReader.NoteObject(local4, source);
                        instance = local4;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            global::proto.get_special_activity_reply local3 = new global::proto.get_special_activity_reply();
            global::ProtoBuf.ProtoReader.NoteObject(local3, source);
            instance = local3;
        }
        return instance;
    }

    /// <summary>
    /// Writes a_id as field 1 and a_sub_id as field 2, both unconditionally, then extension data.
    /// </summary>
    private static void Write(global::proto.get_special_activity_award_request request, global::ProtoBuf.ProtoWriter dest)
    {
        if (request.GetType() != typeof(global::proto.get_special_activity_award_request))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.get_special_activity_award_request), request.GetType());
        }
        int a_id = request.a_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(a_id, dest);
        int a_sub_id = request.a_sub_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(a_sub_id, dest);
        ProtoWriter.AppendExtensionData(request, dest);
    }

    /// <summary>
    /// After a known field, continue returns straight to the header loop. Control falls past the
    /// switch to the extension-data step only when the field number is neither 1 nor 2.
    /// </summary>
    private static global::proto.get_special_activity_award_request Read(global::proto.get_special_activity_award_request instance, global::ProtoBuf.ProtoReader source)
    {
        while (true)
        {
            int field = source.ReadFieldHeader();
            if (field <= 0)
            {
                if (instance == null)
                {
                    global::proto.get_special_activity_award_request local4 = new global::proto.get_special_activity_award_request();
                    global::ProtoBuf.ProtoReader.NoteObject(local4, source);
                    instance = local4;
                }
                return instance;
            }
            int num2;
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::proto.get_special_activity_award_request local5 = new global::proto.get_special_activity_award_request();
                        global::ProtoBuf.ProtoReader.NoteObject(local5, source);
                        instance = local5;
                    }
                    num2 = source.ReadInt32();
                    instance.a_id = num2;
                    continue;

                case 2:
                    if (instance == null)
                    {
                        global::proto.get_special_activity_award_request local6 = new global::proto.get_special_activity_award_request();
                        global::ProtoBuf.ProtoReader.NoteObject(local6, source);
                        instance = local6;
                    }
                    num2 = source.ReadInt32();
                    instance.a_sub_id = num2;
                    continue;
            }
            if (instance == null)
            {
                global::proto.get_special_activity_award_request local7 = new global::proto.get_special_activity_award_request();
                global::ProtoBuf.ProtoReader.NoteObject(local7, source);
                instance = local7;
            }
            source.AppendExtensionData(instance);
        }
    }

    /// <summary>
    /// Writes result, then awards as repeated field 2 and new_info as repeated field 3, then
    /// extension data; roulette_reply below uses the same layout.
    /// </summary>
    private static void Write(global::proto.get_special_activity_award_reply reply, global::ProtoBuf.ProtoWriter dest)
    {
        if (reply.GetType() != typeof(global::proto.get_special_activity_award_reply))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.get_special_activity_award_reply), reply.GetType());
        }
        int result = reply.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(result, dest);
        // Each list is checked on its own, so either one may be null without affecting the other.
        List<global::proto.pb_award_show_goods> awards = reply.awards;
        if (awards != null)
        {
            foreach (global::proto.pb_award_show_goods goods in awards)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(goods, dest);
                Write(goods, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<global::proto.com_pb_goods_info> new_info = reply.new_info;
        if (new_info != null)
        {
            foreach (global::proto.com_pb_goods_info item in new_info)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(reply, dest);
    }

    /// <summary>
    /// Fields 2 and 3 each have their own do/while run. Input ordered 2,3,2 therefore puts both
    /// award items into awards and the single goods item into new_info, each list keeping arrival
    /// order.
    /// </summary>
    private static global::proto.get_special_activity_award_reply Read(global::proto.get_special_activity_award_reply instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            int num4;
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::proto.get_special_activity_award_reply local8 = new global::proto.get_special_activity_award_reply();
                        global::ProtoBuf.ProtoReader.NoteObject(local8, source);
                        instance = local8;
                    }
                    num4 = source.ReadInt32();
                    instance.result = num4;
                    break;

                case 2:
                {
                    if (instance == null)
                    {
                        global::proto.get_special_activity_award_reply local9 = new global::proto.get_special_activity_award_reply();
                        global::ProtoBuf.ProtoReader.NoteObject(local9, source);
                        instance = local9;
                    }
                    List<global::proto.pb_award_show_goods> awards = instance.awards;
                    if (awards == null)
                    {
                        awards = new List<global::proto.pb_award_show_goods>();
                    }
                    num4 = source.FieldNumber;
                    do
                    {
                        List<global::proto.pb_award_show_goods> list2 = awards;
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        // Starting from null makes the pb_award_show_goods overload build a fresh
                        // object for each element.
                        global::proto.pb_award_show_goods item = Read((global::proto.pb_award_show_goods)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list2.Add(item);
                    }
                    while (source.TryReadFieldHeader(num4));
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        global::proto.get_special_activity_award_reply local10 = new global::proto.get_special_activity_award_reply();
                        global::ProtoBuf.ProtoReader.NoteObject(local10, source);
                        instance = local10;
                    }
                    List<global::proto.com_pb_goods_info> new_info = instance.new_info;
                    if (new_info == null)
                    {
                        new_info = new List<global::proto.com_pb_goods_info>();
                    }
                    num4 = source.FieldNumber;
                    do
                    {
                        List<global::proto.com_pb_goods_info> list4 = new_info;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        // Goods entries are read by the com_pb_goods_info overload, one sub-item
                        // per field 3 header.
                        global::proto.com_pb_goods_info info = Read((global::proto.com_pb_goods_info)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        list4.Add(info);
                    }
                    while (source.TryReadFieldHeader(num4));
                    break;
                }
                default:
                    if (instance == null)
                    {
                        global::proto.get_special_activity_award_reply local7 = new global::proto.get_special_activity_award_reply();
                        global::ProtoBuf.ProtoReader.NoteObject(local7, source);
                        instance = local7;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            global::proto.get_special_activity_award_reply local6 = new global::proto.get_special_activity_award_reply();
            global::ProtoBuf.ProtoReader.NoteObject(local6, source);
            instance = local6;
        }
        return instance;
    }

    /// <summary>
    /// Writes result, then each a_id value as its own unpacked field 2 varint. For a_id = [5, 7]
    /// that gives two field-2 headers, each followed by one value, then extension data.
    /// </summary>
    private static void Write(global::proto.special_activity_update_notify notify, global::ProtoBuf.ProtoWriter dest)
    {
        if (notify.GetType() != typeof(global::proto.special_activity_update_notify))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.special_activity_update_notify), notify.GetType());
        }
        int result = notify.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(result, dest);
        List<int> a_id = notify.a_id;
        if (a_id != null)
        {
            foreach (int num2 in a_id)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num2, dest);
            }
        }
        ProtoWriter.AppendExtensionData(notify, dest);
    }

    /// <summary>
    /// The variable num holds the field number and, in case 1, also the decoded result. The loop
    /// condition reads a fresh header before the switch runs again.
    /// </summary>
    private static global::proto.special_activity_update_notify Read(global::proto.special_activity_update_notify instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        global::proto.special_activity_update_notify local4 = new global::proto.special_activity_update_notify();
                        global::ProtoBuf.ProtoReader.NoteObject(local4, source);
                        instance = local4;
                    }
                    num = source.ReadInt32();
                    instance.result = num;
                    break;

                case 2:
                {
                    if (instance == null)
                    {
                        global::proto.special_activity_update_notify local5 = new global::proto.special_activity_update_notify();
                        global::ProtoBuf.ProtoReader.NoteObject(local5, source);
                        instance = local5;
                    }
                    List<int> a_id = instance.a_id;
                    if (a_id == null)
                    {
                        a_id = new List<int>();
                    }
                    // Field 2 is accepted in both encodings. A String wire type marks a packed
                    // run, one length-delimited block of varints read until HasSubValue reports
                    // the block is used up. Example: a block holding 5 and 7 adds both values in
                    // one pass.
                    if (source.WireType == WireType.String)
                    {
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            int item = source.ReadInt32();
                            a_id.Add(item);
                        }
                        ProtoReader.EndSubItem(token2, source);
                    }
                    else
                    {
                        // Otherwise each value has its own header, the form Write produces, and
                        // consecutive field-2 headers are consumed by TryReadFieldHeader.
                        int fieldNum = source.FieldNumber;
                        do
                        {
                            int num2 = source.ReadInt32();
                            a_id.Add(num2);
                        }
                        while (source.TryReadFieldHeader(fieldNum));
                    }
                    break;
                }
                default:
                    if (instance == null)
                    {
                        global::proto.special_activity_update_notify local3 = new global::proto.special_activity_update_notify();
                        global::ProtoBuf.ProtoReader.NoteObject(local3, source);
                        instance = local3;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            global::proto.special_activity_update_notify local2 = new global::proto.special_activity_update_notify();
            global::ProtoBuf.ProtoReader.NoteObject(local2, source);
            instance = local2;
        }
        return instance;
    }

    /// <summary>
    /// No known fields are written for game_activiy_list_request, only extension data, so an
    /// instance without any produces an empty message.
    /// </summary>
    private static void Write(global::proto.game_activiy_list_request request, global::ProtoBuf.ProtoWriter dest)
    {
        if (request.GetType() != typeof(global::proto.game_activiy_list_request))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.game_activiy_list_request), request.GetType());
        }
        ProtoWriter.AppendExtensionData(request, dest);
    }

    /// <summary>
    /// With no known fields, every header is handed to extension data without the field number
    /// being checked. An empty message still returns a new instance.
    /// </summary>
    private static global::proto.game_activiy_list_request Read(global::proto.game_activiy_list_request instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                global::proto.game_activiy_list_request local2 = new global::proto.game_activiy_list_request();
                global::ProtoBuf.ProtoReader.NoteObject(local2, source);
                instance = local2;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::proto.game_activiy_list_request local1 = new global::proto.game_activiy_list_request();
            global::ProtoBuf.ProtoReader.NoteObject(local1, source);
            instance = local1;
        }
        return instance;
    }

    /// <summary>
    /// Same layout as get_special_activity_reply: result as field 1 and activities as repeated
    /// field 4.
    /// </summary>
    private static void Write(global::proto.game_activiy_list_reply reply, global::ProtoBuf.ProtoWriter dest)
    {
        if (reply.GetType() != typeof(global::proto.game_activiy_list_reply))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.game_activiy_list_reply), reply.GetType());
        }
        int result = reply.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(result, dest);
        List<global::proto.pb_activity_info> activities = reply.activities;
        if (activities != null)
        {
            foreach (global::proto.pb_activity_info activity in activities)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(activity, dest);
                Write(activity, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(reply, dest);
    }

    /// <summary>
    /// Field 1 sets result, runs of field 4 append pb_activity_info items, and other numbers become
    /// extension data.
    /// </summary>
    private static global::proto.game_activiy_list_reply Read(global::proto.game_activiy_list_reply instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            int num4;
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::proto.game_activiy_list_reply local5 = new global::proto.game_activiy_list_reply();
                        global::ProtoBuf.ProtoReader.NoteObject(local5, source);
                        instance = local5;
                    }
                    num4 = source.ReadInt32();
                    instance.result = num4;
                    break;

                case 4:
                {
                    if (instance == null)
                    {
                        global::proto.game_activiy_list_reply local6 = new global::proto.game_activiy_list_reply();
                        global::ProtoBuf.ProtoReader.NoteObject(local6, source);
                        instance = local6;
                    }
                    List<global::proto.pb_activity_info> activities = instance.activities;
                    if (activities == null)
                    {
                        activities = new List<global::proto.pb_activity_info>();
                    }
                    num4 = source.FieldNumber;
                    do
                    {
                        List<global::proto.pb_activity_info> list2 = activities;
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        global::proto.pb_activity_info item = Read((global::proto.pb_activity_info)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list2.Add(item);
                    }
                    while (source.TryReadFieldHeader(num4));
                    break;
                }
                default:
                    if (instance == null)
                    {
                        global::proto.game_activiy_list_reply local4 = new global::proto.game_activiy_list_reply();
                        global::ProtoBuf.ProtoReader.NoteObject(local4, source);
                        instance = local4;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            global::proto.game_activiy_list_reply local3 = new global::proto.game_activiy_list_reply();
            global::ProtoBuf.ProtoReader.NoteObject(local3, source);
            instance = local3;
        }
        return instance;
    }

    /// <summary>
    /// roulette_request has no known fields here, so only its extension data is written.
    /// </summary>
    private static void Write(global::proto.roulette_request request, global::ProtoBuf.ProtoWriter dest)
    {
        if (request.GetType() != typeof(global::proto.roulette_request))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.roulette_request), request.GetType());
        }
        ProtoWriter.AppendExtensionData(request, dest);
    }

    /// <summary>
    /// Every field read is stored as extension data; the returned object is never null.
    /// </summary>
    private static global::proto.roulette_request Read(global::proto.roulette_request instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                global::proto.roulette_request local2 = new global::proto.roulette_request();
                global::ProtoBuf.ProtoReader.NoteObject(local2, source);
                instance = local2;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            global::proto.roulette_request local1 = new global::proto.roulette_request();
            global::ProtoBuf.ProtoReader.NoteObject(local1, source);
            instance = local1;
        }
        return instance;
    }

    /// <summary>
    /// Writes result as field 1, awards as repeated field 2 and new_info as repeated field 3, each
    /// element framed as its own sub-item.
    /// </summary>
    private static void Write(global::proto.roulette_reply reply, global::ProtoBuf.ProtoWriter dest)
    {
        if (reply.GetType() != typeof(global::proto.roulette_reply))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.roulette_reply), reply.GetType());
        }
        int result = reply.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(result, dest);
        List<global::proto.pb_award_show_goods> awards = reply.awards;
        if (awards != null)
        {
            foreach (global::proto.pb_award_show_goods goods in awards)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(goods, dest);
                Write(goods, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<global::proto.com_pb_goods_info> new_info = reply.new_info;
        if (new_info != null)
        {
            foreach (global::proto.com_pb_goods_info item in new_info)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(reply, dest);
    }

    /// <summary>
    /// Reads result, awards and new_info in the same way as the special-activity award reply; any
    /// other field number becomes extension data.
    /// </summary>
    private static global::proto.roulette_reply Read(global::proto.roulette_reply instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            int num4;
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::proto.roulette_reply local5 = new global::proto.roulette_reply();
                        global::ProtoBuf.ProtoReader.NoteObject(local5, source);
                        instance = local5;
                    }
                    num4 = source.ReadInt32();
                    instance.result = num4;
                    break;

                case 2:
                {
                    if (instance == null)
                    {
                        global::proto.roulette_reply local6 = new global::proto.roulette_reply();
                        global::ProtoBuf.ProtoReader.NoteObject(local6, source);
                        instance = local6;
                    }
                    List<global::proto.pb_award_show_goods> awards = instance.awards;
                    if (awards == null)
                    {
                        awards = new List<global::proto.pb_award_show_goods>();
                    }
                    num4 = source.FieldNumber;
                    do
                    {
                        List<global::proto.pb_award_show_goods> list2 = awards;
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        global::proto.pb_award_show_goods item = Read((global::proto.pb_award_show_goods)null, source);
                        ProtoReader.EndSubItem(token1, source);
                        list2.Add(item);
                    }
                    while (source.TryReadFieldHeader(num4));
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        global::proto.roulette_reply local7 = new global::proto.roulette_reply();
                        global::ProtoBuf.ProtoReader.NoteObject(local7, source);
                        instance = local7;
                    }
                    List<global::proto.com_pb_goods_info> new_info = instance.new_info;
                    if (new_info == null)
                    {
                        new_info = new List<global::proto.com_pb_goods_info>();
                    }
                    num4 = source.FieldNumber;
                    do
                    {
                        List<global::proto.com_pb_goods_info> list4 = new_info;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        global::proto.com_pb_goods_info info = Read((global::proto.com_pb_goods_info)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        list4.Add(info);
                    }
                    while (source.TryReadFieldHeader(num4));
                    break;
                }
                default:
                    if (instance == null)
                    {
                        global::proto.roulette_reply local4 = new global::proto.roulette_reply();
                        global::ProtoBuf.ProtoReader.NoteObject(local4, source);
                        instance = local4;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            global::proto.roulette_reply local3 = new global::proto.roulette_reply();
            global::ProtoBuf.ProtoReader.NoteObject(local3, source);
            instance = local3;
        }
        return instance;
    }

    /// <summary>
    /// String fields 1, 3 and 4 are skipped when null, while int fields 2 and 5 are always written.
    /// Output therefore follows field order 1 to 5, with gaps only where a string is null, then
    /// extension data.
    /// </summary>
    private static void Write(global::proto.account_check_request request, global::ProtoBuf.ProtoWriter dest)
    {
        if (request.GetType() != typeof(global::proto.account_check_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.account_check_request), request.GetType());
        }
        string accid = request.accid;
        // A null accid omits field 1 entirely, while an empty string is still written as a
        // zero-length field 1, so the two encode differently on the wire.
        if (accid != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(accid, dest);
        }
        // server_id is written even when zero, since ints here have no default-value skip.
        int server_id = request.server_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(server_id, dest);
        string timestamp = request.timestamp;
        if (timestamp != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(timestamp, dest);
        }
        string safecode = request.safecode;
        if (safecode != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(safecode, dest);
        }
        // reconnect is always emitted as field 5 before the extension data, whatever its value.
        int reconnect = request.reconnect;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(reconnect, dest);
        ProtoWriter.AppendExtensionData(request, dest);
    }
}
