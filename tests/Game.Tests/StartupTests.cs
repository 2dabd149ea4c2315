using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;
using proto;
using UnityEngine;
using Xunit;
using static Game.Tests.Helpers;

namespace Game.Tests
{
    // Start-up and login, the reconnect's account check, the account replies stored and the
    // post-login sync, as the started game does them against the server stand-in.
    [Collection("Game")]
    public class StartupTests : System.IDisposable
    {
        // The log of the start's first frames, kept from before the fixture starts the game.
        static readonly List<string> startLog = new List<string>();

        [ModuleInitializer]
        internal static void ListenToTheStart()
        {
            EngineHost.Logged += (type, text) =>
            {
                if (Time.frameCount <= 2)
                    lock (startLog) startLog.Add(text);
            };
        }

        readonly GameFixture game;

        public StartupTests(GameFixture game)
        {
            this.game = game;
            Connect(game);
        }

        public void Dispose()
        {
            game.Server.Script = new JObject();
            HidePanels("LoadingPanel", "BottomButtonsPanel", "UIHomePanel");
        }

        [Fact]
        public void StartLogsInFromTheLoadingPanelToTheHomeScreenAndAFailedLoginStaysThere()
        {
            // (Which managers io hands out is CoreTests'.)
            Assert.Same(io.panelManager.PanelRoot.GetComponent<Camera>(), io.panelManager.uiCamera);
            Assert.Equal(SleepTimeout.NeverSleep, UnityEngine.Screen.sleepTimeout);
            Assert.Equal("提示", io.dbManager.GetText(11106));
            lock (startLog)
            {
                // The tables loaded, the loading panel shown: it connects to log in.
                Assert.Contains(startLog, l => l.StartsWith("OnInitScene-->>"));
                Assert.Contains(startLog, l => l.Contains("send connect"));
            }

            // The loading panel again, as a return to login shows it, against the start's script.
            game.Server.Script = JObject.Parse(File.ReadAllText(Path.Combine(Example.Program.Root(), "stubs", "GameServer", "start.json")));
            io.dbManager.Account.loginServerid = null;
            // The battle infos as a first login's burst leaves them (the shared game may have logged in already).
            io.dbManager.CrystalBattleInfoReply = new guild_battle_crystal_info_reply { info = { new pb_guild_battle_crystal_info() } };
            io.dbManager.GroupBattleInfoReply = new group_battle_info_reply { info = { new pb_group_battle_info() } };
            io.dbManager.PlayerFeatureTimes.Clear();
            int from = RequestCount(game);
            io.protoManager.Return2Login();
            Assert.True(GameFixture.RunUntil(() => io.panelManager.IsPanelShown("UIHomePanel") && io.dbManager.PlayerInfo.nick == "Hero"));
            account_check_request check = SentRequests<account_check_request>(game, Package.accountCheck, from).Single();
            Assert.Equal(new object[] { "10001", 1, 0, "1700000000", "start-sign" },
                new object[] { check.accid, check.server_id, check.reconnect, check.timestamp, check.safecode });
            Assert.Equal("1", io.dbManager.Account.loginServerid);
            // The idle battle loop that the login started is BattleTests'.
            FreshBattleManager();
            HomePanel home = io.panelManager.PanelRoot.transform.FindChild("UIHomePanel").GetComponent<HomePanel>();
            Assert.Equal(new[] { "Hero", "12", "5000", "300" }, new[] { home.roleName.text, home.leve.text, home.coin.text, home.gold.text });
            Assert.True(io.panelManager.IsPanelShown("BottomButtonsPanel"));
            Assert.False(io.panelManager.IsPanelShown("LoadingPanel"));
            // The feature times that the script pushes on connect: the home's coin button opens the
            // market's coin page with the buys left (VIP 1: 5 a day, none used).
            EngineHost.RegisterPrefab("Prefabs/CommodityPrefab", Ui.Build<Commodity>().gameObject);
            MarketPanle market = AddPanel<MarketPanle>("MarketPanel");
            home.CLickCoinButton();
            Assert.Equal(string.Format(Text(828), 5), market.BuyCount.text);

            // Logged in again, as another player: the login burst goes out again and the
            // home screen shows the new player.
            game.Server.Script["11001"]["player"]["nick"] = "Second";
            from = RequestCount(game);
            io.protoManager.Return2Login();
            WaitForRequests<object>(game, Package.firstRechargeInfo, from);
            FreshBattleManager();
            Assert.Equal("Second", home.roleName.text);

            // A refused login (5: a red tip) leaves the earlier login stored: no account check, the panel stays.
            game.Server.Script["10502"] = JObject.Parse("{ 'result': 5 }");
            Screen.ResetToasts();
            from = RequestCount(game);
            io.protoManager.Return2Login();
            Assert.Equal(new[] { "[ff0000]等级不足[-]" }, Screen.Toasts());
            Assert.Empty(SentRequests<object>(game, Package.accountCheck, from));
            Assert.True(io.panelManager.IsPanelShown("LoadingPanel"));
            Assert.False(io.panelManager.IsPanelShown("UIHomePanel"));
        }

