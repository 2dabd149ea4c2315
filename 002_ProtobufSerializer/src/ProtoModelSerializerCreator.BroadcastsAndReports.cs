/*
 * Serializes and deserializes ten message types of the proto namespace (seven broadcasts, a report
 * request and reply, and a battle unit) to and from the protobuf wire format, as static Write/Read
 * pairs on the partial model class. Each Write rejects subclasses and emits its known fields in
 * ascending field-number order. It then re-emits any unknown fields the object carried. Each Read
 * loops over field headers until the reader returns zero and creates the target object only when
 * it needs one. It stores unrecognised field numbers as extension data, so a later Write of the
 * same object passes them through unchanged.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using proto;

#pragma warning disable CS1591, CS0732, CS1734

public sealed partial class ProtoModelSerializerCreator : global::ProtoBuf.Meta.TypeModel

{
	/// <summary>
	/// Writes a broad_arena_fight as six fields. The four integer fields are always written, even
	/// when zero, while the two name strings are skipped when null, so a reader sees them as absent
	/// rather than empty.
	/// </summary>
	static void Write(proto.broad_arena_fight obj, global::ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted. ThrowUnexpectedSubtype throws for a subclass instead of
		// writing it with only these six fields. Because GetType is called on it, obj must not be
		// null.
		if(obj.GetType() != typeof(proto.broad_arena_fight)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.broad_arena_fight), obj.GetType());
		global::System.Int32 tmp = obj.winner_id;
		// The header combines field number and wire type as (field << 3) | wire type. For field 1
		// with Variant (0) that is the single byte 0x08. Under protobuf varint rules a negative
		// int32 takes ten bytes, while small positive ids take one or two.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
		global::System.String tmp1 = obj.winner_name;
		// A null name writes nothing at all. An empty string still writes a header plus a zero
		// length, so null and empty stay distinguishable on the wire.
		if (tmp1 != null)
		{
			// Field 2 with the length-delimited String wire type (2) gives the header byte 0x12,
			// followed by the length and the UTF-8 bytes.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp1, writer);
		}
		global::System.Int32 tmp2 = obj.loser_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, writer);
		global::System.String tmp3 = obj.loser_name;
		if (tmp3 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp3, writer);
		}
		global::System.Int32 tmp4 = obj.arena_type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, writer);
		global::System.Int32 tmp5 = obj.new_rank;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, writer);
		// Unknown fields captured by Read are appended after the known ones, so a message carrying
		// extra field numbers round-trips without losing them.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads fields into obj, or into a new broad_arena_fight when obj is null. Passing an existing
	/// object merges the stream into it, overwriting only the fields that appear. If a field number
	/// repeats, the last value wins, since each case simply assigns.
	/// </summary>
	static proto.broad_arena_fight Read(proto.broad_arena_fight obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns the next field number, and zero at the end of the message, which
		// ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				// The object is created lazily on the first field and registered with NoteObject
				// so the reader can track the new instance. The same guard repeats in every case
				// because any field may come first.
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_arena_fight(), reader);
				obj.winner_id = reader.ReadInt32();
				break;
			case 2:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_arena_fight(), reader);
				global::System.String winnerName = reader.ReadString();
				// A null string result leaves the current winner_name in place instead of clearing
				// it, which matters when merging into an existing object.
				if (winnerName != null)
				{
					 obj.winner_name = winnerName;
				}
				break;
			case 3:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_arena_fight(), reader);
				obj.loser_id = reader.ReadInt32();
				break;
			case 4:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_arena_fight(), reader);
				global::System.String loserName = reader.ReadString();
				if (loserName != null)
				{
					 obj.loser_name = loserName;
				}
				break;
			case 5:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_arena_fight(), reader);
				obj.arena_type = reader.ReadInt32();
				break;
			case 6:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_arena_fight(), reader);
				obj.new_rank = reader.ReadInt32();
				break;
			default:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_arena_fight(), reader);
				// Any field number other than 1 to 6 is stored as extension data on obj instead of
				// being discarded, to be written back by Write.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// An empty message never enters the switch, so the object is created here. The method
		// therefore never returns null and yields all-default fields for zero-length input.
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_arena_fight(), reader);
		return obj;
	}
	/// <summary>
	/// Uses the same scheme as the arena broadcast with three fields. role_id and fellow_tid are
	/// always written as varints, and role_name only when non-null.
	/// </summary>
	static void Write(proto.broad_chest_hero obj, global::ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(proto.broad_chest_hero)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.broad_chest_hero), obj.GetType());
		global::System.Int32 tmp = obj.role_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
		global::System.String tmp1 = obj.role_name;
		if (tmp1 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp1, writer);
		}
		global::System.Int32 tmp2 = obj.fellow_tid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads fields 1 to 3 of broad_chest_hero, and other numbers go to extension data. With obj
	/// null and an empty stream, the result is a fresh instance with role_id 0 and fellow_tid 0.
	/// </summary>
	static proto.broad_chest_hero Read(proto.broad_chest_hero obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_chest_hero(), reader);
				obj.role_id = reader.ReadInt32();
				break;
			case 2:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_chest_hero(), reader);
				global::System.String roleName = reader.ReadString();
				// Only a non-null result replaces role_name, so a merge never blanks an existing
				// name through this path.
				if (roleName != null)
				{
					 obj.role_name = roleName;
				}
				break;
			case 3:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_chest_hero(), reader);
				obj.fellow_tid = reader.ReadInt32();
				break;
			default:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_chest_hero(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_chest_hero(), reader);
		return obj;
	}
	/// <summary>
	/// Writes role_id, role_name and title_id as fields 1, 2 and 3. Fields 1 and 2 use the same
	/// numbers and wire types as in the other role broadcasts here.
	/// </summary>
	static void Write(proto.broad_new_title obj, global::ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(proto.broad_new_title)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.broad_new_title), obj.GetType());
		global::System.Int32 tmp = obj.role_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
		global::System.String tmp1 = obj.role_name;
		if (tmp1 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp1, writer);
		}
		global::System.Int32 tmp2 = obj.title_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// For example, the bytes 08 05 18 07 set role_id to 5 and title_id to 7. role_name keeps its
	/// default, since field 2 never appears.
	/// </summary>
	static proto.broad_new_title Read(proto.broad_new_title obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_new_title(), reader);
				obj.role_id = reader.ReadInt32();
				break;
			case 2:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_new_title(), reader);
				global::System.String roleName = reader.ReadString();
				if (roleName != null)
				{
					 obj.role_name = roleName;
				}
				break;
			case 3:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_new_title(), reader);
				obj.title_id = reader.ReadInt32();
				break;
			default:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_new_title(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_new_title(), reader);
		return obj;
	}
	/// <summary>
	/// Writes role_id, role_name and full_stren. full_stren is written even when zero, so its
	/// header is always present in the output.
	/// </summary>
	static void Write(proto.broad_strengthen obj, global::ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(proto.broad_strengthen)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.broad_strengthen), obj.GetType());
		global::System.Int32 tmp = obj.role_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
		global::System.String tmp1 = obj.role_name;
		if (tmp1 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp1, writer);
		}
		global::System.Int32 tmp2 = obj.full_stren;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// A field number seen twice, for example two field-3 entries, leaves the second value in
	/// full_stren.
	/// </summary>
	static proto.broad_strengthen Read(proto.broad_strengthen obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_strengthen(), reader);
				obj.role_id = reader.ReadInt32();
				break;
			case 2:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_strengthen(), reader);
				global::System.String roleName = reader.ReadString();
				if (roleName != null)
				{
					 obj.role_name = roleName;
				}
				break;
			case 3:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_strengthen(), reader);
				obj.full_stren = reader.ReadInt32();
				break;
			default:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_strengthen(), reader);
				// A field outside 1 to 3 is kept as extension data. Its bytes are consumed here,
				// so the loop can continue with the next header.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_strengthen(), reader);
		return obj;
	}
	/// <summary>
	/// Writes role_id, role_name and stone_tid. Only the stone id in field 3 differs from the other
	/// three-field role broadcasts.
	/// </summary>
	static void Write(proto.broad_stone obj, global::ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(proto.broad_stone)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.broad_stone), obj.GetType());
		global::System.Int32 tmp = obj.role_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
		global::System.String tmp1 = obj.role_name;
		if (tmp1 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp1, writer);
		}
		global::System.Int32 tmp2 = obj.stone_tid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Merges fields 1 to 3 into obj or into a new broad_stone. When obj was passed in, the
	/// instance returned is obj itself.
	/// </summary>
	static proto.broad_stone Read(proto.broad_stone obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_stone(), reader);
				obj.role_id = reader.ReadInt32();
				break;
			case 2:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_stone(), reader);
				global::System.String roleName = reader.ReadString();
				if (roleName != null)
				{
					 obj.role_name = roleName;
				}
				break;
			case 3:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_stone(), reader);
				obj.stone_tid = reader.ReadInt32();
				break;
			default:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_stone(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_stone(), reader);
		return obj;
	}
	/// <summary>
	/// Writes role_id, role_name, fellow_tid, fellow_color and fellow_star in that order. Fields 1
	/// to 4 share their numbers and wire types with broad_hero_color, so if broad_hero_color's Read
	/// is given these bytes, it puts field 5 into extension data.
	/// </summary>
	static void Write(proto.broad_hero_star obj, global::ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(proto.broad_hero_star)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.broad_hero_star), obj.GetType());
		global::System.Int32 tmp = obj.role_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
		global::System.String tmp1 = obj.role_name;
		if (tmp1 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp1, writer);
		}
		global::System.Int32 tmp2 = obj.fellow_tid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, writer);
		global::System.Int32 tmp3 = obj.fellow_color;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, writer);
		global::System.Int32 tmp4 = obj.fellow_star;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// For example, the bytes 20 03 28 04 set fellow_color to 3 and fellow_star to 4, since 4
	/// &lt;&lt; 3 is 0x20 and 5 &lt;&lt; 3 is 0x28.
	/// </summary>
	static proto.broad_hero_star Read(proto.broad_hero_star obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_hero_star(), reader);
				obj.role_id = reader.ReadInt32();
				break;
			case 2:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_hero_star(), reader);
				global::System.String roleName = reader.ReadString();
				if (roleName != null)
				{
					 obj.role_name = roleName;
				}
				break;
			case 3:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_hero_star(), reader);
				obj.fellow_tid = reader.ReadInt32();
				break;
			case 4:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_hero_star(), reader);
				obj.fellow_color = reader.ReadInt32();
				break;
			case 5:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_hero_star(), reader);
				obj.fellow_star = reader.ReadInt32();
				break;
			default:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_hero_star(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_hero_star(), reader);
		return obj;
	}
	/// <summary>
	/// Writes the first four fields of the hero-star layout, without fellow_star.
	/// </summary>
	static void Write(proto.broad_hero_color obj, global::ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(proto.broad_hero_color)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.broad_hero_color), obj.GetType());
		global::System.Int32 tmp = obj.role_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
		global::System.String tmp1 = obj.role_name;
		if (tmp1 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp1, writer);
		}
		global::System.Int32 tmp2 = obj.fellow_tid;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, writer);
		global::System.Int32 tmp3 = obj.fellow_color;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Field 5 has no case here, so a star value sent to this type lands in extension data and is
	/// written back unchanged by Write.
	/// </summary>
	static proto.broad_hero_color Read(proto.broad_hero_color obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_hero_color(), reader);
				obj.role_id = reader.ReadInt32();
				break;
			case 2:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_hero_color(), reader);
				global::System.String roleName = reader.ReadString();
				if (roleName != null)
				{
					 obj.role_name = roleName;
				}
				break;
			case 3:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_hero_color(), reader);
				obj.fellow_tid = reader.ReadInt32();
				break;
			case 4:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_hero_color(), reader);
				obj.fellow_color = reader.ReadInt32();
				break;
			default:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_hero_color(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.broad_hero_color(), reader);
		return obj;
	}
	/// <summary>
	/// Writes only content as field 1. With content null, the message body is empty apart from any
	/// extension data.
	/// </summary>
	static void Write(proto.report_request obj, global::ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(proto.report_request)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.report_request), obj.GetType());
		global::System.String tmp = obj.content;
		if (tmp != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// If the stream has no field 1, content keeps whatever value the new or passed object already
	/// holds.
	/// </summary>
	static proto.report_request Read(proto.report_request obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.report_request(), reader);
				global::System.String content = reader.ReadString();
				if (content != null)
				{
					 obj.content = content;
				}
				break;
			default:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.report_request(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.report_request(), reader);
		return obj;
	}
	/// <summary>
	/// result is written even when zero, so the reply body is never empty: a result of 0 gives the
	/// bytes 08 00.
	/// </summary>
	static void Write(proto.report_reply obj, global::ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(proto.report_reply)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.report_reply), obj.GetType());
		global::System.Int32 tmp = obj.result;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reading the bytes 08 00 yields result 0, and reading nothing also yields 0 on a fresh
	/// object, so the caller sees the same value in both cases.
	/// </summary>
	static proto.report_reply Read(proto.report_reply obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.report_reply(), reader);
				obj.result = reader.ReadInt32();
				break;
			default:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.report_reply(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.report_reply(), reader);
		return obj;
	}
	/// <summary>
	/// Writes the nine battle-unit fields in order 1 to 9. name at field 3 is the only one that can
	/// be left out, which happens when it is null.
	/// </summary>
	static void Write(proto.pb_battle_unit obj, global::ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(proto.pb_battle_unit)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_battle_unit), obj.GetType());
		global::System.Int32 tmp = obj.unit_id;
		// The header byte for unit_id is 0x08. mp at field 9 gets 0x48, still one byte, because
		// every field number here is below 16.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
		global::System.Int32 tmp1 = obj.orig_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
		global::System.String tmp2 = obj.name;
		if (tmp2 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(tmp2, writer);
		}
		global::System.Int32 tmp3 = obj.type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, writer);
		global::System.Int32 tmp4 = obj.sex;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, writer);
		global::System.Int32 tmp5 = obj.career;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, writer);
		global::System.Int32 tmp6 = obj.level;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, writer);
		global::System.Int32 tmp7 = obj.hp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, writer);
		global::System.Int32 tmp8 = obj.mp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(tmp8, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Handles fields 1 to 9 and merges into obj when one is given. hp, mp and the other integers
	/// are plain assignments, so no range is enforced and negative values pass through.
	/// </summary>
	static proto.pb_battle_unit Read(proto.pb_battle_unit obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_unit(), reader);
				obj.unit_id = reader.ReadInt32();
				break;
			case 2:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_unit(), reader);
				obj.orig_id = reader.ReadInt32();
				break;
			case 3:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_unit(), reader);
				global::System.String unitName = reader.ReadString();
				// A null result leaves name unchanged.
				if (unitName != null)
				{
					 obj.name = unitName;
				}
				break;
			case 4:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_unit(), reader);
				obj.type = reader.ReadInt32();
				break;
			case 5:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_unit(), reader);
				obj.sex = reader.ReadInt32();
				break;
			case 6:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_unit(), reader);
				obj.career = reader.ReadInt32();
				break;
			case 7:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_unit(), reader);
				obj.level = reader.ReadInt32();
				break;
			case 8:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_unit(), reader);
				obj.hp = reader.ReadInt32();
				break;
			case 9:
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_unit(), reader);
				obj.mp = reader.ReadInt32();
				break;
			default:
				// Field numbers above 9 are stored as extension data.
				if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_unit(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// When the stream holds no fields, this returns a fresh, registered instance.
		if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new proto.pb_battle_unit(), reader);
		return obj;
	}
}
