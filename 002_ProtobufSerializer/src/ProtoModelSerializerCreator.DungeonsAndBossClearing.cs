  public sealed partial class ProtoModelSerializerCreator : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads a pb_challenge_info from the reader's current message until ReadFieldHeader returns 0,
    /// at the end of the stream or of the enclosing sub-item. A caller may pass an existing
    /// instance to merge into, or null. With null, the instance is built only when the first field
    /// arrives, or after the loop if none does. Fields 1 to 9 map to int and string members. Any
    /// other field number is kept as extension data. The method never returns null: an empty
    /// message yields a default-constructed instance.
    /// </summary>
    private static global::proto.pb_challenge_info Read(global::proto.pb_challenge_info obj, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      // A header of 0 means no more fields in the current bounds. For a nested row this is the end
      // of the length prefix that StartSubItem set up, so the loop stops there and does not run
      // into the parent's fields.
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            // Lazy creation repeats in every case so that whichever field arrives first creates
            // the object. NoteObject registers the new instance with the reader before any of its
            // members are filled. If it were dropped, the reader would not know about the
            // instance. If creation were moved after the switch, the assignment below would
            // dereference null.
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.pb_challenge_info(), source); }
            // ReadInt32 decodes a varint. For example, the bytes 0xAC 0x02 give 300. A later
            // occurrence of the same field number simply overwrites the earlier value, so the last
            // one on the wire wins.
            obj.cha_type = source.ReadInt32();
            break;
          case 2:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.pb_challenge_info(), source); }
            // ReadString returns the length-prefixed UTF-8 text. The member is only assigned when
            // the result is non-null, so a null result leaves whatever value the instance already
            // had.
            global::System.String __pb_challenge_info_timestamptimestamp = source.ReadString(); 
            if(__pb_challenge_info_timestamptimestamp is object) obj.timestamp = __pb_challenge_info_timestamptimestamp; 
            break;
          case 3:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.pb_challenge_info(), source); }
            // Field 3 is an int id. Like every scalar here, it is read as a plain varint with no
            // zigzag decoding.
            obj.enermy_id = source.ReadInt32();
            break;
          case 4:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.pb_challenge_info(), source); }
            // Field 4 is handled like timestamp: read the string, then assign only a non-null
            // result.
            global::System.String __pb_challenge_info_enermy_nickenermy_nick = source.ReadString(); 
            if(__pb_challenge_info_enermy_nickenermy_nick is object) obj.enermy_nick = __pb_challenge_info_enermy_nickenermy_nick; 
            break;
          case 5:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.pb_challenge_info(), source); }
            obj.is_win = source.ReadInt32();
            break;
          case 6:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.pb_challenge_info(), source); }
            obj.old_rank = source.ReadInt32();
            break;
          case 7:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.pb_challenge_info(), source); }
            obj.new_rank = source.ReadInt32();
            break;
          case 8:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.pb_challenge_info(), source); }
            obj.enermy_sex = source.ReadInt32();
            break;
          case 9:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.pb_challenge_info(), source); }
            obj.enermy_career = source.ReadInt32();
            break;
          default:
            // Unknown field numbers are not dropped. AppendExtensionData stores the raw field on
            // the object, and a later ProtoWriter.AppendExtensionData call writes it back. A
            // message from a newer schema therefore keeps its extra fields through a read and
            // write round trip.
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.pb_challenge_info(), source); }
            source.AppendExtensionData(obj);
            break;
        }
      }
      // Reached when the message had no fields at all, such as a zero-length sub-item. It
      // guarantees a non-null result for callers that add the value straight into a list.
      if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.pb_challenge_info(), source); }
      return obj;
    }
    /// <summary>
    /// Serializes a challengelist_request as a single varint field followed by any stored unknown
    /// fields. The exact-type check rejects subclasses, because this writer knows only this type's
    /// fields and would silently lose a subclass's extra members.
    /// </summary>
    private static void Write(global::proto.challengelist_request value, global::ProtoBuf.ProtoWriter dest) {
      if(((object)value).GetType() != typeof(global::proto.challengelist_request)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.challengelist_request), ((object)value).GetType());
      int writeValue__arena_type = value.arena_type;
      // The header for field 1 with wire type Variant is the byte (1 << 3) | 0 = 0x08, so
      // arena_type 5 encodes as 0x08 0x05. The value is written even when it is zero, so the
      // reader always sees field 1. A negative value takes ten bytes as a sign-extended varint.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(writeValue__arena_type, dest);

    // Extension data goes after all known fields. Readers match fields by number, not position, so
    // this order does not change how the message reads back.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Mirrors the writer: field 1 fills arena_type, and every other number becomes extension data.
    /// This includes numbers used by other message types, if bytes from a different message are fed
    /// in.
    /// </summary>
    private static global::proto.challengelist_request Read(global::proto.challengelist_request obj, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.challengelist_request(), source); }
            obj.arena_type = source.ReadInt32();
            break;
          default:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.challengelist_request(), source); }
            source.AppendExtensionData(obj);
            break;
        }
      }
      if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.challengelist_request(), source); }
      return obj;
    }
    /// <summary>
    /// Writes result and arena_type as varints, then each info_list entry as a separate
    /// length-delimited field 3. Each nested entry is serialized by the pb_challenge_info overload
    /// of Write, chosen by the element's static type.
    /// </summary>
    private static void Write(global::proto.challengelist_reply value, global::ProtoBuf.ProtoWriter dest) {
      if(((object)value).GetType() != typeof(global::proto.challengelist_reply)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.challengelist_reply), ((object)value).GetType());
      int writeValue__result = value.result;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(writeValue__result, dest);
      int writeValue__arena_type = value.arena_type;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(writeValue__arena_type, dest);
      global::System.Collections.Generic.List<global::proto.pb_challenge_info> __getinfo_list = value.info_list;
      // A null list writes nothing for field 3, and so does an empty list. The reader cannot tell
      // these two cases apart, because neither sends any field 3.
      if(((object)__getinfo_list) is object)
      {
        global::System.Collections.Generic.List<global::proto.pb_challenge_info> writeValue__info_list = __getinfo_list;
        using(global::System.Collections.Generic.List<global::proto.pb_challenge_info>.Enumerator writeItemEnumerator__info_list = writeValue__info_list.GetEnumerator()) {
          while(writeItemEnumerator__info_list.MoveNext()) {
            global::proto.pb_challenge_info writeItem__info_list = writeItemEnumerator__info_list.Current;
            // Each element gets its own header, 0x1A ((3 << 3) | 2), so repeated messages are
            // unpacked. Three entries produce three separate field 3 records.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            // StartSubItem opens a length-prefixed region and returns a token. EndSubItem must
            // receive that same token to close it and fix up the length. The calls must nest
            // strictly around the inner Write, or the prefix will not match the bytes written.
            global::ProtoBuf.SubItemToken writeToken__info_list = global::ProtoBuf.ProtoWriter.StartSubItem(writeItem__info_list, dest);
            Write(writeItem__info_list, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(writeToken__info_list, dest);
          }
        }
      }

      // Stored unknown fields are appended after field 3, the same as in every other Write here.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads result, arena_type and the repeated info_list rows. Each row is a length-delimited
    /// sub-message decoded by the pb_challenge_info overload of Read.
    /// </summary>
    private static global::proto.challengelist_reply Read(global::proto.challengelist_reply obj, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      // One row variable is shared by every iteration of the do loop. It is reset to null before
      // each row, so rows never share an instance.
      global::proto.pb_challenge_info __obj_info_list_row;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.challengelist_reply(), source); }
            obj.result = source.ReadInt32();
            break;
          case 2:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.challengelist_reply(), source); }
            obj.arena_type = source.ReadInt32();
            break;
          case 3:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.challengelist_reply(), source); }
            // Rows are added to readValue__info_list. It starts as the object's current list, so
            // entries from earlier field 3 records in the same message keep accumulating rather
            // than being replaced.
            global::System.Collections.Generic.List<global::proto.pb_challenge_info> readValue__info_list = obj.info_list;
            if(readValue__info_list == null) readValue__info_list = new global::System.Collections.Generic.List<global::proto.pb_challenge_info>();
            // FieldNumber is captured here, which is 3, so TryReadFieldHeader below only continues
            // the loop for more field 3 headers.
            int readPacked__info_list = source.FieldNumber;
            do {
              // Passing null makes the nested Read create a fresh pb_challenge_info. If the
              // previous row were passed instead, the new fields would merge into it, and the same
              // object would be added twice.
              __obj_info_list_row = default(global::proto.pb_challenge_info);
              // StartSubItem reads the length prefix and limits the nested Read to those bytes.
              // That Read's ReadFieldHeader then returns 0 at the row's end. EndSubItem checks
              // that the reader is positioned exactly at that end.
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              __obj_info_list_row = ProtoModelSerializerCreator.Read(__obj_info_list_row, source);
              // TryReadFieldHeader consumes the next header only if it has the same field number.
              // For example, with fields 3, 3, 3, 1 the loop reads three rows and then leaves
              // field 1 for the outer switch. A field 3 that shows up later, after other fields,
              // re-enters this case and keeps appending.
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);readValue__info_list.Add(__obj_info_list_row);} while(source.TryReadFieldHeader(readPacked__info_list));
            break;
          default:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.challengelist_reply(), source); }
            source.AppendExtensionData(obj);
            break;
        }
      }
      if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.challengelist_reply(), source); }
      return obj;
    }
    /// <summary>
    /// Serializes switch_dungeon_request as field 1 (dungeon_id) plus any extension data. It uses
    /// the same exact-type guard as the other writers.
    /// </summary>
    private static void Write(global::proto.switch_dungeon_request value, global::ProtoBuf.ProtoWriter dest) {
      if(((object)value).GetType() != typeof(global::proto.switch_dungeon_request)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.switch_dungeon_request), ((object)value).GetType());
      int writeValue__dungeon_id = value.dungeon_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(writeValue__dungeon_id, dest);

    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Accepts dungeon_id in field 1 and keeps everything else as extension data. An empty message
    /// gives an instance with dungeon_id left at its default.
    /// </summary>
    private static global::proto.switch_dungeon_request Read(global::proto.switch_dungeon_request obj, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.switch_dungeon_request(), source); }
            obj.dungeon_id = source.ReadInt32();
            break;
          default:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.switch_dungeon_request(), source); }
            source.AppendExtensionData(obj);
            break;
        }
      }
      if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.switch_dungeon_request(), source); }
      return obj;
    }
    /// <summary>
    /// The reply carries result in field 1 and dungeon_id in field 2. Both are written
    /// unconditionally, in ascending field order.
    /// </summary>
    private static void Write(global::proto.switch_dungeon_reply value, global::ProtoBuf.ProtoWriter dest) {
      if(((object)value).GetType() != typeof(global::proto.switch_dungeon_reply)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.switch_dungeon_reply), ((object)value).GetType());
      int writeValue__result = value.result;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(writeValue__result, dest);
      int writeValue__dungeon_id = value.dungeon_id;
      // Field 2 as a varint has header byte 0x10 ((2 << 3) | 0).
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(writeValue__dungeon_id, dest);

    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Mirrors the reply writer. If field 2 is missing from the wire, dungeon_id keeps the value
    /// from the instance's construction, or from the passed-in instance when merging.
    /// </summary>
    private static global::proto.switch_dungeon_reply Read(global::proto.switch_dungeon_reply obj, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.switch_dungeon_reply(), source); }
            obj.result = source.ReadInt32();
            break;
          case 2:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.switch_dungeon_reply(), source); }
            obj.dungeon_id = source.ReadInt32();
            break;
          default:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.switch_dungeon_reply(), source); }
            source.AppendExtensionData(obj);
            break;
        }
      }
      if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.switch_dungeon_reply(), source); }
      return obj;
    }
    /// <summary>
    /// Writes a clean_boss_request as two varints, dungeon_id in field 1 and clean_type in field 2,
    /// and then the stored unknown fields.
    /// </summary>
    private static void Write(global::proto.clean_boss_request value, global::ProtoBuf.ProtoWriter dest) {
      if(((object)value).GetType() != typeof(global::proto.clean_boss_request)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.clean_boss_request), ((object)value).GetType());
      int writeValue__dungeon_id = value.dungeon_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(writeValue__dungeon_id, dest);
      int writeValue__clean_type = value.clean_type;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(writeValue__clean_type, dest);

    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the two ints of a clean_boss_request in any wire order. A duplicate field number
    /// overwrites the earlier value.
    /// </summary>
    private static global::proto.clean_boss_request Read(global::proto.clean_boss_request obj, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.clean_boss_request(), source); }
            obj.dungeon_id = source.ReadInt32();
            break;
          case 2:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.clean_boss_request(), source); }
            obj.clean_type = source.ReadInt32();
            break;
          default:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.clean_boss_request(), source); }
            source.AppendExtensionData(obj);
            break;
        }
      }
      if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.clean_boss_request(), source); }
      return obj;
    }
    /// <summary>
    /// Writes three scalar ints (result, exp, coin), then two repeated message lists: drop_list as
    /// field 4 and new_goods as field 5. Each list element goes out as its own length-delimited
    /// record, serialized by the Write overload for the element's type.
    /// </summary>
    private static void Write(global::proto.clean_boss_reply value, global::ProtoBuf.ProtoWriter dest) {
      if(((object)value).GetType() != typeof(global::proto.clean_boss_reply)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.clean_boss_reply), ((object)value).GetType());
      int writeValue__result = value.result;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(writeValue__result, dest);
      int writeValue__exp = value.exp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(writeValue__exp, dest);
      int writeValue__coin = value.coin;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(writeValue__coin, dest);
      // If drop_list is null, field 4 is omitted entirely. An empty list gives the same output.
      global::System.Collections.Generic.List<global::proto.pb_battle_drop> __getdrop_list = value.drop_list;
      if(((object)__getdrop_list) is object)
      {
        global::System.Collections.Generic.List<global::proto.pb_battle_drop> writeValue__drop_list = __getdrop_list;
        using(global::System.Collections.Generic.List<global::proto.pb_battle_drop>.Enumerator writeItemEnumerator__drop_list = writeValue__drop_list.GetEnumerator()) {
          while(writeItemEnumerator__drop_list.MoveNext()) {
            global::proto.pb_battle_drop writeItem__drop_list = writeItemEnumerator__drop_list.Current;
            // Header 0x22 ((4 << 3) | 2) precedes every drop entry, so the entries are unpacked
            // one per record.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken writeToken__drop_list = global::ProtoBuf.ProtoWriter.StartSubItem(writeItem__drop_list, dest);
            Write(writeItem__drop_list, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(writeToken__drop_list, dest);
          }
        }
      }
      // new_goods is handled like drop_list, with header 0x2A ((5 << 3) | 2). It is written only
      // after all drop entries, so on the wire fields 4 and 5 appear as two consecutive runs.
      global::System.Collections.Generic.List<global::proto.com_pb_goods_info> __getnew_goods = value.new_goods;
      if(((object)__getnew_goods) is object)
      {
        global::System.Collections.Generic.List<global::proto.com_pb_goods_info> writeValue__new_goods = __getnew_goods;
        using(global::System.Collections.Generic.List<global::proto.com_pb_goods_info>.Enumerator writeItemEnumerator__new_goods = writeValue__new_goods.GetEnumerator()) {
          while(writeItemEnumerator__new_goods.MoveNext()) {
            global::proto.com_pb_goods_info writeItem__new_goods = writeItemEnumerator__new_goods.Current;
            // Each goods entry is wrapped in its own length-prefixed sub-item by the Start and End
            // calls around the Write, just as the drop entries are.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken writeToken__new_goods = global::ProtoBuf.ProtoWriter.StartSubItem(writeItem__new_goods, dest);
            Write(writeItem__new_goods, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(writeToken__new_goods, dest);
          }
        }
      }

      global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the scalar rewards and the two repeated sub-message lists of a clean_boss_reply. Each
    /// list is filled by its own do loop, which keeps going for as long as consecutive headers
    /// repeat that list's field number.
    /// </summary>
    private static global::proto.clean_boss_reply Read(global::proto.clean_boss_reply obj, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      // There is one reusable row variable per list type, because fields 4 and 5 hold different
      // message types.
      global::proto.pb_battle_drop __obj_drop_list_row;
      global::proto.com_pb_goods_info __obj_new_goods_row;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.clean_boss_reply(), source); }
            obj.result = source.ReadInt32();
            break;
          case 2:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.clean_boss_reply(), source); }
            obj.exp = source.ReadInt32();
            break;
          case 3:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.clean_boss_reply(), source); }
            obj.coin = source.ReadInt32();
            break;
          case 4:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.clean_boss_reply(), source); }
            // Drop rows are appended to the object's existing drop_list, so field 4 records that
            // are not next to each other still add up into that list.
            global::System.Collections.Generic.List<global::proto.pb_battle_drop> readValue__drop_list = obj.drop_list;
            if(readValue__drop_list == null) readValue__drop_list = new global::System.Collections.Generic.List<global::proto.pb_battle_drop>();
            int readPacked__drop_list = source.FieldNumber;
            do {
              // The row is reset to null so the pb_battle_drop Read creates a new instance instead
              // of merging into the previous row.
              __obj_drop_list_row = default(global::proto.pb_battle_drop);
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              __obj_drop_list_row = ProtoModelSerializerCreator.Read(__obj_drop_list_row, source);
              // The loop continues only while the next header is field 4. A following field 5 ends
              // it and goes back through the switch to case 5.
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);readValue__drop_list.Add(__obj_drop_list_row);} while(source.TryReadFieldHeader(readPacked__drop_list));
            break;
          case 5:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.clean_boss_reply(), source); }
            // new_goods is accumulated the same way into the object's existing list, with its own
            // field number captured for TryReadFieldHeader.
            global::System.Collections.Generic.List<global::proto.com_pb_goods_info> readValue__new_goods = obj.new_goods;
            if(readValue__new_goods == null) readValue__new_goods = new global::System.Collections.Generic.List<global::proto.com_pb_goods_info>();
            int readPacked__new_goods = source.FieldNumber;
            do {
              __obj_new_goods_row = default(global::proto.com_pb_goods_info);
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              __obj_new_goods_row = ProtoModelSerializerCreator.Read(__obj_new_goods_row, source);
              // Each goods row is read inside its own length-limited sub-item, and the reader must
              // end exactly at that sub-item's end before the next row starts.
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);readValue__new_goods.Add(__obj_new_goods_row);} while(source.TryReadFieldHeader(readPacked__new_goods));
            break;
          default:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.clean_boss_reply(), source); }
            source.AppendExtensionData(obj);
            break;
        }
      }
      if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.clean_boss_reply(), source); }
      return obj;
    }
    /// <summary>
    /// Writes five int fields in order from 1 to 5, then extension data. No field is skipped, even
    /// when it is zero, so an all-zero notify still produces ten bytes of fields (a one-byte header
    /// and a one-byte value each).
    /// </summary>
    private static void Write(global::proto.battle_stastic_notify value, global::ProtoBuf.ProtoWriter dest) {
      if(((object)value).GetType() != typeof(global::proto.battle_stastic_notify)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.battle_stastic_notify), ((object)value).GetType());
      int writeValue__result = value.result;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(writeValue__result, dest);
      int writeValue__avg_time = value.avg_time;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(writeValue__avg_time, dest);
      int writeValue__avg_win = value.avg_win;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(writeValue__avg_win, dest);
      int writeValue__avg_exp = value.avg_exp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(writeValue__avg_exp, dest);
      int writeValue__avg_coin = value.avg_coin;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(writeValue__avg_coin, dest);

    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the five ints by field number. Order on the wire does not matter, and missing fields
    /// keep their constructed values.
    /// </summary>
    private static global::proto.battle_stastic_notify Read(global::proto.battle_stastic_notify obj, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.battle_stastic_notify(), source); }
            obj.result = source.ReadInt32();
            break;
          case 2:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.battle_stastic_notify(), source); }
            obj.avg_time = source.ReadInt32();
            break;
          case 3:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.battle_stastic_notify(), source); }
            obj.avg_win = source.ReadInt32();
            break;
          case 4:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.battle_stastic_notify(), source); }
            obj.avg_exp = source.ReadInt32();
            break;
          case 5:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.battle_stastic_notify(), source); }
            obj.avg_coin = source.ReadInt32();
            break;
          default:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.battle_stastic_notify(), source); }
            source.AppendExtensionData(obj);
            break;
        }
      }
      if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.battle_stastic_notify(), source); }
      return obj;
    }
    /// <summary>
    /// This message has no known fields, so only the stored unknown fields are written. A fresh
    /// instance therefore serializes to zero bytes.
    /// </summary>
    private static void Write(global::proto.passed_advance_dungeon_list_request value, global::ProtoBuf.ProtoWriter dest) {
      if(((object)value).GetType() != typeof(global::proto.passed_advance_dungeon_list_request)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.passed_advance_dungeon_list_request), ((object)value).GetType());

    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// The switch has only a default branch, so every field read is kept as extension data. An
    /// empty input returns a new instance via the check after the loop.
    /// </summary>
    private static global::proto.passed_advance_dungeon_list_request Read(global::proto.passed_advance_dungeon_list_request obj, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          default:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.passed_advance_dungeon_list_request(), source); }
            source.AppendExtensionData(obj);
            break;
        }
      }
      if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.passed_advance_dungeon_list_request(), source); }
      return obj;
    }
    /// <summary>
    /// Writes result as field 1, then each dungeon id as its own field 2 varint. The ids are not
    /// packed: each one repeats the header.
    /// </summary>
    private static void Write(global::proto.passed_advance_dungeon_list_reply value, global::ProtoBuf.ProtoWriter dest) {
      if(((object)value).GetType() != typeof(global::proto.passed_advance_dungeon_list_reply)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.passed_advance_dungeon_list_reply), ((object)value).GetType());
      int writeValue__result = value.result;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(writeValue__result, dest);
      global::System.Collections.Generic.List<int> __getdungeon_ids = value.dungeon_ids;
      if(((object)__getdungeon_ids) is object)
      {
        global::System.Collections.Generic.List<int> writeValue__dungeon_ids = __getdungeon_ids;
        using(global::System.Collections.Generic.List<int>.Enumerator writeItemEnumerator__dungeon_ids = writeValue__dungeon_ids.GetEnumerator()) {
          while(writeItemEnumerator__dungeon_ids.MoveNext()) {
            int writeItem__dungeon_ids = writeItemEnumerator__dungeon_ids.Current;
            // For example, ids [7, 300] produce 0x10 0x07 0x10 0xAC 0x02.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(writeItem__dungeon_ids, dest);
          }
        }
      }

      global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads result and the repeated int dungeon_ids. Field 2 is accepted both unpacked, as the
    /// writer above sends it, and packed as one length-delimited block.
    /// </summary>
    private static global::proto.passed_advance_dungeon_list_reply Read(global::proto.passed_advance_dungeon_list_reply obj, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.passed_advance_dungeon_list_reply(), source); }
            obj.result = source.ReadInt32();
            break;
          case 2:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.passed_advance_dungeon_list_reply(), source); }
            // Ids are appended to the object's existing list, so several field 2 runs, packed or
            // unpacked, all add up in arrival order.
            global::System.Collections.Generic.List<int> readValue__dungeon_ids = obj.dungeon_ids;
            if(readValue__dungeon_ids == null) readValue__dungeon_ids = new global::System.Collections.Generic.List<int>();
            // Wire type String on a scalar repeated field marks the packed encoding. Any other
            // wire type is treated as one unpacked varint per header.
            if (source.WireType != global::ProtoBuf.WireType.String)
            {
              int readPacked__dungeon_ids = source.FieldNumber;
              // The unpacked path reads one int, then keeps consuming field 2 headers while they
              // directly follow each other. It is the same TryReadFieldHeader pattern the message
              // lists use.
              do {readValue__dungeon_ids.Add(source.ReadInt32());} while(source.TryReadFieldHeader(readPacked__dungeon_ids));
            }
            else
            {
              global::ProtoBuf.SubItemToken packedToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // In the packed path, one length prefix covers many varints. HasSubValue returns
              // true while bytes remain inside that length, so a block of 0xAC 0x02 0x07 yields
              // 300 and then 7.
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) { readValue__dungeon_ids.Add(source.ReadInt32()); }
              // Closing the packed block checks that the reader stopped exactly at its end, so a
              // varint that runs past the length prefix is not silently accepted.
              global::ProtoBuf.ProtoReader.EndSubItem(packedToken, source);
            }
            break;
          default:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.passed_advance_dungeon_list_reply(), source); }
            source.AppendExtensionData(obj);
            break;
        }
      }
      if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.passed_advance_dungeon_list_reply(), source); }
      return obj;
    }
    /// <summary>
    /// Serializes clean_advance_boss_request as a single field 1 varint followed by extension data,
    /// with the same exact-type guard.
    /// </summary>
    private static void Write(global::proto.clean_advance_boss_request value, global::ProtoBuf.ProtoWriter dest) {
      if(((object)value).GetType() != typeof(global::proto.clean_advance_boss_request)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.clean_advance_boss_request), ((object)value).GetType());
      int writeValue__dungeon_id = value.dungeon_id;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(writeValue__dungeon_id, dest);

    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads dungeon_id from field 1 and keeps all other fields as extension data. The result is
    /// non-null even for an empty message.
    /// </summary>
    private static global::proto.clean_advance_boss_request Read(global::proto.clean_advance_boss_request obj, global::ProtoBuf.ProtoReader source) {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
          case 1:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.clean_advance_boss_request(), source); }
            obj.dungeon_id = source.ReadInt32();
            break;
          default:
            if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.clean_advance_boss_request(), source); }
            source.AppendExtensionData(obj);
            break;
        }
      }
      if(obj is object) {} else { global::ProtoBuf.ProtoReader.NoteObject(obj = new global::proto.clean_advance_boss_request(), source); }
      return obj;
    }  }
