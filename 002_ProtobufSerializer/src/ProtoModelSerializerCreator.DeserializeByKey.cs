/*
 * Maps a numeric type key from protobuf-net to the typed Read overload for that message type, so
 * one override serves every type in this model. Deserialize casts the incoming object to the type
 * bound to its key and passes it, with the reader, to that type's Read. That Read either fills a
 * new instance or merges into the one given, and returns it. The result flows back to protobuf-net
 * as the object it continues with. Keys run without gaps from 0 to 307, one case each. Nothing in
 * this method checks that the stream really holds the type bound to the key.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoModelSerializerCreator : TypeModel
{
    /// <summary>
    /// Entry point protobuf-net calls when it needs a message read and this model was built ahead
    /// of time. The key is the index of the message type in this model's type list, not a protobuf
    /// field number. The value is an existing instance to merge the stream into, or null when a
    /// fresh instance is to be made. The source is the reader positioned at the message data. The
    /// returned object is the filled instance, which the caller uses in place of the one it passed
    /// in.
    /// </summary>
    protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source)
    {
        // Each index is bound to one message type. The numbering must agree with the order in
        // which the same types are listed wherever this model assigns keys. Inserting, removing or
        // reordering a case without the matching change there sends bytes to the wrong reader and
        // yields silently wrong objects or a read failure. New types therefore belong at the end,
        // after the highest index.
        switch (key)
        {
            // The cast selects the typed Read overload at compile time. A null value passes
            // through the cast unchanged. A non-null value of any other type throws
            // InvalidCastException here, before any bytes are consumed. The same holds for every
            // case below.
            case 0: return Read((proto.pb_player_feature_time)value, source);
            // From here on, most indexes come in request and reply pairs, with the request on the
            // lower index. The pb_ types between them are nested parts that the surrounding
            // replies carry.
            case 1: return Read((proto.player_info_request)value, source);
            // Key 2 reads the reply that goes with the request at key 1. Passing a
            // player_info_request as value with key 2 fails at the cast, while passing null simply
            // yields a new player_info_reply.
            case 2: return Read((proto.player_info_reply)value, source);
            // Keys 3 to 5 are replies with no request beside them. The request and reply pairing
            // is therefore a habit of this list, not a rule a new key can count on.
            case 3: return Read((proto.player_feature_times_reply)value, source);
            // Every case ends in return, so once a key matches, control never reaches the null
            // return after the switch. An exception thrown inside a Read leaves this method
            // without a result.
            case 4: return Read((proto.player_status_update_reply)value, source);
            case 5: return Read((proto.player_levelup_reply)value, source);
            // Because the lone replies at 3 to 5 shifted the count, a request can fall on an even
            // key, as player_other_info_request does at 6. Its reply follows at 7.
            case 6: return Read((proto.player_other_info_request)value, source);
            case 7: return Read((proto.player_other_info_reply)value, source);
            // pb_game_setting at 8 is listed just before the setting requests and replies at 9 to
            // 12. How its fields are read lives in its own Read, not in this switch.
            case 8: return Read((proto.pb_game_setting)value, source);
            case 9: return Read((proto.save_setting_request)value, source);
            case 10: return Read((proto.save_setting_reply)value, source);
            case 11: return Read((proto.get_setting_request)value, source);
            case 12: return Read((proto.get_setting_reply)value, source);
            // set_key and get_key at 13 and 15 lack the _request suffix, yet each still takes the
            // lower key of its pair, with its reply one above it.
            case 13: return Read((proto.set_key)value, source);
            case 14: return Read((proto.set_key_reply)value, source);
            case 15: return Read((proto.get_key)value, source);
            case 16: return Read((proto.get_key_reply)value, source);
            case 17: return Read((proto.rank_list_request)value, source);
            case 18: return Read((proto.rank_list_reply)value, source);
            case 19: return Read((proto.set_selfdesc_request)value, source);
            case 20: return Read((proto.set_selfdesc_reply)value, source);
            // charge_success_notify at 21 stands alone with no partner. Counting pairs from the
            // start to guess a later key goes wrong from here on, so look up a type's key in the
            // case labels themselves.
            case 21: return Read((proto.charge_success_notify)value, source);
            case 22: return Read((proto.charged_items_list_request)value, source);
            case 23: return Read((proto.charged_items_list_reply)value, source);
            case 24: return Read((proto.server_time_request)value, source);
            case 25: return Read((proto.server_time_reply)value, source);
            case 26: return Read((proto.change_title_request)value, source);
            case 27: return Read((proto.change_title_reply)value, source);
            case 28: return Read((proto.title_list_request)value, source);
            case 29: return Read((proto.title_list_reply)value, source);
            // Keys 30 and 31 are the two pb_mail_ types, given their own keys ahead of the mail
            // requests and replies at 32 to 42.
            case 30: return Read((proto.pb_mail_goods_one)value, source);
            case 31: return Read((proto.pb_mail_one)value, source);
            case 32: return Read((proto.mail_list_request)value, source);
            case 33: return Read((proto.mail_list_reply)value, source);
            case 34: return Read((proto.mail_get_attachment_request)value, source);
            case 35: return Read((proto.mail_get_attachment_reply)value, source);
            // mail_has_new_notice at 36 has no partner, which moves the mail delete pair onto the
            // odd key 37 and its reply onto 38.
            case 36: return Read((proto.mail_has_new_notice)value, source);
            case 37: return Read((proto.mail_delete_request)value, source);
            case 38: return Read((proto.mail_delete_reply)value, source);
            case 39: return Read((proto.mail_get_all_attachment_request)value, source);
            case 40: return Read((proto.mail_get_all_attachment_reply)value, source);
            case 41: return Read((proto.mail_delete_all_request)value, source);
            case 42: return Read((proto.mail_delete_all_reply)value, source);
            // Keys 43 to 46 are pb_guild_ types placed before any guild request. pb_ building
            // blocks come ahead of their feature's messages again at 80, 85 to 87, 98 and 133.
            case 43: return Read((proto.pb_guild_info)value, source);
            case 44: return Read((proto.pb_guild_list_one)value, source);
            case 45: return Read((proto.pb_guild_apply_list_one)value, source);
            case 46: return Read((proto.pb_guild_member_one)value, source);
            case 47: return Read((proto.build_guild_request)value, source);
            case 48: return Read((proto.build_guild_reply)value, source);
            case 49: return Read((proto.guild_info_request)value, source);
            case 50: return Read((proto.guild_info_reply)value, source);
            case 51: return Read((proto.guild_apply_request)value, source);
            case 52: return Read((proto.guild_apply_reply)value, source);
            case 53: return Read((proto.guild_kick_request)value, source);
            case 54: return Read((proto.guild_kick_reply)value, source);
            // guild_kick_out_notify at 55 and guild_be_disband_notify at 58 each take a single key
            // between the kick and disband pairs.
            case 55: return Read((proto.guild_kick_out_notify)value, source);
            case 56: return Read((proto.guild_disband_request)value, source);
            case 57: return Read((proto.guild_disband_reply)value, source);
            case 58: return Read((proto.guild_be_disband_notify)value, source);
            case 59: return Read((proto.guild_leave_request)value, source);
            case 60: return Read((proto.guild_leave_reply)value, source);
            case 61: return Read((proto.guild_change_notice_request)value, source);
            case 62: return Read((proto.guild_change_notice_reply)value, source);
            case 63: return Read((proto.guild_list_request)value, source);
            case 64: return Read((proto.guild_list_reply)value, source);
            case 65: return Read((proto.guild_search_request)value, source);
            case 66: return Read((proto.guild_search_reply)value, source);
            case 67: return Read((proto.guild_member_list_request)value, source);
            case 68: return Read((proto.guild_member_list_reply)value, source);
            case 69: return Read((proto.guild_change_ff_limit_request)value, source);
            case 70: return Read((proto.guild_change_ff_limit_reply)value, source);
            case 71: return Read((proto.join_guild_boss_battle_request)value, source);
            case 72: return Read((proto.join_guild_boss_battle_reply)value, source);
            case 73: return Read((proto.guild_auto_boss_set_request)value, source);
            case 74: return Read((proto.guild_auto_boss_set_reply)value, source);
            case 75: return Read((proto.boss_battle_prepair_request)value, source);
            case 76: return Read((proto.boss_battle_prepair_reply)value, source);
            // guild_has_apply_notify at 77 is another lone notify, so the member position pair
            // that follows starts on key 78.
            case 77: return Read((proto.guild_has_apply_notify)value, source);
            case 78: return Read((proto.guild_set_member_pos_request)value, source);
            case 79: return Read((proto.guild_set_member_pos_reply)value, source);
            case 80: return Read((proto.pb_sign_awards_goods)value, source);
            case 81: return Read((proto.guild_sign_request)value, source);
            case 82: return Read((proto.guild_sign_reply)value, source);
            case 83: return Read((proto.guild_ranklist_request)value, source);
            case 84: return Read((proto.guild_ranklist_reply)value, source);
            case 85: return Read((proto.pb_goods_use_one)value, source);
            case 86: return Read((proto.pb_shop_goods)value, source);
            case 87: return Read((proto.pb_goods_shop_info)value, source);
            case 88: return Read((proto.get_goods_list_request)value, source);
            case 89: return Read((proto.get_goods_list_reply)value, source);
            case 90: return Read((proto.goods_use_request)value, source);
            case 91: return Read((proto.goods_use_reply)value, source);
            case 92: return Read((proto.goods_strengthen_request)value, source);
            case 93: return Read((proto.goods_strengthen_reply)value, source);
            case 94: return Read((proto.goods_equip_request)value, source);
            case 95: return Read((proto.goods_equip_reply)value, source);
            case 96: return Read((proto.equip_wash_request)value, source);
            case 97: return Read((proto.equip_wash_reply)value, source);
            case 98: return Read((proto.pb_sell_goods_info)value, source);
            case 99: return Read((proto.sell_goods_request)value, source);
            case 100: return Read((proto.sell_goods_reply)value, source);
            case 101: return Read((proto.equip_make_hole_request)value, source);
            case 102: return Read((proto.equip_make_hole_reply)value, source);
            case 103: return Read((proto.embed_stone_request)value, source);
            case 104: return Read((proto.embed_stone_reply)value, source);
            case 105: return Read((proto.remove_stone_request)value, source);
            case 106: return Read((proto.remove_stone_reply)value, source);
            case 107: return Read((proto.upgrade_stone_request)value, source);
            case 108: return Read((proto.upgrade_stone_reply)value, source);
            case 109: return Read((proto.extend_bag_request)value, source);
            case 110: return Read((proto.extend_bag_reply)value, source);
            case 111: return Read((proto.top_attr_trans_request)value, source);
            case 112: return Read((proto.top_attr_trans_reply)value, source);
            case 113: return Read((proto.top_attr_feed_request)value, source);
            case 114: return Read((proto.top_attr_feed_reply)value, source);
            case 115: return Read((proto.top_attr_combine_request)value, source);
            case 116: return Read((proto.top_attr_combine_reply)value, source);
            // Keys 117 to 126 hold five request and reply pairs for equip_make and related
            // actions, with no pb_ type among them. In this run the request always lands on the
            // odd key.
            case 117: return Read((proto.equip_make_request)value, source);
            case 118: return Read((proto.equip_make_reply)value, source);
            case 119: return Read((proto.equip_make_refresh_request)value, source);
            case 120: return Read((proto.equip_make_refresh_reply)value, source);
            case 121: return Read((proto.equip_special_make_request)value, source);
            case 122: return Read((proto.equip_special_make_reply)value, source);
            case 123: return Read((proto.equip_melting_request)value, source);
            case 124: return Read((proto.equip_melting_reply)value, source);
            case 125: return Read((proto.equip_make_buy_refresh_request)value, source);
            case 126: return Read((proto.equip_make_buy_refresh_reply)value, source);
            case 127: return Read((proto.shop_info_request)value, source);
            case 128: return Read((proto.shop_info_reply)value, source);
            case 129: return Read((proto.shop_buy_request)value, source);
            case 130: return Read((proto.shop_buy_reply)value, source);
            case 131: return Read((proto.shop_refresh_request)value, source);
            case 132: return Read((proto.shop_refresh_reply)value, source);
            case 133: return Read((proto.pb_special_make_list_one)value, source);
            case 134: return Read((proto.special_make_list_request)value, source);
            case 135: return Read((proto.special_make_list_reply)value, source);
            case 136: return Read((proto.buy_coin_request)value, source);
            case 137: return Read((proto.buy_coin_reply)value, source);
            case 138: return Read((proto.open_giftbag_request)value, source);
            case 139: return Read((proto.open_giftbag_reply)value, source);
            case 140: return Read((proto.compose_goods_request)value, source);
            case 141: return Read((proto.compose_goods_reply)value, source);
            // pb_buy_box_result at 142 comes before the luck box pair at 143 and 144 and the box
            // info pair at 145 and 146.
            case 142: return Read((proto.pb_buy_box_result)value, source);
            case 143: return Read((proto.buy_luck_box_request)value, source);
            case 144: return Read((proto.buy_luck_box_reply)value, source);
            case 145: return Read((proto.buy_box_info_request)value, source);
            case 146: return Read((proto.buy_box_info_reply)value, source);
            // Keys 147 to 150 are four pb_ fellow types, all read ahead of fellow_team_request at
            // 151.
            case 147: return Read((proto.pb_fellow_skill_info)value, source);
            case 148: return Read((proto.pb_fellow_halo_info)value, source);
            case 149: return Read((proto.pb_fellow_info)value, source);
            case 150: return Read((proto.pb_team_fellow_info)value, source);
            case 151: return Read((proto.fellow_team_request)value, source);
            case 152: return Read((proto.fellow_team_reply)value, source);
            case 153: return Read((proto.get_backup_list_request)value, source);
            case 154: return Read((proto.get_backup_list_reply)value, source);
            case 155: return Read((proto.pb_team_change_info)value, source);
            case 156: return Read((proto.change_team_request)value, source);
            case 157: return Read((proto.change_team_reply)value, source);
            // pb_feed_fellow_data_info at 158 sits directly before the feed_fellow request and
            // reply at 159 and 160.
            case 158: return Read((proto.pb_feed_fellow_data_info)value, source);
            // Indexes 173 to 181 are the shared com_pb_ types, which other messages embed.
            // Changing how one of these reads affects every message that contains it, not only a
            // single request or reply.
            case 159: return Read((proto.feed_fellow_request)value, source);
            // Keys 159 to 164 hold three fellow pairs: feed, make and upgrade. pb_star_fellow_info
            // at 165 then comes before star_fellow_request at 166.
            case 160: return Read((proto.feed_fellow_reply)value, source);
            case 161: return Read((proto.make_fellow_request)value, source);
            case 162: return Read((proto.make_fellow_reply)value, source);
            case 163: return Read((proto.upgrade_fellow_request)value, source);
            case 164: return Read((proto.upgrade_fellow_reply)value, source);
            case 165: return Read((proto.pb_star_fellow_info)value, source);
            case 166: return Read((proto.star_fellow_request)value, source);
            case 167: return Read((proto.star_fellow_reply)value, source);
            // notify_fellow_info at 168 has no partner. The halo and star book pairs follow at 169
            // to 172.
            case 168: return Read((proto.notify_fellow_info)value, source);
            case 169: return Read((proto.active_halo_request)value, source);
            case 170: return Read((proto.active_halo_reply)value, source);
            case 171: return Read((proto.compose_star_book_request)value, source);
            case 172: return Read((proto.compose_star_book_reply)value, source);
            // Key 173 reaches the com_pb_player_info Read, which handles field numbers 1 to 56.
            // With value null and an empty stream it still returns a new instance. With an
            // existing instance and a stream holding only field 5 set to 12, only level changes,
            // and the other 55 fields keep what they had.
            case 173: return Read((proto.com_pb_player_info)value, source);
            // Indexes 188 to 194 are the broad_ types, each with its own Read overload and no
            // paired request.
            case 174: return Read((proto.com_pb_list_fellow)value, source);
            // Keys 174 to 181 continue the run of com_pb_ types that starts at 173. Each has a
            // Read of its own, reached only through its own key.
            case 175: return Read((proto.com_pb_player_list_info)value, source);
            case 176: return Read((proto.com_pb_attribute)value, source);
            case 177: return Read((proto.com_pb_equip_stone)value, source);
            case 178: return Read((proto.com_pb_top_attr_info)value, source);
            case 179: return Read((proto.com_pb_goods_info)value, source);
            case 180: return Read((proto.com_pb_skill_info)value, source);
            case 181: return Read((proto.com_pb_award_show_goods)value, source);
            // chat_request at 182 opens the chat group and ends the com_pb_ run.
            case 182: return Read((proto.chat_request)value, source);
            // Indexes 197 to 204 are the pb_ battle types. pb_battle_info and pb_batch_battle_info
            // are distinct types with separate readers, so each index must stay on the type named
            // here.
            case 183: return Read((proto.chat_reply)value, source);
            case 184: return Read((proto.private_chat_request)value, source);
            case 185: return Read((proto.private_chat_reply)value, source);
            case 186: return Read((proto.chat_list_request)value, source);
            case 187: return Read((proto.chat_list_reply)value, source);
            // Keys 188 to 194 are seven broad_ types in a row, with no request or reply between
            // them.
            case 188: return Read((proto.broad_arena_fight)value, source);
            case 189: return Read((proto.broad_chest_hero)value, source);
            case 190: return Read((proto.broad_new_title)value, source);
            case 191: return Read((proto.broad_strengthen)value, source);
            case 192: return Read((proto.broad_stone)value, source);
            case 193: return Read((proto.broad_hero_star)value, source);
            case 194: return Read((proto.broad_hero_color)value, source);
            // The report pair at 195 and 196 sits between the broad_ types and the pb_ battle
            // types.
            case 195: return Read((proto.report_request)value, source);
            case 196: return Read((proto.report_reply)value, source);
            // Keys 197 to 204 are eight pb_ types read ahead of battle_request at 205.
            // pb_status_change and pb_attack_damage fall inside this run even though battle is not
            // in their names.
            case 197: return Read((proto.pb_battle_unit)value, source);
            case 198: return Read((proto.pb_battle_buffer)value, source);
            case 199: return Read((proto.pb_status_change)value, source);
            case 200: return Read((proto.pb_attack_damage)value, source);
            case 201: return Read((proto.pb_battle_once)value, source);
            case 202: return Read((proto.pb_battle_drop)value, source);
            // The type name is used exactly as declared in the proto namespace. The cast only
            // compiles if it matches that spelling.
            case 203: return Read((proto.pb_battle_info)value, source);
            // pb_batch_battle_info at 204 is the last type of the pb_ run. The battle, challenge
            // and quick battle pairs fill keys 205 to 210.
            case 204: return Read((proto.pb_batch_battle_info)value, source);
            case 205: return Read((proto.battle_request)value, source);
            case 206: return Read((proto.battle_reply)value, source);
            case 207: return Read((proto.challenge_request)value, source);
            case 208: return Read((proto.challenge_reply)value, source);
            case 209: return Read((proto.quick_battle_request)value, source);
            case 210: return Read((proto.quick_battle_reply)value, source);
            // This type is separate from challenge_list_request and challenge_list_reply at
            // indexes 220 and 221. The names differ only by the underscore, and each index must
            // stay on the type named here.
            case 211: return Read((proto.offline_battle_info_request)value, source);
            case 212: return Read((proto.offline_battle_info_reply)value, source);
            case 213: return Read((proto.buy_boss_challenge_request)value, source);
            case 214: return Read((proto.buy_boss_challenge_reply)value, source);
            case 215: return Read((proto.change_skill_request)value, source);
            case 216: return Read((proto.change_skill_reply)value, source);
            // The change_skill pair at 215 and 216 and the skill list pair at 217 and 218 come
            // before pb_role_halo at 219, which breaks the pairing once more.
            case 217: return Read((proto.skill_list_requst)value, source);
            case 218: return Read((proto.skill_list_reply)value, source);
            case 219: return Read((proto.pb_role_halo)value, source);
            case 220: return Read((proto.challenge_list_request)value, source);
            case 221: return Read((proto.challenge_list_reply)value, source);
            case 222: return Read((proto.buy_challenge_request)value, source);
            case 223: return Read((proto.buy_challenge_reply)value, source);
            case 224: return Read((proto.pb_challenge_info)value, source);
            // Keys 220 to 226 hold two challenge list pairs, 220 and 221 and then 225 and 226.
            // buy_challenge at 222 and 223 and pb_challenge_info at 224 sit between them.
            case 225: return Read((proto.challengelist_request)value, source);
            case 226: return Read((proto.challengelist_reply)value, source);
            case 227: return Read((proto.switch_dungeon_request)value, source);
            case 228: return Read((proto.switch_dungeon_reply)value, source);
            case 229: return Read((proto.clean_boss_request)value, source);
            case 230: return Read((proto.clean_boss_reply)value, source);
            // battle_stastic_notify at 231 stands alone. The advance dungeon and advance boss
            // pairs follow at 232 to 235.
            case 231: return Read((proto.battle_stastic_notify)value, source);
            case 232: return Read((proto.passed_advance_dungeon_list_request)value, source);
            case 233: return Read((proto.passed_advance_dungeon_list_reply)value, source);
            case 234: return Read((proto.clean_advance_boss_request)value, source);
            case 235: return Read((proto.clean_advance_boss_reply)value, source);
            case 236: return Read((proto.upgrade_skill_request)value, source);
            case 237: return Read((proto.upgrade_skill_reply)value, source);
            // Keys 238 to 243 are three arena_role_halo pairs, for save, unlock and rand, in that
            // order.
            case 238: return Read((proto.arena_role_halo_save_request)value, source);
            case 239: return Read((proto.arena_role_halo_save_reply)value, source);
            case 240: return Read((proto.arena_role_halo_unlock_request)value, source);
            case 241: return Read((proto.arena_role_halo_unlock_reply)value, source);
            case 242: return Read((proto.arena_role_halo_rand_request)value, source);
            case 243: return Read((proto.arena_role_halo_rand_reply)value, source);
            // pb_group_battle_info at 244 leads the group battle messages. From 251 the same
            // feature continues under the gb_ prefix.
            case 244: return Read((proto.pb_group_battle_info)value, source);
            case 245: return Read((proto.group_battle_info_request)value, source);
            case 246: return Read((proto.group_battle_info_reply)value, source);
            case 247: return Read((proto.join_group_battle_request)value, source);
            case 248: return Read((proto.join_group_battle_reply)value, source);
            case 249: return Read((proto.cancel_group_battle_request)value, source);
            case 250: return Read((proto.cancel_group_battle_reply)value, source);
            case 251: return Read((proto.gb_build_team_request)value, source);
            case 252: return Read((proto.gb_build_team_reply)value, source);
            // pb_gb_team_member_info at 253 is placed just before the gb_team_members pair at 254
            // and 255.
            case 253: return Read((proto.pb_gb_team_member_info)value, source);
            // This type is separate from com_pb_award_show_goods at index 181, even though the
            // names are alike. Each index reaches only its own Read overload, so the two are not
            // interchangeable.
            case 254: return Read((proto.gb_team_members_request)value, source);
            case 255: return Read((proto.gb_team_members_reply)value, source);
            case 256: return Read((proto.gb_kick_member_request)value, source);
            case 257: return Read((proto.gb_kick_member_reply)value, source);
            // pb_guild_battle_crystal_info at 258 and pb_guild_battle_crystal_rank at 265 each
            // come just before the requests that share their stem.
            case 258: return Read((proto.pb_guild_battle_crystal_info)value, source);
            case 259: return Read((proto.guild_battle_crystal_info_request)value, source);
            case 260: return Read((proto.guild_battle_crystal_info_reply)value, source);
            case 261: return Read((proto.guild_battle_crystal_join_request)value, source);
            case 262: return Read((proto.guild_battle_crystal_join_reply)value, source);
            case 263: return Read((proto.buy_guild_battle_crystal_reborn_request)value, source);
            case 264: return Read((proto.buy_guild_battle_crystal_reborn_reply)value, source);
            case 265: return Read((proto.pb_guild_battle_crystal_rank)value, source);
            case 266: return Read((proto.guild_battle_crystal_rank_request)value, source);
            case 267: return Read((proto.guild_battle_crystal_rank_reply)value, source);
            // pb_award_show_goods at 268 and pb_gpa_info at 269 precede the gpa messages at 270 to
            // 274. There, gpa_award_notify at 272 pushes the get_gpa_award pair to 273 and 274.
            case 268: return Read((proto.pb_award_show_goods)value, source);
            case 269: return Read((proto.pb_gpa_info)value, source);
            case 270: return Read((proto.gpa_award_list_request)value, source);
            case 271: return Read((proto.gpa_award_list_reply)value, source);
            case 272: return Read((proto.gpa_award_notify)value, source);
            case 273: return Read((proto.get_gpa_award_request)value, source);
            case 274: return Read((proto.get_gpa_award_reply)value, source);
            // pb_daily_activity at 275 leads the daily activity group: a list pair at 276 and 277,
            // a finish pair at 278 and 279, and a lone notify at 280.
            case 275: return Read((proto.pb_daily_activity)value, source);
            case 276: return Read((proto.daily_activity_list_request)value, source);
            case 277: return Read((proto.daily_activity_list_reply)value, source);
            // The type name is used exactly as declared, in both this case and the next one.
            case 278: return Read((proto.daily_activity_finish_request)value, source);
            case 279: return Read((proto.daily_activity_finish_reply)value, source);
            case 280: return Read((proto.daily_activity_update_notify)value, source);
            case 281: return Read((proto.first_charge_info_request)value, source);
            // Indexes 296 to 306 are the account types, which follow the same request and reply
            // pairing as the earlier groups.
            case 282: return Read((proto.first_charge_info_reply)value, source);
            // The first charge award pair at 283 and 284 follows the first charge info pair at 281
            // and 282.
            case 283: return Read((proto.get_first_charge_award_request)value, source);
            case 284: return Read((proto.get_first_charge_award_reply)value, source);
            // pb_activity_cell_info and pb_activity_info at 285 and 286 come before the special
            // activity messages at 287 to 291, which end with a lone notify.
            case 285: return Read((proto.pb_activity_cell_info)value, source);
            case 286: return Read((proto.pb_activity_info)value, source);
            // The request and reply names here are spelled differently from each other. Each cast
            // must keep the exact declared name of its own type.
            case 287: return Read((proto.get_special_activity_request)value, source);
            case 288: return Read((proto.get_special_activity_reply)value, source);
            case 289: return Read((proto.get_special_activity_award_request)value, source);
            case 290: return Read((proto.get_special_activity_award_reply)value, source);
            case 291: return Read((proto.special_activity_update_notify)value, source);
            case 292: return Read((proto.game_activiy_list_request)value, source);
            // This is the only case that passes the value without a cast, so it binds to a Read
            // overload whose parameter accepts the value as declared. Any type added after index
            // 306 must get its own case and cast rather than reuse this one.
            case 293: return Read((proto.game_activiy_list_reply)value, source);
            // The roulette pair at 294 and 295 follows the activity list pair at 292 and 293 and
            // closes the activity part of the list.
            case 294: return Read((proto.roulette_request)value, source);
            case 295: return Read((proto.roulette_reply)value, source);
            // Keys 296 to 306 are account types in pairs: check, create role, guest creation,
            // create account and login. account_login_other_place at 300 stands alone in the
            // middle.
            case 296: return Read((proto.account_check_request)value, source);
            case 297: return Read((proto.account_check_reply)value, source);
            case 298: return Read((proto.account_create_role_request)value, source);
            case 299: return Read((proto.account_create_role_reply)value, source);
            case 300: return Read((proto.account_login_other_place)value, source);
            case 301: return Read((proto.guset_create_request)value, source);
            case 302: return Read((proto.guest_create_reply)value, source);
            case 303: return Read((proto.create_account_request)value, source);
            case 304: return Read((proto.create_account_reply)value, source);
            case 305: return Read((proto.account_login_request)value, source);
            case 306: return Read((proto.account_login_reply)value, source);
            // Unlike keys 0 to 306, this case passes value to Read as object with no cast. No
            // InvalidCastException can arise in this method for key 307, and overload resolution
            // picks a Read whose first parameter accepts object. A type added after this one needs
            // key 308 and its own case; without it, key 308 falls through to the null return.
            case 307: return Read(value, source);
        }

        // Any key outside 0 to 307, including negative ones, reaches here. It yields null with the
        // stream untouched, so the caller, not this method, decides whether that is an error.
        return null;
    }
}
