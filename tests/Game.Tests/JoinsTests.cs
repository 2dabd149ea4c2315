/*
 * Checks, against the shared game and its in-process server, three paths from one part of the game
 * to another: a title list reply reaching the shown ChangeTitlePanel, the arena board requests
 * sent after login and after a rank change, and a panel showing again after its object was
 * destroyed. Each test marks the server's request count first, so RankTypesSent and SentRequests
 * see only what that test caused. Listens reads the network manager's private handler list by
 * reflection to tell whether a panel is subscribed. Each finally hides and destroys what its test
 * made, since the collection shares one game.
 */
using System;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Linq;
using proto;
using UnityEngine;
using Xunit;
using static Game.Tests.Helpers;

namespace Game.Tests
{
    // The joins that nothing else made: the title list reaching ChangeTitlePanel, the arena rank
    // lists after login, and the stale entry of a destroyed panel. (The ranking row's click sending
    // playerOtherInfo is run by ArenaTests.RankRowClickOpensPlayerInfoOncePerReply.)
    [Collection("Game")]
    public class JoinsTests
    {
        readonly GameFixture game;

        public JoinsTests(GameFixture game)
        {
            this.game = game;
            // Connect leaves an open link as it is and only resets the server's script to empty,
            // so each test starts from the server's defaults.
            Connect(game);
        }

        // The arena boards asked for (the burst also asks for the class board, 20 + career).
        int[] RankTypesSent(int mark)
        {
            // Example: with career 1 the class board is 21, so requests of types 21, 101, 102 give
            // [101, 102], in the order they were sent.
            return SentRequests<rank_list_request>(game, Package.rankingList, mark).Select(r => r.rank_type).Where(t => t > 100).ToArray();
        }

        static bool Listens(object target)
        {
            FieldInfo field = typeof(NetworkManager).GetField("OnReceiveMessage", BindingFlags.Instance | BindingFlags.NonPublic);
            // A null value means nothing listens; otherwise each handler's Target is compared by
            // reference with the given object.
            Delegate handlers = (Delegate)field.GetValue(io.networkManager);
            return handlers != null && handlers.GetInvocationList().Any(d => d.Target == target);
        }

        [Fact]
        public void TitleListReplyReachesTheShownChangeTitlePanel()
        {
            ChangeTitlePanel panel = AddPanel<ChangeTitlePanel>("ChangeTitlePanel");
            game.Server.Script["11016"] = JObject.Parse("{ 'title_ids': [3, 5] }");
            int replies = 0;
            // The wait below ends at exactly one getTitleList reply seen.
            ReceiveMessageDelegate count = p => replies += p == Package.getTitleList ? 1 : 0;
            io.networkManager.OnReceiveMessage += count;
            int mark = RequestCount(game);
            try
            {
                // Showing alone has to send the request; the server answers it from the script's
                // 11016 entry.
                io.panelManager.ShowPanel("ChangeTitlePanel");
                Assert.True(GameFixture.RunUntil(() => replies == 1));
                Assert.Single(SentRequests<object>(game, Package.getTitleList, mark));
                Assert.Equal(new[] { 3, 5 }, io.dbManager.TitleListReply.title_ids);
                // The reply went to the shown panel's handler (UpdateUI has no widget to fill).
                Assert.True(Listens(panel));
                HidePanels("ChangeTitlePanel");
                Assert.False(Listens(panel));
            }
            finally
            {
                io.networkManager.OnReceiveMessage -= count;
                HidePanels("ChangeTitlePanel");
                io.panelManager.DestoryPanel("ChangeTitlePanel");
            }
        }

        [Fact]
        public void LoginAndAnArenaRankIntoTheTop20AskForBothArenaBoards()
        {
            DBManager db = io.dbManager;
            // The burst runs once per login; a reconnect (ReconnectSuccess) clears the guard, and
            // the shared game may have logged in already.
            typeof(ProtoManager).GetField("isInitPlayerInit", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(io.protoManager, false);
            game.Server.Script["11001"] = JObject.Parse("{ 'player': { 'nick': 'me', 'level': 5, 'career': 1, 'dungeon_id': 1 } }");
            int mark = RequestCount(game);
            // With the guard cleared, this runs the burst again; the scripted player has career 1,
            // so the class board stays below 100.
            io.protoManager.InitNetWorkData();
            Assert.True(GameFixture.RunUntil(() => RankTypesSent(mark).Length >= 2));
            Assert.Equal(new[] { 101, 102 }, RankTypesSent(mark));
            Assert.True(io.protoManager.IsPlayerInit);
            // Stops the idle battle loop that the player info started, so it sends nothing during
            // the rank pushes.
            FreshBattleManager();

            // The arena list: a rank moving within 21+ asks nothing, one entering the top 20 asks both.
            db.ChallengerListReply = new challenge_list_reply { arena_type = 1, self_info = { new com_pb_player_list_info { rank = 35 } } };
            foreach (int rank in new[] { 22, 18 })
            {
                mark = RequestCount(game);
                game.Server.Push(game.Server.Frame((int)Package.challengeList,
                    JObject.Parse("{ 'arena_type': 1, 'self_info': [ { 'rank': " + rank + " } ] }")));
                Assert.True(GameFixture.RunUntil(() => db.ChallengerListReply.self_info[0].rank == rank));
                // For 22 this wait runs out its half second, giving any request sent by mistake
                // time to arrive before the empty check.
                GameFixture.RunUntil(() => RankTypesSent(mark).Length >= 2, 0.5f);
                Assert.Equal(rank <= 20 ? new[] { 101, 102 } : new int[0], RankTypesSent(mark));
            }
        }

        [Fact]
        public void DestroyedPanelIsNoLongerShownAndShowsAgain()
        {
            PanelManager pm = io.panelManager;
            GameObject prefab = Ui.Build<ArenaMessagePanel>("ArenaMessagePanel").gameObject;
            EngineHost.RegisterPrefab("Panels/ArenaMessagePanel", prefab);
            try
            {
                pm.ShowPanel("ArenaMessagePanel");
                Assert.True(pm.IsPanelShown("ArenaMessagePanel"));
                GameObject first = GameObject.Find("ArenaMessagePanel");
                // Destroy takes effect at the end of the frame, hence the frame run before
                // checking that PanelManager dropped the entry.
                UnityEngine.Object.Destroy(first);
                EngineHost.RunFrame();
                Assert.False(pm.IsPanelShown("ArenaMessagePanel"));

                pm.ShowPanel("ArenaMessagePanel");
                Assert.True(pm.IsPanelShown("ArenaMessagePanel"));
                Assert.NotNull(GameObject.Find("ArenaMessagePanel"));
            }
            finally
            {
                pm.HidePanel("ArenaMessagePanel");
                pm.DestoryPanel("ArenaMessagePanel");
                // Registering null takes the test's prefab off this path for the tests after it.
                EngineHost.RegisterPrefab("Panels/ArenaMessagePanel", null);
            }
        }
    }
}
