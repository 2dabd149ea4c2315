public sealed partial class ProtoModelSerializerCreator : ProtoBuf.Meta.TypeModel
{
    private static void Write(proto.group_battle_info_reply a, ProtoBuf.ProtoWriter b)
    {
        // Only an instance of exactly this type is serialized; a subclass takes the else branch to
        // ThrowUnexpectedSubtype, because this method knows only this type's fields and would
        // silently drop any fields a subclass adds.
        if (object.ReferenceEquals(a.GetType(), typeof(proto.group_battle_info_reply)))
        {
            System.Collections.Generic.List<proto.pb_group_battle_info> list;
            // Fields 1 and 2 are written with no default check, so a zero still costs two bytes
            // (08 00). For example, result 5 and role_state 2 with no info list produce 08 05 10
            // 02. A negative value takes ten varint bytes because Int32 varints are sign-extended
            // to 64 bits.
            int num2 = a.result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num2, b);
            int num3 = a.role_state;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num3, b);
            // A null list and an empty list both emit nothing for field 3, so a reader cannot tell
            // the two apart.
            if ((list = a.info) != null)
            {
                using (System.Collections.Generic.List<proto.pb_group_battle_info>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        proto.pb_group_battle_info info = enumerator.Current;
                        // Each element gets its own header, tag byte 0x1A (field 3 shifted left by
                        // 3, wire type 2). Repeated messages are never packed, so elements may be
                        // separated by other fields on the wire.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                        // StartSubItem and EndSubItem bracket the nested message so its bytes
                        // carry the length prefix that wire type String requires. Each token must
                        // be closed before the next element starts.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(info, b);
                        // The overload is chosen at compile time by the element's static type, so
                        // each element is written with the nested message's own field layout.
                        Write(info, b);
                        ProtoBuf.ProtoWriter.EndSubItem(token, b);
                    }
                }
            }
            // Unknown fields that an earlier Read stored on the object are written after the known
            // ones. This lets a message keep fields this code does not map when it is read and
            // then written again.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        else
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.group_battle_info_reply), a.GetType());
        }
    }

    /// <summary>
    /// Loops until ReadFieldHeader returns 0, which happens at the end of the stream or of the
    /// enclosing sub-item. A non-null a is merged into in place; a null a becomes a new instance on
    /// the first field, or after the loop if there are no fields.
    /// </summary>
    private static proto.group_battle_info_reply Read(proto.group_battle_info_reply a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            int num2;
            if (num == 1)
            {
                // The instance is created lazily inside each branch. NoteObject registers it with
                // the reader before any of its fields are set.
                if (a == null)
                {
                    proto.group_battle_info_reply reply;
                    ProtoBuf.ProtoReader.NoteObject(reply = new proto.group_battle_info_reply(), b);
                    a = reply;
                }
                // If field 1 appears twice, the later value overwrites the earlier one, so the
                // last value wins.
                a.result = num2 = b.ReadInt32();
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    proto.group_battle_info_reply reply2;
                    ProtoBuf.ProtoReader.NoteObject(reply2 = new proto.group_battle_info_reply(), b);
                    a = reply2;
                }
                a.role_state = num2 = b.ReadInt32();
            }
            else if (num != 3)
            {
                if (a == null)
                {
                    proto.group_battle_info_reply reply5;
                    ProtoBuf.ProtoReader.NoteObject(reply5 = new proto.group_battle_info_reply(), b);
                    a = reply5;
                }
                // The current unknown field is copied into a's extension storage rather than
                // skipped, which is what the matching Write replays through AppendExtensionData.
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    proto.group_battle_info_reply reply3;
                    ProtoBuf.ProtoReader.NoteObject(reply3 = new proto.group_battle_info_reply(), b);
                    a = reply3;
                }
                // When a.info already holds a list, the decoded elements are appended after its
                // entries, so merging into an existing reply extends the list instead of replacing
                // it.
                System.Collections.Generic.List<proto.pb_group_battle_info> list = a.info ?? new System.Collections.Generic.List<proto.pb_group_battle_info>();
                // The field number is captured so that TryReadFieldHeader can compare it against
                // the next header.
                int fieldNumber = b.FieldNumber;
                // The header of the first element was already consumed by the outer loop, hence
                // do-while. TryReadFieldHeader consumes the next header only when it carries the
                // same field number and otherwise leaves it for the outer loop. For the sequence
                // 3, 3, 1, two items are read here, then the outer loop handles field 1.
                do
                {
                    // Starting from null makes the nested Read create and register a fresh element
                    // each time instead of merging into an earlier one.
                    proto.pb_group_battle_info item = null;
                    // Limits the nested Read to this element's length-prefixed bytes, so the
                    // nested ReadFieldHeader returns 0 at the element's end and not at the end of
                    // the whole reply.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                    item = Read(item, b);
                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                    list.Add(item);
                }
                while (b.TryReadFieldHeader(fieldNumber));
            }
        }
        // Input with no fields at all still yields a new, registered instance, so this method
        // never returns null.
        if (a == null)
        {
            proto.group_battle_info_reply reply4;
            ProtoBuf.ProtoReader.NoteObject(reply4 = new proto.group_battle_info_reply(), b);
            a = reply4;
        }
        return a;
    }

    /// <summary>
    /// The request has no mapped fields, so only stored extension data is written. An instance with
    /// none serializes to zero bytes.
    /// </summary>
    private static void Write(proto.join_group_battle_request a, ProtoBuf.ProtoWriter b)
    {
        if (!object.ReferenceEquals(a.GetType(), typeof(proto.join_group_battle_request)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.join_group_battle_request), a.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Every incoming field is unknown to this type and is kept as extension data, so any fields
    /// present survive a read and write cycle unchanged.
    /// </summary>
    private static proto.join_group_battle_request Read(proto.join_group_battle_request a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (a == null)
            {
                proto.join_group_battle_request request;
                ProtoBuf.ProtoReader.NoteObject(request = new proto.join_group_battle_request(), b);
                a = request;
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            proto.join_group_battle_request request2;
            ProtoBuf.ProtoReader.NoteObject(request2 = new proto.join_group_battle_request(), b);
            a = request2;
        }
        return a;
    }

    /// <summary>
    /// Uses the same layout as fields 1 and 2 of group_battle_info_reply: two always-written
    /// varints, result and role_state, then extension data.
    /// </summary>
    private static void Write(proto.join_group_battle_reply a, ProtoBuf.ProtoWriter b)
    {
        if (!object.ReferenceEquals(a.GetType(), typeof(proto.join_group_battle_reply)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.join_group_battle_reply), a.GetType());
        }
        int num = a.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        int num2 = a.role_state;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num2, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    private static proto.join_group_battle_reply Read(proto.join_group_battle_reply a, ProtoBuf.ProtoReader b)
    {
        int num;
        // One local is reused by every creation site. Only one site can run, because a is non-null
        // after the first assignment.
        proto.join_group_battle_reply reply;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            int num2;
            if (num == 1)
            {
                if (a == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(reply = new proto.join_group_battle_reply(), b);
                    a = reply;
                }
                // Last value wins if field 1 repeats. The instance is created before reading so
                // the value has an object to land in.
                a.result = num2 = b.ReadInt32();
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(reply = new proto.join_group_battle_reply(), b);
                    a = reply;
                }
                a.role_state = num2 = b.ReadInt32();
            }
            else
            {
                if (a == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(reply = new proto.join_group_battle_reply(), b);
                    a = reply;
                }
                // Fields other than 1 and 2 are stored as extension data, not discarded.
                b.AppendExtensionData(a);
            }
        }
        // With an empty payload, the reply comes back with result and role_state left at whatever
        // the constructor sets.
        if (a == null)
        {
            ProtoBuf.ProtoReader.NoteObject(reply = new proto.join_group_battle_reply(), b);
            a = reply;
        }
        return a;
    }

    /// <summary>
    /// Carries no mapped fields; the written bytes are exactly the stored extension data.
    /// </summary>
    private static void Write(proto.cancel_group_battle_request a, ProtoBuf.ProtoWriter b)
    {
        if (!object.ReferenceEquals(a.GetType(), typeof(proto.cancel_group_battle_request)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.cancel_group_battle_request), a.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Any fields present are unknown here and go to extension data. An empty payload yields a new
    /// default instance.
    /// </summary>
    private static proto.cancel_group_battle_request Read(proto.cancel_group_battle_request a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (a == null)
            {
                proto.cancel_group_battle_request request;
                ProtoBuf.ProtoReader.NoteObject(request = new proto.cancel_group_battle_request(), b);
                a = request;
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            proto.cancel_group_battle_request request2;
            ProtoBuf.ProtoReader.NoteObject(request2 = new proto.cancel_group_battle_request(), b);
            a = request2;
        }
        return a;
    }

    /// <summary>
    /// Always writes result as field 1 and role_state as field 2, so these two fields need at least
    /// four bytes whenever both values are in the range 0 to 127.
    /// </summary>
    private static void Write(proto.cancel_group_battle_reply a, ProtoBuf.ProtoWriter b)
    {
        if (!object.ReferenceEquals(a.GetType(), typeof(proto.cancel_group_battle_reply)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.cancel_group_battle_reply), a.GetType());
        }
        int num = a.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        int num2 = a.role_state;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num2, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Fields 1 and 2 are assigned directly, and any other number is kept as extension data. When a
    /// is non-null, fields the payload lacks keep their previous values.
    /// </summary>
    private static proto.cancel_group_battle_reply Read(proto.cancel_group_battle_reply a, ProtoBuf.ProtoReader b)
    {
        int num;
        proto.cancel_group_battle_reply reply;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            int num2;
            if (num == 1)
            {
                if (a == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(reply = new proto.cancel_group_battle_reply(), b);
                    a = reply;
                }
                a.result = num2 = b.ReadInt32();
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(reply = new proto.cancel_group_battle_reply(), b);
                    a = reply;
                }
                a.role_state = num2 = b.ReadInt32();
            }
            else
            {
                if (a == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(reply = new proto.cancel_group_battle_reply(), b);
                    a = reply;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            ProtoBuf.ProtoReader.NoteObject(reply = new proto.cancel_group_battle_reply(), b);
            a = reply;
        }
        return a;
    }

    /// <summary>
    /// Only extension data is written, because the type maps no fields of its own.
    /// </summary>
    private static void Write(proto.gb_build_team_request a, ProtoBuf.ProtoWriter b)
    {
        if (!object.ReferenceEquals(a.GetType(), typeof(proto.gb_build_team_request)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.gb_build_team_request), a.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads every field as extension data and creates the instance at most once.
    /// </summary>
    private static proto.gb_build_team_request Read(proto.gb_build_team_request a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (a == null)
            {
                proto.gb_build_team_request request;
                ProtoBuf.ProtoReader.NoteObject(request = new proto.gb_build_team_request(), b);
                a = request;
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            proto.gb_build_team_request request2;
            ProtoBuf.ProtoReader.NoteObject(request2 = new proto.gb_build_team_request(), b);
            a = request2;
        }
        return a;
    }

    /// <summary>
    /// result and role_state are written unconditionally, even when zero, so a reader always
    /// receives both.
    /// </summary>
    private static void Write(proto.gb_build_team_reply a, ProtoBuf.ProtoWriter b)
    {
        if (!object.ReferenceEquals(a.GetType(), typeof(proto.gb_build_team_reply)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.gb_build_team_reply), a.GetType());
        }
        int num = a.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        int num2 = a.role_state;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num2, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// On merge into an existing instance, only the fields present in the payload are overwritten.
    /// </summary>
    private static proto.gb_build_team_reply Read(proto.gb_build_team_reply a, ProtoBuf.ProtoReader b)
    {
        int num;
        proto.gb_build_team_reply reply;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            int num2;
            if (num == 1)
            {
                if (a == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(reply = new proto.gb_build_team_reply(), b);
                    a = reply;
                }
                a.result = num2 = b.ReadInt32();
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(reply = new proto.gb_build_team_reply(), b);
                    a = reply;
                }
                a.role_state = num2 = b.ReadInt32();
            }
            else
            {
                if (a == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(reply = new proto.gb_build_team_reply(), b);
                    a = reply;
                }
                b.AppendExtensionData(a);
            }
        }
        if (a == null)
        {
            ProtoBuf.ProtoReader.NoteObject(reply = new proto.gb_build_team_reply(), b);
            a = reply;
        }
        return a;
    }

    /// <summary>
    /// Writes field numbers 1, 2, 3, 5, 6 and 7. Field 4 is not used, so the number gap is part of
    /// the wire contract.
    /// </summary>
    private static void Write(proto.pb_gb_team_member_info a, ProtoBuf.ProtoWriter b)
    {
        if (object.ReferenceEquals(a.GetType(), typeof(proto.pb_gb_team_member_info)))
        {
            System.Collections.Generic.List<int> list;
            int num2 = a.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num2, b);
            string name = a.name;
            // A null name is omitted entirely, so on read an existing name is left untouched
            // rather than cleared.
            if (name != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(name, b);
            }
            // sex is written as field 3 and career jumps straight to field 5, so the two writes
            // are not in consecutive numbers.
            int num3 = a.sex;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num3, b);
            int num4 = a.career;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num4, b);
            int num5 = a.fight_force;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num5, b);
            // skill_ids are written unpacked, with a header 0x38 per element. The list [3, 270]
            // becomes 38 03 38 8E 02, since 270 encodes as the varint 8E 02.
            if ((list = a.skill_ids) != null)
            {
                using (System.Collections.Generic.List<int>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        int num6 = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
                        ProtoBuf.ProtoWriter.WriteInt32(num6, b);
                    }
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        else
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_gb_team_member_info), a.GetType());
        }
    }

    /// <summary>
    /// Decodes fields 1 to 7 except 4. Field 7 is accepted both packed and unpacked, so it reads
    /// this type's own Write output as well as packed senders.
    /// </summary>
    private static proto.pb_gb_team_member_info Read(proto.pb_gb_team_member_info a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            int num3;
            if (num == 1)
            {
                if (a == null)
                {
                    proto.pb_gb_team_member_info info;
                    ProtoBuf.ProtoReader.NoteObject(info = new proto.pb_gb_team_member_info(), b);
                    a = info;
                }
                a.id = num3 = b.ReadInt32();
            }
            else if (num != 2)
            {
                if (num == 3)
                {
                    if (a == null)
                    {
                        proto.pb_gb_team_member_info info2;
                        ProtoBuf.ProtoReader.NoteObject(info2 = new proto.pb_gb_team_member_info(), b);
                        a = info2;
                    }
                    a.sex = num3 = b.ReadInt32();
                }
                else if (num == 5)
                {
                    if (a == null)
                    {
                        proto.pb_gb_team_member_info info3;
                        ProtoBuf.ProtoReader.NoteObject(info3 = new proto.pb_gb_team_member_info(), b);
                        a = info3;
                    }
                    a.career = num3 = b.ReadInt32();
                }
                else if (num == 6)
                {
                    if (a == null)
                    {
                        proto.pb_gb_team_member_info info4;
                        ProtoBuf.ProtoReader.NoteObject(info4 = new proto.pb_gb_team_member_info(), b);
                        a = info4;
                    }
                    a.fight_force = num3 = b.ReadInt32();
                }
                else if (num != 7)
                {
                    if (a == null)
                    {
                        proto.pb_gb_team_member_info info6;
                        ProtoBuf.ProtoReader.NoteObject(info6 = new proto.pb_gb_team_member_info(), b);
                        a = info6;
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        proto.pb_gb_team_member_info info7;
                        ProtoBuf.ProtoReader.NoteObject(info7 = new proto.pb_gb_team_member_info(), b);
                        a = info7;
                    }
                    // When skill_ids already holds a list, decoded ids are appended after its
                    // entries and do not replace them.
                    System.Collections.Generic.List<int> list = a.skill_ids ?? new System.Collections.Generic.List<int>();
                    // Wire type String on field 7 means a packed block. For example, 3A 03 03 8E
                    // 02 is a three-byte block that yields 3, then 270.
                    if (b.WireType == ProtoBuf.WireType.String)
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        // HasSubValue keeps reading varints until the packed block's length is
                        // used up, so an empty block adds nothing.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
                        {
                            list.Add(b.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                    }
                    else
                    {
                        // Unpacked elements each carry their own header. The loop keeps reading
                        // while the next header is also field 7.
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            list.Add(b.ReadInt32());
                        }
                        while (b.TryReadFieldHeader(fieldNumber));
                    }
                }
            }
            else
            {
                if (a == null)
                {
                    proto.pb_gb_team_member_info info5;
                    ProtoBuf.ProtoReader.NoteObject(info5 = new proto.pb_gb_team_member_info(), b);
                    a = info5;
                }
                string str = b.ReadString();
                // Only a non-null string is assigned, so an existing name survives if ReadString
                // yields null.
                if (str != null)
                {
                    a.name = str;
                }
            }
        }
        // A payload with no fields still yields a registered default member, never null.
        if (a == null)
        {
            proto.pb_gb_team_member_info info8;
            ProtoBuf.ProtoReader.NoteObject(info8 = new proto.pb_gb_team_member_info(), b);
            a = info8;
        }
        return a;
    }

    /// <summary>
    /// Maps no fields, so the output is only the stored extension data.
    /// </summary>
    private static void Write(proto.gb_team_members_request a, ProtoBuf.ProtoWriter b)
    {
        if (!object.ReferenceEquals(a.GetType(), typeof(proto.gb_team_members_request)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.gb_team_members_request), a.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// All fields present become extension data. The instance is created once, on the first field
    /// or at the end.
    /// </summary>
    private static proto.gb_team_members_request Read(proto.gb_team_members_request a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (a == null)
            {
                proto.gb_team_members_request request;
                ProtoBuf.ProtoReader.NoteObject(request = new proto.gb_team_members_request(), b);
                a = request;
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            proto.gb_team_members_request request2;
            ProtoBuf.ProtoReader.NoteObject(request2 = new proto.gb_team_members_request(), b);
            a = request2;
        }
        return a;
    }

    /// <summary>
    /// Writes result and kick_num as varint fields 1 and 2, then each member as a length-prefixed
    /// nested message in field 3.
    /// </summary>
    private static void Write(proto.gb_team_members_reply a, ProtoBuf.ProtoWriter b)
    {
        if (object.ReferenceEquals(a.GetType(), typeof(proto.gb_team_members_reply)))
        {
            System.Collections.Generic.List<proto.pb_gb_team_member_info> list;
            int num2 = a.result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num2, b);
            int num3 = a.kick_num;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num3, b);
            // An empty or null members list writes no field 3 at all.
            if ((list = a.members) != null)
            {
                using (System.Collections.Generic.List<proto.pb_gb_team_member_info>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        proto.pb_gb_team_member_info info = enumerator.Current;
                        // Each member gets its own 0x1A header and length-delimited body, in list
                        // order.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(info, b);
                        // Writes the member with the pb_gb_team_member_info layout, fields 1 to 7
                        // without 4, inside the sub-item.
                        Write(info, b);
                        ProtoBuf.ProtoWriter.EndSubItem(token, b);
                    }
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        else
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.gb_team_members_reply), a.GetType());
        }
    }

    /// <summary>
    /// Fields 1 and 2 overwrite, and field 3 appends members one nested message at a time; all
    /// other fields go to extension data.
    /// </summary>
    private static proto.gb_team_members_reply Read(proto.gb_team_members_reply a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            int num2;
            if (num == 1)
            {
                if (a == null)
                {
                    proto.gb_team_members_reply reply;
                    ProtoBuf.ProtoReader.NoteObject(reply = new proto.gb_team_members_reply(), b);
                    a = reply;
                }
                a.result = num2 = b.ReadInt32();
            }
            else if (num == 2)
            {
                if (a == null)
                {
                    proto.gb_team_members_reply reply2;
                    ProtoBuf.ProtoReader.NoteObject(reply2 = new proto.gb_team_members_reply(), b);
                    a = reply2;
                }
                a.kick_num = num2 = b.ReadInt32();
            }
            else if (num != 3)
            {
                if (a == null)
                {
                    proto.gb_team_members_reply reply5;
                    ProtoBuf.ProtoReader.NoteObject(reply5 = new proto.gb_team_members_reply(), b);
                    a = reply5;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    proto.gb_team_members_reply reply3;
                    ProtoBuf.ProtoReader.NoteObject(reply3 = new proto.gb_team_members_reply(), b);
                    a = reply3;
                }
                // Decoded members are appended after any already in a.members when that list
                // exists.
                System.Collections.Generic.List<proto.pb_gb_team_member_info> list = a.members ?? new System.Collections.Generic.List<proto.pb_gb_team_member_info>();
                // Saved so the loop below continues only through consecutive field-3 headers.
                int fieldNumber = b.FieldNumber;
                do
                {
                    // A null seed makes each member a freshly created and registered object.
                    proto.pb_gb_team_member_info item = null;
                    // Confines the member's Read to its own length so that its loop ends at the
                    // member boundary.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                    item = Read(item, b);
                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                    list.Add(item);
                }
                while (b.TryReadFieldHeader(fieldNumber));
            }
        }
        if (a == null)
        {
            proto.gb_team_members_reply reply4;
            ProtoBuf.ProtoReader.NoteObject(reply4 = new proto.gb_team_members_reply(), b);
            a = reply4;
        }
        return a;
    }

    /// <summary>
    /// Writes a single varint field 1 for id. For example, id 300 becomes 08 AC 02.
    /// </summary>
    private static void Write(proto.gb_kick_member_request a, ProtoBuf.ProtoWriter b)
    {
        if (!object.ReferenceEquals(a.GetType(), typeof(proto.gb_kick_member_request)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.gb_kick_member_request), a.GetType());
        }
        int num = a.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// One local is shared by all creation points, and at most one of them runs.
    /// </summary>
    private static proto.gb_kick_member_request Read(proto.gb_kick_member_request a, ProtoBuf.ProtoReader b)
    {
        int num;
        proto.gb_kick_member_request request;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(request = new proto.gb_kick_member_request(), b);
                    a = request;
                }
                // If id repeats, the last occurrence wins.
                int num2 = b.ReadInt32();
                a.id = num2;
            }
            else
            {
                if (a == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(request = new proto.gb_kick_member_request(), b);
                    a = request;
                }
                // Any field other than 1 is preserved as extension data.
                b.AppendExtensionData(a);
            }
        }
        // An empty payload gives a new request with id left at its constructor value.
        if (a == null)
        {
            ProtoBuf.ProtoReader.NoteObject(request = new proto.gb_kick_member_request(), b);
            a = request;
        }
        return a;
    }

    /// <summary>
    /// Writes only result as field 1, unconditionally, so a zero result is still sent as 08 00.
    /// </summary>
    private static void Write(proto.gb_kick_member_reply a, ProtoBuf.ProtoWriter b)
    {
        if (!object.ReferenceEquals(a.GetType(), typeof(proto.gb_kick_member_reply)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.gb_kick_member_reply), a.GetType());
        }
        int num = a.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads field 1 into result and keeps everything else as extension data.
    /// </summary>
    private static proto.gb_kick_member_reply Read(proto.gb_kick_member_reply a, ProtoBuf.ProtoReader b)
    {
        int num;
        proto.gb_kick_member_reply reply;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(reply = new proto.gb_kick_member_reply(), b);
                    a = reply;
                }
                int num2 = b.ReadInt32();
                a.result = num2;
            }
            else
            {
                if (a == null)
                {
                    ProtoBuf.ProtoReader.NoteObject(reply = new proto.gb_kick_member_reply(), b);
                    a = reply;
                }
                b.AppendExtensionData(a);
            }
        }
        // Guarantees a non-null return even when the payload has no fields.
        if (a == null)
        {
            ProtoBuf.ProtoReader.NoteObject(reply = new proto.gb_kick_member_reply(), b);
            a = reply;
        }
        return a;
    }

    /// <summary>
    /// Writes seven varint fields, numbered 1 to 7 in declaration order, with no default skipping.
    /// When every value is in the range 0 to 127, the output is exactly 14 bytes plus extension
    /// data.
    /// </summary>
    private static void Write(proto.pb_guild_battle_crystal_info a, ProtoBuf.ProtoWriter b)
    {
        if (!object.ReferenceEquals(a.GetType(), typeof(proto.pb_guild_battle_crystal_info)))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_guild_battle_crystal_info), a.GetType());
        }
        // state goes out first as field 1 and round follows as field 2, matching the field-number
        // order.
        int state = a.state;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(state, b);
        int round = a.round;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(round, b);
        int remain_seconds = a.remain_seconds;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(remain_seconds, b);
        // is_join_battle is written as a plain Int32 varint in field 4; any integer value is sent
        // as is.
        int is_join_battle = a.is_join_battle;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(is_join_battle, b);
        // role_total_hp and role_cur_hp are independent fields 5 and 6. Nothing here checks that
        // the current value stays within the total.
        int role_total_hp = a.role_total_hp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(role_total_hp, b);
        int role_cur_hp = a.role_cur_hp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(role_cur_hp, b);
        int role_max_round = a.role_max_round;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(role_max_round, b);
        // Stored unknown fields follow field 7, so they come last in the written message.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
}
