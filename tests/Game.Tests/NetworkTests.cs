using System.Collections.Generic;
using System.Linq;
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
            game.Server.Script = JObject.Parse("{ '11014': { 'timestamp': '100' } }");
            io.networkManager.Send(Package.getServerTime, TimeRequest());
            Assert.True(GameFixture.RunUntil(() => TimeIs("100")));
            Assert.Contains(Requests(game), r => r.Key == 11014 && r.Value is proto.server_time_request);
        }

        [Fact]
        public void SplitFrameAndTwoFramesInOneReadAreRouted()
        {
            byte[] frame = game.Server.Frame(11014, JObject.Parse("{ 'timestamp': '201' }"));
            game.Server.Push(frame.Take(5).ToArray());
            Thread.Sleep(100);
            EngineHost.RunFrames(2);
            Assert.False(TimeIs("201"));
            game.Server.Push(frame.Skip(5).ToArray());
            Assert.True(GameFixture.RunUntil(() => TimeIs("201")));

            List<Package> got = new List<Package>();
            ReceiveMessageDelegate record = p => got.Add(p);
            io.networkManager.OnReceiveMessage += record;
            game.Server.Push(game.Server.Frame(11014, JObject.Parse("{ 'timestamp': '202' }"))
                .Concat(game.Server.Frame(11014, JObject.Parse("{ 'timestamp': '203' }"))).ToArray());
            Assert.True(GameFixture.RunUntil(() => TimeIs("203")));
            io.networkManager.OnReceiveMessage -= record;
            Assert.Equal(2, got.Count(p => p == Package.getServerTime));
        }

        [Fact]
        public void ServerClosingReachesProtoManagerAndTheReconnectPath()
        {
            GameServer.Server other = new GameServer.Server();
            other.Start(0);
            io.networkManager.Close();
            io.dbManager.ServerList[0].port = other.Port;
            List<Package> got = new List<Package>();
            ReceiveMessageDelegate record = p => got.Add(p);
            try
            {
                io.networkManager.SendConnect();
                Assert.True(GameFixture.RunUntil(() => SocketClient.loggedIn));
                EngineHost.RunFrame();
                io.networkManager.OnReceiveMessage += record;
                other.Stop();
                Assert.True(GameFixture.RunUntil(() => got.Contains(Package.reconnectFail)));
            }
            finally
            {
                io.networkManager.OnReceiveMessage -= record;
                io.dbManager.ServerList[0].port = game.Server.Port;
            }
            Assert.Equal(new[] { Package.disconnect, Package.reconnect, Package.exception, Package.reconnect,
                Package.exception, Package.reconnectFail }, got);
        }

        [Fact]
        public void SendWhileNotConnectedOnlyConnects()
        {
            io.networkManager.Close();
            int before = RequestCount(game);
            io.networkManager.Send(Package.getServerTime, TimeRequest());
            Assert.True(GameFixture.RunUntil(() => SocketClient.loggedIn));
            Thread.Sleep(100);
            EngineHost.RunFrames(2);
            Assert.DoesNotContain(Requests(game, before), r => r.Key == 11014);
        }
    }
}
