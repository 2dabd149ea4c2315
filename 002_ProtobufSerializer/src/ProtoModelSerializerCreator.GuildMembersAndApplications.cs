/*
 * Converts the guild messages (member records, build, info, apply, kick, kick-out, disband and
 * disband-notify) to and from protobuf wire format with protobuf-net's low-level ProtoWriter and
 * ProtoReader. Each Write overload checks for the exact message type, emits the known fields in
 * ascending field-number order, and then replays any stored extension data. Each Read overload
 * loops over field headers, creates the object when the first field arrives, dispatches on the
 * field number, and stores unknown fields as extension data. Lists of pb_guild_info are written
 * and read one element at a time as length-delimited sub-items through the pb_guild_info overloads
 * of Write and Read.
 */
#pragma warning disable CS1591, CS0612, CS3021
using global::System;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using global::System.Collections.Generic;

public sealed partial class ProtoModelSerializerCreator : TypeModel {
  /// <summary>
  /// Writes fields 1 to 10. Int fields are always written, even when they are zero. The strings
  /// nick and last_login_time are written only when non-null, so a null value leaves tag 2 or tag 7
  /// out of the output entirely.
  /// </summary>
  private static void Write(proto.pb_guild_member_one obj, ProtoWriter dest) {
    // The exact-type check makes a derived instance throw here instead of being written with only
    // the base type's fields.
    if(obj.GetType() != typeof(proto.pb_guild_member_one)) ThrowUnexpectedSubtype(typeof(proto.pb_guild_member_one), obj.GetType());
    // write fields
    int tmp60 = obj.player_id;
    // The header packs the field number and wire type into one varint: (1 << 3) | 0 = 0x08. A
    // player_id of 300 is then written as 0x08 0xAC 0x02.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    // Protobuf sign-extends negative int32 values to 64 bits in a varint, so a value such as -1
    // takes ten bytes on the wire.
    ProtoWriter.WriteInt32(tmp60, dest);
    var tmp66 = obj.nick;
    if (tmp66 != null) {
      // For field 2 with the String wire type the tag is (2 << 3) | 2 = 0x12. It is followed by a
      // varint byte length and the UTF-8 bytes, so an empty nick still writes 0x12 0x00.
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(tmp66, dest);
    }
    int tmp73 = obj.sex;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteInt32(tmp73, dest);
    int tmp80 = obj.career;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteInt32(tmp80, dest);
    int tmp87 = obj.level;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    ProtoWriter.WriteInt32(tmp87, dest);
    int tmp94 = obj.guild_pos;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
    ProtoWriter.WriteInt32(tmp94, dest);
    var tmp100 = obj.last_login_time;
    if (tmp100 != null) {
      ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
      ProtoWriter.WriteString(tmp100, dest);
    }
    int tmp107 = obj.fight_force;
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
    ProtoWriter.WriteInt32(tmp107, dest);
    int tmp114 = obj.online_flag;
    ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
    ProtoWriter.WriteInt32(tmp114, dest);
    int tmp121 = obj.contri_active;
    // Field 10 still fits in a one-byte tag: (10 << 3) | 0 = 0x50. Field numbers above 15 would
    // need two tag bytes.
    ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
    ProtoWriter.WriteInt32(tmp121, dest);
    
    // Unknown fields collected by Read are appended after the known fields. A message read and
    // written again by this code therefore keeps fields this model does not define.
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Reads headers until ReadFieldHeader returns 0, which marks the end of the message or of the
  /// enclosing sub-item. Fields can arrive in any order. If a field number repeats, the later value
  /// overwrites the earlier one. If obj is non-null, the values read are written onto it; if obj is
  /// null, a new instance is built.
  /// </summary>
  private static proto.pb_guild_member_one Read(proto.pb_guild_member_one obj, ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          // Read field 'player_id'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.pb_guild_member_one(), source);
          obj.player_id = source.ReadInt32();
          
          // The continue jumps straight to the next header. It has the same effect as the break in
          // the default case, because nothing follows the switch inside the loop.
          continue;
        }
        case 2: {
          // Read field 'nick'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.pb_guild_member_one(), source);
          var tmp5 = source.ReadString();
          // A null result leaves the current nick unchanged, while an empty string replaces it.
          if(tmp5 != null) obj.nick = tmp5;
          
          continue;
        }
        case 3: {
          // Read field 'sex'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.pb_guild_member_one(), source);
          obj.sex = source.ReadInt32();
          
          continue;
        }
        case 4: {
          // Read field 'career'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.pb_guild_member_one(), source);
          obj.career = source.ReadInt32();
          
          continue;
        }
        case 5: {
          // Read field 'level'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.pb_guild_member_one(), source);
          obj.level = source.ReadInt32();
          
          continue;
        }
        case 6: {
          // Read field 'guild_pos'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.pb_guild_member_one(), source);
          obj.guild_pos = source.ReadInt32();
          
          continue;
        }
        case 7: {
          // Read field 'last_login_time'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.pb_guild_member_one(), source);
          var tmp32 = source.ReadString();
          if(tmp32 != null) obj.last_login_time = tmp32;
          
          continue;
        }
        case 8: {
          // Read field 'fight_force'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.pb_guild_member_one(), source);
          obj.fight_force = source.ReadInt32();
          
          continue;
        }
        case 9: {
          // Read field 'online_flag'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.pb_guild_member_one(), source);
          obj.online_flag = source.ReadInt32();
          
          continue;
        }
        case 10: {
          // Read field 'contri_active'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.pb_guild_member_one(), source);
          // A value outside the int32 range on the wire is handled by ReadInt32 itself, not by
          // this assignment.
          obj.contri_active = source.ReadInt32();
          
          continue;
        }
        default: {
          // Read extension data
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.pb_guild_member_one(), source);
          // Any field number not listed above is kept on obj as extension data. The reader
          // consumes that field's payload, so the loop can go on to the next header.
          source.AppendExtensionData(obj);
          break;
        }
      }
    }
    // A body with no headers at all still returns a new instance with its initial values rather
    // than null.
    if((object)obj == null) ProtoReader.NoteObject(obj = new proto.pb_guild_member_one(), source);
    return obj;
  }
  /// <summary>
  /// Has a single optional string, field 1. When guild_name is null, only extension data is
  /// written, which may be nothing at all.
  /// </summary>
  private static void Write(proto.build_guild_request obj, ProtoWriter dest) {
    if(obj.GetType() != typeof(proto.build_guild_request)) ThrowUnexpectedSubtype(typeof(proto.build_guild_request), obj.GetType());
    // write fields
    var tmp137 = obj.guild_name;
    if (tmp137 != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      ProtoWriter.WriteString(tmp137, dest);
    }
    
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Uses the same lazy-create loop as the member reader, with field 1 as the only known field. A
  /// repeated field 1 keeps its last non-null value.
  /// </summary>
  private static proto.build_guild_request Read(proto.build_guild_request obj, ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          // Read field 'guild_name'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.build_guild_request(), source);
          var tmp145 = source.ReadString();
          if(tmp145 != null) obj.guild_name = tmp145;
          
          continue;
        }
        default: {
          // Read extension data
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.build_guild_request(), source);
          source.AppendExtensionData(obj);
          break;
        }
      }
    }
    if((object)obj == null) ProtoReader.NoteObject(obj = new proto.build_guild_request(), source);
    return obj;
  }
  /// <summary>
  /// Writes result as field 1 every time. Each pb_guild_info element then gets its own field-2
  /// record. A null or empty list writes nothing for field 2.
  /// </summary>
  private static void Write(proto.build_guild_reply obj, ProtoWriter dest) {
    if(obj.GetType() != typeof(proto.build_guild_reply)) ThrowUnexpectedSubtype(typeof(proto.build_guild_reply), obj.GetType());
    // write fields
    int tmp176 = obj.result;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(tmp176, dest);
    var tmp182 = obj.guild_info;
    if (tmp182 != null) {
      // The cast requires guild_info to hold a List<pb_guild_info> at run time. Any other
      // collection type throws InvalidCastException here.
      List<proto.pb_guild_info> tmp185 = (List<proto.pb_guild_info>)tmp182;
      // Count is read once before the loop, and elements are fetched by index in list order. That
      // order is the order a reader sees them.
      for (int i = 0, count = tmp185.Count; i < count; ++i) {
        proto.pb_guild_info item = tmp185[i];
        // Each element gets its own 0x12 header, because message-typed repeated fields cannot be
        // packed. Three guilds produce three separate tagged records.
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        // StartSubItem and EndSubItem bracket the nested write so the element can be written
        // length-prefixed. Each token must be closed by its matching EndSubItem, innermost first.
        SubItemToken tmp191 = ProtoWriter.StartSubItem(item, dest);
        // Overload resolution on the static type pb_guild_info picks that type's Write, which
        // repeats the exact-type check for each element.
        Write(item, dest);
        ProtoWriter.EndSubItem(tmp191, dest);
      }
    }
    
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Same loop shape as the other readers. Field 2 may repeat and is drained in runs inside its
  /// case.
  /// </summary>
  private static proto.build_guild_reply Read(proto.build_guild_reply obj, ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          // Read field 'result'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.build_guild_reply(), source);
          obj.result = source.ReadInt32();
          
          continue;
        }
        case 2: {
          // Read repeated field 'guild_info'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.build_guild_reply(), source);
          var tmp210 = obj.guild_info;
          if(tmp210 == null) tmp210 = new List<proto.pb_guild_info>();
          // Saves the current field number (2) so the inner loop can keep taking consecutive
          // field-2 records without going back through the switch.
          int num = source.FieldNumber;
          do {
            // Reads the element's length prefix and limits the reader to that many bytes. The
            // nested Read's ReadFieldHeader then returns 0 at the element's end instead of running
            // into the outer message.
            SubItemToken tmp212 = ProtoReader.StartSubItem(source);
            // Passing null makes the nested Read build a fresh pb_guild_info for every element,
            // even for one that arrives with no fields.
            proto.pb_guild_info tmp215 = Read((proto.pb_guild_info)null, source);
            ProtoReader.EndSubItem(tmp212, source);
            
            tmp210.Add(tmp215);
          } while(source.TryReadFieldHeader(num));
          // Leaves only the switch. The outer while then reads whatever header the inner loop did
          // not consume.
          break;
        }
        default: {
          // Read extension data
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.build_guild_reply(), source);
          source.AppendExtensionData(obj);
          break;
        }
      }
    }
    if((object)obj == null) ProtoReader.NoteObject(obj = new proto.build_guild_reply(), source);
    return obj;
  }
  /// <summary>
  /// This message has no fields of its own, so the body holds only extension data and is usually
  /// empty.
  /// </summary>
  private static void Write(proto.guild_info_request obj, ProtoWriter dest) {
    if(obj.GetType() != typeof(proto.guild_info_request)) ThrowUnexpectedSubtype(typeof(proto.guild_info_request), obj.GetType());
    
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// With no known fields, every header falls through to the default case and is kept as extension
  /// data.
  /// </summary>
  private static proto.guild_info_request Read(proto.guild_info_request obj, ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        default: {
          // Read extension data
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_info_request(), source);
          source.AppendExtensionData(obj);
          break;
        }
      }
    }
    if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_info_request(), source);
    return obj;
  }
  /// <summary>
  /// Has the same layout as the build reply: result is always written as field 1, followed by one
  /// length-prefixed field-2 record per pb_guild_info.
  /// </summary>
  private static void Write(proto.guild_info_reply obj, ProtoWriter dest) {
    if(obj.GetType() != typeof(proto.guild_info_reply)) ThrowUnexpectedSubtype(typeof(proto.guild_info_reply), obj.GetType());
    // write fields
    int tmp248 = obj.result;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(tmp248, dest);
    var tmp254 = obj.guild_info;
    if (tmp254 != null) {
      List<proto.pb_guild_info> tmp257 = (List<proto.pb_guild_info>)tmp254;
      for (int i = 0, count = tmp257.Count; i < count; ++i) {
        proto.pb_guild_info item = tmp257[i];
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        SubItemToken tmp263 = ProtoWriter.StartSubItem(item, dest);
        Write(item, dest);
        ProtoWriter.EndSubItem(tmp263, dest);
      }
    }
    
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Mirrors the build-reply reader. result may arrive before, after or between the runs of field
  /// 2.
  /// </summary>
  private static proto.guild_info_reply Read(proto.guild_info_reply obj, ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          // Read field 'result'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_info_reply(), source);
          obj.result = source.ReadInt32();
          
          continue;
        }
        case 2: {
          // Read repeated field 'guild_info'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_info_reply(), source);
          var tmp282 = obj.guild_info;
          if(tmp282 == null) tmp282 = new List<proto.pb_guild_info>();
          // The saved number lets TryReadFieldHeader recognise further field-2 records that follow
          // directly.
          int num = source.FieldNumber;
          do {
            SubItemToken tmp284 = ProtoReader.StartSubItem(source);
            proto.pb_guild_info tmp287 = Read((proto.pb_guild_info)null, source);
            ProtoReader.EndSubItem(tmp284, source);
            
            tmp282.Add(tmp287);
          } while(source.TryReadFieldHeader(num));
          break;
        }
        default: {
          // Read extension data
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_info_reply(), source);
          source.AppendExtensionData(obj);
          break;
        }
      }
    }
    if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_info_reply(), source);
    return obj;
  }
  /// <summary>
  /// Writes guild_id as field 1 every time, so an id of 0 still sends the two bytes 0x08 0x00.
  /// </summary>
  private static void Write(proto.guild_apply_request obj, ProtoWriter dest) {
    if(obj.GetType() != typeof(proto.guild_apply_request)) ThrowUnexpectedSubtype(typeof(proto.guild_apply_request), obj.GetType());
    // write fields
    int tmp320 = obj.guild_id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(tmp320, dest);
    
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// If field 1 never arrives, guild_id keeps whatever value the new or passed-in object already
  /// held.
  /// </summary>
  private static proto.guild_apply_request Read(proto.guild_apply_request obj, ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          // Read field 'guild_id'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_apply_request(), source);
          obj.guild_id = source.ReadInt32();
          
          continue;
        }
        default: {
          // Read extension data
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_apply_request(), source);
          source.AppendExtensionData(obj);
          break;
        }
      }
    }
    if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_apply_request(), source);
    return obj;
  }
  /// <summary>
  /// Writes result as field 1, then one length-delimited field-2 record per pb_guild_info in list
  /// order.
  /// </summary>
  private static void Write(proto.guild_apply_reply obj, ProtoWriter dest) {
    if(obj.GetType() != typeof(proto.guild_apply_reply)) ThrowUnexpectedSubtype(typeof(proto.guild_apply_reply), obj.GetType());
    // write fields
    int tmp352 = obj.result;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(tmp352, dest);
    var tmp358 = obj.guild_info;
    if (tmp358 != null) {
      List<proto.pb_guild_info> tmp361 = (List<proto.pb_guild_info>)tmp358;
      for (int i = 0, count = tmp361.Count; i < count; ++i) {
        proto.pb_guild_info item = tmp361[i];
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        SubItemToken tmp367 = ProtoWriter.StartSubItem(item, dest);
        Write(item, dest);
        ProtoWriter.EndSubItem(tmp367, dest);
      }
    }
    
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Reads the apply reply. Several separated runs of field 2 are each drained in turn by the
  /// do/while inside case 2.
  /// </summary>
  private static proto.guild_apply_reply Read(proto.guild_apply_reply obj, ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          // Read field 'result'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_apply_reply(), source);
          obj.result = source.ReadInt32();
          
          continue;
        }
        case 2: {
          // Read repeated field 'guild_info'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_apply_reply(), source);
          var tmp386 = obj.guild_info;
          if(tmp386 == null) tmp386 = new List<proto.pb_guild_info>();
          int num = source.FieldNumber;
          do {
            // The sub-item token opened here must be closed before the next element starts, or the
            // nested length bounds would no longer line up.
            SubItemToken tmp388 = ProtoReader.StartSubItem(source);
            proto.pb_guild_info tmp391 = Read((proto.pb_guild_info)null, source);
            ProtoReader.EndSubItem(tmp388, source);
            
            tmp386.Add(tmp391);
          } while(source.TryReadFieldHeader(num));
          break;
        }
        default: {
          // Read extension data
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_apply_reply(), source);
          source.AppendExtensionData(obj);
          break;
        }
      }
    }
    if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_apply_reply(), source);
    return obj;
  }
  /// <summary>
  /// The only field is player_id as field 1, always written, even when it is zero.
  /// </summary>
  private static void Write(proto.guild_kick_request obj, ProtoWriter dest) {
    if(obj.GetType() != typeof(proto.guild_kick_request)) ThrowUnexpectedSubtype(typeof(proto.guild_kick_request), obj.GetType());
    // write fields
    int tmp424 = obj.player_id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(tmp424, dest);
    
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Any header other than field 1 is stored as extension data rather than rejected.
  /// </summary>
  private static proto.guild_kick_request Read(proto.guild_kick_request obj, ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          // Read field 'player_id'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_kick_request(), source);
          obj.player_id = source.ReadInt32();
          
          continue;
        }
        default: {
          // Read extension data
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_kick_request(), source);
          source.AppendExtensionData(obj);
          break;
        }
      }
    }
    if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_kick_request(), source);
    return obj;
  }
  /// <summary>
  /// Writes two always-present ints: result (tag 0x08) and player_id (tag 0x10, from (2 &lt;&lt; 3)
  /// | 0). A reply of 0 and 5 is 0x08 0x00 0x10 0x05.
  /// </summary>
  private static void Write(proto.guild_kick_reply obj, ProtoWriter dest) {
    if(obj.GetType() != typeof(proto.guild_kick_reply)) ThrowUnexpectedSubtype(typeof(proto.guild_kick_reply), obj.GetType());
    // write fields
    int tmp456 = obj.result;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(tmp456, dest);
    int tmp463 = obj.player_id;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(tmp463, dest);
    
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// A missing field keeps the value the object already had. A duplicated field ends with the last
  /// value read.
  /// </summary>
  private static proto.guild_kick_reply Read(proto.guild_kick_reply obj, ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          // Read field 'result'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_kick_reply(), source);
          obj.result = source.ReadInt32();
          
          continue;
        }
        case 2: {
          // Read field 'player_id'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_kick_reply(), source);
          obj.player_id = source.ReadInt32();
          
          continue;
        }
        default: {
          // Read extension data
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_kick_reply(), source);
          source.AppendExtensionData(obj);
          break;
        }
      }
    }
    if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_kick_reply(), source);
    return obj;
  }
  /// <summary>
  /// The only field is result as field 1, always written, followed by any extension data.
  /// </summary>
  private static void Write(proto.guild_kick_out_notify obj, ProtoWriter dest) {
    if(obj.GetType() != typeof(proto.guild_kick_out_notify)) ThrowUnexpectedSubtype(typeof(proto.guild_kick_out_notify), obj.GetType());
    // write fields
    int tmp503 = obj.result;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(tmp503, dest);
    
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// The notify reader accepts field 1 and keeps every other field as extension data on the object.
  /// </summary>
  private static proto.guild_kick_out_notify Read(proto.guild_kick_out_notify obj, ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          // Read field 'result'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_kick_out_notify(), source);
          obj.result = source.ReadInt32();
          
          continue;
        }
        default: {
          // Read extension data
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_kick_out_notify(), source);
          source.AppendExtensionData(obj);
          break;
        }
      }
    }
    if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_kick_out_notify(), source);
    return obj;
  }
  /// <summary>
  /// The disband request has no fields, so only extension data is written.
  /// </summary>
  private static void Write(proto.guild_disband_request obj, ProtoWriter dest) {
    if(obj.GetType() != typeof(proto.guild_disband_request)) ThrowUnexpectedSubtype(typeof(proto.guild_disband_request), obj.GetType());
    
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// An empty body returns a new instance. Any fields present are all kept as extension data.
  /// </summary>
  private static proto.guild_disband_request Read(proto.guild_disband_request obj, ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        default: {
          // Read extension data
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_disband_request(), source);
          source.AppendExtensionData(obj);
          break;
        }
      }
    }
    if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_disband_request(), source);
    return obj;
  }
  /// <summary>
  /// Same shape as the other replies: result as field 1, then each pb_guild_info as its own
  /// length-prefixed field-2 record.
  /// </summary>
  private static void Write(proto.guild_disband_reply obj, ProtoWriter dest) {
    if(obj.GetType() != typeof(proto.guild_disband_reply)) ThrowUnexpectedSubtype(typeof(proto.guild_disband_reply), obj.GetType());
    // write fields
    int tmp529 = obj.result;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(tmp529, dest);
    var tmp535 = obj.guild_info;
    if (tmp535 != null) {
      List<proto.pb_guild_info> tmp538 = (List<proto.pb_guild_info>)tmp535;
      for (int i = 0, count = tmp538.Count; i < count; ++i) {
        proto.pb_guild_info item = tmp538[i];
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        SubItemToken tmp544 = ProtoWriter.StartSubItem(item, dest);
        Write(item, dest);
        ProtoWriter.EndSubItem(tmp544, dest);
      }
    }
    
    ProtoWriter.AppendExtensionData(obj, dest);
  }
  /// <summary>
  /// Reads the disband reply. Field 2 elements are read through the pb_guild_info reader inside
  /// sub-item bounds.
  /// </summary>
  private static proto.guild_disband_reply Read(proto.guild_disband_reply obj, ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          // Read field 'result'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_disband_reply(), source);
          obj.result = source.ReadInt32();
          
          continue;
        }
        case 2: {
          // Read repeated field 'guild_info'
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_disband_reply(), source);
          var tmp563 = obj.guild_info;
          if(tmp563 == null) tmp563 = new List<proto.pb_guild_info>();
          int num = source.FieldNumber;
          do {
            SubItemToken tmp565 = ProtoReader.StartSubItem(source);
            // Each element is decoded only within the length set by StartSubItem, so a short
            // element cannot consume the outer fields.
            proto.pb_guild_info tmp568 = Read((proto.pb_guild_info)null, source);
            ProtoReader.EndSubItem(tmp565, source);
            
            tmp563.Add(tmp568);
          } while(source.TryReadFieldHeader(num));
          break;
        }
        default: {
          // Read extension data
          if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_disband_reply(), source);
          source.AppendExtensionData(obj);
          break;
        }
      }
    }
    if((object)obj == null) ProtoReader.NoteObject(obj = new proto.guild_disband_reply(), source);
    return obj;
  }
  /// <summary>
  /// Writes only result as field 1. For a result of 0 the body is 0x08 0x00 followed by any stored
  /// extension data.
  /// </summary>
  private static void Write(proto.guild_be_disband_notify obj, ProtoWriter dest) {
    if(obj.GetType() != typeof(proto.guild_be_disband_notify)) ThrowUnexpectedSubtype(typeof(proto.guild_be_disband_notify), obj.GetType());
    // write fields
    int tmp600 = obj.result;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(tmp600, dest);
    
    ProtoWriter.AppendExtensionData(obj, dest);
  }
}
#pragma warning restore CS1591, CS0612, CS3021
