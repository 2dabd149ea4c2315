/*
 * Drives the guild screens and the group and crystal battle notices against the fixture's scripted
 * server. Most tests set game.Server.Script with the JSON fields a command's reply should carry,
 * send a request or click a widget, then pump frames with GameFixture.RunUntil until the database
 * or a widget shows the reply. The constructor clears the server's request log, connects, and puts
 * in a level-5 player with 100 gold. Tests that need more, such as level 20 for the guild screen
 * or less gold for the kick prompt, change that same player in place. Dispose hides every panel
 * these tests open and replaces GuildInfo with an empty record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Linq;
using proto;
using UnityEngine;
using Xunit;
using static Game.Tests.Helpers;

namespace Game.Tests
{
    // The guild, and the group and crystal battles.
    [Collection("Game")]
    public class GuildTests : IDisposable
    {
        readonly GameFixture game;
        /// <summary>
        /// io.dbManager is one shared instance, so whatever a test stores here stays for the next
        /// test unless this class resets it.
        /// </summary>
        readonly DBManager db = io.dbManager;

        public GuildTests(GameFixture game)
        {
            this.game = game;
            // Clearing the log first makes the exact request counts asserted below count only this
            // test's requests.
            ClearRequests(game);
            // Connect also resets the script to an empty object, so replies scripted by an earlier
            // test are not answered again.
            Connect(game);
            // Level 5 is below the guild button's level limit, which
            // GuildButtonBelowTheLevelLimitOnlyTips relies on. The id is the one the team list
            // test treats as the player's own row.
            db.PlayerInfo = new com_pb_player_info { id = 1001, nick = "阿明", level = 5, gold = 100 };
        }

        public void Dispose()
        {
            // Both UnionRankPanel and UnoinRankPanel are listed because they are separate panels
            // under separate names.
            HidePanels("UnionSearchPanel", "UnionRankPanel", "UnoinRankPanel", "OkCancelDialog", "UnionPanel", "GroupBattleListPanel", "OtherPlayerInfoPanel");
            // This is an empty record, not null, so the next test starts without this test's guild
            // id.
            db.GuildInfo = new pb_guild_info();
        }

        [Fact]
        public void GuildInfoFromTheServerIsShownSignedAndClearedOnKickOut()
        {
            // There is one guild_info entry. Its exp 50 against exp_limit 100 gives the 0.5 bar
            // fill checked below, and total_boss_coin 500 feeds the crystal label.
            game.Server.Script = JObject.Parse(@"{ '18001': { 'guild_info': [ { 'guild_id': 88, 'guild_name': '龙骑士团', 'level': 3, 'exp': 50,
                'exp_limit': 100, 'member_num': 20, 'member_max': 30, 'guild_boss_id': 2, 'total_boss_coin': 500, 'guild_pos': 1,
                'notice': '周末攻城' } ] } }");
            io.networkManager.Send(Package.guildinforequest, null);
            // The test waits on guild_id 88 and not only on non-null, because Dispose leaves an
            // empty record that is already non-null.
            Assert.True(GameFixture.RunUntil(() => db.GuildInfo != null && db.GuildInfo.guild_id == 88));
            // The home screen's guild button opens the guild screen, whose MyUnion shows the guild.
            db.PlayerInfo.level = 20;
            // MyUnion and the guild list grid are built by hand, because no prefab supplies them
            // here.
            UnionPanel panel = AddPanel<UnionPanel>("UnionPanel", p => { p.myUnion = Ui.Build<MyUnion>(); p.guildList = GridPopulator<UnionListItem>(p); });
            // MyUnion is parented to the panel so it sits in the panel's tree like the prefab's
            // child would.
            panel.myUnion.transform.parent = panel.transform;
            // The player is now at level 20, so the button opens the guild screen instead of only
            // showing the level toast.
            Ui.Build<HomePanel>().ClickUnion();
            // One frame lets the shown panel fill its widgets from db.GuildInfo.
            EngineHost.RunFrame();
            MyUnion union = panel.myUnion;
            Assert.Equal("龙骑士团  Lv:3", union.vip.text);
            Assert.Equal("人数：20/30", union.glimit.text);
            // The reply carries no 2000 limit, so it comes from the game's own data and not from
            // the script.
            Assert.Equal("水晶：500/2000", union.crystal.text);
            Assert.Equal("攻城时间：12:00 20:00 ", union.bossAttackIntro.text);
            Assert.Equal("周末攻城", union.gNotice.text);
            // 50 / 100 = 0.5.
            Assert.Equal(0.5f, union.expBar.fillAmount);
            // With guild_pos 1 in the reply, the manager button is enabled.
            Assert.True(union.manager.isEnabled);
            Assert.True(union.signUp.isEnabled);

            // Toasts are cleared so the assertion below sees only the sign-up toast.
            Screen.ResetToasts();
            union.SignUp();
            // Exactly one sign request is expected for one click.
            Assert.Single(WaitForRequests<guild_sign_request>(game, Package.guild_sign_request));
            Assert.Equal(new[] { "[00ff00]签到成功[-]" }, Screen.Toasts());
            // The sign-up reply marks the guild signed and the button goes off.
            Assert.True(GameFixture.RunUntil(() => !union.signUp.isEnabled));

            // Kicked out: the client asks again and an empty answer clears the guild.
            game.Server.Script = new JObject();
            // This is a frame the server pushes unasked, with no body. The client answers it by
            // requesting the guild info again.
            game.Server.Push(game.Server.Frame(18007, null));
            // The script is now empty, so the repeated info reply has no guild_info and the client
            // sets GuildInfo to null.
            Assert.True(GameFixture.RunUntil(() => db.GuildInfo == null));
            // Two requests: the explicit send at the start and the one triggered by the push.
            Assert.Equal(2, SentRequests<object>(game, 18001).Count);
            // Without a guild the guild screen lists the guilds of the login's guild
            // list, and a search's guilds once they come back.
            game.Server.Script = JObject.Parse(@"{ '18012': { 'guild_list': [ { 'guild_id': 5, 'guild_name': '天下', 'rank': 1 } ] },
                '18013': { 'guild_list': [ { 'guild_id': 88, 'guild_name': '龙骑士团' }, { 'guild_id': 89, 'guild_name': '龙门' } ] } }");
            // The script keyed 18012 answers this request with one guild.
            io.networkManager.Send(Package.guild_list_request, null);
            Assert.True(GameFixture.RunUntil(() => db.glist.Count == 1 && db.glist[0].guild_id == 5));
            // With no guild, the same button hides MyUnion and shows the guild list instead.
            Ui.Build<HomePanel>().ClickUnion();
            Assert.False(union.gameObject.activeSelf);
            // GridRows passes true to GetComponentsInChildren, so it also returns inactive rows.
            // Only the active ones count as listed.
            Func<string[]> guilds = () => GridRows<UnionListItem>(panel.guildList).Where(r => r.gameObject.activeSelf).Select(r => r.guildName.text).ToArray();
            EngineHost.RunFrame();
            Assert.Equal(new[] { "天下" }, guilds());
            // The script keyed 18013 answers this search with two guilds, which replace the one
            // listed from the guild list request.
            io.networkManager.Send(Package.guild_search_request, io.protoManager.Serialize(new guild_search_request { search_str = "龙" }));
            Assert.True(GameFixture.RunUntil(() => guilds().Length == 2));
            Assert.Equal(new[] { "龙骑士团", "龙门" }, guilds());
            // Removes the MyUnion built for this test, so it does not stay under the panel for
            // later tests.
            UnityEngine.Object.Destroy(union.gameObject);
        }

        [Fact]
        public void GuildButtonBelowTheLevelLimitOnlyTips()
        {
            Screen.ResetToasts();
            // The constructor's level 5 is below the limit, so the click only shows a toast.
            Ui.Build<HomePanel>().ClickUnion();
            Assert.Equal(new[] { "15级开放" }, Screen.Toasts());
        }

        [Fact]
        public void GuildSearchSendsTheTextTipsOnNoResultAndClosesOnAResult()
        {
            UnionSearchPanel panel = ShowPanel<UnionSearchPanel>("UnionSearchPanel");
            // The empty search sends nothing. The two requests counted at the end come only from
            // the searches with text.
            panel.input.value = "";
            panel.SearchUnion();
            // Cleared after the empty search, so any toast it showed is not part of the check
            // below.
            Screen.ResetToasts();
            // glist is preset with one entry, so waiting for a count of zero proves the empty
            // reply replaced it.
            db.glist = new List<pb_guild_list_one> { new pb_guild_list_one() };
            panel.input.value = "龙";
            panel.SearchUnion();
            Assert.Equal("龙", WaitForRequests<guild_search_request>(game, 18013).Last().search_str);
            // The script is empty after Connect, so the search reply carries no guild_list.
            Assert.True(GameFixture.RunUntil(() => db.glist.Count == 0));
            Assert.Equal(new[] { "[ff0000]没有找到该公会[-]" }, Screen.Toasts());
            // With no result the panel stays open for another try.
            Assert.True(io.panelManager.IsPanelShown("UnionSearchPanel"));

            // This time the search has one result.
            game.Server.Script = JObject.Parse("{ '18013': { 'guild_list': [ { 'guild_id': 88, 'guild_name': '龙骑士团' } ] } }");
            panel.SearchUnion();
            // A search with a result closes the panel.
            Assert.True(GameFixture.RunUntil(() => !io.panelManager.IsPanelShown("UnionSearchPanel")));
            Assert.Equal("龙骑士团", db.glist.Single().guild_name);
            Assert.Equal(2, SentRequests<object>(game, 18013).Count);
        }

        [Fact]
        public void GuildRankListPutsUnrankedGuildsLast()
        {
            // Ranks arrive as 3, 0 and 1. A rank of 0 means no rank.
            game.Server.Script = JObject.Parse(@"{ '18026': { 'ranks': [ { 'guild_id': 1, 'rank': 3, 'guild_name': '龙骑士团', 'level': 3, 'member_num': 20, 'member_max': 30, 'master_name': '阿明' },
                { 'guild_id': 2, 'rank': 0, 'guild_name': '新手村' }, { 'guild_id': 3, 'rank': 1, 'guild_name': '天下' } ] } }");
            io.networkManager.Send(Package.guild_ranklist_request, null);
            // The wait is for all three entries, so the panel reads the full list.
            Assert.True(GameFixture.RunUntil(() => db.gRankList.Count == 3));
            UnionRankPanel panel = ShowPanel<UnionRankPanel>("UnionRankPanel", null, p => p.grid = GridPopulator<UnionListItem>(p));
            EngineHost.RunFrame();
            UnionListItem[] rows = GridRows<UnionListItem>(panel.grid);
            // Ranked guilds come in ascending order: 1, then 3. The rank-0 guild goes last and
            // shows "--".
            Assert.Equal(new[] { "1", "3", "--" }, rows.Select(r => r.rank.text));
            Assert.Equal(new[] { "天下", "龙骑士团", "新手村" }, rows.Select(r => r.guildName.text));
            // Row index 1 is the rank-3 guild, the only entry with level, member and master
            // fields.
            Assert.Equal(new[] { "Lv3", "人数：20/30", "阿明" }, new[] { rows[1].level.text, rows[1].members.text, rows[1].master.text });

            // The other rank panel shares the "union" mutex type.
            UnoinRankPanel other = ShowPanel<UnoinRankPanel>("UnoinRankPanel");
            // Showing UnoinRankPanel hides UnionRankPanel, because both use the same mutex type.
            Assert.False(io.panelManager.IsPanelShown("UnionRankPanel"));
            // The panel's own close call hides it.
            other.ColsePanel();
            Assert.False(io.panelManager.IsPanelShown("UnoinRankPanel"));
        }

        [Fact]
        public void BattleInfoRaisesTheBadgeAndTheCountdownAnnouncesTheStart()
        {
            // Both replies have role_state 1 and one entry with state 1. The countdowns are 3
            // seconds for the group battle and 2 for the crystal battle.
            game.Server.Script = JObject.Parse(@"{ '13040': { 'role_state': 1, 'info': [ { 'state': 1, 'remain_seconds': 3 } ] },
                '13060': { 'role_state': 1, 'info': [ { 'state': 1, 'remain_seconds': 2 } ] } }");
            bool badge = false;
            // Captures the last value raised on CheckNewBattlefield.
            OneParamaterDelegate<bool> onBadge = b => badge = b;
            List<string> broad = new List<string>();
            OneParamaterDelegate<BroadMessage> onBroad = m => broad.Add(m.message);
            // Start from no battle info (another job's login burst may have stored infos without entries).
            foreach (string field in new[] { "groupBattleInfoReply", "crystalBattleInfoReply" })
            {
                // The two private reply fields are replaced with new instances of their own types
                // through reflection. The test then starts without entries stored by an earlier
                // login.
                FieldInfo info = typeof(DBManager).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic);
                info.SetValue(db, Activator.CreateInstance(info.FieldType));
            }
            // The handlers are added to shared managers. The finally block below removes them,
            // even when an assertion fails.
            db.CheckNewBattlefield += onBadge;
            io.broadManager.BroadMessage += onBroad;
            try
            {
                io.networkManager.Send(Package.groupBattleInfoReply, null);
                // The group battle reply with state 1 raises the badge.
                Assert.True(GameFixture.RunUntil(() => badge));
                // Counted down a second a second by the managers' OneSecondTimer.
                Assert.True(GameFixture.RunUntil(() => broad.Contains("集团战即将开始")));

                // The crystal battle's countdown announces too (its badge needs level 20 and a guild).
                io.networkManager.Send(Package.crystalBattleInfoReply, null);
                // The crystal countdown is shorter, so it announces within the same run of frames.
                Assert.True(GameFixture.RunUntil(() => broad.Contains("晶矿战即将开始")));
            }
            finally
            {
                // Removing the handlers stops later tests' broadcasts from landing in this test's
                // list.
                db.CheckNewBattlefield -= onBadge;
                io.broadManager.BroadMessage -= onBroad;
            }
            // The group battle's countdown, run out by now, announced once.
            Assert.Single(broad, "集团战即将开始");
        }

        [Fact]
        public void TeamListShowsTheMembersKicksForThePriceAndPromptsWhenGoldIsShort()
        {
            // The skill icon prefab is a bare UISprite object. Each skill id then adds one sprite
            // under the row's skill root.
            EngineHost.RegisterPrefab("Prefabs/GroupBattleSkillPrefab", Ui.Build<UISprite>().gameObject);
            // kick_num 1 picks the first kick price. The first member's id 1001 is the player's
            // own id from the constructor.
            game.Server.Script = JObject.Parse(@"{ '13044': { 'kick_num': 1, 'members': [ { 'id': 1001, 'name': '阿明', 'skill_ids': [ 101 ] },
                { 'id': 9, 'name': '队友', 'career': 1, 'fight_force': 1234, 'skill_ids': [ 101, 201 ] } ] } }");
            // The home screen's battle button opens the team list: a row a member.
            GroupBattleListPanel panel = AddPanel<GroupBattleListPanel>("GroupBattleListPanel", p =>
                p.items = Enumerable.Range(0, 3).Select(i => Ui.Build<GroupBattleItem>()).ToList());
            // The click both opens the panel and requests the team members.
            Ui.Build<HomePanel>().ClickBattleList();
            // The team member request is sent under Package.teamMembersReply.
            WaitForRequests<gb_team_members_request>(game, Package.teamMembersReply);
            // Row 1 becomes active only once the reply has been handled.
            Assert.True(GameFixture.RunUntil(() => panel.items[1].gameObject.activeSelf));
            GroupBattleItem captain = panel.items[0], row = panel.items[1];
            // The player's own row shows the captain mark and no kick button.
            Assert.False(captain.kick.activeSelf);
            Assert.True(captain.captain.activeSelf);
            // Two members fill two of the three rows, so the third stays hidden.
            Assert.False(panel.items[2].gameObject.activeSelf);
            Assert.True(row.kick.activeSelf);
            Assert.False(row.captain.activeSelf);
            // Career 1 gives the sprite "career10", and fight_force is shown as text.
            Assert.Equal(new[] { "队友", "1234", "career10" }, new[] { row.roleName.text, row.battlePower.text, row.icon.spriteName });
            Assert.Equal(new[] { "icon_skill_101", "icon_skill_201" },
                row.skillRootTrans.GetComponentsInChildren<UISprite>().Select(s => s.spriteName));

            // kick_num 1 gives a price of 20.
            row.ClickKick();
            Assert.Equal("踢出该队员需要20钻石，确定吗？", ShownDialog().content.text);
            // Once he is kicked, the team is asked for again, without him.
            game.Server.Script["13044"] = JObject.Parse("{ 'kick_num': 2, 'members': [ { 'id': 1001, 'name': '阿明', 'skill_ids': [ 101 ] } ] }");
            PressOk();
            // The kick request names the member of the clicked row.
            Assert.Equal(9, WaitForRequests<gb_kick_member_request>(game, 13045).Last().id);
            // The row hides once the shorter member list has been handled.
            Assert.True(GameFixture.RunUntil(() => !row.gameObject.activeSelf));

            // Past the end of the price list the last price holds; 50 is more than the player has.
            db.TeamMembersReply = new gb_team_members_reply { kick_num = 3 };
            // 30 gold is below the 50 asked.
            db.PlayerInfo.gold = 30;
            row.ClickKick();
            Assert.Equal("踢出该队员需要50钻石，确定吗？", ShownDialog().content.text);
            PressOk();
            // With too little gold, OK shows a recharge prompt instead of sending a kick.
            Assert.Equal("钻石不足，是否前往充值？", ShownDialog().content.text);
            // Still only the one earlier kick.
            Assert.Equal(1, SentRequests<object>(game, 13045).Count);

            // A member's row opens his info, which asks for him.
            AddPanel<OtherPlayerInfoPanel>("OtherPlayerInfoPanel", p => p.EquipmentOrtherPanelRolePrefabs = new List<EquipmentOrtherPanelRolePrefab>());
            row.ClickOtherPlayer();
            // The request carries the clicked member's id as player_id.
            Assert.Equal(9, WaitForRequests<player_other_info_request>(game, Package.playerOtherInfo).Last().player_id);
        }

        [Fact]
        public void CrystalRankRowShowsMedalAndRewardByRank()
        {
            // A bare row built outside any list, so SetData alone fills it.
            MemberRankItemPrefab row = Ui.Build<MemberRankItemPrefab>();
            // Rank 1 with an empty reward and a bonus of "100". Career 2 with sex 1 gives the
            // sprite "career21".
            row.SetData(new CrystalRankInfo { rank = 1, name = "阿明", level = 30, round = 5, reward = "", bonus = "100", career = 2, sex = 1 });
            Assert.Equal("career21", row.icon.spriteName);
            // The rank reward text is not in the info. For rank 1 it comes from the game's data.
            Assert.Equal("排名奖励：光环石x5", row.rankReward.text);
            Assert.Equal("img_178", row.medal.spriteName);
            Assert.True(row.memberBigColor.gameObject.activeSelf);
            // An empty reward shows the locked text.
            Assert.Equal("[2ed3a3]奖励：[-]未解锁", row.memberReward.text);
            Assert.Equal("[c5e519]分红：[-]100", row.memberBonus.text);

            // At rank 4 the reward field is filled but the bonus is empty.
            row.SetData(new CrystalRankInfo { rank = 4, name = "队友", reward = "金币x10", bonus = "" });
            // Rank 4 has no rank reward text.
            Assert.Equal("", row.rankReward.text);
            // Past the medal ranks, medal is hidden, medal2 is shown and the rank is written out
            // as a number.
            Assert.False(row.medal.gameObject.activeSelf);
            Assert.True(row.medal2.gameObject.activeSelf);
            Assert.Equal("4", row.memberRank.text);
        }
    }
}
