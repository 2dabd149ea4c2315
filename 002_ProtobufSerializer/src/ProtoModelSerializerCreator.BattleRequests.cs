/*
 * Encodes and decodes a group of battle-related protobuf messages for protobuf-net, with one
 * static Write and one static Read overload per message type. Each Write first checks that the
 * object is exactly the expected type. It then emits the known fields in ascending field-number
 * order: int32 fields as varints, and repeated message fields as length-delimited sub-items, one
 * per element. It finishes by appending any captured extension data. Each Read loops over field
 * headers until the reader reports none, creating the instance lazily and keeping unknown fields
 * as extension data. Nested elements are handled by calling the matching overload for their type,
 * so one call can recurse through several levels of messages.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using proto;
using System;
using System.Collections.Generic;

public sealed partial class ProtoModelSerializerCreator : TypeModel
{
	/// <summary>
	/// Writes fields 1 through 8 as int32 varints whether or not they hold zero, and then writes
	/// each drop as a repeated field 9. The decoder below reads the same numbering.
	/// </summary>
	private static void Write(pb_batch_battle_info value, ProtoWriter writer)
	{
		// GetType on a null value throws a NullReferenceException. A subclass is rejected because
		// this writer only knows the fields declared on this exact type.
		Type type = value.GetType();
		if (type != typeof(pb_batch_battle_info))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(pb_batch_battle_info), type);
		}
		pb_batch_battle_info pb_batch_battle_info = value;
		int battle_duration = pb_batch_battle_info.battle_duration;
		// The header for field 1 with wire type Variant is the single byte (1 << 3) | 0 = 0x08. A
		// value of 0 is still written, as 0x08 0x00. A negative int32 takes ten bytes under
		// standard varint encoding.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(battle_duration, writer);
		int dungeon_id = pb_batch_battle_info.dungeon_id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(dungeon_id, writer);
		int total_battle = pb_batch_battle_info.total_battle;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(total_battle, writer);
		int win = pb_batch_battle_info.win;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(win, writer);
		int exp = pb_batch_battle_info.exp;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(exp, writer);
		int old_level = pb_batch_battle_info.old_level;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(old_level, writer);
		int new_level = pb_batch_battle_info.new_level;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(new_level, writer);
		int coin = pb_batch_battle_info.coin;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt32(coin, writer);
		// A null list and an empty list both produce no field 9 at all. A list of three drops
		// produces three separate field-9 entries, each with its own header.
		if (pb_batch_battle_info.drops != null)
		{
			foreach (pb_battle_drop drop in pb_batch_battle_info.drops)
			{
				// Field 9 with wire type String gives the header byte (9 << 3) | 2 = 0x4A, which
				// marks a length-prefixed payload.
				ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
				// StartSubItem and EndSubItem bracket the nested message so that its byte length
				// can be written ahead of it. The nested Write must sit between them, and the
				// token from this call must be the one passed to EndSubItem.
				SubItemToken token = ProtoWriter.StartSubItem(drop, writer);
				Write(drop, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Unknown fields that were captured on read are written after the known fields, so they
		// survive a decode and encode round trip.
		ProtoWriter.AppendExtensionData(pb_batch_battle_info, writer);
	}

	/// <summary>
	/// Merges fields into the given instance, or creates one when it is null. Each header is
	/// dispatched by field number, and a later occurrence of a scalar field overwrites an earlier
	/// one.
	/// </summary>
	private static pb_batch_battle_info Read(pb_batch_battle_info instance, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns a value of zero or less at the end of the input or at the end of
		// the current sub-item. This loop therefore stops at the nested message's boundary when it
		// is called from a parent's Read.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			int num2;
			switch (num)
			{
			// The default label comes first, but C# matches by value, so its position changes
			// nothing. Any field number other than 1 through 9 is kept as extension data so that
			// Write can emit it again.
			default:
				// Every branch repeats this lazy creation, so an empty message that still has
				// fields creates exactly one object. NoteObject registers the new object with the
				// reader before any field is assigned to it.
				if (instance == null)
				{
					pb_batch_battle_info ins = new pb_batch_battle_info();
					ProtoReader.NoteObject(ins, reader);
					instance = ins;
				}
				reader.AppendExtensionData(instance);
				break;
			case 9:
			{
				if (instance == null)
				{
					pb_batch_battle_info ins2 = new pb_batch_battle_info();
					ProtoReader.NoteObject(ins2, reader);
					instance = ins2;
				}
				List<pb_battle_drop> list = instance.drops;
				if (list == null)
				{
					list = new List<pb_battle_drop>();
				}
				// The current field number is remembered so that TryReadFieldHeader consumes the
				// next header only when it matches. Three adjacent field-9 entries are therefore
				// read in one pass. If another field comes between them, the run breaks and a
				// later field-9 entry enters this case again.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<pb_battle_drop> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the element overload build a new object for each entry,
					// rather than merging into an existing one.
					pb_battle_drop item = Read((pb_battle_drop)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 1:
				if (instance == null)
				{
					pb_batch_battle_info ins4 = new pb_batch_battle_info();
					ProtoReader.NoteObject(ins4, reader);
					instance = ins4;
				}
				// ReadInt32 decodes the varint written by WriteInt32. The ten-byte form of a
				// negative number comes back as the same negative int32.
				num2 = reader.ReadInt32();
				instance.battle_duration = num2;
				break;
			case 2:
				if (instance == null)
				{
					pb_batch_battle_info ins5 = new pb_batch_battle_info();
					ProtoReader.NoteObject(ins5, reader);
					instance = ins5;
				}
				num2 = reader.ReadInt32();
				instance.dungeon_id = num2;
				break;
			case 3:
				if (instance == null)
				{
					pb_batch_battle_info ins3 = new pb_batch_battle_info();
					ProtoReader.NoteObject(ins3, reader);
					instance = ins3;
				}
				num2 = reader.ReadInt32();
				instance.total_battle = num2;
				break;
			case 4:
				if (instance == null)
				{
					pb_batch_battle_info ins6 = new pb_batch_battle_info();
					ProtoReader.NoteObject(ins6, reader);
					instance = ins6;
				}
				num2 = reader.ReadInt32();
				instance.win = num2;
				break;
			case 5:
				if (instance == null)
				{
					pb_batch_battle_info ins7 = new pb_batch_battle_info();
					ProtoReader.NoteObject(ins7, reader);
					instance = ins7;
				}
				num2 = reader.ReadInt32();
				instance.exp = num2;
				break;
			case 6:
				if (instance == null)
				{
					pb_batch_battle_info ins8 = new pb_batch_battle_info();
					ProtoReader.NoteObject(ins8, reader);
					instance = ins8;
				}
				num2 = reader.ReadInt32();
				instance.old_level = num2;
				break;
			case 7:
				if (instance == null)
				{
					pb_batch_battle_info ins9 = new pb_batch_battle_info();
					ProtoReader.NoteObject(ins9, reader);
					instance = ins9;
				}
				num2 = reader.ReadInt32();
				instance.new_level = num2;
				break;
			case 8:
				if (instance == null)
				{
					pb_batch_battle_info ins10 = new pb_batch_battle_info();
					ProtoReader.NoteObject(ins10, reader);
					instance = ins10;
				}
				num2 = reader.ReadInt32();
				instance.coin = num2;
				break;
			}
		}
		// Input with no fields still yields a new, registered instance, so this method never
		// returns null.
		if (instance == null)
		{
			pb_batch_battle_info ins11 = new pb_batch_battle_info();
			ProtoReader.NoteObject(ins11, reader);
			instance = ins11;
		}
		return instance;
	}

	/// <summary>
	/// This type has no declared fields. Its encoding is only whatever extension data it carries,
	/// so a freshly constructed instance serializes to zero bytes.
	/// </summary>
	private static void Write(battle_request value, ProtoWriter writer)
	{
		Type type = value.GetType();
		if (type != typeof(battle_request))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(battle_request), type);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Every field header, whatever its number, goes to extension data. An empty payload returns a
	/// new default instance.
	/// </summary>
	private static battle_request Read(battle_request instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				battle_request ins = new battle_request();
				ProtoReader.NoteObject(ins, reader);
				instance = ins;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			battle_request ins2 = new battle_request();
			ProtoReader.NoteObject(ins2, reader);
			instance = ins2;
		}
		return instance;
	}

	/// <summary>
	/// Writes result and battle_type as fields 1 and 2. It then writes each pb_battle_info element
	/// as field 3 and each com_pb_goods_info element as field 4. All of field 3 comes before any of
	/// field 4.
	/// </summary>
	private static void Write(battle_reply value, ProtoWriter writer)
	{
		Type type = value.GetType();
		if (type != typeof(battle_reply))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(battle_reply), type);
		}
		battle_reply battle_reply = value;
		int result = battle_reply.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		int battle_type = battle_reply.battle_type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(battle_type, writer);
		if (battle_reply.battle_infos != null)
		{
			foreach (pb_battle_info battle_info in battle_reply.battle_infos)
			{
				// Field 3 with wire type String gives the header byte (3 << 3) | 2 = 0x1A. Field 4
				// gives 0x22.
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(battle_info, writer);
				Write(battle_info, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		if (battle_reply.new_goods != null)
		{
			foreach (com_pb_goods_info new_good in battle_reply.new_goods)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(new_good, writer);
				Write(new_good, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
		}
		ProtoWriter.AppendExtensionData(battle_reply, writer);
	}

	/// <summary>
	/// Decodes result and battle_type, and reads runs of fields 3 and 4 through the element
	/// overloads. Any other field number goes to extension data.
	/// </summary>
	private static battle_reply Read(battle_reply instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			int num2;
			switch (num)
			{
			default:
				if (instance == null)
				{
					battle_reply ins5 = new battle_reply();
					ProtoReader.NoteObject(ins5, reader);
					instance = ins5;
				}
				reader.AppendExtensionData(instance);
				break;
			case 3:
			{
				if (instance == null)
				{
					battle_reply ins3 = new battle_reply();
					ProtoReader.NoteObject(ins3, reader);
					instance = ins3;
				}
				List<pb_battle_info> list = instance.battle_infos;
				if (list == null)
				{
					list = new List<pb_battle_info>();
				}
				// Consecutive field-3 entries are read in this loop until a header with a
				// different number appears, and that header is left for the outer loop to handle.
				int fieldNumber2 = reader.FieldNumber;
				do
				{
					List<pb_battle_info> list2 = list;
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					pb_battle_info item = Read((pb_battle_info)null, reader);
					ProtoReader.EndSubItem(token2, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber2));
				break;
			}
			case 1:
				if (instance == null)
				{
					battle_reply ins = new battle_reply();
					ProtoReader.NoteObject(ins, reader);
					instance = ins;
				}
				num2 = reader.ReadInt32();
				instance.result = num2;
				break;
			case 2:
				if (instance == null)
				{
					battle_reply ins2 = new battle_reply();
					ProtoReader.NoteObject(ins2, reader);
					instance = ins2;
				}
				num2 = reader.ReadInt32();
				instance.battle_type = num2;
				break;
			case 4:
			{
				if (instance == null)
				{
					battle_reply ins4 = new battle_reply();
					ProtoReader.NoteObject(ins4, reader);
					instance = ins4;
				}
				List<com_pb_goods_info> list3 = instance.new_goods;
				if (list3 == null)
				{
					list3 = new List<com_pb_goods_info>();
				}
				// This mirrors the field-3 case for goods entries: TryReadFieldHeader keeps the
				// loop going only while the next header is field 4.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<com_pb_goods_info> list4 = list3;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					com_pb_goods_info item2 = Read((com_pb_goods_info)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list4.Add(item2);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			}
		}
		if (instance == null)
		{
			battle_reply ins6 = new battle_reply();
			ProtoReader.NoteObject(ins6, reader);
			instance = ins6;
		}
		return instance;
	}

	/// <summary>
	/// Writes type and id as int32 fields 1 and 2, including zero values, and then appends
	/// extension data.
	/// </summary>
	private static void Write(challenge_request value, ProtoWriter writer)
	{
		Type type = value.GetType();
		if (type != typeof(challenge_request))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(challenge_request), type);
		}
		challenge_request challenge_request = value;
		int type2 = challenge_request.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type2, writer);
		int id = challenge_request.id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		ProtoWriter.AppendExtensionData(challenge_request, writer);
	}

	/// <summary>
	/// Fields 1 and 2 fill type and id. Every other field number is kept as extension data.
	/// </summary>
	private static challenge_request Read(challenge_request instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			int num2;
			switch (num)
			{
			default:
				if (instance == null)
				{
					challenge_request ins3 = new challenge_request();
					ProtoReader.NoteObject(ins3, reader);
					instance = ins3;
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					challenge_request ins = new challenge_request();
					ProtoReader.NoteObject(ins, reader);
					instance = ins;
				}
				num2 = reader.ReadInt32();
				instance.type = num2;
				break;
			case 2:
				if (instance == null)
				{
					challenge_request ins2 = new challenge_request();
					ProtoReader.NoteObject(ins2, reader);
					instance = ins2;
				}
				num2 = reader.ReadInt32();
				instance.id = num2;
				break;
			}
		}
		if (instance == null)
		{
			challenge_request ins4 = new challenge_request();
			ProtoReader.NoteObject(ins4, reader);
			instance = ins4;
		}
		return instance;
	}

	/// <summary>
	/// Encodes a single int32 result as field 1. For example, a result of 5 gives the two bytes
	/// 0x08 0x05.
	/// </summary>
	private static void Write(challenge_reply value, ProtoWriter writer)
	{
		Type type = value.GetType();
		if (type != typeof(challenge_reply))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(challenge_reply), type);
		}
		challenge_reply challenge_reply = value;
		int result = challenge_reply.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		ProtoWriter.AppendExtensionData(challenge_reply, writer);
	}

	/// <summary>
	/// Reads field 1 into result. A stream that lacks field 1 leaves result at whatever the
	/// constructor set.
	/// </summary>
	private static challenge_reply Read(challenge_reply instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					challenge_reply ins2 = new challenge_reply();
					ProtoReader.NoteObject(ins2, reader);
					instance = ins2;
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
			{
				if (instance == null)
				{
					challenge_reply ins = new challenge_reply();
					ProtoReader.NoteObject(ins, reader);
					instance = ins;
				}
				int num2 = reader.ReadInt32();
				instance.result = num2;
				break;
			}
			}
		}
		if (instance == null)
		{
			challenge_reply ins3 = new challenge_reply();
			ProtoReader.NoteObject(ins3, reader);
			instance = ins3;
		}
		return instance;
	}

	/// <summary>
	/// Like battle_request, this type has no declared fields, so only extension data is written.
	/// </summary>
	private static void Write(quick_battle_request value, ProtoWriter writer)
	{
		Type type = value.GetType();
		if (type != typeof(quick_battle_request))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(quick_battle_request), type);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Every field goes to extension data. Empty input returns a new instance.
	/// </summary>
	private static quick_battle_request Read(quick_battle_request instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				quick_battle_request ins = new quick_battle_request();
				ProtoReader.NoteObject(ins, reader);
				instance = ins;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			quick_battle_request ins2 = new quick_battle_request();
			ProtoReader.NoteObject(ins2, reader);
			instance = ins2;
		}
		return instance;
	}

	/// <summary>
	/// Writes result as field 1, then each batch entry as field 2. Each batch entry contains its
	/// own field-9 drop sub-items, so the output nests length-prefixed payloads two levels deep.
	/// </summary>
	private static void Write(quick_battle_reply value, ProtoWriter writer)
	{
		Type type = value.GetType();
		if (type != typeof(quick_battle_reply))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(quick_battle_reply), type);
		}
		quick_battle_reply quick_battle_reply = value;
		int result = quick_battle_reply.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		if (quick_battle_reply.battle_infos != null)
		{
			foreach (pb_batch_battle_info battle_info in quick_battle_reply.battle_infos)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(battle_info, writer);
				// This calls the pb_batch_battle_info overload at the top of this class, and that
				// overload writes fields 1 through 9 of the batch inside this sub-item.
				Write(battle_info, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(quick_battle_reply, writer);
	}

	/// <summary>
	/// Reads field 1 into result and collects runs of field 2 through the pb_batch_battle_info
	/// reader. Unknown numbers go to extension data.
	/// </summary>
	private static quick_battle_reply Read(quick_battle_reply instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			int num2;
			switch (num)
			{
			default:
				if (instance == null)
				{
					quick_battle_reply ins4 = new quick_battle_reply();
					ProtoReader.NoteObject(ins4, reader);
					instance = ins4;
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					quick_battle_reply ins = new quick_battle_reply();
					ProtoReader.NoteObject(ins, reader);
					instance = ins;
				}
				num2 = reader.ReadInt32();
				instance.result = num2;
				break;
			case 2:
			{
				if (instance == null)
				{
					quick_battle_reply ins2 = new quick_battle_reply();
					ProtoReader.NoteObject(ins2, reader);
					instance = ins2;
				}
				List<pb_batch_battle_info> list = instance.battle_infos;
				if (list == null)
				{
					list = new List<pb_batch_battle_info>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<pb_batch_battle_info> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// This recurses into the batch reader, which stops at the end of this sub-item
					// because ReadFieldHeader reports no more fields there.
					pb_batch_battle_info item = Read((pb_batch_battle_info)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			}
		}
		if (instance == null)
		{
			quick_battle_reply ins3 = new quick_battle_reply();
			ProtoReader.NoteObject(ins3, reader);
			instance = ins3;
		}
		return instance;
	}

	/// <summary>
	/// This request has no declared fields, so Write does only the exact-type check and appends
	/// extension data.
	/// </summary>
	private static void Write(offline_battle_info_request value, ProtoWriter writer)
	{
		Type type = value.GetType();
		if (type != typeof(offline_battle_info_request))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(offline_battle_info_request), type);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Every incoming field is kept as extension data, and empty input gives a new instance.
	/// </summary>
	private static offline_battle_info_request Read(offline_battle_info_request instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				offline_battle_info_request ins = new offline_battle_info_request();
				ProtoReader.NoteObject(ins, reader);
				instance = ins;
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			offline_battle_info_request ins2 = new offline_battle_info_request();
			ProtoReader.NoteObject(ins2, reader);
			instance = ins2;
		}
		return instance;
	}

	/// <summary>
	/// Writes result as field 1 and each element of battle_info as field 2, using the same batch
	/// encoding as quick_battle_reply.
	/// </summary>
	private static void Write(offline_battle_info_reply value, ProtoWriter writer)
	{
		Type type = value.GetType();
		if (type != typeof(offline_battle_info_reply))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(offline_battle_info_reply), type);
		}
		offline_battle_info_reply offline_battle_info_reply = value;
		int result = offline_battle_info_reply.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		if (offline_battle_info_reply.battle_info != null)
		{
			// A null list writes nothing, and each element receives its own field-2 header and
			// length prefix.
			foreach (pb_batch_battle_info battle_info in offline_battle_info_reply.battle_info)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(battle_info, writer);
				Write(battle_info, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(offline_battle_info_reply, writer);
	}

	/// <summary>
	/// Decoding matches quick_battle_reply: field 1 is read as an int32 and runs of field 2 are
	/// read as batch sub-items.
	/// </summary>
	private static offline_battle_info_reply Read(offline_battle_info_reply instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			int num2;
			switch (num)
			{
			default:
				if (instance == null)
				{
					offline_battle_info_reply ins4 = new offline_battle_info_reply();
					ProtoReader.NoteObject(ins4, reader);
					instance = ins4;
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					offline_battle_info_reply ins = new offline_battle_info_reply();
					ProtoReader.NoteObject(ins, reader);
					instance = ins;
				}
				num2 = reader.ReadInt32();
				instance.result = num2;
				break;
			case 2:
			{
				if (instance == null)
				{
					offline_battle_info_reply ins2 = new offline_battle_info_reply();
					ProtoReader.NoteObject(ins2, reader);
					instance = ins2;
				}
				List<pb_batch_battle_info> list = instance.battle_info;
				if (list == null)
				{
					list = new List<pb_batch_battle_info>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<pb_batch_battle_info> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					pb_batch_battle_info item = Read((pb_batch_battle_info)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			}
		}
		if (instance == null)
		{
			offline_battle_info_reply ins3 = new offline_battle_info_reply();
			ProtoReader.NoteObject(ins3, reader);
			instance = ins3;
		}
		return instance;
	}

	/// <summary>
	/// Encodes buy_type as field 1. A value of 0 is still written, as 0x08 0x00.
	/// </summary>
	private static void Write(buy_boss_challenge_request value, ProtoWriter writer)
	{
		Type type = value.GetType();
		if (type != typeof(buy_boss_challenge_request))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(buy_boss_challenge_request), type);
		}
		buy_boss_challenge_request buy_boss_challenge_request = value;
		int buy_type = buy_boss_challenge_request.buy_type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(buy_type, writer);
		ProtoWriter.AppendExtensionData(buy_boss_challenge_request, writer);
	}

	/// <summary>
	/// Field 1 sets buy_type, and all other fields are kept as extension data.
	/// </summary>
	private static buy_boss_challenge_request Read(buy_boss_challenge_request instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					buy_boss_challenge_request ins2 = new buy_boss_challenge_request();
					ProtoReader.NoteObject(ins2, reader);
					instance = ins2;
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
			{
				if (instance == null)
				{
					buy_boss_challenge_request ins = new buy_boss_challenge_request();
					ProtoReader.NoteObject(ins, reader);
					instance = ins;
				}
				int num2 = reader.ReadInt32();
				instance.buy_type = num2;
				break;
			}
			}
		}
		if (instance == null)
		{
			buy_boss_challenge_request ins3 = new buy_boss_challenge_request();
			ProtoReader.NoteObject(ins3, reader);
			instance = ins3;
		}
		return instance;
	}

	/// <summary>
	/// Writes result as field 1, then any captured extension data.
	/// </summary>
	private static void Write(buy_boss_challenge_reply value, ProtoWriter writer)
	{
		Type type = value.GetType();
		if (type != typeof(buy_boss_challenge_reply))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(buy_boss_challenge_reply), type);
		}
		buy_boss_challenge_reply buy_boss_challenge_reply = value;
		int result = buy_boss_challenge_reply.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		ProtoWriter.AppendExtensionData(buy_boss_challenge_reply, writer);
	}

	/// <summary>
	/// Reads field 1 into result, and keeps all other fields as extension data.
	/// </summary>
	private static buy_boss_challenge_reply Read(buy_boss_challenge_reply instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					buy_boss_challenge_reply ins2 = new buy_boss_challenge_reply();
					ProtoReader.NoteObject(ins2, reader);
					instance = ins2;
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
			{
				if (instance == null)
				{
					buy_boss_challenge_reply ins = new buy_boss_challenge_reply();
					ProtoReader.NoteObject(ins, reader);
					instance = ins;
				}
				int num2 = reader.ReadInt32();
				instance.result = num2;
				break;
			}
			}
		}
		if (instance == null)
		{
			buy_boss_challenge_reply ins3 = new buy_boss_challenge_reply();
			ProtoReader.NoteObject(ins3, reader);
			instance = ins3;
		}
		return instance;
	}

	/// <summary>
	/// Writes skill_set as field 1, then each com_pb_skill_info element as a length-delimited field
	/// 2 through the skill overload.
	/// </summary>
	private static void Write(change_skill_request value, ProtoWriter writer)
	{
		Type type = value.GetType();
		if (type != typeof(change_skill_request))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(change_skill_request), type);
		}
		change_skill_request change_skill_request = value;
		int skill_set = change_skill_request.skill_set;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(skill_set, writer);
		// Null or empty skill_list writes no field 2. Every element is framed separately by
		// StartSubItem and EndSubItem.
		if (change_skill_request.skill_list != null)
		{
			foreach (com_pb_skill_info skill in change_skill_request.skill_list)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(skill, writer);
				Write(skill, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(change_skill_request, writer);
	}
}
