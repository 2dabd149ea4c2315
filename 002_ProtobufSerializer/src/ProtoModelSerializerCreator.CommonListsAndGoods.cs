/*
 * Converts several game record classes (fellows in a list, player list entries, item attributes,
 * equipment stones, top attributes and goods) to and from the protobuf wire format by hand, using
 * protobuf-net's ProtoWriter and ProtoReader. Each Write emits that class's fields in ascending
 * field-number order and then re-emits any unknown fields kept from an earlier read. Each Read
 * loops over field headers, creates the instance lazily on the first field, and stores unknown
 * fields as extension data. Nested classes are written and read as length-prefixed sub-items by
 * calling the matching Write or Read overload, so those overloads must agree on field numbers and
 * wire types.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Xml.Serialization;
using ProtoBuf;
using ProtoBuf.Serializers;

public sealed partial class ProtoModelSerializerCreator : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes every int field of a list fellow as a varint, fields 1 to 6, even when the value is
    /// zero, so a default fellow still costs two bytes per field; the caller must have written the
    /// field header and started the sub-item if this is nested.
    /// </summary>
    static void Write(proto.com_pb_list_fellow proto_com_pb_list_fellow, ProtoWriter dest)
    {
        // Only the exact class is accepted; a derived instance goes to ThrowUnexpectedSubtype
        // instead of being written with just the base-class fields.
        if (proto_com_pb_list_fellow.GetType() != typeof(proto.com_pb_list_fellow)) ThrowUnexpectedSubtype(typeof(proto.com_pb_list_fellow), proto_com_pb_list_fellow.GetType());
        // The id goes through field__id, and fields 2 to 6 all reuse field_id, because each value
        // is written before the next is loaded.
        int field__id = default(int);
        int field_id = default(int);
        field__id = proto_com_pb_list_fellow.id;
        // The header byte here is (1 << 3) | 0 = 0x08; an id of 300 then follows as the varint
        // bytes 0xAC 0x02.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // As in protobuf int32, a negative value is sign-extended to 64 bits and takes ten varint
        // bytes.
        ProtoWriter.WriteInt32(field__id, dest);
        field_id = proto_com_pb_list_fellow.fellow_type_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_id, dest);
        field_id = proto_com_pb_list_fellow.index;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_id, dest);
        field_id = proto_com_pb_list_fellow.fight_force;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_id, dest);
        field_id = proto_com_pb_list_fellow.stars;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_id, dest);
        field_id = proto_com_pb_list_fellow.color;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_id, dest);
        // Emits the unknown fields that Read stored via AppendExtensionData, so a fellow read and
        // written again keeps fields this code has no case for.
        ProtoWriter.AppendExtensionData(proto_com_pb_list_fellow, dest);
    }
    /// <summary>
    /// Fills the given instance, or a new one when null, from the current message or sub-item, and
    /// returns it; it never returns null.
    /// </summary>
    static proto.com_pb_list_fellow Read(proto.com_pb_list_fellow instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields 0 at the end of the message or of the current sub-item, which
        // ends the loop; the caller closes the sub-item afterwards.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created only when the first field arrives, and NoteObject
                    // registers it with the reader right after construction; every case repeats
                    // this so any field can come first.
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_list_fellow(), source);
                    }
                    instance.id = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_list_fellow(), source);
                    }
                    instance.fellow_type_id = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_list_fellow(), source);
                    }
                    instance.index = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_list_fellow(), source);
                    }
                    instance.fight_force = source.ReadInt32();
                    break;
                case 5:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_list_fellow(), source);
                    }
                    instance.stars = source.ReadInt32();
                    break;
                case 6:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_list_fellow(), source);
                    }
                    instance.color = source.ReadInt32();
                    break;
                // Any field number other than 1 to 6 is kept as extension data on the instance
                // instead of failing the read.
                default:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_list_fellow(), source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Empty input never enters the loop, so this yields a fellow with all fields at their
        // defaults rather than null.
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new proto.com_pb_list_fellow(), source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a player list entry: int fields as varints, the three strings only when non-null, and
    /// each fellow as a nested length-prefixed message under field 10, all in field-number order.
    /// </summary>
    static void Write(proto.com_pb_player_list_info proto_com_pb_player_list_info, ProtoWriter dest)
    {
        if (proto_com_pb_player_list_info.GetType() != typeof(proto.com_pb_player_list_info)) ThrowUnexpectedSubtype(typeof(proto.com_pb_player_list_info), proto_com_pb_player_list_info.GetType());
        int field__id = default(int);
        string field_nick = default(string);
        int field_sex = default(int);
        int field_career = default(int);
        int field_title_id = default(int);
        int field_rank = default(int);
        int field_fight_force = default(int);
        string field_self_desc = default(string);
        int field_level = default(int);
        int field_guild_id = default(int);
        string field_guild_name = default(string);
        field__id = proto_com_pb_player_list_info.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field__id, dest);
        field_nick = proto_com_pb_player_list_info.nick;
        // A null nick writes nothing, so on read it stays at whatever the new instance holds; an
        // empty string is still written as a zero-length field.
        if (field_nick != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(field_nick, dest);
        }
        field_sex = proto_com_pb_player_list_info.sex;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_sex, dest);
        field_career = proto_com_pb_player_list_info.career;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_career, dest);
        field_title_id = proto_com_pb_player_list_info.title_id;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_title_id, dest);
        field_rank = proto_com_pb_player_list_info.rank;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_rank, dest);
        field_fight_force = proto_com_pb_player_list_info.fight_force;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_fight_force, dest);
        field_self_desc = proto_com_pb_player_list_info.self_desc;
        if (field_self_desc != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            ProtoWriter.WriteString(field_self_desc, dest);
        }
        field_level = proto_com_pb_player_list_info.level;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_level, dest);
        // The fellow list is written unpacked, one header and sub-message per element; a null or
        // empty list writes no field 10 at all.
        if (proto_com_pb_player_list_info.fellow != null)
            foreach (proto.com_pb_list_fellow item in proto_com_pb_player_list_info.fellow)
            {
                // Header byte (10 << 3) | 2 = 0x52, wire type 2 being the length-delimited type
                // that sub-messages need.
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                // StartSubItem must come after the header and be paired with EndSubItem using the
                // same token, which lets the writer fill in the sub-message's length once its
                // contents are known.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                // Resolves to the fellow overload above, which writes fields 1 to 6 inside the
                // sub-item.
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        // Guild id and name come after the repeated fellows so the output keeps ascending field
        // numbers 11 and 12.
        field_guild_id = proto_com_pb_player_list_info.guild_id;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_guild_id, dest);
        field_guild_name = proto_com_pb_player_list_info.guild_name;
        if (field_guild_name != null)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
            ProtoWriter.WriteString(field_guild_name, dest);
        }
        // Unknown fields kept from reading this player entry are written after all known fields.
        ProtoWriter.AppendExtensionData(proto_com_pb_player_list_info, dest);
    }
    /// <summary>
    /// Reads a player list entry field by field; strings are assigned only when ReadString returns
    /// non-null, and field 10 collects nested fellows.
    /// </summary>
    static proto.com_pb_player_list_info Read(proto.com_pb_player_list_info instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_player_list_info(), source);
                    }
                    instance.id = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_player_list_info(), source);
                    }
                    string string2;
                    // When ReadString gives null the nick keeps its current value, so a partly
                    // filled instance passed in is not cleared.
                    if ((string2 = source.ReadString()) != null)
                    {
                        instance.nick = string2;
                    }
                    break;
                case 3:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_player_list_info(), source);
                    }
                    instance.sex = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_player_list_info(), source);
                    }
                    instance.career = source.ReadInt32();
                    break;
                case 5:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_player_list_info(), source);
                    }
                    instance.title_id = source.ReadInt32();
                    break;
                case 6:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_player_list_info(), source);
                    }
                    instance.rank = source.ReadInt32();
                    break;
                case 7:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_player_list_info(), source);
                    }
                    instance.fight_force = source.ReadInt32();
                    break;
                case 8:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_player_list_info(), source);
                    }
                    string string8;
                    if ((string8 = source.ReadString()) != null)
                    {
                        instance.self_desc = string8;
                    }
                    break;
                case 9:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_player_list_info(), source);
                    }
                    instance.level = source.ReadInt32();
                    break;
                case 10:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_player_list_info(), source);
                    }
                    // The fellows read below are added to list10, which is the instance's existing
                    // list when it has one and a fresh list otherwise.
                    System.Collections.Generic.List<proto.com_pb_list_fellow> list10 = instance.fellow;
                    if (list10 == null) list10 = new System.Collections.Generic.List<proto.com_pb_list_fellow>();
                    {
                        // The field number of this case, 10, is kept so the loop can tell whether
                        // the next header is another fellow.
                        int num13 = source.FieldNumber;
                        // Each pass reads one length-prefixed fellow; TryReadFieldHeader consumes
                        // the next header only if it is field 10 again, so a run of adjacent
                        // fellows is read here and any later field 10 comes back through this
                        // case.
                        do
                        {
                            // StartSubItem limits reading to this fellow's length, so the nested
                            // Read's loop stops at the sub-item's end instead of running into the
                            // parent's fields.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null makes the fellow Read create a new instance for each
                            // element.
                            list10.Add(Read((proto.com_pb_list_fellow)null, source));
                            ProtoReader.EndSubItem(token, source);
                        } while (source.TryReadFieldHeader(num13));
                    }
                    break;
                case 11:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_player_list_info(), source);
                    }
                    instance.guild_id = source.ReadInt32();
                    break;
                case 12:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_player_list_info(), source);
                    }
                    string string12;
                    if ((string12 = source.ReadString()) != null)
                    {
                        instance.guild_name = string12;
                    }
                    break;
                // Unknown field numbers are stored as extension data, which the Write overload
                // re-emits.
                default:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_player_list_info(), source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // With no fields read, a default player entry is returned instead of null.
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new proto.com_pb_player_list_info(), source);
        }
        return instance;
    }
    /// <summary>
    /// Writes an attribute's five int fields as varints, 1 to 5, always including zeros, then any
    /// kept unknown fields; goods call it for each element of field 10.
    /// </summary>
    static void Write(proto.com_pb_attribute proto_com_pb_attribute, ProtoWriter dest)
    {
        if (proto_com_pb_attribute.GetType() != typeof(proto.com_pb_attribute)) ThrowUnexpectedSubtype(typeof(proto.com_pb_attribute), proto_com_pb_attribute.GetType());
        int field_attr_type = default(int);
        int field_attr_id = default(int);
        int field_attr_value = default(int);
        int field_attr_index = default(int);
        int field_top_attr_id = default(int);
        field_attr_type = proto_com_pb_attribute.attr_type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_attr_type, dest);
        field_attr_id = proto_com_pb_attribute.attr_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_attr_id, dest);
        field_attr_value = proto_com_pb_attribute.attr_value;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_attr_value, dest);
        field_attr_index = proto_com_pb_attribute.attr_index;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_attr_index, dest);
        field_top_attr_id = proto_com_pb_attribute.top_attr_id;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_top_attr_id, dest);
        ProtoWriter.AppendExtensionData(proto_com_pb_attribute, dest);
    }
    /// <summary>
    /// Reads an attribute until the end of its message or sub-item, creating it on the first field
    /// and keeping unrecognised fields as extension data; empty input yields a default attribute.
    /// </summary>
    static proto.com_pb_attribute Read(proto.com_pb_attribute instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_attribute(), source);
                    }
                    instance.attr_type = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_attribute(), source);
                    }
                    instance.attr_id = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_attribute(), source);
                    }
                    instance.attr_value = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_attribute(), source);
                    }
                    instance.attr_index = source.ReadInt32();
                    break;
                case 5:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_attribute(), source);
                    }
                    instance.top_attr_id = source.ReadInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_attribute(), source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new proto.com_pb_attribute(), source);
        }
        return instance;
    }
    /// <summary>
    /// Writes an equipment stone's hole, stone_id and stone_tid as varint fields 1 to 3, even when
    /// zero; goods call it for each element of field 11.
    /// </summary>
    static void Write(proto.com_pb_equip_stone proto_com_pb_equip_stone, ProtoWriter dest)
    {
        if (proto_com_pb_equip_stone.GetType() != typeof(proto.com_pb_equip_stone)) ThrowUnexpectedSubtype(typeof(proto.com_pb_equip_stone), proto_com_pb_equip_stone.GetType());
        int field_hole = default(int);
        int field_stone_id = default(int);
        int field_stone_tid = default(int);
        field_hole = proto_com_pb_equip_stone.hole;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_hole, dest);
        field_stone_id = proto_com_pb_equip_stone.stone_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_stone_id, dest);
        field_stone_tid = proto_com_pb_equip_stone.stone_tid;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_stone_tid, dest);
        ProtoWriter.AppendExtensionData(proto_com_pb_equip_stone, dest);
    }
    /// <summary>
    /// Reads an equipment stone's three int fields, creating the instance on the first field and
    /// never returning null; other field numbers are kept as extension data.
    /// </summary>
    static proto.com_pb_equip_stone Read(proto.com_pb_equip_stone instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_equip_stone(), source);
                    }
                    instance.hole = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_equip_stone(), source);
                    }
                    instance.stone_id = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_equip_stone(), source);
                    }
                    instance.stone_tid = source.ReadInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_equip_stone(), source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new proto.com_pb_equip_stone(), source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a top attribute's id, level and exp as varint fields 1 to 3, always including zeros;
    /// goods call it for each element of field 12.
    /// </summary>
    static void Write(proto.com_pb_top_attr_info proto_com_pb_top_attr_info, ProtoWriter dest)
    {
        if (proto_com_pb_top_attr_info.GetType() != typeof(proto.com_pb_top_attr_info)) ThrowUnexpectedSubtype(typeof(proto.com_pb_top_attr_info), proto_com_pb_top_attr_info.GetType());
        int field_top_attr_id = default(int);
        int field_top_attr_level = default(int);
        int field_top_attr_exp = default(int);
        field_top_attr_id = proto_com_pb_top_attr_info.top_attr_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_top_attr_id, dest);
        field_top_attr_level = proto_com_pb_top_attr_info.top_attr_level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_top_attr_level, dest);
        field_top_attr_exp = proto_com_pb_top_attr_info.top_attr_exp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_top_attr_exp, dest);
        ProtoWriter.AppendExtensionData(proto_com_pb_top_attr_info, dest);
    }
    /// <summary>
    /// Reads a top attribute's three int fields and stores any other fields as extension data; with
    /// no fields present it returns a new default instance.
    /// </summary>
    static proto.com_pb_top_attr_info Read(proto.com_pb_top_attr_info instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_top_attr_info(), source);
                    }
                    instance.top_attr_id = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_top_attr_info(), source);
                    }
                    instance.top_attr_level = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_top_attr_info(), source);
                    }
                    instance.top_attr_exp = source.ReadInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        ProtoReader.NoteObject(instance = new proto.com_pb_top_attr_info(), source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            ProtoReader.NoteObject(instance = new proto.com_pb_top_attr_info(), source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a goods entry: nine int fields as varints, then attributes, stones and top attributes
    /// as repeated nested messages in fields 10 to 12, then fellow_id as field 13 and any kept
    /// unknown fields.
    /// </summary>
    static void Write(proto.com_pb_goods_info proto_com_pb_goods_info, ProtoWriter dest)
    {
        if (proto_com_pb_goods_info.GetType() != typeof(proto.com_pb_goods_info)) ThrowUnexpectedSubtype(typeof(proto.com_pb_goods_info), proto_com_pb_goods_info.GetType());
        int field_id = default(int);
        int field_location = default(int);
        int field_tid = default(int);
        int field_color = default(int);
        int field_num = default(int);
        int field_stren = default(int);
        int field_holes = default(int);
        int field_score = default(int);
        int field_lucky = default(int);
        int field_fellow_id = default(int);
        field_id = proto_com_pb_goods_info.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_id, dest);
        field_location = proto_com_pb_goods_info.location;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_location, dest);
        field_tid = proto_com_pb_goods_info.tid;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_tid, dest);
        field_color = proto_com_pb_goods_info.color;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_color, dest);
        field_num = proto_com_pb_goods_info.num;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_num, dest);
        field_stren = proto_com_pb_goods_info.stren;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_stren, dest);
        field_holes = proto_com_pb_goods_info.holes;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_holes, dest);
        field_score = proto_com_pb_goods_info.score;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_score, dest);
        field_lucky = proto_com_pb_goods_info.lucky;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_lucky, dest);
        // Each attribute is written unpacked as its own length-prefixed sub-message under field
        // 10; a null or empty list writes nothing.
        if (proto_com_pb_goods_info.attributes != null)
            foreach (proto.com_pb_attribute item in proto_com_pb_goods_info.attributes)
            {
                // Header byte (10 << 3) | 2 = 0x52, the same value as the fellow list in a player
                // entry, since both are field 10 with wire type 2.
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        // Stones follow under field 11, header byte (11 << 3) | 2 = 0x5A, each nested through the
        // stone Write overload.
        if (proto_com_pb_goods_info.stones != null)
            foreach (proto.com_pb_equip_stone item in proto_com_pb_goods_info.stones)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        // Top attributes go under field 12, header byte (12 << 3) | 2 = 0x62, one sub-message per
        // element.
        if (proto_com_pb_goods_info.top_attrs != null)
            foreach (proto.com_pb_top_attr_info item in proto_com_pb_goods_info.top_attrs)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        // fellow_id is written after the three repeated fields to keep field numbers ascending; a
        // zero id is still written.
        field_fellow_id = proto_com_pb_goods_info.fellow_id;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field_fellow_id, dest);
        // Unknown fields stored on this goods entry are appended last, after field 13.
        ProtoWriter.AppendExtensionData(proto_com_pb_goods_info, dest);
    }
}
