/*
 * Drives chat, the broadcast ticker, the alarms set on losing focus, and the recharge notification
 * by pushing unsolicited server frames and reading back the chat logs, panel labels, engine log
 * lines and recorded analytics calls. Push and Chat build those frames from JSON text, and chat
 * lines use channel 1 for the world and 2 for the guild. Tests that need a logged-in player call
 * LogIn and FreshBattleManager first. Handlers added to shared events or engine hooks are removed
 * again, in finally blocks where an assertion could throw first.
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
    // Chat, the broadcast ticker, offline notifications, the recharge notification and the first
    // charge.
    [Collection("Game")]
    public class MessagesTests
    {
        readonly GameFixture game;
        readonly DBManager db = io.dbManager;

        public MessagesTests(GameFixture game)
        {
            this.game = game;
            Connect(game);
        }

        /// <summary>
        /// Wraps the JSON fields in a frame with the given command id and sends it to the client
        /// without any request.
        /// </summary>
        void Push(int cmd, string fields)
        {
            game.Server.Push(game.Server.Frame(cmd, JObject.Parse(fields)));
        }

        /// <summary>
        /// The keys are written without quotes, and name and content go inside single quotes as
        /// given, so a value containing a quote would break the JSON.
        /// </summary>
        static string Chat(int channel, int id, string name, string content)
        {
            return "{ channel: " + channel + ", id: " + id + ", name: '" + name + "', content: '" + content + "' }";
        }

        [Fact]
        public void ChatRepliesFillTheWorldAndGuildLogs()
        {
            // The mark is taken before LogIn so that the chat list request sent by the login is
            // counted.
            int from = RequestCount(game);
            LogIn(game, 12);
            FreshBattleManager();
            // The login asks for the world chat.
            Assert.Equal(1, SentRequests<proto.chat_list_request>(game, Package.chatList, from).Single().channel);
            ChatManager chat = io.chatManager;
            List<ChatType> changes = new List<ChatType>();
            // Every log change raises the event once, and its channel is recorded here to check
            // the order.
            OneParamaterDelegate<ChatType> change = changes.Add;
            chat.OnChatLogChange += change;

            // Id 7 is shown in the own-message form (dark green name, then black text), as
            // db.PlayerInfo.id is in the chat screen test; Ann's line uses the plain black form.
            Push(15003, "{ list: [ " + Chat(1, 8, "Ann", "hi") + ", " + Chat(1, 7, "Tester", "yo") + " ] }");
            Assert.True(GameFixture.RunUntil(() => chat.WorldChatLog.Count == 2));
            Assert.Equal(new object[] { Colour.black + "Ann：hi[-]", Colour.darkGreen + "Tester[-]" + Colour.black + "：yo[-]" },
                chat.WorldChatLog.ToArray());
            Push(15001, Chat(2, 8, "Bob", "guild hi"));
            Assert.True(GameFixture.RunUntil(() => chat.GuildChatLog.Count == 1));
            // Guild lines start with text 200090 in violet, ahead of the usual black name and
            // content.
            Assert.Equal(Colour.violet + db.GetText(200090) + "[-]" + Colour.black + "Bob：guild hi[-]", chat.GuildChatLog.Peek());
            Assert.Equal(new[] { ChatType.world, ChatType.guild }, changes);
            // A guild chat list refills the guild log and tells of the guild log.
            Push(15003, "{ list: [ " + Chat(2, 8, "Bob", "again") + " ] }");
            Assert.True(GameFixture.RunUntil(() => changes.Count == 3));
            Assert.Equal(ChatType.guild, changes[2]);
            // A chat list fills the logs without setting db.ChatReply.
            Assert.Null(db.ChatReply);

            // 30 new lines on top of the 2 earlier ones make 32; the log keeps the newest 30, so
            // Ann's line drops out.
            for (int i = 0; i < 30; i++)
                Push(15001, Chat(1, 9, "Cat", "line" + i));
            Assert.True(GameFixture.RunUntil(() => chat.WorldChatLog.Cast<string>().Last().Contains("line29")));
            Assert.Equal(30, chat.WorldChatLog.Count);
            Assert.DoesNotContain("Ann：hi[-]", chat.WorldChatLog.Cast<string>().First());

            // Chat closed in the settings: incoming chat is dropped.
            Push(11006, "{ settings: [ { type: 6, val: 1 } ] }");
            Push(15001, Chat(1, 9, "Cat", "closed"));
            Push(11006, "{ settings: [ { type: 6, val: 0 } ] }");
            // Frames are handled in the order they arrive, so once the reopening has been applied
            // the dropped message has already been handled.
            Assert.True(GameFixture.RunUntil(() => !db.IsGameSettingOpen(GameSettingType.CloseChat) && db.ChatReply == null));
            Assert.DoesNotContain(chat.WorldChatLog.Cast<string>(), l => l.Contains("closed"));
            chat.OnChatLogChange -= change;
        }

        [Fact]
        public void ChatScreenShowsTheWorldChatPushedAndSendsWhatIsTyped()
        {
            // Emptying the shared world log makes the panel show only the two lines pushed here,
            // joined with \n.
            io.chatManager.WorldChatLog.Clear();
            ChatPanel panel = ShowPanel<ChatPanel>("ChatPanel");
            Push(15001, Chat(1, 8, "Ann", "hi"));
            Push(15001, Chat(1, 9, "Bob", "yo"));
            Assert.True(GameFixture.RunUntil(() => panel.log.text == Colour.black + "Ann：hi[-]\n" + Colour.black + "Bob：yo[-]"));

            // The scripted 15001 reply echoes the sent line back with the player's own id, so it
            // is rendered in the own-message form.
            game.Server.Script["15001"] = JObject.Parse(Chat(1, db.PlayerInfo.id, "me", "hello"));
            panel.input.value = "hello";
            panel.ClickSend();
            proto.chat_request sent = WaitForRequests<proto.chat_request>(game, Package.chat).Last();
            Assert.Equal(new object[] { 1, "hello" }, new object[] { sent.channel, sent.content });
            Assert.True(GameFixture.RunUntil(() => panel.log.text.EndsWith(Colour.darkGreen + "me[-]" + Colour.black + "：hello[-]")));
            // After sending, the input is cleared.
            Assert.Equal("", panel.input.value);
            HidePanels("ChatPanel");
        }

        [Fact]
        public void BroadcastsScrollThroughTheTickerInTurn()
        {
            BroadMsgPanel ticker = BroadcastTicker();
            // One frame after activation starts the ticker before anything is queued.
            ticker.gameObject.SetActive(true);
            EngineHost.RunFrame();
            Push(15041, "{ winner_name: 'Ann', loser_name: 'Bob', new_rank: 3 }");
            Push(15043, "{ role_name: 'Cat', title_id: 5 }");
            string first = string.Format(db.GetText(100202), "Ann", "Bob", 3);
            string second = string.Format(db.GetText(100204), "Cat", 5);
            // Queued broadcasts are shown in the order they arrive: the rank message first, then
            // the title message.
            Assert.True(GameFixture.RunUntil(() => ticker.content.text == first, 10));
            Assert.True(GameFixture.RunUntil(() => ticker.content.text == second, 10));
            // With nothing queued, the ticker falls back to the local_broad_message rows.
            string[] rows = { "欢迎来到游戏，祝你玩得愉快！", "竞技场已开放，快去挑战吧！" };
            Assert.True(GameFixture.RunUntil(() => rows.Contains(ticker.content.text), 10));
            // The content has started scrolling from the right to the left.
            Assert.True(ticker.content.transform.localPosition.x <= 0);
        }

        [Fact]
        public void LosingFocusSchedulesOneAlarmPerMessageTypeAndRegainingClearsThem()
        {
            LogIn(game, 12);
            FreshBattleManager();
            // The free diamond chest opens 3600 seconds after the box info arrived.
            db.BoxInfoReply = new proto.buy_box_info_reply { free_diamond_seconds = 3600 };
            // The box info came 10 minutes ago, at a second-of-minute other than now's.
            int now = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
            // 610 seconds ago leaves 3600 - 610 = 2990 seconds, and the range 2985..2990 below
            // allows for the seconds the test takes.
            db.boxInfoUpdateTime = now - 610;
            List<string> log = new List<string>();
            Action<LogType, string> record = (t, s) => log.Add(s);
            EngineHost.Logged += record;
            try
            {
                // Losing focus schedules the alarms and regaining it clears them; both produce log
                // lines, and the handler is removed in finally even if one throws.
                EngineHost.SetFocus(false);
                EngineHost.SetFocus(true);
            }
            finally
            {
                EngineHost.Logged -= record;
            }
            string[] alarms = log.Where(l => l.Contains(".startAlarm(")).ToArray();
            string box = alarms.Single(l => l.Contains("免费宝箱可以打开了。"));
            // The fourth comma-separated argument of the logged startAlarm call is the delay in
            // seconds.
            int seconds = int.Parse(box.Split(", ")[3]);
            Assert.InRange(seconds, 2985, 2990);
            Assert.Contains(alarms, l => l.Contains(", 86400, 4)"));
            // The player is past the level of the feature reminder: none for it.
            Assert.DoesNotContain(alarms, l => l.Contains("新功能开放"));
            // Regaining focus logs exactly six clearNotification calls.
            Assert.Equal(6, log.Count(l => l.Contains(".clearNotification(")));
        }

        [Fact]
        public void ChargePushShowsTheTipReportsTheChargeAndRefetchesFirstCharge()
        {
            Screen.ResetToasts();
            RuntimePlatform platform = EngineHost.Platform;
            // The analytics calls are recorded only on Android, so the platform is switched and
            // put back in finally.
            EngineHost.Platform = RuntimePlatform.Android;
            io.TalkingData.InitTalkingData();
            // Both counts serve as baselines, so only the calls and requests made by this test are
            // compared.
            int calls = TalkingDataCalls.List.Count, sent = RequestCount(game);
            try
            {
                // A first-charge state of 0 before the push, and a scripted 17020 reply of state
                // 2, show that the charge push fetched the first-charge info again.
                db.FirstChargeInfo = new proto.first_charge_info_reply { state = 0 };
                game.Server.Script["17020"] = JObject.Parse("{ state: 2 }");
                Push(11012, "{ gold: 60, real_money: 6, order_id: 'GPA.1234-5678-9012' }");
                Assert.True(GameFixture.RunUntil(() => db.FirstChargeInfo.state == 2));
                Assert.Contains("Recharge get 60 Diamond", Screen.Toasts());
                // A short order id (not from the store): no charge request/success events.
                Push(11012, "{ gold: 30, real_money: 3, order_id: '12345' }");
                Assert.True(GameFixture.RunUntil(() => db.ChargeSuccessNotify.gold == 30));
                // Two extra frames let any analytics calls that follow the second push be recorded
                // before the names are collected.
                EngineHost.RunFrames(2);
            }
            finally
            {
                io.TalkingData.EndTalkingData();
                EngineHost.Platform = platform;
            }
            // Generic OnEvent calls are listed by their event name (first argument), and the other
            // calls by their method key.
            string[] names = TalkingDataCalls.List.Skip(calls)
                .Select(c => c.Key == "TalkingDataGA.OnEvent" ? (string)c.Value[0] : c.Key).ToArray();
            Assert.Equal(new[] { "FirstCharge", "TDGAVirtualCurrency.OnChargeRequest", "TDGAVirtualCurrency.OnChargeSuccess",
                "SuccessCharge", "RepeatCharge", "TalkingDataGA.OnEnd" }, names);
            // The first event's second argument is a dictionary holding the real money 6 and the
            // virtual currency 60 of the first push.
            var first = (Dictionary<string, object>)TalkingDataCalls.List[calls].Value[1];
            Assert.Equal(6, first["金额"]);
            Assert.Equal(60, first["虚拟币"]);
            // Each charge push sends one 17020 request, two in all.
            Assert.Equal(2, Requests(game, sent).Count(r => r.Key == 17020));
        }
    }
}
