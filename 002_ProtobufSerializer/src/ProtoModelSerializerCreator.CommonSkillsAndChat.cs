/*
 * Encodes and decodes goods, skill, reward-display and chat messages in protocol buffers wire
 * format using protobuf-net's ProtoReader and ProtoWriter. Each message type has a static Write
 * that emits its fields in field-number order, and a static Read overload that loops over incoming
 * field headers and dispatches on the field number. Read creates the target object when the first
 * field arrives, or after the loop for an empty message. Nested messages are framed with
 * StartSubItem/EndSubItem and handled by calling the matching overload, which the cast on the null
 * first argument picks at compile time. Unknown fields are kept as extension data on Read and
 * written back by Write, so they survive a round trip.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using proto;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoModelSerializerCreator : TypeModel {
  /// <summary>
  /// Decodes goods info from the current message or sub-item, filling obj if one is passed in or
  /// creating one otherwise. Fields 1 to 9 and 13 are single ints; fields 10 to 12 are repeated
  /// sub-messages.
  /// </summary>
  static proto.com_pb_goods_info Read(proto.com_pb_goods_info obj, ProtoReader source) {
    int num;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop. Fields may arrive in any order, and a later copy of a scalar field overwrites the
    // earlier value.
    while((num = source.ReadFieldHeader()) > 0) {
      int value;
      switch(num) {
        case 1: {
          // The object is created only once a field is seen, and NoteObject registers the new
          // instance with the reader. The same guard sits in every case because any field can come
          // first.
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_goods_info(), source);
          value = source.ReadInt32();
          obj.id = value;
        }
        break;
        case 2: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_goods_info(), source);
          value = source.ReadInt32();
          obj.location = value;
        }
        break;
        case 3: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_goods_info(), source);
          value = source.ReadInt32();
          obj.tid = value;
        }
        break;
        case 4: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_goods_info(), source);
          value = source.ReadInt32();
          obj.color = value;
        }
        break;
        case 5: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_goods_info(), source);
          value = source.ReadInt32();
          obj.num = value;
        }
        break;
        case 6: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_goods_info(), source);
          value = source.ReadInt32();
          obj.stren = value;
        }
        break;
        case 7: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_goods_info(), source);
          value = source.ReadInt32();
          obj.holes = value;
        }
        break;
        case 8: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_goods_info(), source);
          value = source.ReadInt32();
          obj.score = value;
        }
        break;
        case 9: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_goods_info(), source);
          value = source.ReadInt32();
          obj.lucky = value;
        }
        break;
        case 10: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_goods_info(), source);
          // Field 10 carries repeated attribute sub-messages, read as one run of consecutive
          // elements.
          List<com_pb_attribute> list  = obj.attributes;
          if(list == null) list = new List<com_pb_attribute>();
          // From here value holds the field number, not field data, so TryReadFieldHeader can test
          // whether the next element belongs to the same repeated field.
          value = source.FieldNumber;
          // Each pass reads one length-delimited element. StartSubItem limits the reader to that
          // element's bytes. The Read call with a null argument builds a fresh instance, and
          // EndSubItem returns to the enclosing message.
          do {
            List<com_pb_attribute> target = list;
            SubItemToken token = ProtoReader.StartSubItem(source);
            com_pb_attribute tmp = Read((com_pb_attribute)null, source);
            ProtoReader.EndSubItem(token, source);
            target.Add(tmp);
          } while(source.TryReadFieldHeader(value));

        }
        break;
        case 11: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_goods_info(), source);
          // Field 11 uses the same run-reading pattern as field 10, with stone sub-messages as the
          // elements.
          List<com_pb_equip_stone> list  = obj.stones;
          if(list == null) list = new List<com_pb_equip_stone>();
          value = source.FieldNumber;
          do {
            List<com_pb_equip_stone> target = list;
            SubItemToken token = ProtoReader.StartSubItem(source);
            com_pb_equip_stone tmp = Read((com_pb_equip_stone)null, source);
            ProtoReader.EndSubItem(token, source);
            target.Add(tmp);
          } while(source.TryReadFieldHeader(value));

        }
        break;
        case 12: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_goods_info(), source);
          // Field 12 uses the same run-reading pattern, with top attribute sub-messages as the
          // elements.
          List<com_pb_top_attr_info> list  = obj.top_attrs;
          if(list == null) list = new List<com_pb_top_attr_info>();
          value = source.FieldNumber;
          do {
            List<com_pb_top_attr_info> target = list;
            SubItemToken token = ProtoReader.StartSubItem(source);
            com_pb_top_attr_info tmp = Read((com_pb_top_attr_info)null, source);
            ProtoReader.EndSubItem(token, source);
            target.Add(tmp);
          } while(source.TryReadFieldHeader(value));

        }
        break;
        case 13: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_goods_info(), source);
          value = source.ReadInt32();
          obj.fellow_id = value;
        }
        break;
        // Any field number not listed above is stored as extension data on obj rather than
        // discarded, so the matching Write can emit it again.
        default: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_goods_info(), source);
          source.AppendExtensionData(obj);
        }
        break;
      }
    }
    // An empty message, whose first header is already 0, still yields a new default instance.
    // Called with a null obj, Read therefore always returns a non-null object.
    if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_goods_info(), source);
    return obj;
  }
  /// <summary>
  /// Writes the three ints as varints in field order 1 to 3, even when they are zero. For example,
  /// an index of 1 becomes the header byte 0x08 ((1 &lt;&lt; 3) | 0) followed by 0x01.
  /// </summary>
  static void Write(proto.com_pb_skill_info obj, ProtoWriter dest) {
    // Only the exact declared type is accepted; an instance of a subclass makes
    // ThrowUnexpectedSubtype throw instead of being written as its base type.
    if(((object)obj).GetType()!=typeof(proto.com_pb_skill_info)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.com_pb_skill_info), ((object)obj).GetType());
    int index = obj.index;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(index, dest);
    int skillTid = obj.skill_tid;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(skillTid, dest);
    int skillId = obj.skill_id;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteInt32(skillId, dest);
    // Emits any fields captured as extension data when this object was read, after all known
    // fields.
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Decodes a skill entry using the same field numbers 1 to 3 that Write emits; unmatched fields
  /// go to extension data.
  /// </summary>
  static proto.com_pb_skill_info Read(proto.com_pb_skill_info obj, ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      int value;
      switch(num) {
        case 1: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_skill_info(), source);
          value = source.ReadInt32();
          obj.index = value;
        }
        break;
        case 2: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_skill_info(), source);
          value = source.ReadInt32();
          obj.skill_tid = value;
        }
        break;
        case 3: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_skill_info(), source);
          value = source.ReadInt32();
          obj.skill_id = value;
        }
        break;
        default: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_skill_info(), source);
          source.AppendExtensionData(obj);
        }
        break;
      }
    }
    if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_skill_info(), source);
    return obj;
  }
  /// <summary>
  /// Writes goods template id as field 1 and count as field 2, both varints written even when zero.
  /// </summary>
  static void Write(proto.com_pb_award_show_goods obj, ProtoWriter dest) {
    if(((object)obj).GetType()!=typeof(proto.com_pb_award_show_goods)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.com_pb_award_show_goods), ((object)obj).GetType());
    int goodsTid = obj.goods_tid;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(goodsTid, dest);
    int goodsNum = obj.goods_num;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(goodsNum, dest);
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Decodes the two fields written by the matching Write. A message containing neither field still
  /// returns a default instance.
  /// </summary>
  static proto.com_pb_award_show_goods Read(proto.com_pb_award_show_goods obj, ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      int value;
      switch(num) {
        case 1: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_award_show_goods(), source);
          value = source.ReadInt32();
          obj.goods_tid = value;
        }
        break;
        case 2: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_award_show_goods(), source);
          value = source.ReadInt32();
          obj.goods_num = value;
        }
        break;
        default: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_award_show_goods(), source);
          source.AppendExtensionData(obj);
        }
        break;
      }
    }
    if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.com_pb_award_show_goods(), source);
    return obj;
  }
  /// <summary>
  /// channel is always written. content is length-delimited and skipped entirely when null, so null
  /// and absent look the same to a reader. An empty string is still written as a zero-length field.
  /// </summary>
  static void Write(proto.chat_request obj, ProtoWriter dest) {
    if(((object)obj).GetType()!=typeof(proto.chat_request)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.chat_request), ((object)obj).GetType());
    int channel = obj.channel;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(channel, dest);
    string content = obj.content;
    if(content!=null) {
      // For field 2 with wire type String, the header byte is 0x12 ((2 << 3) | 2), followed by the
      // UTF-8 byte length and then the bytes.
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(content, dest);
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Decodes a chat request. Field numbers must stay aligned with Write: channel 1, content 2.
  /// </summary>
  static proto.chat_request Read(proto.chat_request obj, ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      int value;
      switch(num) {
        case 1: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_request(), source);
          value = source.ReadInt32();
          obj.channel = value;
        }
        break;
        case 2: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_request(), source);
          string text = source.ReadString();
          // content is assigned only a non-null string, so a value already on a passed-in obj is
          // never replaced by null.
          if(text!=null) obj.content = text;
        }
        break;
        default: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_request(), source);
          source.AppendExtensionData(obj);
        }
        break;
      }
    }
    if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_request(), source);
    return obj;
  }
  /// <summary>
  /// Writes a chat entry with nine fields. name (4) and content (6) are optional strings omitted
  /// when null; every int field is written even when zero. This must stay in step with the case
  /// numbers in the chat_reply Read.
  /// </summary>
  static void Write(proto.chat_reply obj, ProtoWriter dest) {
    if(((object)obj).GetType()!=typeof(proto.chat_reply)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.chat_reply), ((object)obj).GetType());
    int result = obj.result;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(result, dest);
    int channel = obj.channel;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(channel, dest);
    int id = obj.id;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteInt32(id, dest);
    string name = obj.name;
    if(name!=null) {
      ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
      ProtoWriter.WriteString(name, dest);
    }
    int sex = obj.sex;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    ProtoWriter.WriteInt32(sex, dest);
    string content = obj.content;
    if(content!=null) {
      ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
      ProtoWriter.WriteString(content, dest);
    }
    int vip = obj.vip;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
    ProtoWriter.WriteInt32(vip, dest);
    int career = obj.career;
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
    ProtoWriter.WriteInt32(career, dest);
    int rank = obj.rank;
    ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
    ProtoWriter.WriteInt32(rank, dest);
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Decodes a chat entry, both standalone and as each element of field 2 in a chat list reply, so
  /// changes here affect both uses.
  /// </summary>
  static proto.chat_reply Read(proto.chat_reply obj, ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      int value;
      switch(num) {
        case 1: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_reply(), source);
          value = source.ReadInt32();
          obj.result = value;
        }
        break;
        case 2: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_reply(), source);
          value = source.ReadInt32();
          obj.channel = value;
        }
        break;
        case 3: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_reply(), source);
          value = source.ReadInt32();
          obj.id = value;
        }
        break;
        case 4: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_reply(), source);
          // Same null-guard rule as content: name is replaced only by a non-null string.
          string text = source.ReadString();
          if(text!=null) obj.name = text;
        }
        break;
        case 5: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_reply(), source);
          value = source.ReadInt32();
          obj.sex = value;
        }
        break;
        case 6: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_reply(), source);
          string text = source.ReadString();
          if(text!=null) obj.content = text;
        }
        break;
        case 7: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_reply(), source);
          value = source.ReadInt32();
          obj.vip = value;
        }
        break;
        case 8: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_reply(), source);
          value = source.ReadInt32();
          obj.career = value;
        }
        break;
        case 9: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_reply(), source);
          value = source.ReadInt32();
          obj.rank = value;
        }
        break;
        default: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_reply(), source);
          source.AppendExtensionData(obj);
        }
        break;
      }
    }
    if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_reply(), source);
    return obj;
  }
  /// <summary>
  /// Same layout as chat_request, except field 1 carries the target player id instead of a channel.
  /// </summary>
  static void Write(proto.private_chat_request obj, ProtoWriter dest) {
    if(((object)obj).GetType()!=typeof(proto.private_chat_request)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.private_chat_request), ((object)obj).GetType());
    int playerId = obj.player_id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(playerId, dest);
    string content = obj.content;
    if(content!=null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(content, dest);
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Decodes a private chat request: player_id from field 1, content from field 2.
  /// </summary>
  static proto.private_chat_request Read(proto.private_chat_request obj, ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      int value;
      switch(num) {
        case 1: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.private_chat_request(), source);
          value = source.ReadInt32();
          obj.player_id = value;
        }
        break;
        case 2: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.private_chat_request(), source);
          string text = source.ReadString();
          if(text!=null) obj.content = text;
        }
        break;
        default: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.private_chat_request(), source);
          source.AppendExtensionData(obj);
        }
        break;
      }
    }
    if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.private_chat_request(), source);
    return obj;
  }
  /// <summary>
  /// Holds the same data as chat_reply but has no channel field, so the numbers shift: name is 3,
  /// content is 5 and rank is 8. Field numbers cannot be copied between the two types.
  /// </summary>
  static void Write(proto.private_chat_reply obj, ProtoWriter dest) {
    if(((object)obj).GetType()!=typeof(proto.private_chat_reply)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.private_chat_reply), ((object)obj).GetType());
    int result = obj.result;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(result, dest);
    int id = obj.id;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(id, dest);
    string name = obj.name;
    if(name!=null) {
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      ProtoWriter.WriteString(name, dest);
    }
    int sex = obj.sex;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteInt32(sex, dest);
    string content = obj.content;
    if(content!=null) {
      ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
      ProtoWriter.WriteString(content, dest);
    }
    int vip = obj.vip;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
    ProtoWriter.WriteInt32(vip, dest);
    int career = obj.career;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
    ProtoWriter.WriteInt32(career, dest);
    int rank = obj.rank;
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
    ProtoWriter.WriteInt32(rank, dest);
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Decodes with the shifted numbering used by the private_chat_reply Write; a field number from
  /// chat_reply would land on a different member here.
  /// </summary>
  static proto.private_chat_reply Read(proto.private_chat_reply obj, ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      int value;
      switch(num) {
        case 1: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.private_chat_reply(), source);
          value = source.ReadInt32();
          obj.result = value;
        }
        break;
        case 2: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.private_chat_reply(), source);
          value = source.ReadInt32();
          obj.id = value;
        }
        break;
        case 3: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.private_chat_reply(), source);
          string text = source.ReadString();
          if(text!=null) obj.name = text;
        }
        break;
        case 4: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.private_chat_reply(), source);
          value = source.ReadInt32();
          obj.sex = value;
        }
        break;
        case 5: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.private_chat_reply(), source);
          string text = source.ReadString();
          if(text!=null) obj.content = text;
        }
        break;
        case 6: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.private_chat_reply(), source);
          value = source.ReadInt32();
          obj.vip = value;
        }
        break;
        case 7: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.private_chat_reply(), source);
          value = source.ReadInt32();
          obj.career = value;
        }
        break;
        case 8: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.private_chat_reply(), source);
          value = source.ReadInt32();
          obj.rank = value;
        }
        break;
        default: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.private_chat_reply(), source);
          source.AppendExtensionData(obj);
        }
        break;
      }
    }
    if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.private_chat_reply(), source);
    return obj;
  }
  /// <summary>
  /// Writes a single varint field, the requested channel, even when it is zero.
  /// </summary>
  static void Write(proto.chat_list_request obj, ProtoWriter dest) {
    if(((object)obj).GetType()!=typeof(proto.chat_list_request)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.chat_list_request), ((object)obj).GetType());
    int channel = obj.channel;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(channel, dest);
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Decodes the channel from field 1; anything else becomes extension data.
  /// </summary>
  static proto.chat_list_request Read(proto.chat_list_request obj, ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      int value;
      switch(num) {
        case 1: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_list_request(), source);
          value = source.ReadInt32();
          obj.channel = value;
        }
        break;
        default: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_list_request(), source);
          source.AppendExtensionData(obj);
        }
        break;
      }
    }
    if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_list_request(), source);
    return obj;
  }
  /// <summary>
  /// Writes the result code and then each chat entry as a separate field-2 record. A repeated
  /// message field is encoded as one record per element, not as a packed block.
  /// </summary>
  static void Write(proto.chat_list_reply obj, ProtoWriter dest) {
    if(((object)obj).GetType()!=typeof(proto.chat_list_reply)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.chat_list_reply), ((object)obj).GetType());
    int result = obj.result;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(result, dest);
    // A null list and an empty list both write no field 2, so a reader cannot tell them apart.
    // Elements must be non-null, because the nested Write calls GetType on each one.
    List<proto.chat_reply> list  = obj.list;
    if(list!=null) {
      // Walks the list through the non-generic IEnumerator; the using block disposes it when it
      // implements IDisposable.
      IEnumerator en = list.GetEnumerator();
      using(en as IDisposable) {
        while(en.MoveNext()) {
          proto.chat_reply item = (proto.chat_reply)en.Current;
          // Each entry is a length-delimited record. StartSubItem and EndSubItem bracket the
          // nested chat_reply bytes so they are framed with their length.
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem(item, dest);
          Write(item, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Decodes the result code and the repeated chat entries. Entries may arrive as several separate
  /// runs if other fields appear in between.
  /// </summary>
  static proto.chat_list_reply Read(proto.chat_list_reply obj, ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      int value;
      switch(num) {
        case 1: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_list_reply(), source);
          value = source.ReadInt32();
          obj.result = value;
        }
        break;
        case 2: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_list_reply(), source);
          // Entries are collected with the same run-reading loop as the repeated fields of goods
          // info, with field number 2 held in value.
          List<proto.chat_reply> list  = obj.list;
          if(list == null) list = new List<proto.chat_reply>();
          value = source.FieldNumber;
          do {
            List<proto.chat_reply> target = list;
            SubItemToken token = ProtoReader.StartSubItem(source);
            // Reuses the chat_reply Read, so list entries decode exactly like a standalone chat
            // reply, extension data included.
            proto.chat_reply tmp = Read((proto.chat_reply)null, source);
            ProtoReader.EndSubItem(token, source);
            target.Add(tmp);
          } while(source.TryReadFieldHeader(value));

        }
        break;
        default: {
          if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_list_reply(), source);
          source.AppendExtensionData(obj);
        }
        break;
      }
    }
    // An empty list reply still returns a default instance, whose result keeps the type's default
    // value.
    if(!(obj!=null)) ProtoReader.NoteObject(obj = new proto.chat_list_reply(), source);
    return obj;
  }
}