        [Fact]
        public void ReconnectSuccessChecksTheAccountAndAsksForThePlayerOnlyWithARole()
        {
            io.dbManager.Account = new AccountData("acc-5", "pw") { loginServerid = "2", t = "1700000005", sign = "sig-5" };
            game.Server.Script = JObject.Parse("{ '10001': { 'role_id': 0 } }");
            int from = RequestCount(game);
            account_check_reply before = io.dbManager.AccountCheckReplay;
            // NetworkManager.Update hands on the -88 that it queues once a reconnect connects
            // (the counting of attempts is NetworkTests').
            io.protoManager.Deserialize((int)Package.reconnectSuccess, null);
            Assert.True(GameFixture.RunUntil(() => io.dbManager.AccountCheckReplay != before));
            account_check_request check = SentRequests<account_check_request>(game, Package.accountCheck, from).Single();
            // The account is checked on the server the player logged into.
            Assert.Equal(new object[] { "acc-5", 2, 1, "1700000005", "sig-5" },
                new object[] { check.accid, check.server_id, check.reconnect, check.timestamp, check.safecode });
            // No role on the account: the player is not asked for.
            Assert.Empty(SentRequests<object>(game, Package.playerInfo, from));

            game.Server.Script = JObject.Parse("{ '10001': { 'role_id': 7 }, '11001': { 'player': { 'level': 5, 'career': 1, 'dungeon_id': 1 } } }");
            io.protoManager.Deserialize((int)Package.reconnectSuccess, null);
            Assert.True(GameFixture.RunUntil(() => SentRequests<object>(game, Package.playerInfo, from).Count == 1));
            Assert.Equal(7, io.dbManager.AccountCheckReplay.role_id);
            Assert.True(GameFixture.RunUntil(() => io.dbManager.PlayerInfo.level == 5));
            FreshBattleManager();
        }

        [Fact]
        public void SpinnerTurnsWhileRequestsWaitForTheirReplies()
        {
            // The scene's spinner, as the start creates it.
            NetworkTips tips = GameObject.Find("NetworkTips").GetComponent<NetworkTips>();
            io.protoManager.GetGameSetting();
            io.protoManager.GetGameSetting();
            Assert.True(tips.tipsSprite.activeSelf);
            Assert.True(GameFixture.RunUntil(() => !tips.tipsSprite.activeSelf));
        }

        [Fact]
        public void AccountRepliesAreStoredAndAFailedLoginIsNot()
        {
            io.dbManager.Account = new AccountData("996", "pw");
            Screen.ResetToasts();
            game.Server.Push(game.Server.Frame(10500, JObject.Parse("{ 'username': 'guest1', 'password': 'g-pw' }")));
            Assert.True(GameFixture.RunUntil(() => io.dbManager.Account.loginNickName == "guest1"));
            Assert.Equal("g-pw", io.dbManager.Account.password);
            game.Server.Push(game.Server.Frame(10501, JObject.Parse("{ 'username': 'named1', 'password': 'n-pw' }")));
            Assert.True(GameFixture.RunUntil(() => io.dbManager.Account.loginNickName == "named1"));
            Assert.Equal("n-pw", io.dbManager.Account.password);
            game.Server.Push(game.Server.Frame(10502, JObject.Parse("{ 'accid': 'acc-6', 'username': 'named1', 'timestamp': '66', 'sign': 's6' }")));
            Assert.True(GameFixture.RunUntil(() => io.dbManager.Account.loginAccountID == "acc-6"));
            Assert.Equal(new[] { "66", "s6" }, new[] { io.dbManager.Account.t, io.dbManager.Account.sign });
            game.Server.Push(game.Server.Frame(10001, JObject.Parse("{ 'role_id': 61 }")));
            Assert.True(GameFixture.RunUntil(() => io.dbManager.AccountCheckReplay != null && io.dbManager.AccountCheckReplay.role_id == 61));
            account_create_role_reply before = io.dbManager.AccountCreateRoleReplay;
            game.Server.Push(game.Server.Frame(10002, null));
            Assert.True(GameFixture.RunUntil(() => io.dbManager.AccountCreateRoleReplay != before));

            // A login refused with a code of the notice table (5, deal_type 1): a red tip, nothing stored.
            game.Server.Push(game.Server.Frame(10502, JObject.Parse("{ 'result': 5, 'accid': 'acc-x', 'timestamp': '77' }")));
            Assert.Equal(new[] { "[ff0000]等级不足[-]" }, Screen.Toasts());
            Assert.Equal("acc-6", io.dbManager.Account.loginAccountID);
        }

