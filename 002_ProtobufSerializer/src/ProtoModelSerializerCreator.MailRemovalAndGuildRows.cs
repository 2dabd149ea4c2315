/*
 * Converts several mail and guild messages to and from the protocol buffers wire format using
 * protobuf-net's ProtoReader and ProtoWriter, through static Write and Read overloads, one per
 * message type. Each Write first rejects any runtime subtype, then emits the known fields in
 * ascending field-number order, and finishes by re-emitting extension data kept from earlier
 * reads. Each Read loops over field headers until the reader reports none remain. It creates the
 * target instance lazily on the first field and routes unrecognised field numbers into extension
 * data, so they survive a later Write. Nested messages are read by wrapping a recursive Read
 * overload call between StartSubItem and EndSubItem, so the inner loop stops at the sub-item's
 * end. Field numbers are the wire contract: the Write and Read of a type must agree, and each type
 * has its own numbering.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoModelSerializerCreator : TypeModel
{
	/// <summary>
	/// Decodes a mail_get_all_attachment_reply. Field 1 is the int result, and fields 2 and 3 are
	/// repeated nested messages decoded through the pb_mail_goods_one and com_pb_goods_info Read
	/// overloads. A non-null instance passed in is filled in place; null means a fresh one is
	/// built.
	/// </summary>
	private static proto.mail_get_all_attachment_reply Read(proto.mail_get_all_attachment_reply _0, ProtoReader _1)
	{
		int num;
		// ReadFieldHeader yields the next field number, or a value not above zero once the current
		// message or sub-item has no more fields, which ends the loop.
		while ((num = _1.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				// Every case repeats this lazy creation so the instance exists before any member
				// is set; NoteObject is called right after construction, before field data is
				// stored into it.
				case 1: if ((object)_0 == null) {_0 = new proto.mail_get_all_attachment_reply(); ProtoReader.NoteObject(_0, _1);} 
_0.result = (int)_1.ReadInt32(); break;				
				case 2: if ((object)_0 == null) {_0 = new proto.mail_get_all_attachment_reply(); ProtoReader.NoteObject(_0, _1);} 
// Repeated entries of one field may arrive back to back. The do-while reads one length-delimited
// item, and TryReadFieldHeader then consumes the next header only if it has the same field number.
// This gathers a run of field-2 entries in one pass, while any other field falls back to the outer
// loop. Passing null to the inner Read makes it build a new element for each item.
List<proto.pb_mail_goods_one> _1_goods_list = _0.goods_list; if (_1_goods_list == null) _1_goods_list = new List<proto.pb_mail_goods_one>(); int _1_0_fieldNumber = _1.FieldNumber; do { ProtoBuf.SubItemToken _1_0_token = ProtoReader.StartSubItem(_1); proto.pb_mail_goods_one _1_0_item = Read((proto.pb_mail_goods_one)null, _1); ProtoReader.EndSubItem(_1_0_token, _1); _1_goods_list.Add(_1_0_item);} while (_1.TryReadFieldHeader(_1_0_fieldNumber)); break;				
				case 3: if ((object)_0 == null) {_0 = new proto.mail_get_all_attachment_reply(); ProtoReader.NoteObject(_0, _1);} 
// Same run-gathering pattern as field 2, applied to the com_pb_goods_info elements of field 3.
List<proto.com_pb_goods_info> _1_changed_goods = _0.changed_goods; if (_1_changed_goods == null) _1_changed_goods = new List<proto.com_pb_goods_info>(); int _1_1_fieldNumber = _1.FieldNumber; do { ProtoBuf.SubItemToken _1_1_token = ProtoReader.StartSubItem(_1); proto.com_pb_goods_info _1_1_item = Read((proto.com_pb_goods_info)null, _1); ProtoReader.EndSubItem(_1_1_token, _1); _1_changed_goods.Add(_1_1_item);} while (_1.TryReadFieldHeader(_1_1_fieldNumber)); break;				
				// Unknown field numbers are not discarded: AppendExtensionData stores them on the
				// instance so a later Write of the same object can emit them again.
				default:  if ((object)_0 == null) {_0 = new proto.mail_get_all_attachment_reply(); ProtoReader.NoteObject(_0, _1);} 
_1.AppendExtensionData(_0); break;
			}
		}
		// An empty input never enters the switch, so this step is what guarantees a non-null
		// instance is returned even then.
		if ((object)_0 == null) {_0 = new proto.mail_get_all_attachment_reply(); ProtoReader.NoteObject(_0, _1);} 
		return _0;
	}
}
public sealed partial class ProtoModelSerializerCreator : TypeModel
{
	/// <summary>
	/// mail_delete_all_request has no known fields in this encoder, so its output consists only of
	/// the extension data the instance carries.
	/// </summary>
	private static void Write(proto.mail_delete_all_request _0, ProtoWriter _1)
	{
		// Only the exact type is accepted; a derived instance makes ThrowUnexpectedSubtype throw
		// before any bytes are written.
		if (_0.GetType() != typeof(proto.mail_delete_all_request)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.mail_delete_all_request), _0.GetType());
		ProtoWriter.AppendExtensionData(_0, _1);
	}
	/// <summary>
	/// With no known fields, every header goes to the default branch, so any field present in the
	/// input is kept as extension data.
	/// </summary>
	private static proto.mail_delete_all_request Read(proto.mail_delete_all_request _0, ProtoReader _1)
	{
		int num;
		while ((num = _1.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				// Creating the instance here too means an input made only of unknown fields still
				// has an object to attach them to.
				default:  if ((object)_0 == null) {_0 = new proto.mail_delete_all_request(); ProtoReader.NoteObject(_0, _1);} 
_1.AppendExtensionData(_0); break;
			}
		}
		if ((object)_0 == null) {_0 = new proto.mail_delete_all_request(); ProtoReader.NoteObject(_0, _1);} 
		return _0;
	}
}
public sealed partial class ProtoModelSerializerCreator : TypeModel
{
	/// <summary>
	/// Encodes the repeated int result as field 1 in unpacked form, with its own header for each
	/// element. For a list [5, 7] the bytes are 0x08 0x05 0x08 0x07, because the header for field 1
	/// with Variant wire type is (1 &lt;&lt; 3) | 0 = 0x08.
	/// </summary>
	private static void Write(proto.mail_delete_all_reply _0, ProtoWriter _1)
	{
		if (_0.GetType() != typeof(proto.mail_delete_all_reply)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.mail_delete_all_reply), _0.GetType());List<int> _0_result = _0.result;
		// A null list writes nothing for field 1, and an empty list also writes nothing, so a
		// reader cannot tell the two apart.
		if (_0_result != null)
		{
			List<int>.Enumerator _0_result_enumerator = _0_result.GetEnumerator();
			// The try/finally disposes the enumerator even if a write throws partway through the
			// list.
			try
			{
				while (_0_result_enumerator.MoveNext())
				{
					int _0_result_item = _0_result_enumerator.Current;
// WriteInt32 on a Variant field sign-extends negatives to 64 bits, so a negative element such as
// -1 takes ten bytes on the wire.
ProtoWriter.WriteFieldHeader(1, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_result_item, _1);}
			}
			finally
			{
				_0_result_enumerator.Dispose();
			}
		}

		// Runs after the list, so unknown fields captured by an earlier Read follow the field-1
		// entries in the output.
		ProtoWriter.AppendExtensionData(_0, _1);
	}
	/// <summary>
	/// Decodes mail_delete_all_reply and accepts field 1 in either packed or unpacked form. It can
	/// therefore read the output of the Write above and of encoders that pack repeated scalars.
	/// </summary>
	private static proto.mail_delete_all_reply Read(proto.mail_delete_all_reply _0, ProtoReader _1)
	{
		int num;
		while ((num = _1.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1: if ((object)_0 == null) {_0 = new proto.mail_delete_all_reply(); ProtoReader.NoteObject(_0, _1);} 
// WireType.String on a repeated int means the packed form: one length-delimited block of
// back-to-back varints, read until HasSubValue reports the block is used up. For example, 0x0A
// 0x02 0x05 0x07 is field 1 with length 2, holding the values 5 and 7. Any other wire type is the
// unpacked form, gathered with the same TryReadFieldHeader run loop used for message lists.
List<int> _1_result = _0.result; if (_1_result == null) _1_result = new List<int>(); if (_1.WireType != WireType.String) {int _0_1_fieldNumber = _1.FieldNumber; do { _1_result.Add(_1.ReadInt32()); } while (_1.TryReadFieldHeader(_0_1_fieldNumber));} else {ProtoBuf.SubItemToken _0_1_token = ProtoReader.StartSubItem(_1); while (ProtoReader.HasSubValue(WireType.Variant, _1)) { _1_result.Add(_1.ReadInt32()); } ProtoReader.EndSubItem(_0_1_token, _1);}  break;				
				default:  if ((object)_0 == null) {_0 = new proto.mail_delete_all_reply(); ProtoReader.NoteObject(_0, _1);} 
_1.AppendExtensionData(_0); break;
			}
		}
		if ((object)_0 == null) {_0 = new proto.mail_delete_all_reply(); ProtoReader.NoteObject(_0, _1);} 
		return _0;
	}
}
public sealed partial class ProtoModelSerializerCreator : TypeModel
{
	/// <summary>
	/// Encodes pb_guild_info as 25 fields numbered 1 to 25. Int fields are written every time, so a
	/// zero value still costs a header and one byte. String fields are skipped when null, and on
	/// read that leaves the target's existing value untouched.
	/// </summary>
	private static void Write(proto.pb_guild_info _0, ProtoWriter _1)
	{
		if (_0.GetType() != typeof(proto.pb_guild_info)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_guild_info), _0.GetType());int _0_guild_id = _0.guild_id;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_guild_id, _1);string _0_guild_name = _0.guild_name;
		// The null check skips the whole field, header included; an empty string is still written
		// as a header and a zero length.
		if (_0_guild_name != null)
		{
ProtoWriter.WriteFieldHeader(2, WireType.String, _1);ProtoWriter.WriteString(_0_guild_name, _1);}int _0_member_num = _0.member_num;
ProtoWriter.WriteFieldHeader(3, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_member_num, _1);int _0_member_max = _0.member_max;
ProtoWriter.WriteFieldHeader(4, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_member_max, _1);int _0_level = _0.level;
ProtoWriter.WriteFieldHeader(5, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_level, _1);int _0_exp = _0.exp;
ProtoWriter.WriteFieldHeader(6, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_exp, _1);int _0_exp_limit = _0.exp_limit;
ProtoWriter.WriteFieldHeader(7, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_exp_limit, _1);string _0_notice = _0.notice;
		if (_0_notice != null)
		{
ProtoWriter.WriteFieldHeader(8, WireType.String, _1);ProtoWriter.WriteString(_0_notice, _1);}int _0_create_time = _0.create_time;
ProtoWriter.WriteFieldHeader(9, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_create_time, _1);string _0_creater = _0.creater;
		if (_0_creater != null)
		{
ProtoWriter.WriteFieldHeader(10, WireType.String, _1);ProtoWriter.WriteString(_0_creater, _1);}string _0_master = _0.master;
		if (_0_master != null)
		{
ProtoWriter.WriteFieldHeader(11, WireType.String, _1);ProtoWriter.WriteString(_0_master, _1);}int _0_guild_pos = _0.guild_pos;
ProtoWriter.WriteFieldHeader(12, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_guild_pos, _1);int _0_level_limit = _0.level_limit;
ProtoWriter.WriteFieldHeader(13, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_level_limit, _1);int _0_fight_force_limit = _0.fight_force_limit;
ProtoWriter.WriteFieldHeader(14, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_fight_force_limit, _1);int _0_auto_deal = _0.auto_deal;
ProtoWriter.WriteFieldHeader(15, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_auto_deal, _1);int _0_contribution = _0.contribution;
// From field 16 upward the header no longer fits in one byte: (16 << 3) | 0 = 128 encodes as the
// two-byte varint 0x80 0x01, so fields 16 to 25 each cost one extra byte.
ProtoWriter.WriteFieldHeader(16, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_contribution, _1);int _0_is_boss_battle = _0.is_boss_battle;
ProtoWriter.WriteFieldHeader(17, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_is_boss_battle, _1);int _0_boss_total_hp = _0.boss_total_hp;
ProtoWriter.WriteFieldHeader(18, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_boss_total_hp, _1);int _0_boss_cur_hp = _0.boss_cur_hp;
ProtoWriter.WriteFieldHeader(19, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_boss_cur_hp, _1);int _0_boss_remain_seconds = _0.boss_remain_seconds;
ProtoWriter.WriteFieldHeader(20, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_boss_remain_seconds, _1);int _0_boss_cost_active = _0.boss_cost_active;
ProtoWriter.WriteFieldHeader(21, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_boss_cost_active, _1);int _0_total_boss_coin = _0.total_boss_coin;
ProtoWriter.WriteFieldHeader(22, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_total_boss_coin, _1);int _0_guild_boss_id = _0.guild_boss_id;
ProtoWriter.WriteFieldHeader(23, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_guild_boss_id, _1);int _0_gold_boss_time_remain = _0.gold_boss_time_remain;
ProtoWriter.WriteFieldHeader(24, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_gold_boss_time_remain, _1);int _0_has_signed = _0.has_signed;
ProtoWriter.WriteFieldHeader(25, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_has_signed, _1);

		// Extension data is appended after all known fields, so unknown fields captured by Read
		// come out at the end of the message wherever they first appeared.
		ProtoWriter.AppendExtensionData(_0, _1);
	}
	/// <summary>
	/// Decodes pb_guild_info; the case numbers must match the field numbers used by the Write
	/// above. A field missing from the input leaves the member as the instance already held it,
	/// which is its default for a freshly created instance.
	/// </summary>
	private static proto.pb_guild_info Read(proto.pb_guild_info _0, ProtoReader _1)
	{
		int num;
		while ((num = _1.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.guild_id = (int)_1.ReadInt32(); break;				
				case 2: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
// The ReadString result is checked for null before assignment, so the member is overwritten only
// when a value came back.
string _1_guild_name = _1.ReadString();
				if (_1_guild_name != null)
				{
_0.guild_name = _1_guild_name;}break;								
				case 3: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.member_num = (int)_1.ReadInt32(); break;				
				case 4: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.member_max = (int)_1.ReadInt32(); break;				
				case 5: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.level = (int)_1.ReadInt32(); break;				
				case 6: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.exp = (int)_1.ReadInt32(); break;				
				case 7: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.exp_limit = (int)_1.ReadInt32(); break;				
				case 8: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
string _1_notice = _1.ReadString();
				if (_1_notice != null)
				{
_0.notice = _1_notice;}break;								
				case 9: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.create_time = (int)_1.ReadInt32(); break;				
				case 10: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
string _1_creater = _1.ReadString();
				if (_1_creater != null)
				{
_0.creater = _1_creater;}break;								
				case 11: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
string _1_master = _1.ReadString();
				if (_1_master != null)
				{
_0.master = _1_master;}break;								
				case 12: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.guild_pos = (int)_1.ReadInt32(); break;				
				case 13: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.level_limit = (int)_1.ReadInt32(); break;				
				case 14: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.fight_force_limit = (int)_1.ReadInt32(); break;				
				case 15: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.auto_deal = (int)_1.ReadInt32(); break;				
				case 16: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.contribution = (int)_1.ReadInt32(); break;				
				case 17: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.is_boss_battle = (int)_1.ReadInt32(); break;				
				case 18: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.boss_total_hp = (int)_1.ReadInt32(); break;				
				case 19: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.boss_cur_hp = (int)_1.ReadInt32(); break;				
				case 20: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.boss_remain_seconds = (int)_1.ReadInt32(); break;				
				case 21: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.boss_cost_active = (int)_1.ReadInt32(); break;				
				case 22: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.total_boss_coin = (int)_1.ReadInt32(); break;				
				case 23: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.guild_boss_id = (int)_1.ReadInt32(); break;				
				case 24: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.gold_boss_time_remain = (int)_1.ReadInt32(); break;				
				case 25: if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_0.has_signed = (int)_1.ReadInt32(); break;				
				// Any field number not listed above lands here and is preserved as extension data
				// rather than rejected.
				default:  if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
_1.AppendExtensionData(_0); break;
			}
		}
		if ((object)_0 == null) {_0 = new proto.pb_guild_info(); ProtoReader.NoteObject(_0, _1);} 
		return _0;
	}
}
public sealed partial class ProtoModelSerializerCreator : TypeModel
{
	/// <summary>
	/// Encodes pb_guild_list_one, a shorter guild record with its own numbering. Here create_time
	/// is field 5 and level is field 6, while pb_guild_info uses 9 and 5, so numbers must not be
	/// copied between the two types.
	/// </summary>
	private static void Write(proto.pb_guild_list_one _0, ProtoWriter _1)
	{
		if (_0.GetType() != typeof(proto.pb_guild_list_one)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_guild_list_one), _0.GetType());int _0_guild_id = _0.guild_id;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_guild_id, _1);string _0_guild_name = _0.guild_name;
		if (_0_guild_name != null)
		{
ProtoWriter.WriteFieldHeader(2, WireType.String, _1);ProtoWriter.WriteString(_0_guild_name, _1);}int _0_member_num = _0.member_num;
ProtoWriter.WriteFieldHeader(3, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_member_num, _1);int _0_member_max = _0.member_max;
ProtoWriter.WriteFieldHeader(4, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_member_max, _1);int _0_create_time = _0.create_time;
ProtoWriter.WriteFieldHeader(5, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_create_time, _1);int _0_level = _0.level;
ProtoWriter.WriteFieldHeader(6, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_level, _1);int _0_rank = _0.rank;
ProtoWriter.WriteFieldHeader(7, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_rank, _1);string _0_master_name = _0.master_name;
		if (_0_master_name != null)
		{
ProtoWriter.WriteFieldHeader(8, WireType.String, _1);ProtoWriter.WriteString(_0_master_name, _1);}
		ProtoWriter.AppendExtensionData(_0, _1);
	}
	/// <summary>
	/// Decodes pb_guild_list_one with the same lazy-create and unknown-to-extension pattern; the
	/// case numbers follow this type's Write, not pb_guild_info's.
	/// </summary>
	private static proto.pb_guild_list_one Read(proto.pb_guild_list_one _0, ProtoReader _1)
	{
		int num;
		while ((num = _1.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1: if ((object)_0 == null) {_0 = new proto.pb_guild_list_one(); ProtoReader.NoteObject(_0, _1);} 
_0.guild_id = (int)_1.ReadInt32(); break;				
				case 2: if ((object)_0 == null) {_0 = new proto.pb_guild_list_one(); ProtoReader.NoteObject(_0, _1);} 
string _1_guild_name = _1.ReadString();
				if (_1_guild_name != null)
				{
_0.guild_name = _1_guild_name;}break;								
				case 3: if ((object)_0 == null) {_0 = new proto.pb_guild_list_one(); ProtoReader.NoteObject(_0, _1);} 
_0.member_num = (int)_1.ReadInt32(); break;				
				case 4: if ((object)_0 == null) {_0 = new proto.pb_guild_list_one(); ProtoReader.NoteObject(_0, _1);} 
_0.member_max = (int)_1.ReadInt32(); break;				
				case 5: if ((object)_0 == null) {_0 = new proto.pb_guild_list_one(); ProtoReader.NoteObject(_0, _1);} 
_0.create_time = (int)_1.ReadInt32(); break;				
				case 6: if ((object)_0 == null) {_0 = new proto.pb_guild_list_one(); ProtoReader.NoteObject(_0, _1);} 
_0.level = (int)_1.ReadInt32(); break;				
				case 7: if ((object)_0 == null) {_0 = new proto.pb_guild_list_one(); ProtoReader.NoteObject(_0, _1);} 
_0.rank = (int)_1.ReadInt32(); break;				
				case 8: if ((object)_0 == null) {_0 = new proto.pb_guild_list_one(); ProtoReader.NoteObject(_0, _1);} 
string _1_master_name = _1.ReadString();
				if (_1_master_name != null)
				{
_0.master_name = _1_master_name;}break;								
				default:  if ((object)_0 == null) {_0 = new proto.pb_guild_list_one(); ProtoReader.NoteObject(_0, _1);} 
_1.AppendExtensionData(_0); break;
			}
		}
		if ((object)_0 == null) {_0 = new proto.pb_guild_list_one(); ProtoReader.NoteObject(_0, _1);} 
		return _0;
	}
}
public sealed partial class ProtoModelSerializerCreator : TypeModel
{
	/// <summary>
	/// Encodes pb_guild_apply_list_one as six int fields, always written, and one string, nick at
	/// field 2, skipped when null.
	/// </summary>
	private static void Write(proto.pb_guild_apply_list_one _0, ProtoWriter _1)
	{
		if (_0.GetType() != typeof(proto.pb_guild_apply_list_one)) TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_guild_apply_list_one), _0.GetType());int _0_player_id = _0.player_id;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_player_id, _1);string _0_nick = _0.nick;
		if (_0_nick != null)
		{
ProtoWriter.WriteFieldHeader(2, WireType.String, _1);ProtoWriter.WriteString(_0_nick, _1);}int _0_sex = _0.sex;
ProtoWriter.WriteFieldHeader(3, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_sex, _1);int _0_career = _0.career;
ProtoWriter.WriteFieldHeader(4, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_career, _1);int _0_level = _0.level;
ProtoWriter.WriteFieldHeader(5, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_level, _1);int _0_apply_time = _0.apply_time;
ProtoWriter.WriteFieldHeader(6, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_apply_time, _1);int _0_fight_force = _0.fight_force;
ProtoWriter.WriteFieldHeader(7, WireType.Variant, _1);ProtoWriter.WriteInt32(_0_fight_force, _1);

		ProtoWriter.AppendExtensionData(_0, _1);
	}
	/// <summary>
	/// Decodes pb_guild_apply_list_one. If the same field number appears twice, the later value
	/// wins, because each case simply assigns the member.
	/// </summary>
	private static proto.pb_guild_apply_list_one Read(proto.pb_guild_apply_list_one _0, ProtoReader _1)
	{
		int num;
		while ((num = _1.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1: if ((object)_0 == null) {_0 = new proto.pb_guild_apply_list_one(); ProtoReader.NoteObject(_0, _1);} 
_0.player_id = (int)_1.ReadInt32(); break;				
				case 2: if ((object)_0 == null) {_0 = new proto.pb_guild_apply_list_one(); ProtoReader.NoteObject(_0, _1);} 
string _1_nick = _1.ReadString();
				if (_1_nick != null)
				{
_0.nick = _1_nick;}break;								
				case 3: if ((object)_0 == null) {_0 = new proto.pb_guild_apply_list_one(); ProtoReader.NoteObject(_0, _1);} 
_0.sex = (int)_1.ReadInt32(); break;				
				case 4: if ((object)_0 == null) {_0 = new proto.pb_guild_apply_list_one(); ProtoReader.NoteObject(_0, _1);} 
_0.career = (int)_1.ReadInt32(); break;				
				case 5: if ((object)_0 == null) {_0 = new proto.pb_guild_apply_list_one(); ProtoReader.NoteObject(_0, _1);} 
_0.level = (int)_1.ReadInt32(); break;				
				case 6: if ((object)_0 == null) {_0 = new proto.pb_guild_apply_list_one(); ProtoReader.NoteObject(_0, _1);} 
_0.apply_time = (int)_1.ReadInt32(); break;				
				case 7: if ((object)_0 == null) {_0 = new proto.pb_guild_apply_list_one(); ProtoReader.NoteObject(_0, _1);} 
_0.fight_force = (int)_1.ReadInt32(); break;				
				default:  if ((object)_0 == null) {_0 = new proto.pb_guild_apply_list_one(); ProtoReader.NoteObject(_0, _1);} 
_1.AppendExtensionData(_0); break;
			}
		}
		// An input holding no fields still yields a new default pb_guild_apply_list_one rather
		// than null.
		if ((object)_0 == null) {_0 = new proto.pb_guild_apply_list_one(); ProtoReader.NoteObject(_0, _1);} 
		return _0;
	}
}
