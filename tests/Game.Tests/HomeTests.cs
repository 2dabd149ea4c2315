using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using proto;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The part shared by the home and arena screen tests: the connected game, the player, the
    // panels opened (shown, or asked for without a prefab), the requests the server got.
    public abstract class ScreenTest : IDisposable
    {
        protected readonly GameFixture game;
        protected readonly DBManager db = io.dbManager;
        protected readonly List<string> opened = new List<string>();
        readonly string[] panels;

        protected ScreenTest(GameFixture game, params string[] panels)
        {
            this.game = game;
            this.panels = panels.Concat(new[] { "OkCancelDialog" }).ToArray();
            game.Server.Script = new JObject();
            if (!SocketClient.loggedIn)
                io.networkManager.SendConnect();
            Assert.True(GameFixture.RunUntil(() => SocketClient.loggedIn));
            db.PlayerInfoReply = new player_info_reply { player = new com_pb_player_info { nick = "me", level = 30 } };
            db.PlayerFeatureTimes.Clear();
            io.panelManager.OnOpenPanel += opened.Add;
            EngineHost.Logged += Missing;
            Screen.ResetToasts();
        }

        void Missing(LogType type, string text)
        {
            if (text.Contains("not found panel resource"))
                opened.Add(text.Substring(text.LastIndexOf(' ') + 1));
        }

        public void Dispose()
        {
            io.panelManager.OnOpenPanel -= opened.Add;
            EngineHost.Logged -= Missing;
            foreach (string name in panels)
                io.panelManager.HidePanel(name);
        }

        // The panel object as its prefab would be (widgets, a TweenScale), added and shown.
        protected static T Show<T>(string name, object param, Action<T> prefab = null) where T : BasePanel
        {
            T panel = Add(name, prefab);
            io.panelManager.ShowPanel(name, param);
            return panel;
        }

        protected static T Add<T>(string name, Action<T> prefab = null) where T : BasePanel
        {
            T panel = Ui.Build<T>(name);
            panel.gameObject.AddComponent<TweenScale>();
            if (prefab != null)
                prefab(panel);
            io.panelManager.AddPanelGameObject(name, panel.gameObject);
            return panel;
        }

        // A row prefab loaded by path.
        protected static T Row<T>(string path) where T : Component
        {
            T row = Ui.Build<T>(path.Substring(path.IndexOf('/') + 1));
            EngineHost.RegisterPrefab(path, row.gameObject);
            return row;
        }

        // OkCancelDialog as its prefab would be: a panel that keeps its parameters.
        // An NGUIGridPopulator under the panel as its prefab would be: on a UIPanel, with its
        // container and its row template.
        protected static NGUIGridPopulator Grid<TRow>(Component panel) where TRow : NGUIPopulatorBaseItem
        {
            GameObject go = new GameObject("grid");
            go.SetActive(false);
            go.transform.parent = panel.transform;
            NGUIGridPopulator grid = go.AddComponent<NGUIGridPopulator>();
            grid.Panel = go.AddComponent<UIPanel>();
            grid.Container = new GameObject("container").AddComponent<NGUIPopulatorContainer>();
            grid.Container.transform.parent = go.transform;
            grid.TemplateItem = Ui.Build<TRow>();
            grid.TemplateItem.transform.parent = go.transform;
            grid.MaxPerLine = 1;
            go.SetActive(true);
            return grid;
        }

        protected static TRow[] Rows<TRow>(NGUIGridPopulator grid) where TRow : Component
        {
            return grid.Container.GetComponentsInChildren<TRow>(true);
        }

        protected static BasePanel Dialog()
        {
            BasePanel dialog = Ui.Build<BasePanel>("OkCancelDialog");
            io.panelManager.AddPanelGameObject("OkCancelDialog", dialog.gameObject);
            return dialog;
        }

        protected int Mark()
        {
            return game.Server.Received.Count;
        }

        protected object[] Sent(int mark, Package cmd)
        {
            return game.Server.Received.ToArray().Skip(mark).Where(r => r.Key == (int)cmd).Select(r => r.Value).ToArray();
        }

        // Waits until the request went out and its scripted reply has been handled.
        protected T Exchange<T>(int mark, Package cmd)
        {
            Assert.True(GameFixture.RunUntil(() => Sent(mark, cmd).Length > 0), cmd + " not sent");
            Settle();
            return (T)Sent(mark, cmd).Last();
        }

        protected static void Settle()
        {
            GameFixture.RunUntil(() => false, 0.2f);
        }

        protected void Push(Package cmd, string fields)
        {
            bool got = false;
            ReceiveMessageDelegate seen = p => got |= p == cmd;
            io.networkManager.OnReceiveMessage += seen;
            game.Server.Push(game.Server.Frame((int)cmd, fields == null ? null : JObject.Parse(fields)));
            GameFixture.RunUntil(() => got, 2);
            io.networkManager.OnReceiveMessage -= seen;
        }
    }

    // Jobs 13, 14, 18, 19, 20: the home screen, the bottom bar, battle statistics, settings and
    // the elite dungeons.
    [Collection("Game")]
    public class HomeTests : ScreenTest
    {
        public HomeTests(GameFixture game)
            : base(game, "UIHomePanel", "BottomButtonsPanel", "SkillPanel2", "BattleStasticPanel",
                "BattleSettingPanel", "MyinfoPanel", "AdvanceDungeonPanel", "BossSweepPanel")
        {
        }

        [Fact]
        public void HomeScreenShowsThePlayerClockBadgesAndOpensPanels()
        {
            Row<DirectionMove>("Prefabs/Tips");
            Row<UILabel>("Prefabs/Home_Label");
            db.PlayerInfo.level = 12;
            db.PlayerInfo.coin = 500;
            db.PlayerInfo.gold = 30;
            db.PlayerInfo.fight_force = 77;
            db.CrystalBattleInfoReply = new guild_battle_crystal_info_reply { info = { new pb_guild_battle_crystal_info() } };
            db.GroupBattleInfoReply = new group_battle_info_reply { info = { new pb_group_battle_info() } };
            db.MailListReply = new mail_list_reply { mail_list = { new pb_mail_one { mail_goods = { new pb_mail_goods_one() } }, new pb_mail_one() } };
            game.Server.Script = JObject.Parse("{ '11014': { 'timestamp': '13:05:09' }, '12101': { 'free_diamond_seconds': 0 } }");
            int mark = Mark();
            HomePanel home = Show<HomePanel>("UIHomePanel", null,
                p =>
                {
                    p.homepanelPrefabList = new List<HomePanelPrefab> { Ui.Build<HomePanelPrefab>(), Ui.Build<HomePanelPrefab>() };
                    p.mailNum.AddComponent<UILabel>();
                    p.LivenessNum.AddComponent<UILabel>();
                });
            Exchange<server_time_request>(mark, Package.getServerTime);
            Exchange<buy_box_info_request>(mark, Package.queryboxinfo);

            Assert.Equal(new[] { "me", "12", "500", "30", "77[-]" },
                new[] { home.roleName.text, home.leve.text, home.coin.text, home.gold.text, home.Sorce.text });
            // The server clock ticks on from the reply's time, a second per second.
            Assert.True(GameFixture.RunUntil(() => home.time.text.StartsWith("[b]13:05:1"), 2));
            Assert.Equal("1", home.mailNum.GetComponent<UILabel>().text);
            Assert.True(home.ChestMark.activeSelf);
            Assert.False(home.BattleMark.activeSelf);
            HomePanelPrefab[] slots = home.homepanelPrefabList.ToArray();
            Assert.Equal(new[] { false, true }, slots.Select(s => s.mark.activeSelf));

            slots[0].ClickItem();
            home.ClickArean();
            Assert.Equal(new[] { "HeroPanel", "ArenaListPanel" }, opened.Where(n => n != "UIHomePanel"));

            // Below the guild level: a tip with the level, no panel.
            home.ClickUnion();
            Assert.Equal(new[] { string.Format(db.GetText(13024), 15) }, Screen.Toasts());
            Assert.DoesNotContain("UnionPanel", opened);
        }

        [Fact]
        public void BottomBarFillsExpGuardsRepeatTapsAndMutesMusic()
        {
            db.PlayerInfo.exp = 150;
            db.PlayerInfo.exp_limit = 600;
            BottomButtonsPanel bar = Show<BottomButtonsPanel>("BottomButtonsPanel", null, p => p.gameObject.AddComponent<AudioSource>());
            Assert.Equal(0.25f, bar.exp.fillAmount);
            Push(Package.playerStatus, "{ 'exp': 300, 'timestamp': '1:0:0' }");
            Assert.Equal(0.5f, bar.exp.fillAmount);

            // Issue 9 slip 10: a second tap on the skill button while SkillPanel2 shows does not
            // hide and reopen it.
            io.panelManager.AddPanelGameObject("SkillPanel2", Ui.Build<BasePanel>("SkillPanel2").gameObject);
            bar.ClickSkill();
            bar.ClickSkill();
            Assert.Equal(new[] { "SkillPanel2" }, opened.Where(n => n != "BottomButtonsPanel"));

            // Music off in the saved settings mutes the bar's music.
            game.Server.Script["11006"] = JObject.Parse("{ 'settings': [ { 'type': " + (int)GameSettingType.CloseMusic + ", 'val': 1 } ] }");
            io.networkManager.Send(Package.saveGameSetting, io.protoManager.Serialize(new save_setting_request()));
            Assert.True(GameFixture.RunUntil(() => bar.audio.mute));

            // Below the first skill level: a tip with the level, no panel.
            io.panelManager.HidePanel("SkillPanel2");
            db.PlayerInfo.level = 0;
            bar.ClickSkill();
            Assert.Equal(new[] { string.Format(db.GetText(13024), 1) }, Screen.Toasts());
            Assert.False(io.panelManager.IsPanelShown("SkillPanel2"));

            // HideAll(keep) stops tracking the kept bar too (a probable slip, left as is), so
            // hiding it by name does nothing: its handlers are let go here.
            bar.DestroyUIData();
        }

        [Fact]
        public void BattleStatisticsShowHourlyRates()
        {
            db.PlayerInfo.level = 7;
            db.PlayerInfo.exp = 200;
            db.PlayerInfo.exp_limit = 1200;
            Push(Package.battleStatic, "{ 'avg_time': 90, 'avg_win': 75, 'avg_exp': 45, 'avg_coin': 4 }");
            BattleStasticPanel stats = Show<BattleStasticPanel>("BattleStasticPanel", null);
            Assert.Equal(string.Format(db.GetText(12297), 40), stats.timesLabel.text);
            Assert.Equal("75%", stats.winRateLabel.text);
            Assert.Equal(string.Format(db.GetText(12297), 1800), stats.expLabel.text);
            Assert.Equal(string.Format(db.GetText(12297), 160), stats.coinLabel.text);
            Assert.Equal(string.Format(db.GetText(12298), 1, 30), stats.battelTimesLabel.text);
            Assert.Equal(string.Format(db.GetText(12296), 8, 1000, 0, 33), stats.stateLabel.text);
        }

        [Fact]
        public void SettingsShowStoredValuesAndSaveTheToggles()
        {
            db.GetSettingReply = new get_setting_reply { settings = { new pb_game_setting { type = (int)GameSettingType.CloseChat, val = 1 },
                new pb_game_setting { type = (int)GameSettingType.AutoSellWhiteEquip, val = 0 } } };
            BattleSettingPanel settings = Show<BattleSettingPanel>("BattleSettingPanel", null);
            Assert.True(settings.chat.value);
            Assert.False(settings.whiteEquip.value);

            settings.whiteEquip.value = true;
            int mark = Mark();
            settings.Ok();
            save_setting_request saved = Exchange<save_setting_request>(mark, Package.saveGameSetting);
            Assert.Equal(8, saved.settings.Count);
            Assert.Equal(new[] { 1, 1 }, saved.settings.Where(s => s.type == (int)GameSettingType.CloseChat
                || s.type == (int)GameSettingType.AutoSellWhiteEquip).Select(s => s.val));
            Assert.False(io.panelManager.IsPanelShown("BattleSettingPanel"));

            // The sound button of the player sheet saves setting 7 alone, on then off.
            MyinfoPanel info = Show<MyinfoPanel>("MyinfoPanel", null, p => p.table = Ui.Build<PlayerInfo>());
            mark = Mark();
            info.ClickSoundButton();
            Assert.Equal(db.GetText(13001), info.openOrClose.text);
            info.ClickSoundButton();
            Assert.True(GameFixture.RunUntil(() => Sent(mark, Package.saveGameSetting).Length == 2));
            Assert.Equal(new[] { "7:1", "7:0" }, Sent(mark, Package.saveGameSetting)
                .Select(r => ((save_setting_request)r).settings.Single()).Select(s => s.type + ":" + s.val));
        }

        [Fact]
        public void EliteDungeonsListBossesByLevelAndLockTheClosedOnes()
        {
            Row<AdvanceDungeonListItem>("Prefabs/advanceDungeonListItem");
            db.PlayerInfo.level = 10;
            db.PlayerInfo.career = 1;
            db.PassedAdvanceDungeons = new List<int>();
            AdvanceDungeonPanel elite = Show<AdvanceDungeonPanel>("AdvanceDungeonPanel", null, p =>
            {
                p.populator = Grid<AdvancedDungeonList>(p);
                p.scrollScript = Ui.Build<ScrollToright>();
            });
            Assert.Equal(db.GetText(300008), elite.category.text);
            AdvancedDungeonList[] rows = Rows<AdvancedDungeonList>(elite.populator).Where(r => r != elite.populator.TemplateItem).ToArray();
            Assert.Equal(new[] { "精英森林(10)", "精英洞窟(20)" }, rows.Select(r => r.className.text));
            AdvanceDungeonListItem[] bosses = rows[0].bossGrid.GetComponentsInChildren<AdvanceDungeonListItem>(true);
            Assert.Equal(new[] { "强盗", "火焰精灵" }, bosses.Select(b => b.nameLabel.text));
            Assert.Equal(new[] { false, true }, bosses.Select(b => b.lockIcon.gameObject.activeSelf));

            // A locked boss does nothing; an open one goes to its challenge screen.
            bosses[1].Onclick();
            Assert.DoesNotContain("ChallengeElitenPanel", opened);
            bosses[0].Onclick();
            Assert.Contains("ChallengeElitenPanel", opened);
            elite.ClosePanel();
            Assert.Contains("BattlePanel", opened);

            // The sweep notice shows the title and text it is given.
            BossSweepPanel sweep = Show<BossSweepPanel>("BossSweepPanel", new OkParameters { title = "t", content = "c" });
            Assert.Equal("t c", sweep.title.text + " " + sweep.content.text);
        }
    }
}
