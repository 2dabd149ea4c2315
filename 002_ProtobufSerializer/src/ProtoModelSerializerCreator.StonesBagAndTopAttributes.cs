/*
 * Converts a set of request and reply messages to and from the protobuf wire format with
 * protobuf-net's low-level ProtoWriter and ProtoReader. There is one static Write and one static
 * Read overload per message type, and the C# compiler picks the overload from the argument's
 * static type. Each Write checks the exact runtime type, writes every scalar field as a varint in
 * field-number order, writes each list element as its own length-delimited sub-message, and
 * finally writes back any stored unknown fields. Each Read loops over field headers until the
 * reader returns 0, dispatches on the field number, creates the target object the first time it
 * needs one, and routes unrecognised numbers into extension data. Nested goods entries go through
 * the com_pb_goods_info and pb_goods_use_one overloads of this same class, called between
 * StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using proto;

public sealed partial class ProtoModelSerializerCreator : TypeModel {
	private static proto.remove_stone_request Read(proto.remove_stone_request @object, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (num != 2) {
					// The instance is created only when a field actually arrives, so an instance
					// passed in is reused rather than replaced. NoteObject registers the new
					// instance with the reader before any field is stored on it.
					if (@object == null) {
						proto.remove_stone_request remove_stone_request2 = new proto.remove_stone_request();
						ProtoReader.NoteObject(remove_stone_request2, reader);
						@object = remove_stone_request2;
					}
					// A field number other than 1 or 2, for example 5, is not dropped. The reader
					// stores its raw contents in the object's extension data, so a later Write can
					// emit it again.
					reader.AppendExtensionData(@object);
				}
				else {
					if (@object == null) {
						proto.remove_stone_request remove_stone_request3 = new proto.remove_stone_request();
						ProtoReader.NoteObject(remove_stone_request3, reader);
						@object = remove_stone_request3;
					}
					// A field-2 value such as 7 simply replaces whatever hole held, including a
					// value set by the caller before the call.
					int num2 = reader.ReadInt32();
					@object.hole = num2;
				}
			}
			else {
				if (@object == null) {
					proto.remove_stone_request remove_stone_request = new proto.remove_stone_request();
					ProtoReader.NoteObject(remove_stone_request, reader);
					@object = remove_stone_request;
				}
				int num2 = reader.ReadInt32();
				@object.id = num2;
			}
		}
		// This is reached when the message held no fields at all, for example an empty sub-item of
		// length 0. The method then returns a default instance instead of null.
		if (@object == null) {
			proto.remove_stone_request remove_stone_request4 = new proto.remove_stone_request();
			ProtoReader.NoteObject(remove_stone_request4, reader);
			@object = remove_stone_request4;
		}
		return @object;
	}

	/// <summary>
	/// Only the exact declared type is accepted. An instance of a derived type makes
	/// ThrowUnexpectedSubtype throw, instead of being written as its base type.
	/// </summary>
	private static void Write(proto.remove_stone_reply @object, ProtoWriter writer) {
		if (((object)@object).GetType() != typeof(proto.remove_stone_reply)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.remove_stone_reply), ((object)@object).GetType());
		}
		// result is written even when it is 0, so field 1 always appears in the output. With
		// result 3 the bytes are 0x08 0x03: the tag for field 1 with wire type 0, then the varint
		// value.
		int result = @object.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		// A null list writes nothing, and an empty list also writes nothing. Each element gets its
		// own field-2 header (tag byte 0x12) rather than a packed block, which matches the
		// repeated-header loop on the Read side.
		List<com_pb_goods_info> new_info = @object.new_info;
		if (new_info != null) {
			List<com_pb_goods_info> list = new_info;
			foreach (com_pb_goods_info item in list) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// StartSubItem reserves the nested message's length prefix and EndSubItem fills it
				// in. The element's Write must therefore run between the two, and the same token
				// must be handed back.
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Unknown fields captured by an earlier Read are appended last, after every known field.
		ProtoWriter.AppendExtensionData(@object, writer);
	}

	/// <summary>
	/// Reads result from field 1 and a run of goods entries from field 2, with all other numbers
	/// kept as extension data. The list branch is entered once for each run of consecutive field-2
	/// entries.
	/// </summary>
	private static proto.remove_stone_reply Read(proto.remove_stone_reply @object, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (@object == null) {
						proto.remove_stone_reply remove_stone_reply2 = new proto.remove_stone_reply();
						ProtoReader.NoteObject(remove_stone_reply2, reader);
						@object = remove_stone_reply2;
					}
					reader.AppendExtensionData(@object);
				}
				else {
					if (@object == null) {
						proto.remove_stone_reply remove_stone_reply3 = new proto.remove_stone_reply();
						ProtoReader.NoteObject(remove_stone_reply3, reader);
						@object = remove_stone_reply3;
					}
					// When new_info is already non-null, for example when merging into an existing
					// reply, the decoded entries are appended after the entries it already holds.
					List<com_pb_goods_info> list = @object.new_info;
					if (list == null) {
						list = new List<com_pb_goods_info>();
					}
					// The current field number is captured so TryReadFieldHeader can keep
					// consuming entries with that same number without going back to the outer
					// dispatch. A header with a different number is left for the outer
					// ReadFieldHeader.
					int fieldNumber = reader.FieldNumber;
					do {
						List<com_pb_goods_info> list2 = list;
						// Each entry is a length-delimited sub-message. Inside it, the nested Read
						// sees ReadFieldHeader return 0 at the entry's end, and EndSubItem then
						// returns the reader to the enclosing message.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null makes the element Read build a fresh instance for each
						// entry, so no two entries share an object.
						com_pb_goods_info item = Read((com_pb_goods_info)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else {
				if (@object == null) {
					proto.remove_stone_reply remove_stone_reply = new proto.remove_stone_reply();
					ProtoReader.NoteObject(remove_stone_reply, reader);
					@object = remove_stone_reply;
				}
				// The int32 varint is decoded into result. A second field-1 entry later in the
				// stream would overwrite it.
				int num2 = reader.ReadInt32();
				@object.result = num2;
			}
		}
		// An empty reply body still yields a usable instance, with default field values and no
		// list entries read.
		if (@object == null) {
			proto.remove_stone_reply remove_stone_reply4 = new proto.remove_stone_reply();
			ProtoReader.NoteObject(remove_stone_reply4, reader);
			@object = remove_stone_reply4;
		}
		return @object;
	}

	/// <summary>
	/// Writes only stone_id as field 1, then any stored unknown fields. A stone_id of 0 still
	/// produces the two bytes 0x08 0x00.
	/// </summary>
	private static void Write(proto.upgrade_stone_request @object, ProtoWriter writer) {
		if (((object)@object).GetType() != typeof(proto.upgrade_stone_request)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.upgrade_stone_request), ((object)@object).GetType());
		}
		int stone_id = @object.stone_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(stone_id, writer);
		ProtoWriter.AppendExtensionData(@object, writer);
	}

	/// <summary>
	/// There is only one known field, so the dispatch is a single test: number 1 sets stone_id and
	/// every other number goes to extension data.
	/// </summary>
	private static proto.upgrade_stone_request Read(proto.upgrade_stone_request @object, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (@object == null) {
					proto.upgrade_stone_request upgrade_stone_request2 = new proto.upgrade_stone_request();
					ProtoReader.NoteObject(upgrade_stone_request2, reader);
					@object = upgrade_stone_request2;
				}
				reader.AppendExtensionData(@object);
			}
			else {
				if (@object == null) {
					proto.upgrade_stone_request upgrade_stone_request = new proto.upgrade_stone_request();
					ProtoReader.NoteObject(upgrade_stone_request, reader);
					@object = upgrade_stone_request;
				}
				// If field 1 appears more than once, the last value read is the one kept.
				int stone_id = reader.ReadInt32();
				@object.stone_id = stone_id;
			}
		}
		if (@object == null) {
			proto.upgrade_stone_request upgrade_stone_request3 = new proto.upgrade_stone_request();
			ProtoReader.NoteObject(upgrade_stone_request3, reader);
			@object = upgrade_stone_request3;
		}
		return @object;
	}

	/// <summary>
	/// Writes result as field 1, cur_stone_id as field 2, then each goods entry under field 3 (tag
	/// byte 0x1A). Read accepts these in any order; this fixed order is simply how the writer emits
	/// them.
	/// </summary>
	private static void Write(proto.upgrade_stone_reply @object, ProtoWriter writer) {
		if (((object)@object).GetType() != typeof(proto.upgrade_stone_reply)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.upgrade_stone_reply), ((object)@object).GetType());
		}
		int result = @object.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		// cur_stone_id is written unconditionally. A negative value such as -1 takes ten bytes,
		// because standard int32 varint encoding sign-extends it to 64 bits.
		int cur_stone_id = @object.cur_stone_id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(cur_stone_id, writer);
		List<com_pb_goods_info> new_info = @object.new_info;
		if (new_info != null) {
			List<com_pb_goods_info> list = new_info;
			foreach (com_pb_goods_info item in list) {
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(@object, writer);
	}

	/// <summary>
	/// Three known fields nest the dispatch one level deeper than the two-field readers: 1 is
	/// result, 2 is cur_stone_id and 3 is the goods list. Any other number falls through to the
	/// innermost branch and is kept as extension data.
	/// </summary>
	private static proto.upgrade_stone_reply Read(proto.upgrade_stone_reply @object, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (num != 3) {
						if (@object == null) {
							proto.upgrade_stone_reply upgrade_stone_reply3 = new proto.upgrade_stone_reply();
							ProtoReader.NoteObject(upgrade_stone_reply3, reader);
							@object = upgrade_stone_reply3;
						}
						reader.AppendExtensionData(@object);
					}
					else {
						if (@object == null) {
							proto.upgrade_stone_reply upgrade_stone_reply4 = new proto.upgrade_stone_reply();
							ProtoReader.NoteObject(upgrade_stone_reply4, reader);
							@object = upgrade_stone_reply4;
						}
						// Field-3 entries that return after some other field re-enter this branch.
						// When new_info is non-null they are appended to the same list rather than
						// replacing it.
						List<com_pb_goods_info> list = @object.new_info;
						if (list == null) {
							list = new List<com_pb_goods_info>();
						}
						// For example, three consecutive field-3 entries are all consumed here in
						// a single pass: the first is read directly and the next two through
						// TryReadFieldHeader.
						int fieldNumber = reader.FieldNumber;
						do {
							List<com_pb_goods_info> list2 = list;
							SubItemToken token = ProtoReader.StartSubItem(reader);
							com_pb_goods_info item = Read((com_pb_goods_info)null, reader);
							ProtoReader.EndSubItem(token, reader);
							list2.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
				}
				else {
					if (@object == null) {
						proto.upgrade_stone_reply upgrade_stone_reply2 = new proto.upgrade_stone_reply();
						ProtoReader.NoteObject(upgrade_stone_reply2, reader);
						@object = upgrade_stone_reply2;
					}
					int cur_stone_id = reader.ReadInt32();
					@object.cur_stone_id = cur_stone_id;
				}
			}
			else {
				if (@object == null) {
					proto.upgrade_stone_reply upgrade_stone_reply = new proto.upgrade_stone_reply();
					ProtoReader.NoteObject(upgrade_stone_reply, reader);
					@object = upgrade_stone_reply;
				}
				int result = reader.ReadInt32();
				@object.result = result;
			}
		}
		// This covers a body with no fields at all. The result then has result and cur_stone_id at
		// their defaults.
		if (@object == null) {
			proto.upgrade_stone_reply upgrade_stone_reply5 = new proto.upgrade_stone_reply();
			ProtoReader.NoteObject(upgrade_stone_reply5, reader);
			@object = upgrade_stone_reply5;
		}
		return @object;
	}

	/// <summary>
	/// The message has no known fields. Apart from the type check, the output is only the extension
	/// data the instance carries, and a freshly built request writes zero bytes.
	/// </summary>
	private static void Write(proto.extend_bag_request @object, ProtoWriter writer) {
		if (((object)@object).GetType() != typeof(proto.extend_bag_request)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.extend_bag_request), ((object)@object).GetType());
		}
		ProtoWriter.AppendExtensionData(@object, writer);
	}

	/// <summary>
	/// With no known fields, every header that is read is routed to extension data. The object is
	/// still created on the first header, or at the end if there was none.
	/// </summary>
	private static proto.extend_bag_request Read(proto.extend_bag_request @object, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (@object == null) {
				proto.extend_bag_request extend_bag_request2 = new proto.extend_bag_request();
				ProtoReader.NoteObject(extend_bag_request2, reader);
				@object = extend_bag_request2;
			}
			reader.AppendExtensionData(@object);
		}
		if (@object == null) {
			proto.extend_bag_request extend_bag_request3 = new proto.extend_bag_request();
			ProtoReader.NoteObject(extend_bag_request3, reader);
			@object = extend_bag_request3;
		}
		return @object;
	}

	/// <summary>
	/// Writes two varints unconditionally: result as field 1 and new_cell_num as field 2. For
	/// example, result 0 and new_cell_num 40 give 0x08 0x00 0x10 0x28.
	/// </summary>
	private static void Write(proto.extend_bag_reply @object, ProtoWriter writer) {
		if (((object)@object).GetType() != typeof(proto.extend_bag_reply)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.extend_bag_reply), ((object)@object).GetType());
		}
		int result = @object.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		int new_cell_num = @object.new_cell_num;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(new_cell_num, writer);
		ProtoWriter.AppendExtensionData(@object, writer);
	}

	/// <summary>
	/// Same shape as the other two-field readers: field 1 goes to result, field 2 to new_cell_num,
	/// and everything else to extension data. If there are two field-2 entries, only the later
	/// value remains.
	/// </summary>
	private static proto.extend_bag_reply Read(proto.extend_bag_reply @object, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (@object == null) {
						proto.extend_bag_reply extend_bag_reply2 = new proto.extend_bag_reply();
						ProtoReader.NoteObject(extend_bag_reply2, reader);
						@object = extend_bag_reply2;
					}
					reader.AppendExtensionData(@object);
				}
				else {
					if (@object == null) {
						proto.extend_bag_reply extend_bag_reply3 = new proto.extend_bag_reply();
						ProtoReader.NoteObject(extend_bag_reply3, reader);
						@object = extend_bag_reply3;
					}
					int new_cell_num = reader.ReadInt32();
					@object.new_cell_num = new_cell_num;
				}
			}
			else {
				if (@object == null) {
					proto.extend_bag_reply extend_bag_reply = new proto.extend_bag_reply();
					ProtoReader.NoteObject(extend_bag_reply, reader);
					@object = extend_bag_reply;
				}
				int result = reader.ReadInt32();
				@object.result = result;
			}
		}
		if (@object == null) {
			proto.extend_bag_reply extend_bag_reply4 = new proto.extend_bag_reply();
			ProtoReader.NoteObject(extend_bag_reply4, reader);
			@object = extend_bag_reply4;
		}
		return @object;
	}

	/// <summary>
	/// Writes old_equip_id as field 1 and new_equip_id as field 2. The combine request further down
	/// uses the same numbering and layout, so equal field values produce identical bytes for both
	/// types.
	/// </summary>
	private static void Write(proto.top_attr_trans_request @object, ProtoWriter writer) {
		if (((object)@object).GetType() != typeof(proto.top_attr_trans_request)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.top_attr_trans_request), ((object)@object).GetType());
		}
		int old_equip_id = @object.old_equip_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(old_equip_id, writer);
		int new_equip_id = @object.new_equip_id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(new_equip_id, writer);
		ProtoWriter.AppendExtensionData(@object, writer);
	}

	/// <summary>
	/// Field 1 fills old_equip_id and field 2 fills new_equip_id. Both are plain int32, so swapping
	/// the numbers on only one side would silently exchange the two ids rather than fail.
	/// </summary>
	private static proto.top_attr_trans_request Read(proto.top_attr_trans_request @object, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (@object == null) {
						proto.top_attr_trans_request top_attr_trans_request2 = new proto.top_attr_trans_request();
						ProtoReader.NoteObject(top_attr_trans_request2, reader);
						@object = top_attr_trans_request2;
					}
					reader.AppendExtensionData(@object);
				}
				else {
					if (@object == null) {
						proto.top_attr_trans_request top_attr_trans_request3 = new proto.top_attr_trans_request();
						ProtoReader.NoteObject(top_attr_trans_request3, reader);
						@object = top_attr_trans_request3;
					}
					int new_equip_id = reader.ReadInt32();
					@object.new_equip_id = new_equip_id;
				}
			}
			else {
				if (@object == null) {
					proto.top_attr_trans_request top_attr_trans_request = new proto.top_attr_trans_request();
					ProtoReader.NoteObject(top_attr_trans_request, reader);
					@object = top_attr_trans_request;
				}
				int old_equip_id = reader.ReadInt32();
				@object.old_equip_id = old_equip_id;
			}
		}
		if (@object == null) {
			proto.top_attr_trans_request top_attr_trans_request4 = new proto.top_attr_trans_request();
			ProtoReader.NoteObject(top_attr_trans_request4, reader);
			@object = top_attr_trans_request4;
		}
		return @object;
	}

	/// <summary>
	/// Writes result as field 1, then one field-2 sub-message per goods entry. This is the same
	/// layout as the remove-stone, feed and combine replies, so their encodings are
	/// interchangeable.
	/// </summary>
	private static void Write(proto.top_attr_trans_reply @object, ProtoWriter writer) {
		if (((object)@object).GetType() != typeof(proto.top_attr_trans_reply)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.top_attr_trans_reply), ((object)@object).GetType());
		}
		int result = @object.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		List<com_pb_goods_info> new_info = @object.new_info;
		if (new_info != null) {
			List<com_pb_goods_info> list = new_info;
			foreach (com_pb_goods_info item in list) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(@object, writer);
	}

	/// <summary>
	/// Decodes result from field 1 and goods entries from repeated field 2, keeping any other
	/// numbers as extension data.
	/// </summary>
	private static proto.top_attr_trans_reply Read(proto.top_attr_trans_reply @object, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (@object == null) {
						proto.top_attr_trans_reply top_attr_trans_reply2 = new proto.top_attr_trans_reply();
						ProtoReader.NoteObject(top_attr_trans_reply2, reader);
						@object = top_attr_trans_reply2;
					}
					reader.AppendExtensionData(@object);
				}
				else {
					if (@object == null) {
						proto.top_attr_trans_reply top_attr_trans_reply3 = new proto.top_attr_trans_reply();
						ProtoReader.NoteObject(top_attr_trans_reply3, reader);
						@object = top_attr_trans_reply3;
					}
					// A non-null new_info on a caller-supplied instance keeps its existing
					// entries, and the newly read ones follow them.
					List<com_pb_goods_info> list = @object.new_info;
					if (list == null) {
						list = new List<com_pb_goods_info>();
					}
					int fieldNumber = reader.FieldNumber;
					do {
						List<com_pb_goods_info> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						com_pb_goods_info item = Read((com_pb_goods_info)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else {
				if (@object == null) {
					proto.top_attr_trans_reply top_attr_trans_reply = new proto.top_attr_trans_reply();
					ProtoReader.NoteObject(top_attr_trans_reply, reader);
					@object = top_attr_trans_reply;
				}
				int result = reader.ReadInt32();
				@object.result = result;
			}
		}
		if (@object == null) {
			proto.top_attr_trans_reply top_attr_trans_reply4 = new proto.top_attr_trans_reply();
			ProtoReader.NoteObject(top_attr_trans_reply4, reader);
			@object = top_attr_trans_reply4;
		}
		return @object;
	}

	/// <summary>
	/// keep_equip_id is field 1. The feeded_list entries are pb_goods_use_one sub-messages under
	/// field 2, each written through that type's own Write overload, which is chosen from the
	/// element's static type.
	/// </summary>
	private static void Write(proto.top_attr_feed_request @object, ProtoWriter writer) {
		if (((object)@object).GetType() != typeof(proto.top_attr_feed_request)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.top_attr_feed_request), ((object)@object).GetType());
		}
		int keep_equip_id = @object.keep_equip_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(keep_equip_id, writer);
		List<pb_goods_use_one> feeded_list = @object.feeded_list;
		if (feeded_list != null) {
			List<pb_goods_use_one> list = feeded_list;
			foreach (pb_goods_use_one item in list) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(@object, writer);
	}

	/// <summary>
	/// Mirrors the matching Write: field 1 is keep_equip_id, and repeated field 2 is decoded with
	/// the pb_goods_use_one Read overload.
	/// </summary>
	private static proto.top_attr_feed_request Read(proto.top_attr_feed_request @object, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (@object == null) {
						proto.top_attr_feed_request top_attr_feed_request2 = new proto.top_attr_feed_request();
						ProtoReader.NoteObject(top_attr_feed_request2, reader);
						@object = top_attr_feed_request2;
					}
					reader.AppendExtensionData(@object);
				}
				else {
					if (@object == null) {
						proto.top_attr_feed_request top_attr_feed_request3 = new proto.top_attr_feed_request();
						ProtoReader.NoteObject(top_attr_feed_request3, reader);
						@object = top_attr_feed_request3;
					}
					// When feeded_list already holds entries, the ones decoded here are appended
					// after them.
					List<pb_goods_use_one> list = @object.feeded_list;
					if (list == null) {
						list = new List<pb_goods_use_one>();
					}
					int fieldNumber = reader.FieldNumber;
					do {
						List<pb_goods_use_one> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// The cast on null selects the pb_goods_use_one overload. A bare null
						// would be ambiguous among the many Read overloads in this class.
						pb_goods_use_one item = Read((pb_goods_use_one)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else {
				if (@object == null) {
					proto.top_attr_feed_request top_attr_feed_request = new proto.top_attr_feed_request();
					ProtoReader.NoteObject(top_attr_feed_request, reader);
					@object = top_attr_feed_request;
				}
				int keep_equip_id = reader.ReadInt32();
				@object.keep_equip_id = keep_equip_id;
			}
		}
		if (@object == null) {
			proto.top_attr_feed_request top_attr_feed_request4 = new proto.top_attr_feed_request();
			ProtoReader.NoteObject(top_attr_feed_request4, reader);
			@object = top_attr_feed_request4;
		}
		return @object;
	}

	/// <summary>
	/// Writes result as field 1 and each goods entry as a length-delimited field-2 sub-message,
	/// then any unknown fields kept from an earlier Read.
	/// </summary>
	private static void Write(proto.top_attr_feed_reply @object, ProtoWriter writer) {
		if (((object)@object).GetType() != typeof(proto.top_attr_feed_reply)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.top_attr_feed_reply), ((object)@object).GetType());
		}
		int result = @object.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		List<com_pb_goods_info> new_info = @object.new_info;
		if (new_info != null) {
			List<com_pb_goods_info> list = new_info;
			foreach (com_pb_goods_info item in list) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(@object, writer);
	}

	/// <summary>
	/// Field 1 sets result and repeated field 2 reads goods entries one sub-message at a time.
	/// Other numbers are preserved as extension data.
	/// </summary>
	private static proto.top_attr_feed_reply Read(proto.top_attr_feed_reply @object, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (@object == null) {
						proto.top_attr_feed_reply top_attr_feed_reply2 = new proto.top_attr_feed_reply();
						ProtoReader.NoteObject(top_attr_feed_reply2, reader);
						@object = top_attr_feed_reply2;
					}
					reader.AppendExtensionData(@object);
				}
				else {
					if (@object == null) {
						proto.top_attr_feed_reply top_attr_feed_reply3 = new proto.top_attr_feed_reply();
						ProtoReader.NoteObject(top_attr_feed_reply3, reader);
						@object = top_attr_feed_reply3;
					}
					List<com_pb_goods_info> list = @object.new_info;
					if (list == null) {
						list = new List<com_pb_goods_info>();
					}
					int fieldNumber = reader.FieldNumber;
					do {
						List<com_pb_goods_info> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						com_pb_goods_info item = Read((com_pb_goods_info)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else {
				if (@object == null) {
					proto.top_attr_feed_reply top_attr_feed_reply = new proto.top_attr_feed_reply();
					ProtoReader.NoteObject(top_attr_feed_reply, reader);
					@object = top_attr_feed_reply;
				}
				int result = reader.ReadInt32();
				@object.result = result;
			}
		}
		// This fallback makes an empty body decode to a reply with default values instead of null.
		if (@object == null) {
			proto.top_attr_feed_reply top_attr_feed_reply4 = new proto.top_attr_feed_reply();
			ProtoReader.NoteObject(top_attr_feed_reply4, reader);
			@object = top_attr_feed_reply4;
		}
		return @object;
	}

	/// <summary>
	/// Same two-field layout as the transfer request: old_equip_id as field 1 and new_equip_id as
	/// field 2, both always written.
	/// </summary>
	private static void Write(proto.top_attr_combine_request @object, ProtoWriter writer) {
		if (((object)@object).GetType() != typeof(proto.top_attr_combine_request)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.top_attr_combine_request), ((object)@object).GetType());
		}
		int old_equip_id = @object.old_equip_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(old_equip_id, writer);
		int new_equip_id = @object.new_equip_id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(new_equip_id, writer);
		ProtoWriter.AppendExtensionData(@object, writer);
	}

	/// <summary>
	/// Field 1 sets old_equip_id and field 2 sets new_equip_id. Repeated numbers overwrite, and
	/// unknown numbers go to extension data.
	/// </summary>
	private static proto.top_attr_combine_request Read(proto.top_attr_combine_request @object, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (@object == null) {
						proto.top_attr_combine_request top_attr_combine_request2 = new proto.top_attr_combine_request();
						ProtoReader.NoteObject(top_attr_combine_request2, reader);
						@object = top_attr_combine_request2;
					}
					reader.AppendExtensionData(@object);
				}
				else {
					if (@object == null) {
						proto.top_attr_combine_request top_attr_combine_request3 = new proto.top_attr_combine_request();
						ProtoReader.NoteObject(top_attr_combine_request3, reader);
						@object = top_attr_combine_request3;
					}
					int new_equip_id = reader.ReadInt32();
					@object.new_equip_id = new_equip_id;
				}
			}
			else {
				if (@object == null) {
					proto.top_attr_combine_request top_attr_combine_request = new proto.top_attr_combine_request();
					ProtoReader.NoteObject(top_attr_combine_request, reader);
					@object = top_attr_combine_request;
				}
				int old_equip_id = reader.ReadInt32();
				@object.old_equip_id = old_equip_id;
			}
		}
		if (@object == null) {
			proto.top_attr_combine_request top_attr_combine_request4 = new proto.top_attr_combine_request();
			ProtoReader.NoteObject(top_attr_combine_request4, reader);
			@object = top_attr_combine_request4;
		}
		return @object;
	}

	/// <summary>
	/// Writes result as field 1 and one field-2 sub-message per goods entry. A null or empty
	/// new_info leaves only the result bytes and any extension data.
	/// </summary>
	private static void Write(proto.top_attr_combine_reply @object, ProtoWriter writer) {
		if (((object)@object).GetType() != typeof(proto.top_attr_combine_reply)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.top_attr_combine_reply), ((object)@object).GetType());
		}
		int result = @object.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(result, writer);
		List<com_pb_goods_info> new_info = @object.new_info;
		if (new_info != null) {
			List<com_pb_goods_info> list = new_info;
			foreach (com_pb_goods_info item in list) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(@object, writer);
	}

	/// <summary>
	/// Decodes result and the field-2 goods entries. Each entry is read into a fresh instance by
	/// the goods Read overload.
	/// </summary>
	private static proto.top_attr_combine_reply Read(proto.top_attr_combine_reply @object, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (@object == null) {
						proto.top_attr_combine_reply top_attr_combine_reply2 = new proto.top_attr_combine_reply();
						ProtoReader.NoteObject(top_attr_combine_reply2, reader);
						@object = top_attr_combine_reply2;
					}
					reader.AppendExtensionData(@object);
				}
				else {
					if (@object == null) {
						proto.top_attr_combine_reply top_attr_combine_reply3 = new proto.top_attr_combine_reply();
						ProtoReader.NoteObject(top_attr_combine_reply3, reader);
						@object = top_attr_combine_reply3;
					}
					List<com_pb_goods_info> list = @object.new_info;
					if (list == null) {
						list = new List<com_pb_goods_info>();
					}
					int fieldNumber = reader.FieldNumber;
					do {
						List<com_pb_goods_info> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						com_pb_goods_info item = Read((com_pb_goods_info)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else {
				if (@object == null) {
					proto.top_attr_combine_reply top_attr_combine_reply = new proto.top_attr_combine_reply();
					ProtoReader.NoteObject(top_attr_combine_reply, reader);
					@object = top_attr_combine_reply;
				}
				int result = reader.ReadInt32();
				@object.result = result;
			}
		}
		// A body without fields still returns a new instance registered with the reader.
		if (@object == null) {
			proto.top_attr_combine_reply top_attr_combine_reply4 = new proto.top_attr_combine_reply();
			ProtoReader.NoteObject(top_attr_combine_reply4, reader);
			@object = top_attr_combine_reply4;
		}
		return @object;
	}

	/// <summary>
	/// No known fields are written, so after the exact-type check the output consists only of the
	/// instance's stored extension data.
	/// </summary>
	private static void Write(proto.equip_make_request @object, ProtoWriter writer) {
		if (((object)@object).GetType() != typeof(proto.equip_make_request)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.equip_make_request), ((object)@object).GetType());
		}
		ProtoWriter.AppendExtensionData(@object, writer);
	}
}
