/*
 * Reads and writes protobuf wire data for the equipment, wash, sell, hole-making and
 * stone-embedding messages, as overloads in a partial TypeModel picked by overload resolution on
 * the static type of the first argument. Each Read loops over field headers until ReadFieldHeader
 * returns zero. It creates and registers the target object on the first field it sees, routes
 * known field numbers to typed members and hands every other field to extension storage. Each
 * Write checks the exact runtime type, emits scalar fields unconditionally as varints and repeated
 * message fields as one length-delimited sub-item per element, then appends stored extension data.
 * Nested messages go through the sibling overload between StartSubItem and EndSubItem, so the
 * reader or writer stays positioned correctly for the parent.
 */
using proto;
using ProtoBuf.Meta;

public sealed partial class ProtoModelSerializerCreator: TypeModel {
  /// <summary>
  /// Decodes fields 1, 2 and 3 into action, id and fellow_id. obj may be null or an existing
  /// instance to merge into, and the instance that gets filled is the one returned. If a field
  /// number appears twice in the stream, the later value overwrites the earlier one, so the last
  /// occurrence wins.
  /// </summary>
  private static goods_equip_request Read(goods_equip_request obj, global::ProtoBuf.ProtoReader reader) {
    int field;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop; a positive value is the field number just read.
    while((field = reader.ReadFieldHeader()) > 0){
      if(field == 1) {
        // The object is created lazily on the first field so that a caller-supplied instance is
        // reused. NoteObject registers the new instance with the reader, for protobuf-net's object
        // tracking, before any member is filled.
        if(obj == null) {
          goods_equip_request created = new goods_equip_request();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        // ReadInt32 decodes the varint payload; continue then skips straight to the next header so
        // the field is not also passed to the extension branch below.
        obj.action = reader.ReadInt32();
        continue;
      }
      if(field == 2) {
        // Each branch repeats the null check because any field number may be the first one in the
        // stream.
        if(obj == null) {
          goods_equip_request created = new goods_equip_request();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.id = reader.ReadInt32();
        continue;
      }
      if(field == 3) {
        if(obj == null) {
          goods_equip_request created = new goods_equip_request();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.fellow_id = reader.ReadInt32();
        continue;
      }
      // Any field number other than 1 to 3 lands here. AppendExtensionData keeps the unread field
      // on obj instead of discarding it, which is why an object must exist first to hold it.
      if(obj == null) {
        goods_equip_request created = new goods_equip_request();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    // An empty message never enters the loop, so this still returns a fresh, registered instance
    // with default members rather than null.
    if(obj == null) {
      goods_equip_request created = new goods_equip_request();
      global::ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Encodes result as field 1 and each element of new_info as field 2. obj must not be null, since
  /// GetType is called on it first.
  /// </summary>
  private static void Write(goods_equip_reply obj, global::ProtoBuf.ProtoWriter writer) {
    // Only the exact type is accepted; an instance of a subclass throws through
    // ThrowUnexpectedSubtype, since this method writes only goods_equip_reply's own members.
    if(obj.GetType() != typeof(goods_equip_reply)) TypeModel.ThrowUnexpectedSubtype(typeof(goods_equip_reply), obj.GetType());
    int result = obj.result;
    // result is written even when it is zero. With WireType.Variant the tag is (1 << 3) | 0 = 8,
    // so result = 5 comes out as bytes 0x08 0x05, while a negative int32 takes a ten-byte varint
    // under standard protobuf encoding.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(result, writer);
    global::System.Collections.Generic.List<com_pb_goods_info> newInfo = obj.new_info;
    // A null list writes nothing for field 2, and so does an empty list, since the foreach body
    // never runs.
    if(newInfo != null) {
      foreach(com_pb_goods_info item in newInfo){
        // Each element gets its own header with WireType.String, tag (2 << 3) | 2 = 18, followed
        // by a length-prefixed body; elements are not packed together.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        // StartSubItem opens the length-delimited body. Its token must be passed to EndSubItem
        // after the nested Write so the writer can close the length prefix and return to the
        // parent message.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        // Overload resolution on com_pb_goods_info picks that type's Write, so the element's
        // fields are written inside this sub-item.
        Write(item, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Extension data stored by an earlier Read is appended after the known fields, so unknown
    // fields survive a read-then-write round trip.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Decodes field 1 into result and runs of field 2 into com_pb_goods_info items; every other
  /// field goes to extension data.
  /// </summary>
  private static goods_equip_reply Read(goods_equip_reply obj, global::ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0){
      if(field == 1) {
        if(obj == null) {
          goods_equip_reply created = new goods_equip_reply();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.result = reader.ReadInt32();
        continue;
      }
      if(field == 2) {
        if(obj == null) {
          goods_equip_reply created = new goods_equip_reply();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        global::System.Collections.Generic.List<com_pb_goods_info> list = obj.new_info;
        // When new_info is null, a new list is created here to collect the items of this run.
        if(list == null) list = new global::System.Collections.Generic.List<com_pb_goods_info>();
        // The current field number is saved so the do-while can keep consuming consecutive items
        // with the same number without going back through the outer loop.
        int fieldNumber = reader.FieldNumber;
        do {
          // The reader's StartSubItem reads the length prefix and limits reading to that body, so
          // the nested Read's ReadFieldHeader returns 0 at the body's end. EndSubItem with the
          // same token restores the outer limit.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          // Passing a typed null selects the com_pb_goods_info overload and makes it create a new
          // item rather than merge into an existing one.
          com_pb_goods_info item = Read((com_pb_goods_info)null, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          list.Add(item);
        } while(reader.TryReadFieldHeader(fieldNumber));
        continue;
      }
      if(obj == null) {
        goods_equip_reply created = new goods_equip_reply();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj == null) {
      goods_equip_reply created = new goods_equip_reply();
      global::ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Writes id as field 1 (tag byte 8) and then any extension data. id is emitted even when zero,
  /// so the body always holds at least those two bytes.
  /// </summary>
  private static void Write(equip_wash_request obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(equip_wash_request)) TypeModel.ThrowUnexpectedSubtype(typeof(equip_wash_request), obj.GetType());
    int id = obj.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Decodes field 1 into id; everything else goes to extension data, and an empty stream yields a
  /// default instance.
  /// </summary>
  private static equip_wash_request Read(equip_wash_request obj, global::ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0){
      if(field == 1) {
        if(obj == null) {
          equip_wash_request created = new equip_wash_request();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.id = reader.ReadInt32();
        continue;
      }
      if(obj == null) {
        equip_wash_request created = new equip_wash_request();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj == null) {
      equip_wash_request created = new equip_wash_request();
      global::ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Same layout as the goods_equip_reply writer: result as field 1, then one length-delimited
  /// com_pb_goods_info sub-item per new_info element under field 2.
  /// </summary>
  private static void Write(equip_wash_reply obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(equip_wash_reply)) TypeModel.ThrowUnexpectedSubtype(typeof(equip_wash_reply), obj.GetType());
    int result = obj.result;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(result, writer);
    global::System.Collections.Generic.List<com_pb_goods_info> newInfo = obj.new_info;
    if(newInfo != null) {
      foreach(com_pb_goods_info item in newInfo){
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Mirror of the Write above: field 1 goes to result, each run of field 2 items is decoded
  /// through the com_pb_goods_info Read, and unknown fields are kept as extension data.
  /// </summary>
  private static equip_wash_reply Read(equip_wash_reply obj, global::ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0){
      if(field == 1) {
        if(obj == null) {
          equip_wash_reply created = new equip_wash_reply();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.result = reader.ReadInt32();
        continue;
      }
      if(field == 2) {
        if(obj == null) {
          equip_wash_reply created = new equip_wash_reply();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        global::System.Collections.Generic.List<com_pb_goods_info> list = obj.new_info;
        if(list == null) list = new global::System.Collections.Generic.List<com_pb_goods_info>();
        // If field 2 arrives in two runs split by field 1, the do-while ends after the first run
        // and the outer loop re-enters this branch for the second run.
        int fieldNumber = reader.FieldNumber;
        do {
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          com_pb_goods_info item = Read((com_pb_goods_info)null, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          list.Add(item);
        } while(reader.TryReadFieldHeader(fieldNumber));
        continue;
      }
      if(obj == null) {
        equip_wash_reply created = new equip_wash_reply();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj == null) {
      equip_wash_reply created = new equip_wash_reply();
      global::ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Writes type_id, num and coin as varint fields 1, 2 and 3 in that order, each always present.
  /// For example, type_id 7, num 2 and coin 30 encode as 0x08 0x07 0x10 0x02 0x18 0x1E.
  /// </summary>
  private static void Write(pb_sell_goods_info obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(pb_sell_goods_info)) TypeModel.ThrowUnexpectedSubtype(typeof(pb_sell_goods_info), obj.GetType());
    int typeId = obj.type_id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(typeId, writer);
    int num = obj.num;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
    int coin = obj.coin;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(coin, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Decodes the three varint fields into type_id, num and coin. Field order in the input does not
  /// matter, because each header is dispatched by its number.
  /// </summary>
  private static pb_sell_goods_info Read(pb_sell_goods_info obj, global::ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0){
      if(field == 1) {
        if(obj == null) {
          pb_sell_goods_info created = new pb_sell_goods_info();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.type_id = reader.ReadInt32();
        continue;
      }
      if(field == 2) {
        if(obj == null) {
          pb_sell_goods_info created = new pb_sell_goods_info();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.num = reader.ReadInt32();
        continue;
      }
      if(field == 3) {
        if(obj == null) {
          pb_sell_goods_info created = new pb_sell_goods_info();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.coin = reader.ReadInt32();
        continue;
      }
      if(obj == null) {
        pb_sell_goods_info created = new pb_sell_goods_info();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj == null) {
      pb_sell_goods_info created = new pb_sell_goods_info();
      global::ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Has no scalar members, only sell_list, whose pb_goods_use_one elements are each written as a
  /// length-delimited field 1. A null or empty list with no extension data produces an empty body.
  /// </summary>
  private static void Write(sell_goods_request obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(sell_goods_request)) TypeModel.ThrowUnexpectedSubtype(typeof(sell_goods_request), obj.GetType());
    global::System.Collections.Generic.List<pb_goods_use_one> sellList = obj.sell_list;
    if(sellList != null) {
      foreach(pb_goods_use_one item in sellList){
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        // Resolves to the pb_goods_use_one overload of Write, which fills this element's sub-item
        // body.
        Write(item, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Field 1 is the only known field and is read in runs of pb_goods_use_one sub-items; an empty
  /// message still returns a new instance.
  /// </summary>
  private static sell_goods_request Read(sell_goods_request obj, global::ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0){
      if(field == 1) {
        if(obj == null) {
          sell_goods_request created = new sell_goods_request();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        global::System.Collections.Generic.List<pb_goods_use_one> list = obj.sell_list;
        if(list == null) list = new global::System.Collections.Generic.List<pb_goods_use_one>();
        int fieldNumber = reader.FieldNumber;
        do {
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          // The typed null selects the pb_goods_use_one overload of Read and asks it for a fresh
          // item.
          pb_goods_use_one item = Read((pb_goods_use_one)null, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          list.Add(item);
        } while(reader.TryReadFieldHeader(fieldNumber));
        continue;
      }
      if(obj == null) {
        sell_goods_request created = new sell_goods_request();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj == null) {
      sell_goods_request created = new sell_goods_request();
      global::ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Writes result as field 1, then each pb_sell_goods_info in sell_infos as a field 2 sub-item
  /// encoded by the Write overload earlier in this file.
  /// </summary>
  private static void Write(sell_goods_reply obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(sell_goods_reply)) TypeModel.ThrowUnexpectedSubtype(typeof(sell_goods_reply), obj.GetType());
    int result = obj.result;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(result, writer);
    global::System.Collections.Generic.List<pb_sell_goods_info> sellInfos = obj.sell_infos;
    if(sellInfos != null) {
      foreach(pb_sell_goods_info item in sellInfos){
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        // Calls the pb_sell_goods_info Write above, so each sub-item body holds that type's fields
        // 1 to 3.
        Write(item, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Decodes result and runs of pb_sell_goods_info sub-items, the latter through the Read overload
  /// earlier in this file.
  /// </summary>
  private static sell_goods_reply Read(sell_goods_reply obj, global::ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0){
      if(field == 1) {
        if(obj == null) {
          sell_goods_reply created = new sell_goods_reply();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.result = reader.ReadInt32();
        continue;
      }
      if(field == 2) {
        if(obj == null) {
          sell_goods_reply created = new sell_goods_reply();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        global::System.Collections.Generic.List<pb_sell_goods_info> list = obj.sell_infos;
        if(list == null) list = new global::System.Collections.Generic.List<pb_sell_goods_info>();
        int fieldNumber = reader.FieldNumber;
        do {
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          // Each item is built by the pb_sell_goods_info Read, which returns a new instance even
          // for a zero-length sub-item.
          pb_sell_goods_info item = Read((pb_sell_goods_info)null, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          list.Add(item);
        } while(reader.TryReadFieldHeader(fieldNumber));
        continue;
      }
      if(obj == null) {
        sell_goods_reply created = new sell_goods_reply();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj == null) {
      sell_goods_reply created = new sell_goods_reply();
      global::ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Writes id and hole as varint fields 1 and 2. Both always appear, so hole 0 is sent explicitly
  /// as 0x10 0x00.
  /// </summary>
  private static void Write(equip_make_hole_request obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(equip_make_hole_request)) TypeModel.ThrowUnexpectedSubtype(typeof(equip_make_hole_request), obj.GetType());
    int id = obj.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
    int hole = obj.hole;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(hole, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Decodes field 1 into id and field 2 into hole. If field 2 is absent from the stream, hole
  /// keeps the value it had on construction or on the passed-in obj.
  /// </summary>
  private static equip_make_hole_request Read(equip_make_hole_request obj, global::ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0){
      if(field == 1) {
        if(obj == null) {
          equip_make_hole_request created = new equip_make_hole_request();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.id = reader.ReadInt32();
        continue;
      }
      if(field == 2) {
        if(obj == null) {
          equip_make_hole_request created = new equip_make_hole_request();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.hole = reader.ReadInt32();
        continue;
      }
      if(obj == null) {
        equip_make_hole_request created = new equip_make_hole_request();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj == null) {
      equip_make_hole_request created = new equip_make_hole_request();
      global::ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Uses the same result-plus-new_info layout as the other reply writers in this file, with
  /// new_info elements as field 2 sub-items.
  /// </summary>
  private static void Write(equip_make_hole_reply obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(equip_make_hole_reply)) TypeModel.ThrowUnexpectedSubtype(typeof(equip_make_hole_reply), obj.GetType());
    int result = obj.result;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(result, writer);
    global::System.Collections.Generic.List<com_pb_goods_info> newInfo = obj.new_info;
    if(newInfo != null) {
      foreach(com_pb_goods_info item in newInfo){
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Decodes result and the com_pb_goods_info runs of field 2 in the same way as the
  /// goods_equip_reply Read.
  /// </summary>
  private static equip_make_hole_reply Read(equip_make_hole_reply obj, global::ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0){
      if(field == 1) {
        if(obj == null) {
          equip_make_hole_reply created = new equip_make_hole_reply();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.result = reader.ReadInt32();
        continue;
      }
      if(field == 2) {
        if(obj == null) {
          equip_make_hole_reply created = new equip_make_hole_reply();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        global::System.Collections.Generic.List<com_pb_goods_info> list = obj.new_info;
        if(list == null) list = new global::System.Collections.Generic.List<com_pb_goods_info>();
        int fieldNumber = reader.FieldNumber;
        do {
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          com_pb_goods_info item = Read((com_pb_goods_info)null, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          list.Add(item);
        } while(reader.TryReadFieldHeader(fieldNumber));
        continue;
      }
      if(obj == null) {
        equip_make_hole_reply created = new equip_make_hole_reply();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj == null) {
      equip_make_hole_reply created = new equip_make_hole_reply();
      global::ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Writes equip_id, stone_id and hole as varint fields 1, 2 and 3; field order in the output
  /// follows these statements.
  /// </summary>
  private static void Write(embed_stone_request obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(embed_stone_request)) TypeModel.ThrowUnexpectedSubtype(typeof(embed_stone_request), obj.GetType());
    int equipId = obj.equip_id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(equipId, writer);
    int stoneId = obj.stone_id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(stoneId, writer);
    int hole = obj.hole;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(hole, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Maps fields 1, 2 and 3 back to equip_id, stone_id and hole, matching the numbering of the
  /// Write above.
  /// </summary>
  private static embed_stone_request Read(embed_stone_request obj, global::ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0){
      if(field == 1) {
        if(obj == null) {
          embed_stone_request created = new embed_stone_request();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.equip_id = reader.ReadInt32();
        continue;
      }
      if(field == 2) {
        if(obj == null) {
          embed_stone_request created = new embed_stone_request();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.stone_id = reader.ReadInt32();
        continue;
      }
      if(field == 3) {
        if(obj == null) {
          embed_stone_request created = new embed_stone_request();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.hole = reader.ReadInt32();
        continue;
      }
      if(obj == null) {
        embed_stone_request created = new embed_stone_request();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj == null) {
      embed_stone_request created = new embed_stone_request();
      global::ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Writes result as field 1 and each new_info element as a length-delimited field 2, like the
  /// other reply writers.
  /// </summary>
  private static void Write(embed_stone_reply obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(embed_stone_reply)) TypeModel.ThrowUnexpectedSubtype(typeof(embed_stone_reply), obj.GetType());
    int result = obj.result;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(result, writer);
    global::System.Collections.Generic.List<com_pb_goods_info> newInfo = obj.new_info;
    if(newInfo != null) {
      foreach(com_pb_goods_info item in newInfo){
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Decodes result and runs of com_pb_goods_info sub-items; fields other than 1 and 2 go to
  /// extension data.
  /// </summary>
  private static embed_stone_reply Read(embed_stone_reply obj, global::ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0){
      if(field == 1) {
        if(obj == null) {
          embed_stone_reply created = new embed_stone_reply();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        obj.result = reader.ReadInt32();
        continue;
      }
      if(field == 2) {
        if(obj == null) {
          embed_stone_reply created = new embed_stone_reply();
          global::ProtoBuf.ProtoReader.NoteObject(created, reader);
          obj = created;
        }
        global::System.Collections.Generic.List<com_pb_goods_info> list = obj.new_info;
        if(list == null) list = new global::System.Collections.Generic.List<com_pb_goods_info>();
        int fieldNumber = reader.FieldNumber;
        do {
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          com_pb_goods_info item = Read((com_pb_goods_info)null, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          list.Add(item);
        } while(reader.TryReadFieldHeader(fieldNumber));
        continue;
      }
      if(obj == null) {
        embed_stone_reply created = new embed_stone_reply();
        global::ProtoBuf.ProtoReader.NoteObject(created, reader);
        obj = created;
      }
      reader.AppendExtensionData(obj);
    }
    if(obj == null) {
      embed_stone_reply created = new embed_stone_reply();
      global::ProtoBuf.ProtoReader.NoteObject(created, reader);
      obj = created;
    }
    return obj;
  }
  /// <summary>
  /// Writes id and hole as fields 1 and 2 with the same encoding as equip_make_hole_request. For
  /// example, id 3 and hole 1 give 0x08 0x03 0x10 0x01, followed by any extension data.
  /// </summary>
  private static void Write(proto.remove_stone_request obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(proto.remove_stone_request)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.remove_stone_request), obj.GetType());
    int id = obj.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
    int hole = obj.hole;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(hole, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
}
