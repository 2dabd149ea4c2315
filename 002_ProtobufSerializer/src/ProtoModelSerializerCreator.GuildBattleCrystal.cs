/*
 * Converts the guild battle crystal messages between objects and the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, using static Read and Write overloads chosen by
 * message type. Each Write rejects derived instances, emits known fields in ascending field-number
 * order and ends by re-emitting unknown fields kept on the object. Each Read loops over field
 * headers until the reader reports the end of the current message, filling matching members and
 * handing unknown fields to the object's extension store. Reply messages embed crystal info and
 * rank entries as length-delimited sub-messages, so their overloads recurse into the element
 * overloads between StartSubItem and EndSubItem calls.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoModelSerializerCreator : ProtoBuf.Meta.TypeModel{

/// <summary>
/// Reads a crystal info entry, either on its own or as one element of the reply's info list through
/// the sub-item read below. A non-null obj has the incoming fields merged into it, and a field that
/// appears twice keeps its last value. A null obj is created lazily on the first header and
/// registered with NoteObject before its fields are set.
/// </summary>
private static proto.pb_guild_battle_crystal_info Read(proto.pb_guild_battle_crystal_info obj, ProtoBuf.ProtoReader reader){ int fieldNumber;
// ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which is what
// ends the loop when this runs inside StartSubItem/EndSubItem.
while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
// Each branch ends with continue so the later checks are skipped; a header matching none of fields
// 1 to 7 falls through to the extension-data path.
bool flag30 = fieldNumber == 1;if (flag30){if ( obj == null) {obj = new proto.pb_guild_battle_crystal_info(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.state = reader.ReadInt32(); continue; }
bool flag31 = fieldNumber == 2;if (flag31){if ( obj == null) {obj = new proto.pb_guild_battle_crystal_info(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.round = reader.ReadInt32(); continue; }
bool flag32 = fieldNumber == 3;if (flag32){if ( obj == null) {obj = new proto.pb_guild_battle_crystal_info(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.remain_seconds = reader.ReadInt32(); continue; }
bool flag33 = fieldNumber == 4;if (flag33){if ( obj == null) {obj = new proto.pb_guild_battle_crystal_info(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.is_join_battle = reader.ReadInt32(); continue; }
bool flag34 = fieldNumber == 5;if (flag34){if ( obj == null) {obj = new proto.pb_guild_battle_crystal_info(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.role_total_hp = reader.ReadInt32(); continue; }
bool flag35 = fieldNumber == 6;if (flag35){if ( obj == null) {obj = new proto.pb_guild_battle_crystal_info(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.role_cur_hp = reader.ReadInt32(); continue; }
bool flag36 = fieldNumber == 7;if (flag36){if ( obj == null) {obj = new proto.pb_guild_battle_crystal_info(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.role_max_round = reader.ReadInt32(); continue; }
 // An unrecognised field still needs an instance, because AppendExtensionData stores that field's
 // bytes on obj and consumes its payload, so the next ReadFieldHeader lands on a fresh header;
 // ProtoWriter.AppendExtensionData puts those bytes back on output.
 if ( obj == null) {obj = new proto.pb_guild_battle_crystal_info(); ProtoBuf.ProtoReader.NoteObject(obj, reader);}
// The creation after the loop covers an empty message: zero bytes, or a sub-item of length 0,
// yield a default instance rather than null.
reader.AppendExtensionData(obj); } if ( obj == null) {obj = new proto.pb_guild_battle_crystal_info(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} return obj; }


/// <summary>
/// Only an instance of exactly this type passes; a derived type goes to ThrowUnexpectedSubtype
/// instead of being written with just the base fields.
/// </summary>
private static void Write(proto.guild_battle_crystal_info_request obj, ProtoBuf.ProtoWriter writer){ if((object) obj.GetType() != typeof(proto.guild_battle_crystal_info_request)){
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.guild_battle_crystal_info_request), obj.GetType());
}
// With no known fields, the output holds only unknown fields retained from an earlier Read, so a
// freshly constructed request contributes no bytes of its own.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }



/// <summary>
/// Every header in the body is treated as unknown and kept as extension data; an empty body still
/// returns a new instance.
/// </summary>
private static proto.guild_battle_crystal_info_request Read(proto.guild_battle_crystal_info_request obj, ProtoBuf.ProtoReader reader){ int fieldNumber;
while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
 if ( obj == null) {obj = new proto.guild_battle_crystal_info_request(); ProtoBuf.ProtoReader.NoteObject(obj, reader);}
reader.AppendExtensionData(obj); } if ( obj == null) {obj = new proto.guild_battle_crystal_info_request(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} return obj; }


private static void Write(proto.guild_battle_crystal_info_reply obj, ProtoBuf.ProtoWriter writer){ if((object) obj.GetType() != typeof(proto.guild_battle_crystal_info_reply)){
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.guild_battle_crystal_info_reply), obj.GetType());
}
// result and role_state are written without a default check, so zero is sent too. Field 1 as a
// varint gets header byte 0x08 ((1 << 3) | 0), and a value of 300 follows as AC 02; a negative
// Int32 takes the full ten-byte varint form.
int num55 = obj.result;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num55, writer);
int num56 = obj.role_state;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num56, writer);
 // A null or empty info list writes nothing. Otherwise each element becomes its own field 3
 // record, so three entries produce three records, each opening with header byte 0x1A ((3 << 3) |
 // 2).
 List<proto.pb_guild_battle_crystal_info> list24 = obj.info; if (list24 != null){ List<proto.pb_guild_battle_crystal_info> list25 = list24; using (List<proto.pb_guild_battle_crystal_info>.Enumerator enumerator25 = list25.GetEnumerator()){ while (enumerator25.MoveNext()){ proto.pb_guild_battle_crystal_info current25 = enumerator25.Current; 
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
// StartSubItem opens the length-delimited body and EndSubItem closes it with the returned token
// once the nested Write has emitted the element's fields; the two calls must pair up around that
// Write.
ProtoBuf.SubItemToken token24 = ProtoBuf.ProtoWriter.StartSubItem(current25, writer);
Write(current25, writer);
ProtoBuf.ProtoWriter.EndSubItem(token24, writer);
} } }
// Fields 4 and 5 come after the repeated field 3, keeping the output in field-number order; the
// Read overload below matches by number, so order on the wire does not change its result.
int num57 = obj.reborn_time;
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num57, writer);
int num58 = obj.reborn_buy;
ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num58, writer);
// Unknown fields captured when this object was read are appended after the known ones, so they
// survive a read, modify and write round trip.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }


/// <summary>
/// Fields 1, 2, 4 and 5 are scalars assigned directly; field 3 is the repeated crystal info list
/// handled by the inner loop.
/// </summary>
private static proto.guild_battle_crystal_info_reply Read(proto.guild_battle_crystal_info_reply obj, ProtoBuf.ProtoReader reader){ int fieldNumber;
while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
bool flag37 = fieldNumber == 1;if (flag37){if ( obj == null) {obj = new proto.guild_battle_crystal_info_reply(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.result = reader.ReadInt32(); continue; }
bool flag38 = fieldNumber == 2;if (flag38){if ( obj == null) {obj = new proto.guild_battle_crystal_info_reply(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.role_state = reader.ReadInt32(); continue; }
// num59 holds the current field number (3) so the inner loop can recognise further entries of the
// same field.
bool flag39 = fieldNumber == 3;if (flag39){if ( obj == null) {obj = new proto.guild_battle_crystal_info_reply(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} List<proto.pb_guild_battle_crystal_info> list26 = obj.info; if (list26 == null){list26 = new List<proto.pb_guild_battle_crystal_info>();}int num59 = reader.FieldNumber;
// Each pass confines the nested Read to one element's length, so its ReadFieldHeader returns 0 at
// the element's end; passing null makes it build a new entry every time. TryReadFieldHeader(num59)
// consumes the next header only when it is field 3 again, so three adjacent info records take
// three passes here, while any other header is left for the outer loop.
do {List<proto.pb_guild_battle_crystal_info> list27 = list26;ProtoBuf.SubItemToken token25 = ProtoBuf.ProtoReader.StartSubItem(reader);proto.pb_guild_battle_crystal_info item25 = Read((proto.pb_guild_battle_crystal_info)null, reader);ProtoBuf.ProtoReader.EndSubItem(token25, reader);list27.Add(item25);}while ( reader.TryReadFieldHeader(num59));
continue; }
bool flag40 = fieldNumber == 4;if (flag40){if ( obj == null) {obj = new proto.guild_battle_crystal_info_reply(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.reborn_time = reader.ReadInt32(); continue; }
bool flag41 = fieldNumber == 5;if (flag41){if ( obj == null) {obj = new proto.guild_battle_crystal_info_reply(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.reborn_buy = reader.ReadInt32(); continue; }
 // Numbers other than 1 to 5 are kept as extension data, as in the other Read overloads.
 if ( obj == null) {obj = new proto.guild_battle_crystal_info_reply(); ProtoBuf.ProtoReader.NoteObject(obj, reader);}
reader.AppendExtensionData(obj); } if ( obj == null) {obj = new proto.guild_battle_crystal_info_reply(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} return obj; }


/// <summary>
/// Same shape as the info request: the exact-type check, then only retained extension data.
/// </summary>
private static void Write(proto.guild_battle_crystal_join_request obj, ProtoBuf.ProtoWriter writer){ if((object) obj.GetType() != typeof(proto.guild_battle_crystal_join_request)){
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.guild_battle_crystal_join_request), obj.GetType());
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }



/// <summary>
/// Reads a join request, which has no known fields; every header goes to extension data and an
/// empty payload still returns an instance.
/// </summary>
private static proto.guild_battle_crystal_join_request Read(proto.guild_battle_crystal_join_request obj, ProtoBuf.ProtoReader reader){ int fieldNumber;
while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
 if ( obj == null) {obj = new proto.guild_battle_crystal_join_request(); ProtoBuf.ProtoReader.NoteObject(obj, reader);}
reader.AppendExtensionData(obj); } if ( obj == null) {obj = new proto.guild_battle_crystal_join_request(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} return obj; }


/// <summary>
/// Writes result and role_state as fields 1 and 2, both present in the output even at zero,
/// followed by retained unknown fields.
/// </summary>
private static void Write(proto.guild_battle_crystal_join_reply obj, ProtoBuf.ProtoWriter writer){ if((object) obj.GetType() != typeof(proto.guild_battle_crystal_join_reply)){
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.guild_battle_crystal_join_reply), obj.GetType());
}
int num60 = obj.result;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num60, writer);
int num61 = obj.role_state;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num61, writer);
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }


/// <summary>
/// Reads the join reply; a repeated field 1 or 2 keeps the last value, so result 0 followed by
/// result 5 leaves result at 5.
/// </summary>
private static proto.guild_battle_crystal_join_reply Read(proto.guild_battle_crystal_join_reply obj, ProtoBuf.ProtoReader reader){ int fieldNumber;
while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
bool flag42 = fieldNumber == 1;if (flag42){if ( obj == null) {obj = new proto.guild_battle_crystal_join_reply(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.result = reader.ReadInt32(); continue; }
bool flag43 = fieldNumber == 2;if (flag43){if ( obj == null) {obj = new proto.guild_battle_crystal_join_reply(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.role_state = reader.ReadInt32(); continue; }
 if ( obj == null) {obj = new proto.guild_battle_crystal_join_reply(); ProtoBuf.ProtoReader.NoteObject(obj, reader);}
reader.AppendExtensionData(obj); } if ( obj == null) {obj = new proto.guild_battle_crystal_join_reply(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} return obj; }


/// <summary>
/// Request with no known fields: after the exact-type check only retained extension data is
/// written.
/// </summary>
private static void Write(proto.buy_guild_battle_crystal_reborn_request obj, ProtoBuf.ProtoWriter writer){ if((object) obj.GetType() != typeof(proto.buy_guild_battle_crystal_reborn_request)){
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.buy_guild_battle_crystal_reborn_request), obj.GetType());
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }



/// <summary>
/// Reads the request body entirely into extension data and never returns null.
/// </summary>
private static proto.buy_guild_battle_crystal_reborn_request Read(proto.buy_guild_battle_crystal_reborn_request obj, ProtoBuf.ProtoReader reader){ int fieldNumber;
while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
 if ( obj == null) {obj = new proto.buy_guild_battle_crystal_reborn_request(); ProtoBuf.ProtoReader.NoteObject(obj, reader);}
reader.AppendExtensionData(obj); } if ( obj == null) {obj = new proto.buy_guild_battle_crystal_reborn_request(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} return obj; }


/// <summary>
/// Writes the single result field; a result of 0 still costs two bytes, 08 00, since no default
/// check skips it.
/// </summary>
private static void Write(proto.buy_guild_battle_crystal_reborn_reply obj, ProtoBuf.ProtoWriter writer){ if((object) obj.GetType() != typeof(proto.buy_guild_battle_crystal_reborn_reply)){
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.buy_guild_battle_crystal_reborn_reply), obj.GetType());
}
int num62 = obj.result;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num62, writer);
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }


/// <summary>
/// Reads the single result field; any other number is kept as extension data.
/// </summary>
private static proto.buy_guild_battle_crystal_reborn_reply Read(proto.buy_guild_battle_crystal_reborn_reply obj, ProtoBuf.ProtoReader reader){ int fieldNumber;
while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
bool flag44 = fieldNumber == 1;if (flag44){if ( obj == null) {obj = new proto.buy_guild_battle_crystal_reborn_reply(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.result = reader.ReadInt32(); continue; }
 if ( obj == null) {obj = new proto.buy_guild_battle_crystal_reborn_reply(); ProtoBuf.ProtoReader.NoteObject(obj, reader);}
reader.AppendExtensionData(obj); } if ( obj == null) {obj = new proto.buy_guild_battle_crystal_reborn_reply(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} return obj; }


/// <summary>
/// Serializes one rank entry, the element writer for all four list fields of
/// guild_battle_crystal_rank_reply. The eight int fields are always written, and name is the only
/// one that can be left out.
/// </summary>
private static void Write(proto.pb_guild_battle_crystal_rank obj, ProtoBuf.ProtoWriter writer){ if((object) obj.GetType() != typeof(proto.pb_guild_battle_crystal_rank)){
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_guild_battle_crystal_rank), obj.GetType());
}
int num63 = obj.rank_type;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num63, writer);
int num64 = obj.id;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num64, writer);
 // A null name is omitted entirely, so a reader sees no field 3 and keeps whatever name its
 // instance already has; an empty string is still written as header 0x1A followed by length 0.
 if( obj.name != null){string name27 = obj.name;
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(name27, writer);
} 
int num65 = obj.level;
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num65, writer);
int num66 = obj.max_round;
ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num66, writer);
int num67 = obj.round;
ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num67, writer);
int num68 = obj.rank;
ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num68, writer);
int num69 = obj.career;
ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num69, writer);
int num70 = obj.sex;
ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num70, writer);
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }






/// <summary>
/// Reads one rank entry, mapping fields 1 to 9 onto the same members Write emits; unmatched numbers
/// go to extension data.
/// </summary>
private static proto.pb_guild_battle_crystal_rank Read(proto.pb_guild_battle_crystal_rank obj, ProtoBuf.ProtoReader reader){ int fieldNumber;
while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
bool flag45 = fieldNumber == 1;if (flag45){if ( obj == null) {obj = new proto.pb_guild_battle_crystal_rank(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.rank_type = reader.ReadInt32(); continue; }
bool flag46 = fieldNumber == 2;if (flag46){if ( obj == null) {obj = new proto.pb_guild_battle_crystal_rank(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.id = reader.ReadInt32(); continue; }
// The null test means name is replaced only when ReadString produced a value.
bool flag47 = fieldNumber == 3;if (flag47){if ( obj == null) {obj = new proto.pb_guild_battle_crystal_rank(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} string str27 = reader.ReadString(); if (str27 != null) {
obj.name = str27;
} continue; }
bool flag48 = fieldNumber == 4;if (flag48){if ( obj == null) {obj = new proto.pb_guild_battle_crystal_rank(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.level = reader.ReadInt32(); continue; }
bool flag49 = fieldNumber == 5;if (flag49){if ( obj == null) {obj = new proto.pb_guild_battle_crystal_rank(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.max_round = reader.ReadInt32(); continue; }
bool flag50 = fieldNumber == 6;if (flag50){if ( obj == null) {obj = new proto.pb_guild_battle_crystal_rank(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.round = reader.ReadInt32(); continue; }
bool flag51 = fieldNumber == 7;if (flag51){if ( obj == null) {obj = new proto.pb_guild_battle_crystal_rank(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.rank = reader.ReadInt32(); continue; }
bool flag52 = fieldNumber == 8;if (flag52){if ( obj == null) {obj = new proto.pb_guild_battle_crystal_rank(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.career = reader.ReadInt32(); continue; }
bool flag53 = fieldNumber == 9;if (flag53){if ( obj == null) {obj = new proto.pb_guild_battle_crystal_rank(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} obj.sex = reader.ReadInt32(); continue; }
 if ( obj == null) {obj = new proto.pb_guild_battle_crystal_rank(); ProtoBuf.ProtoReader.NoteObject(obj, reader);}
// An entry with no recognised fields, including a zero-length sub-item, still comes back as a
// default instance.
reader.AppendExtensionData(obj); } if ( obj == null) {obj = new proto.pb_guild_battle_crystal_rank(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} return obj; }


/// <summary>
/// Rank request with no known fields: the exact-type check, then only retained extension data.
/// </summary>
private static void Write(proto.guild_battle_crystal_rank_request obj, ProtoBuf.ProtoWriter writer){ if((object) obj.GetType() != typeof(proto.guild_battle_crystal_rank_request)){
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.guild_battle_crystal_rank_request), obj.GetType());
}
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }



/// <summary>
/// Reads the rank request body entirely into extension data and never returns null.
/// </summary>
private static proto.guild_battle_crystal_rank_request Read(proto.guild_battle_crystal_rank_request obj, ProtoBuf.ProtoReader reader){ int fieldNumber;
while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
 if ( obj == null) {obj = new proto.guild_battle_crystal_rank_request(); ProtoBuf.ProtoReader.NoteObject(obj, reader);}
reader.AppendExtensionData(obj); } if ( obj == null) {obj = new proto.guild_battle_crystal_rank_request(); ProtoBuf.ProtoReader.NoteObject(obj, reader);} return obj; }


/// <summary>
/// Writes the rank reply: result on field 1, four lists of rank entries on fields 2, 3, 5 and 6,
/// and two optional strings on fields 4 and 7, in field-number order.
/// </summary>
private static void Write(proto.guild_battle_crystal_rank_reply obj, ProtoBuf.ProtoWriter writer){ if((object) obj.GetType() != typeof(proto.guild_battle_crystal_rank_reply)){
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.guild_battle_crystal_rank_reply), obj.GetType());
}
int num71 = obj.result;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(num71, writer);
 // Each list goes through the rank entry Write, so only the field number separates self_guild_rank
 // (2) from guild_rank_list (3), self_rank (5) and member_rank (6); a null or empty list
 // contributes no bytes.
 List<proto.pb_guild_battle_crystal_rank> list28 = obj.self_guild_rank; if (list28 != null){ List<proto.pb_guild_battle_crystal_rank> list29 = list28; using (List<proto.pb_guild_battle_crystal_rank>.Enumerator enumerator26 = list29.GetEnumerator()){ while (enumerator26.MoveNext()){ proto.pb_guild_battle_crystal_rank current26 = enumerator26.Current; 
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
ProtoBuf.SubItemToken token26 = ProtoBuf.ProtoWriter.StartSubItem(current26, writer);
Write(current26, writer);
ProtoBuf.ProtoWriter.EndSubItem(token26, writer);
} } }
 List<proto.pb_guild_battle_crystal_rank> list30 = obj.guild_rank_list; if (list30 != null){ List<proto.pb_guild_battle_crystal_rank> list31 = list30; using (List<proto.pb_guild_battle_crystal_rank>.Enumerator enumerator27 = list31.GetEnumerator()){ while (enumerator27.MoveNext()){ proto.pb_guild_battle_crystal_rank current27 = enumerator27.Current; 
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
ProtoBuf.SubItemToken token27 = ProtoBuf.ProtoWriter.StartSubItem(current27, writer);
Write(current27, writer);
ProtoBuf.ProtoWriter.EndSubItem(token27, writer);
} } }
 // union_settle_time is written as a length-delimited string only when non-null; its content is
 // passed through unchanged.
 if( obj.union_settle_time != null){string union_settle_time = obj.union_settle_time;
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(union_settle_time, writer);
} 
 // Field 5 records open with header byte 0x2A ((5 << 3) | 2); the member_rank records below use
 // 0x32 for field 6.
 List<proto.pb_guild_battle_crystal_rank> list32 = obj.self_rank; if (list32 != null){ List<proto.pb_guild_battle_crystal_rank> list33 = list32; using (List<proto.pb_guild_battle_crystal_rank>.Enumerator enumerator28 = list33.GetEnumerator()){ while (enumerator28.MoveNext()){ proto.pb_guild_battle_crystal_rank current28 = enumerator28.Current; 
ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
ProtoBuf.SubItemToken token28 = ProtoBuf.ProtoWriter.StartSubItem(current28, writer);
Write(current28, writer);
ProtoBuf.ProtoWriter.EndSubItem(token28, writer);
} } }
 List<proto.pb_guild_battle_crystal_rank> list34 = obj.member_rank; if (list34 != null){ List<proto.pb_guild_battle_crystal_rank> list35 = list34; using (List<proto.pb_guild_battle_crystal_rank>.Enumerator enumerator29 = list35.GetEnumerator()){ while (enumerator29.MoveNext()){ proto.pb_guild_battle_crystal_rank current29 = enumerator29.Current; 
ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
ProtoBuf.SubItemToken token29 = ProtoBuf.ProtoWriter.StartSubItem(current29, writer);
Write(current29, writer);
ProtoBuf.ProtoWriter.EndSubItem(token29, writer);
} } }
 // self_settle_time follows the same null rule, and the AppendExtensionData call after it makes
 // retained unknown fields trail all known ones.
 if( obj.self_settle_time != null){string self_settle_time = obj.self_settle_time;
ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(self_settle_time, writer);
}ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer); }
}
