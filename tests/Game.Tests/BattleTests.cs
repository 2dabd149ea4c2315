/*
 * Drives BattleManager's idle loop, the boss challenge, BattlePanel and the offline report through
 * battle replies. Replies arrive as scripted answers to 13001, pushed frames, or events injected
 * into NetworkManager. The battle manager is reset before and after each test so the loop cannot
 * carry on into others. Fight builds the reply most tests use, and Log joins the manager's battle
 * log for text asserts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;
using static Game.Tests.Helpers;

namespace Game.Tests
{
    // The idle battle loop, the boss challenge and the offline battle report
    // (BattleManager), from the server's battle replies.
    [Collection("Game")]
    public class BattleTests : IDisposable
    {
        readonly GameFixture game;
        readonly DBManager db = io.dbManager;

        public BattleTests(GameFixture game)
        {
            this.game = game;
            Connect(game);
            // Each test starts from a fresh battle manager, with no battle playing and no rest
            // timer pending.
            FreshBattleManager();
        }

        // The loop is not to go on into the other tests.
        public void Dispose()
        {
            FreshBattleManager();
        }

        /// <summary>
        /// One round: Hero (unit 1) deals 30 to unit 5, and unit 5 deals 10 back. The post-battle
        /// change then sets Hero to hp 95 and mp 40. With hp 80 the enemy ends at 50, as asserted
        /// below. The single drop is 10001 in colour 2, selling for 15.
        /// </summary>
        internal static JObject Fight(int type, int result, string enemy, int hp)
        {
            return JObject.Parse(@"{ battle_type: " + type + @", battle_infos: [ { last_seconds: 4, battle_result: " + result + @",
                exp: 120, coin: 300, drop_list: [ { drop_type_id: 10001, color: 2, num: 1, sell_coin: 15 } ],
                units: [ { unit_id: 1, name: 'Hero', level: 5, hp: 100, mp: 50 }, { unit_id: 5, name: '" + enemy + "', level: 3, hp: " + hp + @", mp: 0 } ],
                info_list: [ { attacker_id: 1, battle_circul: 1, attack_list: [ { target_id: 5, damage: 30, damage_type: 1 } ] },
                    { attacker_id: 5, battle_circul: 1, attack_list: [ { target_id: 1, damage: 10, damage_type: 1 } ],
                      post_battle_change: [ { unit_id: 1, hp: 95, mp: 40 } ] } ] } ] }");
        }

        string Log()
        {
            // BattleLog is read as strings joined by newlines, the same text BattlePanel's log
            // label shows.
            return string.Join("\n", io.battleManager.BattleLog.Cast<string>());
        }

        [Fact]
        public void FirstPlayerInfoStartsTheLoopWhichPlaysStepsAndLogsTheResult()
        {
            // Type 2 maps to BattleType.monster; result 1 is the win logged as text 217.
            game.Server.Script["13001"] = Fight(2, 1, "Wolf", 80);
            BattleManager bm = io.battleManager;
            int before = RequestCount(game);
            LogIn(game, 12);
            Assert.True(GameFixture.RunUntil(() => bm.IsBattling));
            Assert.Equal(BattleType.monster, bm.CurBattleType);
            Assert.Contains("Lv3 Wolf (HP:80)", Log());

            // A reply that arrives during playback is ignored; a second player info starts nothing,
            // nor does a reconnect.
            NetworkManager.AddEvent(13001, game.Server.Frame(13001, Fight(2, 0, "Bear", 999)).Skip(4).ToArray());
            proto.player_info_reply info = db.PlayerInfoReply;
            // Requests player info again; the wait completes once the new reply replaces the old
            // one.
            io.protoManager.InitNetWorkData();
            Assert.True(GameFixture.RunUntil(() => db.PlayerInfoReply != info));
            db.Account = new AccountData("acc-7", "pw") { loginServerid = "1" };
            game.Server.Script["10001"] = JObject.Parse("{ 'role_id': 0 }");
            Assert.True(bm.IsBattling);
            // The account and the 10001 reply are set first so the reconnect event has what it
            // needs. The battle must keep playing through it.
            NetworkManager.AddEvent((int)Package.reconnectSuccess, null);
            // 80 − 30 = 50 once the first attack step has played.
            Assert.True(GameFixture.RunUntil(() => bm.GetUnitsState(5).hp == 50));
            Assert.True(GameFixture.RunUntil(() => bm.GetUnitsState(1).hp == 95 && bm.GetUnitsState(1).mp == 40));
            Assert.True(GameFixture.RunUntil(() => !bm.IsBattling));
            string log = Log();
            Assert.Contains("Hero", log);
            Assert.Contains(db.GetText(217), log);
            // The reply's 120 exp, the 10001 drop in colour 2 ×1, and its sell price 15 each
            // become a log line.
            Assert.Contains(string.Format(db.GetText(218), 120), log);
            Assert.Contains(string.Format(db.GetText(220), db.GetColorValue((ColorType)2), "铁剑", 1), log);
            Assert.Contains(string.Format(db.GetText(221), 15), log);
            Assert.DoesNotContain("Bear", log);
            Assert.True(bm.BattleRestTime >= 3);
            // A finished battle marks the equipment bag stale so it is reloaded on next view.
            Assert.True(db.IsDataNeedRefresh(RefreshDataType.equipBag));
            // Despite the second player info and the reconnect, only one 13001 request was sent.
            Assert.Single(Requests(game, before), r => r.Key == 13001);

            // After the rest time the loop asks for the next battle by itself and plays it.
            Assert.True(GameFixture.RunUntil(() => Requests(game, before).Count(r => r.Key == 13001) == 2));
            Assert.True(GameFixture.RunUntil(() => bm.IsBattling));
        }

        [Fact]
        public void BossChallengeSendsTheRequestAndTheNextBattleIsTheBossFight()
        {
            game.Server.Script["13001"] = Fight(2, 1, "Bandit King", 300);
            BattleManager bm = io.battleManager;
            List<bool> finished = new List<bool>();
            List<string> broad = new List<string>();
            OneParamaterDelegate<BroadMessage> record = m => broad.Add(m.message);
            bm.OnFinishBattle += win => finished.Add(win);
            // Handlers are removed in the finally so they do not record other tests' battles.
            io.broadManager.BroadMessage += record;
            try
            {
                // Sends challenge with id 2 and type 3 at once, and marks the next battle as the
                // boss fight.
                bm.ChallengeBoss(2, "Bandit King", 3);
                proto.challenge_request req = WaitForRequests<proto.challenge_request>(game, Package.challenge).Last();
                Assert.Equal(3, req.type);
                Assert.Equal(2, req.id);
                Assert.Equal(BattleType.boss, bm.NextBattleType);

                LogIn(game, 12);
                Assert.True(GameFixture.RunUntil(() => finished.Count > 0, 10));
            }
            finally
            {
                io.broadManager.BroadMessage -= record;
            }
            Assert.Equal(BattleType.boss, bm.CurBattleType);
            // Result 1 in the scripted reply reports as a win.
            Assert.True(finished[0]);
            Assert.Contains("山谷中盘踞着强盗。", Log());
            Assert.Contains(db.GetText(200156), broad);
            Assert.Contains(db.GetText(200157), broad);
            // After the boss fight the following battle reverts to monster.
            Assert.Equal(BattleType.monster, bm.NextBattleType);
        }

        // BattlePanel plays the fight on its heads (two a side used of four), shows the log
        // and its boss button challenges the boss of the player's map.
        [Fact]
        public void BattlePanelShowsTheFightOnItsHeadsAndChallengesTheBoss()
        {
            // The panel instantiates this label prefab while showing the fight.
            RegisterPrefab<UILabel>("Prefabs/Battle_Label");
            JObject fight = JObject.Parse(@"{ battle_type: 2, battle_infos: [ { last_seconds: 4, battle_result: 1,
                units: [ { unit_id: 1, name: 'Hero', career: 1, sex: 1, hp: 100, mp: 50 }, { unit_id: 2, name: 'Mage', career: 2, sex: 2, hp: 70, mp: 90 },
                    { unit_id: 5, orig_id: 1001, name: 'Wolf', level: 3, hp: 80 }, { unit_id: 6, orig_id: 1002, name: 'Bandit', hp: 60 } ],
                info_list: [ { attacker_id: 1, battle_circul: 1, attack_list: [ { target_id: 5, damage: 30, damage_type: 1 } ] } ] } ] }");
            // The heads are assigned in the setup callback so they exist before the panel first
            // shows.
            BattlePanel panel = ShowPanel<BattlePanel>("BattlePanel", null, p =>
            {
                p.ourHeads = Heads(p);
                p.enemyHeads = Heads(p);
            });
            try
            {
                // The boss button reads the player's dungeon_id, which becomes the request id
                // below.
                SetPlayer().dungeon_id = 1;
                game.Server.Script["13001"] = fight;
                // Scripted as well, so later 13001 requests from the loop get the same fight.
                game.Server.Push(game.Server.Frame(13001, fight));
                Assert.True(GameFixture.RunUntil(() => io.battleManager.IsBattling));
                // Two units per side activate the first two of the four heads.
                Assert.Equal(new[] { true, true, false, false }, panel.ourHeads.Select(h => h.gameObject.activeSelf));
                Assert.Equal(new[] { true, true, false, false }, panel.enemyHeads.Select(h => h.gameObject.activeSelf));
                Assert.Equal(new[] { "Hero", "Mage", "Wolf", "Bandit" }, new[] { panel.ourHeads[0], panel.ourHeads[1], panel.enemyHeads[0], panel.enemyHeads[1] }.Select(h => h.nameLabel.text));
                Assert.Equal(new[] { "career111", "icon_mon_1" }, new[] { panel.ourHeads[0].iconSprite.spriteName, panel.enemyHeads[0].iconSprite.spriteName });
                // Mage's hp 70 shows as 70/70.
                Assert.Equal("70/70", panel.ourHeads[1].hpLabel.text);
                // The Wolf's head updates after the attack: 80 − 30 gives "50/80".
                Assert.True(GameFixture.RunUntil(() => panel.enemyHeads[0].hpLabel.text == "50/80"));
                Assert.Contains("Lv3 Wolf (HP:80)", panel.logLabel.text);
                Assert.Equal(Log(), panel.logLabel.text);

                int mark = RequestCount(game);
                panel.ClickBossButton();
                proto.challenge_request req = WaitForRequests<proto.challenge_request>(game, Package.challenge, mark).Last();
                // The id comes from dungeon_id 1, with the same type 3 used by ChallengeBoss.
                Assert.Equal(new[] { 1, 3 }, new[] { req.id, req.type });
            }
            finally
            {
                io.panelManager.HidePanel("BattlePanel");
                io.panelManager.DestoryPanel("BattlePanel");
                // Clears recorded requests so the BattlePanel traffic does not reach other tests'
                // counts.
                ClearRequests(game);
            }
        }

        // The unit heads of one side as the panel's prefab holds them.
        static UnitHeadScript[] Heads(BattlePanel panel)
        {
            return Enumerable.Range(0, 4).Select(i =>
            {
                // Heads are named head0 to head3; empty Effects means no effects are loaded.
                UnitHeadScript head = Ui.Build<UnitHeadScript>("head" + i, 4);
                head.Effects = new EffectLoader[0];
                head.transform.parent = panel.transform;
                head.gameObject.SetActive(true);
                return head;
            }).ToArray();
        }

        [Fact]
        public void OfflineReportOpensTheBigDialog()
        {
            // No report (an empty list): no dialog.
            NetworkManager.AddEvent(13004, game.Server.Frame(13004, new JObject()).Skip(4).ToArray());
            EngineHost.RunFrames(2);
            Assert.False(io.panelManager.IsPanelShown("OkDialogBig"));

            game.Server.Push(game.Server.Frame(13004, JObject.Parse(@"{ battle_info: [ { battle_duration: 7384, dungeon_id: 1,
                total_battle: 40, win: 37, exp: 5000, coin: 800, old_level: 11, new_level: 12,
                drops: [ { drop_type_id: 10001, color: 2, num: 2 } ] } ] }")));
            Assert.True(GameFixture.RunUntil(() => io.panelManager.IsPanelShown("OkDialogBig")));
            OkDialog report = ShownDialog<OkDialog>("OkDialogBig");
            string content = report.content.text;
            Assert.Equal(db.GetText(530), report.title.text);
            // 7384 seconds is 2 hours and 3 minutes (7384 − 7200 = 184 seconds), over 40 battles.
            Assert.Contains(string.Format(db.GetText(234), 2, 3, "幽暗森林", 40), content);
            Assert.Contains(string.Format(db.GetText(235), 11, 12), content);
            // 37 wins of 40 battles leave 3 losses.
            Assert.Contains(string.Format(db.GetText(236), 37, 3), content);
            Assert.Contains(string.Format(db.GetText(239), db.GetColorValue((ColorType)2), "铁剑", 2), content);
            HidePanels("OkDialogBig");
        }
    }
}
