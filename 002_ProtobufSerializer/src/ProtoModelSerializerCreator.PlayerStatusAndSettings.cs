/*
 * Static Write and Read overloads on this TypeModel subclass convert the player status, level-up,
 * other-player lookup, feature time, game setting and custom key/value messages to and from the
 * protobuf wire format. Each Write checks for the exact type and emits known fields in ascending
 * field-number order. It hands each nested message to the matching Write overload inside a
 * length-delimited sub-item. Each Read loops over field headers, switches on the field number, and
 * calls the matching Read overload for nested messages between StartSubItem and EndSubItem. Reads
 * create their target lazily, register it with NoteObject, and keep unrecognised fields as
 * extension data, which the Writes append after their known fields.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using proto;

public sealed partial class ProtoModelSerializerCreator : TypeModel
{
    /// <summary>
    /// Decodes a player_feature_times_reply. Field 1 is the int result and each field 2 is one
    /// length-delimited pb_player_feature_time. A non-null obj has its fields overwritten in place.
    /// When obj is null, an instance is created as soon as any field arrives, and one is still
    /// created at the end, so the result is never null.
    /// </summary>
    private static player_feature_times_reply Read(player_feature_times_reply obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
        // ends the loop. Each handled case ends with continue, so only unrecognised field numbers
        // fall through to the extension-data code after the switch.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                {
                    // Every case repeats this null check because protobuf fields may arrive in any
                    // order, so whichever field comes first has to create and register the object.
                    if (obj == null)
                    {
                        player_feature_times_reply newObj = new player_feature_times_reply();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // If field 1 occurs more than once, the last value read wins, which matches
                    // protobuf's rule for singular scalar fields.
                    int result = reader.ReadInt32();
                    obj.result = result;
                    continue;
                }
            case 2:
                {
                    if (obj == null)
                    {
                        player_feature_times_reply newObj2 = new player_feature_times_reply();
                        ProtoReader.NoteObject(newObj2, reader);
                        obj = newObj2;
                    }
                    System.Collections.Generic.List<pb_player_feature_time> list = obj.features;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<pb_player_feature_time>();
                    }
                    // The current field number is kept so the do-while can take consecutive
                    // repeated entries without returning to the outer switch. TryReadFieldHeader
                    // consumes the next header only when it carries this same number. A different
                    // number is left for the outer ReadFieldHeader, so interleaved fields still
                    // reach their own case.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // StartSubItem limits the reader to this element's length-prefixed bytes
                        // and EndSubItem restores the outer limit. The nested Read therefore sees
                        // a header of 0 exactly at the element's end, and the two calls must stay
                        // paired around it.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read build a fresh element for each entry
                        // instead of merging several entries into one object.
                        pb_player_feature_time value = ProtoModelSerializerCreator.Read((pb_player_feature_time)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(value);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            }
            // Only field numbers with no case above reach this point. The object is created here
            // too, so an unknown first field still has an instance to be stored on.
            if (obj == null)
            {
                player_feature_times_reply newObj3 = new player_feature_times_reply();
                ProtoReader.NoteObject(newObj3, reader);
                obj = newObj3;
            }
            // AppendExtensionData stores the unrecognised field's raw data on the object, so a
            // later Write of the same object can emit it again unchanged.
            reader.AppendExtensionData(obj);
        }
        // Reached when the input contained no fields at all, for example a zero-length sub-item,
        // so an empty registered instance is returned instead of null.
        if (obj == null)
        {
            player_feature_times_reply newObj4 = new player_feature_times_reply();
            ProtoReader.NoteObject(newObj4, reader);
            obj = newObj4;
        }
        return obj;
    }

    /// <summary>
    /// Encodes a player_status_update_reply: seven ints as varint fields 1 to 7, then the optional
    /// timestamp string as field 8, then any retained extension data.
    /// </summary>
    private static void Write(player_status_update_reply obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. An instance of a subclass is passed to
        // ThrowUnexpectedSubtype, because only the members declared on this type would be written.
        if (obj.GetType() != typeof(player_status_update_reply))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(player_status_update_reply), obj.GetType());
        }
        int result = obj.result;
        // The int fields are written even when they hold 0. Field 1's header byte is (1 << 3) | 0
        // = 0x08. A negative result such as -1 is sign-extended to 64 bits and takes ten varint
        // bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        int coin = obj.coin;
        // Example: coin 0 still costs two bytes, the header (2 << 3) | 0 = 0x10 followed by the
        // value byte 0x00.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(coin, writer);
        int gold = obj.gold;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(gold, writer);
        int exp = obj.exp;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(exp, writer);
        int honor = obj.honor;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(honor, writer);
        int prestige = obj.prestige;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(prestige, writer);
        int equip_points = obj.equip_points;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(equip_points, writer);
        string timestamp = obj.timestamp;
        // A null timestamp leaves field 8 out entirely. Otherwise the header byte is (8 << 3) | 2
        // = 0x42, followed by a length prefix and the string bytes.
        if (timestamp != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(timestamp, writer);
        }
        // Extension data goes after the known fields, so a message that was read and then written
        // again keeps field numbers that this code does not map.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes fields 1 to 7 as ints and field 8 as the timestamp string. Any field absent from the
    /// input keeps the value obj already had, or the value a new instance starts with when obj was
    /// null.
    /// </summary>
    private static player_status_update_reply Read(player_status_update_reply obj, ProtoReader reader)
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
                        player_status_update_reply newObj = new player_status_update_reply();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Each int case reads one varint and assigns it directly, with no range check.
                    // The value written by the matching Write comes back unchanged.
                    int result = reader.ReadInt32();
                    obj.result = result;
                    continue;
                }
            case 2:
                {
                    if (obj == null)
                    {
                        player_status_update_reply newObj2 = new player_status_update_reply();
                        ProtoReader.NoteObject(newObj2, reader);
                        obj = newObj2;
                    }
                    int coin = reader.ReadInt32();
                    obj.coin = coin;
                    continue;
                }
            case 3:
                {
                    if (obj == null)
                    {
                        player_status_update_reply newObj3 = new player_status_update_reply();
                        ProtoReader.NoteObject(newObj3, reader);
                        obj = newObj3;
                    }
                    int gold = reader.ReadInt32();
                    obj.gold = gold;
                    continue;
                }
            case 4:
                {
                    if (obj == null)
                    {
                        player_status_update_reply newObj4 = new player_status_update_reply();
                        ProtoReader.NoteObject(newObj4, reader);
                        obj = newObj4;
                    }
                    int exp = reader.ReadInt32();
                    obj.exp = exp;
                    continue;
                }
            case 5:
                {
                    if (obj == null)
                    {
                        player_status_update_reply newObj5 = new player_status_update_reply();
                        ProtoReader.NoteObject(newObj5, reader);
                        obj = newObj5;
                    }
                    int honor = reader.ReadInt32();
                    obj.honor = honor;
                    continue;
                }
            case 6:
                {
                    if (obj == null)
                    {
                        player_status_update_reply newObj6 = new player_status_update_reply();
                        ProtoReader.NoteObject(newObj6, reader);
                        obj = newObj6;
                    }
                    int prestige = reader.ReadInt32();
                    obj.prestige = prestige;
                    continue;
                }
            case 7:
                {
                    if (obj == null)
                    {
                        player_status_update_reply newObj7 = new player_status_update_reply();
                        ProtoReader.NoteObject(newObj7, reader);
                        obj = newObj7;
                    }
                    int equip_points = reader.ReadInt32();
                    obj.equip_points = equip_points;
                    continue;
                }
            case 8:
                {
                    if (obj == null)
                    {
                        player_status_update_reply newObj8 = new player_status_update_reply();
                        ProtoReader.NoteObject(newObj8, reader);
                        obj = newObj8;
                    }
                    string timestamp = reader.ReadString();
                    // The timestamp is assigned only when ReadString gives a non-null value, so a
                    // present field 8 never clears an existing timestamp to null.
                    if (timestamp != null)
                    {
                        obj.timestamp = timestamp;
                    }
                    continue;
                }
            }
            // Unknown fields, such as ones added to the message by a peer using more fields, still
            // force creation of the object before they are stored.
            if (obj == null)
            {
                player_status_update_reply newObj9 = new player_status_update_reply();
                ProtoReader.NoteObject(newObj9, reader);
                obj = newObj9;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            player_status_update_reply newObj10 = new player_status_update_reply();
            ProtoReader.NoteObject(newObj10, reader);
            obj = newObj10;
        }
        return obj;
    }

    /// <summary>
    /// Encodes the int result as field 1 and, when it is set, the player info as nested field 2.
    /// </summary>
    private static void Write(player_levelup_reply obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(player_levelup_reply))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(player_levelup_reply), obj.GetType());
        }
        int result = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        // A null player omits field 2, so the reader leaves the target's player untouched rather
        // than setting it to null.
        com_pb_player_info player = obj.player;
        if (player != null)
        {
            // Nested messages use wire type String, meaning length-delimited. StartSubItem opens
            // the block, the nested Write fills the body, and EndSubItem closes it with its
            // measured length. The three calls must stay in this order.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(player, writer);
            ProtoModelSerializerCreator.Write(player, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes result from field 1 and the player info from field 2. A missing field 2 leaves
    /// obj.player as it was.
    /// </summary>
    private static player_levelup_reply Read(player_levelup_reply obj, ProtoReader reader)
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
                        player_levelup_reply newObj = new player_levelup_reply();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    int result = reader.ReadInt32();
                    obj.result = result;
                    continue;
                }
            case 2:
                {
                    if (obj == null)
                    {
                        player_levelup_reply newObj2 = new player_levelup_reply();
                        ProtoReader.NoteObject(newObj2, reader);
                        obj = newObj2;
                    }
                    // The existing player is handed to the nested Read as its starting object, so
                    // it can be updated in place. This gives protobuf's merge behaviour when field
                    // 2 appears more than once.
                    com_pb_player_info current = obj.player;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    com_pb_player_info player = ProtoModelSerializerCreator.Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // The nested result is assigned only when non-null, so an existing player is
                    // never replaced by null here.
                    if (player != null)
                    {
                        obj.player = player;
                    }
                    continue;
                }
            }
            if (obj == null)
            {
                player_levelup_reply newObj3 = new player_levelup_reply();
                ProtoReader.NoteObject(newObj3, reader);
                obj = newObj3;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            player_levelup_reply newObj4 = new player_levelup_reply();
            ProtoReader.NoteObject(newObj4, reader);
            obj = newObj4;
        }
        return obj;
    }

    /// <summary>
    /// The request carries only player_id, written as varint field 1 even when it is 0, so the
    /// reader always sees the field.
    /// </summary>
    private static void Write(player_other_info_request obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(player_other_info_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(player_other_info_request), obj.GetType());
        }
        int player_id = obj.player_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(player_id, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes player_id from field 1. Repeated occurrences keep the last value, and any other
    /// field number is kept as extension data.
    /// </summary>
    private static player_other_info_request Read(player_other_info_request obj, ProtoReader reader)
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
                        player_other_info_request newObj = new player_other_info_request();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    int player_id = reader.ReadInt32();
                    obj.player_id = player_id;
                    continue;
                }
            }
            if (obj == null)
            {
                player_other_info_request newObj2 = new player_other_info_request();
                ProtoReader.NoteObject(newObj2, reader);
                obj = newObj2;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            player_other_info_request newObj3 = new player_other_info_request();
            ProtoReader.NoteObject(newObj3, reader);
            obj = newObj3;
        }
        return obj;
    }

    /// <summary>
    /// Encodes result as field 1, the optional player info as field 2, and each entry of goods_list
    /// as a separate field 3.
    /// </summary>
    private static void Write(player_other_info_reply obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(player_other_info_reply))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(player_other_info_reply), obj.GetType());
        }
        int result = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        com_pb_player_info player = obj.player;
        if (player != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(player, writer);
            ProtoModelSerializerCreator.Write(player, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        System.Collections.Generic.List<com_pb_goods_info> goods_list = obj.goods_list;
        if (goods_list != null)
        {
            // Repeated messages are not packed. Each element gets its own field-3 header and
            // length-delimited body, so a list of three goods produces three field-3 entries in
            // list order. A null or empty list writes no field 3 at all.
            using (System.Collections.Generic.List<com_pb_goods_info>.Enumerator enumerator = goods_list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    com_pb_goods_info goods = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(goods, writer);
                    ProtoModelSerializerCreator.Write(goods, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes result, the player sub-message and the repeated goods entries. Runs of consecutive
    /// field-3 entries are read in one pass of the do-while.
    /// </summary>
    private static player_other_info_reply Read(player_other_info_reply obj, ProtoReader reader)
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
                        player_other_info_reply newObj = new player_other_info_reply();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    int result = reader.ReadInt32();
                    obj.result = result;
                    continue;
                }
            case 2:
                {
                    if (obj == null)
                    {
                        player_other_info_reply newObj2 = new player_other_info_reply();
                        ProtoReader.NoteObject(newObj2, reader);
                        obj = newObj2;
                    }
                    com_pb_player_info current = obj.player;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // As in the level-up reply, the current player is passed in so repeated
                    // field-2 data updates the same object.
                    com_pb_player_info player = ProtoModelSerializerCreator.Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (player != null)
                    {
                        obj.player = player;
                    }
                    continue;
                }
            case 3:
                {
                    if (obj == null)
                    {
                        player_other_info_reply newObj3 = new player_other_info_reply();
                        ProtoReader.NoteObject(newObj3, reader);
                        obj = newObj3;
                    }
                    System.Collections.Generic.List<com_pb_goods_info> list = obj.goods_list;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<com_pb_goods_info>();
                    }
                    // The loop stops at the first header that is not field 3. Any later field-3
                    // run, after other fields, re-enters this case and starts from obj.goods_list
                    // again.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each goods entry starts from null, so every element is a separate
                        // com_pb_goods_info even when two entries carry identical bytes.
                        com_pb_goods_info value = ProtoModelSerializerCreator.Read((com_pb_goods_info)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(value);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            }
            if (obj == null)
            {
                player_other_info_reply newObj4 = new player_other_info_reply();
                ProtoReader.NoteObject(newObj4, reader);
                obj = newObj4;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            player_other_info_reply newObj5 = new player_other_info_reply();
            ProtoReader.NoteObject(newObj5, reader);
            obj = newObj5;
        }
        return obj;
    }

    /// <summary>
    /// A setting is a pair of ints, type as field 1 and val as field 2, both always written. For
    /// example, type 3 and val 1 encode as the four bytes 08 03 10 01.
    /// </summary>
    private static void Write(pb_game_setting obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pb_game_setting))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pb_game_setting), obj.GetType());
        }
        int type = obj.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        int val = obj.val;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// This serves as the element reader for every settings list in this file. Each caller passes
    /// null, so each list entry becomes a new pb_game_setting.
    /// </summary>
    private static pb_game_setting Read(pb_game_setting obj, ProtoReader reader)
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
                        pb_game_setting newObj = new pb_game_setting();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    // Type and val are read as plain ints with no range check. Field order on the
                    // wire does not matter, since each case creates obj when it is missing.
                    int type = reader.ReadInt32();
                    obj.type = type;
                    continue;
                }
            case 2:
                {
                    if (obj == null)
                    {
                        pb_game_setting newObj2 = new pb_game_setting();
                        ProtoReader.NoteObject(newObj2, reader);
                        obj = newObj2;
                    }
                    int val = reader.ReadInt32();
                    obj.val = val;
                    continue;
                }
            }
            if (obj == null)
            {
                pb_game_setting newObj3 = new pb_game_setting();
                ProtoReader.NoteObject(newObj3, reader);
                obj = newObj3;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            pb_game_setting newObj4 = new pb_game_setting();
            ProtoReader.NoteObject(newObj4, reader);
            obj = newObj4;
        }
        return obj;
    }

    /// <summary>
    /// The request's only known content is the repeated settings list, each element written as
    /// field 1. With a null or empty list, only retained extension data is written.
    /// </summary>
    private static void Write(save_setting_request obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(save_setting_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(save_setting_request), obj.GetType());
        }
        System.Collections.Generic.List<pb_game_setting> settings = obj.settings;
        if (settings != null)
        {
            using (System.Collections.Generic.List<pb_game_setting>.Enumerator enumerator = settings.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    pb_game_setting setting = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(setting, writer);
                    ProtoModelSerializerCreator.Write(setting, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes the repeated field-1 settings. Any other field number becomes extension data, and an
    /// empty input yields an empty request.
    /// </summary>
    private static save_setting_request Read(save_setting_request obj, ProtoReader reader)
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
                        save_setting_request newObj = new save_setting_request();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    System.Collections.Generic.List<pb_game_setting> list = obj.settings;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<pb_game_setting>();
                    }
                    // The do-while reads consecutive field-1 entries, one sub-item each, until the
                    // next header carries a different number or the input ends.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        pb_game_setting value = ProtoModelSerializerCreator.Read((pb_game_setting)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(value);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            }
            if (obj == null)
            {
                save_setting_request newObj2 = new save_setting_request();
                ProtoReader.NoteObject(newObj2, reader);
                obj = newObj2;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            save_setting_request newObj3 = new save_setting_request();
            ProtoReader.NoteObject(newObj3, reader);
            obj = newObj3;
        }
        return obj;
    }

    /// <summary>
    /// Same settings encoding as the request, but the list moves to field 2 and result takes field
    /// 1. The two messages therefore do not share field numbers and cannot be read with each
    /// other's Read.
    /// </summary>
    private static void Write(save_setting_reply obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(save_setting_reply))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(save_setting_reply), obj.GetType());
        }
        int result = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        System.Collections.Generic.List<pb_game_setting> settings = obj.settings;
        if (settings != null)
        {
            using (System.Collections.Generic.List<pb_game_setting>.Enumerator enumerator = settings.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    pb_game_setting setting = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(setting, writer);
                    ProtoModelSerializerCreator.Write(setting, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes result from field 1 and the repeated settings from field 2, using the shared
    /// pb_game_setting reader for each element.
    /// </summary>
    private static save_setting_reply Read(save_setting_reply obj, ProtoReader reader)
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
                        save_setting_reply newObj = new save_setting_reply();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    int result = reader.ReadInt32();
                    obj.result = result;
                    continue;
                }
            case 2:
                {
                    if (obj == null)
                    {
                        save_setting_reply newObj2 = new save_setting_reply();
                        ProtoReader.NoteObject(newObj2, reader);
                        obj = newObj2;
                    }
                    System.Collections.Generic.List<pb_game_setting> list = obj.settings;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<pb_game_setting>();
                    }
                    // Consecutive field-2 entries are consumed here. A settings run split by
                    // another field is handled by a second visit to this case.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        pb_game_setting value = ProtoModelSerializerCreator.Read((pb_game_setting)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(value);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            }
            if (obj == null)
            {
                save_setting_reply newObj3 = new save_setting_reply();
                ProtoReader.NoteObject(newObj3, reader);
                obj = newObj3;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            save_setting_reply newObj4 = new save_setting_reply();
            ProtoReader.NoteObject(newObj4, reader);
            obj = newObj4;
        }
        return obj;
    }

    /// <summary>
    /// The request has no fields of its own. Only retained extension data is written, so an
    /// instance without any writes zero bytes.
    /// </summary>
    private static void Write(get_setting_request obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(get_setting_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(get_setting_request), obj.GetType());
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// With no known field numbers there is no switch. Every field read goes straight to extension
    /// data, and an empty input still returns a new registered instance.
    /// </summary>
    private static get_setting_request Read(get_setting_request obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                get_setting_request newObj = new get_setting_request();
                ProtoReader.NoteObject(newObj, reader);
                obj = newObj;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            get_setting_request newObj2 = new get_setting_request();
            ProtoReader.NoteObject(newObj2, reader);
            obj = newObj2;
        }
        return obj;
    }

    /// <summary>
    /// Same layout as save_setting_reply: result as field 1 and each setting as its own
    /// length-delimited field 2.
    /// </summary>
    private static void Write(get_setting_reply obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(get_setting_reply))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(get_setting_reply), obj.GetType());
        }
        int result = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        System.Collections.Generic.List<pb_game_setting> settings = obj.settings;
        if (settings != null)
        {
            using (System.Collections.Generic.List<pb_game_setting>.Enumerator enumerator = settings.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    pb_game_setting setting = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(setting, writer);
                    ProtoModelSerializerCreator.Write(setting, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes result and the field-2 settings exactly as the save reply does. Unknown fields are
    /// kept for a later Write.
    /// </summary>
    private static get_setting_reply Read(get_setting_reply obj, ProtoReader reader)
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
                        get_setting_reply newObj = new get_setting_reply();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    int result = reader.ReadInt32();
                    obj.result = result;
                    continue;
                }
            case 2:
                {
                    if (obj == null)
                    {
                        get_setting_reply newObj2 = new get_setting_reply();
                        ProtoReader.NoteObject(newObj2, reader);
                        obj = newObj2;
                    }
                    System.Collections.Generic.List<pb_game_setting> list = obj.settings;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<pb_game_setting>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        pb_game_setting value = ProtoModelSerializerCreator.Read((pb_game_setting)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(value);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            }
            if (obj == null)
            {
                get_setting_reply newObj3 = new get_setting_reply();
                ProtoReader.NoteObject(newObj3, reader);
                obj = newObj3;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            get_setting_reply newObj4 = new get_setting_reply();
            ProtoReader.NoteObject(newObj4, reader);
            obj = newObj4;
        }
        return obj;
    }

    /// <summary>
    /// Both strings are optional. A null custom_key or custom_val omits its field, so null and
    /// absent look identical on the wire.
    /// </summary>
    private static void Write(set_key obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(set_key))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(set_key), obj.GetType());
        }
        string custom_key = obj.custom_key;
        if (custom_key != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(custom_key, writer);
        }
        // custom_val is checked independently of custom_key, so either field can be sent alone.
        string custom_val = obj.custom_val;
        if (custom_val != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(custom_val, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes custom_key from field 1 and custom_val from field 2. A missing field leaves the
    /// property on obj unchanged, so a value that was null when written reads back as whatever a
    /// new set_key starts with.
    /// </summary>
    private static set_key Read(set_key obj, ProtoReader reader)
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
                        set_key newObj = new set_key();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    string custom_key = reader.ReadString();
                    // The string is assigned only when non-null, so a present field never
                    // overwrites an existing key with null.
                    if (custom_key != null)
                    {
                        obj.custom_key = custom_key;
                    }
                    continue;
                }
            case 2:
                {
                    if (obj == null)
                    {
                        set_key newObj2 = new set_key();
                        ProtoReader.NoteObject(newObj2, reader);
                        obj = newObj2;
                    }
                    string custom_val = reader.ReadString();
                    if (custom_val != null)
                    {
                        obj.custom_val = custom_val;
                    }
                    continue;
                }
            }
            if (obj == null)
            {
                set_key newObj3 = new set_key();
                ProtoReader.NoteObject(newObj3, reader);
                obj = newObj3;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            set_key newObj4 = new set_key();
            ProtoReader.NoteObject(newObj4, reader);
            obj = newObj4;
        }
        return obj;
    }

    /// <summary>
    /// Encodes only the int result as varint field 1, followed by any retained extension data.
    /// </summary>
    private static void Write(set_key_reply obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(set_key_reply))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(set_key_reply), obj.GetType());
        }
        int result = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(result, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes the single result field. Repeated occurrences keep the last value, and any other
    /// field is kept as extension data.
    /// </summary>
    private static set_key_reply Read(set_key_reply obj, ProtoReader reader)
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
                        set_key_reply newObj = new set_key_reply();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    int result = reader.ReadInt32();
                    obj.result = result;
                    continue;
                }
            }
            if (obj == null)
            {
                set_key_reply newObj2 = new set_key_reply();
                ProtoReader.NoteObject(newObj2, reader);
                obj = newObj2;
            }
            reader.AppendExtensionData(obj);
        }
        // When the input is empty this returns a new set_key_reply whose result is whatever a new
        // instance starts with, never null.
        if (obj == null)
        {
            set_key_reply newObj3 = new set_key_reply();
            ProtoReader.NoteObject(newObj3, reader);
            obj = newObj3;
        }
        return obj;
    }
}
