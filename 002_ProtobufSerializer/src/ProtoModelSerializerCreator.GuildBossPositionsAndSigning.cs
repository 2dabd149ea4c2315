/*
 * Converts a set of guild messages to and from the protobuf wire format, with one Write and Read
 * overload pair per message type on a TypeModel subclass. Each Write rejects subtypes, writes its
 * int32 fields as varints in ascending field order, writes each list element as a length-delimited
 * sub-message, and ends with any stored extension data. Each Read loops over field headers until
 * the reader reports the end, creates the target object only when first needed, and stores
 * unrecognised fields as extension data. Nested messages recurse through the element type's
 * overload between StartSubItem and EndSubItem.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class ProtoModelSerializerCreator: TypeModel
{
    /// <summary>
    /// Writes field 1 (result) and then zero or more field 2 entries, one per guild_info element,
    /// so the output always holds at least the result varint.
    /// </summary>
    private static void Write(proto.join_guild_boss_battle_reply obj, ProtoBuf.ProtoWriter writer)
    {
        // Only this exact runtime type is accepted; a subclass instance goes to
        // ThrowUnexpectedSubtype instead of being written with only the base fields below.
        if (obj.GetType() != typeof(proto.join_guild_boss_battle_reply))
            ThrowUnexpectedSubtype(typeof(proto.join_guild_boss_battle_reply),
                obj.GetType());
        var t0 = obj.result;
        // There is no default-value check, so a zero result is still sent: header byte 0x08, which
        // is (1 << 3) | 0 for a varint, then 0x00. A negative int32 such as -1 is sign-extended
        // and takes ten varint bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(t0, writer);
        var t1 = obj.guild_info;
        // A null list writes nothing. An empty list also writes nothing, so a reader cannot tell
        // the two apart.
        if (t1 != null)
        {
            var list = t1;
            foreach (var item in list)
            {
                // Repeated fields are not packed: every element gets its own header, here 0x12 ((2
                // << 3) | 2). Three guild entries therefore produce three separate 0x12 headers,
                // each followed by its own length-prefixed body.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // The token from StartSubItem must go to the matching EndSubItem after the nested
                // Write. The pair brackets the element body so the writer can emit its length
                // prefix, and an unbalanced pair leaves the stream inconsistent.
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }

        }

        // Runs after the known fields, so any unknown fields kept from an earlier Read are
        // appended to the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// obj may be null or an existing instance; when it is non-null, incoming fields overwrite its
    /// members in place, giving protobuf merge behaviour instead of a fresh object.
    /// </summary>
    private static proto.join_guild_boss_battle_reply Read(proto.join_guild_boss_battle_reply obj,
        ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message, or at the end of the
        // enclosing sub-item when nested, which ends the loop. A positive value is the field
        // number, used for the switch.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
                {
                case 1:
                // Creation is deferred until a field arrives. NoteObject registers the new
                // instance with the reader before its members are filled.
                if (obj == null)
                {
                    obj = new proto.join_guild_boss_battle_reply();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                var int4 = reader.ReadInt32();
                obj.result = int4;
                break;
                case 2:
                if (obj == null)
                {
                    obj = new proto.join_guild_boss_battle_reply();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                // Starts from whatever list obj already has, so a non-null existing list is
                // extended rather than replaced.
                var guild_info7 = obj.guild_info;
                if (guild_info7 == null)
                    guild_info7 = new System.Collections.Generic.List<proto.pb_guild_info>();
                // The field number of the header just consumed is kept so the loop below can
                // recognise further headers for the same repeated field.
                var fieldNumber = reader.FieldNumber;
                // The first element is read without a check because its header has already been
                // consumed by the outer loop. TryReadFieldHeader then consumes the next header
                // only if it matches; for a stream ordered 2, 2, 1 the loop reads two elements and
                // leaves field 1 for the outer switch.
                do
                {
                    var guildInfo8 = guild_info7;
                    var subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing default gives the element reader null, so each element is a newly
                    // created instance and not a shared one.
                    var pbGuildInfo8 = Read(default(proto.pb_guild_info), reader);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    guildInfo8.Add(pbGuildInfo8);
                } while (reader.TryReadFieldHeader(fieldNumber));

                break;
                // Any field number other than 1 or 2 lands here, and its raw data is kept on obj
                // so that Write can emit it again.
                default:
                if (obj == null)
                {
                    obj = new proto.join_guild_boss_battle_reply();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                reader.AppendExtensionData(obj);
                break;
            }
        }

        // Reached when the input has no fields at all. The empty instance is still registered and
        // returned, so callers never receive null.
        if (obj == null)
        {
            obj = new proto.join_guild_boss_battle_reply();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Carries a single int32 flag as field 1. Nonzero values are written as given, not normalised
    /// to 1.
    /// </summary>
    private static void Write(proto.guild_auto_boss_set_request obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(proto.guild_auto_boss_set_request))
            ThrowUnexpectedSubtype(typeof(proto.guild_auto_boss_set_request),
                obj.GetType());
        var t0 = obj.is_auto;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // The flag is written even when it is 0, so every serialized request is at least two
        // bytes: 0x08 followed by the value.
        ProtoBuf.ProtoWriter.WriteInt32(t0, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// The while has no braces because the switch is its whole body; the logic matches the other
    /// readers.
    /// </summary>
    private static proto.guild_auto_boss_set_request Read(proto.guild_auto_boss_set_request obj,
        ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                if (obj == null)
                {
                    obj = new proto.guild_auto_boss_set_request();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                // A varint wider than 32 bits is cut to int32 by ReadInt32, so the value the peer
                // sent as -1 (ten bytes) comes back as -1.
                var int4 = reader.ReadInt32();
                obj.is_auto = int4;
                break;
                default:
                if (obj == null)
                {
                    obj = new proto.guild_auto_boss_set_request();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                reader.AppendExtensionData(obj);
                break;
            }

        if (obj == null)
        {
            obj = new proto.guild_auto_boss_set_request();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Produces the same field layout as the join reply, field 1 result and repeated field 2 guild
    /// entries, so both use the same decoding shape.
    /// </summary>
    private static void Write(proto.guild_auto_boss_set_reply obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(proto.guild_auto_boss_set_reply))
            ThrowUnexpectedSubtype(typeof(proto.guild_auto_boss_set_reply),
                obj.GetType());
        var t0 = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(t0, writer);
        // Elements are written in list order, and the reader appends them in the same order, so
        // order survives a round trip.
        var t1 = obj.guild_info;
        if (t1 != null)
        {
            var list = t1;
            foreach (var item in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }

        }

        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// A repeated field split by other fields, say 2, 1, 2, enters case 2 twice; the second visit
    /// reads obj.guild_info again before appending.
    /// </summary>
    private static proto.guild_auto_boss_set_reply Read(proto.guild_auto_boss_set_reply obj,
        ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
                {
                case 1:
                if (obj == null)
                {
                    obj = new proto.guild_auto_boss_set_reply();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                var int4 = reader.ReadInt32();
                obj.result = int4;
                break;
                case 2:
                if (obj == null)
                {
                    obj = new proto.guild_auto_boss_set_reply();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                var guild_info7 = obj.guild_info;
                if (guild_info7 == null)
                    guild_info7 = new System.Collections.Generic.List<proto.pb_guild_info>();
                var fieldNumber = reader.FieldNumber;
                do
                {
                    var guildInfo8 = guild_info7;
                    var subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Element decoding recurses through the Read for the element type while the
                    // sub-item token limits it to that element's length.
                    var pbGuildInfo8 = Read(default(proto.pb_guild_info), reader);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    guildInfo8.Add(pbGuildInfo8);
                } while (reader.TryReadFieldHeader(fieldNumber));

                break;
                default:
                if (obj == null)
                {
                    obj = new proto.guild_auto_boss_set_reply();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                reader.AppendExtensionData(obj);
                break;
            }
        }

        if (obj == null)
        {
            obj = new proto.guild_auto_boss_set_reply();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// This message has no known fields, so only extension data is written. With none stored, the
    /// output is zero bytes.
    /// </summary>
    private static void Write(proto.boss_battle_prepair_request obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(proto.boss_battle_prepair_request))
            ThrowUnexpectedSubtype(typeof(proto.boss_battle_prepair_request),
                obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// With no known fields there is no switch; every header, whatever its number, is copied into
    /// extension data.
    /// </summary>
    private static proto.boss_battle_prepair_request Read(proto.boss_battle_prepair_request obj,
        ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new proto.boss_battle_prepair_request();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }

            reader.AppendExtensionData(obj);
        }
        // An empty payload, the normal case for this request, ends up here and yields a new
        // instance.
        if (obj == null)
        {
            obj = new proto.boss_battle_prepair_request();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Layout matches the other guild replies: result varint, then one length-delimited entry per
    /// guild element.
    /// </summary>
    private static void Write(proto.boss_battle_prepair_reply obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(proto.boss_battle_prepair_reply))
            ThrowUnexpectedSubtype(typeof(proto.boss_battle_prepair_reply),
                obj.GetType());
        var t0 = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(t0, writer);
        var t1 = obj.guild_info;
        if (t1 != null)
        {
            var list = t1;
            foreach (var item in list)
            {
                // The header is written inside the loop, so a null or empty list contributes no
                // bytes and the message is just the result field plus extension data.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }

        }

        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static proto.boss_battle_prepair_reply Read(proto.boss_battle_prepair_reply obj,
        ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
                {
                case 1:
                if (obj == null)
                {
                    obj = new proto.boss_battle_prepair_reply();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                var int4 = reader.ReadInt32();
                obj.result = int4;
                break;
                case 2:
                if (obj == null)
                {
                    obj = new proto.boss_battle_prepair_reply();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                var guild_info7 = obj.guild_info;
                if (guild_info7 == null)
                    guild_info7 = new System.Collections.Generic.List<proto.pb_guild_info>();
                // Captured once per visit to case 2; TryReadFieldHeader compares each following
                // header against this number.
                var fieldNumber = reader.FieldNumber;
                do
                {
                    var guildInfo8 = guild_info7;
                    var subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    var pbGuildInfo8 = Read(default(proto.pb_guild_info), reader);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    guildInfo8.Add(pbGuildInfo8);
                } while (reader.TryReadFieldHeader(fieldNumber));

                break;
                default:
                if (obj == null)
                {
                    obj = new proto.boss_battle_prepair_reply();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                reader.AppendExtensionData(obj);
                break;
            }
        }

        if (obj == null)
        {
            obj = new proto.boss_battle_prepair_reply();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Holds only field 1. A zero result is still written, so the smallest encoding is 0x08 0x00.
    /// </summary>
    private static void Write(proto.guild_has_apply_notify obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(proto.guild_has_apply_notify))
            ThrowUnexpectedSubtype(typeof(proto.guild_has_apply_notify),
                obj.GetType());
        var t0 = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(t0, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// The reader stores fields 2 and above as extension data rather than rejecting them.
    /// </summary>
    private static proto.guild_has_apply_notify Read(proto.guild_has_apply_notify obj,
        ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                if (obj == null)
                {
                    obj = new proto.guild_has_apply_notify();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                var int4 = reader.ReadInt32();
                obj.result = int4;
                break;
                default:
                if (obj == null)
                {
                    obj = new proto.guild_has_apply_notify();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                reader.AppendExtensionData(obj);
                break;
            }

        if (obj == null)
        {
            obj = new proto.guild_has_apply_notify();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Writes id as field 1 and pos as field 2, both as varints. For id 7 and pos 3 the bytes are
    /// 08 07 10 03.
    /// </summary>
    private static void Write(proto.guild_set_member_pos_request obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(proto.guild_set_member_pos_request))
            ThrowUnexpectedSubtype(typeof(proto.guild_set_member_pos_request),
                obj.GetType());
        var t0 = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(t0, writer);
        var t3 = obj.pos;
        // The header for field 2 as a varint is 0x10, which is (2 << 3) | 0.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(t3, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fields may arrive in any order; each case assigns only its own member, so 2 then 1 gives the
    /// same result as 1 then 2.
    /// </summary>
    private static proto.guild_set_member_pos_request Read(proto.guild_set_member_pos_request obj,
        ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
                {
                case 1:
                if (obj == null)
                {
                    obj = new proto.guild_set_member_pos_request();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                var int4 = reader.ReadInt32();
                obj.id = int4;
                break;
                case 2:
                if (obj == null)
                {
                    obj = new proto.guild_set_member_pos_request();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                // The last occurrence wins when a scalar field repeats, because each read simply
                // overwrites pos.
                var int5 = reader.ReadInt32();
                obj.pos = int5;
                break;
                default:
                if (obj == null)
                {
                    obj = new proto.guild_set_member_pos_request();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                reader.AppendExtensionData(obj);
                break;
            }
        }

        if (obj == null)
        {
            obj = new proto.guild_set_member_pos_request();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Same shape as the guild replies, but the repeated field 2 holds member entries instead of
    /// guild entries.
    /// </summary>
    private static void Write(proto.guild_set_member_pos_reply obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(proto.guild_set_member_pos_reply))
            ThrowUnexpectedSubtype(typeof(proto.guild_set_member_pos_reply),
                obj.GetType());
        var t0 = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(t0, writer);
        var t1 = obj.member_list;
        if (t1 != null)
        {
            var list = t1;
            foreach (var item in list)
            {
                // Each member entry is length-delimited, so a reader that skips field 2 can step
                // over the whole entry using its length prefix.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }

        }

        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static proto.guild_set_member_pos_reply Read(proto.guild_set_member_pos_reply obj,
        ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
                {
                case 1:
                if (obj == null)
                {
                    obj = new proto.guild_set_member_pos_reply();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                var int4 = reader.ReadInt32();
                obj.result = int4;
                break;
                case 2:
                if (obj == null)
                {
                    obj = new proto.guild_set_member_pos_reply();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                var member_list7 = obj.member_list;
                if (member_list7 == null)
                    member_list7 = new System.Collections.Generic.List<proto.pb_guild_member_one>();
                // Member entries are collected in a do-while so that a run of consecutive field 2
                // headers is read without going back to the outer switch.
                var fieldNumber = reader.FieldNumber;
                do
                {
                    var list = member_list7;
                    var subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    var pbGuildMemberOne = Read(default(proto.pb_guild_member_one), reader);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    list.Add(pbGuildMemberOne);
                } while (reader.TryReadFieldHeader(fieldNumber));

                break;
                default:
                if (obj == null)
                {
                    obj = new proto.guild_set_member_pos_reply();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                reader.AppendExtensionData(obj);
                break;
            }
        }

        if (obj == null)
        {
            obj = new proto.guild_set_member_pos_reply();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Writes a goods id and count as fields 1 and 2. With no extension data, tid 5 and count 3
    /// encode as 08 05 10 03, four bytes; nested as field 3 of the sign reply they are prefixed by
    /// 1A 04.
    /// </summary>
    private static void Write(proto.pb_sign_awards_goods obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(proto.pb_sign_awards_goods))
            ThrowUnexpectedSubtype(typeof(proto.pb_sign_awards_goods),
                obj.GetType());
        var t0 = obj.goods_tid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(t0, writer);
        var t3 = obj.goods_num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(t3, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Called with null for each award element, so it creates the instance itself. It returns when
    /// the enclosing sub-item's length is used up.
    /// </summary>
    private static proto.pb_sign_awards_goods Read(proto.pb_sign_awards_goods obj,
        ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
                {
                case 1:
                if (obj == null)
                {
                    obj = new proto.pb_sign_awards_goods();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                var int4 = reader.ReadInt32();
                obj.goods_tid = int4;
                break;
                case 2:
                if (obj == null)
                {
                    obj = new proto.pb_sign_awards_goods();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                var int5 = reader.ReadInt32();
                obj.goods_num = int5;
                break;
                default:
                if (obj == null)
                {
                    obj = new proto.pb_sign_awards_goods();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                reader.AppendExtensionData(obj);
                break;
            }
        }

        if (obj == null)
        {
            obj = new proto.pb_sign_awards_goods();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// An empty request like the boss preparation one; only preserved extension data is ever
    /// written.
    /// </summary>
    private static void Write(proto.guild_sign_request obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(proto.guild_sign_request))
            ThrowUnexpectedSubtype(typeof(proto.guild_sign_request),
                obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every incoming field is kept as extension data, so an unknown field received here is sent
    /// again by Write.
    /// </summary>
    private static proto.guild_sign_request Read(proto.guild_sign_request obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new proto.guild_sign_request();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }

            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new proto.guild_sign_request();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Writes result and guild_exp as varints, then award entries as field 3 and goods entries as
    /// field 4. All award entries come before any goods entry, whatever order the fields were
    /// received in.
    /// </summary>
    private static void Write(proto.guild_sign_reply obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(proto.guild_sign_reply))
            ThrowUnexpectedSubtype(typeof(proto.guild_sign_reply),
                obj.GetType());
        var t0 = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(t0, writer);
        var t3 = obj.guild_exp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(t3, writer);
        var t1 = obj.awards;
        if (t1 != null)
        {
            var list = t1;
            foreach (var item in list)
            {
                // Field 3 with wire type 2 gives header byte 0x1A, (3 << 3) | 2.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        var t7 = obj.new_info;
        if (t7 != null)
        {
            var list = t7;
            foreach (var item in list)
            {
                // Field 4 with wire type 2 gives header byte 0x22, (4 << 3) | 2. A separate list
                // from field 3, with a different element type and overload.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Handles four known fields; the two repeated ones each have their own case, list and
    /// remembered field number.
    /// </summary>
    private static proto.guild_sign_reply Read(proto.guild_sign_reply obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
                {
                case 1:
                if (obj == null)
                {
                    obj = new proto.guild_sign_reply();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                var int4 = reader.ReadInt32();
                obj.result = int4;
                break;
                case 2:
                if (obj == null)
                {
                    obj = new proto.guild_sign_reply();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                var int5 = reader.ReadInt32();
                obj.guild_exp = int5;
                break;
                case 3:
                if (obj == null)
                {
                    obj = new proto.guild_sign_reply();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                var awards7 = obj.awards;
                if (awards7 == null)
                    awards7 = new System.Collections.Generic.List<proto.pb_sign_awards_goods>();
                // Remembers field 3 so that only award headers extend this loop; a following field
                // 4 header is left for the outer switch.
                var fieldNumber = reader.FieldNumber;
                do
                {
                    var goodsList = awards7;
                    var subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // A null start value makes the goods reader allocate each award entry itself.
                    var pbSignAwardsGoods = Read(default(proto.pb_sign_awards_goods), reader);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    goodsList.Add(pbSignAwardsGoods);
                } while (reader.TryReadFieldHeader(fieldNumber));

                break;
                case 4:
                if (obj == null)
                {
                    obj = new proto.guild_sign_reply();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                var new_info7 = obj.new_info;
                if (new_info7 == null)
                    new_info7 = new System.Collections.Generic.List<proto.com_pb_goods_info>();
                // Kept in a variable separate from field 3's because both cases live in one switch
                // scope and C# does not allow the same name to be declared twice.
                var fieldNumber1 = reader.FieldNumber;
                do
                {
                    var list = new_info7;
                    var subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each goods entry is decoded by the Read for its element type inside its own
                    // sub-item bounds.
                    var pbGoodsInfo6 = Read(default(proto.com_pb_goods_info), reader);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    list.Add(pbGoodsInfo6);
                } while (reader.TryReadFieldHeader(fieldNumber1));

                break;
                default:
                if (obj == null)
                {
                    obj = new proto.guild_sign_reply();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }

                // Field numbers above 4 are kept here and are written again after field 4 by
                // Write.
                reader.AppendExtensionData(obj);
                break;
            }
        }

        if (obj == null)
        {
            obj = new proto.guild_sign_reply();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// An empty request; the written bytes are only what AppendExtensionData stored.
    /// </summary>
    private static void Write(proto.guild_ranklist_request obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(proto.guild_ranklist_request))
            ThrowUnexpectedSubtype(typeof(proto.guild_ranklist_request),
                obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads like the other empty requests: no known fields, extension data for any header, and a
    /// new instance when the input is empty.
    /// </summary>
    private static proto.guild_ranklist_request Read(proto.guild_ranklist_request obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new proto.guild_ranklist_request();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }

            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new proto.guild_ranklist_request();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

}
