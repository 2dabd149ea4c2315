/*
 * Drives the home-area panels through the shared game fixture. Each test seeds the fixture's
 * database and scripted server replies, shows a panel, then checks its labels, toggles, toasts,
 * the requests it sent and the panel names gathered in opened. The constructor registers every
 * panel shown here and stands in the ones these screens open, so a click can be checked by the
 * name it opens without building that screen. Where showing a panel sends requests, the request
 * count is taken first and passed to Exchange with the expected package.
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
    // The home screen, the bottom bar, battle statistics, settings and
    // the elite dungeons.
    [Collection("Game")]
    public class HomeTests : ScreenTest
    {
        public HomeTests(GameFixture game)
            : base(game, "UIHomePanel", "BottomButtonsPanel", "SkillPanel2", "BattleStasticPanel",
                "BattleSettingPanel", "MyinfoPanel", "AdvanceDungeonPanel", "BossSweepPanel", "HeroPanel", "ArenaListPanel",
                "ChallengeElitenPanel", "BattlePanel")
        {
            // The panels the home screen opens, not under test here.
            foreach (string name in new[] { "HeroPanel", "ArenaListPanel", "ChallengeElitenPanel" })
                StandInPanel(name);
            // BattlePanel is built with empty head arrays for both sides, so it can be shown by
            // the bottom bar and by the elite screen's close without any units.
            AddPanel<BattlePanel>("BattlePanel", p => p.ourHeads = p.enemyHeads = new UnitHeadScript[0]);
        }

        [Fact]
        public void HomeScreenShowsThePlayerClockBadgesAndOpensPanels()
        {
            db.PlayerInfo.level = 12;
            db.PlayerInfo.coin = 500;
            db.PlayerInfo.gold = 30;
            db.PlayerInfo.fight_force = 77;
            db.CrystalBattleInfoReply = new guild_battle_crystal_info_reply { info = { new pb_guild_battle_crystal_info() } };
            db.GroupBattleInfoReply = new group_battle_info_reply { info = { new pb_group_battle_info() } };
            db.MailListReply = new mail_list_reply { mail_list = { new pb_mail_one { mail_goods = { new pb_mail_goods_one { goods_tid = 20001, goods_num = 1 } } }, new pb_mail_one() } };
            // Scripted replies keyed by message id: a fixed timestamp for the clock check below
            // and zero free-diamond seconds.
            game.Server.Script = JObject.Parse("{ '11014': { 'timestamp': '13:05:09' }, '12101': { 'free_diamond_seconds': 0 } }");
            // Taken before the panel shows, so the two Exchange calls below are handed the count
            // from before the requests made while showing.
            int mark = RequestCount(game);
            HomePanel home = ShowPanel<HomePanel>("UIHomePanel", null, Example.Program.HomeParts);
            Exchange<server_time_request>(game, Package.getServerTime, mark);
            Exchange<buy_box_info_request>(game, Package.queryboxinfo, mark);

            // The fight force label ends with the NGUI colour-close tag [-], so the expected text
            // carries it too.
            Assert.Equal(new[] { "me", "12", "500", "30", "77[-]" },
                new[] { home.roleName.text, home.leve.text, home.coin.text, home.gold.text, home.Sorce.text });
            // The server clock ticks on from the reply's time, a second per second.
            Assert.True(GameFixture.RunUntil(() => home.time.text.StartsWith("[b]13:05:1"), 2));
            // Of the two mails only the first carries goods, and the badge reads 1.
            Assert.Equal("1", home.mailNum.GetComponent<UILabel>().text);
            Assert.True(home.ChestMark.activeSelf);
            Assert.False(home.BattleMark.activeSelf);
            HomePanelPrefab[] slots = home.homepanelPrefabList.ToArray();
            // One slot per list entry, the same order as homepanelPrefabList.
            Assert.Equal(new[] { false, true }, slots.Select(s => s.mark.activeSelf));

            slots[0].ClickItem();
            home.ClickArean();
            Assert.Equal(new[] { "HeroPanel", "ArenaListPanel" }, opened.Where(n => n != "UIHomePanel"));

            // Below the guild level: a tip with the level, no panel.
            home.ClickUnion();
            // Text 13024 is formatted with 15, the level expected for the guild.
            Assert.Equal(new[] { string.Format(db.GetText(13024), 15) }, Screen.Toasts());
            Assert.DoesNotContain("UnionPanel", opened);
        }

        [Fact]
        public void BottomBarFillsExpGuardsRepeatTapsAndMutesMusic()
        {
            db.PlayerInfo.exp = 150;
            db.PlayerInfo.exp_limit = 600;
            BottomButtonsPanel bar = ShowPanel<BottomButtonsPanel>("BottomButtonsPanel", null, p => p.gameObject.AddComponent<AudioSource>());
            // 150 of 600 exp fills a quarter of the bar.
            Assert.Equal(0.25f, bar.exp.fillAmount);
            // The pushed status changes exp to 300 while exp_limit stays 600, so the fill becomes
            // 300 / 600 = 0.5.
            PushAndWait(game, Package.playerStatus, "{ 'exp': 300, 'timestamp': '1:0:0' }");
            Assert.Equal(0.5f, bar.exp.fillAmount);

            // A second tap on the skill button while SkillPanel2 shows does not
            // hide and reopen it.
            AddPanel<SkillPage>("SkillPanel2");
            bar.ClickSkill();
            bar.ClickSkill();
            // Only one open is recorded for SkillPanel2 across both taps.
            Assert.Equal(new[] { "SkillPanel2" }, opened.Where(n => n != "BottomButtonsPanel"));

            // Music off in the saved settings mutes the bar's music.
            game.Server.Script["11006"] = JObject.Parse("{ 'settings': [ { 'type': " + (int)GameSettingType.CloseMusic + ", 'val': 1 } ] }");
            // Sent straight through the network manager with an empty request; the bar reacts to
            // the reply's settings, not to the panel that would normally send it.
            io.networkManager.Send(Package.saveGameSetting, io.protoManager.Serialize(new save_setting_request()));
            Assert.True(GameFixture.RunUntil(() => bar.audio.mute));

            // Home after Battle hides the battle screen, whose leave plays the home music.
            game.Server.Script["11014"] = JObject.Parse("{ 'timestamp': '13:05:09' }");
            AddPanel<HomePanel>("UIHomePanel", Example.Program.HomeParts);
            // Battle first, so that Home has a battle screen to hide.
            bar.ClickBattle();
            bar.ClickHome();
            Assert.False(io.panelManager.IsPanelShown("BattlePanel"));
            // The clip is expected to be named "bg" once the battle screen has left.
            Assert.Equal("bg", bar.audio.clip.name);

            // Below the first skill level: a tip with the level, no panel.
            HidePanels("SkillPanel2");
            // Level 0 is below the first skill level; the tip formats text 13024 with 1.
            db.PlayerInfo.level = 0;
            bar.ClickSkill();
            Assert.Equal(new[] { string.Format(db.GetText(13024), 1) }, Screen.Toasts());
            Assert.False(io.panelManager.IsPanelShown("SkillPanel2"));

            // The bar that the skill button's HideAll kept is still tracked: hidden by name, and
            // shown again with one set of listeners.
            HidePanels("BottomButtonsPanel");
            Assert.False(bar.gameObject.activeSelf);
            io.panelManager.ShowPanel("BottomButtonsPanel");
            // CheckSkill is a private delegate field of DBManager, read by reflection; a single
            // entry in its invocation list shows that showing the bar again did not add a second
            // listener.
            FieldInfo checkSkill = typeof(DBManager).GetField("CheckSkill", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Single(((Delegate)checkSkill.GetValue(db)).GetInvocationList());
        }

        [Fact]
        public void BattleStatisticsShowHourlyRates()
        {
            db.PlayerInfo.level = 7;
            db.PlayerInfo.exp = 200;
            db.PlayerInfo.exp_limit = 1200;
            // Expected values follow from these averages: 3600 / 90 = 40 battles an hour, 45 × 40
            // = 1800 exp, 4 × 40 = 160 coin, and 90 seconds shown as 1 minute 30.
            PushAndWait(game, Package.battleStatic, "{ 'avg_time': 90, 'avg_win': 75, 'avg_exp': 45, 'avg_coin': 4 }");
            BattleStasticPanel stats = ShowPanel<BattleStasticPanel>("BattleStasticPanel", null);
            Assert.Equal(string.Format(Text(12297), 40), stats.timesLabel.text);
            Assert.Equal("75%", stats.winRateLabel.text);
            Assert.Equal(string.Format(Text(12297), 1800), stats.expLabel.text);
            Assert.Equal(string.Format(Text(12297), 160), stats.coinLabel.text);
            Assert.Equal(string.Format(Text(12298), 1, 30), stats.battelTimesLabel.text);
            // Next level 8, and 1200 − 200 = 1000 exp still needed; at 1800 an hour that is about
            // 0.56 hours, shown as 0 hours 33 minutes.
            Assert.Equal(string.Format(Text(12296), 8, 1000, 0, 33), stats.stateLabel.text);
        }

        [Fact]
        public void SettingsShowStoredValuesAndSaveTheToggles()
        {
            // Stored settings: chat off set to 1, white-equip selling set to 0; the toggles must
            // read these back.
            db.GetSettingReply = new get_setting_reply { settings = { new pb_game_setting { type = (int)GameSettingType.CloseChat, val = 1 },
                new pb_game_setting { type = (int)GameSettingType.AutoSellWhiteEquip, val = 0 } } };
            BattleSettingPanel settings = ShowPanel<BattleSettingPanel>("BattleSettingPanel", null);
            Assert.True(settings.chat.value);
            Assert.False(settings.whiteEquip.value);

            settings.whiteEquip.value = true;
            int mark = RequestCount(game);
            settings.Ok();
            // All eight settings are sent, not only the one changed; both checked types carry 1
            // after the toggle.
            save_setting_request saved = Exchange<save_setting_request>(game, Package.saveGameSetting, mark);
            Assert.Equal(8, saved.settings.Count);
            Assert.Equal(new[] { 1, 1 }, saved.settings.Where(s => s.type == (int)GameSettingType.CloseChat
                || s.type == (int)GameSettingType.AutoSellWhiteEquip).Select(s => s.val));
            // Ok closes the panel once it has saved.
            Assert.False(io.panelManager.IsPanelShown("BattleSettingPanel"));

            // The sound button of the player sheet saves setting 7 alone, on then off.
            MyinfoPanel info = ShowPanel<MyinfoPanel>("MyinfoPanel", null, p => p.table = Ui.Build<PlayerInfo>());
            mark = RequestCount(game);
            info.ClickSoundButton();
            Assert.Equal(db.GetText(13001), info.openOrClose.text);
            info.ClickSoundButton();
            // Waits until both saves have been sent, since the second click's request may follow
            // later.
            Assert.True(GameFixture.RunUntil(() => SentRequests<object>(game, Package.saveGameSetting, mark).Count == 2));
            // Each save carries exactly one setting, type 7: on (1) after the first click, then
            // off (0) after the second.
            Assert.Equal(new[] { "7:1", "7:0" }, SentRequests<object>(game, Package.saveGameSetting, mark)
                .Select(r => ((save_setting_request)r).settings.Single()).Select(s => s.type + ":" + s.val));
        }

        [Fact]
        public void EliteDungeonsListBossesByLevelAndLockTheClosedOnes()
        {
            // The boss row prefab loaded by path when the list fills its boss grids.
            RegisterPrefab<AdvanceDungeonListItem>("Prefabs/advanceDungeonListItem");
            db.PlayerInfo.level = 10;
            db.PlayerInfo.career = 1;
            // With no passed dungeons, the lock state depends only on level and career.
            db.PassedAdvanceDungeons = new List<int>();
            AdvanceDungeonPanel elite = ShowPanel<AdvanceDungeonPanel>("AdvanceDungeonPanel", null, p =>
            {
                // The panel gets a grid populator for its rows and a scroll script before it
                // shows.
                p.populator = GridPopulator<AdvancedDungeonList>(p);
                p.scrollScript = Ui.Build<ScrollToright>();
            });
            Assert.Equal(Text(300008), elite.category.text);
            // The populator's template row sits in the grid too, so it is left out.
            AdvancedDungeonList[] rows = GridRows<AdvancedDungeonList>(elite.populator).Where(r => r != elite.populator.TemplateItem).ToArray();
            // Each category name carries its level in brackets, ordered 10 then 20.
            Assert.Equal(new[] { "精英森林(10)", "精英洞窟(20)" }, rows.Select(r => r.className.text));
            AdvanceDungeonListItem[] bosses = rows[0].bossGrid.GetComponentsInChildren<AdvanceDungeonListItem>(true);
            Assert.Equal(new[] { "强盗", "火焰精灵" }, bosses.Select(b => b.nameLabel.text));
            // The second boss of the first category shows its lock icon; the first does not.
            Assert.Equal(new[] { false, true }, bosses.Select(b => b.lockIcon.gameObject.activeSelf));

            // A locked boss does nothing; an open one goes to its challenge screen.
            bosses[1].Onclick();
            Assert.DoesNotContain("ChallengeElitenPanel", opened);
            bosses[0].Onclick();
            Assert.Contains("ChallengeElitenPanel", opened);
            // Closing the elite screen opens BattlePanel and hides itself.
            elite.ClosePanel();
            Assert.Contains("BattlePanel", opened);
            Assert.False(io.panelManager.IsPanelShown("AdvanceDungeonPanel"));

            // The sweep notice shows the title and text it is given.
            BossSweepPanel sweep = ShowPanel<BossSweepPanel>("BossSweepPanel", new OkParameters { title = "t", content = "c" });
            Assert.Equal("t c", sweep.title.text + " " + sweep.content.text);
        }
    }
}
