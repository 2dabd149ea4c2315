/*
 * Sends requests through NetworkManager and SocketClient to a scripted server and checks that
 * replies are decoded, routed and stored in DBManager. TimeIs reads ServerTime.timestamp, which
 * serves as the sign that a 11014 reply was handled. The tests cover frames split across reads or
 * joined in one read, a dropped link that reconnects, then gives up when the server stops and ends
 * in the quit dialog, and a Send made while disconnected, which only reconnects.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;
using static Game.Tests.Helpers;

namespace Game.Tests
{
    // The job "send a request and route its reply", through SocketClient against the server
    // stand-in.
    [Collection("Game")]
    public class NetworkTests
    {
        readonly GameFixture game;

        public NetworkTests(GameFixture game)
        {
            this.game = game;
            Connect(game);
        }

        /// <summary>
        /// Produces the serialized body of an empty server time request, for passing to
        /// NetworkManager.Send.
        /// </summary>
        static byte[] TimeRequest()
        {
            return io.protoManager.Serialize(new proto.server_time_request());
        }

        static bool TimeIs(string timestamp)
        {
            return io.dbManager.ServerTime.timestamp == timestamp;
        }

        [Fact]
        public void RequestGoesOutAndScriptedReplyLandsInDBManager()
        {
            // Replacing the whole Script leaves 11014 as the only scripted reply in this test.
            game.Server.Script = JObject.Parse("{ '11014': { 'timestamp': '100' } }");
            io.networkManager.Send(Package.getServerTime, TimeRequest());
            Assert.True(GameFixture.RunUntil(() => TimeIs("100")));
            // Requests lists each request the server received, as its command id with the decoded
            // message.
            Assert.Contains(Requests(game), r => r.Key == 11014 && r.Value is proto.server_time_request);
        }

        [Fact]
        public void SplitFrameAndTwoFramesInOneReadAreRouted()
        {
            byte[] frame = game.Server.Frame(11014, JObject.Parse("{ 'timestamp': '201' }"));
            // Five bytes are not a whole frame, so nothing may be dispatched yet; the sleep and
            // the frames give the client time to read and wrongly handle them.
            game.Server.Push(frame.Take(5).ToArray());
            Thread.Sleep(100);
            EngineHost.RunFrames(2);
            Assert.False(TimeIs("201"));
            game.Server.Push(frame.Skip(5).ToArray());
            Assert.True(GameFixture.RunUntil(() => TimeIs("201")));

            List<Package> got = new List<Package>();
            ReceiveMessageDelegate record = p => got.Add(p);
            io.networkManager.OnReceiveMessage += record;
            // Both frames go out in one push, so one read can hold both; each must raise its own
            // event, and the later timestamp must win.
            game.Server.Push(game.Server.Frame(11014, JObject.Parse("{ 'timestamp': '202' }"))
                .Concat(game.Server.Frame(11014, JObject.Parse("{ 'timestamp': '203' }"))).ToArray());
            Assert.True(GameFixture.RunUntil(() => TimeIs("203")));
            io.networkManager.OnReceiveMessage -= record;
            Assert.Equal(2, got.Count(p => p == Package.getServerTime));
        }

        [Fact]
        public void ServerClosingReachesProtoManagerAndTheReconnectPath()
        {
            // A second server started on port 0 gets a free port; it answers the login (10001) and
            // the player info (11001) and shares the main server's defaults.
            GameServer.Server other = new GameServer.Server();
            other.Script = JObject.Parse("{ '10001': { 'role_id': 3 }, '11001': { 'player': { 'nick': 'me', 'level': 5, 'dungeon_id': 1 } } }");
            other.Defaults = game.Server.Defaults;
            other.Start(0);
            io.networkManager.Close();
            // Entry 0 of the server list is pointed at the second server so that the connect and
            // every reconnect go there; finally points it back.
            io.dbManager.ServerList[0].port = other.Port;
            List<Package> got = new List<Package>();
            ReceiveMessageDelegate record = p => got.Add(p);
            try
            {
                io.networkManager.SendConnect();
                Assert.True(GameFixture.RunUntil(() => SocketClient.loggedIn));
                EngineHost.RunFrame();
                io.networkManager.OnReceiveMessage += record;
                // A short drop (the link cut, the server still there) reconnects, checks
                // the account again and asks for the player, with no dialog up.
                io.dbManager.PlayerInfoReply = new proto.player_info_reply { player = new proto.com_pb_player_info { nick = "me", level = 5, dungeon_id = 1 } };
                // The private static client field of SocketClient is read by reflection, and
                // shutting its socket cuts the link while the server keeps running.
                TcpClient link = (TcpClient)typeof(SocketClient).GetField("client", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                link.Client.Shutdown(SocketShutdown.Both);
                Assert.True(GameFixture.RunUntil(() => got.Contains(Package.playerInfo)));
                Assert.Equal(Package.interrupt, got[0]);
                lock (other.Received)
                    Assert.Equal(1, other.Received.Select(r => r.Value).OfType<proto.account_check_request>().Single().reconnect);
                Assert.False(io.panelManager.IsPanelShown("OkDialog"));
                FreshBattleManager();

                // The server gone for good: the quit dialog once the reconnect gives up.
                got.Clear();
                // With the server stopped, each reconnect attempt fails until the client gives up.
                other.Stop();
                Assert.True(GameFixture.RunUntil(() => got.Contains(Package.reconnectFail)));
            }
            finally
            {
                io.networkManager.OnReceiveMessage -= record;
                io.dbManager.ServerList[0].port = game.Server.Port;
            }
            // The third try within 10 s is refused (NetworkManager.CheckReconnectTime).
            Assert.Equal(new[] { Package.interrupt, Package.reconnect, Package.exception, Package.reconnectFail }, got);
            // Pressing OK on the failure dialog asks the screen to quit.
            PressOk("OkDialog");
            Assert.True(Screen.TakeQuit());
        }

        [Fact]
        public void SendWhileNotConnectedOnlyConnects()
        {
            io.networkManager.Close();
            int before = RequestCount(game);
            // Send on a closed connection starts a new connection, and the request itself is not
            // queued.
            io.networkManager.Send(Package.getServerTime, TimeRequest());
            Assert.True(GameFixture.RunUntil(() => SocketClient.loggedIn));
            // The wait gives a queued request time to reach the server before checking that none
            // did.
            Thread.Sleep(100);
            EngineHost.RunFrames(2);
            Assert.DoesNotContain(Requests(game, before), r => r.Key == 11014);
        }
    }
}
