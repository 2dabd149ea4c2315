public sealed partial class ProtoModelSerializerCreator : ProtoBuf.Meta.TypeModel
{
    private static proto.shop_buy_request Read(proto.shop_buy_request result, ProtoBuf.ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    // The object is created inside each case rather than before the loop, because
                    // any field may be the first one in the stream. NoteObject registers it with
                    // the reader right after construction and before any of its contents are read.
                    // Every case repeats this guard for that reason.
                    if (result == null) { var newObj = new proto.shop_buy_request(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    // A repeated field number overwrites the earlier value, so the last occurrence
                    // wins. For example, a payload carrying field 1 twice, with 3 then 5, leaves
                    // shop_id at 5.
                    result.shop_id = source.ReadInt32();
                    break;
                case 2:
                    if (result == null) { var newObj = new proto.shop_buy_request(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    result.shop_goods_id = source.ReadInt32();
                    break;
                default:
                    if (result == null) { var newObj = new proto.shop_buy_request(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    // Any field number other than 1 or 2 is not discarded but kept in the object's
                    // extension data. Fields the reader does not know about can therefore be
                    // emitted again when the object is written back.
                    source.AppendExtensionData(result);
                    break;
            }
        }
        // An empty payload never enters the loop, so this fallback is what keeps the result from
        // being null. Reading zero bytes with a null seed yields a new object whose ints stay at
        // their defaults. A non-null seed is returned as it came in, and any fields absent from
        // the payload keep their previous values.
        if (result == null) { var newObj = new proto.shop_buy_request(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
        return result;
    }

    /// <summary>
    /// Serializes a shop_buy_reply as six varint int32 fields numbered 1 to 6, then the
    /// changed_goods entries as repeated field 7, then any stored extension data. The scalars are
    /// written unconditionally, so a zero value still costs a header and a byte. For example,
    /// result 0 becomes the two bytes 0x08 0x00, where the tag is (1 &lt;&lt; 3) | 0 for the varint
    /// wire type.
    /// </summary>
    private static void Write(proto.shop_buy_reply instance, ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check rejects derived classes, because this writer only knows the fields
        // of shop_buy_reply. It also calls GetType on the instance, so the instance must not be
        // null.
        if (instance.GetType() != typeof(proto.shop_buy_reply)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.shop_buy_reply), instance.GetType());
        { int val = instance.result; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        { int val = instance.shop_id; ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        { int val = instance.shop_goods_id; ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        { int val = instance.goods_type_id; ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        { int val = instance.num; ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        { int val = instance.luck; ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        // A null list writes nothing, and so does an empty one, so the two cases look the same on
        // the wire.
        if (instance.changed_goods != null)
        {
            var list = instance.changed_goods;
            using (var enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var value = enumerator.Current;
                    // Each element gets its own header with the length-delimited wire type, giving
                    // the tag byte (7 << 3) | 2 = 0x3A. Elements are written one header per entry,
                    // which is the shape the TryReadFieldHeader loop in the matching Read
                    // consumes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested message so the writer can put
                    // its length prefix in front of it. The token returned here must be passed to
                    // the matching EndSubItem, and the calls must nest strictly.
                    var tok = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                    // Overload resolution on the element's static type selects the typed Write for
                    // that element, so the nested message is serialized by its own method.
                    Write(value, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        // Extension data goes last, after every known field, so fields captured by Read under
        // unknown numbers are emitted again when the object is written back.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Deserializes a shop_buy_reply, merging into the passed object when it is not null. Fields 1
    /// to 6 are plain int32 assignments where the last occurrence wins. Field 7 is a repeated
    /// nested message, and every other number goes to extension data.
    /// </summary>
    private static proto.shop_buy_reply Read(proto.shop_buy_reply result, ProtoBuf.ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (result == null) { var newObj = new proto.shop_buy_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    // There is no range check, so any int32 the sender encoded, including a
                    // negative one, is accepted as the result value.
                    result.result = source.ReadInt32();
                    break;
                case 2:
                    if (result == null) { var newObj = new proto.shop_buy_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    result.shop_id = source.ReadInt32();
                    break;
                case 3:
                    if (result == null) { var newObj = new proto.shop_buy_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    result.shop_goods_id = source.ReadInt32();
                    break;
                case 4:
                    if (result == null) { var newObj = new proto.shop_buy_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    result.goods_type_id = source.ReadInt32();
                    break;
                case 5:
                    if (result == null) { var newObj = new proto.shop_buy_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    result.num = source.ReadInt32();
                    break;
                case 6:
                    if (result == null) { var newObj = new proto.shop_buy_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    result.luck = source.ReadInt32();
                    break;
                case 7:
                {
                    if (result == null) { var newObj = new proto.shop_buy_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    // On a merge read where the list already exists, it is the starting point, so
                    // elements already present stay in front of the newly decoded ones.
                    var oldList = result.changed_goods;
                    if (oldList == null) { oldList = new System.Collections.Generic.List<proto.com_pb_goods_info>(); }
                    // The current field number is saved before the loop because the sub-item reads
                    // below move the reader on. TryReadFieldHeader needs this number to recognise
                    // the next element of the same repeated field.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        // StartSubItem reads the length prefix and confines the reader to this
                        // element. The nested Read therefore sees a 0 field header at the
                        // element's end instead of running on into the parent's fields.
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing default (null) makes the nested Read build a fresh element for
                        // every entry, so two entries with identical bytes still become two
                        // separate objects.
                        var newObj = Read(default(proto.com_pb_goods_info), source);
                        // EndSubItem closes the element opened by the token and returns the reader
                        // to the parent message's bounds. It must pair with the StartSubItem above
                        // before the next header is read.
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        oldList.Add(newObj);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    // Unknown field numbers are stored as extension data here, as in the request
                    // reader, so the Write above can emit them again.
                    if (result == null) { var newObj = new proto.shop_buy_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    source.AppendExtensionData(result);
                    break;
            }
        }
        // Guarantees a non-null reply even for an empty payload. In that case the ints stay at
        // their defaults, and changed_goods is left as the constructor set it.
        if (result == null) { var newObj = new proto.shop_buy_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
        return result;
    }

    /// <summary>
    /// Serializes a shop_refresh_request as one varint field plus extension data. With shop_id 0
    /// the body is 0x08 0x00. With shop_id 300 it is 0x08 0xAC 0x02, because 300 splits into the
    /// 7-bit groups 44 and 2, with the continuation bit set on the first.
    /// </summary>
    private static void Write(proto.shop_refresh_request instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(proto.shop_refresh_request)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.shop_refresh_request), instance.GetType());
        { int val = instance.shop_id; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Follows the same pattern as the other readers: field 1 sets shop_id, every other number is
    /// kept as extension data, and an empty payload with a null seed still returns a new object.
    /// </summary>
    private static proto.shop_refresh_request Read(proto.shop_refresh_request result, ProtoBuf.ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (result == null) { var newObj = new proto.shop_refresh_request(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    result.shop_id = source.ReadInt32();
                    break;
                default:
                    if (result == null) { var newObj = new proto.shop_refresh_request(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    source.AppendExtensionData(result);
                    break;
            }
        }
        // Without this, a null seed and an empty payload would return null to the caller.
        if (result == null) { var newObj = new proto.shop_refresh_request(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
        return result;
    }

    /// <summary>
    /// Serializes a shop_refresh_reply as result and shop_id in varint fields 1 and 2, then each
    /// shop_info entry as length-delimited field 3, then extension data. Field 3 uses the tag byte
    /// (3 &lt;&lt; 3) | 2 = 0x1A.
    /// </summary>
    private static void Write(proto.shop_refresh_reply instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(proto.shop_refresh_reply)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.shop_refresh_reply), instance.GetType());
        { int val = instance.result; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        { int val = instance.shop_id; ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        // Null and empty lists both produce no field 3 at all.
        if (instance.shop_info != null)
        {
            var list = instance.shop_info;
            using (var enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var value = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    // The token ties this StartSubItem to the EndSubItem two lines below. The
                    // nested Write in between must not leave a sub-item open.
                    var tok = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                    Write(value, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Deserializes a shop_refresh_reply. Fields 1 and 2 are int32 assignments where the last
    /// occurrence wins, and field 3 collects nested pb_goods_shop_info entries.
    /// </summary>
    private static proto.shop_refresh_reply Read(proto.shop_refresh_reply result, ProtoBuf.ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (result == null) { var newObj = new proto.shop_refresh_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    result.result = source.ReadInt32();
                    break;
                case 2:
                    if (result == null) { var newObj = new proto.shop_refresh_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    result.shop_id = source.ReadInt32();
                    break;
                case 3:
                {
                    if (result == null) { var newObj = new proto.shop_refresh_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    var oldList = result.shop_info;
                    if (oldList == null) { oldList = new System.Collections.Generic.List<proto.pb_goods_shop_info>(); }
                    // Saved so the do-while below keeps consuming headers for field 3 only.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each entry is decoded into a fresh object by the typed Read for
                        // pb_goods_shop_info, within the bounds set by StartSubItem.
                        var newObj = Read(default(proto.pb_goods_shop_info), source);
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        oldList.Add(newObj);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (result == null) { var newObj = new proto.shop_refresh_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    source.AppendExtensionData(result);
                    break;
            }
        }
        if (result == null) { var newObj = new proto.shop_refresh_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
        return result;
    }

    /// <summary>
    /// Serializes one pb_special_make_list_one as four varint int32 fields numbered 1 to 4,
    /// followed by extension data. A negative value such as -1 in top_attr1_id is written as a
    /// ten-byte varint, as protobuf does for int32, so negatives cost far more than small
    /// positives.
    /// </summary>
    private static void Write(proto.pb_special_make_list_one instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(proto.pb_special_make_list_one)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_special_make_list_one), instance.GetType());
        { int val = instance.goods_type_id; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        { int val = instance.type; ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        { int val = instance.top_attr1_id; ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        { int val = instance.top_attr2_id; ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes one pb_special_make_list_one. The special_make_list_reply reader calls it with a
    /// null seed for each equip_list entry, so in that path it always creates the element itself,
    /// at the first field or at the fallback below.
    /// </summary>
    private static proto.pb_special_make_list_one Read(proto.pb_special_make_list_one result, ProtoBuf.ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (result == null) { var newObj = new proto.pb_special_make_list_one(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    result.goods_type_id = source.ReadInt32();
                    break;
                case 2:
                    if (result == null) { var newObj = new proto.pb_special_make_list_one(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    // Stored as received; the reader attaches no meaning to the value and does not
                    // check it against any set of allowed values.
                    result.type = source.ReadInt32();
                    break;
                case 3:
                    if (result == null) { var newObj = new proto.pb_special_make_list_one(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    result.top_attr1_id = source.ReadInt32();
                    break;
                case 4:
                    if (result == null) { var newObj = new proto.pb_special_make_list_one(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    result.top_attr2_id = source.ReadInt32();
                    break;
                default:
                    if (result == null) { var newObj = new proto.pb_special_make_list_one(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    source.AppendExtensionData(result);
                    break;
            }
        }
        // An empty sub-item, whose length prefix is 0, reaches this line directly and yields an
        // element with all four ints at 0.
        if (result == null) { var newObj = new proto.pb_special_make_list_one(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
        return result;
    }

    /// <summary>
    /// special_make_list_request has no known fields, so its encoded body is only whatever
    /// extension data it holds. With none, the message encodes to zero bytes.
    /// </summary>
    private static void Write(proto.special_make_list_request instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(proto.special_make_list_request)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.special_make_list_request), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// With no known field numbers the switch has only a default, so every field in the payload is
    /// stored as extension data. The Write above can then emit those fields again.
    /// </summary>
    private static proto.special_make_list_request Read(proto.special_make_list_request result, ProtoBuf.ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                default:
                    if (result == null) { var newObj = new proto.special_make_list_request(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    source.AppendExtensionData(result);
                    break;
            }
        }
        // The usual case for this message is zero bytes, which skips the loop entirely, so this
        // line is what produces the request object.
        if (result == null) { var newObj = new proto.special_make_list_request(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
        return result;
    }

    /// <summary>
    /// Serializes a special_make_list_reply as result in field 1, then each equip_list entry as
    /// length-delimited field 2 with tag 0x12, then extension data.
    /// </summary>
    private static void Write(proto.special_make_list_reply instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(proto.special_make_list_reply)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.special_make_list_reply), instance.GetType());
        { int val = instance.result; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        // No field 2 is written when the list is null or empty.
        if (instance.equip_list != null)
        {
            var list = instance.equip_list;
            using (var enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var value = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    var tok = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                    Write(value, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a special_make_list_reply. Field 1 is the int32 result, and field 2 repeats
    /// pb_special_make_list_one entries, each decoded by the element Read above.
    /// </summary>
    private static proto.special_make_list_reply Read(proto.special_make_list_reply result, ProtoBuf.ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (result == null) { var newObj = new proto.special_make_list_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    result.result = source.ReadInt32();
                    break;
                case 2:
                {
                    if (result == null) { var newObj = new proto.special_make_list_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    var oldList = result.equip_list;
                    if (oldList == null) { oldList = new System.Collections.Generic.List<proto.pb_special_make_list_one>(); }
                    // Kept so TryReadFieldHeader below matches only further field-2 headers.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        // Limits the nested Read to this entry's length-prefixed bytes.
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        var newObj = Read(default(proto.pb_special_make_list_one), source);
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        oldList.Add(newObj);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (result == null) { var newObj = new proto.special_make_list_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    source.AppendExtensionData(result);
                    break;
            }
        }
        if (result == null) { var newObj = new proto.special_make_list_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
        return result;
    }

    /// <summary>
    /// Serializes a buy_coin_request as buy_type in varint field 1, plus any extension data.
    /// </summary>
    private static void Write(proto.buy_coin_request instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(proto.buy_coin_request)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.buy_coin_request), instance.GetType());
        { int val = instance.buy_type; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a buy_coin_request. Field 1 is buy_type, the last occurrence wins, and unknown numbers
    /// are kept as extension data.
    /// </summary>
    private static proto.buy_coin_request Read(proto.buy_coin_request result, ProtoBuf.ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (result == null) { var newObj = new proto.buy_coin_request(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    result.buy_type = source.ReadInt32();
                    break;
                default:
                    if (result == null) { var newObj = new proto.buy_coin_request(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    source.AppendExtensionData(result);
                    break;
            }
        }
        if (result == null) { var newObj = new proto.buy_coin_request(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
        return result;
    }

    /// <summary>
    /// Serializes a buy_coin_reply with result and buy_coin in fields 1 and 2, both always written.
    /// A reply with both values 0 therefore encodes to 0x08 0x00 0x10 0x00 before any extension
    /// data.
    /// </summary>
    private static void Write(proto.buy_coin_reply instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(proto.buy_coin_reply)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.buy_coin_reply), instance.GetType());
        { int val = instance.result; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        { int val = instance.buy_coin; ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a buy_coin_reply. Either field may be absent, in which case it keeps its previous or
    /// default value.
    /// </summary>
    private static proto.buy_coin_reply Read(proto.buy_coin_reply result, ProtoBuf.ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (result == null) { var newObj = new proto.buy_coin_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    result.result = source.ReadInt32();
                    break;
                case 2:
                    if (result == null) { var newObj = new proto.buy_coin_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    result.buy_coin = source.ReadInt32();
                    break;
                default:
                    if (result == null) { var newObj = new proto.buy_coin_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    source.AppendExtensionData(result);
                    break;
            }
        }
        if (result == null) { var newObj = new proto.buy_coin_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
        return result;
    }

    /// <summary>
    /// Serializes an open_giftbag_request with id in field 1 and num in field 2. There are no range
    /// checks, so num is written as given, including 0 or a negative value.
    /// </summary>
    private static void Write(proto.open_giftbag_request instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(proto.open_giftbag_request)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.open_giftbag_request), instance.GetType());
        { int val = instance.id; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        { int val = instance.num; ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads an open_giftbag_request with no validation of either value. Unknown numbers are kept
    /// as extension data, and an empty payload yields a new object.
    /// </summary>
    private static proto.open_giftbag_request Read(proto.open_giftbag_request result, ProtoBuf.ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (result == null) { var newObj = new proto.open_giftbag_request(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    result.id = source.ReadInt32();
                    break;
                case 2:
                    if (result == null) { var newObj = new proto.open_giftbag_request(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    result.num = source.ReadInt32();
                    break;
                default:
                    if (result == null) { var newObj = new proto.open_giftbag_request(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    source.AppendExtensionData(result);
                    break;
            }
        }
        if (result == null) { var newObj = new proto.open_giftbag_request(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
        return result;
    }

    /// <summary>
    /// Serializes an open_giftbag_reply as result in field 1, then each awards entry as
    /// length-delimited field 2, then extension data.
    /// </summary>
    private static void Write(proto.open_giftbag_reply instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(proto.open_giftbag_reply)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.open_giftbag_reply), instance.GetType());
        { int val = instance.result; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if (instance.awards != null)
        {
            var list = instance.awards;
            using (var enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var value = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    var tok = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                    Write(value, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads an open_giftbag_reply. Field 2 entries are decoded by the typed Read for
    /// com_pb_award_show_goods, one fresh object per entry.
    /// </summary>
    private static proto.open_giftbag_reply Read(proto.open_giftbag_reply result, ProtoBuf.ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (result == null) { var newObj = new proto.open_giftbag_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    result.result = source.ReadInt32();
                    break;
                case 2:
                {
                    if (result == null) { var newObj = new proto.open_giftbag_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    var oldList = result.awards;
                    if (oldList == null) { oldList = new System.Collections.Generic.List<proto.com_pb_award_show_goods>(); }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        // A null seed makes the element reader create each award object itself.
                        var newObj = Read(default(proto.com_pb_award_show_goods), source);
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        oldList.Add(newObj);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (result == null) { var newObj = new proto.open_giftbag_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    source.AppendExtensionData(result);
                    break;
            }
        }
        if (result == null) { var newObj = new proto.open_giftbag_reply(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
        return result;
    }

    /// <summary>
    /// Serializes a compose_goods_request as target_type_id in varint field 1, plus extension data.
    /// </summary>
    private static void Write(proto.compose_goods_request instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(proto.compose_goods_request)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.compose_goods_request), instance.GetType());
        { int val = instance.target_type_id; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a compose_goods_request. When field 1 is absent, target_type_id keeps the value it had
    /// in the seed object, or its default in a newly created one.
    /// </summary>
    private static proto.compose_goods_request Read(proto.compose_goods_request result, ProtoBuf.ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    if (result == null) { var newObj = new proto.compose_goods_request(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    result.target_type_id = source.ReadInt32();
                    break;
                default:
                    if (result == null) { var newObj = new proto.compose_goods_request(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
                    source.AppendExtensionData(result);
                    break;
            }
        }
        // Ensures an empty payload with a null seed still returns a request object.
        if (result == null) { var newObj = new proto.compose_goods_request(); ProtoBuf.ProtoReader.NoteObject(newObj, source); result = newObj; }
        return result;
    }
}
