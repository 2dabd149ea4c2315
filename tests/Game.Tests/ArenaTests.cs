/*
 * Drives the arena screens end to end. Each test shows a panel, lets the server answer with
 * replies scripted in game.Server.Script under message keys, clicks through the panel, and checks
 * its labels, toasts, dialogs and the requests it sends. ShowArena registers row prefabs, scripts
 * the list reply, shows ArenaPanel and keeps the list request that showing triggers. Before an
 * action, a test takes a mark from RequestCount so that Exchange, WaitForRequests and SentRequests
 * look only at requests sent after it. xUnit runs the constructor again for every test, so each
 * test starts from the same shop reply, gold and honour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using proto;
using UnityEngine;
using Xunit;
using static Game.Tests.Helpers;

namespace Game.Tests
{
    // The arena screens, against the server stand-in.
    [Collection("Game")]
    public class ArenaTests : ScreenTest
    {
        /// <summary>
        /// The names passed to the base are the panels these tests show or expect to open. The body
        /// adds the two panels the arena opens and gives them the list fields they need before they
        /// are used.
        /// </summary>
        public ArenaTests(GameFixture game)
            : base(game, "ArenaListPanel", "ArenaPanel", "BuyArenaTimes", "ArenaHaloSelectPanel", "ArenaLogPanel",
                "ArenaRankRewardPanel", "OtherPlayerInfoPanel", "BattlePanel")
        {
            // The panels the arena opens, not under test here.
            AddPanel<OtherPlayerInfoPanel>("OtherPlayerInfoPanel", p => p.EquipmentOrtherPanelRolePrefabs = new List<EquipmentOrtherPanelRolePrefab>());
            // The chained assignment gives both head fields the same empty array.
            AddPanel<BattlePanel>("BattlePanel", p => p.ourHeads = p.enemyHeads = new UnitHeadScript[0]);
            // The shop reply under 12020 is used by the honour-shop test, which expects shop 2,
            // goods 5, the name of item 20001, "x2", "40" and "color3".
            game.Server.Script = JObject.Parse(@"{ '12020': { 'shop_id': 2, 'shop_info': [ { 'shop_goods': [
                { 'shop_goods_id': 5, 'goods_tid': 20001, 'goods_color': 3, 'num': 2, 'price': 40 } ] } ] } }");
            // Honour 60 is above the bar the refresh test lowers to 40, and it shows in the shop's
            // honour label.
            db.PlayerInfo.gold = 15;
            db.PlayerInfo.honor = 60;
        }

        /// <summary>
        /// Takes id/count pairs, so the array length must be even. For example, Reward(20001, 1)
        /// gives the colour-tagged item name, " * ", the tagged 1 and a trailing space.
        /// </summary>
        static string Reward(params int[] goods)
        {
            string text = "";
            for (int i = 0; i < goods.Length; i += 2)
                text += "[27ffd4]" + io.dbManager.GetGoods(goods[i]).name + "[-] * [30f521]" + goods[i + 1] + "[-] ";
            return text;
        }

        /// <summary>
        /// The challenge count is a {0} placeholder filled by string.Replace. string.Format would
        /// fail on the JSON's own braces. The list gives Bo before Al, although Al holds the better
        /// rank.
        /// </summary>
        const string GroupList = @"{ 'arena_type': 1, 'challenge_time': {0}, 'second_left': 1, 'param1': 2, 'param2': 0,
            'self_info': [ { 'id': 1, 'nick': 'me', 'rank': 12, 'career': 2, 'sex': 1, 'fight_force': 900 } ],
            'challenge_list': [ { 'id': 8, 'nick': 'Bo', 'rank': 5, 'level': 20, 'career': 1, 'sex': 0, 'fight_force': 700 },
                                { 'id': 9, 'nick': 'Al', 'rank': 1, 'level': 25, 'career': 3, 'sex': 1, 'fight_force': 800 } ] }";

        /// <summary>
        /// ShowArena sets this field, so it holds the list request from the latest ShowArena call.
        /// </summary>
        challenge_list_request listRequest;

        /// <summary>
        /// If the panel loads rows through Resources.Load, a registered asset is returned first. An
        /// unregistered Prefabs/ path would give only an empty GameObject without these components.
        /// The row prefab path depends on the arena type.
        /// </summary>
        ArenaPanel ShowArena(ArenaType type, string list)
        {
            RegisterPrefab<ArenaItem>(type == ArenaType.group ? "Prefabs/Battle_ArenaItem" : "Prefabs/Battle_ArenaItem2");
            RegisterPrefab<RankingItem>("Prefabs/Battle_RankingItem");
            RegisterPrefab<ArenaHonorMarketPrefab>("Prefabs/ArenaHonorMarketPrefab");
            game.Server.Script["13008"] = JObject.Parse(list);
            // The mark is taken before showing so that the Exchange below finds the list request
            // caused by the show.
            int mark = RequestCount(game);
            ArenaPanel arena = ShowPanel<ArenaPanel>("ArenaPanel", (int)type, p =>
            {
                // The setup gives the panel one halo label and a UITable on the rank-list root
                // before it runs.
                p.halos = new List<UILabel> { new GameObject("halo").AddComponent<UILabel>() };
                p.RankListItemRootTrans.gameObject.AddComponent<UITable>();
            });
            listRequest = Exchange<challenge_list_request>(game, Package.challengeList, mark);
            return arena;
        }

        static ArenaItem[] Opponents(ArenaPanel arena)
        {
            // Keeps only rows whose own GameObject is active, so leftover hidden rows are not
            // counted.
            return arena.rootTabel.GetComponentsInChildren<ArenaItem>().Where(i => i.gameObject.activeSelf).ToArray();
        }

        [Fact]
        public void ModeSelectOpensTheArenaAtItsLevelAndShowsMarks()
        {
            // Each assignment carries its own arena_type. The mark assertions below expect group
            // (2 attempts) shown and player (0 attempts) hidden.
            db.ChallengerListReply = new challenge_list_reply { arena_type = 1, challenge_time = 2 };
            db.ChallengerListReply = new challenge_list_reply { arena_type = 2, challenge_time = 0 };
            db.PlayerInfo.level = 15;
            ArenaListPanel list = ShowPanel<ArenaListPanel>("ArenaListPanel", null);
            Assert.True(list.groupMark.activeSelf);
            Assert.False(list.playerMark.activeSelf);

            // At level 15 the player-arena button only toasts, with the text formatted with 20,
            // and ArenaPanel stays closed.
            list.ClickPlayerArenaButton();
            Assert.Equal(new[] { string.Format(db.GetText(13024), 20) }, Screen.Toasts());
            Assert.False(io.panelManager.IsPanelShown("ArenaPanel"));

            // The list reply is scripted before the click so the panel's list request gets an
            // answer.
            game.Server.Script["13008"] = JObject.Parse(GroupList.Replace("{0}", "1"));
            list.ClickGroupArenaButton();
            Assert.Contains("ArenaPanel", opened);
            Assert.Equal(ArenaType.group, db.arenatype);
        }

        [Fact]
        public void OpponentsChallengeRankListAndTimers()
        {
            // An opponent ranked past the last bracket of the award table but one.
            ArenaPanel arena = ShowArena(ArenaType.group, GroupList.Replace("{0}", "3").Replace("'challenge_list': [",
                "'challenge_list': [ { 'id': 10, 'nick': 'Ed', 'rank': 150, 'level': 9, 'career': 2, 'sex': 0, 'fight_force': 100 },"));
            // Group arena sends type 1.
            Assert.Equal(1, listRequest.arena_type);
            Assert.Equal(db.GetText(100199), arena.title.text);
            // challenge_time 3 appears coloured after text 266.
            Assert.Equal(db.GetText(266) + "[30f521]3", arena.countLabel.text);
            Assert.EndsWith(db.GetGoods(20001).name + " * 2  ", arena.rewardLabel.text);
            ArenaItem[] rows = Opponents(arena);
            // The rows come out in rank order: Al (1), Bo (5), then Ed (150), even though Ed was
            // inserted first.
            Assert.Equal(new[] { "Al", "Bo", "Ed" }, rows.Select(r => r.nameLabel.text));
            // Bo at rank 5 and Ed at rank 150 get different rewards: 5 and 1 of 20001 for Bo, only
            // 1 of 20001 for Ed.
            Assert.Equal(db.GetText(269) + " " + Reward(20001, 5, 20003, 1), rows[1].reward.text);
            Assert.Equal(db.GetText(269) + " " + Reward(20001, 1), rows[2].reward.text);

            int mark = RequestCount(game);
            rows[1].ClickChallenge();
            // WaitForRequests returns the requests sent since the mark, and the last one is the
            // challenge. Bo's row sends type 1 and id 8.
            challenge_request challenge = WaitForRequests<challenge_request>(game, Package.challenge, mark).Last();
            Assert.Equal(new[] { 1, 8 }, new[] { challenge.type, challenge.id });
            Assert.Contains("BattlePanel", opened);

            // The rank tab asks for board 101 and lists its rows.
            game.Server.Script["11010"] = JObject.Parse("{ 'rank_type': 101, 'rank_list': [ { 'id': 4, 'nick': 'Cy', 'rank': 1, 'level': 9 } ] }");
            mark = RequestCount(game);
            arena.ClickRankToggle();
            Assert.Equal(101, Exchange<rank_list_request>(game, Package.rankingList, mark).rank_type);
            // The rank row shows "Lv." with level 9 and then the nick.
            Assert.Equal("Lv.9 Cy", arena.RankListItemRootTrans.GetComponentInChildren<RankingItem>().nameLabel.text);

            // The next-challenge timer reaching 0 asks for the list again.
            mark = RequestCount(game);
            // second_left is 1 in GroupList, so one tick brings the timer to 0. That shows "00:00"
            // and sends a new list request.
            arena.OneSecondsPassed3();
            Assert.Equal("00:00", arena.nextChallengerePly.text);
            WaitForRequests<challenge_list_request>(game, Package.challengeList, mark);
        }

        [Fact]
        public void ChallengeWithoutAttemptsOnlyTells()
        {
            // With challenge_time 0, a challenge click only gives a red toast.
            ArenaPanel arena = ShowArena(ArenaType.group, GroupList.Replace("{0}", "0"));
            int mark = RequestCount(game);
            Opponents(arena)[0].ClickChallenge();
            Assert.Equal(new[] { "[ff0000]" + db.GetText(270) + "[-]" }, Screen.Toasts());
            // SentRequests<object> matches any payload, so no challenge request of any shape may
            // have gone out.
            Assert.Empty(SentRequests<object>(game, Package.challenge, mark));
        }

        // After the arena was shown and closed twice, a player-info reply opens
        // OtherPlayerInfoPanel once while the arena shows, and not at all once it is closed.
        [Fact]
        public void RankRowClickOpensPlayerInfoOncePerReply()
        {
            // Two show/hide cycles come first, so any handler left from an earlier showing would
            // open the info panel more than once.
            for (int i = 0; i < 2; i++)
            {
                ShowArena(ArenaType.group, GroupList.Replace("{0}", "1"));
                HidePanels("ArenaPanel");
            }
            ArenaPanel arena = ShowArena(ArenaType.group, GroupList.Replace("{0}", "1"));
            // This rank row has no level.
            game.Server.Script["11010"] = JObject.Parse("{ 'rank_type': 101, 'rank_list': [ { 'id': 4, 'nick': 'Cy', 'rank': 1 } ] }");
            int mark = RequestCount(game);
            arena.ClickRankToggle();
            Exchange<rank_list_request>(game, Package.rankingList, mark);
            mark = RequestCount(game);
            opened.Clear();
            arena.RankListItemRootTrans.GetComponentInChildren<RankingItem>().ClickItem();
            Assert.Equal(4, Exchange<player_other_info_request>(game, Package.playerOtherInfo, mark).player_id);
            // Assert.Single with a value checks that the list holds exactly one
            // "OtherPlayerInfoPanel".
            Assert.Single(opened, "OtherPlayerInfoPanel");

            HidePanels("ArenaPanel");
            opened.Clear();
            // A player-info frame with a null payload is pushed after the arena is hidden.
            game.Server.Push(game.Server.Frame((int)Package.playerOtherInfo, null));
            // The condition never holds, so the loop runs for the whole 0.3 and lets the pushed
            // frame be handled.
            GameFixture.RunUntil(() => false, 0.3f);
            Assert.DoesNotContain("OtherPlayerInfoPanel", opened);
        }

        /// <summary>
        /// Player arena (type 2) with rank 0 and one halo in slot 1.
        /// </summary>
        const string PlayerList = @"{ 'arena_type': 2, 'challenge_time': 1, 'second_left': 0,
            'self_info': [ { 'id': 1, 'nick': 'me', 'rank': 0 } ], 'halos': [ { 'index': 1, 'halo_id': 1 } ] }";

        // The player-arena purchase is checked against the player-arena counter,
        // whatever the group-arena counter says.
        [Fact]
        public void BuyPlayerArenaAttemptsChecksVipAndGoldOnItsOwnCounter()
        {
            ArenaPanel arena = ShowArena(ArenaType.player, PlayerList);
            Assert.Equal(db.GetText(100200), arena.title.text);
            // The group counter is set to 2 and then 3. The dialog text (0, 10, 3) and the sent
            // arena_type 2 are the same both times.
            foreach (int groupBought in new[] { 2, 3 })
            {
                db.PlayerFeatureTimes[FunctionsType.arenaHasBuyTimes] = groupBought;
                arena.ClickBuyChallengeTimes();
                Assert.Equal(string.Format(db.GetText(272), 0, 10, 3), ShownDialog().content.text);
                int mark = RequestCount(game);
                PressOk();
                Assert.Equal(2, Exchange<buy_challenge_request>(game, Package.buyChallengeTimes, mark).arena_type);
            }

            // Out of VIP purchases, then short of diamonds: the prompts, nothing sent.
            int before = RequestCount(game);
            // Player counter 3 gives prompt 13123. Counter 1 gives prompt 13121 with the player's
            // 15 gold.
            db.PlayerFeatureTimes[FunctionsType.playerArenaHasBuyTimes] = 3;
            arena.ClickBuyChallengeTimes();
            PressOk();
            Assert.Equal(string.Format(db.GetText(13123), 0), ShownDialog().content.text);
            db.PlayerFeatureTimes[FunctionsType.playerArenaHasBuyTimes] = 1;
            arena.ClickBuyChallengeTimes();
            PressOk();
            Assert.Equal(db.GetText(13121), ShownDialog().content.text);
            // The loop runs a little so that any queued send would appear before the empty check.
            RunBriefly();
            Assert.Empty(SentRequests<object>(game, Package.buyChallengeTimes, before));
        }

        [Fact]
        public void BuyGroupArenaAttemptsAndDefenceFirst()
        {
            ArenaPanel arena = ShowArena(ArenaType.group, GroupList.Replace("{0}", "3"));
            BuyArenaTimes buy = AddPanel<BuyArenaTimes>("BuyArenaTimes");
            arena.ClickBuyChallengeTimes();
            // challenge_time 3 shows after text 266.
            Assert.Equal(db.GetText(266) + "3", buy.challengeTime.text);
            Assert.Equal(string.Format(db.GetText(100173), 2), buy.fistAckTime.text);

            int mark = RequestCount(game);
            buy.ClickChallenge();
            PressOk();
            buy.ClickDefFirst();
            PressOk();
            // The two buys are confirmed through separate dialogs. The wait lasts until both
            // requests are sent: type 1 for attempts, then type 100 for defence first.
            Assert.True(GameFixture.RunUntil(() => SentRequests<object>(game, Package.buyChallengeTimes, mark).Count == 2));
            Assert.Equal(new[] { 1, 100 }, SentRequests<buy_challenge_request>(game, Package.buyChallengeTimes, mark).Select(r => r.arena_type));
        }

        [Fact]
        public void HaloSlotsTakeTheTeamsAuras()
        {
            db.FellowBackupListReply = new get_backup_list_reply { fellows = { new pb_fellow_info { id = 7, type_id = 301, color = 2 } } };
            db.FellowTeamReply = new fellow_team_reply { team_type = (int)FellowTeamType.attack, team_fellows = { new pb_team_fellow_info { fellow_id = 7 } } };
            // Only two halo slots are given (index 1 holding halo 1, index 2 empty). Three items
            // are built, so only the third shows its lock.
            List<pb_role_halo> halos = new List<pb_role_halo> { new pb_role_halo { index = 1, halo_id = 1 }, new pb_role_halo { index = 2 } };
            ArenaHaloSelectPanel select = ShowPanel<ArenaHaloSelectPanel>("ArenaHaloSelectPanel", halos, p =>
            {
                // The panel's item lists are built before it runs: three halo items and two hero
                // items, each hero with two halo sprites.
                p.haloItems = Enumerable.Range(0, 3).Select(i => Ui.Build<HaloItem1>()).ToList();
                p.heroItems = Enumerable.Range(0, 2).Select(i => Ui.Build<HalosHeroItem>()).ToList();
                p.heroItems.ForEach(h => h.halos = new List<UISprite> { Ui.Build<UISprite>(), Ui.Build<UISprite>() });
            });
            Assert.Equal(new[] { db.GetFellowHalo(1).name, null, null }, select.haloItems.Select(h => h.nameLabel.text));
            Assert.Equal(new[] { false, false, true }, select.haloItems.Select(h => h.lockSign.activeSelf));
            HalosHeroItem hero = select.heroItems[0];
            Assert.Equal(new[] { "icon_halo_1", "icon_halo_2" }, hero.halos.Select(h => h.spriteName));

            game.Server.Script["13018"] = JObject.Parse("{ 'halos': [ { 'index': 1, 'halo_id': 1 }, { 'index': 2, 'halo_id': 2 } ] }");
            int mark = RequestCount(game);
            // Picking halo 2 for the empty slot 2 sends the ids of both slots, [1, 2]. The 13018
            // reply then fills in slot 2's name.
            hero.ClickHalo(hero.halos[1].gameObject);
            Assert.Equal(new[] { 1, 2 }, Exchange<arena_role_halo_save_request>(game, Package.arenaRoleHaloSave, mark).halo_tid);
            Assert.Equal(db.GetFellowHalo(2).name, select.haloItems[1].nameLabel.text);

            // An aura already in a slot: a tip, nothing sent.
            mark = RequestCount(game);
            // Halo 1 is already in slot 1, so clicking it only gives a red toast.
            hero.ClickHalo(hero.halos[0].gameObject);
            Assert.Equal(new[] { "[ff0000]" + Text(100181) + "[-]" }, Screen.Toasts());
            Assert.Empty(SentRequests<object>(game, Package.arenaRoleHaloSave, mark));
        }

        [Fact]
        public void HonourShopListsBuysAndRefreshes()
        {
            db.PlayerFeatureTimes[FunctionsType.arenaHasBuyTimes] = 0;
            ArenaPanel arena = ShowArena(ArenaType.group, GroupList.Replace("{0}", "1"));
            // The shop rows appear only after the shop reply arrives, so the test waits for them.
            Assert.True(GameFixture.RunUntil(() => arena.table.GetComponentInChildren<ArenaHonorMarketPrefab>() != null));
            ArenaHonorMarketPrefab goods = arena.table.GetComponentInChildren<ArenaHonorMarketPrefab>();
            Assert.Equal(new[] { db.GetGoods(20001).name, "x2", "40", "color3" },
                new[] { goods.nameLabel.text, goods.num.text, goods.price.text, goods.colorframe.spriteName });
            Assert.Equal(string.Format(db.GetText(808), 60), arena.ArenaNum.text);

            int mark = RequestCount(game);
            goods.BuyCommodity();
            shop_buy_request buy = Exchange<shop_buy_request>(game, Package.buycommodity, mark);
            Assert.Equal(new[] { 2, 5 }, new[] { buy.shop_id, buy.shop_goods_id });

            // Refresh asks for confirmation first. The mark from before the buy still works
            // because the refresh goes under a different package.
            arena.RefreshShop();
            PressOk();
            Assert.Equal(2, Exchange<shop_refresh_request>(game, Package.refreshmarket, mark).shop_id);

            // Under 50 honour: a tip, no dialog.
            db.PlayerInfo.honor = 40;
            arena.RefreshShop();
            Assert.Equal(new[] { db.GetText(10002) }, Screen.Toasts());
            Assert.False(io.panelManager.IsPanelShown("OkCancelDialog"));
        }

        [Fact]
        public void BattleLogListsTheFightsNewestFirst()
        {
            RegisterPrefab<ArenaLogItem>("Prefabs/ArenaLogItem");
            // The reply lists t1 before t2. The panel shows t2 first, and the two entries differ
            // in cha_type, is_win and ranks.
            game.Server.Script["13010"] = JObject.Parse(@"{ 'arena_type': 1, 'info_list': [
                { 'cha_type': 1, 'timestamp': 't1', 'enermy_id': 8, 'enermy_nick': 'Bo', 'is_win': 1, 'old_rank': 9, 'new_rank': 5 },
                { 'cha_type': 2, 'timestamp': 't2', 'enermy_id': 9, 'enermy_nick': 'Al', 'is_win': 0, 'old_rank': 3, 'new_rank': 4, 'enermy_career': 3, 'enermy_sex': 1 } ] }");
            int mark = RequestCount(game);
            ArenaLogPanel log = ShowPanel<ArenaLogPanel>("ArenaLogPanel", null);
            Assert.Equal(1, Exchange<challengelist_request>(game, Package.challengeInfo, mark).arena_type);
            ArenaLogItem[] rows = log.Gird.GetComponentsInChildren<ArenaLogItem>();
            Assert.Equal("t2" + string.Format(Text(200065), "Al") + Text(200066) + string.Format(Text(200068), 3, 4),
                rows[0].content.text);
            // The icon name joins the enemy's career 3 and sex 1.
            Assert.Equal("career31", rows[0].enemyIcon.spriteName);
            Assert.StartsWith("t1" + string.Format(db.GetText(200064), "Bo") + db.GetText(200067), rows[1].content.text);
            rows[0].ClickOtherPlayer();
            Assert.Contains("OtherPlayerInfoPanel", opened);

            // A shorter log hides the row left over; the longer one shows it again.
            JObject fights = (JObject)game.Server.Script["13010"];
            // Deep-cloned so that removing from the copy leaves the full reply for the second
            // pass.
            JObject one = (JObject)fights.DeepClone();
            ((JArray)one["info_list"]).RemoveAt(0);
            foreach (JObject reply in new[] { one, fights })
            {
                int count = ((JArray)reply["info_list"]).Count;
                // The frame is handed to NetworkManager.AddEvent without its first four bytes,
                // rather than through the server. The row count then goes to 1 and back to 2.
                NetworkManager.AddEvent(13010, game.Server.Frame(13010, reply).Skip(4).ToArray());
                Assert.True(GameFixture.RunUntil(() => log.Gird.GetComponentsInChildren<ArenaLogItem>().Length == count));
            }
        }

        [Fact]
        public void RankRewardsListTheBracketsOfTheMode()
        {
            db.arenatype = ArenaType.group;
            // GridPopulator is set as the grid before the panel runs. One RunFrame then lets it
            // fill.
            ArenaRankRewardPanel rewards = ShowPanel<ArenaRankRewardPanel>("ArenaRankRewardPanel", null, p => p.grid = GridPopulator<ArenaRankRewardItem>(p));
            EngineHost.RunFrame();
            ArenaRankRewardItem[] rows = GridRows<ArenaRankRewardItem>(rewards.grid);
            // The group brackets, in order. The rank-1 row reward is 10 of 20001 and 2 of 20003.
            Assert.Equal(new[] { "1", "2~10", "11~100", "101~999999" }, rows.Select(r => r.rank.text));
            Assert.Equal(db.GetText(269) + " " + Reward(20001, 10, 20003, 2), rows[0].reward.text);
        }
    }
}
