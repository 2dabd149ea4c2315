/*
 * Encodes and decodes the proto message classes for a TypeModel in protobuf wire format.
 * GetKeyImpl maps a Type to its registered key, and each message type has a private static
 * Write/Read overload pair. Each typed Write first insists the runtime type is exact, then emits
 * fields in field-number order. It nests list elements as length-delimited sub-items by calling
 * the element type's own overload, and it ends with retained unknown fields. Each typed Read loops
 * over field headers, creates its target lazily and registers it with NoteObject. It stores
 * unknown numbers as extension data and returns an instance even for an empty payload.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoModelSerializerCreator : TypeModel
{
	/// <summary>
	/// The key of a registered type, -1 for any other type.
	/// </summary>
	protected override int GetKeyImpl(System.Type key)
	{
		int num;
		// On a hit, the stored key is returned as is. On a miss, TryGetValue leaves num at 0,
		// which is a usable key value, so the miss path returns -1 explicitly rather than num.
		if (ProtoModelSerializerCreator.knownTypes.TryGetValue(key, out num))
		{
			return num;
		}
		return -1;
	}
	/// <summary>
	/// Key 307 is typeof(object): it has no fields, so nothing is written and every field read is
	/// skipped.
	/// </summary>
	private static void Write(object obj, ProtoWriter writer)
	{
		// The empty branch is the accepted path: only an instance whose runtime type is exactly
		// object passes. Every other type derives from object and therefore goes to
		// ThrowUnexpectedSubtype, which throws.
		if (object.ReferenceEquals(obj.GetType(), typeof(object)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(object), obj.GetType());
		}
	}
	/// <summary>
	/// Consumes a message by skipping each field until ReadFieldHeader returns 0. It then returns
	/// obj, or a new plain object when none was passed in.
	/// </summary>
	private static object Read(object obj, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			// SkipField discards the current field's payload according to its wire type and leaves
			// the reader positioned at the next header.
			reader.SkipField();
		}
		// Unlike the typed Read methods, this one creates the instance only after the loop, since
		// there are no fields to store into it.
		if (obj == null)
		{
			obj = new object();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Encodes get_key: custom_key as length-delimited field 1, then retained unknown fields.
	/// Example: custom_key "ab" gives 0A 02 61 62, where the header byte is (1 &lt;&lt; 3) | 2.
	/// </summary>
	private static void Write(proto.get_key obj, ProtoWriter writer)
	{
		// Exact runtime-type check. The empty branch accepts get_key itself, and a subclass
		// instance goes to ThrowUnexpectedSubtype, which throws instead of writing a partial
		// message. The same check opens each typed Write below.
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.get_key)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.get_key), ((object)obj).GetType());
		}
		string custom_key = obj.custom_key;
		// A null custom_key writes no field 1 at all, so a later Read of those bytes leaves
		// custom_key untouched on its target.
		if (custom_key != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(custom_key, writer);
		}
		// Re-emits, after the known fields, any fields that an earlier Read stored in the object's
		// extension store. This lets unknown data survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes get_key into obj, or into a new instance when obj is null. Known fields overwrite
	/// properties, so passing an existing object merges the payload into it.
	/// </summary>
	private static proto.get_key Read(proto.get_key obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns the next field number, or 0 at the end of the message or of the
		// current sub-item, and a 0 ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The target is created on the first header and registered with NoteObject before any
			// field is stored. This lets the reader's object tracking see it before it is filled.
			if (obj == null)
			{
				proto.get_key get_key = new proto.get_key();
				ProtoReader.NoteObject((object)get_key, reader);
				obj = get_key;
			}
			if (field == 1)
			{
				obj.custom_key = reader.ReadString();
			}
			else
			{
				// Unrecognised field numbers are copied into the object's extension store rather
				// than dropped, so a later Write can re-emit them.
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		// An empty payload never enters the loop. This fallback makes the method return a
		// registered instance rather than null.
		if (obj == null)
		{
			proto.get_key get_key = new proto.get_key();
			ProtoReader.NoteObject((object)get_key, reader);
			obj = get_key;
		}
		return obj;
	}
	/// <summary>
	/// Writes get_key_reply. result goes out as varint field 1 unconditionally, while custom_key
	/// (2) and custom_val (3) are written only when non-null. Example: result 1 with both strings
	/// null gives 08 01 plus any extension data.
	/// </summary>
	private static void Write(proto.get_key_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.get_key_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.get_key_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		// WireType.Variant for an int32 value. A negative result such as -1 is sign-extended and
		// takes ten bytes, while 0 to 127 take one.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		string custom_key = obj.custom_key;
		if (custom_key != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(custom_key, writer);
		}
		string custom_val = obj.custom_val;
		if (custom_val != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(custom_val, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes get_key_reply. Fields can arrive in any order because dispatch is by number. If a
	/// number repeats, the last value read wins, since each branch simply assigns.
	/// </summary>
	private static proto.get_key_reply Read(proto.get_key_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.get_key_reply get_key_reply = new proto.get_key_reply();
				ProtoReader.NoteObject((object)get_key_reply, reader);
				obj = get_key_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				obj.custom_key = reader.ReadString();
			}
			else if (field == 3)
			{
				obj.custom_val = reader.ReadString();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.get_key_reply get_key_reply = new proto.get_key_reply();
			ProtoReader.NoteObject((object)get_key_reply, reader);
			obj = get_key_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes rank_list_request. rank_type is emitted even when it is 0; rank_type 2 becomes 08 02.
	/// </summary>
	private static void Write(proto.rank_list_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.rank_list_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.rank_list_request), ((object)obj).GetType());
		}
		int rank_type = obj.rank_type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rank_type, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes rank_list_request: field 1 sets rank_type, and any other number is stored as
	/// extension data on the instance.
	/// </summary>
	private static proto.rank_list_request Read(proto.rank_list_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.rank_list_request rank_list_request = new proto.rank_list_request();
				ProtoReader.NoteObject((object)rank_list_request, reader);
				obj = rank_list_request;
			}
			if (field == 1)
			{
				obj.rank_type = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.rank_list_request rank_list_request = new proto.rank_list_request();
			ProtoReader.NoteObject((object)rank_list_request, reader);
			obj = rank_list_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes rank_list_reply in field order: result (1), one length-delimited field-2 entry per
	/// rank_list element, then rank_type (3). An empty rank_list adds no bytes between the two
	/// ints.
	/// </summary>
	private static void Write(proto.rank_list_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.rank_list_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.rank_list_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		foreach (proto.com_pb_player_list_info current in obj.rank_list)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			// StartSubItem opens a length-delimited frame, and EndSubItem settles its length after
			// the nested Write. The two calls must stay paired around exactly one element, or the
			// framing of the outer message breaks.
			SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
			// Overload resolution on the static type com_pb_player_list_info selects that type's
			// Write, which applies its own exact-type check to the element.
			Write(current, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		int rank_type = obj.rank_type;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rank_type, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes rank_list_reply. Field-2 entries are appended to rank_list, so decoding into a
	/// non-empty instance adds to its list rather than replacing it, whereas result and rank_type
	/// are overwritten.
	/// </summary>
	private static proto.rank_list_reply Read(proto.rank_list_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.rank_list_reply rank_list_reply = new proto.rank_list_reply();
				ProtoReader.NoteObject((object)rank_list_reply, reader);
				obj = rank_list_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				// StartSubItem reads the length prefix and bounds the reader, so the nested Read's
				// loop ends at the sub-message boundary. EndSubItem then resumes reading the outer
				// message.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The cast on null picks the com_pb_player_list_info overload and makes it create
				// a fresh element for each entry rather than reuse one.
				obj.rank_list.Add(Read((proto.com_pb_player_list_info)null, reader));
				ProtoReader.EndSubItem(token, reader);
			}
			else if (field == 3)
			{
				obj.rank_type = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.rank_list_reply rank_list_reply = new proto.rank_list_reply();
			ProtoReader.NoteObject((object)rank_list_reply, reader);
			obj = rank_list_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes set_selfdesc_request. desc_info is emitted as length-delimited field 1 only when
	/// non-null, then extension data follows. A null desc_info with no extension data gives zero
	/// bytes.
	/// </summary>
	private static void Write(proto.set_selfdesc_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.set_selfdesc_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.set_selfdesc_request), ((object)obj).GetType());
		}
		string desc_info = obj.desc_info;
		if (desc_info != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(desc_info, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes set_selfdesc_request. desc_info is taken from field 1, and any other number is kept
	/// as extension data on the instance.
	/// </summary>
	private static proto.set_selfdesc_request Read(proto.set_selfdesc_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.set_selfdesc_request set_selfdesc_request = new proto.set_selfdesc_request();
				ProtoReader.NoteObject((object)set_selfdesc_request, reader);
				obj = set_selfdesc_request;
			}
			if (field == 1)
			{
				obj.desc_info = reader.ReadString();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.set_selfdesc_request set_selfdesc_request = new proto.set_selfdesc_request();
			ProtoReader.NoteObject((object)set_selfdesc_request, reader);
			obj = set_selfdesc_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes set_selfdesc_reply: result as varint field 1, written even when 0, followed by
	/// extension data.
	/// </summary>
	private static void Write(proto.set_selfdesc_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.set_selfdesc_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.set_selfdesc_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes set_selfdesc_reply, assigning field 1 to result. An empty payload yields a new
	/// instance whose result keeps the int default of 0.
	/// </summary>
	private static proto.set_selfdesc_reply Read(proto.set_selfdesc_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.set_selfdesc_reply set_selfdesc_reply = new proto.set_selfdesc_reply();
				ProtoReader.NoteObject((object)set_selfdesc_reply, reader);
				obj = set_selfdesc_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.set_selfdesc_reply set_selfdesc_reply = new proto.set_selfdesc_reply();
			ProtoReader.NoteObject((object)set_selfdesc_reply, reader);
			obj = set_selfdesc_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes charge_success_notify in field order: result (1), gold (2), order_id (3, only when
	/// non-null) and real_money (4). Example: result 0, gold 100, order_id null and real_money 6
	/// give 08 00 10 64 20 06.
	/// </summary>
	private static void Write(proto.charge_success_notify obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.charge_success_notify)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.charge_success_notify), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		int gold = obj.gold;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(gold, writer);
		string order_id = obj.order_id;
		if (order_id != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(order_id, writer);
		}
		// real_money goes out after the optional string, so field 4 follows field 3 whenever
		// order_id is present.
		int real_money = obj.real_money;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(real_money, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes charge_success_notify. The ints come from fields 1, 2 and 4 and the string from
	/// field 3. A field absent from the payload leaves its property as the target already had it.
	/// </summary>
	private static proto.charge_success_notify Read(proto.charge_success_notify obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.charge_success_notify charge_success_notify = new proto.charge_success_notify();
				ProtoReader.NoteObject((object)charge_success_notify, reader);
				obj = charge_success_notify;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				obj.gold = reader.ReadInt32();
			}
			else if (field == 3)
			{
				obj.order_id = reader.ReadString();
			}
			else if (field == 4)
			{
				obj.real_money = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.charge_success_notify charge_success_notify = new proto.charge_success_notify();
			ProtoReader.NoteObject((object)charge_success_notify, reader);
			obj = charge_success_notify;
		}
		return obj;
	}
	/// <summary>
	/// charged_items_list_request declares no fields here, so Write emits only retained extension
	/// data. An instance with no extension data serialises to zero bytes.
	/// </summary>
	private static void Write(proto.charged_items_list_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.charged_items_list_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.charged_items_list_request), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes charged_items_list_request. With no known numbers, each field read is routed to the
	/// extension store, and the loop only ends at the message boundary.
	/// </summary>
	private static proto.charged_items_list_request Read(proto.charged_items_list_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.charged_items_list_request charged_items_list_request = new proto.charged_items_list_request();
				ProtoReader.NoteObject((object)charged_items_list_request, reader);
				obj = charged_items_list_request;
			}
			reader.AppendExtensionData((IExtensible)obj);
		}
		if (obj == null)
		{
			proto.charged_items_list_request charged_items_list_request = new proto.charged_items_list_request();
			ProtoReader.NoteObject((object)charged_items_list_request, reader);
			obj = charged_items_list_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes charged_items_list_reply: result (1), then each product id as its own
	/// length-delimited field 2, in list order.
	/// </summary>
	private static void Write(proto.charged_items_list_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.charged_items_list_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.charged_items_list_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		// Each string gets its own field-2 header, so two ids produce two field-2 entries and an
		// empty list produces none.
		foreach (string current in obj.product_ids)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(current, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes charged_items_list_reply into result and the product_ids list. Unknown numbers
	/// become extension data.
	/// </summary>
	private static proto.charged_items_list_reply Read(proto.charged_items_list_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.charged_items_list_reply charged_items_list_reply = new proto.charged_items_list_reply();
				ProtoReader.NoteObject((object)charged_items_list_reply, reader);
				obj = charged_items_list_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				// Each field-2 string is appended, so ids come back in wire order and duplicates
				// are kept as separate elements.
				obj.product_ids.Add(reader.ReadString());
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.charged_items_list_reply charged_items_list_reply = new proto.charged_items_list_reply();
			ProtoReader.NoteObject((object)charged_items_list_reply, reader);
			obj = charged_items_list_reply;
		}
		return obj;
	}
	/// <summary>
	/// server_time_request has no known fields here. Write checks the type and emits only extension
	/// data.
	/// </summary>
	private static void Write(proto.server_time_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.server_time_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.server_time_request), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes server_time_request by storing whatever arrives as extension data and returning the
	/// instance, newly created if none was passed.
	/// </summary>
	private static proto.server_time_request Read(proto.server_time_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.server_time_request server_time_request = new proto.server_time_request();
				ProtoReader.NoteObject((object)server_time_request, reader);
				obj = server_time_request;
			}
			reader.AppendExtensionData((IExtensible)obj);
		}
		if (obj == null)
		{
			proto.server_time_request server_time_request = new proto.server_time_request();
			ProtoReader.NoteObject((object)server_time_request, reader);
			obj = server_time_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes server_time_reply: result as field 1, then timestamp as length-delimited field 2 when
	/// non-null. The timestamp travels as a string, not a number.
	/// </summary>
	private static void Write(proto.server_time_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.server_time_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.server_time_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		string timestamp = obj.timestamp;
		if (timestamp != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(timestamp, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes server_time_reply. The timestamp is read as a string exactly as sent, with no
	/// parsing in this method.
	/// </summary>
	private static proto.server_time_reply Read(proto.server_time_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.server_time_reply server_time_reply = new proto.server_time_reply();
				ProtoReader.NoteObject((object)server_time_reply, reader);
				obj = server_time_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				obj.timestamp = reader.ReadString();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.server_time_reply server_time_reply = new proto.server_time_reply();
			ProtoReader.NoteObject((object)server_time_reply, reader);
			obj = server_time_reply;
		}
		return obj;
	}
	/// <summary>
	/// change_title_request carries no declared fields in this serializer, so Write emits only
	/// retained extension data.
	/// </summary>
	private static void Write(proto.change_title_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.change_title_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.change_title_request), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes change_title_request into extension data only. An empty payload still returns a
	/// registered instance.
	/// </summary>
	private static proto.change_title_request Read(proto.change_title_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.change_title_request change_title_request = new proto.change_title_request();
				ProtoReader.NoteObject((object)change_title_request, reader);
				obj = change_title_request;
			}
			reader.AppendExtensionData((IExtensible)obj);
		}
		if (obj == null)
		{
			proto.change_title_request change_title_request = new proto.change_title_request();
			ProtoReader.NoteObject((object)change_title_request, reader);
			obj = change_title_request;
		}
		return obj;
	}
	/// <summary>
	/// change_title_reply likewise has no known fields here; its output is just the extension data
	/// held on the object.
	/// </summary>
	private static void Write(proto.change_title_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.change_title_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.change_title_reply), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes change_title_reply by keeping each field it meets in the extension store.
	/// </summary>
	private static proto.change_title_reply Read(proto.change_title_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.change_title_reply change_title_reply = new proto.change_title_reply();
				ProtoReader.NoteObject((object)change_title_reply, reader);
				obj = change_title_reply;
			}
			reader.AppendExtensionData((IExtensible)obj);
		}
		if (obj == null)
		{
			proto.change_title_reply change_title_reply = new proto.change_title_reply();
			ProtoReader.NoteObject((object)change_title_reply, reader);
			obj = change_title_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes title_list_request, which has no declared fields, so only extension data is emitted.
	/// </summary>
	private static void Write(proto.title_list_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.title_list_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.title_list_request), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes title_list_request, keeping any fields it meets as extension data.
	/// </summary>
	private static proto.title_list_request Read(proto.title_list_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.title_list_request title_list_request = new proto.title_list_request();
				ProtoReader.NoteObject((object)title_list_request, reader);
				obj = title_list_request;
			}
			reader.AppendExtensionData((IExtensible)obj);
		}
		if (obj == null)
		{
			proto.title_list_request title_list_request = new proto.title_list_request();
			ProtoReader.NoteObject((object)title_list_request, reader);
			obj = title_list_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes title_list_reply: result (1), then each title id with its own varint field-2 header,
	/// unpacked. Example: result 0 and title_ids [3, 5] give 08 00 10 03 10 05.
	/// </summary>
	private static void Write(proto.title_list_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.title_list_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.title_list_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		foreach (int current in obj.title_ids)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(current, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes equip_make_request, which has no known fields in this serializer, so each field goes
	/// to the extension store.
	/// </summary>
	private static proto.equip_make_request Read(proto.equip_make_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.equip_make_request equip_make_request = new proto.equip_make_request();
				ProtoReader.NoteObject((object)equip_make_request, reader);
				obj = equip_make_request;
			}
			reader.AppendExtensionData((IExtensible)obj);
		}
		if (obj == null)
		{
			proto.equip_make_request equip_make_request = new proto.equip_make_request();
			ProtoReader.NoteObject((object)equip_make_request, reader);
			obj = equip_make_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes equip_make_reply: result (1), then each equip_info entry as a nested field-2
	/// com_pb_goods_info message framed by StartSubItem and EndSubItem.
	/// </summary>
	private static void Write(proto.equip_make_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.equip_make_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.equip_make_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		foreach (proto.com_pb_goods_info current in obj.equip_info)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
			Write(current, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes equip_make_reply. Each field-2 sub-message is read by the com_pb_goods_info overload
	/// inside its own frame and appended to equip_info.
	/// </summary>
	private static proto.equip_make_reply Read(proto.equip_make_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.equip_make_reply equip_make_reply = new proto.equip_make_reply();
				ProtoReader.NoteObject((object)equip_make_reply, reader);
				obj = equip_make_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				obj.equip_info.Add(Read((proto.com_pb_goods_info)null, reader));
				ProtoReader.EndSubItem(token, reader);
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.equip_make_reply equip_make_reply = new proto.equip_make_reply();
			ProtoReader.NoteObject((object)equip_make_reply, reader);
			obj = equip_make_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes equip_make_refresh_request, which has no known fields here, so only extension data is
	/// emitted.
	/// </summary>
	private static void Write(proto.equip_make_refresh_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.equip_make_refresh_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.equip_make_refresh_request), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes equip_make_refresh_request, storing whatever arrives as extension data.
	/// </summary>
	private static proto.equip_make_refresh_request Read(proto.equip_make_refresh_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.equip_make_refresh_request equip_make_refresh_request = new proto.equip_make_refresh_request();
				ProtoReader.NoteObject((object)equip_make_refresh_request, reader);
				obj = equip_make_refresh_request;
			}
			reader.AppendExtensionData((IExtensible)obj);
		}
		if (obj == null)
		{
			proto.equip_make_refresh_request equip_make_refresh_request = new proto.equip_make_refresh_request();
			ProtoReader.NoteObject((object)equip_make_refresh_request, reader);
			obj = equip_make_refresh_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes equip_make_refresh_reply: result (1), the equip_info sub-messages (2), then times
	/// (3).
	/// </summary>
	private static void Write(proto.equip_make_refresh_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.equip_make_refresh_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.equip_make_refresh_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		foreach (proto.com_pb_goods_info current in obj.equip_info)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
			Write(current, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// times is written after the loop, so on the wire it follows all field-2 entries.
		int times = obj.times;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(times, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes equip_make_refresh_reply. times may appear before or between list entries on the
	/// wire, since dispatch is by field number rather than position.
	/// </summary>
	private static proto.equip_make_refresh_reply Read(proto.equip_make_refresh_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.equip_make_refresh_reply equip_make_refresh_reply = new proto.equip_make_refresh_reply();
				ProtoReader.NoteObject((object)equip_make_refresh_reply, reader);
				obj = equip_make_refresh_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				obj.equip_info.Add(Read((proto.com_pb_goods_info)null, reader));
				ProtoReader.EndSubItem(token, reader);
			}
			else if (field == 3)
			{
				obj.times = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.equip_make_refresh_reply equip_make_refresh_reply = new proto.equip_make_refresh_reply();
			ProtoReader.NoteObject((object)equip_make_refresh_reply, reader);
			obj = equip_make_refresh_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes equip_special_make_request: type (1) and goods_type_id (2) as varints, both emitted
	/// even when 0. Example: type 1 and goods_type_id 2001 give 08 01 10 D1 0F.
	/// </summary>
	private static void Write(proto.equip_special_make_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.equip_special_make_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.equip_special_make_request), ((object)obj).GetType());
		}
		int type = obj.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
		int goods_type_id = obj.goods_type_id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(goods_type_id, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes equip_special_make_request, assigning fields 1 and 2 and keeping other numbers as
	/// extension data.
	/// </summary>
	private static proto.equip_special_make_request Read(proto.equip_special_make_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.equip_special_make_request equip_special_make_request = new proto.equip_special_make_request();
				ProtoReader.NoteObject((object)equip_special_make_request, reader);
				obj = equip_special_make_request;
			}
			if (field == 1)
			{
				obj.type = reader.ReadInt32();
			}
			else if (field == 2)
			{
				obj.goods_type_id = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.equip_special_make_request equip_special_make_request = new proto.equip_special_make_request();
			ProtoReader.NoteObject((object)equip_special_make_request, reader);
			obj = equip_special_make_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes equip_special_make_reply with the same layout as equip_make_reply: result (1) and
	/// nested equip_info entries (2).
	/// </summary>
	private static void Write(proto.equip_special_make_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.equip_special_make_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.equip_special_make_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		foreach (proto.com_pb_goods_info current in obj.equip_info)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
			Write(current, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes equip_special_make_reply, appending each field-2 com_pb_goods_info to equip_info.
	/// </summary>
	private static proto.equip_special_make_reply Read(proto.equip_special_make_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.equip_special_make_reply equip_special_make_reply = new proto.equip_special_make_reply();
				ProtoReader.NoteObject((object)equip_special_make_reply, reader);
				obj = equip_special_make_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				obj.equip_info.Add(Read((proto.com_pb_goods_info)null, reader));
				ProtoReader.EndSubItem(token, reader);
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.equip_special_make_reply equip_special_make_reply = new proto.equip_special_make_reply();
			ProtoReader.NoteObject((object)equip_special_make_reply, reader);
			obj = equip_special_make_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes equip_melting_request. melt_list is field 1, so its pb_goods_use_one sub-messages are
	/// the whole known payload; an empty list writes nothing before the extension data.
	/// </summary>
	private static void Write(proto.equip_melting_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.equip_melting_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.equip_melting_request), ((object)obj).GetType());
		}
		foreach (proto.pb_goods_use_one current in obj.melt_list)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
			Write(current, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes equip_melting_request, adding one pb_goods_use_one to melt_list for each field-1
	/// entry.
	/// </summary>
	private static proto.equip_melting_request Read(proto.equip_melting_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.equip_melting_request equip_melting_request = new proto.equip_melting_request();
				ProtoReader.NoteObject((object)equip_melting_request, reader);
				obj = equip_melting_request;
			}
			if (field == 1)
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				obj.melt_list.Add(Read((proto.pb_goods_use_one)null, reader));
				ProtoReader.EndSubItem(token, reader);
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.equip_melting_request equip_melting_request = new proto.equip_melting_request();
			ProtoReader.NoteObject((object)equip_melting_request, reader);
			obj = equip_melting_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes equip_melting_reply: result (1), each new_info item as nested field 2, then
	/// new_points (3) after the list.
	/// </summary>
	private static void Write(proto.equip_melting_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.equip_melting_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.equip_melting_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		foreach (proto.com_pb_goods_info current in obj.new_info)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
			Write(current, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		int new_points = obj.new_points;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(new_points, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes equip_melting_reply. new_info grows by one element per field-2 entry, and new_points
	/// takes the last field-3 value seen.
	/// </summary>
	private static proto.equip_melting_reply Read(proto.equip_melting_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.equip_melting_reply equip_melting_reply = new proto.equip_melting_reply();
				ProtoReader.NoteObject((object)equip_melting_reply, reader);
				obj = equip_melting_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				obj.new_info.Add(Read((proto.com_pb_goods_info)null, reader));
				ProtoReader.EndSubItem(token, reader);
			}
			else if (field == 3)
			{
				obj.new_points = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.equip_melting_reply equip_melting_reply = new proto.equip_melting_reply();
			ProtoReader.NoteObject((object)equip_melting_reply, reader);
			obj = equip_melting_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes equip_make_buy_refresh_request, which has no known fields here, so only extension
	/// data is emitted.
	/// </summary>
	private static void Write(proto.equip_make_buy_refresh_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.equip_make_buy_refresh_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.equip_make_buy_refresh_request), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes equip_make_buy_refresh_request, keeping every field it reads as extension data.
	/// </summary>
	private static proto.equip_make_buy_refresh_request Read(proto.equip_make_buy_refresh_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.equip_make_buy_refresh_request equip_make_buy_refresh_request = new proto.equip_make_buy_refresh_request();
				ProtoReader.NoteObject((object)equip_make_buy_refresh_request, reader);
				obj = equip_make_buy_refresh_request;
			}
			reader.AppendExtensionData((IExtensible)obj);
		}
		if (obj == null)
		{
			proto.equip_make_buy_refresh_request equip_make_buy_refresh_request = new proto.equip_make_buy_refresh_request();
			ProtoReader.NoteObject((object)equip_make_buy_refresh_request, reader);
			obj = equip_make_buy_refresh_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes equip_make_buy_refresh_reply: result (1) and times (2) as varints. Example: result 0
	/// and times 3 give 08 00 10 03.
	/// </summary>
	private static void Write(proto.equip_make_buy_refresh_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.equip_make_buy_refresh_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.equip_make_buy_refresh_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		int times = obj.times;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(times, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes equip_make_buy_refresh_reply into result and times; other numbers become extension
	/// data.
	/// </summary>
	private static proto.equip_make_buy_refresh_reply Read(proto.equip_make_buy_refresh_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.equip_make_buy_refresh_reply equip_make_buy_refresh_reply = new proto.equip_make_buy_refresh_reply();
				ProtoReader.NoteObject((object)equip_make_buy_refresh_reply, reader);
				obj = equip_make_buy_refresh_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				obj.times = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.equip_make_buy_refresh_reply equip_make_buy_refresh_reply = new proto.equip_make_buy_refresh_reply();
			ProtoReader.NoteObject((object)equip_make_buy_refresh_reply, reader);
			obj = equip_make_buy_refresh_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes shop_info_request: shop_id as varint field 1, emitted even when 0, then extension
	/// data.
	/// </summary>
	private static void Write(proto.shop_info_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.shop_info_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.shop_info_request), ((object)obj).GetType());
		}
		int shop_id = obj.shop_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(shop_id, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes shop_info_request: field 1 sets shop_id.
	/// </summary>
	private static proto.shop_info_request Read(proto.shop_info_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.shop_info_request shop_info_request = new proto.shop_info_request();
				ProtoReader.NoteObject((object)shop_info_request, reader);
				obj = shop_info_request;
			}
			if (field == 1)
			{
				obj.shop_id = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.shop_info_request shop_info_request = new proto.shop_info_request();
			ProtoReader.NoteObject((object)shop_info_request, reader);
			obj = shop_info_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes shop_info_reply: result (1), shop_id (2), then each pb_goods_shop_info as a nested
	/// field-3 entry.
	/// </summary>
	private static void Write(proto.shop_info_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.shop_info_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.shop_info_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		int shop_id = obj.shop_id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(shop_id, writer);
		foreach (proto.pb_goods_shop_info current in obj.shop_info)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
			Write(current, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes shop_info_reply. Field-3 entries are read by the pb_goods_shop_info overload and
	/// appended to shop_info in wire order.
	/// </summary>
	private static proto.shop_info_reply Read(proto.shop_info_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.shop_info_reply shop_info_reply = new proto.shop_info_reply();
				ProtoReader.NoteObject((object)shop_info_reply, reader);
				obj = shop_info_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				obj.shop_id = reader.ReadInt32();
			}
			else if (field == 3)
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				obj.shop_info.Add(Read((proto.pb_goods_shop_info)null, reader));
				ProtoReader.EndSubItem(token, reader);
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.shop_info_reply shop_info_reply = new proto.shop_info_reply();
			ProtoReader.NoteObject((object)shop_info_reply, reader);
			obj = shop_info_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes shop_buy_request: shop_id (1) and shop_goods_id (2) as varints. For example, 1 and 20
	/// give 08 01 10 14.
	/// </summary>
	private static void Write(proto.shop_buy_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.shop_buy_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.shop_buy_request), ((object)obj).GetType());
		}
		int shop_id = obj.shop_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(shop_id, writer);
		int shop_goods_id = obj.shop_goods_id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(shop_goods_id, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Writes compose_goods_reply: result (1), each changed_goods item as nested field 2, then each
	/// compose_goods item as nested field 3.
	/// </summary>
	private static void Write(proto.compose_goods_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.compose_goods_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.compose_goods_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		foreach (proto.com_pb_goods_info current in obj.changed_goods)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
			Write(current, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// This second loop runs only after every changed_goods entry is out, so all field-2
		// entries precede the field-3 entries on the wire.
		foreach (proto.com_pb_award_show_goods current in obj.compose_goods)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
			Write(current, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes compose_goods_reply. Field 2 feeds changed_goods and field 3 feeds compose_goods, so
	/// interleaved entries still land in the right list.
	/// </summary>
	private static proto.compose_goods_reply Read(proto.compose_goods_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.compose_goods_reply compose_goods_reply = new proto.compose_goods_reply();
				ProtoReader.NoteObject((object)compose_goods_reply, reader);
				obj = compose_goods_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				obj.changed_goods.Add(Read((proto.com_pb_goods_info)null, reader));
				ProtoReader.EndSubItem(token, reader);
			}
			else if (field == 3)
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				obj.compose_goods.Add(Read((proto.com_pb_award_show_goods)null, reader));
				ProtoReader.EndSubItem(token, reader);
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.compose_goods_reply compose_goods_reply = new proto.compose_goods_reply();
			ProtoReader.NoteObject((object)compose_goods_reply, reader);
			obj = compose_goods_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes pb_buy_box_result, which has no known fields, so its body is only extension data. As
	/// a list element it can therefore be a zero-length entry.
	/// </summary>
	private static void Write(proto.pb_buy_box_result obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.pb_buy_box_result)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_buy_box_result), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes pb_buy_box_result, keeping all fields as extension data. When it is reached for a
	/// nested entry, the loop stops at the sub-item boundary.
	/// </summary>
	private static proto.pb_buy_box_result Read(proto.pb_buy_box_result obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.pb_buy_box_result pb_buy_box_result = new proto.pb_buy_box_result();
				ProtoReader.NoteObject((object)pb_buy_box_result, reader);
				obj = pb_buy_box_result;
			}
			reader.AppendExtensionData((IExtensible)obj);
		}
		if (obj == null)
		{
			proto.pb_buy_box_result pb_buy_box_result = new proto.pb_buy_box_result();
			ProtoReader.NoteObject((object)pb_buy_box_result, reader);
			obj = pb_buy_box_result;
		}
		return obj;
	}
	/// <summary>
	/// Writes buy_luck_box_request: buy_type (1) and buy_time (2) as varints, each written even
	/// when 0.
	/// </summary>
	private static void Write(proto.buy_luck_box_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.buy_luck_box_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.buy_luck_box_request), ((object)obj).GetType());
		}
		int buy_type = obj.buy_type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(buy_type, writer);
		int buy_time = obj.buy_time;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(buy_time, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes buy_luck_box_request into buy_type and buy_time.
	/// </summary>
	private static proto.buy_luck_box_request Read(proto.buy_luck_box_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.buy_luck_box_request buy_luck_box_request = new proto.buy_luck_box_request();
				ProtoReader.NoteObject((object)buy_luck_box_request, reader);
				obj = buy_luck_box_request;
			}
			if (field == 1)
			{
				obj.buy_type = reader.ReadInt32();
			}
			else if (field == 2)
			{
				obj.buy_time = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.buy_luck_box_request buy_luck_box_request = new proto.buy_luck_box_request();
			ProtoReader.NoteObject((object)buy_luck_box_request, reader);
			obj = buy_luck_box_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes buy_luck_box_reply: result (1), goods as nested com_pb_goods_info field-2 entries,
	/// then box_result_infos as nested pb_buy_box_result field-3 entries.
	/// </summary>
	private static void Write(proto.buy_luck_box_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.buy_luck_box_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.buy_luck_box_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		foreach (proto.com_pb_goods_info current in obj.goods)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
			Write(current, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Each pb_buy_box_result gets a frame even when its body is empty, so an element still
		// shows up as one field-3 entry of length 0.
		foreach (proto.pb_buy_box_result current in obj.box_result_infos)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
			Write(current, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes buy_luck_box_reply, routing field 2 to goods and field 3 to box_result_infos; both
	/// lists grow by appending.
	/// </summary>
	private static proto.buy_luck_box_reply Read(proto.buy_luck_box_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.buy_luck_box_reply buy_luck_box_reply = new proto.buy_luck_box_reply();
				ProtoReader.NoteObject((object)buy_luck_box_reply, reader);
				obj = buy_luck_box_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				obj.goods.Add(Read((proto.com_pb_goods_info)null, reader));
				ProtoReader.EndSubItem(token, reader);
			}
			else if (field == 3)
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				obj.box_result_infos.Add(Read((proto.pb_buy_box_result)null, reader));
				ProtoReader.EndSubItem(token, reader);
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.buy_luck_box_reply buy_luck_box_reply = new proto.buy_luck_box_reply();
			ProtoReader.NoteObject((object)buy_luck_box_reply, reader);
			obj = buy_luck_box_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes buy_box_info_request, which has no known fields here, so only extension data is
	/// emitted.
	/// </summary>
	private static void Write(proto.buy_box_info_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.buy_box_info_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.buy_box_info_request), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes buy_box_info_request into extension data only.
	/// </summary>
	private static proto.buy_box_info_request Read(proto.buy_box_info_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.buy_box_info_request buy_box_info_request = new proto.buy_box_info_request();
				ProtoReader.NoteObject((object)buy_box_info_request, reader);
				obj = buy_box_info_request;
			}
			reader.AppendExtensionData((IExtensible)obj);
		}
		if (obj == null)
		{
			proto.buy_box_info_request buy_box_info_request = new proto.buy_box_info_request();
			ProtoReader.NoteObject((object)buy_box_info_request, reader);
			obj = buy_box_info_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes buy_box_info_reply: result (1), free_diamond_seconds (2) and gold_time (3) as
	/// varints. Example: 0, 3600 and 0 give 08 00 10 90 1C 18 00.
	/// </summary>
	private static void Write(proto.buy_box_info_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.buy_box_info_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.buy_box_info_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		int free_diamond_seconds = obj.free_diamond_seconds;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(free_diamond_seconds, writer);
		int gold_time = obj.gold_time;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(gold_time, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes buy_box_info_reply, with one int property per field number from 1 to 3.
	/// </summary>
	private static proto.buy_box_info_reply Read(proto.buy_box_info_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.buy_box_info_reply buy_box_info_reply = new proto.buy_box_info_reply();
				ProtoReader.NoteObject((object)buy_box_info_reply, reader);
				obj = buy_box_info_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				obj.free_diamond_seconds = reader.ReadInt32();
			}
			else if (field == 3)
			{
				obj.gold_time = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.buy_box_info_reply buy_box_info_reply = new proto.buy_box_info_reply();
			ProtoReader.NoteObject((object)buy_box_info_reply, reader);
			obj = buy_box_info_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes pb_fellow_skill_info, a type used as a nested element: index (1) and skill_tid (2) as
	/// varints.
	/// </summary>
	private static void Write(proto.pb_fellow_skill_info obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.pb_fellow_skill_info)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_fellow_skill_info), ((object)obj).GetType());
		}
		int index = obj.index;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(index, writer);
		int skill_tid = obj.skill_tid;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(skill_tid, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes pb_fellow_skill_info. When it is reached through a parent's StartSubItem, the loop
	/// ends at that entry's length boundary.
	/// </summary>
	private static proto.pb_fellow_skill_info Read(proto.pb_fellow_skill_info obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.pb_fellow_skill_info pb_fellow_skill_info = new proto.pb_fellow_skill_info();
				ProtoReader.NoteObject((object)pb_fellow_skill_info, reader);
				obj = pb_fellow_skill_info;
			}
			if (field == 1)
			{
				obj.index = reader.ReadInt32();
			}
			else if (field == 2)
			{
				obj.skill_tid = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.pb_fellow_skill_info pb_fellow_skill_info = new proto.pb_fellow_skill_info();
			ProtoReader.NoteObject((object)pb_fellow_skill_info, reader);
			obj = pb_fellow_skill_info;
		}
		return obj;
	}
	/// <summary>
	/// Writes pb_fellow_halo_info, which has no known fields here, so only extension data is
	/// emitted.
	/// </summary>
	private static void Write(proto.pb_fellow_halo_info obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.pb_fellow_halo_info)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_fellow_halo_info), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes pb_fellow_halo_info by storing each field as extension data.
	/// </summary>
	private static proto.pb_fellow_halo_info Read(proto.pb_fellow_halo_info obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.pb_fellow_halo_info pb_fellow_halo_info = new proto.pb_fellow_halo_info();
				ProtoReader.NoteObject((object)pb_fellow_halo_info, reader);
				obj = pb_fellow_halo_info;
			}
			reader.AppendExtensionData((IExtensible)obj);
		}
		if (obj == null)
		{
			proto.pb_fellow_halo_info pb_fellow_halo_info = new proto.pb_fellow_halo_info();
			ProtoReader.NoteObject((object)pb_fellow_halo_info, reader);
			obj = pb_fellow_halo_info;
		}
		return obj;
	}
	/// <summary>
	/// Writes get_backup_list_request, which has no known fields here, so only extension data is
	/// emitted.
	/// </summary>
	private static void Write(proto.get_backup_list_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.get_backup_list_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.get_backup_list_request), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes get_backup_list_request into extension data.
	/// </summary>
	private static proto.get_backup_list_request Read(proto.get_backup_list_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.get_backup_list_request get_backup_list_request = new proto.get_backup_list_request();
				ProtoReader.NoteObject((object)get_backup_list_request, reader);
				obj = get_backup_list_request;
			}
			reader.AppendExtensionData((IExtensible)obj);
		}
		if (obj == null)
		{
			proto.get_backup_list_request get_backup_list_request = new proto.get_backup_list_request();
			ProtoReader.NoteObject((object)get_backup_list_request, reader);
			obj = get_backup_list_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes get_backup_list_reply: result (1), then each fellow as a nested pb_fellow_info
	/// field-2 entry.
	/// </summary>
	private static void Write(proto.get_backup_list_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.get_backup_list_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.get_backup_list_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		foreach (proto.pb_fellow_info current in obj.fellows)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
			Write(current, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes get_backup_list_reply, appending one pb_fellow_info per field-2 entry to fellows.
	/// </summary>
	private static proto.get_backup_list_reply Read(proto.get_backup_list_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.get_backup_list_reply get_backup_list_reply = new proto.get_backup_list_reply();
				ProtoReader.NoteObject((object)get_backup_list_reply, reader);
				obj = get_backup_list_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				obj.fellows.Add(Read((proto.pb_fellow_info)null, reader));
				ProtoReader.EndSubItem(token, reader);
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.get_backup_list_reply get_backup_list_reply = new proto.get_backup_list_reply();
			ProtoReader.NoteObject((object)get_backup_list_reply, reader);
			obj = get_backup_list_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes pb_team_change_info, a nested element: index (1) and fellow_id (2), both varints.
	/// Example: index 0 and fellow_id 42 give 08 00 10 2A.
	/// </summary>
	private static void Write(proto.pb_team_change_info obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.pb_team_change_info)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_team_change_info), ((object)obj).GetType());
		}
		int index = obj.index;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(index, writer);
		int fellow_id = obj.fellow_id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(fellow_id, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes pb_team_change_info into index and fellow_id.
	/// </summary>
	private static proto.pb_team_change_info Read(proto.pb_team_change_info obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.pb_team_change_info pb_team_change_info = new proto.pb_team_change_info();
				ProtoReader.NoteObject((object)pb_team_change_info, reader);
				obj = pb_team_change_info;
			}
			if (field == 1)
			{
				obj.index = reader.ReadInt32();
			}
			else if (field == 2)
			{
				obj.fellow_id = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.pb_team_change_info pb_team_change_info = new proto.pb_team_change_info();
			ProtoReader.NoteObject((object)pb_team_change_info, reader);
			obj = pb_team_change_info;
		}
		return obj;
	}
	/// <summary>
	/// Writes change_team_request. team_fellows is field 1, so its nested pb_team_change_info
	/// entries precede team_type (2).
	/// </summary>
	private static void Write(proto.change_team_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.change_team_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.change_team_request), ((object)obj).GetType());
		}
		foreach (proto.pb_team_change_info current in obj.team_fellows)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
			Write(current, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		int team_type = obj.team_type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(team_type, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes change_team_request: team_fellows grows by one element per field-1 entry, and
	/// team_type takes field 2.
	/// </summary>
	private static proto.change_team_request Read(proto.change_team_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.change_team_request change_team_request = new proto.change_team_request();
				ProtoReader.NoteObject((object)change_team_request, reader);
				obj = change_team_request;
			}
			if (field == 1)
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				obj.team_fellows.Add(Read((proto.pb_team_change_info)null, reader));
				ProtoReader.EndSubItem(token, reader);
			}
			else if (field == 2)
			{
				obj.team_type = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.change_team_request change_team_request = new proto.change_team_request();
			ProtoReader.NoteObject((object)change_team_request, reader);
			obj = change_team_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes change_team_reply: only result as varint field 1, plus extension data.
	/// </summary>
	private static void Write(proto.change_team_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.change_team_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.change_team_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes change_team_reply into result.
	/// </summary>
	private static proto.change_team_reply Read(proto.change_team_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.change_team_reply change_team_reply = new proto.change_team_reply();
				ProtoReader.NoteObject((object)change_team_reply, reader);
				obj = change_team_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.change_team_reply change_team_reply = new proto.change_team_reply();
			ProtoReader.NoteObject((object)change_team_reply, reader);
			obj = change_team_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes pb_feed_fellow_data_info, a nested element: id (1) and num (2) as varints.
	/// </summary>
	private static void Write(proto.pb_feed_fellow_data_info obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.pb_feed_fellow_data_info)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_feed_fellow_data_info), ((object)obj).GetType());
		}
		int id = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		int num = obj.num;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes pb_feed_fellow_data_info into id and num.
	/// </summary>
	private static proto.pb_feed_fellow_data_info Read(proto.pb_feed_fellow_data_info obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.pb_feed_fellow_data_info pb_feed_fellow_data_info = new proto.pb_feed_fellow_data_info();
				ProtoReader.NoteObject((object)pb_feed_fellow_data_info, reader);
				obj = pb_feed_fellow_data_info;
			}
			if (field == 1)
			{
				obj.id = reader.ReadInt32();
			}
			else if (field == 2)
			{
				obj.num = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.pb_feed_fellow_data_info pb_feed_fellow_data_info = new proto.pb_feed_fellow_data_info();
			ProtoReader.NoteObject((object)pb_feed_fellow_data_info, reader);
			obj = pb_feed_fellow_data_info;
		}
		return obj;
	}
	/// <summary>
	/// Writes feed_fellow_request: fellow_id (1), feed_type (2), then each feeded_infos entry as
	/// nested field 3.
	/// </summary>
	private static void Write(proto.feed_fellow_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.feed_fellow_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.feed_fellow_request), ((object)obj).GetType());
		}
		int fellow_id = obj.fellow_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(fellow_id, writer);
		int feed_type = obj.feed_type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(feed_type, writer);
		foreach (proto.pb_feed_fellow_data_info current in obj.feeded_infos)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
			Write(current, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes feed_fellow_request, appending field-3 sub-messages to feeded_infos through the
	/// pb_feed_fellow_data_info overload.
	/// </summary>
	private static proto.feed_fellow_request Read(proto.feed_fellow_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.feed_fellow_request feed_fellow_request = new proto.feed_fellow_request();
				ProtoReader.NoteObject((object)feed_fellow_request, reader);
				obj = feed_fellow_request;
			}
			if (field == 1)
			{
				obj.fellow_id = reader.ReadInt32();
			}
			else if (field == 2)
			{
				obj.feed_type = reader.ReadInt32();
			}
			else if (field == 3)
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				obj.feeded_infos.Add(Read((proto.pb_feed_fellow_data_info)null, reader));
				ProtoReader.EndSubItem(token, reader);
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.feed_fellow_request feed_fellow_request = new proto.feed_fellow_request();
			ProtoReader.NoteObject((object)feed_fellow_request, reader);
			obj = feed_fellow_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes feed_fellow_reply: result (1) and nested changed_goods entries (2).
	/// </summary>
	private static void Write(proto.feed_fellow_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.feed_fellow_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.feed_fellow_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		foreach (proto.com_pb_goods_info current in obj.changed_goods)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
			Write(current, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes feed_fellow_reply, appending each field-2 com_pb_goods_info to changed_goods.
	/// </summary>
	private static proto.feed_fellow_reply Read(proto.feed_fellow_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.feed_fellow_reply feed_fellow_reply = new proto.feed_fellow_reply();
				ProtoReader.NoteObject((object)feed_fellow_reply, reader);
				obj = feed_fellow_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				obj.changed_goods.Add(Read((proto.com_pb_goods_info)null, reader));
				ProtoReader.EndSubItem(token, reader);
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.feed_fellow_reply feed_fellow_reply = new proto.feed_fellow_reply();
			ProtoReader.NoteObject((object)feed_fellow_reply, reader);
			obj = feed_fellow_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes make_fellow_request: fellow_tid as varint field 1.
	/// </summary>
	private static void Write(proto.make_fellow_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.make_fellow_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.make_fellow_request), ((object)obj).GetType());
		}
		int fellow_tid = obj.fellow_tid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(fellow_tid, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes make_fellow_request into fellow_tid.
	/// </summary>
	private static proto.make_fellow_request Read(proto.make_fellow_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.make_fellow_request make_fellow_request = new proto.make_fellow_request();
				ProtoReader.NoteObject((object)make_fellow_request, reader);
				obj = make_fellow_request;
			}
			if (field == 1)
			{
				obj.fellow_tid = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.make_fellow_request make_fellow_request = new proto.make_fellow_request();
			ProtoReader.NoteObject((object)make_fellow_request, reader);
			obj = make_fellow_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes make_fellow_reply: result (1), new_fellow entries as field 2 and changed_goods
	/// entries as field 3. The upgrade_fellow_reply class numbers these two lists the other way
	/// round, as changed_goods 3 and new_fellow 4.
	/// </summary>
	private static void Write(proto.make_fellow_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.make_fellow_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.make_fellow_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		foreach (proto.pb_fellow_info current in obj.new_fellow)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
			Write(current, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		foreach (proto.com_pb_goods_info current in obj.changed_goods)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
			Write(current, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes make_fellow_reply, routing field 2 to new_fellow and field 3 to changed_goods.
	/// </summary>
	private static proto.make_fellow_reply Read(proto.make_fellow_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.make_fellow_reply make_fellow_reply = new proto.make_fellow_reply();
				ProtoReader.NoteObject((object)make_fellow_reply, reader);
				obj = make_fellow_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				obj.new_fellow.Add(Read((proto.pb_fellow_info)null, reader));
				ProtoReader.EndSubItem(token, reader);
			}
			else if (field == 3)
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				obj.changed_goods.Add(Read((proto.com_pb_goods_info)null, reader));
				ProtoReader.EndSubItem(token, reader);
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.make_fellow_reply make_fellow_reply = new proto.make_fellow_reply();
			ProtoReader.NoteObject((object)make_fellow_reply, reader);
			obj = make_fellow_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes upgrade_fellow_request: fellow_id as varint field 1, matching the class's
	/// ProtoMember(1).
	/// </summary>
	private static void Write(proto.upgrade_fellow_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.upgrade_fellow_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.upgrade_fellow_request), ((object)obj).GetType());
		}
		int fellow_id = obj.fellow_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(fellow_id, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes upgrade_fellow_request into fellow_id.
	/// </summary>
	private static proto.upgrade_fellow_request Read(proto.upgrade_fellow_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.upgrade_fellow_request upgrade_fellow_request = new proto.upgrade_fellow_request();
				ProtoReader.NoteObject((object)upgrade_fellow_request, reader);
				obj = upgrade_fellow_request;
			}
			if (field == 1)
			{
				obj.fellow_id = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.upgrade_fellow_request upgrade_fellow_request = new proto.upgrade_fellow_request();
			ProtoReader.NoteObject((object)upgrade_fellow_request, reader);
			obj = upgrade_fellow_request;
		}
		return obj;
	}
	/// <summary>
	/// Decodes account_check_request. accid (1), timestamp (3) and safecode (4) are read as
	/// strings, and server_id (2) and reconnect (5) as ints. Other numbers become extension data.
	/// </summary>
	private static proto.account_check_request Read(proto.account_check_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.account_check_request account_check_request = new proto.account_check_request();
				ProtoReader.NoteObject((object)account_check_request, reader);
				obj = account_check_request;
			}
			if (field == 1)
			{
				obj.accid = reader.ReadString();
			}
			else if (field == 2)
			{
				obj.server_id = reader.ReadInt32();
			}
			else if (field == 3)
			{
				obj.timestamp = reader.ReadString();
			}
			else if (field == 4)
			{
				obj.safecode = reader.ReadString();
			}
			else if (field == 5)
			{
				obj.reconnect = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.account_check_request account_check_request = new proto.account_check_request();
			ProtoReader.NoteObject((object)account_check_request, reader);
			obj = account_check_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes account_check_reply: result (1) and role_id (2) as varints.
	/// </summary>
	private static void Write(proto.account_check_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.account_check_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.account_check_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		int role_id = obj.role_id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(role_id, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes account_check_reply into result and role_id.
	/// </summary>
	private static proto.account_check_reply Read(proto.account_check_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.account_check_reply account_check_reply = new proto.account_check_reply();
				ProtoReader.NoteObject((object)account_check_reply, reader);
				obj = account_check_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				obj.role_id = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.account_check_reply account_check_reply = new proto.account_check_reply();
			ProtoReader.NoteObject((object)account_check_reply, reader);
			obj = account_check_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes account_create_role_request, which has no known fields here, so only extension data
	/// is emitted.
	/// </summary>
	private static void Write(proto.account_create_role_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.account_create_role_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.account_create_role_request), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes account_create_role_request into extension data.
	/// </summary>
	private static proto.account_create_role_request Read(proto.account_create_role_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.account_create_role_request account_create_role_request = new proto.account_create_role_request();
				ProtoReader.NoteObject((object)account_create_role_request, reader);
				obj = account_create_role_request;
			}
			reader.AppendExtensionData((IExtensible)obj);
		}
		if (obj == null)
		{
			proto.account_create_role_request account_create_role_request = new proto.account_create_role_request();
			ProtoReader.NoteObject((object)account_create_role_request, reader);
			obj = account_create_role_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes account_create_role_reply: only result as field 1.
	/// </summary>
	private static void Write(proto.account_create_role_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.account_create_role_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.account_create_role_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes account_create_role_reply into result.
	/// </summary>
	private static proto.account_create_role_reply Read(proto.account_create_role_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.account_create_role_reply account_create_role_reply = new proto.account_create_role_reply();
				ProtoReader.NoteObject((object)account_create_role_reply, reader);
				obj = account_create_role_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.account_create_role_reply account_create_role_reply = new proto.account_create_role_reply();
			ProtoReader.NoteObject((object)account_create_role_reply, reader);
			obj = account_create_role_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes account_login_other_place, which has no known fields here, so only extension data is
	/// emitted.
	/// </summary>
	private static void Write(proto.account_login_other_place obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.account_login_other_place)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.account_login_other_place), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes account_login_other_place; all of its fields go to extension data.
	/// </summary>
	private static proto.account_login_other_place Read(proto.account_login_other_place obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.account_login_other_place account_login_other_place = new proto.account_login_other_place();
				ProtoReader.NoteObject((object)account_login_other_place, reader);
				obj = account_login_other_place;
			}
			reader.AppendExtensionData((IExtensible)obj);
		}
		if (obj == null)
		{
			proto.account_login_other_place account_login_other_place = new proto.account_login_other_place();
			ProtoReader.NoteObject((object)account_login_other_place, reader);
			obj = account_login_other_place;
		}
		return obj;
	}
	/// <summary>
	/// Writes guset_create_request, which has no known fields here, so only extension data is
	/// emitted.
	/// </summary>
	private static void Write(proto.guset_create_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.guset_create_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.guset_create_request), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes guset_create_request into extension data.
	/// </summary>
	private static proto.guset_create_request Read(proto.guset_create_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.guset_create_request guset_create_request = new proto.guset_create_request();
				ProtoReader.NoteObject((object)guset_create_request, reader);
				obj = guset_create_request;
			}
			reader.AppendExtensionData((IExtensible)obj);
		}
		if (obj == null)
		{
			proto.guset_create_request guset_create_request = new proto.guset_create_request();
			ProtoReader.NoteObject((object)guset_create_request, reader);
			obj = guset_create_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes guest_create_reply: result (1), then username (2) and password (3) as
	/// length-delimited strings, each skipped when null.
	/// </summary>
	private static void Write(proto.guest_create_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.guest_create_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.guest_create_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		string username = obj.username;
		if (username != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(username, writer);
		}
		string password = obj.password;
		if (password != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(password, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes guest_create_reply: result from field 1, and the strings from fields 2 and 3.
	/// </summary>
	private static proto.guest_create_reply Read(proto.guest_create_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.guest_create_reply guest_create_reply = new proto.guest_create_reply();
				ProtoReader.NoteObject((object)guest_create_reply, reader);
				obj = guest_create_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				obj.username = reader.ReadString();
			}
			else if (field == 3)
			{
				obj.password = reader.ReadString();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.guest_create_reply guest_create_reply = new proto.guest_create_reply();
			ProtoReader.NoteObject((object)guest_create_reply, reader);
			obj = guest_create_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes create_account_request, which has no known fields here, so only extension data is
	/// emitted.
	/// </summary>
	private static void Write(proto.create_account_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.create_account_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.create_account_request), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes create_account_request into extension data.
	/// </summary>
	private static proto.create_account_request Read(proto.create_account_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.create_account_request create_account_request = new proto.create_account_request();
				ProtoReader.NoteObject((object)create_account_request, reader);
				obj = create_account_request;
			}
			reader.AppendExtensionData((IExtensible)obj);
		}
		if (obj == null)
		{
			proto.create_account_request create_account_request = new proto.create_account_request();
			ProtoReader.NoteObject((object)create_account_request, reader);
			obj = create_account_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes create_account_reply with the same field layout as guest_create_reply: result (1),
	/// username (2) and password (3).
	/// </summary>
	private static void Write(proto.create_account_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.create_account_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.create_account_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		string username = obj.username;
		if (username != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(username, writer);
		}
		string password = obj.password;
		if (password != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(password, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes create_account_reply into result, username and password.
	/// </summary>
	private static proto.create_account_reply Read(proto.create_account_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.create_account_reply create_account_reply = new proto.create_account_reply();
				ProtoReader.NoteObject((object)create_account_reply, reader);
				obj = create_account_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				obj.username = reader.ReadString();
			}
			else if (field == 3)
			{
				obj.password = reader.ReadString();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.create_account_reply create_account_reply = new proto.create_account_reply();
			ProtoReader.NoteObject((object)create_account_reply, reader);
			obj = create_account_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes account_login_request, which has no known fields here, so only extension data is
	/// emitted.
	/// </summary>
	private static void Write(proto.account_login_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.account_login_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.account_login_request), ((object)obj).GetType());
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes account_login_request into extension data.
	/// </summary>
	private static proto.account_login_request Read(proto.account_login_request obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.account_login_request account_login_request = new proto.account_login_request();
				ProtoReader.NoteObject((object)account_login_request, reader);
				obj = account_login_request;
			}
			reader.AppendExtensionData((IExtensible)obj);
		}
		if (obj == null)
		{
			proto.account_login_request account_login_request = new proto.account_login_request();
			ProtoReader.NoteObject((object)account_login_request, reader);
			obj = account_login_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes account_login_reply: result (1), then accid, username, timestamp and sign as
	/// length-delimited fields 2 to 5, each only when non-null.
	/// </summary>
	private static void Write(proto.account_login_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.account_login_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.account_login_reply), ((object)obj).GetType());
		}
		int result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		string accid = obj.accid;
		if (accid != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(accid, writer);
		}
		string username = obj.username;
		if (username != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(username, writer);
		}
		string timestamp = obj.timestamp;
		if (timestamp != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(timestamp, writer);
		}
		string sign = obj.sign;
		if (sign != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(sign, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Decodes account_login_reply. String fields absent from the payload keep the target's current
	/// values, which for a fresh instance are the class defaults.
	/// </summary>
	private static proto.account_login_reply Read(proto.account_login_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				proto.account_login_reply account_login_reply = new proto.account_login_reply();
				ProtoReader.NoteObject((object)account_login_reply, reader);
				obj = account_login_reply;
			}
			if (field == 1)
			{
				obj.result = reader.ReadInt32();
			}
			else if (field == 2)
			{
				obj.accid = reader.ReadString();
			}
			else if (field == 3)
			{
				obj.username = reader.ReadString();
			}
			else if (field == 4)
			{
				obj.timestamp = reader.ReadString();
			}
			else if (field == 5)
			{
				obj.sign = reader.ReadString();
			}
			else
			{
				reader.AppendExtensionData((IExtensible)obj);
			}
		}
		if (obj == null)
		{
			proto.account_login_reply account_login_reply = new proto.account_login_reply();
			ProtoReader.NoteObject((object)account_login_reply, reader);
			obj = account_login_reply;
		}
		return obj;
	}
}
