/*
 * Converts proto.com_pb_player_info to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, as a partial of a TypeModel. Write emits fields 1 to 56 in
 * ascending order: every int32 as a varint, and the two strings (2 and 53) as length-delimited,
 * only when they are not null. It then re-emits any extension data kept on the object. Read loops
 * over field headers and creates the target only once a field arrives. It assigns each known field
 * and keeps unknown ones as extension data, so Write can send them back out. The field numbers and
 * wire types in the two methods must match each other and the schema used by the other end.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class ProtoModelSerializerCreator : TypeModel
{
	private static void Write(global::proto.com_pb_player_info obj, ProtoWriter writer)
	{
		// The comparison is on the exact type, so a derived instance throws here instead of being
		// written with only these base fields.
		if (obj.GetType() != typeof(global::proto.com_pb_player_info))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::proto.com_pb_player_info), obj.GetType());
		}
		// Int fields are written every time, zero included, so each costs at least a header byte
		// and a value byte. For example, id = 300 goes out as header 0x08 ((1 << 3) | 0) followed
		// by the varint bytes 0xAC 0x02.
		int id = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		// A null string is skipped, header and all, while an empty string still writes its header
		// and a zero length.
		string nick;
		if ((nick = obj.nick) != null)
		{
			// The header byte for field 2 with the length-delimited wire type is (2 << 3) | 2 =
			// 0x12.
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(nick, writer);
		}
		int sex = obj.sex;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(sex, writer);
		int career = obj.career;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(career, writer);
		// A negative value written through WriteInt32 takes the standard ten-byte varint form,
		// because int32 is sign-extended to 64 bits before encoding.
		int level = obj.level;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(level, writer);
		int exp = obj.exp;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(exp, writer);
		int exp_limit = obj.exp_limit;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(exp_limit, writer);
		int gold = obj.gold;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt32(gold, writer);
		int coin = obj.coin;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
		ProtoWriter.WriteInt32(coin, writer);
		int vip = obj.vip;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		ProtoWriter.WriteInt32(vip, writer);
		int vip_exp = obj.vip_exp;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
		ProtoWriter.WriteInt32(vip_exp, writer);
		int endurance = obj.endurance;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
		ProtoWriter.WriteInt32(endurance, writer);
		int min_damage = obj.min_damage;
		ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
		ProtoWriter.WriteInt32(min_damage, writer);
		int max_damage = obj.max_damage;
		ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
		ProtoWriter.WriteInt32(max_damage, writer);
		int armor = obj.armor;
		ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
		ProtoWriter.WriteInt32(armor, writer);
		// From field 16 on, the header needs two bytes. Here the tag (16 << 3) | 0 = 128 encodes
		// as 0x80 0x01, while fields 1 to 15 fit in one byte.
		int phydef = obj.phydef;
		ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
		ProtoWriter.WriteInt32(phydef, writer);
		int magdef = obj.magdef;
		ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
		ProtoWriter.WriteInt32(magdef, writer);
		int crit = obj.crit;
		ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
		ProtoWriter.WriteInt32(crit, writer);
		int hit = obj.hit;
		ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
		ProtoWriter.WriteInt32(hit, writer);
		int dodge = obj.dodge;
		ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
		ProtoWriter.WriteInt32(dodge, writer);
		int tenacity = obj.tenacity;
		ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
		ProtoWriter.WriteInt32(tenacity, writer);
		int magrec = obj.magrec;
		ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
		ProtoWriter.WriteInt32(magrec, writer);
		int hp = obj.hp;
		ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
		ProtoWriter.WriteInt32(hp, writer);
		int mp = obj.mp;
		ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
		ProtoWriter.WriteInt32(mp, writer);
		int str = obj.str;
		ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
		ProtoWriter.WriteInt32(str, writer);
		int dex = obj.dex;
		ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
		ProtoWriter.WriteInt32(dex, writer);
		// The field name is used exactly as the message class spells it; the wire only carries the
		// number 27.
		int intellegent = obj.intellegent;
		ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
		ProtoWriter.WriteInt32(intellegent, writer);
		int artifact_harm = obj.artifact_harm;
		ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer);
		ProtoWriter.WriteInt32(artifact_harm, writer);
		int artifact_xixue = obj.artifact_xixue;
		ProtoWriter.WriteFieldHeader(29, WireType.Variant, writer);
		ProtoWriter.WriteInt32(artifact_xixue, writer);
		int artifact_reflect = obj.artifact_reflect;
		ProtoWriter.WriteFieldHeader(30, WireType.Variant, writer);
		ProtoWriter.WriteInt32(artifact_reflect, writer);
		int artifact_phy_broken = obj.artifact_phy_broken;
		ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
		ProtoWriter.WriteInt32(artifact_phy_broken, writer);
		int artifact_dodge = obj.artifact_dodge;
		ProtoWriter.WriteFieldHeader(32, WireType.Variant, writer);
		ProtoWriter.WriteInt32(artifact_dodge, writer);
		int artifact_exp = obj.artifact_exp;
		ProtoWriter.WriteFieldHeader(33, WireType.Variant, writer);
		ProtoWriter.WriteInt32(artifact_exp, writer);
		int artifact_crit = obj.artifact_crit;
		ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
		ProtoWriter.WriteInt32(artifact_crit, writer);
		int artifact_crit_damage = obj.artifact_crit_damage;
		ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
		ProtoWriter.WriteInt32(artifact_crit_damage, writer);
		int artifact_mag_def = obj.artifact_mag_def;
		ProtoWriter.WriteFieldHeader(36, WireType.Variant, writer);
		ProtoWriter.WriteInt32(artifact_mag_def, writer);
		int artifact_equip_drop = obj.artifact_equip_drop;
		ProtoWriter.WriteFieldHeader(37, WireType.Variant, writer);
		ProtoWriter.WriteInt32(artifact_equip_drop, writer);
		int artifact_tenacity = obj.artifact_tenacity;
		ProtoWriter.WriteFieldHeader(38, WireType.Variant, writer);
		ProtoWriter.WriteInt32(artifact_tenacity, writer);
		int artifact_hp = obj.artifact_hp;
		ProtoWriter.WriteFieldHeader(39, WireType.Variant, writer);
		ProtoWriter.WriteInt32(artifact_hp, writer);
		int artifact_phy_def = obj.artifact_phy_def;
		ProtoWriter.WriteFieldHeader(40, WireType.Variant, writer);
		ProtoWriter.WriteInt32(artifact_phy_def, writer);
		int artifact_hp_rec = obj.artifact_hp_rec;
		ProtoWriter.WriteFieldHeader(41, WireType.Variant, writer);
		ProtoWriter.WriteInt32(artifact_hp_rec, writer);
		int artifact_armor = obj.artifact_armor;
		ProtoWriter.WriteFieldHeader(42, WireType.Variant, writer);
		ProtoWriter.WriteInt32(artifact_armor, writer);
		int artifact_debuff_def = obj.artifact_debuff_def;
		ProtoWriter.WriteFieldHeader(43, WireType.Variant, writer);
		ProtoWriter.WriteInt32(artifact_debuff_def, writer);
		int artifact_hit = obj.artifact_hit;
		ProtoWriter.WriteFieldHeader(44, WireType.Variant, writer);
		ProtoWriter.WriteInt32(artifact_hit, writer);
		int artifact_armor_broken = obj.artifact_armor_broken;
		ProtoWriter.WriteFieldHeader(45, WireType.Variant, writer);
		ProtoWriter.WriteInt32(artifact_armor_broken, writer);
		int artifact_mag_broken = obj.artifact_mag_broken;
		ProtoWriter.WriteFieldHeader(46, WireType.Variant, writer);
		ProtoWriter.WriteInt32(artifact_mag_broken, writer);
		int artifact_coin_drop = obj.artifact_coin_drop;
		ProtoWriter.WriteFieldHeader(47, WireType.Variant, writer);
		ProtoWriter.WriteInt32(artifact_coin_drop, writer);
		int dungeon_id = obj.dungeon_id;
		ProtoWriter.WriteFieldHeader(48, WireType.Variant, writer);
		ProtoWriter.WriteInt32(dungeon_id, writer);
		int honor = obj.honor;
		ProtoWriter.WriteFieldHeader(49, WireType.Variant, writer);
		ProtoWriter.WriteInt32(honor, writer);
		int prestige = obj.prestige;
		ProtoWriter.WriteFieldHeader(50, WireType.Variant, writer);
		ProtoWriter.WriteInt32(prestige, writer);
		int equip_points = obj.equip_points;
		ProtoWriter.WriteFieldHeader(51, WireType.Variant, writer);
		ProtoWriter.WriteInt32(equip_points, writer);
		int titlt_id = obj.titlt_id;
		ProtoWriter.WriteFieldHeader(52, WireType.Variant, writer);
		ProtoWriter.WriteInt32(titlt_id, writer);
		// Same null rule as nick: a null self_desc leaves field 53 out, so a reader keeps whatever
		// its target already holds for that field.
		string self_desc;
		if ((self_desc = obj.self_desc) != null)
		{
			ProtoWriter.WriteFieldHeader(53, WireType.String, writer);
			ProtoWriter.WriteString(self_desc, writer);
		}
		// Fields 54 to 56 follow the second string so that the numbers stay in ascending order,
		// which matches how Read would see them from this writer.
		int max_dungeon_id = obj.max_dungeon_id;
		ProtoWriter.WriteFieldHeader(54, WireType.Variant, writer);
		ProtoWriter.WriteInt32(max_dungeon_id, writer);
		int fight_force = obj.fight_force;
		ProtoWriter.WriteFieldHeader(55, WireType.Variant, writer);
		ProtoWriter.WriteInt32(fight_force, writer);
		int guild_id = obj.guild_id;
		ProtoWriter.WriteFieldHeader(56, WireType.Variant, writer);
		ProtoWriter.WriteInt32(guild_id, writer);
		// Unknown fields that Read stored on this object are appended after the known ones, so
		// data from a newer schema passes through a read and write cycle unchanged.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Merges into obj when one is given and returns that same instance; otherwise it builds a new
	/// one. The reader must be positioned at the start of this message's fields.
	/// </summary>
	private static global::proto.com_pb_player_info Read(global::proto.com_pb_player_info obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop. Any positive
		// value is the field number just read.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// Creating the object lazily means that, when a caller passes an existing instance, it
			// is filled in place and nothing is allocated.
			if (obj == null)
			{
				global::proto.com_pb_player_info com_pb_player_info = new global::proto.com_pb_player_info();
				// The new instance is registered with the reader before any field goes into it,
				// which protobuf-net uses for its object tracking.
				ProtoReader.NoteObject(com_pb_player_info, reader);
				obj = com_pb_player_info;
			}
			string text;
			switch (num)
			{
				// If a field number appears more than once, each case simply overwrites the value,
				// so the last occurrence wins. For example, the bytes 0xAC 0x02 decode to 300.
				case 1: obj.id = reader.ReadInt32(); break;
				case 2:
					// The null check means a missing or null result never clears a nick already
					// set on a passed-in object.
					text = reader.ReadString();
					if (text != null)
					{
						obj.nick = text;
					}
					break;
				case 3: obj.sex = reader.ReadInt32(); break;
				case 4: obj.career = reader.ReadInt32(); break;
				case 5: obj.level = reader.ReadInt32(); break;
				// Each int case reads with ReadInt32, which decodes according to the wire type in
				// the header just read rather than assuming one.
				case 6: obj.exp = reader.ReadInt32(); break;
				case 7: obj.exp_limit = reader.ReadInt32(); break;
				case 8: obj.gold = reader.ReadInt32(); break;
				case 9: obj.coin = reader.ReadInt32(); break;
				case 10: obj.vip = reader.ReadInt32(); break;
				case 11: obj.vip_exp = reader.ReadInt32(); break;
				case 12: obj.endurance = reader.ReadInt32(); break;
				case 13: obj.min_damage = reader.ReadInt32(); break;
				case 14: obj.max_damage = reader.ReadInt32(); break;
				case 15: obj.armor = reader.ReadInt32(); break;
				case 16: obj.phydef = reader.ReadInt32(); break;
				case 17: obj.magdef = reader.ReadInt32(); break;
				case 18: obj.crit = reader.ReadInt32(); break;
				case 19: obj.hit = reader.ReadInt32(); break;
				case 20: obj.dodge = reader.ReadInt32(); break;
				case 21: obj.tenacity = reader.ReadInt32(); break;
				case 22: obj.magrec = reader.ReadInt32(); break;
				case 23: obj.hp = reader.ReadInt32(); break;
				case 24: obj.mp = reader.ReadInt32(); break;
				case 25: obj.str = reader.ReadInt32(); break;
				case 26: obj.dex = reader.ReadInt32(); break;
				case 27: obj.intellegent = reader.ReadInt32(); break;
				// From field 28 on, the cases follow the same pattern: one ReadInt32 per number,
				// matching the order and numbers in Write.
				case 28: obj.artifact_harm = reader.ReadInt32(); break;
				case 29: obj.artifact_xixue = reader.ReadInt32(); break;
				case 30: obj.artifact_reflect = reader.ReadInt32(); break;
				case 31: obj.artifact_phy_broken = reader.ReadInt32(); break;
				case 32: obj.artifact_dodge = reader.ReadInt32(); break;
				case 33: obj.artifact_exp = reader.ReadInt32(); break;
				case 34: obj.artifact_crit = reader.ReadInt32(); break;
				case 35: obj.artifact_crit_damage = reader.ReadInt32(); break;
				case 36: obj.artifact_mag_def = reader.ReadInt32(); break;
				case 37: obj.artifact_equip_drop = reader.ReadInt32(); break;
				case 38: obj.artifact_tenacity = reader.ReadInt32(); break;
				case 39: obj.artifact_hp = reader.ReadInt32(); break;
				case 40: obj.artifact_phy_def = reader.ReadInt32(); break;
				case 41: obj.artifact_hp_rec = reader.ReadInt32(); break;
				case 42: obj.artifact_armor = reader.ReadInt32(); break;
				case 43: obj.artifact_debuff_def = reader.ReadInt32(); break;
				case 44: obj.artifact_hit = reader.ReadInt32(); break;
				case 45: obj.artifact_armor_broken = reader.ReadInt32(); break;
				case 46: obj.artifact_mag_broken = reader.ReadInt32(); break;
				case 47: obj.artifact_coin_drop = reader.ReadInt32(); break;
				case 48: obj.dungeon_id = reader.ReadInt32(); break;
				case 49: obj.honor = reader.ReadInt32(); break;
				case 50: obj.prestige = reader.ReadInt32(); break;
				case 51: obj.equip_points = reader.ReadInt32(); break;
				case 52: obj.titlt_id = reader.ReadInt32(); break;
				// Field 53 follows the same rule as field 2: an existing self_desc is replaced
				// only by a non-null string.
				case 53:
					text = reader.ReadString();
					if (text != null)
					{
						obj.self_desc = text;
					}
					break;
				case 54: obj.max_dungeon_id = reader.ReadInt32(); break;
				case 55: obj.fight_force = reader.ReadInt32(); break;
				case 56: obj.guild_id = reader.ReadInt32(); break;
				// Field numbers above 56, or any without a case, are neither rejected nor lost.
				// They are copied into the object's extension data, which Write re-emits through
				// AppendExtensionData.
				default:
					reader.AppendExtensionData(obj);
					break;
			}
		}
		// When the input holds no fields and no object was passed, the loop never ran. This branch
		// still returns a fresh default instance, so callers never get null back.
		if (obj == null)
		{
			global::proto.com_pb_player_info com_pb_player_info2 = new global::proto.com_pb_player_info();
			ProtoReader.NoteObject(com_pb_player_info2, reader);
			obj = com_pb_player_info2;
		}
		// The result is the same reference as the obj argument whenever that argument was not
		// null.
		return obj;
	}
}
