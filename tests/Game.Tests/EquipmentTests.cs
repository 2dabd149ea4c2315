using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using proto;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // Setup shared by the equipment and forge job tests: items, bags fed as replies, panels as
    // their prefabs would be, the requests the server received.
    static class Gear
    {
        public static DBManager db { get { return io.dbManager; } }
        static readonly OneParamaterDelegate<bool> badge = on => { };

        // What every test here starts from: the link up, no toasts, no requests, and the badge
        // events of the bag heard as the always-shown bottom bar hears them.
        public static void Start(GameFixture game)
        {
            game.Server.Script = new JObject();
            if (!SocketClient.loggedIn)
                io.networkManager.SendConnect();
            Assert.True(GameFixture.RunUntil(() => SocketClient.loggedIn));
            Screen.ResetToasts();
            Clear(game);
            db.CheckBag -= badge;
            db.CheckBag += badge;
            db.CheckEquipment -= badge;
            db.CheckEquipment += badge;
            db.CheckComposeHero -= badge;
            db.CheckComposeHero += badge;
        }

        public static com_pb_goods_info Item(int id, int tid, int color = 1, int stren = 0, int location = 3, params int[] artifacts)
        {
            com_pb_goods_info info = new com_pb_goods_info { id = id, tid = tid, color = color, stren = stren, location = location, num = 1 };
            foreach (int a in artifacts)
                info.top_attrs.Add(new com_pb_top_attr_info { top_attr_id = a, top_attr_level = 1, top_attr_exp = 10 });
            return info;
        }

        public static void Reply(Package cmd, ProtoBuf.IExtensible msg)
        {
            bool seen = false;
            ReceiveMessageDelegate see = p => seen |= p == cmd;
            io.networkManager.OnReceiveMessage += see;
            NetworkManager.AddEvent((int)cmd, io.protoManager.Serialize(msg));
            Assert.True(GameFixture.RunUntil(() => seen));
            io.networkManager.OnReceiveMessage -= see;
        }

        public static void Bag(BagType location, params com_pb_goods_info[] items)
        {
            get_goods_list_reply reply = new get_goods_list_reply { result = 1, location = (int)location, cell_num = 20 };
            reply.goods_list.AddRange(items);
            Reply(Package.getGoodsList, reply);
        }

        public static com_pb_player_info Player(int coin = 0, int prestige = 0)
        {
            com_pb_player_info p = new com_pb_player_info { nick = "tf", career = 1, level = 12, coin = coin, prestige = prestige };
            db.PlayerInfoReply = new player_info_reply { result = 1, player = p };
            return p;
        }

        public static T Build<T>(string name) where T : BasePanel
        {
            T panel = Ui.Build<T>(name);
            panel.gameObject.AddComponent<TweenScale>();
            return panel;
        }

        public static T Add<T>(string name) where T : BasePanel
        {
            T panel = Build<T>(name);
            io.panelManager.AddPanelGameObject(name, panel.gameObject);
            return panel;
        }

        public static T Show<T>(T panel, object param = null) where T : BasePanel
        {
            io.panelManager.AddPanelGameObject(panel.name, panel.gameObject);
            io.panelManager.ShowPanel(panel.name, param);
            return panel;
        }

        public static T Show<T>(string name, object param = null) where T : BasePanel
        {
            return Show(Build<T>(name), param);
        }

        public static string Text(int id)
        {
            string text = db.GetText(id);
            Assert.NotEmpty(text);
            return text;
        }

        // The dialog panel as a bare panel: what it was shown with is its Param.
        public static OkCancelParameters Dialog(System.Action action)
        {
            BasePanel dialog = Ui.Build<BasePanel>("OkCancelDialog");
            io.panelManager.AddPanelGameObject("OkCancelDialog", dialog.gameObject);
            action();
            OkCancelParameters shown = io.panelManager.IsPanelShown("OkCancelDialog") ? dialog.Param as OkCancelParameters : null;
            io.panelManager.HidePanel("OkCancelDialog");
            return shown;
        }

        public static void Clear(GameFixture game)
        {
            lock (game.Server.Received)
                game.Server.Received.Clear();
        }

        // Every request of that type since Clear, once at least one has come.
        public static List<T> Sent<T>(GameFixture game)
        {
            List<T> sent = null;
            GameFixture.RunUntil(() =>
            {
                lock (game.Server.Received)
                    sent = game.Server.Received.Select(r => r.Value).OfType<T>().ToList();
                return sent.Count > 0;
            });
            return sent;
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

        public static void Script(GameFixture game, Package cmd, object reply)
        {
            game.Server.Script[((int)cmd).ToString()] = JObject.FromObject(reply);
        }

        public static T Prefab<T>(string path, System.Action<GameObject> more = null) where T : UnityEngine.Component
        {
            T c = Ui.Build<T>(path.Substring(path.LastIndexOf('/') + 1));
            if (more != null) more(c.gameObject);
            EngineHost.RegisterPrefab(path, c.gameObject);
            return c;
        }
    }

    // Jobs 35-39: character sheet, choosing an item for a slot, artifact devour, fusion and
    // inheritance.
    [Collection("Game")]
    public class EquipmentTests
    {
        readonly GameFixture game;
        readonly DBManager db = io.dbManager;

        public EquipmentTests(GameFixture game)
        {
            this.game = game;
            Gear.Start(game);
            Gear.Prefab<Equipmentprefabs>("Prefabs/Equipmentprefabs");
            Gear.Prefab<BackPackEquAttributeLable>("Prefabs/EquAttributes2");
        }

        [Fact]
        public void CharacterSheetShowsStatsWornGearNewMarkerAndMoreInfo()
        {
            com_pb_player_info p = Gear.Player();
            p.str = 30; p.dex = 20; p.fight_force = 1000;
            // Ten worn items strengthened 5, 0, 3...: the all-gear level is the lowest, 0.
            List<com_pb_goods_info> worn = new List<com_pb_goods_info> { Gear.Item(101, 10001, stren: 5, location: 1), Gear.Item(102, 10005, location: 1) };
            for (int i = 0; i < 8; i++) worn.Add(Gear.Item(103 + i, 10006, stren: 3, location: 1));
            Gear.Bag(BagType.equip, worn.ToArray());
            Assert.Equal(0, db.FullStren);
            Gear.Bag(BagType.equipBag, Gear.Item(201, 10004));

            EquipmentPanel panel = Gear.Build<EquipmentPanel>("EquipmentPanel");
            panel.EquipmentPanelRolePrefabParams = new[] { "10", "11" }.Select(n => Ui.Build<EquipmentPanelRolePrefab>(n)).ToList();
            foreach (EquipmentPanelRolePrefab slot in panel.EquipmentPanelRolePrefabParams)
            {
                slot.transform.parent = panel.transform;
                slot.gameObject.SetActive(true);
            }
            Gear.Show(panel);
            EquipmentPanelRolePrefab weapon = panel.EquipmentPanelRolePrefabParams[0], helmet = panel.EquipmentPanelRolePrefabParams[1];
            Assert.Equal(new[] { "tf", "Lv12", "[00ff00]30[-]", "20", Gear.Text(13028) + "1000" },
                new[] { panel.Nick.text, panel.Lv.text, panel.Power.text, panel.Agile.text, panel.Sorce.text });
            Assert.Equal(new[] { "icon_equip_1", "5" }, new[] { weapon.Icon.spriteName, weapon.Stre.text });
            Assert.Equal("image000", helmet.Icon.spriteName);
            Assert.True(helmet.New.gameObject.activeSelf);

            // The helmet put on: the equip reply moves it to the worn list and the sheet redraws.
            Gear.Reply(Package.equipGoods, new goods_equip_reply { result = 1, new_info = { Gear.Item(201, 10004, location: 1) } });
            Assert.Equal("icon_equip_4", helmet.Icon.spriteName);
            Assert.False(helmet.New.gameObject.activeSelf);

            // The long stat list (CountAttLable, wired on the sheet's button) opens the detail panel.
            Gear.Prefab<UILabel>("Prefabs/AttributesLable", go => go.AddComponent<AttributesLable>());
            EquipmentMoreInfoPanel more = Gear.Add<EquipmentMoreInfoPanel>("EquipmentMoreInfoPanel");
            panel.CountAttLable();
            Assert.True(io.panelManager.IsPanelShown("EquipmentMoreInfoPanel"));
            Assert.Equal("[45B5FF]Lv.12 tf [" + Utils.GetCareerName(1) + "][-]", more.Table.transform.GetChild(0).GetComponent<UILabel>().text);
            io.panelManager.HidePanel("EquipmentMoreInfoPanel");
            io.panelManager.HidePanel("EquipmentPanel");
        }

        [Fact]
        public void ChooserListsItemsOfTheSlotAndEquipsThePick()
        {
            Gear.Player();
            EngineHost.RegisterPrefab("Prefabs/HaveNoEquipmentPrefab", new GameObject("HaveNoEquipmentPrefab"));
            Gear.Bag(BagType.equip, Gear.Item(101, 10001, location: 1), Gear.Item(102, 10007, location: 1));
            Gear.Bag(BagType.equipBag, Gear.Item(201, 10002), Gear.Item(202, 10003, color: 2), Gear.Item(203, 10004));

            // From a worn weapon: the two bag weapons, the better first; the pick is put on.
            EquipmentChoosePanel chooser = Gear.Show<EquipmentChoosePanel>("EquipmentChoosepanel", new EquipmentPanelRolePrefabParam { equip_id = 101 });
            Assert.Equal(new[] { "icon_equip_1", Gear.Text(10) }, new[] { chooser.EquIcon.spriteName, chooser.Pos.text });
            Equipmentprefabs[] rows = chooser.EquListGrid.GetComponentsInChildren<Equipmentprefabs>();
            Assert.Equal(new[] { "icon_equip_3", "icon_equip_2" }, rows.Select(r => r.Icon.spriteName));
            rows[0].gameObject.SendMessage("OnClick");
            goods_equip_request put = Gear.Sent<goods_equip_request>(game).Single();
            Assert.Equal(new[] { (int)GoodsEquipReqType.putOn, 202, 0 }, new[] { put.action, put.id, put.fellow_id });
            Assert.False(io.panelManager.IsPanelShown("EquipmentChoosepanel"));

            // Nothing in the bag for the ring: the "no equipment" row.
            chooser = Gear.Show<EquipmentChoosePanel>("EquipmentChoosepanel", new EquipmentPanelRolePrefabParam { equip_id = 102 });
            Assert.Equal(new[] { "HaveNoEquipmentPrefab(Clone)" }, chooser.EquListGrid.transform.Cast<Transform>().Select(t => t.name));
            chooser.ColsePanel();

            // The list for an empty helmet slot, as a populator.
            EquipmentChooseFromRolePanel fromRole = Gear.Build<EquipmentChooseFromRolePanel>("EquipmentChooseFromRolePanel");
            fromRole.populator = Gear.Populator(fromRole, Ui.Build<NGUIPopulatorBaseItem>());
            Gear.Show(fromRole, new EquipmentPanelRolePrefabParam { location = "11" });
            EngineHost.RunFrame();
            Assert.Equal(203, ((EquipChooseInfo)fromRole.populator.GetDataSource().Single()).info.id);
            Assert.Single(fromRole.populator.Items);
            fromRole.ColsePanel();
        }

        // Picks the only row of the chooser that the panel opened.
        static void PickInChooser(EquipmentChoosePanel chooser, string icon)
        {
            Equipmentprefabs row = chooser.EquListGrid.GetComponentsInChildren<Equipmentprefabs>().Single();
            Assert.Equal(icon, row.Icon.spriteName);
            row.gameObject.SendMessage("OnClick");
        }

        [Fact]
        public void DevourFeedsTheChosenItemAndAsksForOneFirst()
        {
            Gear.Player(coin: 1000);
            com_pb_goods_info keep = Gear.Item(301, 10001, 5, 0, 3, 1);
            // 302 has an artifact of the same type (1), 303 of another type, 304 none.
            Gear.Bag(BagType.equipBag, keep, Gear.Item(302, 10002, 4, 0, 3, 2), Gear.Item(303, 10003, 4, 0, 3, 3), Gear.Item(304, 10004));
            EquipmentChoosePanel chooser = Gear.Add<EquipmentChoosePanel>("EquipmentChoosepanel");
            EquipmentArtifactDevourPanel devour = Gear.Build<EquipmentArtifactDevourPanel>("EquipmentArtifactDevouraPanel");
            devour.equlist = Enumerable.Range(0, 6).Select(n => Ui.Build<ChooseEquipmentPrefab>()).ToList();
            Gear.Show(devour, new ParamsArtifactDevour { info = keep });

            devour.EquipmentArtifactDevour();
            Assert.Equal(new[] { Gear.Text(10025) }, Screen.Toasts());

            devour.ButtonCallBack();
            PickInChooser(chooser, "icon_equip_2");
            Assert.Equal("icon_equip_2", devour.equlist[0].Icon.spriteName);
            Assert.Equal(string.Format(Gear.Text(172), 100, 1000), devour.Gold.text);

            com_pb_goods_info fed = Gear.Item(301, 10001, 5, 0, 3, 1);
            fed.top_attrs[0].top_attr_exp = 11;
            Gear.Script(game, Package.topAttributeFeed, new top_attr_feed_reply { result = 1, new_info = { fed, new com_pb_goods_info { id = 302, location = 3 } } });
            Screen.ResetToasts();
            devour.EquipmentArtifactDevour();
            top_attr_feed_request sent = Gear.Sent<top_attr_feed_request>(game).Single();
            Assert.Equal(301, sent.keep_equip_id);
            Assert.Equal(new[] { 302 }, sent.feeded_list.Select(f => f.id));
            Assert.True(GameFixture.RunUntil(() => devour.ExpBar1.fillAmount == 0.11f));
            Assert.Equal(new[] { Gear.Text(10026) }, Screen.Toasts());
            Assert.Equal("image000", devour.equlist[0].Icon.spriteName);
            Assert.DoesNotContain(db.EquipBag, g => g.id == 302);
            devour.ColsePanel();
        }

        [Fact]
        public void FusionChecksTheShownCostsBeforeCombining()
        {
            com_pb_player_info player = Gear.Player(coin: 10, prestige: 5000);
            com_pb_goods_info info = Gear.Item(401, 10001, 5, 0, 3, 1);
            // Only 402 fits: one artifact of another type (2), same slot; 403 has type 1 like 401.
            Gear.Bag(BagType.equipBag, info, Gear.Item(402, 10002, 4, 0, 3, 3), Gear.Item(403, 10003, 4, 0, 3, 2));
            EquipmentChoosePanel chooser = Gear.Add<EquipmentChoosePanel>("EquipmentChoosepanel");
            EquipmentArtifactFusionPanel fusion = Gear.Show<EquipmentArtifactFusionPanel>("EquipmentArtifactFusionPanel", info);
            Assert.Equal(string.Format(Gear.Text(181), 20, 10), fusion.Gold.text);
            fusion.EquipmentArtifactFusion();
            Assert.Equal(new[] { Gear.Text(10031) }, Screen.Toasts());

            fusion.ButtonCallBack();
            PickInChooser(chooser, "icon_equip_2");
            Assert.Equal("icon_equip_2", fusion.TargetIcon.spriteName);
            Assert.Equal(db.GetAttributeName(68) + "+20", fusion.TableLableAttribute2.text);

            // Level-1 costs: 2000 prestige and 20 coin; one short of either is refused.
            Screen.ResetToasts();
            player.prestige = 1999; player.coin = 20;
            fusion.EquipmentArtifactFusion();
            player.prestige = 2000; player.coin = 19;
            fusion.EquipmentArtifactFusion();
            Assert.Equal(new[] { Gear.Text(10032), Gear.Text(10022) }, Screen.Toasts());

            Screen.ResetToasts();
            player.coin = 20;
            fusion.EquipmentArtifactFusion();
            top_attr_combine_request sent = Gear.Sent<top_attr_combine_request>(game).Single();
            Assert.Equal(new[] { 402, 401 }, new[] { sent.old_equip_id, sent.new_equip_id });
            Assert.True(GameFixture.RunUntil(() => !io.panelManager.IsPanelShown("EquipmentArtifactFusionPanel")));
            Assert.Equal(new[] { Gear.Text(10033) }, Screen.Toasts());
            Assert.Null(db.EquipmentBeFusion);
        }

        [Fact]
        public void InheritanceNeedsCoinAndATargetThenSwaps()
        {
            com_pb_player_info player = Gear.Player(coin: 5);
            com_pb_goods_info info = Gear.Item(501, 10001, 5, 0, 3, 1);
            // Targets: same slot, no artifact, in the bag or worn; 504 is another slot.
            Gear.Bag(BagType.equipBag, info, Gear.Item(502, 10002), Gear.Item(504, 10004));
            Gear.Bag(BagType.equip, Gear.Item(503, 10003, location: 1));
            EquipmentChoosePanel chooser = Gear.Add<EquipmentChoosePanel>("EquipmentChoosepanel");
            EquipmentArtifactInheritancePanel panel = Gear.Show<EquipmentArtifactInheritancePanel>("EquipmentArtifactInheritancePanel", info);
            Assert.Equal(string.Format(Gear.Text(177) + Gear.Text(200054), 10, 5), panel.Gold.text);

            // 10 coin needed, 5 held: the buy-coin prompt, nothing sent.
            OkCancelParameters prompt = Gear.Dialog(panel.ArtifactInheritan);
            Assert.Equal(Gear.Text(13122), prompt.content);
            player.coin = 100;
            panel.ArtifactInheritan();
            Assert.Equal(new[] { Gear.Text(10028) }, Screen.Toasts());

            panel.ButtonChooseCallBack();
            Assert.Equal(new[] { "icon_equip_3", "icon_equip_2" }.OrderBy(x => x), chooser.EquListGrid.GetComponentsInChildren<Equipmentprefabs>().Select(r => r.Icon.spriteName).OrderBy(x => x));
            chooser.EquListGrid.GetComponentsInChildren<Equipmentprefabs>().First(r => r.Icon.spriteName == "icon_equip_2").gameObject.SendMessage("OnClick");
            Assert.Equal("icon_equip_2", panel.TargetIcon.spriteName);

            Gear.Script(game, Package.topAttributeSwap, new top_attr_trans_reply { result = 1, new_info = { Gear.Item(502, 10002, 1, 0, 3, 1), Gear.Item(501, 10001, 5) } });
            panel.ArtifactInheritan();
            Assert.False(io.panelManager.IsPanelShown("EquipmentArtifactInheritancePanel"));
            top_attr_trans_request sent = Gear.Sent<top_attr_trans_request>(game).Single();
            Assert.Equal(new[] { 502, 501 }, new[] { sent.new_equip_id, sent.old_equip_id });
            Assert.True(GameFixture.RunUntil(() => db.GetGoodsInfo(502).top_attrs.Count == 1));
        }
    }
}
