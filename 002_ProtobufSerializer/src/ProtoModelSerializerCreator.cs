/*
 * Converts a fixed set of message classes to and from the protocol-buffer wire format by extending
 * protobuf-net's TypeModel with one static Write and one static Read overload per class. A static
 * table, filled once in the static constructor, gives each supported type a dense integer key.
 * Each Write checks that the object's runtime type is exactly the expected class, emits every
 * field as a header plus a value, and writes nested messages between a StartSubItem/EndSubItem
 * pair. It then appends any extension data kept from an earlier read. Each Read loops over field
 * headers, creates its target object only when it first needs one, routes each field number to its
 * property, and keeps unrecognised fields as extension data so a later Write can emit them again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
public sealed partial class ProtoModelSerializerCreator : TypeModel
{
	/// <summary>
	/// Does no work of its own; all per-type state lives in the static table below, so every
	/// instance shares the same type mapping.
	/// </summary>
	public ProtoModelSerializerCreator()
	{
	}
	/// <summary>
	/// Maps each supported type to a dense integer key from 0 to 307, assigned in insertion order;
	/// the table is written only by the static constructor and only read afterwards.
	/// </summary>
	private static readonly Dictionary<System.Type, int> knownTypes;
	/// <summary>
	/// Runs once, before the first use of the class, and registers every supported type; because
	/// Dictionary.Add throws on a duplicate key, adding the same type twice would make the type
	/// initializer fail and leave the whole class unusable.
	/// </summary>
	static ProtoModelSerializerCreator()
	{
		// The initial capacity of 308 equals the number of Add calls that follow (keys 0 through
		// 307), so the dictionary never has to grow while it is filled.
		ProtoModelSerializerCreator.knownTypes = new Dictionary<System.Type, int>(308);
		// The keys follow the order of the Add calls, so inserting a type in the middle means
		// renumbering every later entry to keep the sequence dense and free of gaps.
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_player_feature_time), 0);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.player_info_request), 1);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.player_info_reply), 2);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.player_feature_times_reply), 3);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.player_status_update_reply), 4);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.player_levelup_reply), 5);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.player_other_info_request), 6);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.player_other_info_reply), 7);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_game_setting), 8);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.save_setting_request), 9);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.save_setting_reply), 10);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.get_setting_request), 11);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.get_setting_reply), 12);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.set_key), 13);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.set_key_reply), 14);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.get_key), 15);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.get_key_reply), 16);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.rank_list_request), 17);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.rank_list_reply), 18);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.set_selfdesc_request), 19);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.set_selfdesc_reply), 20);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.charge_success_notify), 21);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.charged_items_list_request), 22);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.charged_items_list_reply), 23);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.server_time_request), 24);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.server_time_reply), 25);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.change_title_request), 26);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.change_title_reply), 27);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.title_list_request), 28);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.title_list_reply), 29);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_mail_goods_one), 30);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_mail_one), 31);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.mail_list_request), 32);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.mail_list_reply), 33);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.mail_get_attachment_request), 34);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.mail_get_attachment_reply), 35);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.mail_has_new_notice), 36);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.mail_delete_request), 37);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.mail_delete_reply), 38);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.mail_get_all_attachment_request), 39);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.mail_get_all_attachment_reply), 40);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.mail_delete_all_request), 41);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.mail_delete_all_reply), 42);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_guild_info), 43);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_guild_list_one), 44);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_guild_apply_list_one), 45);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_guild_member_one), 46);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.build_guild_request), 47);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.build_guild_reply), 48);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_info_request), 49);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_info_reply), 50);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_apply_request), 51);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_apply_reply), 52);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_kick_request), 53);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_kick_reply), 54);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_kick_out_notify), 55);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_disband_request), 56);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_disband_reply), 57);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_be_disband_notify), 58);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_leave_request), 59);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_leave_reply), 60);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_change_notice_request), 61);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_change_notice_reply), 62);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_list_request), 63);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_list_reply), 64);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_search_request), 65);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_search_reply), 66);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_member_list_request), 67);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_member_list_reply), 68);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_change_ff_limit_request), 69);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_change_ff_limit_reply), 70);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.join_guild_boss_battle_request), 71);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.join_guild_boss_battle_reply), 72);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_auto_boss_set_request), 73);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_auto_boss_set_reply), 74);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.boss_battle_prepair_request), 75);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.boss_battle_prepair_reply), 76);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_has_apply_notify), 77);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_set_member_pos_request), 78);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_set_member_pos_reply), 79);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_sign_awards_goods), 80);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_sign_request), 81);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_sign_reply), 82);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_ranklist_request), 83);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_ranklist_reply), 84);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_goods_use_one), 85);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_shop_goods), 86);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_goods_shop_info), 87);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.get_goods_list_request), 88);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.get_goods_list_reply), 89);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.goods_use_request), 90);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.goods_use_reply), 91);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.goods_strengthen_request), 92);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.goods_strengthen_reply), 93);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.goods_equip_request), 94);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.goods_equip_reply), 95);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.equip_wash_request), 96);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.equip_wash_reply), 97);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_sell_goods_info), 98);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.sell_goods_request), 99);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.sell_goods_reply), 100);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.equip_make_hole_request), 101);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.equip_make_hole_reply), 102);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.embed_stone_request), 103);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.embed_stone_reply), 104);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.remove_stone_request), 105);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.remove_stone_reply), 106);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.upgrade_stone_request), 107);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.upgrade_stone_reply), 108);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.extend_bag_request), 109);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.extend_bag_reply), 110);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.top_attr_trans_request), 111);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.top_attr_trans_reply), 112);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.top_attr_feed_request), 113);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.top_attr_feed_reply), 114);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.top_attr_combine_request), 115);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.top_attr_combine_reply), 116);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.equip_make_request), 117);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.equip_make_reply), 118);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.equip_make_refresh_request), 119);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.equip_make_refresh_reply), 120);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.equip_special_make_request), 121);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.equip_special_make_reply), 122);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.equip_melting_request), 123);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.equip_melting_reply), 124);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.equip_make_buy_refresh_request), 125);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.equip_make_buy_refresh_reply), 126);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.shop_info_request), 127);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.shop_info_reply), 128);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.shop_buy_request), 129);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.shop_buy_reply), 130);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.shop_refresh_request), 131);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.shop_refresh_reply), 132);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_special_make_list_one), 133);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.special_make_list_request), 134);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.special_make_list_reply), 135);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.buy_coin_request), 136);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.buy_coin_reply), 137);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.open_giftbag_request), 138);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.open_giftbag_reply), 139);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.compose_goods_request), 140);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.compose_goods_reply), 141);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_buy_box_result), 142);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.buy_luck_box_request), 143);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.buy_luck_box_reply), 144);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.buy_box_info_request), 145);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.buy_box_info_reply), 146);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_fellow_skill_info), 147);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_fellow_halo_info), 148);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_fellow_info), 149);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_team_fellow_info), 150);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.fellow_team_request), 151);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.fellow_team_reply), 152);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.get_backup_list_request), 153);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.get_backup_list_reply), 154);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_team_change_info), 155);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.change_team_request), 156);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.change_team_reply), 157);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_feed_fellow_data_info), 158);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.feed_fellow_request), 159);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.feed_fellow_reply), 160);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.make_fellow_request), 161);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.make_fellow_reply), 162);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.upgrade_fellow_request), 163);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.upgrade_fellow_reply), 164);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_star_fellow_info), 165);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.star_fellow_request), 166);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.star_fellow_reply), 167);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.notify_fellow_info), 168);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.active_halo_request), 169);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.active_halo_reply), 170);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.compose_star_book_request), 171);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.compose_star_book_reply), 172);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.com_pb_player_info), 173);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.com_pb_list_fellow), 174);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.com_pb_player_list_info), 175);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.com_pb_attribute), 176);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.com_pb_equip_stone), 177);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.com_pb_top_attr_info), 178);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.com_pb_goods_info), 179);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.com_pb_skill_info), 180);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.com_pb_award_show_goods), 181);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.chat_request), 182);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.chat_reply), 183);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.private_chat_request), 184);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.private_chat_reply), 185);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.chat_list_request), 186);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.chat_list_reply), 187);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.broad_arena_fight), 188);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.broad_chest_hero), 189);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.broad_new_title), 190);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.broad_strengthen), 191);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.broad_stone), 192);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.broad_hero_star), 193);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.broad_hero_color), 194);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.report_request), 195);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.report_reply), 196);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_battle_unit), 197);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_battle_buffer), 198);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_status_change), 199);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_attack_damage), 200);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_battle_once), 201);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_battle_drop), 202);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_battle_info), 203);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_batch_battle_info), 204);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.battle_request), 205);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.battle_reply), 206);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.challenge_request), 207);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.challenge_reply), 208);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.quick_battle_request), 209);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.quick_battle_reply), 210);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.offline_battle_info_request), 211);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.offline_battle_info_reply), 212);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.buy_boss_challenge_request), 213);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.buy_boss_challenge_reply), 214);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.change_skill_request), 215);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.change_skill_reply), 216);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.skill_list_requst), 217);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.skill_list_reply), 218);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_role_halo), 219);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.challenge_list_request), 220);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.challenge_list_reply), 221);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.buy_challenge_request), 222);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.buy_challenge_reply), 223);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_challenge_info), 224);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.challengelist_request), 225);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.challengelist_reply), 226);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.switch_dungeon_request), 227);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.switch_dungeon_reply), 228);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.clean_boss_request), 229);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.clean_boss_reply), 230);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.battle_stastic_notify), 231);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.passed_advance_dungeon_list_request), 232);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.passed_advance_dungeon_list_reply), 233);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.clean_advance_boss_request), 234);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.clean_advance_boss_reply), 235);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.upgrade_skill_request), 236);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.upgrade_skill_reply), 237);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.arena_role_halo_save_request), 238);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.arena_role_halo_save_reply), 239);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.arena_role_halo_unlock_request), 240);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.arena_role_halo_unlock_reply), 241);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.arena_role_halo_rand_request), 242);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.arena_role_halo_rand_reply), 243);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_group_battle_info), 244);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.group_battle_info_request), 245);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.group_battle_info_reply), 246);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.join_group_battle_request), 247);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.join_group_battle_reply), 248);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.cancel_group_battle_request), 249);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.cancel_group_battle_reply), 250);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.gb_build_team_request), 251);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.gb_build_team_reply), 252);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_gb_team_member_info), 253);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.gb_team_members_request), 254);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.gb_team_members_reply), 255);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.gb_kick_member_request), 256);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.gb_kick_member_reply), 257);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_guild_battle_crystal_info), 258);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_battle_crystal_info_request), 259);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_battle_crystal_info_reply), 260);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_battle_crystal_join_request), 261);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_battle_crystal_join_reply), 262);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.buy_guild_battle_crystal_reborn_request), 263);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.buy_guild_battle_crystal_reborn_reply), 264);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_guild_battle_crystal_rank), 265);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_battle_crystal_rank_request), 266);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guild_battle_crystal_rank_reply), 267);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_award_show_goods), 268);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_gpa_info), 269);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.gpa_award_list_request), 270);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.gpa_award_list_reply), 271);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.gpa_award_notify), 272);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.get_gpa_award_request), 273);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.get_gpa_award_reply), 274);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_daily_activity), 275);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.daily_activity_list_request), 276);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.daily_activity_list_reply), 277);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.daily_activity_finish_request), 278);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.daily_activity_finish_reply), 279);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.daily_activity_update_notify), 280);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.first_charge_info_request), 281);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.first_charge_info_reply), 282);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.get_first_charge_award_request), 283);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.get_first_charge_award_reply), 284);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_activity_cell_info), 285);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.pb_activity_info), 286);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.get_special_activity_request), 287);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.get_special_activity_reply), 288);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.get_special_activity_award_request), 289);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.get_special_activity_award_reply), 290);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.special_activity_update_notify), 291);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.game_activiy_list_request), 292);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.game_activiy_list_reply), 293);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.roulette_request), 294);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.roulette_reply), 295);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.account_check_request), 296);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.account_check_reply), 297);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.account_create_role_request), 298);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.account_create_role_reply), 299);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.account_login_other_place), 300);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guset_create_request), 301);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.guest_create_reply), 302);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.create_account_request), 303);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.create_account_reply), 304);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.account_login_request), 305);
		ProtoModelSerializerCreator.knownTypes.Add(typeof(proto.account_login_reply), 306);
		// System.Object takes the last key, 307, after all 307 message classes, so a lookup for a
		// plain object also finds an entry.
		ProtoModelSerializerCreator.knownTypes.Add(typeof(object), 307);
	}
	/// <summary>
	/// Writes pb_player_feature_time as two varint fields; for type = 3 and val = 5 the bytes are
	/// 0x08 0x03 0x10 0x05, where each header is (field number &lt;&lt; 3) | wire type, so field 1
	/// with Variant (0) gives 8 and field 2 gives 16.
	/// </summary>
	private static void Write(proto.pb_player_feature_time obj, ProtoWriter writer)
	{
		// The comparison is on the exact runtime type, so an instance of a derived class fails
		// this test even though it is assignable to the parameter type.
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.pb_player_feature_time)))
		{
		}
		else
		{
			// A derived object goes to ThrowUnexpectedSubtype, which reports both the expected
			// type and the actual runtime type; this model has no field layout for extra subclass
			// members.
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.pb_player_feature_time), ((object)obj).GetType());
		}
		// Both integer fields are written even when they are zero, so the output always holds both
		// headers; a negative int32 written as a plain varint takes ten bytes on the wire.
		int num = obj.type;
		// The header must come before its value; WriteInt32 relies on the writer having just
		// received a Variant header for this field.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		int num2 = obj.val;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num2, writer);
		// Writes any unknown fields this object picked up during an earlier Read, after the known
		// fields, so data from a newer schema version passes through unchanged.
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Fills obj when the caller passes an existing instance, or creates one; either way the result
	/// is never null, even for an empty message.
	/// </summary>
	private static proto.pb_player_feature_time Read(proto.pb_player_feature_time obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns a field number above zero for each field and zero or less at the
		// end of the current stream or sub-item, which ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The nested if/else chain routes by field number: 1 sets type, 2 sets val, and every
			// other number falls through to the extension-data branch.
			if (field != 1)
			{
				if (field != 2)
				{
					// The object is created lazily inside each branch, so an object passed in by
					// the caller is reused and merged into rather than replaced.
					if (obj == null)
					{
						proto.pb_player_feature_time pb_player_feature_time = new proto.pb_player_feature_time();
						// NoteObject registers the new instance with the reader straight after
						// construction and before any field is read into it, which is when
						// protobuf-net's reference tracking expects it.
						ProtoReader.NoteObject((object)pb_player_feature_time, reader);
						obj = pb_player_feature_time;
					}
					// Unknown field numbers are not dropped: the reader keeps their raw bytes in
					// the object's extension data, which Write later appends back to the output.
					reader.AppendExtensionData((IExtensible)obj);
				}
				else
				{
					if (obj == null)
					{
						proto.pb_player_feature_time pb_player_feature_time = new proto.pb_player_feature_time();
						ProtoReader.NoteObject((object)pb_player_feature_time, reader);
						obj = pb_player_feature_time;
					}
					// A repeated field 2 overwrites the earlier value, so the last occurrence in
					// the stream wins, as protocol-buffer scalar merging requires.
					int val = reader.ReadInt32();
					obj.val = val;
				}
			}
			else
			{
				if (obj == null)
				{
					proto.pb_player_feature_time pb_player_feature_time = new proto.pb_player_feature_time();
					ProtoReader.NoteObject((object)pb_player_feature_time, reader);
					obj = pb_player_feature_time;
				}
				int type = reader.ReadInt32();
				obj.type = type;
			}
		}
		// Reached when the stream held no fields at all; an empty payload still produces a fresh,
		// registered instance whose fields keep their default values.
		if (obj == null)
		{
			proto.pb_player_feature_time pb_player_feature_time = new proto.pb_player_feature_time();
			ProtoReader.NoteObject((object)pb_player_feature_time, reader);
			obj = pb_player_feature_time;
		}
		return obj;
	}
	/// <summary>
	/// player_info_request has no known fields, so its output consists only of whatever extension
	/// data the object carries, and is empty if it has none.
	/// </summary>
	private static void Write(proto.player_info_request obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.player_info_request)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.player_info_request), ((object)obj).GetType());
		}
		// For an object built locally and never read from a stream, the extension data is normally
		// empty, so the encoded message is zero bytes long.
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Every field number is unknown to this message, so each field read goes straight into
	/// extension data; the loop has no routing by field number.
	/// </summary>
	private static proto.player_info_request Read(proto.player_info_request obj, ProtoReader reader)
	{
		int field;
		// The loop still has to consume every header so that the reader ends up at the end of the
		// message or sub-item before returning.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// As in the other Read overloads, the instance is created on the first field, or at
			// the end if no field appears, so a caller-supplied object is kept.
			if (obj == null)
			{
				proto.player_info_request player_info_request = new proto.player_info_request();
				ProtoReader.NoteObject((object)player_info_request, reader);
				obj = player_info_request;
			}
			// Each unknown field is appended in stream order, so writing the object again
			// reproduces those fields in the same sequence.
			reader.AppendExtensionData((IExtensible)obj);
		}
		// Guarantees a non-null result for a zero-length request.
		if (obj == null)
		{
			proto.player_info_request player_info_request = new proto.player_info_request();
			ProtoReader.NoteObject((object)player_info_request, reader);
			obj = player_info_request;
		}
		return obj;
	}
	/// <summary>
	/// Writes result (1), the nested player message (2), timestamp (3) and is_first (4) in
	/// ascending field order, then any extension data.
	/// </summary>
	private static void Write(proto.player_info_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.player_info_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.player_info_reply), ((object)obj).GetType());
		}
		// result is written unconditionally, so a zero result still produces the two bytes 0x08
		// 0x00.
		int num = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		// The nested player message is optional on output: a null reference writes nothing for
		// field 2, and a reader then sees player left as it was.
		proto.com_pb_player_info com_pb_player_info = obj.player;
		if (com_pb_player_info != null)
		{
			// Nested messages use WireType.String, the length-delimited wire type; the header for
			// field 2 is (2 << 3) | 2 = 0x12, followed by a length prefix and the nested bytes.
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			// StartSubItem opens a length-prefixed section for the nested message and returns a
			// token; the matching EndSubItem must receive that same token after the nested Write
			// so the writer can fill in the length.
			SubItemToken token = ProtoWriter.StartSubItem((object)com_pb_player_info, writer);
			// Resolves to the com_pb_player_info overload of Write, which applies the same
			// exact-type check and field layout rules to the nested object.
			Write(com_pb_player_info, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// timestamp and is_first are written as plain varint int32 values after the nested
		// message, keeping the fields in ascending number order.
		int num2 = obj.timestamp;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num2, writer);
		int num3 = obj.is_first;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num3, writer);
		// Extension data goes last, after all four known fields.
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Reads player_info_reply and merges each field into obj, or into a new instance created on
	/// the first field.
	/// </summary>
	private static proto.player_info_reply Read(proto.player_info_reply obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// Routes field 1 to result, 2 to the nested player, 3 to timestamp and 4 to is_first;
			// any other number becomes extension data.
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							// Field numbers other than 1 to 4, for example a field added by a
							// newer sender, land here and are kept rather than discarded.
							if (obj == null)
							{
								proto.player_info_reply player_info_reply = new proto.player_info_reply();
								ProtoReader.NoteObject((object)player_info_reply, reader);
								obj = player_info_reply;
							}
							// The unknown field's raw bytes are stored on obj so that writing the
							// object again reproduces them.
							reader.AppendExtensionData((IExtensible)obj);
						}
						else
						{
							if (obj == null)
							{
								proto.player_info_reply player_info_reply = new proto.player_info_reply();
								ProtoReader.NoteObject((object)player_info_reply, reader);
								obj = player_info_reply;
							}
							// is_first is read as a plain int32 varint, matching the Variant
							// header that Write emits for field 4.
							int is_first = reader.ReadInt32();
							obj.is_first = is_first;
						}
					}
					else
					{
						if (obj == null)
						{
							proto.player_info_reply player_info_reply = new proto.player_info_reply();
							ProtoReader.NoteObject((object)player_info_reply, reader);
							obj = player_info_reply;
						}
						// timestamp is stored exactly as received, with no range check; a value
						// that would not fit in an int32 is left for ReadInt32 to deal with.
						int timestamp = reader.ReadInt32();
						obj.timestamp = timestamp;
					}
				}
				else
				{
					// The outer object has to exist before the nested read, because the existing
					// player is taken from it and the result is stored back on it.
					if (obj == null)
					{
						proto.player_info_reply player_info_reply = new proto.player_info_reply();
						ProtoReader.NoteObject((object)player_info_reply, reader);
						obj = player_info_reply;
					}
					// The current player, possibly null, is passed into the nested Read so that a
					// second occurrence of field 2 merges into the first instead of replacing it.
					proto.com_pb_player_info player = obj.player;
					// StartSubItem limits the reader to the length-prefixed bytes of field 2; the
					// nested Read's loop then stops at that boundary instead of running into the
					// outer message's remaining fields.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Resolves to the com_pb_player_info overload of Read, which follows the same
					// lazy-create and merge pattern.
					proto.com_pb_player_info value = Read(player, reader);
					ProtoReader.EndSubItem(token, reader);
					proto.com_pb_player_info com_pb_player_info = value;
					// The property is assigned only when the nested read returns a value, so an
					// existing player is never overwritten with null.
					if (com_pb_player_info != null)
					{
						obj.player = com_pb_player_info;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					proto.player_info_reply player_info_reply = new proto.player_info_reply();
					ProtoReader.NoteObject((object)player_info_reply, reader);
					obj = player_info_reply;
				}
				// result is read as a plain int32 varint; if field 1 appears more than once, the
				// last value read is kept.
				int result = reader.ReadInt32();
				obj.result = result;
			}
		}
		// If the message carried no fields, a new instance is still created and registered, so
		// callers never receive null.
		if (obj == null)
		{
			proto.player_info_reply player_info_reply = new proto.player_info_reply();
			ProtoReader.NoteObject((object)player_info_reply, reader);
			obj = player_info_reply;
		}
		return obj;
	}
	/// <summary>
	/// Writes result as field 1 and then each element of the features list as its own repeated
	/// field 2.
	/// </summary>
	private static void Write(proto.player_feature_times_reply obj, ProtoWriter writer)
	{
		if (object.ReferenceEquals(((object)obj).GetType(), typeof(proto.player_feature_times_reply)))
		{
		}
		else
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(proto.player_feature_times_reply), ((object)obj).GetType());
		}
		// result is always written, including zero, before the list elements.
		int num = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		// A null list writes nothing for field 2, and so does an empty list, because the loop
		// below runs zero times; a reader cannot tell the two apart.
		List<proto.pb_player_feature_time> list = obj.features;
		if (list != null)
		{
			List<proto.pb_player_feature_time> list2 = list;
			// The explicit enumerator inside a using block disposes the List enumerator when the
			// loop ends; changing the list during the loop makes MoveNext throw.
			using (List<proto.pb_player_feature_time>.Enumerator enumerator = list2.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					proto.pb_player_feature_time current = enumerator.Current;
					// Each element gets its own header, field 2 with the length-delimited wire
					// type, so the list is sent as repeated entries rather than as a single packed
					// block.
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					// Every element is wrapped in its own StartSubItem/EndSubItem pair, so each
					// one has its own length prefix; for an element with type = 3 and val = 5 the
					// bytes are 0x12 0x04 0x08 0x03 0x10 0x05.
					SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Appends retained extension data after all list elements, keeping the known fields
		// together at the front of the message.
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
}
