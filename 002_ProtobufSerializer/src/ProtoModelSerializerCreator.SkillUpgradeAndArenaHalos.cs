/*
 * Encodes and decodes a group of protobuf message types as pairs of static Write and Read
 * overloads, using protobuf-net's low-level ProtoWriter and ProtoReader. Each Write checks the
 * object's exact runtime type, emits its known fields in field-number order with a header before
 * each value, and writes repeated message fields as length-delimited sub-items by calling the
 * Write overload for the element type. Each Read loops over field headers until none remain,
 * creates its target object when it meets the first header, switches on the field number, and
 * routes unknown numbers to extension data. Every sub-item write or read must pair StartSubItem
 * with EndSubItem, using the token from that start. Both directions end with extension data, so
 * fields outside this layout survive a read-then-write round trip.
 */
using System.Collections.Generic;
using proto;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoModelSerializerCreator : TypeModel
{
    /// <summary>
    /// Fields 1 to 3 are written as varint Int32 values on every call, including when they are
    /// zero. Each element of the two lists is then written as its own field 4 or field 5 record.
    /// </summary>
    private static void Write(clean_advance_boss_reply value, ProtoWriter writer)
    {
        // The comparison is against the exact type, so an instance of a derived class goes to
        // ThrowUnexpectedSubtype instead of being written with this fixed layout.
        if (value.GetType() != typeof(clean_advance_boss_reply))
        {
            ThrowUnexpectedSubtype(typeof(clean_advance_boss_reply), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.result, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.exp, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.coin, writer);
        // A null list and an empty list both write nothing for field 4, so the two cases produce
        // the same bytes.
        List<pb_battle_drop> dropList = value.drop_list;
        if (dropList != null)
        {
            foreach (pb_battle_drop drop in dropList)
            {
                // Each element gets its own header with wire type String, meaning
                // length-delimited. The token from StartSubItem must reach EndSubItem so the
                // writer can close this element's block before the next header.
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(drop, writer);
                // Overload resolution picks the pb_battle_drop Write in this partial class, so the
                // element's fields go inside the sub-item just opened.
                Write(drop, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<com_pb_goods_info> newGoods = value.new_goods;
        if (newGoods != null)
        {
            foreach (com_pb_goods_info goods in newGoods)
            {
                // Goods follow the same per-element sub-item pattern as drops, under field number
                // 5.
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(goods, writer);
                Write(goods, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Unknown fields captured during a read are written back here, after all known fields.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// When value is non-null it is updated in place. A field seen in the stream overwrites a
    /// scalar member or appends to a list, and a field that is absent leaves the member as it was.
    /// </summary>
    private static clean_advance_boss_reply Read(clean_advance_boss_reply value, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns zero or less at the end of the current message or sub-item,
        // which ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The object is created only once a header has been read. NoteObject registers it with
            // the reader before any of its fields are assigned.
            if (value == null)
            {
                value = new clean_advance_boss_reply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.result = reader.ReadInt32();
                    break;
                case 2:
                    value.exp = reader.ReadInt32();
                    break;
                case 3:
                    value.coin = reader.ReadInt32();
                    break;
                case 4:
                    {
                        // An existing drop_list is reused, so decoded drops are appended after any
                        // elements it already holds.
                        List<pb_battle_drop> dropList = value.drop_list ?? new List<pb_battle_drop>();
                        // The field number is saved so the do-while can take all consecutive
                        // field-4 records in one pass. TryReadFieldHeader consumes the next header
                        // only when it carries this number; otherwise that header is left for the
                        // outer loop.
                        int fieldNumber = reader.FieldNumber;
                        // A do-while is used because the first element's header has already been
                        // consumed by the outer loop.
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing null makes the nested Read build a fresh element for each
                            // record, so three consecutive field-4 records add three separate
                            // drops.
                            pb_battle_drop drop = Read((pb_battle_drop)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            dropList.Add(drop);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 5:
                    {
                        // Field 5 is handled like field 4: the existing new_goods list is reused
                        // and each com_pb_goods_info record is decoded into a fresh element.
                        List<com_pb_goods_info> newGoods = value.new_goods ?? new List<com_pb_goods_info>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            com_pb_goods_info goods = Read((com_pb_goods_info)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            newGoods.Add(goods);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                // Any other field number is stored as extension data for later re-emission instead
                // of failing the read.
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message yields no headers, so the object is created here instead. As a result,
        // this method never returns null.
        if (value == null)
        {
            value = new clean_advance_boss_reply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes the single known field, skill_id, as field 1 even when it is zero, followed by any
    /// extension data.
    /// </summary>
    private static void Write(upgrade_skill_request value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(upgrade_skill_request))
        {
            ThrowUnexpectedSubtype(typeof(upgrade_skill_request), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.skill_id, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// There is only one known field, so an if/else takes the place of a switch. The loop, lazy
    /// creation and empty-message handling match the other Read overloads.
    /// </summary>
    private static upgrade_skill_request Read(upgrade_skill_request value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new upgrade_skill_request();
                ProtoReader.NoteObject(value, reader);
            }
            // If field 1 appears more than once, each occurrence overwrites skill_id, so the last
            // value in the stream is the one kept.
            if (field == 1)
            {
                value.skill_id = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new upgrade_skill_request();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes result, id and new_tid as fields 1 to 3 on every call, then one length-delimited
    /// field-4 record per changed goods entry.
    /// </summary>
    private static void Write(upgrade_skill_reply value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(upgrade_skill_reply))
        {
            ThrowUnexpectedSubtype(typeof(upgrade_skill_reply), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.result, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.id, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.new_tid, writer);
        // A null or empty changed_goods list writes no field-4 records.
        List<com_pb_goods_info> changedGoods = value.changed_goods;
        if (changedGoods != null)
        {
            foreach (com_pb_goods_info goods in changedGoods)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(goods, writer);
                Write(goods, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static upgrade_skill_reply Read(upgrade_skill_reply value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new upgrade_skill_reply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.result = reader.ReadInt32();
                    break;
                case 2:
                    value.id = reader.ReadInt32();
                    break;
                case 3:
                    value.new_tid = reader.ReadInt32();
                    break;
                case 4:
                    {
                        // Reuses any existing changed_goods list and appends decoded goods to it.
                        // Consecutive field-4 records are read in one pass, as in the other list
                        // cases.
                        List<com_pb_goods_info> changedGoods = value.changed_goods ?? new List<com_pb_goods_info>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            com_pb_goods_info goods = Read((com_pb_goods_info)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            changedGoods.Add(goods);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new upgrade_skill_reply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Contains only the halo_tid list, which is written unpacked: each integer gets its own
    /// field-1 varint header, so a list of [7, 9] becomes two records.
    /// </summary>
    private static void Write(arena_role_halo_save_request value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(arena_role_halo_save_request))
        {
            ThrowUnexpectedSubtype(typeof(arena_role_halo_save_request), value.GetType());
        }
        List<int> haloTids = value.halo_tid;
        if (haloTids != null)
        {
            foreach (int haloTid in haloTids)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(haloTid, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Accepts halo_tid in either the unpacked or the packed encoding, so data from writers that
    /// pack repeated integers can still be read.
    /// </summary>
    private static arena_role_halo_save_request Read(arena_role_halo_save_request value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new arena_role_halo_save_request();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                // The existing list is reused, so the ids from every field-1 record are appended
                // in stream order, whichever encoding each record uses.
                List<int> haloTids = value.halo_tid ?? new List<int>();
                // A wire type other than String means the unpacked form: one varint per header,
                // with repeated headers for further values.
                if (reader.WireType != WireType.String)
                {
                    // As in the message lists, TryReadFieldHeader keeps consuming ids only while
                    // the next header is field 1 again.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        haloTids.Add(reader.ReadInt32());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // This is the packed form: one length-delimited record holds all the varints
                    // back to back. HasSubValue is true while bytes remain inside it, so a packed
                    // block of [7, 9] adds two ids before EndSubItem closes the block.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                    {
                        haloTids.Add(reader.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, reader);
                }
            }
            else
            {
                // Headers other than field 1 go to extension data, so they are not lost.
                reader.AppendExtensionData(value);
            }
        }
        if (value == null)
        {
            value = new arena_role_halo_save_request();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes result as field 1, then each halo as its own length-delimited field-2 record encoded
    /// by the pb_role_halo Write overload.
    /// </summary>
    private static void Write(arena_role_halo_save_reply value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(arena_role_halo_save_reply))
        {
            ThrowUnexpectedSubtype(typeof(arena_role_halo_save_reply), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.result, writer);
        List<pb_role_halo> halos = value.halos;
        if (halos != null)
        {
            foreach (pb_role_halo halo in halos)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(halo, writer);
                Write(halo, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Mirrors the Write above: field 1 sets result, runs of field-2 records append halos, and
    /// other fields go to extension data.
    /// </summary>
    private static arena_role_halo_save_reply Read(arena_role_halo_save_reply value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new arena_role_halo_save_reply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.result = reader.ReadInt32();
                    break;
                case 2:
                    {
                        // Reuses any existing halos list, so decoded halos are appended after
                        // those already present.
                        List<pb_role_halo> halos = value.halos ?? new List<pb_role_halo>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            pb_role_halo halo = Read((pb_role_halo)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            halos.Add(halo);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new arena_role_halo_save_reply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// This type has no known fields, so only extension data is written; an instance that holds
    /// none produces no bytes at all.
    /// </summary>
    private static void Write(arena_role_halo_unlock_request value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(arena_role_halo_unlock_request))
        {
            ThrowUnexpectedSubtype(typeof(arena_role_halo_unlock_request), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// With no known fields, every header read is stored as extension data on the instance.
    /// </summary>
    private static arena_role_halo_unlock_request Read(arena_role_halo_unlock_request value, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (value == null)
            {
                value = new arena_role_halo_unlock_request();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new arena_role_halo_unlock_request();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Same wire layout as the save reply: result as field 1, then halos as repeated
    /// length-delimited field-2 records.
    /// </summary>
    private static void Write(arena_role_halo_unlock_reply value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(arena_role_halo_unlock_reply))
        {
            ThrowUnexpectedSubtype(typeof(arena_role_halo_unlock_reply), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.result, writer);
        List<pb_role_halo> halos = value.halos;
        if (halos != null)
        {
            foreach (pb_role_halo halo in halos)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(halo, writer);
                Write(halo, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes result and appends halos in the same way as the save reply's Read, including
    /// creating the object for an empty message.
    /// </summary>
    private static arena_role_halo_unlock_reply Read(arena_role_halo_unlock_reply value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new arena_role_halo_unlock_reply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.result = reader.ReadInt32();
                    break;
                case 2:
                    {
                        // Any existing halos list is reused, so each decoded halo is appended
                        // after the halos already there.
                        List<pb_role_halo> halos = value.halos ?? new List<pb_role_halo>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            pb_role_halo halo = Read((pb_role_halo)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            halos.Add(halo);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new arena_role_halo_unlock_reply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Another type with no known fields: only extension data is written.
    /// </summary>
    private static void Write(arena_role_halo_rand_request value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(arena_role_halo_rand_request))
        {
            ThrowUnexpectedSubtype(typeof(arena_role_halo_rand_request), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Every field encountered is kept as extension data; an empty stream still returns a new
    /// instance.
    /// </summary>
    private static arena_role_halo_rand_request Read(arena_role_halo_rand_request value, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (value == null)
            {
                value = new arena_role_halo_rand_request();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new arena_role_halo_rand_request();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Same layout as the other halo replies: result as field 1, then one field-2 sub-item per
    /// halo.
    /// </summary>
    private static void Write(arena_role_halo_rand_reply value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(arena_role_halo_rand_reply))
        {
            ThrowUnexpectedSubtype(typeof(arena_role_halo_rand_reply), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.result, writer);
        List<pb_role_halo> halos = value.halos;
        if (halos != null)
        {
            foreach (pb_role_halo halo in halos)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(halo, writer);
                Write(halo, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads result and halos; the field-2 loop takes consecutive halo records in one pass before
    /// returning to the outer loop.
    /// </summary>
    private static arena_role_halo_rand_reply Read(arena_role_halo_rand_reply value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new arena_role_halo_rand_reply();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.result = reader.ReadInt32();
                    break;
                case 2:
                    {
                        List<pb_role_halo> halos = value.halos ?? new List<pb_role_halo>();
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            pb_role_halo halo = Read((pb_role_halo)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            halos.Add(halo);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new arena_role_halo_rand_reply();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes state, round and remain_seconds as varint fields 1 to 3 on every call, with no
    /// repeated fields.
    /// </summary>
    private static void Write(pb_group_battle_info value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(pb_group_battle_info))
        {
            ThrowUnexpectedSubtype(typeof(pb_group_battle_info), value.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.state, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.round, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.remain_seconds, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Each of fields 1 to 3 overwrites its member, so if a field repeats, the last value wins.
    /// Other field numbers become extension data.
    /// </summary>
    private static pb_group_battle_info Read(pb_group_battle_info value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new pb_group_battle_info();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field)
            {
                case 1:
                    value.state = reader.ReadInt32();
                    break;
                case 2:
                    value.round = reader.ReadInt32();
                    break;
                case 3:
                    value.remain_seconds = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            value = new pb_group_battle_info();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// The request carries no known fields, so only extension data is written.
    /// </summary>
    private static void Write(group_battle_info_request value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(group_battle_info_request))
        {
            ThrowUnexpectedSubtype(typeof(group_battle_info_request), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Stores every encountered field as extension data, and creates the instance even when the
    /// stream holds no headers.
    /// </summary>
    private static group_battle_info_request Read(group_battle_info_request value, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (value == null)
            {
                value = new group_battle_info_request();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new group_battle_info_request();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
