using Newtonsoft.Json.Linq;
using proto;
using UnityEngine;
using Xunit;
using static Game.Tests.Helpers;

namespace Game.Tests
{
    // Server error codes (a tip or a dialog, from the notice table) and the coin, gold and VIP
    // shortage prompts.
    [Collection("Game")]
    public class PromptTests : System.IDisposable
    {
        readonly GameFixture game;
        readonly PanelManager pm = io.panelManager;
        readonly DBManager db = io.dbManager;

        public PromptTests(GameFixture game)
        {
            this.game = game;
            // xUnit builds a new instance for each test, so every test starts connected.
            Connect(game);
        }

        // The dialogs and the screens stood in for are taken away again, with the script.
        public void Dispose()
        {
            foreach (string name in new[] { "OkDialog", "BottomButtonsPanel", "UIHomePanel", "LoadingPanel", "OkCancelDialog",
                "MarketPanel", "RechargePanel", "VipinfoPanel", "TbBuying" })
            {
                pm.HidePanel(name);
                pm.DestoryPanel(name);
            }
            // An empty script keeps these replies from answering requests in later tests.
            game.Server.Script = new JObject();
        }

        // The server time asked for (with no body, as HomePanel asks), answered with the result
        // code given and that code as the timestamp.
        void TimeAnswered(int result)
        {
            // The reply's timestamp is the code as a string, so a stored reply can be told apart
            // by its code, e.g. "10" after TimeAnswered(10).
            game.Server.Script["11014"] = new JObject { ["result"] = result, ["timestamp"] = result.ToString() };
            io.networkManager.Send(Package.getServerTime, null);
        }

        [Fact]
        public void CodeWithATipOnlyTellsWhileErrTypeOneOrNoEntryStillStores()
        {
            Screen.ResetToasts();
            // Kept to check with Assert.Same that a reply with code 2 does not replace the stored
            // server time.
            server_time_reply before = db.ServerTime;
            TimeAnswered(2);
            Assert.Equal(new[] { "[ff0000]金币不足[-]" }, Screen.Toasts());
            Assert.Same(before, db.ServerTime);
            // 10: deal_type 0 (nothing shown), err_type 1: stored.
            TimeAnswered(10);
            Assert.True(GameFixture.RunUntil(() => db.ServerTime != null && db.ServerTime.timestamp == "10"));
            // No entry in the notice table: stored as if it were fine.
            TimeAnswered(99);
            Assert.True(GameFixture.RunUntil(() => db.ServerTime.timestamp == "99"));
        }

        [Fact]
        public void CodeWithADialogGoesHomeBackToLoginOrQuitsOnOk()
        {
            StandInPanel("BottomButtonsPanel");
            StandInPanel("UIHomePanel");
            StandInPanel("LoadingPanel");
            TimeAnswered(7);
            Assert.True(GameFixture.RunUntil(() => pm.IsPanelShown("OkDialog")));
            OkDialog tell = ShownDialog<OkDialog>("OkDialog");
            Assert.Equal(new[] { "提示", "数据异常，请返回主界面" }, new[] { tell.title.text, tell.content.text });
            PressOk("OkDialog");
            Assert.Equal(new[] { false, true, true }, new[] { pm.IsPanelShown("OkDialog"), pm.IsPanelShown("BottomButtonsPanel"), pm.IsPanelShown("UIHomePanel") });

            TimeAnswered(8);
            Assert.True(GameFixture.RunUntil(() => pm.IsPanelShown("OkDialog")));
            PressOk("OkDialog");
            Assert.False(SocketClient.loggedIn);
            Assert.Equal(new[] { false, true }, new[] { pm.IsPanelShown("UIHomePanel"), pm.IsPanelShown("LoadingPanel") });

            // Code 8's OK logged out, so the connection is made again before the next request.
            Connect(game);
            TimeAnswered(9);
            Assert.True(GameFixture.RunUntil(() => pm.IsPanelShown("OkDialog")));
            Assert.Equal("服务器维护中，请稍后再来", ShownDialog<OkDialog>("OkDialog").content.text);
            // TakeQuit clears the request, so false here and true after OK shows that the quit
            // comes only from pressing OK.
            Assert.False(Screen.TakeQuit());
            PressOk("OkDialog");
            Assert.True(Screen.TakeQuit());
        }

        [Fact]
        public void CoinAndGoldShortagePromptOnlyAboveTheBalanceAndLeadToTheShops()
        {
            BasePanel market = StandInPanel("MarketPanel");
            StandInPanel("RechargePanel");
            StandInPanel("TbBuying");
            db.PlayerInfo = new com_pb_player_info { coin = 100, gold = 50 };
            // Asking for exactly the balance (100 coin, 50 gold) is not a shortage, so false and
            // no dialog; the 101 coin and 51 gold below are one over and prompt.
            Assert.False(io.protoManager.ConvertCoinPanel(100));
            Assert.False(io.protoManager.ConvertGoldPanel(50));
            Assert.False(pm.IsPanelShown("OkCancelDialog"));

            Assert.True(io.protoManager.ConvertCoinPanel(101, "TbBuying"));
            OkCancelDialog ask = ShownDialog();
            Assert.Equal(new[] { "提示", db.GetText(13122) }, new[] { ask.title.text, ask.content.text });
            PressOk();
            Assert.True(pm.IsPanelShown("MarketPanel"));
            Assert.Equal("abc", market.Param);
            // Cancel closes the panel that was buying.
            pm.ShowPanel("TbBuying");
            io.protoManager.ConvertCoinPanel(101, "TbBuying");
            PressCancel();
            Assert.False(pm.IsPanelShown("TbBuying"));

            // No buying panel is named here, so only the OK path to RechargePanel is checked.
            Assert.True(io.protoManager.ConvertGoldPanel(51));
            Assert.Equal(db.GetText(13121), ShownDialog().content.text);
            PressOk();
            Assert.True(pm.IsPanelShown("RechargePanel"));
        }

        [Fact]
        public void VipPromptOnceTheCoinBuysReachTheVipLimit()
        {
            StandInPanel("VipinfoPanel");
            db.PlayerInfo = new com_pb_player_info { vip = 1 };
            // VIP 1 may buy coins 5 times a day (base_vip).
            db.PlayerFeatureTimesReplay = new player_feature_times_reply { features = { new pb_player_feature_time { type = (int)FunctionsType.buyCoinTimes, val = 4 } } };
            // 4 buys against the VIP 1 limit of 5 still leave one, so no prompt; at 5 the limit is
            // reached and it returns true.
            Assert.False(io.protoManager.ConvertVipPanel(FunctionsType.buyCoinTimes));
            Assert.False(pm.IsPanelShown("OkCancelDialog"));
            db.PlayerFeatureTimesReplay = new player_feature_times_reply { features = { new pb_player_feature_time { type = (int)FunctionsType.buyCoinTimes, val = 5 } } };
            Assert.True(io.protoManager.ConvertVipPanel(FunctionsType.buyCoinTimes));
            Assert.Equal("当前VIP等级为1，提升VIP等级可获得更多次数", ShownDialog().content.text);
            PressOk();
            Assert.True(pm.IsPanelShown("VipinfoPanel"));
        }
    }
}
