public sealed partial class ProtoModelSerializerCreator : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a guild_ranklist_reply to dest. Field 1 carries result, then each rank goes out as
    /// its own length-delimited field 2 entry, then any retained unknown fields. The Read overload
    /// below expects these same field numbers when decoding.
    /// </summary>
    private static void Write(proto.guild_ranklist_reply obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact declared type is accepted. An instance of a derived type throws through
        // ThrowUnexpectedSubtype, so fields a subclass adds are never silently dropped. obj must
        // be non-null, because GetType is called on it first.
        if (((object)obj).GetType() != typeof(proto.guild_ranklist_reply)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.guild_ranklist_reply), ((object)obj).GetType());
        int num = obj.result;
        // Field 1 is written even when result is zero. Its header is (1 << 3) | 0 = 0x08, so a
        // result of 5 produces the two bytes 0x08 0x05.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // WriteInt32 uses varint encoding. Under the protobuf encoding a negative value such as -1
        // is sign-extended and takes ten bytes.
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // ranks is read once into a local, so the null check and the loop both see the same list.
        System.Collections.Generic.List<proto.pb_guild_list_one> ranks = obj.ranks;
        // A null list writes nothing for field 2, and an empty list writes nothing either. Both
        // decode as a message with no rank entries.
        if (ranks != null)
        {
            System.Collections.Generic.List<proto.pb_guild_list_one> obj2 = ranks;
            // The List struct enumerator avoids boxing. The finally block disposes it even if a
            // nested Write throws partway through the list.
            System.Collections.Generic.List<proto.pb_guild_list_one>.Enumerator enumerator = obj2.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    proto.pb_guild_list_one current = enumerator.Current;
                    // Each element gets its own header, (2 << 3) | 2 = 0x12, which marks a
                    // length-delimited entry. The repeated field is therefore written unpacked,
                    // with one header per item, in list order.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-prefixed region for the nested message. The
                    // token it returns must go to EndSubItem after the element's fields are
                    // written, so the writer can settle the length.
                    ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    // Overload resolution picks the Write for pb_guild_list_one, so only that
                    // element's fields land inside the open region.
                    Write(current, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(value, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // Unknown fields that the reader stored on this object are written back after the known
        // ones. A message read and rewritten by this code therefore keeps field numbers it has no
        // case for.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Decodes a guild_ranklist_reply from source into obj, creating a new instance if obj is null,
    /// and returns that instance. Callers can pass an existing object to merge into, or null for a
    /// fresh one.
    /// </summary>
    private static proto.guild_ranklist_reply Read(proto.guild_ranklist_reply obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 when the current message or sub-item
        // ends, which ends the loop. Fields may arrive in any order and may repeat.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                case 1:
                    {
                        // The instance is created lazily on the first field seen. NoteObject
                        // registers it with the reader before any of its fields are assigned.
                        if (obj == null)
                        {
                            obj = new proto.guild_ranklist_reply();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        proto.guild_ranklist_reply guild_ranklist_reply = obj;
                        num2 = source.ReadInt32();
                        // A repeated field 1 overwrites the earlier value, so the last one wins.
                        // For example, entries 1=3 then 1=7 leave result at 7.
                        guild_ranklist_reply.result = num2;
                        continue;
                    }

                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new proto.guild_ranklist_reply();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Starts from the list currently held by ranks, or a new empty list when
                        // none is set. Each decoded rank in the run below is appended to this
                        // local list.
                        System.Collections.Generic.List<proto.pb_guild_list_one> list = ((proto.guild_ranklist_reply)obj).ranks;
                        if (list == null)
                        {
                            list = new System.Collections.Generic.List<proto.pb_guild_list_one>();
                        }
                        // FieldNumber holds the header just read, 2 here. The do/while reads one
                        // element unconditionally. TryReadFieldHeader(2) then consumes the next
                        // header only if it is also field 2. For a stream ordered 2, 2, 1, this
                        // loop reads both ranks and leaves field 1 to the outer loop.
                        num2 = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<proto.pb_guild_list_one> list2 = list;
                            // StartSubItem reads the length prefix and limits the reader to it, so
                            // the nested Read stops at this element's end. EndSubItem must follow
                            // to restore the enclosing limit before the next header is read.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read create a new element for every
                            // entry instead of merging into an earlier one.
                            proto.pb_guild_list_one item = Read((proto.pb_guild_list_one)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list2.Add(item);
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                    }
            }
            // Only field numbers without a case above reach this point. Such a field is stored in
            // obj's extension data rather than dropped, which lets Write emit it again later.
            if (obj == null)
            {
                obj = new proto.guild_ranklist_reply();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        // A message with no fields at all still returns a default instance, never null.
        if (obj == null)
        {
            obj = new proto.guild_ranklist_reply();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes id as varint field 1 and num as varint field 2, both even when zero. An item with id
    /// 10 and num 3 encodes as 0x08 0x0A 0x10 0x03, since the field 2 header is (2 &lt;&lt; 3) | 0
    /// = 0x10.
    /// </summary>
    private static void Write(proto.pb_goods_use_one obj, ProtoBuf.ProtoWriter dest)
    {
        // As in the other Write overloads, a derived instance is rejected here before any bytes
        // are written for it.
        if (((object)obj).GetType() != typeof(proto.pb_goods_use_one)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_goods_use_one), ((object)obj).GetType());
        int id = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        int num = obj.num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // Extension data follows the two known fields, so unknown fields keep their values but not
        // their original position.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads fields 1 and 2 into id and num. goods_use_request calls it once per use_list entry,
    /// always with a null obj.
    /// </summary>
    private static proto.pb_goods_use_one Read(proto.pb_goods_use_one obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new proto.pb_goods_use_one();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        proto.pb_goods_use_one pb_goods_use_one = obj;
                        // Reads the value as a varint-encoded int. A later field 1 in the same
                        // sub-item replaces this one.
                        num2 = source.ReadInt32();
                        pb_goods_use_one.id = num2;
                        continue;
                    }

                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new proto.pb_goods_use_one();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        proto.pb_goods_use_one pb_goods_use_two = obj;
                        num2 = source.ReadInt32();
                        pb_goods_use_two.num = num2;
                        continue;
                    }
            }
            // Any field number other than 1 or 2, for example 3, lands here and is kept in
            // extension data.
            if (obj == null)
            {
                obj = new proto.pb_goods_use_one();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        // A zero-length sub-item never enters the loop, so it yields an element with id and num
        // left at their defaults.
        if (obj == null)
        {
            obj = new proto.pb_goods_use_one();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes seven int fields, numbered 1 to 7 in the order shown, each as a varint even when
    /// zero. A default pb_shop_goods with no extension data therefore takes fourteen bytes: a
    /// one-byte header (0x08 through 0x38) and a single zero byte per field.
    /// </summary>
    private static void Write(proto.pb_shop_goods obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(proto.pb_shop_goods)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_shop_goods), ((object)obj).GetType());
        int shop_goods_id = obj.shop_goods_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Every header in this method uses WireType.Variant, which the Read below matches with
        // ReadInt32.
        ProtoBuf.ProtoWriter.WriteInt32(shop_goods_id, dest);
        int goods_tid = obj.goods_tid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(goods_tid, dest);
        int goods_color = obj.goods_color;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(goods_color, dest);
        int num = obj.num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int price_type = obj.price_type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(price_type, dest);
        int price = obj.price;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(price, dest);
        int cut_off = obj.cut_off;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(cut_off, dest);
        // Unknown fields go last, after field 7.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads field numbers 1 to 7 back into the same properties the Write above emits.
    /// pb_goods_shop_info's Read calls it for each shop_goods entry with a null obj, so every entry
    /// starts from defaults.
    /// </summary>
    private static proto.pb_shop_goods Read(proto.pb_shop_goods obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            // Each case creates obj if needed, reads one varint and stores it. Field order in the
            // stream does not matter, and a missing field keeps its default.
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new proto.pb_shop_goods();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        proto.pb_shop_goods pb_shop_goods = obj;
                        num2 = source.ReadInt32();
                        pb_shop_goods.shop_goods_id = num2;
                        continue;
                    }

                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new proto.pb_shop_goods();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        proto.pb_shop_goods pb_shop_goods2 = obj;
                        num2 = source.ReadInt32();
                        pb_shop_goods2.goods_tid = num2;
                        continue;
                    }

                case 3:
                    {
                        if (obj == null)
                        {
                            obj = new proto.pb_shop_goods();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        proto.pb_shop_goods pb_shop_goods3 = obj;
                        num2 = source.ReadInt32();
                        pb_shop_goods3.goods_color = num2;
                        continue;
                    }

                case 4:
                    {
                        if (obj == null)
                        {
                            obj = new proto.pb_shop_goods();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        proto.pb_shop_goods pb_shop_goods4 = obj;
                        num2 = source.ReadInt32();
                        pb_shop_goods4.num = num2;
                        continue;
                    }

                case 5:
                    {
                        if (obj == null)
                        {
                            obj = new proto.pb_shop_goods();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        proto.pb_shop_goods pb_shop_goods5 = obj;
                        num2 = source.ReadInt32();
                        pb_shop_goods5.price_type = num2;
                        continue;
                    }

                case 6:
                    {
                        if (obj == null)
                        {
                            obj = new proto.pb_shop_goods();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        proto.pb_shop_goods pb_shop_goods6 = obj;
                        num2 = source.ReadInt32();
                        pb_shop_goods6.price = num2;
                        continue;
                    }

                case 7:
                    {
                        if (obj == null)
                        {
                            obj = new proto.pb_shop_goods();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        proto.pb_shop_goods pb_shop_goods7 = obj;
                        num2 = source.ReadInt32();
                        // Field 7 is the highest number handled. Higher or unlisted numbers fall
                        // through to the extension-data path below.
                        pb_shop_goods7.cut_off = num2;
                        continue;
                    }
            }
            if (obj == null)
            {
                obj = new proto.pb_shop_goods();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            // Stores the unrecognised field on obj so that a later Write of this object reproduces
            // it.
            source.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        if (obj == null)
        {
            // This is reached for an empty sub-item, which leaves all seven properties at their
            // defaults.
            obj = new proto.pb_shop_goods();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes shop_id, refresh_times and luck as varint fields 1 to 3. Each shop_goods entry then
    /// follows as a length-delimited field 4, encoded by the pb_shop_goods Write above.
    /// </summary>
    private static void Write(proto.pb_goods_shop_info obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(proto.pb_goods_shop_info)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_goods_shop_info), ((object)obj).GetType());
        int shop_id = obj.shop_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(shop_id, dest);
        int refresh_times = obj.refresh_times;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(refresh_times, dest);
        int luck = obj.luck;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(luck, dest);
        System.Collections.Generic.List<proto.pb_shop_goods> shop_goods = obj.shop_goods;
        // A null or empty shop_goods writes no field 4 at all, so the reader cannot tell the two
        // cases apart.
        if (shop_goods != null)
        {
            System.Collections.Generic.List<proto.pb_shop_goods> obj2 = shop_goods;
            System.Collections.Generic.List<proto.pb_shop_goods>.Enumerator enumerator = obj2.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    proto.pb_shop_goods current = enumerator.Current;
                    // Header (4 << 3) | 2 = 0x22 is written once per entry.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    // For a default entry with no extension data, the output is 0x22, then a
                    // length covering its fourteen bytes, then those bytes. EndSubItem below
                    // settles the length once they are written.
                    ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(value, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads fields 1 to 3 into the scalar properties and collects runs of field 4 as shop_goods
    /// entries. Each entry is decoded by the pb_shop_goods Read inside its own length-limited
    /// sub-item.
    /// </summary>
    private static proto.pb_goods_shop_info Read(proto.pb_goods_shop_info obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new proto.pb_goods_shop_info();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        proto.pb_goods_shop_info pb_goods_shop_info = obj;
                        num2 = source.ReadInt32();
                        pb_goods_shop_info.shop_id = num2;
                        continue;
                    }

                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new proto.pb_goods_shop_info();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        proto.pb_goods_shop_info pb_goods_shop_info2 = obj;
                        num2 = source.ReadInt32();
                        pb_goods_shop_info2.refresh_times = num2;
                        continue;
                    }

                case 3:
                    {
                        if (obj == null)
                        {
                            obj = new proto.pb_goods_shop_info();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        proto.pb_goods_shop_info pb_goods_shop_info3 = obj;
                        num2 = source.ReadInt32();
                        pb_goods_shop_info3.luck = num2;
                        continue;
                    }

                case 4:
                    {
                        if (obj == null)
                        {
                            obj = new proto.pb_goods_shop_info();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Starts from the list currently held by shop_goods, or a new empty list
                        // when none is set. Entries decoded in the loop are appended to this local
                        // list.
                        System.Collections.Generic.List<proto.pb_shop_goods> list = ((proto.pb_goods_shop_info)obj).shop_goods;
                        if (list == null)
                        {
                            list = new System.Collections.Generic.List<proto.pb_shop_goods>();
                        }
                        // Entries split by another field are read as separate runs. For a stream
                        // ordered 4, 4, 2, 4, this loop reads the first two entries, the outer
                        // loop handles field 2, and this case runs again for the last entry.
                        num2 = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<proto.pb_shop_goods> list2 = list;
                            // The sub-item limit keeps the nested Read from running into the next
                            // field 4 header, which belongs to this outer loop.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            proto.pb_shop_goods item = Read((proto.pb_shop_goods)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list2.Add(item);
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                    }
            }
            if (obj == null)
            {
                obj = new proto.pb_goods_shop_info();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            // Unknown fields, including ones that only appear between entries of field 4, are kept
            // on obj.
            source.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        if (obj == null)
        {
            obj = new proto.pb_goods_shop_info();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes location as varint field 1, then any retained unknown fields. A location of 0 still
    /// produces the bytes 0x08 0x00.
    /// </summary>
    private static void Write(proto.get_goods_list_request obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(proto.get_goods_list_request)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.get_goods_list_request), ((object)obj).GetType());
        int location = obj.location;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(location, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Only field 1 has a meaning here, so an if/else replaces the switch. Every other field number
    /// goes to extension data.
    /// </summary>
    private static proto.get_goods_list_request Read(proto.get_goods_list_request obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    obj = new proto.get_goods_list_request();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                proto.get_goods_list_request get_goods_list_request = obj;
                int num2 = source.ReadInt32();
                // A repeated field 1 overwrites the earlier value, so the last location read wins.
                get_goods_list_request.location = num2;
            }
            else
            {
                if (obj == null)
                {
                    obj = new proto.get_goods_list_request();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }
        // An empty request decodes to a default instance.
        if (obj == null)
        {
            obj = new proto.get_goods_list_request();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes result, location and cell_num as varint fields 1 to 3. Each goods_list entry then
    /// follows as a length-delimited field 4, written by the com_pb_goods_info overload of Write.
    /// </summary>
    private static void Write(proto.get_goods_list_reply obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(proto.get_goods_list_reply)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.get_goods_list_reply), ((object)obj).GetType());
        int result = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(result, dest);
        int location = obj.location;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(location, dest);
        int cell_num = obj.cell_num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(cell_num, dest);
        System.Collections.Generic.List<proto.com_pb_goods_info> goods_list = obj.goods_list;
        // Field 4 is skipped entirely when goods_list is null, and also when it is empty.
        if (goods_list != null)
        {
            System.Collections.Generic.List<proto.com_pb_goods_info> obj2 = goods_list;
            System.Collections.Generic.List<proto.com_pb_goods_info>.Enumerator enumerator = obj2.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    proto.com_pb_goods_info current = enumerator.Current;
                    // Every entry carries its own 0x22 header, so entries can be decoded one at a
                    // time.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(value, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads result, location and cell_num from fields 1 to 3, and runs of field 4 as
    /// com_pb_goods_info entries. Unknown fields are kept as extension data.
    /// </summary>
    private static proto.get_goods_list_reply Read(proto.get_goods_list_reply obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new proto.get_goods_list_reply();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        proto.get_goods_list_reply get_goods_list_reply = obj;
                        num2 = source.ReadInt32();
                        get_goods_list_reply.result = num2;
                        continue;
                    }

                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new proto.get_goods_list_reply();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        proto.get_goods_list_reply get_goods_list_reply2 = obj;
                        num2 = source.ReadInt32();
                        get_goods_list_reply2.location = num2;
                        continue;
                    }

                case 3:
                    {
                        if (obj == null)
                        {
                            obj = new proto.get_goods_list_reply();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        proto.get_goods_list_reply get_goods_list_reply3 = obj;
                        num2 = source.ReadInt32();
                        get_goods_list_reply3.cell_num = num2;
                        continue;
                    }

                case 4:
                    {
                        if (obj == null)
                        {
                            obj = new proto.get_goods_list_reply();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Starts from the list currently held by goods_list, or a new empty list
                        // when none is set. Decoded entries are appended to this local list.
                        System.Collections.Generic.List<proto.com_pb_goods_info> list = ((proto.get_goods_list_reply)obj).goods_list;
                        if (list == null)
                        {
                            list = new System.Collections.Generic.List<proto.com_pb_goods_info>();
                        }
                        // Reads consecutive field 4 entries in one pass. The first header that is
                        // not 4 is left for the outer loop to read.
                        num2 = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<proto.com_pb_goods_info> list2 = list;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // A null obj gives each entry a separate new com_pb_goods_info.
                            proto.com_pb_goods_info item = Read((proto.com_pb_goods_info)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list2.Add(item);
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                    }
            }
            if (obj == null)
            {
                obj = new proto.get_goods_list_reply();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        if (obj == null)
        {
            obj = new proto.get_goods_list_reply();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// goods_use_request has no scalar fields, only use_list. Each pb_goods_use_one entry is
    /// written as length-delimited field 1, header (1 &lt;&lt; 3) | 2 = 0x0A. With a null or empty
    /// list and no extension data, the message body is zero bytes long.
    /// </summary>
    private static void Write(proto.goods_use_request obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(proto.goods_use_request)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.goods_use_request), ((object)obj).GetType());
        System.Collections.Generic.List<proto.pb_goods_use_one> use_list = obj.use_list;
        if (use_list != null)
        {
            System.Collections.Generic.List<proto.pb_goods_use_one> obj2 = use_list;
            System.Collections.Generic.List<proto.pb_goods_use_one>.Enumerator enumerator = obj2.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    proto.pb_goods_use_one current = enumerator.Current;
                    // One use item with id 10 and num 3 encodes as 0x0A, a length of 4, then 0x08
                    // 0x0A 0x10 0x03.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(value, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Field 1 is read as runs of pb_goods_use_one entries, and every other field number goes to
    /// extension data. An empty body returns a request created by the final block.
    /// </summary>
    private static proto.goods_use_request Read(proto.goods_use_request obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    obj = new proto.goods_use_request();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                System.Collections.Generic.List<proto.pb_goods_use_one> list = ((proto.goods_use_request)obj).use_list;
                if (list == null)
                {
                    list = new System.Collections.Generic.List<proto.pb_goods_use_one>();
                }
                // Repeated field 1 entries that arrive back to back are all read in this one
                // iteration of the outer while.
                int num2 = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<proto.pb_goods_use_one> list2 = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The element is read with a null obj, so the pb_goods_use_one Read above
                    // starts every entry from defaults.
                    proto.pb_goods_use_one item = Read((proto.pb_goods_use_one)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    list2.Add(item);
                }
                while (source.TryReadFieldHeader(num2));
            }
            else
            {
                if (obj == null)
                {
                    obj = new proto.goods_use_request();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }
        if (obj == null)
        {
            obj = new proto.goods_use_request();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes result alone as varint field 1, followed by any retained unknown fields.
    /// </summary>
    private static void Write(proto.goods_use_reply obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(proto.goods_use_reply)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.goods_use_reply), ((object)obj).GetType());
        int result = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(result, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Decodes field 1 into result. Anything else goes to extension data, and the last field 1 seen
    /// wins.
    /// </summary>
    private static proto.goods_use_reply Read(proto.goods_use_reply obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    obj = new proto.goods_use_reply();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                proto.goods_use_reply goods_use_reply = obj;
                int num2 = source.ReadInt32();
                goods_use_reply.result = num2;
            }
            else
            {
                if (obj == null)
                {
                    obj = new proto.goods_use_reply();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }
        // With no fields present, the returned reply keeps result at its default.
        if (obj == null)
        {
            obj = new proto.goods_use_reply();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes id as varint field 1. A zero id is still written out.
    /// </summary>
    private static void Write(proto.goods_strengthen_request obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(proto.goods_strengthen_request)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.goods_strengthen_request), ((object)obj).GetType());
        int id = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads field 1 into id. Other field numbers are kept as extension data rather than skipped.
    /// </summary>
    private static proto.goods_strengthen_request Read(proto.goods_strengthen_request obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                {
                    obj = new proto.goods_strengthen_request();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                proto.goods_strengthen_request goods_strengthen_request = obj;
                int num2 = source.ReadInt32();
                goods_strengthen_request.id = num2;
            }
            else
            {
                if (obj == null)
                {
                    obj = new proto.goods_strengthen_request();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData((ProtoBuf.IExtensible)obj);
            }
        }
        if (obj == null)
        {
            obj = new proto.goods_strengthen_request();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes result as varint field 1. Each new_info entry then follows as length-delimited field
    /// 2, header 0x12, through the com_pb_goods_info Write.
    /// </summary>
    private static void Write(proto.goods_strengthen_reply obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(proto.goods_strengthen_reply)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.goods_strengthen_reply), ((object)obj).GetType());
        int result = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(result, dest);
        System.Collections.Generic.List<proto.com_pb_goods_info> new_info = obj.new_info;
        // A null new_info writes no field 2. The reader then finds only field 1 and any extension
        // data.
        if (new_info != null)
        {
            System.Collections.Generic.List<proto.com_pb_goods_info> obj2 = new_info;
            System.Collections.Generic.List<proto.com_pb_goods_info>.Enumerator enumerator = obj2.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    proto.com_pb_goods_info current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(value, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads result from field 1 and runs of field 2 as com_pb_goods_info entries, each in its own
    /// sub-item. Unknown fields are kept as extension data.
    /// </summary>
    private static proto.goods_strengthen_reply Read(proto.goods_strengthen_reply obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new proto.goods_strengthen_reply();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        proto.goods_strengthen_reply goods_strengthen_reply = obj;
                        num2 = source.ReadInt32();
                        goods_strengthen_reply.result = num2;
                        continue;
                    }

                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new proto.goods_strengthen_reply();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Starts from the list currently held by new_info, or a new empty list
                        // when none is set. Entries from the run below are appended to this local
                        // list.
                        System.Collections.Generic.List<proto.com_pb_goods_info> list = ((proto.goods_strengthen_reply)obj).new_info;
                        if (list == null)
                        {
                            list = new System.Collections.Generic.List<proto.com_pb_goods_info>();
                        }
                        // The run continues only while the next header is field 2. A field 1
                        // placed between entries splits the list into two runs.
                        num2 = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<proto.com_pb_goods_info> list2 = list;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            proto.com_pb_goods_info item = Read((proto.com_pb_goods_info)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list2.Add(item);
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                    }
            }
            if (obj == null)
            {
                obj = new proto.goods_strengthen_reply();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            source.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        if (obj == null)
        {
            obj = new proto.goods_strengthen_reply();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes action, id and fellow_id as varint fields 1 to 3, in that order and each even when
    /// zero, followed by any retained unknown fields. A default request with no extension data
    /// encodes as 0x08 0x00 0x10 0x00 0x18 0x00.
    /// </summary>
    private static void Write(proto.goods_equip_request obj, ProtoBuf.ProtoWriter dest)
    {
        // A derived instance is rejected before any of its fields are written.
        if (((object)obj).GetType() != typeof(proto.goods_equip_request)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.goods_equip_request), ((object)obj).GetType());
        int action = obj.action;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(action, dest);
        int id = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        int fellow_id = obj.fellow_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(fellow_id, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
}
