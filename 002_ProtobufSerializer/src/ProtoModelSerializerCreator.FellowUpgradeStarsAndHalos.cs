/*
 * Converts a set of fellow-upgrade, star, halo and star-book request and reply messages to and
 * from protobuf binary, with a Write and a Read overload for each message type chosen by its
 * static type. Write emits the scalar fields in field-number order, then each list element or
 * nested message as a length-delimited sub-item, and finally any unknown fields kept from an
 * earlier read. Read loops over the field headers, creates the target object on the first field it
 * meets, registers it with NoteObject, and fills it in. Nested elements go through the matching
 * Write or Read overload inside a StartSubItem/EndSubItem pair, so the writer or reader is the
 * only state shared across calls and nesting must stay balanced. Unknown field numbers are kept as
 * extension data, so a read followed by a write preserves them.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using proto;

public sealed partial class ProtoModelSerializerCreator : TypeModel
{
	/// <summary>
	/// Emits result as field 1 and is_upgrade as field 2, then one field-3 record per changed_goods
	/// entry and one field-4 record per new_fellow entry, then any retained unknown fields.
	/// </summary>
	private static void Write(upgrade_fellow_reply o, ProtoWriter writer)
	{
		// Accepts only the exact type; a derived instance is sent to ThrowUnexpectedSubtype rather
		// than being written with just these fields.
		if (o.GetType() != typeof(upgrade_fellow_reply)) ThrowUnexpectedSubtype(typeof(upgrade_fellow_reply), o.GetType());
		{
			int num = o.result;
			// Scalars are written even when zero, so a zero result still costs a header byte and a
			// value byte; as a plain int32 varint, 300 takes two bytes (0xAC 0x02) and -1 takes
			// ten.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		{
			int num = o.is_upgrade;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		{
			// A null list writes nothing, exactly like an empty list, so a reader cannot tell the
			// two apart.
			List<com_pb_goods_info> list = o.changed_goods;
			if (list != null)
			{
				List<com_pb_goods_info>.Enumerator enumerator = list.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						com_pb_goods_info current = enumerator.Current;
						// Every element gets its own header (repeated, not packed), so three goods
						// produce three separate field-3 records in list order.
						ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
						// The token from StartSubItem must go back to the matching EndSubItem in
						// the same nesting order; the sub-item is what length-prefixes the nested
						// message.
						SubItemToken token = ProtoWriter.StartSubItem(current, writer);
						Write(current, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
				finally
				{
					// If the list is changed while it is being written, the List enumerator's
					// MoveNext throws InvalidOperationException; the finally block still disposes
					// the enumerator.
					enumerator.Dispose();
				}
			}
		}
		{
			List<pb_fellow_info> list = o.new_fellow;
			if (list != null)
			{
				List<pb_fellow_info>.Enumerator enumerator2 = list.GetEnumerator();
				try
				{
					while (enumerator2.MoveNext())
					{
						pb_fellow_info current2 = enumerator2.Current;
						// Here new_fellow uses field 4, while star_fellow_reply uses field 3 for
						// the same element type; numbers are per message and must match the
						// peer's.
						ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
						SubItemToken token2 = ProtoWriter.StartSubItem(current2, writer);
						Write(current2, writer);
						ProtoWriter.EndSubItem(token2, writer);
					}
				}
				finally
				{
					enumerator2.Dispose();
				}
			}
		}
		// Re-emits fields that Read's default branch stored, after the known fields, so unknown
		// data survives a read-then-write round trip.
		ProtoWriter.AppendExtensionData(o, writer);
	}

	/// <summary>
	/// o may be null or an existing instance to merge into; the loop runs until ReadFieldHeader
	/// returns 0, at the end of the message or of the enclosing sub-item.
	/// </summary>
	private static upgrade_fellow_reply Read(upgrade_fellow_reply o, ProtoReader reader)
	{
		int fieldIndex;
		while ((fieldIndex = reader.ReadFieldHeader()) > 0)
		{
			switch(fieldIndex)
			{
				case 1:
				{
					// The instance is created lazily on the first field and passed to NoteObject
					// before it is filled, so the reader tracks the object that is being
					// populated.
					if (o == null) {upgrade_fellow_reply newObj = new upgrade_fellow_reply(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					{
						int num = reader.ReadInt32();
						// If field 1 appears twice, the later value overwrites the earlier one.
						o.result = num;
					}
					break;
				}
				case 2:
				{
					if (o == null) {upgrade_fellow_reply newObj = new upgrade_fellow_reply(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					{
						int num = reader.ReadInt32();
						o.is_upgrade = num;
					}
					break;
				}
				case 3:
				{
					if (o == null) {upgrade_fellow_reply newObj = new upgrade_fellow_reply(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					List<com_pb_goods_info> list = o.changed_goods;
					if (list == null) list = new List<com_pb_goods_info>();
					// The current field number is saved so the do-while keeps consuming
					// back-to-back records with that number; for example, three field-3 records in
					// a row are read in one pass, while a field-3 record after some other field
					// re-enters this case.
					int num = reader.FieldNumber;
					do
					{
						List<com_pb_goods_info> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Each element is read with a null target, so it always becomes a new
						// object and never merges into an existing element.
						com_pb_goods_info item = Read((com_pb_goods_info)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					} while (reader.TryReadFieldHeader(num));
					break;
				}
				case 4:
				{
					if (o == null) {upgrade_fellow_reply newObj = new upgrade_fellow_reply(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					List<pb_fellow_info> list = o.new_fellow;
					if (list == null) list = new List<pb_fellow_info>();
					int num = reader.FieldNumber;
					do
					{
						List<pb_fellow_info> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Each new_fellow element is framed by its own sub-item, so the nested
						// Read stops at that element's end and does not run into the following
						// fields.
						pb_fellow_info item = Read((pb_fellow_info)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					} while (reader.TryReadFieldHeader(num));
					break;
				}
				default:
				{
					if (o == null) {upgrade_fellow_reply newObj = new upgrade_fellow_reply(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					// An unrecognised field number is stored in o's extension data rather than
					// dropped, which is what lets Write append it again later.
					reader.AppendExtensionData(o);
					break;
				}
			}
		}
		// Input with no fields at all still returns a default-valued instance, so this overload
		// never returns null.
		if (o == null) {upgrade_fellow_reply newObj = new upgrade_fellow_reply(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
		return o;
	}

	/// <summary>
	/// Writes id as field 1 and num as field 2, then extension data; star_fellow_request uses this
	/// message for each entry of feeded_infos.
	/// </summary>
	private static void Write(pb_star_fellow_info o, ProtoWriter writer)
	{
		// Same exact-type guard as the other Write overloads.
		if (o.GetType() != typeof(pb_star_fellow_info)) ThrowUnexpectedSubtype(typeof(pb_star_fellow_info), o.GetType());
		{
			int num = o.id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		{
			int num = o.num;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		ProtoWriter.AppendExtensionData(o, writer);
	}

	/// <summary>
	/// Only fields 1 and 2 are known; every other number goes to extension data, and a repeat of 1
	/// or 2 keeps the last value read.
	/// </summary>
	private static pb_star_fellow_info Read(pb_star_fellow_info o, ProtoReader reader)
	{
		int fieldIndex;
		while ((fieldIndex = reader.ReadFieldHeader()) > 0)
		{
			switch(fieldIndex)
			{
				case 1:
				{
					if (o == null) {pb_star_fellow_info newObj = new pb_star_fellow_info(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					{
						int num = reader.ReadInt32();
						o.id = num;
					}
					break;
				}
				case 2:
				{
					if (o == null) {pb_star_fellow_info newObj = new pb_star_fellow_info(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					{
						int num = reader.ReadInt32();
						o.num = num;
					}
					break;
				}
				default:
				{
					if (o == null) {pb_star_fellow_info newObj = new pb_star_fellow_info(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					reader.AppendExtensionData(o);
					break;
				}
			}
		}
		// An empty sub-item, one with zero length, produces an instance with both ints left at
		// their defaults.
		if (o == null) {pb_star_fellow_info newObj = new pb_star_fellow_info(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
		return o;
	}

	/// <summary>
	/// Writes fellow_id as field 1, then one length-delimited field-2 record per feeded_infos
	/// entry, each encoded by the pb_star_fellow_info Write overload above.
	/// </summary>
	private static void Write(star_fellow_request o, ProtoWriter writer)
	{
		if (o.GetType() != typeof(star_fellow_request)) ThrowUnexpectedSubtype(typeof(star_fellow_request), o.GetType());
		{
			int num = o.fellow_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		{
			// Entries are written in list order, and the reader appends them in the order it meets
			// them, so order survives a round trip.
			List<pb_star_fellow_info> list = o.feeded_infos;
			if (list != null)
			{
				List<pb_star_fellow_info>.Enumerator enumerator = list.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						pb_star_fellow_info current = enumerator.Current;
						ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(current, writer);
						Write(current, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
		}
		ProtoWriter.AppendExtensionData(o, writer);
	}

	/// <summary>
	/// Field 1 sets fellow_id, and field 2 collects pb_star_fellow_info entries through the
	/// do-while loop described for upgrade_fellow_reply.
	/// </summary>
	private static star_fellow_request Read(star_fellow_request o, ProtoReader reader)
	{
		int fieldIndex;
		while ((fieldIndex = reader.ReadFieldHeader()) > 0)
		{
			switch(fieldIndex)
			{
				case 1:
				{
					if (o == null) {star_fellow_request newObj = new star_fellow_request(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					{
						int num = reader.ReadInt32();
						o.fellow_id = num;
					}
					break;
				}
				case 2:
				{
					if (o == null) {star_fellow_request newObj = new star_fellow_request(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					List<pb_star_fellow_info> list = o.feeded_infos;
					if (list == null) list = new List<pb_star_fellow_info>();
					int num = reader.FieldNumber;
					do
					{
						List<pb_star_fellow_info> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Each entry is decoded by the pb_star_fellow_info Read overload with a
						// null target, inside its own sub-item, so that Read's loop ends at the
						// entry's boundary.
						pb_star_fellow_info item = Read((pb_star_fellow_info)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					} while (reader.TryReadFieldHeader(num));
					break;
				}
				default:
				{
					if (o == null) {star_fellow_request newObj = new star_fellow_request(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					reader.AppendExtensionData(o);
					break;
				}
			}
		}
		if (o == null) {star_fellow_request newObj = new star_fellow_request(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
		return o;
	}

	/// <summary>
	/// Writes result (1) and star_change (2), then new_fellow entries as field 3 and changed_goods
	/// entries as field 4, the reverse of upgrade_fellow_reply's numbering for these two lists.
	/// </summary>
	private static void Write(star_fellow_reply o, ProtoWriter writer)
	{
		if (o.GetType() != typeof(star_fellow_reply)) ThrowUnexpectedSubtype(typeof(star_fellow_reply), o.GetType());
		{
			int num = o.result;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		{
			int num = o.star_change;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		{
			List<pb_fellow_info> list = o.new_fellow;
			if (list != null)
			{
				List<pb_fellow_info>.Enumerator enumerator = list.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						pb_fellow_info current = enumerator.Current;
						// Both lists use length-delimited records, so swapping 3 and 4 here would
						// make a peer decode goods data as fellow data without any wire-type
						// error.
						ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(current, writer);
						Write(current, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
		}
		{
			List<com_pb_goods_info> list = o.changed_goods;
			if (list != null)
			{
				List<com_pb_goods_info>.Enumerator enumerator2 = list.GetEnumerator();
				try
				{
					while (enumerator2.MoveNext())
					{
						com_pb_goods_info current2 = enumerator2.Current;
						ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
						SubItemToken token2 = ProtoWriter.StartSubItem(current2, writer);
						Write(current2, writer);
						ProtoWriter.EndSubItem(token2, writer);
					}
				}
				finally
				{
					enumerator2.Dispose();
				}
			}
		}
		ProtoWriter.AppendExtensionData(o, writer);
	}

	/// <summary>
	/// Decodes star_fellow_reply; cases 3 and 4 must keep the same numbers as the Write overload
	/// above or the lists will cross over.
	/// </summary>
	private static star_fellow_reply Read(star_fellow_reply o, ProtoReader reader)
	{
		int fieldIndex;
		while ((fieldIndex = reader.ReadFieldHeader()) > 0)
		{
			switch(fieldIndex)
			{
				case 1:
				{
					if (o == null) {star_fellow_reply newObj = new star_fellow_reply(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					{
						int num = reader.ReadInt32();
						o.result = num;
					}
					break;
				}
				case 2:
				{
					if (o == null) {star_fellow_reply newObj = new star_fellow_reply(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					{
						int num = reader.ReadInt32();
						// star_change is read as a signed int32, so negative values round-trip
						// from their ten-byte form.
						o.star_change = num;
					}
					break;
				}
				case 3:
				{
					if (o == null) {star_fellow_reply newObj = new star_fellow_reply(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					List<pb_fellow_info> list = o.new_fellow;
					if (list == null) list = new List<pb_fellow_info>();
					int num = reader.FieldNumber;
					do
					{
						List<pb_fellow_info> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						pb_fellow_info item = Read((pb_fellow_info)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					} while (reader.TryReadFieldHeader(num));
					break;
				}
				case 4:
				{
					if (o == null) {star_fellow_reply newObj = new star_fellow_reply(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					List<com_pb_goods_info> list = o.changed_goods;
					if (list == null) list = new List<com_pb_goods_info>();
					// As in the other repeated cases, consecutive field-4 records are consumed in
					// one loop, and a later non-adjacent field-4 record restarts this case.
					int num = reader.FieldNumber;
					do
					{
						List<com_pb_goods_info> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						com_pb_goods_info item = Read((com_pb_goods_info)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					} while (reader.TryReadFieldHeader(num));
					break;
				}
				default:
				{
					if (o == null) {star_fellow_reply newObj = new star_fellow_reply(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					reader.AppendExtensionData(o);
					break;
				}
			}
		}
		if (o == null) {star_fellow_reply newObj = new star_fellow_reply(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
		return o;
	}

	/// <summary>
	/// Writes result as field 1, then the single nested fellow_info as field 2, and leaves field 2
	/// out entirely when fellow_info is null.
	/// </summary>
	private static void Write(notify_fellow_info o, ProtoWriter writer)
	{
		if (o.GetType() != typeof(notify_fellow_info)) ThrowUnexpectedSubtype(typeof(notify_fellow_info), o.GetType());
		{
			int num = o.result;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		{
			pb_fellow_info fellow_info = o.fellow_info;
			// Unlike the scalar fields, this field has no record at all when unset, so a reader
			// that sees no field 2 does not set fellow_info.
			if (fellow_info != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(fellow_info, writer);
				Write(fellow_info, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(o, writer);
	}

	/// <summary>
	/// Decodes notify_fellow_info; field 2 merges into any fellow_info already present rather than
	/// always building a new one.
	/// </summary>
	private static notify_fellow_info Read(notify_fellow_info o, ProtoReader reader)
	{
		int fieldIndex;
		while ((fieldIndex = reader.ReadFieldHeader()) > 0)
		{
			switch(fieldIndex)
			{
				case 1:
				{
					if (o == null) {notify_fellow_info newObj = new notify_fellow_info(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					{
						int num = reader.ReadInt32();
						o.result = num;
					}
					break;
				}
				case 2:
				{
					if (o == null) {notify_fellow_info newObj = new notify_fellow_info(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					{
						pb_fellow_info fellow_info = o.fellow_info;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// The current fellow_info is passed as the target, so a second field-2
						// record merges its fields into the same object instead of replacing it.
						pb_fellow_info readInfo = Read(fellow_info, reader);
						ProtoReader.EndSubItem(token, reader);
						pb_fellow_info info = readInfo;
						// The property is assigned only for a non-null result, so a null return
						// keeps the value that was already there.
						if (info != null) o.fellow_info = info;
					}
					break;
				}
				default:
				{
					if (o == null) {notify_fellow_info newObj = new notify_fellow_info(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					reader.AppendExtensionData(o);
					break;
				}
			}
		}
		if (o == null) {notify_fellow_info newObj = new notify_fellow_info(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
		return o;
	}

	/// <summary>
	/// Writes fellow_id as field 1 and halo_id as field 2, both always present, then extension
	/// data.
	/// </summary>
	private static void Write(active_halo_request o, ProtoWriter writer)
	{
		if (o.GetType() != typeof(active_halo_request)) ThrowUnexpectedSubtype(typeof(active_halo_request), o.GetType());
		{
			int num = o.fellow_id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		{
			int num = o.halo_id;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		ProtoWriter.AppendExtensionData(o, writer);
	}

	/// <summary>
	/// Fields 1 and 2 fill fellow_id and halo_id, with the last value winning on repeats; anything
	/// else goes to extension data.
	/// </summary>
	private static active_halo_request Read(active_halo_request o, ProtoReader reader)
	{
		int fieldIndex;
		while ((fieldIndex = reader.ReadFieldHeader()) > 0)
		{
			switch(fieldIndex)
			{
				case 1:
				{
					if (o == null) {active_halo_request newObj = new active_halo_request(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					{
						int num = reader.ReadInt32();
						o.fellow_id = num;
					}
					break;
				}
				case 2:
				{
					if (o == null) {active_halo_request newObj = new active_halo_request(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					{
						int num = reader.ReadInt32();
						o.halo_id = num;
					}
					break;
				}
				default:
				{
					if (o == null) {active_halo_request newObj = new active_halo_request(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					reader.AppendExtensionData(o);
					break;
				}
			}
		}
		if (o == null) {active_halo_request newObj = new active_halo_request(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
		return o;
	}

	/// <summary>
	/// Writes result as field 1 and each new_fellow entry as a separate field-2 sub-message; a null
	/// list adds no records.
	/// </summary>
	private static void Write(active_halo_reply o, ProtoWriter writer)
	{
		if (o.GetType() != typeof(active_halo_reply)) ThrowUnexpectedSubtype(typeof(active_halo_reply), o.GetType());
		{
			int num = o.result;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		{
			List<pb_fellow_info> list = o.new_fellow;
			if (list != null)
			{
				List<pb_fellow_info>.Enumerator enumerator = list.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						pb_fellow_info current = enumerator.Current;
						ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(current, writer);
						Write(current, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
		}
		ProtoWriter.AppendExtensionData(o, writer);
	}

	/// <summary>
	/// Field 2 gathers consecutive new_fellow records through TryReadFieldHeader, and each record
	/// is decoded into a new pb_fellow_info.
	/// </summary>
	private static active_halo_reply Read(active_halo_reply o, ProtoReader reader)
	{
		int fieldIndex;
		while ((fieldIndex = reader.ReadFieldHeader()) > 0)
		{
			switch(fieldIndex)
			{
				case 1:
				{
					if (o == null) {active_halo_reply newObj = new active_halo_reply(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					{
						int num = reader.ReadInt32();
						o.result = num;
					}
					break;
				}
				case 2:
				{
					if (o == null) {active_halo_reply newObj = new active_halo_reply(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					List<pb_fellow_info> list = o.new_fellow;
					if (list == null) list = new List<pb_fellow_info>();
					int num = reader.FieldNumber;
					do
					{
						List<pb_fellow_info> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						pb_fellow_info item = Read((pb_fellow_info)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					} while (reader.TryReadFieldHeader(num));
					break;
				}
				default:
				{
					if (o == null) {active_halo_reply newObj = new active_halo_reply(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					reader.AppendExtensionData(o);
					break;
				}
			}
		}
		// With no fields present, the caller still gets an empty active_halo_reply, never null.
		if (o == null) {active_halo_reply newObj = new active_halo_reply(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
		return o;
	}

	/// <summary>
	/// Writes material_tid as field 1 and type_id as field 2, then extension data.
	/// </summary>
	private static void Write(compose_star_book_request o, ProtoWriter writer)
	{
		if (o.GetType() != typeof(compose_star_book_request)) ThrowUnexpectedSubtype(typeof(compose_star_book_request), o.GetType());
		{
			int num = o.material_tid;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		{
			int num = o.type_id;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		ProtoWriter.AppendExtensionData(o, writer);
	}

	/// <summary>
	/// Same two-int shape as active_halo_request, and the same rules apply for repeats and unknown
	/// numbers.
	/// </summary>
	private static compose_star_book_request Read(compose_star_book_request o, ProtoReader reader)
	{
		int fieldIndex;
		while ((fieldIndex = reader.ReadFieldHeader()) > 0)
		{
			switch(fieldIndex)
			{
				case 1:
				{
					if (o == null) {compose_star_book_request newObj = new compose_star_book_request(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					{
						int num = reader.ReadInt32();
						o.material_tid = num;
					}
					break;
				}
				case 2:
				{
					if (o == null) {compose_star_book_request newObj = new compose_star_book_request(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					{
						int num = reader.ReadInt32();
						o.type_id = num;
					}
					break;
				}
				default:
				{
					if (o == null) {compose_star_book_request newObj = new compose_star_book_request(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					reader.AppendExtensionData(o);
					break;
				}
			}
		}
		if (o == null) {compose_star_book_request newObj = new compose_star_book_request(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
		return o;
	}

	/// <summary>
	/// Writes result as field 1, then each changed_goods entry as a field-2 sub-message; here
	/// changed_goods has a different number than in either of the other two replies.
	/// </summary>
	private static void Write(compose_star_book_reply o, ProtoWriter writer)
	{
		if (o.GetType() != typeof(compose_star_book_reply)) ThrowUnexpectedSubtype(typeof(compose_star_book_reply), o.GetType());
		{
			int num = o.result;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		{
			List<com_pb_goods_info> list = o.changed_goods;
			if (list != null)
			{
				List<com_pb_goods_info>.Enumerator enumerator = list.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						com_pb_goods_info current = enumerator.Current;
						ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
						SubItemToken token = ProtoWriter.StartSubItem(current, writer);
						Write(current, writer);
						ProtoWriter.EndSubItem(token, writer);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
		}
		ProtoWriter.AppendExtensionData(o, writer);
	}

	/// <summary>
	/// Decodes compose_star_book_reply: field 1 is result and field 2 holds the repeated goods
	/// entries.
	/// </summary>
	private static compose_star_book_reply Read(compose_star_book_reply o, ProtoReader reader)
	{
		int fieldIndex;
		while ((fieldIndex = reader.ReadFieldHeader()) > 0)
		{
			switch(fieldIndex)
			{
				case 1:
				{
					if (o == null) {compose_star_book_reply newObj = new compose_star_book_reply(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					{
						int num = reader.ReadInt32();
						o.result = num;
					}
					break;
				}
				case 2:
				{
					if (o == null) {compose_star_book_reply newObj = new compose_star_book_reply(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					List<com_pb_goods_info> list = o.changed_goods;
					if (list == null) list = new List<com_pb_goods_info>();
					int num = reader.FieldNumber;
					do
					{
						List<com_pb_goods_info> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Each goods entry starts as a null target, so every record becomes a
						// separate com_pb_goods_info, even when two records hold identical
						// content.
						com_pb_goods_info item = Read((com_pb_goods_info)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					} while (reader.TryReadFieldHeader(num));
					break;
				}
				default:
				{
					if (o == null) {compose_star_book_reply newObj = new compose_star_book_reply(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
					reader.AppendExtensionData(o);
					break;
				}
			}
		}
		// A stream with no known or unknown fields still returns a default
		// compose_star_book_reply.
		if (o == null) {compose_star_book_reply newObj = new compose_star_book_reply(); ProtoReader.NoteObject(newObj, reader); o = newObj;}
		return o;
	}
}
