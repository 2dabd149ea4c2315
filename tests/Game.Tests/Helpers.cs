using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using proto;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // What the tests share: the link up, the player, panels as their prefabs would be, replies fed
    // or pushed, and the requests the server received.
    static class Helpers
    {
        // Connected, with the server's script set (empty unless given). When it has to connect, it
        // waits until the game has handled the connected event, so that none is left for later.
        public static void Connect(GameFixture game, string script = "{}")
        {
            game.Server.Script = JObject.Parse(script);
            if (SocketClient.loggedIn)
                return;
            bool connected = false;
            ReceiveMessageDelegate onConnected = p => connected |= p == Package.connected;
            io.networkManager.OnReceiveMessage += onConnected;
            io.networkManager.SendConnect();
            Assert.True(GameFixture.RunUntil(() => connected && SocketClient.loggedIn));
            io.networkManager.OnReceiveMessage -= onConnected;
        }

        // The logged-in player as the server sends it.
        public static void LogIn(GameFixture game, int level)
        {
            game.Server.Script["11001"] = JObject.Parse("{ player: { id: 7, nick: 'Tester', level: " + level + ", dungeon_id: 1, max_dungeon_id: 1 } }");
            player_info_reply old = io.dbManager.PlayerInfoReply;
            io.protoManager.InitNetWorkData();
            Assert.True(GameFixture.RunUntil(() => io.dbManager.PlayerInfoReply != old && io.protoManager.IsPlayerInit));
            AwaitPendingReplies();
        }

        // Replies come in the order of the requests: once the server time asked now is back, every
        // reply to what was sent before has been handled.
        public static void AwaitPendingReplies()
        {
            object before = io.dbManager.ServerTime;
            io.networkManager.Send(Package.getServerTime, io.protoManager.Serialize(new server_time_request()));
            Assert.True(GameFixture.RunUntil(() => io.dbManager.ServerTime != before));
        }

        // The idle battle loop, which the first player info starts and which runs as long as the game
        // does, stopped by a fresh BattleManager (as after a scene load) once the replies asked for
        // are in (a battle reply still on its way would start the fresh one's loop).
        public static void FreshBattleManager()
        {
            AwaitPendingReplies();
            GameObject manager = io.gameManager.gameObject;
            UnityEngine.Object.DestroyImmediate(io.battleManager);
            manager.AddComponent<BattleManager>();
            EngineHost.RunFrame();
        }

        // Runs frames for a fifth of a second.
        public static void RunBriefly()
        {
            GameFixture.RunUntil(() => false, 0.2f);
        }

        // The scene's broadcast ticker ("Borad Msg" under the UI camera, from the UI Root prefab).
        public static BroadMsgPanel BroadcastTicker()
        {
            return io.panelManager.uiCamera.transform.FindChild("Borad Msg").GetComponent<BroadMsgPanel>();
        }

        // The player as a player info reply would set it.
        public static com_pb_player_info SetPlayer(int coin = 0, int gold = 0, int prestige = 0, int vip = 0, int level = 12)
        {
            com_pb_player_info p = new com_pb_player_info { nick = "tf", career = 1, level = level, coin = coin, gold = gold, prestige = prestige, vip = vip };
            io.dbManager.PlayerInfoReply = new player_info_reply { result = 1, player = p };
            return p;
        }

        // The panel's object as its prefab would be (widgets, a TweenScale, and what `prefab` adds),
        // added to the panel manager.
        public static T AddPanel<T>(string name, Action<T> prefab = null) where T : BasePanel
        {
            T panel = Ui.Build<T>(name);
            panel.gameObject.AddComponent<TweenScale>();
            if (prefab != null)
                prefab(panel);
            io.panelManager.AddPanelGameObject(name, panel.gameObject);
            return panel;
        }

        // Added and shown.
        public static T ShowPanel<T>(string name, object param = null, Action<T> prefab = null) where T : BasePanel
        {
            T panel = AddPanel(name, prefab);
            io.panelManager.ShowPanel(name, param);
            return panel;
        }

        // A panel that the job opens but whose class is not in the files, or whose own code is not
        // to run here (the loading panel's login, the home screen's requests): a plain BasePanel
        // under that name, so the test reads what ShowPanel handed it (Param).
        public static BasePanel StandInPanel(string name)
        {
            BasePanel panel = Ui.Build<BasePanel>(name);
            io.panelManager.AddPanelGameObject(name, panel.gameObject);
            return panel;
        }

        // The dialog shown now under that name, as the game's ShowPanel loaded it from its prefab
        // ("OkCancelDialog", "OkDialog", "OkDialogBig"); fails if it is not shown.
        public static T ShownDialog<T>(string name) where T : BasePanel
        {
            Assert.True(io.panelManager.IsPanelShown(name), name + " is not shown");
            foreach (Transform t in io.panelManager.PanelRoot.transform)
                if (t.name == name && t.gameObject.activeSelf)
                    return t.GetComponent<T>();
            return null;
        }

        public static OkCancelDialog ShownDialog()
        {
            return ShownDialog<OkCancelDialog>("OkCancelDialog");
        }

        // Presses a button ("Ok" or "Cancel") of the dialog shown under that name as a click
        // would: the button's OnClick runs the dialog's handler, which runs the job's callback.
        public static void PressDialogButton(string dialog, string button)
        {
            ShownDialog<BasePanel>(dialog).transform.FindChild(button).gameObject.SendMessage("OnClick");
        }

        public static void PressOk(string dialog = "OkCancelDialog")
        {
            PressDialogButton(dialog, "Ok");
        }

        public static void PressCancel()
        {
            PressDialogButton("OkCancelDialog", "Cancel");
        }

        public static void HidePanels(params string[] names)
        {
            foreach (string name in names)
                io.panelManager.HidePanel(name);
        }

        // A component's object registered as the prefab of that path (`more` adds what else it has).
        public static T RegisterPrefab<T>(string path, Action<GameObject> more = null) where T : Component
        {
            T c = Ui.Build<T>(path.Substring(path.LastIndexOf('/') + 1));
            if (more != null) more(c.gameObject);
            EngineHost.RegisterPrefab(path, c.gameObject);
            return c;
        }

        public static string Text(int id)
        {
            string text = io.dbManager.GetText(id);
            Assert.NotEmpty(text);
            return text;
        }

        public static com_pb_goods_info GoodsItem(int id, int tid, int color = 1, int stren = 0, int location = 3, params int[] artifacts)
        {
            com_pb_goods_info info = new com_pb_goods_info { id = id, tid = tid, color = color, stren = stren, location = location, num = 1 };
            foreach (int a in artifacts)
                info.top_attrs.Add(new com_pb_top_attr_info { top_attr_id = a, top_attr_level = 1, top_attr_exp = 10 });
            return info;
        }

        // A bag's contents fed as the goods list reply.
        public static void FillBag(BagType location, params com_pb_goods_info[] items)
        {
            get_goods_list_reply reply = new get_goods_list_reply { result = 1, location = (int)location, cell_num = 20 };
            reply.goods_list.AddRange(items);
            HandleReply(Package.getGoodsList, reply);
        }

        // A populator as a list prefab has it: under the panel, with its clip panel, container and row.
        public static NGUIGridPopulator Populator(BasePanel panel, NGUIPopulatorBaseItem row)
        {
            GameObject go = new GameObject("populator");
            go.SetActive(false);
            go.transform.parent = panel.transform;
            go.AddComponent<UIPanel>();
            NGUIGridPopulator populator = go.AddComponent<NGUIGridPopulator>();
            populator.Container = go.AddComponent<NGUIPopulatorContainer>();
            row.transform.parent = go.transform;
            populator.TemplateItem = row;
            go.SetActive(true);
            return populator;
        }

        // An NGUIGridPopulator under the panel as its prefab would be: on a UIPanel, with its
        // container and its row template.
        public static NGUIGridPopulator GridPopulator<TRow>(Component panel) where TRow : NGUIPopulatorBaseItem
        {
            GameObject go = new GameObject("grid");
            go.SetActive(false);
            go.transform.parent = panel.transform;
            NGUIGridPopulator grid = go.AddComponent<NGUIGridPopulator>();
            grid.Panel = go.AddComponent<UIPanel>();
            GameObject container = new GameObject("container");
            container.transform.parent = go.transform;
            grid.Container = container.AddComponent<NGUIPopulatorContainer>();
            grid.TemplateItem = Ui.Build<TRow>();
            grid.TemplateItem.transform.parent = go.transform;
            grid.MaxPerLine = 1;
            go.SetActive(true);
            return grid;
        }

        public static TRow[] GridRows<TRow>(NGUIGridPopulator grid) where TRow : Component
        {
            return grid.Container.GetComponentsInChildren<TRow>(true);
        }

        // The requests the server received after the first `from` (the server's thread adds to them).
        public static KeyValuePair<int, object>[] Requests(GameFixture game, int from = 0)
        {
            lock (game.Server.Received)
                return game.Server.Received.Skip(from).ToArray();
        }

        public static int RequestCount(GameFixture game)
        {
            lock (game.Server.Received)
                return game.Server.Received.Count;
        }

        public static void ClearRequests(GameFixture game)
        {
            lock (game.Server.Received)
                game.Server.Received.Clear();
        }

        // The decoded requests of one command (a Package or its number) that came in after the
        // first `from` requests (a request without body: null).
        public static List<T> SentRequests<T>(GameFixture game, object cmd, int from = 0)
        {
            return Requests(game, from).Where(r => r.Key == Convert.ToInt32(cmd)).Select(r => (T)r.Value).ToList();
        }

        // The same, once at least one has come.
        public static List<T> WaitForRequests<T>(GameFixture game, object cmd, int from = 0)
        {
            Assert.True(GameFixture.RunUntil(() => SentRequests<T>(game, cmd, from).Count > 0), "nothing sent: " + cmd);
            return SentRequests<T>(game, cmd, from);
        }

        // The last such request, once it went out and its scripted reply has been handled.
        public static T Exchange<T>(GameFixture game, Package cmd, int from)
        {
            WaitForRequests<T>(game, cmd, from);
            RunBriefly();
            return SentRequests<T>(game, cmd, from).Last();
        }

        // The server's reply to the command from now on (its result left to the server: 1).
        public static void ScriptReply(GameFixture game, Package cmd, object reply)
        {
            JObject fields = JObject.FromObject(reply);
            fields.Remove("result");
            game.Server.Script[((int)cmd).ToString()] = fields;
        }

        // A reply handed to the game as if it had come in, handled before this returns.
        public static void HandleReply(Package cmd, ProtoBuf.IExtensible msg)
        {
            bool seen = false;
            ReceiveMessageDelegate see = p => seen |= p == cmd;
            io.networkManager.OnReceiveMessage += see;
            NetworkManager.AddEvent((int)cmd, io.protoManager.Serialize(msg));
            Assert.True(GameFixture.RunUntil(() => seen));
            io.networkManager.OnReceiveMessage -= see;
        }

        // A message the server sends unasked (fields as JSON, or none), waited for (at most 2 s).
        public static void PushAndWait(GameFixture game, Package cmd, string fields)
        {
            bool got = false;
            ReceiveMessageDelegate seen = p => got |= p == cmd;
            io.networkManager.OnReceiveMessage += seen;
            game.Server.Push(game.Server.Frame((int)cmd, fields == null ? null : JObject.Parse(fields)));
            GameFixture.RunUntil(() => got, 2);
            io.networkManager.OnReceiveMessage -= seen;
        }
    }

    // The base of the home, arena, hero and gift screen tests: the connected game, the player, the
    // panels that PanelManager opened, and those panels hidden at the end.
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
            Helpers.Connect(game);
            db.PlayerInfoReply = new player_info_reply { player = new com_pb_player_info { nick = "me", level = 30 } };
            db.PlayerFeatureTimes.Clear();
            io.panelManager.OnOpenPanel += opened.Add;
            Screen.ResetToasts();
        }

        public void Dispose()
        {
            io.panelManager.OnOpenPanel -= opened.Add;
            Helpers.HidePanels(panels);
        }
    }
}
