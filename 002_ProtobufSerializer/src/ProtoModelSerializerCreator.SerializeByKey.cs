/*
 * Serializes a message object according to a numeric type key. The key selects one of 308 cases,
 * numbered 0 to 307. Each case casts the object to one concrete type in the proto namespace and
 * passes it, with the ProtoWriter, to the matching Write overload of this partial class. The
 * method overrides protobuf-net's TypeModel.Serialize hook, which is called with a key already
 * resolved for the value's type. The key-to-type pairing in this switch must therefore match the
 * pairing the model uses when it turns a type into a key. Keys 0 to 306 use typed casts, key 307
 * passes the value without a cast, and any other key writes nothing.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoModelSerializerCreator : TypeModel
{
	/// <summary>
	/// The key must be the model's key for the runtime type of value, and dest receives the encoded
	/// fields. The method returns nothing and signals nothing. A mismatch between key and value
	/// surfaces only as an exception from a cast or from the chosen Write overload.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter dest)
	{
		// Dispatch depends on the key alone; the runtime type of value is never tested. For
		// example, key 2 with a proto.player_info_reply reaches Write(proto.player_info_reply,
		// ProtoWriter). Key 2 with any other type fails at the cast with InvalidCastException,
		// before the Write call runs.
		switch (key)
		{
			// Each case number is bound to exactly one type. If the type a number maps to changes
			// here but not where the model assigns keys to types, values reach the wrong cast and
			// every affected key throws.
			case 0:
                // Every case has the same shape: an explicit cast that fixes the static type, then
                // a call whose overload C# picks from that static type, then a break. Without the
                // cast, value stays typed as object and the typed overload is not selected.
                Write((proto.pb_player_feature_time)value, dest);
				// C# forbids falling through from one case into the next, so each case ends with a
				// break. After a break, control leaves the switch and the method returns.
				break;
			// Keys 1 to 7 hold the player_* types. Requests and replies are not always adjacent:
			// player_info_request is 1 and player_info_reply is 2, but player_feature_times_reply
			// (3), player_status_update_reply (4) and player_levelup_reply (5) have no request in
			// this switch.
			case 1:
                Write((proto.player_info_request)value, dest);
				break;
			case 2:
                Write((proto.player_info_reply)value, dest);
				break;
			case 3:
                Write((proto.player_feature_times_reply)value, dest);
				break;
			case 4:
                Write((proto.player_status_update_reply)value, dest);
				break;
			case 5:
                Write((proto.player_levelup_reply)value, dest);
				break;
			case 6:
                Write((proto.player_other_info_request)value, dest);
				break;
			case 7:
                Write((proto.player_other_info_reply)value, dest);
				break;
			// Keys 8 to 12 are the setting types. pb_game_setting is at 8, then save_setting and
			// get_setting, each as a request followed by its reply.
			case 8:
                Write((proto.pb_game_setting)value, dest);
				break;
			case 9:
                Write((proto.save_setting_request)value, dest);
				break;
			case 10:
                Write((proto.save_setting_reply)value, dest);
				break;
			case 11:
                Write((proto.get_setting_request)value, dest);
				break;
			case 12:
                Write((proto.get_setting_reply)value, dest);
				break;
			// set_key and get_key (13 and 15) have no _request suffix, and each is followed by its
			// own _reply type (14 and 16). The cast names each type exactly, so renaming a type
			// means editing its case too.
			case 13:
                Write((proto.set_key)value, dest);
				break;
			case 14:
                Write((proto.set_key_reply)value, dest);
				break;
			case 15:
                Write((proto.get_key)value, dest);
				break;
			case 16:
                Write((proto.get_key_reply)value, dest);
				break;
			// rank_list (17/18) and set_selfdesc (19/20) are request/reply pairs at adjacent keys,
			// the request always first.
			case 17:
                Write((proto.rank_list_request)value, dest);
				break;
			case 18:
                Write((proto.rank_list_reply)value, dest);
				break;
			case 19:
                Write((proto.set_selfdesc_request)value, dest);
				break;
			case 20:
                Write((proto.set_selfdesc_reply)value, dest);
				break;
			// charge_success_notify at 21 stands alone with no paired request. Notify and
			// broadcast types recur the same way further down the switch.
			case 21:
                Write((proto.charge_success_notify)value, dest);
				break;
			// charged_items_list (22/23) and server_time (24/25) continue the pattern of a request
			// at the lower key and its reply at the next.
			case 22:
                Write((proto.charged_items_list_request)value, dest);
				break;
			case 23:
                Write((proto.charged_items_list_reply)value, dest);
				break;
			case 24:
                Write((proto.server_time_request)value, dest);
				break;
			case 25:
                Write((proto.server_time_reply)value, dest);
				break;
			// change_title (26/27) and title_list (28/29) are two request/reply pairs for title
			// types.
			case 26:
                Write((proto.change_title_request)value, dest);
				break;
			case 27:
                Write((proto.change_title_reply)value, dest);
				break;
			case 28:
                Write((proto.title_list_request)value, dest);
				break;
			case 29:
                Write((proto.title_list_reply)value, dest);
				break;
			// Keys 30 to 42 are the mail types. pb_mail_goods_one (30) and pb_mail_one (31) come
			// before the pairs, and mail_has_new_notice (36) sits alone between
			// mail_get_attachment and mail_delete.
			case 30:
                Write((proto.pb_mail_goods_one)value, dest);
				break;
			case 31:
                Write((proto.pb_mail_one)value, dest);
				break;
			case 32:
                Write((proto.mail_list_request)value, dest);
				break;
			case 33:
                Write((proto.mail_list_reply)value, dest);
				break;
			case 34:
                Write((proto.mail_get_attachment_request)value, dest);
				break;
			case 35:
                Write((proto.mail_get_attachment_reply)value, dest);
				break;
			case 36:
                Write((proto.mail_has_new_notice)value, dest);
				break;
			case 37:
                Write((proto.mail_delete_request)value, dest);
				break;
			case 38:
                Write((proto.mail_delete_reply)value, dest);
				break;
			// mail_get_all_attachment (39/40) and mail_delete_all (41/42) are separate types from
			// the single-mail variants at 34/35 and 37/38, so each has its own key.
			case 39:
                Write((proto.mail_get_all_attachment_request)value, dest);
				break;
			case 40:
                Write((proto.mail_get_all_attachment_reply)value, dest);
				break;
			case 41:
                Write((proto.mail_delete_all_request)value, dest);
				break;
			case 42:
                Write((proto.mail_delete_all_reply)value, dest);
				break;
			// Keys 43 to 84 are the guild types. The four pb_guild_* types at 43 to 46 come first,
			// followed by request/reply pairs from build_guild at 47 onward.
			case 43:
                Write((proto.pb_guild_info)value, dest);
				break;
			case 44:
                Write((proto.pb_guild_list_one)value, dest);
				break;
			case 45:
                Write((proto.pb_guild_apply_list_one)value, dest);
				break;
			case 46:
                Write((proto.pb_guild_member_one)value, dest);
				break;
			case 47:
                Write((proto.build_guild_request)value, dest);
				break;
			case 48:
                Write((proto.build_guild_reply)value, dest);
				break;
			case 49:
                Write((proto.guild_info_request)value, dest);
				break;
			case 50:
                Write((proto.guild_info_reply)value, dest);
				break;
			case 51:
                Write((proto.guild_apply_request)value, dest);
				break;
			case 52:
                Write((proto.guild_apply_reply)value, dest);
				break;
			case 53:
                Write((proto.guild_kick_request)value, dest);
				break;
			case 54:
                Write((proto.guild_kick_reply)value, dest);
				break;
			// guild_kick_out_notify (55) and guild_be_disband_notify (58) each sit alone between
			// pairs. Skipping over them when counting keys shifts every later number by one.
			case 55:
                Write((proto.guild_kick_out_notify)value, dest);
				break;
			case 56:
                Write((proto.guild_disband_request)value, dest);
				break;
			case 57:
                Write((proto.guild_disband_reply)value, dest);
				break;
			case 58:
                Write((proto.guild_be_disband_notify)value, dest);
				break;
			case 59:
                Write((proto.guild_leave_request)value, dest);
				break;
			case 60:
                Write((proto.guild_leave_reply)value, dest);
				break;
			case 61:
                Write((proto.guild_change_notice_request)value, dest);
				break;
			case 62:
                Write((proto.guild_change_notice_reply)value, dest);
				break;
			case 63:
                Write((proto.guild_list_request)value, dest);
				break;
			case 64:
                Write((proto.guild_list_reply)value, dest);
				break;
			case 65:
                Write((proto.guild_search_request)value, dest);
				break;
			case 66:
                Write((proto.guild_search_reply)value, dest);
				break;
			case 67:
                Write((proto.guild_member_list_request)value, dest);
				break;
			case 68:
                Write((proto.guild_member_list_reply)value, dest);
				break;
			// The guild range goes on with ff-limit (69/70), boss battle join and auto-set (71 to
			// 74) and boss_battle_prepair (75/76). guild_has_apply_notify then stands alone at 77.
			case 69:
                Write((proto.guild_change_ff_limit_request)value, dest);
				break;
			case 70:
                Write((proto.guild_change_ff_limit_reply)value, dest);
				break;
			case 71:
                Write((proto.join_guild_boss_battle_request)value, dest);
				break;
			case 72:
                Write((proto.join_guild_boss_battle_reply)value, dest);
				break;
			case 73:
                Write((proto.guild_auto_boss_set_request)value, dest);
				break;
			case 74:
                Write((proto.guild_auto_boss_set_reply)value, dest);
				break;
			case 75:
                Write((proto.boss_battle_prepair_request)value, dest);
				break;
			case 76:
                Write((proto.boss_battle_prepair_reply)value, dest);
				break;
			case 77:
                Write((proto.guild_has_apply_notify)value, dest);
				break;
			case 78:
                Write((proto.guild_set_member_pos_request)value, dest);
				break;
			case 79:
                Write((proto.guild_set_member_pos_reply)value, dest);
				break;
			// pb_sign_awards_goods at 80 precedes the guild_sign pair (81/82). guild_ranklist
			// (83/84) closes the guild range.
			case 80:
                Write((proto.pb_sign_awards_goods)value, dest);
				break;
			case 81:
                Write((proto.guild_sign_request)value, dest);
				break;
			case 82:
                Write((proto.guild_sign_reply)value, dest);
				break;
			case 83:
                Write((proto.guild_ranklist_request)value, dest);
				break;
			case 84:
                Write((proto.guild_ranklist_reply)value, dest);
				break;
			// Keys 85 to 126 cover goods and equipment. pb_goods_use_one, pb_shop_goods and
			// pb_goods_shop_info (85 to 87) are followed by list, use, strengthen, equip and wash
			// pairs up to 97.
			case 85:
                Write((proto.pb_goods_use_one)value, dest);
				break;
			case 86:
                Write((proto.pb_shop_goods)value, dest);
				break;
			case 87:
                Write((proto.pb_goods_shop_info)value, dest);
				break;
			case 88:
                Write((proto.get_goods_list_request)value, dest);
				break;
			case 89:
                Write((proto.get_goods_list_reply)value, dest);
				break;
			case 90:
                Write((proto.goods_use_request)value, dest);
				break;
			case 91:
                Write((proto.goods_use_reply)value, dest);
				break;
			case 92:
                Write((proto.goods_strengthen_request)value, dest);
				break;
			case 93:
                Write((proto.goods_strengthen_reply)value, dest);
				break;
			case 94:
                Write((proto.goods_equip_request)value, dest);
				break;
			case 95:
                Write((proto.goods_equip_reply)value, dest);
				break;
			case 96:
                Write((proto.equip_wash_request)value, dest);
				break;
			case 97:
                Write((proto.equip_wash_reply)value, dest);
				break;
			// pb_sell_goods_info (98) precedes sell_goods (99/100). The pairs from 101 to 110
			// cover hole making, stone embed/remove/upgrade and bag extension.
			case 98:
                Write((proto.pb_sell_goods_info)value, dest);
				break;
			case 99:
                Write((proto.sell_goods_request)value, dest);
				break;
			case 100:
                Write((proto.sell_goods_reply)value, dest);
				break;
			case 101:
                Write((proto.equip_make_hole_request)value, dest);
				break;
			case 102:
                Write((proto.equip_make_hole_reply)value, dest);
				break;
			case 103:
                Write((proto.embed_stone_request)value, dest);
				break;
			case 104:
                Write((proto.embed_stone_reply)value, dest);
				break;
			case 105:
                Write((proto.remove_stone_request)value, dest);
				break;
			case 106:
                Write((proto.remove_stone_reply)value, dest);
				break;
			case 107:
                Write((proto.upgrade_stone_request)value, dest);
				break;
			case 108:
                Write((proto.upgrade_stone_reply)value, dest);
				break;
			case 109:
                Write((proto.extend_bag_request)value, dest);
				break;
			case 110:
                Write((proto.extend_bag_reply)value, dest);
				break;
			// top_attr trans, feed and combine (111 to 116) are three request/reply pairs, each
			// request at the odd key.
			case 111:
                Write((proto.top_attr_trans_request)value, dest);
				break;
			case 112:
                Write((proto.top_attr_trans_reply)value, dest);
				break;
			case 113:
                Write((proto.top_attr_feed_request)value, dest);
				break;
			case 114:
                Write((proto.top_attr_feed_reply)value, dest);
				break;
			case 115:
                Write((proto.top_attr_combine_request)value, dest);
				break;
			case 116:
                Write((proto.top_attr_combine_reply)value, dest);
				break;
			// The equip_make group at 117 to 126 has five pairs: make, refresh, special make,
			// melting and buy_refresh. In every pair the request is at the odd key.
			case 117:
                Write((proto.equip_make_request)value, dest);
				break;
			case 118:
                Write((proto.equip_make_reply)value, dest);
				break;
			case 119:
                Write((proto.equip_make_refresh_request)value, dest);
				break;
			case 120:
                Write((proto.equip_make_refresh_reply)value, dest);
				break;
			case 121:
                Write((proto.equip_special_make_request)value, dest);
				break;
			case 122:
                Write((proto.equip_special_make_reply)value, dest);
				break;
			case 123:
                Write((proto.equip_melting_request)value, dest);
				break;
			case 124:
                Write((proto.equip_melting_reply)value, dest);
				break;
			case 125:
                Write((proto.equip_make_buy_refresh_request)value, dest);
				break;
			case 126:
                Write((proto.equip_make_buy_refresh_reply)value, dest);
				break;
			// shop_info, shop_buy and shop_refresh (127 to 132) are pairs.
			// pb_special_make_list_one (133) then precedes special_make_list (134/135).
			case 127:
                Write((proto.shop_info_request)value, dest);
				break;
			case 128:
                Write((proto.shop_info_reply)value, dest);
				break;
			case 129:
                Write((proto.shop_buy_request)value, dest);
				break;
			case 130:
                Write((proto.shop_buy_reply)value, dest);
				break;
			case 131:
                Write((proto.shop_refresh_request)value, dest);
				break;
			case 132:
                Write((proto.shop_refresh_reply)value, dest);
				break;
			case 133:
                Write((proto.pb_special_make_list_one)value, dest);
				break;
			case 134:
                Write((proto.special_make_list_request)value, dest);
				break;
			case 135:
                Write((proto.special_make_list_reply)value, dest);
				break;
			// Keys 136 to 146 hold the buy_coin, open_giftbag and compose_goods pairs, then
			// pb_buy_box_result (142) before the luck-box and box-info pairs.
			case 136:
                Write((proto.buy_coin_request)value, dest);
				break;
			case 137:
                Write((proto.buy_coin_reply)value, dest);
				break;
			case 138:
                Write((proto.open_giftbag_request)value, dest);
				break;
			case 139:
                Write((proto.open_giftbag_reply)value, dest);
				break;
			case 140:
                Write((proto.compose_goods_request)value, dest);
				break;
			case 141:
                Write((proto.compose_goods_reply)value, dest);
				break;
			case 142:
                Write((proto.pb_buy_box_result)value, dest);
				break;
			case 143:
                Write((proto.buy_luck_box_request)value, dest);
				break;
			case 144:
                Write((proto.buy_luck_box_reply)value, dest);
				break;
			case 145:
                Write((proto.buy_box_info_request)value, dest);
				break;
			case 146:
                Write((proto.buy_box_info_reply)value, dest);
				break;
			// Keys 147 to 172 are the fellow types. Four pb_* types (147 to 150) come first, then
			// fellow_team and get_backup_list. pb_team_change_info at 155 precedes change_team
			// (156/157).
			case 147:
                Write((proto.pb_fellow_skill_info)value, dest);
				break;
			case 148:
                Write((proto.pb_fellow_halo_info)value, dest);
				break;
			case 149:
                Write((proto.pb_fellow_info)value, dest);
				break;
			case 150:
                Write((proto.pb_team_fellow_info)value, dest);
				break;
			case 151:
                Write((proto.fellow_team_request)value, dest);
				break;
			case 152:
                Write((proto.fellow_team_reply)value, dest);
				break;
			case 153:
                Write((proto.get_backup_list_request)value, dest);
				break;
			case 154:
                Write((proto.get_backup_list_reply)value, dest);
				break;
			case 155:
                Write((proto.pb_team_change_info)value, dest);
				break;
			case 156:
                Write((proto.change_team_request)value, dest);
				break;
			case 157:
                Write((proto.change_team_reply)value, dest);
				break;
			// pb_feed_fellow_data_info (158) and pb_star_fellow_info (165) each come directly
			// before the pairs that follow them, with make_fellow and upgrade_fellow in between.
			case 158:
                Write((proto.pb_feed_fellow_data_info)value, dest);
				break;
			case 159:
                Write((proto.feed_fellow_request)value, dest);
				break;
			case 160:
                Write((proto.feed_fellow_reply)value, dest);
				break;
			case 161:
                Write((proto.make_fellow_request)value, dest);
				break;
			case 162:
                Write((proto.make_fellow_reply)value, dest);
				break;
			case 163:
                Write((proto.upgrade_fellow_request)value, dest);
				break;
			case 164:
                Write((proto.upgrade_fellow_reply)value, dest);
				break;
			case 165:
                Write((proto.pb_star_fellow_info)value, dest);
				break;
			case 166:
                Write((proto.star_fellow_request)value, dest);
				break;
			case 167:
                Write((proto.star_fellow_reply)value, dest);
				break;
			// notify_fellow_info at 168 stands alone. active_halo (169/170) and compose_star_book
			// (171/172) are the last fellow pairs.
			case 168:
                Write((proto.notify_fellow_info)value, dest);
				break;
			case 169:
                Write((proto.active_halo_request)value, dest);
				break;
			case 170:
                Write((proto.active_halo_reply)value, dest);
				break;
			case 171:
                Write((proto.compose_star_book_request)value, dest);
				break;
			case 172:
                Write((proto.compose_star_book_reply)value, dest);
				break;
			// Keys 173 to 181 are nine com_pb_* types with no request/reply pairs.
			// com_pb_award_show_goods (181) is a different type from pb_award_show_goods (268),
			// and each keeps its own key.
			case 173:
                Write((proto.com_pb_player_info)value, dest);
				break;
			case 174:
                Write((proto.com_pb_list_fellow)value, dest);
				break;
			case 175:
                Write((proto.com_pb_player_list_info)value, dest);
				break;
			case 176:
                Write((proto.com_pb_attribute)value, dest);
				break;
			case 177:
                Write((proto.com_pb_equip_stone)value, dest);
				break;
			case 178:
                Write((proto.com_pb_top_attr_info)value, dest);
				break;
			case 179:
                Write((proto.com_pb_goods_info)value, dest);
				break;
			case 180:
                Write((proto.com_pb_skill_info)value, dest);
				break;
			case 181:
                Write((proto.com_pb_award_show_goods)value, dest);
				break;
			// chat, private_chat and chat_list (182 to 187) are request/reply pairs.
			case 182:
                Write((proto.chat_request)value, dest);
				break;
			case 183:
                Write((proto.chat_reply)value, dest);
				break;
			case 184:
                Write((proto.private_chat_request)value, dest);
				break;
			case 185:
                Write((proto.private_chat_reply)value, dest);
				break;
			case 186:
                Write((proto.chat_list_request)value, dest);
				break;
			case 187:
                Write((proto.chat_list_reply)value, dest);
				break;
			// Keys 188 to 194 are seven broad_* types with no paired request. report (195/196)
			// follows as a pair.
			case 188:
                Write((proto.broad_arena_fight)value, dest);
				break;
			case 189:
                Write((proto.broad_chest_hero)value, dest);
				break;
			case 190:
                Write((proto.broad_new_title)value, dest);
				break;
			case 191:
                Write((proto.broad_strengthen)value, dest);
				break;
			case 192:
                Write((proto.broad_stone)value, dest);
				break;
			case 193:
                Write((proto.broad_hero_star)value, dest);
				break;
			case 194:
                Write((proto.broad_hero_color)value, dest);
				break;
			case 195:
                Write((proto.report_request)value, dest);
				break;
			case 196:
                Write((proto.report_reply)value, dest);
				break;
			// Keys 197 to 204 are eight pb_* battle types, from pb_battle_unit to
			// pb_batch_battle_info, with no request or reply among them.
			case 197:
                Write((proto.pb_battle_unit)value, dest);
				break;
			case 198:
                Write((proto.pb_battle_buffer)value, dest);
				break;
			case 199:
                Write((proto.pb_status_change)value, dest);
				break;
			case 200:
                Write((proto.pb_attack_damage)value, dest);
				break;
			case 201:
                Write((proto.pb_battle_once)value, dest);
				break;
			case 202:
                Write((proto.pb_battle_drop)value, dest);
				break;
			case 203:
                Write((proto.pb_battle_info)value, dest);
				break;
			case 204:
                Write((proto.pb_batch_battle_info)value, dest);
				break;
			// Keys 205 to 243 hold the battle, challenge, skill and dungeon pairs. Single types
			// are interleaved: pb_role_halo (219), pb_challenge_info (224) and
			// battle_stastic_notify (231).
			case 205:
                Write((proto.battle_request)value, dest);
				break;
			case 206:
                Write((proto.battle_reply)value, dest);
				break;
			case 207:
                Write((proto.challenge_request)value, dest);
				break;
			case 208:
                Write((proto.challenge_reply)value, dest);
				break;
			case 209:
                Write((proto.quick_battle_request)value, dest);
				break;
			case 210:
                Write((proto.quick_battle_reply)value, dest);
				break;
			case 211:
                Write((proto.offline_battle_info_request)value, dest);
				break;
			case 212:
                Write((proto.offline_battle_info_reply)value, dest);
				break;
			case 213:
                Write((proto.buy_boss_challenge_request)value, dest);
				break;
			case 214:
                Write((proto.buy_boss_challenge_reply)value, dest);
				break;
			case 215:
                Write((proto.change_skill_request)value, dest);
				break;
			case 216:
                Write((proto.change_skill_reply)value, dest);
				break;
			// skill_list_requst (217) is followed by skill_list_reply (218). Each cast uses the
			// exact declared name of its type.
			case 217:
                Write((proto.skill_list_requst)value, dest);
				break;
			case 218:
                Write((proto.skill_list_reply)value, dest);
				break;
			case 219:
                Write((proto.pb_role_halo)value, dest);
				break;
			// challenge_list (220/221) and challengelist (225/226) are distinct type names with
			// distinct keys. Editing one case does not affect the other.
			case 220:
                Write((proto.challenge_list_request)value, dest);
				break;
			case 221:
                Write((proto.challenge_list_reply)value, dest);
				break;
			case 222:
                Write((proto.buy_challenge_request)value, dest);
				break;
			case 223:
                Write((proto.buy_challenge_reply)value, dest);
				break;
			case 224:
                Write((proto.pb_challenge_info)value, dest);
				break;
			case 225:
                Write((proto.challengelist_request)value, dest);
				break;
			case 226:
                Write((proto.challengelist_reply)value, dest);
				break;
			case 227:
                Write((proto.switch_dungeon_request)value, dest);
				break;
			case 228:
                Write((proto.switch_dungeon_reply)value, dest);
				break;
			case 229:
                Write((proto.clean_boss_request)value, dest);
				break;
			case 230:
                Write((proto.clean_boss_reply)value, dest);
				break;
			case 231:
                Write((proto.battle_stastic_notify)value, dest);
				break;
			case 232:
                Write((proto.passed_advance_dungeon_list_request)value, dest);
				break;
			case 233:
                Write((proto.passed_advance_dungeon_list_reply)value, dest);
				break;
			case 234:
                Write((proto.clean_advance_boss_request)value, dest);
				break;
			case 235:
                Write((proto.clean_advance_boss_reply)value, dest);
				break;
			case 236:
                Write((proto.upgrade_skill_request)value, dest);
				break;
			case 237:
                Write((proto.upgrade_skill_reply)value, dest);
				break;
			// The arena_role_halo save, unlock and rand pairs (238 to 243) close the battle range.
			case 238:
                Write((proto.arena_role_halo_save_request)value, dest);
				break;
			case 239:
                Write((proto.arena_role_halo_save_reply)value, dest);
				break;
			case 240:
                Write((proto.arena_role_halo_unlock_request)value, dest);
				break;
			case 241:
                Write((proto.arena_role_halo_unlock_reply)value, dest);
				break;
			case 242:
                Write((proto.arena_role_halo_rand_request)value, dest);
				break;
			case 243:
                Write((proto.arena_role_halo_rand_reply)value, dest);
				break;
			// Keys 244 to 257 are group battle types. pb_group_battle_info (244) and
			// pb_gb_team_member_info (253) stand alone, and the gb_* build-team, team-members and
			// kick-member pairs share the range.
			case 244:
                Write((proto.pb_group_battle_info)value, dest);
				break;
			case 245:
                Write((proto.group_battle_info_request)value, dest);
				break;
			case 246:
                Write((proto.group_battle_info_reply)value, dest);
				break;
			case 247:
                Write((proto.join_group_battle_request)value, dest);
				break;
			case 248:
                Write((proto.join_group_battle_reply)value, dest);
				break;
			case 249:
                Write((proto.cancel_group_battle_request)value, dest);
				break;
			case 250:
                Write((proto.cancel_group_battle_reply)value, dest);
				break;
			case 251:
                Write((proto.gb_build_team_request)value, dest);
				break;
			case 252:
                Write((proto.gb_build_team_reply)value, dest);
				break;
			case 253:
                Write((proto.pb_gb_team_member_info)value, dest);
				break;
			case 254:
                Write((proto.gb_team_members_request)value, dest);
				break;
			case 255:
                Write((proto.gb_team_members_reply)value, dest);
				break;
			case 256:
                Write((proto.gb_kick_member_request)value, dest);
				break;
			case 257:
                Write((proto.gb_kick_member_reply)value, dest);
				break;
			// Keys 258 to 267 are guild battle crystal types. pb_guild_battle_crystal_info (258)
			// and pb_guild_battle_crystal_rank (265) each precede their info and rank pairs.
			case 258:
                Write((proto.pb_guild_battle_crystal_info)value, dest);
				break;
			case 259:
                Write((proto.guild_battle_crystal_info_request)value, dest);
				break;
			case 260:
                Write((proto.guild_battle_crystal_info_reply)value, dest);
				break;
			case 261:
                Write((proto.guild_battle_crystal_join_request)value, dest);
				break;
			case 262:
                Write((proto.guild_battle_crystal_join_reply)value, dest);
				break;
			case 263:
                Write((proto.buy_guild_battle_crystal_reborn_request)value, dest);
				break;
			case 264:
                Write((proto.buy_guild_battle_crystal_reborn_reply)value, dest);
				break;
			case 265:
                Write((proto.pb_guild_battle_crystal_rank)value, dest);
				break;
			case 266:
                Write((proto.guild_battle_crystal_rank_request)value, dest);
				break;
			case 267:
                Write((proto.guild_battle_crystal_rank_reply)value, dest);
				break;
			// pb_award_show_goods (268) stands alone. The gpa types follow at 269 to 274, with
			// gpa_award_notify (272) unpaired between the list and get-award pairs.
			case 268:
                Write((proto.pb_award_show_goods)value, dest);
				break;
			case 269:
                Write((proto.pb_gpa_info)value, dest);
				break;
			case 270:
                Write((proto.gpa_award_list_request)value, dest);
				break;
			case 271:
                Write((proto.gpa_award_list_reply)value, dest);
				break;
			case 272:
                Write((proto.gpa_award_notify)value, dest);
				break;
			case 273:
                Write((proto.get_gpa_award_request)value, dest);
				break;
			case 274:
                Write((proto.get_gpa_award_reply)value, dest);
				break;
			// pb_daily_activity (275) precedes the list and finish pairs.
			// daily_activity_update_notify (280) is unpaired.
			case 275:
                Write((proto.pb_daily_activity)value, dest);
				break;
			case 276:
                Write((proto.daily_activity_list_request)value, dest);
				break;
			case 277:
                Write((proto.daily_activity_list_reply)value, dest);
				break;
			case 278:
                Write((proto.daily_activity_finish_request)value, dest);
				break;
			case 279:
                Write((proto.daily_activity_finish_reply)value, dest);
				break;
			case 280:
                Write((proto.daily_activity_update_notify)value, dest);
				break;
			// first_charge_info and get_first_charge_award (281 to 284) are two request/reply
			// pairs.
			case 281:
                Write((proto.first_charge_info_request)value, dest);
				break;
			case 282:
                Write((proto.first_charge_info_reply)value, dest);
				break;
			case 283:
                Write((proto.get_first_charge_award_request)value, dest);
				break;
			case 284:
                Write((proto.get_first_charge_award_reply)value, dest);
				break;
			// pb_activity_cell_info (285) and pb_activity_info (286) precede the special-activity
			// pairs. special_activity_update_notify (291) stands alone before game_activiy_list
			// (292/293).
			case 285:
                Write((proto.pb_activity_cell_info)value, dest);
				break;
			case 286:
                Write((proto.pb_activity_info)value, dest);
				break;
			case 287:
                Write((proto.get_special_activity_request)value, dest);
				break;
			case 288:
                Write((proto.get_special_activity_reply)value, dest);
				break;
			case 289:
                Write((proto.get_special_activity_award_request)value, dest);
				break;
			case 290:
                Write((proto.get_special_activity_award_reply)value, dest);
				break;
			case 291:
                Write((proto.special_activity_update_notify)value, dest);
				break;
			case 292:
                Write((proto.game_activiy_list_request)value, dest);
				break;
			case 293:
                Write((proto.game_activiy_list_reply)value, dest);
				break;
			// The roulette pair (294/295) is the last one before the account range.
			case 294:
                Write((proto.roulette_request)value, dest);
				break;
			case 295:
                Write((proto.roulette_reply)value, dest);
				break;
			// Keys 296 to 306 are account types. account_login_other_place (300) is unpaired. Key
			// 301 casts to proto.guset_create_request and key 302 to proto.guest_create_reply;
			// each cast names its own declared type.
			case 296:
                Write((proto.account_check_request)value, dest);
				break;
			case 297:
                Write((proto.account_check_reply)value, dest);
				break;
			case 298:
                Write((proto.account_create_role_request)value, dest);
				break;
			case 299:
                Write((proto.account_create_role_reply)value, dest);
				break;
			case 300:
                Write((proto.account_login_other_place)value, dest);
				break;
			case 301:
                Write((proto.guset_create_request)value, dest);
				break;
			case 302:
                Write((proto.guest_create_reply)value, dest);
				break;
			case 303:
                Write((proto.create_account_request)value, dest);
				break;
			case 304:
                Write((proto.create_account_reply)value, dest);
				break;
			case 305:
                Write((proto.account_login_request)value, dest);
				break;
			case 306:
                Write((proto.account_login_reply)value, dest);
				break;
			// Key 307 is the only case that passes value without a cast. Because value is typed as
			// object, overload resolution picks a Write that accepts an object-typed argument
			// rather than any typed overload used above.
			case 307:
                Write(value, dest);
				break;
			// Keys outside 0 to 307, negative ones included, match no case and reach this branch.
			// Nothing is written to dest, no exception is raised, and the method simply returns.
			default:
				break;
		}
	}
}
