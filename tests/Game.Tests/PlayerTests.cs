/*
 * Drives the player's own profile panel, the signature editor, the sound setting, logout, the bug
 * report, the other-player view opened from an arena log row, the home notice, and two panels that
 * only open and close. Each test starts with recorded requests cleared, a fresh connection and a
 * fixed PlayerInfo, so counts such as SentRequests need no mark. Dispose hides every panel these
 * tests open and reconnects, so the connection closed by the logout test does not carry over to
 * later tests.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using proto;
using UnityEngine;
using Xunit;
using static Game.Tests.Helpers;

namespace Game.Tests
{
    // Player info, signature, title and logout, the bug report, viewing another player, the help
    // and notice dialogs, and ExchangeCDKPanel / ArenaMessagePanel as far as their code goes.
    [Collection("Game")]
    public class PlayerTests : IDisposable
    {
        readonly GameFixture game;
        readonly DBManager db = io.dbManager;

        public PlayerTests(GameFixture game)
        {
            this.game = game;
            ClearRequests(game);
            Connect(game);
            // The empty self_desc makes the panel show its prompt text in place of a signature.
            db.PlayerInfo = new com_pb_player_info { id = 1001, nick = "阿明", career = 2, sex = 1, level = 12, vip = 3, self_desc = "" };
        }

        public void Dispose()
        {
            HidePanels("MyinfoPanel", "ChangeSignaturePanel", "OkCancelDialog", "OpinionandHelpPanel",
                "SubmitBugPanel", "OtherPlayerInfoPanel", "ExchangeCDKPanel", "ArenaMessagePanel", "LoadingPanel");
            ClearRequests(game);
            Connect(game);
        }

        static MyinfoPanel ShowMyInfo()
        {
            // The setup callback gives the panel a built PlayerInfo table before it is shown,
            // because the id and career labels live there.
            return ShowPanel<MyinfoPanel>("MyinfoPanel", null, p => p.table = Ui.Build<PlayerInfo>());
        }

        [Fact]
        public void MyInfoShowsThePlayerAndSavesANewSignature()
        {
            MyinfoPanel panel = ShowMyInfo();
            Assert.Equal("career121", panel.playerIcon.spriteName);
            Assert.Equal("3", panel.vipLevel.text);
            Assert.Equal("编号: 1001", panel.table.id.text);
            Assert.Equal("职业: 法师", panel.table.career.text);
            Assert.Equal("点击输入签名", panel.sign.text);

            ChangeSignaturePanel change = AddPanel<ChangeSignaturePanel>("ChangeSignaturePanel");
            panel.ClickChangeSignBtn();
            Assert.True(io.panelManager.IsPanelShown("ChangeSignaturePanel"));
            // Blank after trimming: a dialog, nothing sent.
            change.contentLabel.text = "   ";
            change.ClickSaveButton();
            Assert.Equal("签名不能为空", ShownDialog().content.text);
            PressOk();
            change.contentLabel.text = " 今天也要加油 ";
            change.ClickSaveButton();
            // The signature is sent trimmed of its leading and trailing spaces.
            Assert.Equal("今天也要加油", WaitForRequests<set_selfdesc_request>(game, 11011).Last().desc_info);
            Assert.True(GameFixture.RunUntil(() => !io.panelManager.IsPanelShown("ChangeSignaturePanel")));
            // Exactly one 11011 request in all, so the blank attempt sent nothing.
            Assert.Equal(1, SentRequests<object>(game, 11011).Count);
        }

        [Fact]
        public void MyInfoSoundTitleAndHelpButtons()
        {
            MyinfoPanel panel = ShowMyInfo();
            panel.ClickSoundButton();
            // The sound button saves a single setting of type 7 with value 1, and the label
            // changes to match.
            pb_game_setting setting = WaitForRequests<save_setting_request>(game, 11006).Last().settings.Single();
            Assert.Equal(7, setting.type);
            Assert.Equal(1, setting.val);
            Assert.Equal("开", panel.openOrClose.text);

            Screen.ResetToasts();
            panel.ClickTitleButton();
            Assert.Equal(new[] { Colour.yellow + "称号功能暂未开放" }, Screen.Toasts());

            OpinionandHelpPanel help = AddPanel<OpinionandHelpPanel>("OpinionandHelpPanel");
            panel.HelpButtonCallBack();
            Assert.Equal("帮助", help.title.text);
            Assert.Equal("主界面：英雄自动挂机战斗，获得经验、金币和装备。", help.content.text);
        }

        [Fact]
        public void LogoutAsksFirstThenClosesTheConnectionAndGoesToLoading()
        {
            MyinfoPanel panel = ShowMyInfo();
            panel.ClickCancellationButton();
            Assert.Equal("确定要注销并返回登录界面吗？", ShownDialog().content.text);
            PressCancel();
            Assert.True(SocketClient.loggedIn);
            Assert.True(io.panelManager.IsPanelShown("MyinfoPanel"));

            StandInPanel("LoadingPanel");
            panel.ClickCancellationButton();
            PressOk();
            Assert.False(SocketClient.loggedIn);
            Assert.False(io.panelManager.IsPanelShown("MyinfoPanel"));
            Assert.True(io.panelManager.IsPanelShown("LoadingPanel"));
        }

        [Fact]
        public void BugReportIsSentAndThankedAndTooLongIsRefused()
        {
            SubmitBugPanel panel = ShowPanel<SubmitBugPanel>("SubmitBugPanel");
            Screen.ResetToasts();
            // 107 characters are refused though the toast names 320, so the limit is not a plain
            // character count.
            panel.input.value = new string('长', 107);
            panel.SubmitContent();
            Assert.Equal(new[] { Colour.yellow + "Please don't more than 320 characters" }, Screen.Toasts());

            panel.input.value = "第三关卡住了";
            panel.SubmitContent();
            Assert.Equal("第三关卡住了", WaitForRequests<report_request>(game, 15100).Last().content);
            Assert.True(GameFixture.RunUntil(() => !io.panelManager.IsPanelShown("SubmitBugPanel")));
            // A sent report clears the input, closes the panel and shows a thank-you toast.
            Assert.Equal("", panel.input.value);
            Assert.Equal(new[] { Colour.yellow + "感谢您的反馈" }, Screen.Toasts());
            // Only the second submission reached the server.
            Assert.Equal(1, SentRequests<object>(game, 15100).Count);
        }

        [Fact]
        public void ArenaLogRowOpensTheOtherPlayersWornItems()
        {
            // The other player has two worn goods: one with strength 5, and one with top
            // attributes.
            game.Server.Script["11005"] = JObject.Parse(@"{ 'player': { 'id': 77, 'nick': '对手' }, 'goods_list': [
                { 'id': 1, 'tid': 10001, 'color': 3, 'stren': 5 }, { 'id': 2, 'tid': 10005, 'color': 2, 'top_attrs': [ { 'top_attr_id': 1 } ] } ] }");
            // Three slots with subtypes 10, 11 and 12 are built in place of the panel's own slot
            // list.
            OtherPlayerInfoPanel other = AddPanel<OtherPlayerInfoPanel>("OtherPlayerInfoPanel", p => p.EquipmentOrtherPanelRolePrefabs =
                new[] { "10", "11", "12" }.Select(subtype => Ui.Build<EquipmentOrtherPanelRolePrefab>(subtype)).ToList());
            ArenaLogItem log = Ui.Build<ArenaLogItem>();
            log.SetData(new ArenaLogItem.ArenaLogItemData { type = 1, timestamp = "12:30 ", enermy_id = 77, enermy_nick = "对手",
                is_win = 1, old_rank = 5, new_rank = 3, career = 3, sex = 1 });
            Assert.Equal("career31", log.enemyIcon.spriteName);
            Assert.Equal("12:30 你挑战了对手，胜利，排名由5升至3", log.content.text);
            log.ClickOtherPlayer();
            // Clicking the row asks for the other player's info by the enemy id 77.
            Assert.Equal(77, Exchange<player_other_info_request>(game, Package.playerOtherInfo, 0).player_id);
            EquipmentOrtherPanelRolePrefab[] slots = other.EquipmentOrtherPanelRolePrefabs.ToArray();
            // The middle slot has no goods and shows the empty icon with colour 1.
            Assert.Equal(new[] { "icon_equip_1 5 Lv1 color3", "image000   color1", "icon_equip_5  Lv5 color2" },
                slots.Select(s => s.Icon.spriteName + " " + s.Stre.text + " " + s.Lv.text + " " + s.Backcolor.spriteName));
            // Only the slot holding goods with top attributes shows its effect.
            Assert.Equal(new[] { false, false, true }, slots.Select(s => s.Eff.gameObject.activeSelf));
        }

        [Fact]
        public void HomeNoticeShowsTheFirstNewsAndMarksHelpSeen()
        {
            // A help state of 0 before the notice opens, and 1 after, shows that opening it marks
            // the help as seen.
            db.LoginState.helpState = 0;
            OpinionandHelpPanel help = AddPanel<OpinionandHelpPanel>("OpinionandHelpPanel");
            Ui.Build<HomePanel>().ClickNoticeButton();
            Assert.Equal("游戏公告", help.title.text);
            Assert.Equal("欢迎来到游戏！\n每日登录可领取奖励。", help.content.text);
            Assert.Equal(1, db.LoginState.helpState);
            bool closed = false;
            NullParamaterDelegate onClose = () => closed = true;
            // closeCallBack is static, so the handler is removed straight after use to keep it out
            // of other tests.
            OpinionandHelpPanel.closeCallBack += onClose;
            help.ClosePanel();
            OpinionandHelpPanel.closeCallBack -= onClose;
            Assert.True(closed);
            Assert.False(io.panelManager.IsPanelShown("OpinionandHelpPanel"));
        }

        [Fact]
        public void ExchangeCodeAndArenaMessagePanelsOpenAndClose()
        {
            ShowPanel<ExchangeCDKPanel>("ExchangeCDKPanel");
            ArenaMessagePanel message = ShowPanel<ArenaMessagePanel>("ArenaMessagePanel");
            // Neither shares a mutex type with the other, so both stay up.
            Assert.True(io.panelManager.IsPanelShown("ExchangeCDKPanel"));
            Assert.True(io.panelManager.IsPanelShown("ArenaMessagePanel"));
            message.ClosePanel();
            Assert.False(io.panelManager.IsPanelShown("ArenaMessagePanel"));
            Assert.True(io.panelManager.IsPanelShown("ExchangeCDKPanel"));
        }
    }
}