        [Fact]
        public void FirstPlayerInfoSendsTheLoginBurstOnceAndALevelChangeRaisesTheUpgrade()
        {
            Transform camera = io.panelManager.uiCamera.transform;
            camera.FindChild("Borad Msg").gameObject.SetActive(false);
            // A reconnect clears the once-only flag; no role, so nothing else follows.
            game.Server.Script = JObject.Parse("{ '10001': { 'role_id': 0 } }");
            account_check_reply before = io.dbManager.AccountCheckReplay;
            io.protoManager.Deserialize((int)Package.reconnectSuccess, null);
            Assert.True(GameFixture.RunUntil(() => io.dbManager.AccountCheckReplay != before));
            List<int> upgrades = new List<int>();
            OneParamaterDelegate<int> record = level => upgrades.Add(level);
            io.protoManager.OnPlayerUpgrade += record;
            try
            {
                // Stored at the same level, so this reply raises no upgrade.
                io.dbManager.PlayerInfoReply = new player_info_reply { player = new com_pb_player_info { level = 12 } };
                game.Server.Script = JObject.Parse("{ '11001': { 'player': { 'level': 12, 'career': 2, 'guild_id': 0, 'dungeon_id': 1 } } }");
                int from = RequestCount(game);
                io.protoManager.GetPlayerInfo();
                Assert.True(GameFixture.RunUntil(() => SentRequests<object>(game, Package.rankingList, from).Count == 3));
                Assert.Equal(new[] { 3, 4, 1, 5 }, SentRequests<get_goods_list_request>(game, Package.getGoodsList, from).Select(r => r.location));
                // Level 12 is above the arena limit (10) but not the role arena one (20).
                Assert.Equal(new[] { 1 }, SentRequests<challenge_list_request>(game, Package.challengeList, from).Select(r => r.arena_type));
                Assert.Equal(new[] { 101, 102, 22 }, SentRequests<rank_list_request>(game, Package.rankingList, from).Select(r => r.rank_type));
                Assert.Equal(new[] { "guideId", "LoginFirstOpen" }, SentRequests<get_key>(game, Package.getCustomData, from).Select(r => r.custom_key));
                Assert.Empty(SentRequests<object>(game, Package.guildinforequest, from));
                Assert.Single(SentRequests<object>(game, Package.guild_list_request, from));
                Assert.Single(SentRequests<object>(game, Package.mailList, from));
                Assert.Single(SentRequests<object>(game, Package.specialMake, from));
                Assert.True(camera.FindChild("Borad Msg").gameObject.activeSelf);

                // Later infos: no second burst; a new level raises the upgrade and asks for forging again.
                game.Server.Script = JObject.Parse("{ '11001': { 'player': { 'level': 13, 'career': 2, 'dungeon_id': 1 } } }");
                from = RequestCount(game);
                io.protoManager.GetPlayerInfo();
                Assert.True(GameFixture.RunUntil(() => upgrades.Count == 1 && SentRequests<object>(game, Package.specialMake, from).Count == 1));
                Assert.Equal(13, upgrades[0]);
                Assert.Empty(SentRequests<object>(game, Package.getGoodsList, from));
                Assert.Empty(SentRequests<object>(game, Package.mailList, from));
            }
            finally
            {
                io.protoManager.OnPlayerUpgrade -= record;
                FreshBattleManager();
            }
        }

        [Fact]
        public void StatusAndLevelUpRepliesUpdateThePlayer()
        {
            io.dbManager.PlayerInfoReply = new player_info_reply { player = new com_pb_player_info { level = 8, coin = 1, gold = 2 } };
            StandInPanel("PlayerLevelUpPanel");
            // BottomButtonsPanel, always shown in play, listens for the skill check of a level-up.
            int checks = 0;
            NullParamaterDelegate check = () => checks++;
            io.dbManager.CheckSkill += check;
            game.Server.Push(game.Server.Frame(11003, JObject.Parse("{ 'coin': 300, 'gold': 40, 'exp': 5 }")));
            Assert.True(GameFixture.RunUntil(() => io.dbManager.PlayerInfo.coin == 300));
            Assert.Equal(new[] { 40, 5, 8 }, new[] { io.dbManager.PlayerInfo.gold, io.dbManager.PlayerInfo.exp, io.dbManager.PlayerInfo.level });
            game.Server.Push(game.Server.Frame(11004, JObject.Parse("{ 'player': { 'level': 9, 'coin': 300 } }")));
            Assert.True(GameFixture.RunUntil(() => io.panelManager.IsPanelShown("PlayerLevelUpPanel")));
            io.dbManager.CheckSkill -= check;
            Assert.Equal(new[] { 9, 1 }, new[] { io.dbManager.PlayerInfo.level, checks });
            HidePanels("PlayerLevelUpPanel");
            io.panelManager.DestoryPanel("PlayerLevelUpPanel");
        }
    }
}
