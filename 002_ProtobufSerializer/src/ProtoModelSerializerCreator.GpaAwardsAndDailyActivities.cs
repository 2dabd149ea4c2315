public sealed partial class ProtoModelSerializerCreator : ProtoBuf.Meta.TypeModel
{
        /// <summary>
        /// Decodes a guild_battle_crystal_rank_reply from the reader's current message or sub-item,
        /// field by field, in whatever order the fields arrive. If the caller passes an existing
        /// instance, scalar fields are overwritten and list fields are added to the lists already
        /// on it. If the caller passes null, the instance is created only when the first field
        /// header is seen, or at the end if no field arrives.
        /// </summary>
        private static proto.guild_battle_crystal_rank_reply Read(proto.guild_battle_crystal_rank_reply encoded, ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader returns 0 or less once the current message or length-limited
            // sub-item runs out, which ends the loop; every positive field number is handled by
            // exactly one case below.
            while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    // Each case repeats this lazy creation because any field number can come
                    // first. NoteObject registers the new instance with the reader before any
                    // field is assigned, so protobuf-net's object tracking sees the same object
                    // that is returned.
                    if(encoded == null) {
                        proto.guild_battle_crystal_rank_reply __newObject = new proto.guild_battle_crystal_rank_reply();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    // Field 1 is a varint int32; if the field occurs more than once in the stream,
                    // the last value read wins because each one overwrites result.
                    int field = source.ReadInt32();
                    encoded.result = field;} break;
                case 2: {
                    if(encoded == null) {
                        proto.guild_battle_crystal_rank_reply __newObject = new proto.guild_battle_crystal_rank_reply();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    // Field 2 is a repeated, length-delimited field of
                    // pb_guild_battle_crystal_rank messages; each element arrives under its own
                    // header with field number 2.
                    System.Collections.Generic.List<proto.pb_guild_battle_crystal_rank> list = encoded.self_guild_rank;
                    if(list == null) {
                        list = new System.Collections.Generic.List<proto.pb_guild_battle_crystal_rank>();
                    }
                    // The current field number is captured so the do/while below keeps reading
                    // elements for as long as the next header carries the same number.
                    int tagToRead = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<proto.pb_guild_battle_crystal_rank> obj = list;
                        // StartSubItem reads the element's length prefix and bounds the reader to
                        // it, so the nested Read stops at the element's end rather than running
                        // into the parent's fields; EndSubItem then restores the outer bounds.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Casting null to pb_guild_battle_crystal_rank selects that type's Read
                        // overload and asks it to build a fresh element rather than merge into an
                        // existing one.
                        proto.pb_guild_battle_crystal_rank item = Read((proto.pb_guild_battle_crystal_rank)null, source);
                        // EndSubItem must receive the token from the matching StartSubItem;
                        // calling them out of order corrupts the reader's position.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Elements are added in stream order, so the order on the wire is the
                        // order in the list.
                        obj.Add(item);
                    }
                    while (source.TryReadFieldHeader(tagToRead));
                     } break;
                case 3: {
                    if(encoded == null) {
                        proto.guild_battle_crystal_rank_reply __newObject = new proto.guild_battle_crystal_rank_reply();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    // Field 3 uses the same repeated-message pattern as field 2, but for
                    // guild_rank_list.
                    System.Collections.Generic.List<proto.pb_guild_battle_crystal_rank> list = encoded.guild_rank_list;
                    if(list == null) {
                        list = new System.Collections.Generic.List<proto.pb_guild_battle_crystal_rank>();
                    }
                    int tagToRead = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<proto.pb_guild_battle_crystal_rank> obj = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        proto.pb_guild_battle_crystal_rank item = Read((proto.pb_guild_battle_crystal_rank)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj.Add(item);
                    }
                    while (source.TryReadFieldHeader(tagToRead));
                     } break;
                case 4: {
                    if(encoded == null) {
                        proto.guild_battle_crystal_rank_reply __newObject = new proto.guild_battle_crystal_rank_reply();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    // Field 4 is a length-delimited string. The null check means a null result
                    // leaves any previous union_settle_time in place instead of clearing it.
                    string field = source.ReadString();
                    if(field != null) {
                        encoded.union_settle_time = field;
                    }} break;
                case 5: {
                    if(encoded == null) {
                        proto.guild_battle_crystal_rank_reply __newObject = new proto.guild_battle_crystal_rank_reply();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    // Field 5 fills self_rank with pb_guild_battle_crystal_rank elements, using
                    // the same run-of-equal-tags loop as fields 2 and 3.
                    System.Collections.Generic.List<proto.pb_guild_battle_crystal_rank> list = encoded.self_rank;
                    if(list == null) {
                        list = new System.Collections.Generic.List<proto.pb_guild_battle_crystal_rank>();
                    }
                    int tagToRead = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<proto.pb_guild_battle_crystal_rank> obj = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        proto.pb_guild_battle_crystal_rank item = Read((proto.pb_guild_battle_crystal_rank)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj.Add(item);
                    }
                    while (source.TryReadFieldHeader(tagToRead));
                     } break;
                case 6: {
                    if(encoded == null) {
                        proto.guild_battle_crystal_rank_reply __newObject = new proto.guild_battle_crystal_rank_reply();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    // Field 6 fills member_rank with the same element type and loop.
                    System.Collections.Generic.List<proto.pb_guild_battle_crystal_rank> list = encoded.member_rank;
                    if(list == null) {
                        list = new System.Collections.Generic.List<proto.pb_guild_battle_crystal_rank>();
                    }
                    int tagToRead = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<proto.pb_guild_battle_crystal_rank> obj = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        proto.pb_guild_battle_crystal_rank item = Read((proto.pb_guild_battle_crystal_rank)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj.Add(item);
                    }
                    while (source.TryReadFieldHeader(tagToRead));
                     } break;
                case 7: {
                    if(encoded == null) {
                        proto.guild_battle_crystal_rank_reply __newObject = new proto.guild_battle_crystal_rank_reply();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    // Field 7, like field 4, assigns the string only when it is non-null.
                    string field = source.ReadString();
                    if(field != null) {
                        encoded.self_settle_time = field;
                    }} break;
                // Any field number not handled above is kept as extension data on the object
                // instead of being dropped. The Write methods in this class append such data back
                // after their known fields.
                default: {
                    if(encoded == null) {
                        proto.guild_battle_crystal_rank_reply __newObject = new proto.guild_battle_crystal_rank_reply();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    source.AppendExtensionData(encoded);} break;
            }
            // A message with no fields at all, such as a zero-length sub-item, never enters the
            // switch. This final check makes sure the caller still gets an instance instead of
            // null.
            if(encoded == null) {
                proto.guild_battle_crystal_rank_reply __newObject = new proto.guild_battle_crystal_rank_reply();
                ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                encoded = __newObject;
            }
			return encoded;
		}

        /// <summary>
        /// Encodes pb_award_show_goods as two varint fields. Both are written on every call, even
        /// when their value is 0, so a reader always sees fields 1 and 2.
        /// </summary>
        private static void Write(proto.pb_award_show_goods obj, ProtoBuf.ProtoWriter dest) {
			// Only the exact type is accepted. An instance of a subclass throws here, because this
			// method writes only the fields declared on pb_award_show_goods and would silently
			// lose the rest.
			if(obj.GetType() != typeof (proto.pb_award_show_goods)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_award_show_goods), obj.GetType());
			int o = obj.goods_tid;
			// A varint field header is (field << 3) | 0, so field 1 gives the byte 0x08 and field
			// 2 gives 0x10.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			// Under the protobuf int32 encoding, a value of 0 to 127 takes one byte, while any
			// negative value is sign-extended and takes ten bytes.
			ProtoBuf.ProtoWriter.WriteInt32(o, dest);
			int o0 = obj.goods_num;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(o0, dest);
			// Unknown fields captured by the matching Read are written after the known ones, so a
			// decode-then-encode round trip keeps them.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

        /// <summary>
        /// Mirrors the Write above. goods_tid must stay field 1 and goods_num field 2 in both
        /// methods, or values will land in the wrong member after a round trip.
        /// </summary>
        private static proto.pb_award_show_goods Read(proto.pb_award_show_goods encoded, ProtoBuf.ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(encoded == null) {
                        proto.pb_award_show_goods __newObject = new proto.pb_award_show_goods();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    int field = source.ReadInt32();
                    encoded.goods_tid = field;} break;
                case 2: {
                    if(encoded == null) {
                        proto.pb_award_show_goods __newObject = new proto.pb_award_show_goods();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    int field = source.ReadInt32();
                    encoded.goods_num = field;} break;
                default: {
                    if(encoded == null) {
                        proto.pb_award_show_goods __newObject = new proto.pb_award_show_goods();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    source.AppendExtensionData(encoded);} break;
            }
            // Empty input still yields a pb_award_show_goods whose members keep their initial
            // values.
            if(encoded == null) {
                proto.pb_award_show_goods __newObject = new proto.pb_award_show_goods();
                ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                encoded = __newObject;
            }
			return encoded;
		}

        /// <summary>
        /// Encodes pb_gpa_info as three varint fields: gpa_type as 1, gpa_cur_id as 2 and state as
        /// 3. Each is written unconditionally, even when the value is 0.
        /// </summary>
        private static void Write(proto.pb_gpa_info obj, ProtoBuf.ProtoWriter dest) {
			if(obj.GetType() != typeof (proto.pb_gpa_info)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_gpa_info), obj.GetType());
			int o1 = obj.gpa_type;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(o1, dest);
			int o2 = obj.gpa_cur_id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(o2, dest);
			int o3 = obj.state;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(o3, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

        /// <summary>
        /// Decodes the three pb_gpa_info fields by number. Fields that are absent keep whatever
        /// value the instance already had, or the initial value on a new instance.
        /// </summary>
        private static proto.pb_gpa_info Read(proto.pb_gpa_info encoded, ProtoBuf.ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(encoded == null) {
                        proto.pb_gpa_info __newObject = new proto.pb_gpa_info();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    int field = source.ReadInt32();
                    encoded.gpa_type = field;} break;
                case 2: {
                    if(encoded == null) {
                        proto.pb_gpa_info __newObject = new proto.pb_gpa_info();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    int field = source.ReadInt32();
                    encoded.gpa_cur_id = field;} break;
                case 3: {
                    if(encoded == null) {
                        proto.pb_gpa_info __newObject = new proto.pb_gpa_info();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    int field = source.ReadInt32();
                    encoded.state = field;} break;
                default: {
                    if(encoded == null) {
                        proto.pb_gpa_info __newObject = new proto.pb_gpa_info();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    // Unknown field numbers are kept as extension data, which the Write above
                    // appends back.
                    source.AppendExtensionData(encoded);} break;
            }
            if(encoded == null) {
                proto.pb_gpa_info __newObject = new proto.pb_gpa_info();
                ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                encoded = __newObject;
            }
			return encoded;
		}

        /// <summary>
        /// gpa_award_list_request declares no fields, so only extension data is written; an
        /// instance without any produces zero bytes.
        /// </summary>
        private static void Write(proto.gpa_award_list_request obj, ProtoBuf.ProtoWriter dest) {
			if(obj.GetType() != typeof (proto.gpa_award_list_request)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.gpa_award_list_request), obj.GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

        /// <summary>
        /// With no known field numbers, every field found in the stream goes to extension data on
        /// the instance.
        /// </summary>
        private static proto.gpa_award_list_request Read(proto.gpa_award_list_request encoded, ProtoBuf.ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                default: {
                    if(encoded == null) {
                        proto.gpa_award_list_request __newObject = new proto.gpa_award_list_request();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    source.AppendExtensionData(encoded);} break;
            }
            // The usual input for this message is empty, so this branch is what normally creates
            // and returns the instance.
            if(encoded == null) {
                proto.gpa_award_list_request __newObject = new proto.gpa_award_list_request();
                ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                encoded = __newObject;
            }
			return encoded;
		}

        /// <summary>
        /// Encodes the list reply: result as varint field 1, then each pb_gpa_info in gpa_infos as
        /// its own length-delimited field 2, in list order.
        /// </summary>
        private static void Write(proto.gpa_award_list_reply obj, ProtoBuf.ProtoWriter dest) {
			if(obj.GetType() != typeof (proto.gpa_award_list_reply)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.gpa_award_list_reply), obj.GetType());
			int o4 = obj.result;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(o4, dest);
			System.Collections.Generic.List<proto.pb_gpa_info> c_ = obj.gpa_infos;
			// A null list and an empty list both write nothing for field 2, so the reader cannot
			// tell the two apart.
			if(c_ != null) {
			using (var arr = c_.GetEnumerator()) {
				while(arr.MoveNext()) {
				// A length-delimited header is (2 << 3) | 2 = 0x12. It is repeated before every
				// element, because the elements are written one after another and not packed into
				// a single field.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				proto.pb_gpa_info elem = (proto.pb_gpa_info) arr.Current;
			// StartSubItem and EndSubItem frame the nested Write so the element is written with
			// its length prefix. The matching Read relies on that prefix to know where each
			// element stops.
			ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
			// Overload resolution on elem's static type calls the pb_gpa_info Write defined above.
			Write(elem, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token_, dest);}}}
			// Extension data comes after all of the list elements.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

        /// <summary>
        /// Decodes result from field 1 and appends one pb_gpa_info to gpa_infos for each field 2
        /// element, merging into encoded when the caller passed an instance.
        /// </summary>
        private static proto.gpa_award_list_reply Read(proto.gpa_award_list_reply encoded, ProtoBuf.ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(encoded == null) {
                        proto.gpa_award_list_reply __newObject = new proto.gpa_award_list_reply();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    int field = source.ReadInt32();
                    encoded.result = field;} break;
                case 2: {
                    if(encoded == null) {
                        proto.gpa_award_list_reply __newObject = new proto.gpa_award_list_reply();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    System.Collections.Generic.List<proto.pb_gpa_info> list = encoded.gpa_infos;
                    if(list == null) {
                        list = new System.Collections.Generic.List<proto.pb_gpa_info>();
                    }
                    // The run of equal tags is read in one pass. Field 2 elements separated by
                    // other fields are still appended, because this case runs again for each later
                    // run.
                    int tagToRead = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<proto.pb_gpa_info> obj = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The null argument makes the pb_gpa_info Read build a fresh element each
                        // time.
                        proto.pb_gpa_info item = Read((proto.pb_gpa_info)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj.Add(item);
                    }
                    while (source.TryReadFieldHeader(tagToRead));
                     } break;
                default: {
                    if(encoded == null) {
                        proto.gpa_award_list_reply __newObject = new proto.gpa_award_list_reply();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    source.AppendExtensionData(encoded);} break;
            }
            if(encoded == null) {
                proto.gpa_award_list_reply __newObject = new proto.gpa_award_list_reply();
                ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                encoded = __newObject;
            }
			return encoded;
		}

        /// <summary>
        /// gpa_award_notify is laid out exactly like gpa_award_list_reply: result as field 1 and
        /// pb_gpa_info elements as field 2. The same content therefore produces the same bytes for
        /// either type.
        /// </summary>
        private static void Write(proto.gpa_award_notify obj, ProtoBuf.ProtoWriter dest) {
			if(obj.GetType() != typeof (proto.gpa_award_notify)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.gpa_award_notify), obj.GetType());
			int o5 = obj.result;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(o5, dest);
			System.Collections.Generic.List<proto.pb_gpa_info> c_ = obj.gpa_infos;
			// As in the list reply, a null gpa_infos is skipped without writing any header.
			if(c_ != null) {
			using (var arr = c_.GetEnumerator()) {
				while(arr.MoveNext()) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				proto.pb_gpa_info elem = (proto.pb_gpa_info) arr.Current;
			ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
			Write(elem, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token_, dest);}}}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

        /// <summary>
        /// Decodes the notify with the same field numbers and the same list-append behaviour as the
        /// gpa_award_list_reply Read.
        /// </summary>
        private static proto.gpa_award_notify Read(proto.gpa_award_notify encoded, ProtoBuf.ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(encoded == null) {
                        proto.gpa_award_notify __newObject = new proto.gpa_award_notify();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    int field = source.ReadInt32();
                    encoded.result = field;} break;
                case 2: {
                    if(encoded == null) {
                        proto.gpa_award_notify __newObject = new proto.gpa_award_notify();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    System.Collections.Generic.List<proto.pb_gpa_info> list = encoded.gpa_infos;
                    if(list == null) {
                        list = new System.Collections.Generic.List<proto.pb_gpa_info>();
                    }
                    // Each element in the run is read inside its own StartSubItem/EndSubItem pair,
                    // as in the other repeated fields of this class.
                    int tagToRead = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<proto.pb_gpa_info> obj = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        proto.pb_gpa_info item = Read((proto.pb_gpa_info)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj.Add(item);
                    }
                    while (source.TryReadFieldHeader(tagToRead));
                     } break;
                default: {
                    if(encoded == null) {
                        proto.gpa_award_notify __newObject = new proto.gpa_award_notify();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    source.AppendExtensionData(encoded);} break;
            }
            if(encoded == null) {
                proto.gpa_award_notify __newObject = new proto.gpa_award_notify();
                ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                encoded = __newObject;
            }
			return encoded;
		}

        /// <summary>
        /// Encodes the single gpa_type field as varint field 1, even when it is 0, followed by any
        /// extension data.
        /// </summary>
        private static void Write(proto.get_gpa_award_request obj, ProtoBuf.ProtoWriter dest) {
			if(obj.GetType() != typeof (proto.get_gpa_award_request)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.get_gpa_award_request), obj.GetType());
			int o6 = obj.gpa_type;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(o6, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

        /// <summary>
        /// Reads gpa_type from field 1. Any other field number goes to extension data, so requests
        /// carrying extra fields still decode.
        /// </summary>
        private static proto.get_gpa_award_request Read(proto.get_gpa_award_request encoded, ProtoBuf.ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(encoded == null) {
                        proto.get_gpa_award_request __newObject = new proto.get_gpa_award_request();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    int field = source.ReadInt32();
                    encoded.gpa_type = field;} break;
                default: {
                    if(encoded == null) {
                        proto.get_gpa_award_request __newObject = new proto.get_gpa_award_request();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    source.AppendExtensionData(encoded);} break;
            }
            if(encoded == null) {
                proto.get_gpa_award_request __newObject = new proto.get_gpa_award_request();
                ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                encoded = __newObject;
            }
			return encoded;
		}

        /// <summary>
        /// Encodes the award reply: result as field 1, each pb_award_show_goods in awards as field
        /// 2, then each com_pb_goods_info in new_info as field 3. Either list is skipped entirely
        /// when it is null.
        /// </summary>
        private static void Write(proto.get_gpa_award_reply obj, ProtoBuf.ProtoWriter dest) {
			if(obj.GetType() != typeof (proto.get_gpa_award_reply)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.get_gpa_award_reply), obj.GetType());
			int o7 = obj.result;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(o7, dest);
			System.Collections.Generic.List<proto.pb_award_show_goods> c_0 = obj.awards;
			if(c_0 != null) {
			using (var arr = c_0.GetEnumerator()) {
				while(arr.MoveNext()) {
				// Every awards element gets its own 0x12 header and length prefix, written by the
				// pb_award_show_goods Write above.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				proto.pb_award_show_goods elem = (proto.pb_award_show_goods) arr.Current;
			ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
			Write(elem, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token_, dest);}}}
			System.Collections.Generic.List<proto.com_pb_goods_info> c_ = obj.new_info;
			// The new_info elements are written after all of the awards elements; the matching
			// Read accepts the two fields in either order.
			if(c_ != null) {
			using (var arr = c_.GetEnumerator()) {
				while(arr.MoveNext()) {
				// Field 3 as length-delimited gives the header byte (3 << 3) | 2 = 0x1A.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				proto.com_pb_goods_info elem = (proto.com_pb_goods_info) arr.Current;
			ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
			// This call resolves to the com_pb_goods_info overload of Write in this class.
			Write(elem, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token_, dest);}}}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

        /// <summary>
        /// Decodes result, appends awards from field 2 and new_info from field 3. Interleaved runs
        /// of fields 2 and 3 are handled, because each run re-enters its own case.
        /// </summary>
        private static proto.get_gpa_award_reply Read(proto.get_gpa_award_reply encoded, ProtoBuf.ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(encoded == null) {
                        proto.get_gpa_award_reply __newObject = new proto.get_gpa_award_reply();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    int field = source.ReadInt32();
                    encoded.result = field;} break;
                case 2: {
                    if(encoded == null) {
                        proto.get_gpa_award_reply __newObject = new proto.get_gpa_award_reply();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    System.Collections.Generic.List<proto.pb_award_show_goods> list = encoded.awards;
                    if(list == null) {
                        list = new System.Collections.Generic.List<proto.pb_award_show_goods>();
                    }
                    int tagToRead = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<proto.pb_award_show_goods> obj = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The null cast picks the pb_award_show_goods Read above, which maps
                        // goods_tid and goods_num by field number.
                        proto.pb_award_show_goods item = Read((proto.pb_award_show_goods)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj.Add(item);
                    }
                    while (source.TryReadFieldHeader(tagToRead));
                     } break;
                case 3: {
                    if(encoded == null) {
                        proto.get_gpa_award_reply __newObject = new proto.get_gpa_award_reply();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    System.Collections.Generic.List<proto.com_pb_goods_info> list = encoded.new_info;
                    if(list == null) {
                        list = new System.Collections.Generic.List<proto.com_pb_goods_info>();
                    }
                    int tagToRead = source.FieldNumber;
                    do {
                        System.Collections.Generic.List<proto.com_pb_goods_info> obj = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The null cast picks the com_pb_goods_info overload of Read in this
                        // class.
                        proto.com_pb_goods_info item = Read((proto.com_pb_goods_info)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj.Add(item);
                    }
                    while (source.TryReadFieldHeader(tagToRead));
                     } break;
                default: {
                    if(encoded == null) {
                        proto.get_gpa_award_reply __newObject = new proto.get_gpa_award_reply();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    // Unknown fields are kept as extension data, which the Write above appends
                    // after new_info.
                    source.AppendExtensionData(encoded);} break;
            }
            if(encoded == null) {
                proto.get_gpa_award_reply __newObject = new proto.get_gpa_award_reply();
                ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                encoded = __newObject;
            }
			return encoded;
		}

        /// <summary>
        /// Encodes pb_daily_activity as four varint fields: state 1, activity_id 2, num 3 and
        /// max_num 4. Each is written on every call, whatever its value.
        /// </summary>
        private static void Write(proto.pb_daily_activity obj, ProtoBuf.ProtoWriter dest) {
			if(obj.GetType() != typeof (proto.pb_daily_activity)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_daily_activity), obj.GetType());
			int o8 = obj.state;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(o8, dest);
			int o9 = obj.activity_id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(o9, dest);
			int o10 = obj.num;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(o10, dest);
			int o11 = obj.max_num;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(o11, dest);
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

        /// <summary>
        /// Decodes the four pb_daily_activity fields by number. The field order on the wire does
        /// not matter, and a repeated field keeps its last value.
        /// </summary>
        private static proto.pb_daily_activity Read(proto.pb_daily_activity encoded, ProtoBuf.ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(encoded == null) {
                        proto.pb_daily_activity __newObject = new proto.pb_daily_activity();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    int field = source.ReadInt32();
                    encoded.state = field;} break;
                case 2: {
                    if(encoded == null) {
                        proto.pb_daily_activity __newObject = new proto.pb_daily_activity();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    int field = source.ReadInt32();
                    encoded.activity_id = field;} break;
                case 3: {
                    if(encoded == null) {
                        proto.pb_daily_activity __newObject = new proto.pb_daily_activity();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    int field = source.ReadInt32();
                    encoded.num = field;} break;
                case 4: {
                    if(encoded == null) {
                        proto.pb_daily_activity __newObject = new proto.pb_daily_activity();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    int field = source.ReadInt32();
                    encoded.max_num = field;} break;
                // Any field beyond 4 is stored as extension data rather than rejected.
                default: {
                    if(encoded == null) {
                        proto.pb_daily_activity __newObject = new proto.pb_daily_activity();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    source.AppendExtensionData(encoded);} break;
            }
            if(encoded == null) {
                proto.pb_daily_activity __newObject = new proto.pb_daily_activity();
                ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                encoded = __newObject;
            }
			return encoded;
		}

        /// <summary>
        /// daily_activity_list_request has no declared fields; only extension data is written, so a
        /// plain instance encodes as zero bytes.
        /// </summary>
        private static void Write(proto.daily_activity_list_request obj, ProtoBuf.ProtoWriter dest) {
			if(obj.GetType() != typeof (proto.daily_activity_list_request)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.daily_activity_list_request), obj.GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

        /// <summary>
        /// Every field found is extension data. An empty payload falls through to the final null
        /// check and still returns a new instance.
        /// </summary>
        private static proto.daily_activity_list_request Read(proto.daily_activity_list_request encoded, ProtoBuf.ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                default: {
                    if(encoded == null) {
                        proto.daily_activity_list_request __newObject = new proto.daily_activity_list_request();
                        ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                        encoded = __newObject;
                    }
                    source.AppendExtensionData(encoded);} break;
            }
            if(encoded == null) {
                proto.daily_activity_list_request __newObject = new proto.daily_activity_list_request();
                ProtoBuf.ProtoReader.NoteObject(__newObject, source);
                encoded = __newObject;
            }
			return encoded;
		}

        /// <summary>
        /// Encodes the daily activity list reply: result as field 1, each pb_daily_activity as
        /// length-delimited field 2, then each finished_award_list integer as varint field 3.
        /// </summary>
        private static void Write(proto.daily_activity_list_reply obj, ProtoBuf.ProtoWriter dest) {
			if(obj.GetType() != typeof (proto.daily_activity_list_reply)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.daily_activity_list_reply), obj.GetType());
			int o12 = obj.result;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(o12, dest);
			// A null daily_activity_list writes no field 2 headers, the same outcome as an empty
			// list.
			System.Collections.Generic.List<proto.pb_daily_activity> c_1 = obj.daily_activity_list;
			if(c_1 != null) {
			using (var arr = c_1.GetEnumerator()) {
				while(arr.MoveNext()) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				proto.pb_daily_activity elem = (proto.pb_daily_activity) arr.Current;
			// Each activity is framed with its own length prefix around the pb_daily_activity
			// Write defined above.
			ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
			Write(elem, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token_, dest);}}}
			// The integers are written unpacked, with one header per value. For example, the list
			// [5, 7] produces 0x18 0x05 0x18 0x07, where 0x18 is (3 << 3) | 0.
			System.Collections.Generic.List<int> c_2 = obj.finished_award_list;
			if(c_2 != null) {
			using (var arr = c_2.GetEnumerator()) {
				while(arr.MoveNext()) {
				// Because the field is unpacked, a reader must accept several field 3 headers,
				// each followed by a single varint.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				int elem = (int) arr.Current;
				// As with the scalar fields, a negative entry takes ten bytes under the int32
				// varint encoding.
				ProtoBuf.ProtoWriter.WriteInt32(elem, dest);}}}
			// Extension data is written last, after the finished_award_list values.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

}
