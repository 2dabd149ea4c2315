using System;
using System.IO;
using System.Reflection;
using System.Threading;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;
using Xunit.Sdk;

namespace Game.Tests
{
    // The start as the example does it, with the game server stand-in in-process on a free
    // loopback port and the server list (loaded with the tables) pointed at it. The start logs in
    // (no role with the server's default replies) and its loading panel is then put away, so that
    // the tests' account replies reach no screen. Tests that use the game join
    // [Collection("Game")], so they run one at a time.
    public class GameFixture : IDisposable
    {
        public readonly GameServer.Server Server = new GameServer.Server();

        public GameFixture()
        {
            EngineHost.Reset();
            EngineHost.ResourcesFolder = Path.Combine(Example.Program.Root(), "003_Newtonsoft", "Resources");
            Example.Program.RegisterPrefabs();
            // What a real server always fills and the game reads unguarded (a custom key, a battle,
            // the battlefields' infos): the start script's entries, under each test's own script.
            JObject start = JObject.Parse(File.ReadAllText(Path.Combine(Example.Program.Root(), "stubs", "GameServer", "start.json")));
            foreach (string cmd in new[] { "11009", "13001", "13040", "13060" })
                Server.Defaults[cmd] = start[cmd];
            // And the player's own place in an arena list.
            Server.Defaults["13008"] = JObject.Parse("{ self_info: [ { rank: 50 } ] }");
            Server.Start(0);
            EngineHost.RegisterPrefab("Data/servers", new TextAsset("[ { id: 1, address: '127.0.0.1', port: " + Server.Port + " } ]"));
            // The scene as the start makes it; the toast panel is Screen's.
            Example.Program.SceneObjects();
            object before = io.dbManager.AccountCheckReplay;
            RunUntil(() => io.dbManager.AccountCheckReplay != before);
            io.panelManager.HidePanel("LoadingPanel");
        }

        // Runs frames (letting the socket threads work between them) until the condition holds;
        // false if it still does not after `seconds` of real time.
        public static bool RunUntil(Func<bool> condition, float seconds = 5)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                EngineHost.RunFrame();
                Thread.Sleep(5);
            }
            return true;
        }

        public void Dispose()
        {
            io.networkManager.Close();
            Server.Stop();
        }
    }

    // After each test of the collection: it fails if the engine caught an exception in a game
    // callback since the last check (the test's own setup included).
    public class NoCaughtExceptionAttribute : BeforeAfterTestAttribute
    {
        public override void After(MethodInfo methodUnderTest)
        {
            Exception[] caught = EngineHost.Caught.ToArray();
            EngineHost.Caught.Clear();
            if (caught.Length > 0)
                throw new AggregateException("the engine caught an exception in a game callback", caught);
        }
    }

    [CollectionDefinition("Game"), NoCaughtException]
    public class GameCollection : ICollectionFixture<GameFixture>
    {
    }
}
