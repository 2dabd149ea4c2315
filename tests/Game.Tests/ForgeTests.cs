/*
 * Drives the forge screens against the in-process game server. Each test sets up a player and a
 * bag, opens a panel and acts on it as a user would. It then checks the labels, the toasts, the
 * requests the game sent and the data after the scripted reply is handled. A reply is always
 * scripted before the click that sends its request. RunUntil then waits for it, because it is
 * handled between frames and not during the click.
 */
using System.Linq;
using proto;
using UnityEngine;
using Xunit;
using static Game.Tests.Helpers;

namespace Game.Tests
{
    // Gem upgrade, smelting, ordinary and special forging.
    [Collection("Game")]
    public class ForgeTests
    {
        /// <summary>
        /// The collection's shared fixture, passed to the helpers that script server replies and
        /// read the requests the game sent.
        /// </summary>
        readonly GameFixture game;
        /// <summary>
        /// The game's data manager. It is set directly to arrange toggles and first-open state, and
        /// read to check what a reply stored.
        /// </summary>
        readonly DBManager db = io.dbManager;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. Clearing
        /// toasts and recorded requests keeps a Toasts() or WaitForRequests check from matching
        /// what an earlier test left behind.
        /// </summary>
        public ForgeTests(GameFixture game)
        {
            this.game = game;
            Connect(game);
            Screen.ResetToasts();
            ClearRequests(game);
        }

        [Fact]
        public void GemPickedFromTheListIsUpgraded()
        {
            // 300 coin held against a cost of 500, which is why the cost label shows the coin in
            // red.
            com_pb_player_info player = SetPlayer(coin: 300);
            // Both gems sit at location 4. Gem 601 is the one to upgrade, and its lucky 50 becomes
            // the 50/200 ratio. Gem 602 gives two of the three 40001 stones the cost asks for.
            FillBag(BagType.goodsBag, new com_pb_goods_info { id = 601, tid = 40003, num = 1, lucky = 50, location = 4 }, new com_pb_goods_info { id = 602, tid = 40001, num = 2, location = 4 });
            // The select panel builds its rows from this prefab path, so it is registered before
            // ClickItem opens the list.
            RegisterPrefab<GemsPrefab>("Prefabs/GemsSelectPrefab");
            GemUpgradePanel upgrade = AddPanel<GemUpgradePanel>("GemUpgradePanel");
            GemsSelectPanel select = AddPanel<GemsSelectPanel>("GemsSelectPanel");

            // Both bag gems appear as rows. Both lists are sorted before comparing, so the row
            // order does not matter.
            upgrade.ClickItem();
            GemsPrefab[] rows = select.table.GetComponentsInChildren<GemsPrefab>();
            Assert.Equal(new[] { "高级红宝石", "红宝石" }.OrderBy(n => n), rows.Select(r => r.nameLabel.text).OrderBy(n => n));
            // Picking a row closes the list and fills the upgrade panel with that gem, which the
            // next asserts read.
            rows.First(r => r.nameLabel.text == "高级红宝石").ClickItem();
            Assert.False(io.panelManager.IsPanelShown("GemsSelectPanel"));
            Assert.True(io.panelManager.IsPanelShown("GemUpgradePanel"));
            // Cost "[40001,3,0,500]": three rubies (two held, in red) and 500 coin (300 held, in red).
            Assert.Equal(new[] { "高级红宝石", "icon_29", "50/200", "红宝石*3(Current:" + Colour.red + "2)", string.Format(Text(130), 500, Colour.red + 300) },
                new[] { upgrade.nameLabel.text, upgrade.icon.spriteName, upgrade.ratio.text, upgrade.goodLabel.text, upgrade.glodLabel.text });

            // cur_stone_id points at 603. Its lucky 80 is what the ratio shows once the reply is
            // handled, and 601 comes back without num.
            ScriptReply(game, Package.upgradeStone, new upgrade_stone_reply { result = 1, cur_stone_id = 603, new_info = { new com_pb_goods_info { id = 601, tid = 40003, location = 4 }, new com_pb_goods_info { id = 603, tid = 40003, num = 1, lucky = 80, location = 4 } } });
            upgrade.ClickUpgradeButton();
            // The request names the picked gem 601, not the stone 602 that the cost uses.
            Assert.Equal(601, WaitForRequests<upgrade_stone_request>(game, Package.upgradeStone).Single().stone_id);
            Assert.True(GameFixture.RunUntil(() => upgrade.ratio.text == "80/200"));
            upgrade.ClosePanel();
        }

        [Fact]
        public void SmeltingTakesPlainItemsConfirmsOrangeAndTellsThePoints()
        {
            com_pb_player_info player = SetPlayer();
            // The stone in hole 1 keeps item 705 out of the chooser list below.
            com_pb_goods_info stoned = GoodsItem(705, 10005);
            stoned.stones.Add(new com_pb_equip_stone { hole = 1, stone_tid = 40001 });
            // Five equip bag items: 701 to 703 are plain, while 704 (built with more arguments)
            // and the stoned 705 are left out of the chooser list.
            FillBag(BagType.equipBag, GoodsItem(701, 10001), GoodsItem(702, 10004, 2), GoodsItem(703, 10008, 5), GoodsItem(704, 10002, 4, 0, 3, 1), stoned);
            // The toggle state starts at 0. The toggle is turned on by hand further down.
            db.SmeltToggleState = 0;
            // The chooser gets a populator with EquipChooseItem rows, which the first slot's click
            // fills.
            EquipmentChooseFromRolePanel chooser = AddPanel<EquipmentChooseFromRolePanel>("EquipmentChooseFromRolePanel",
                p => p.populator = Populator(p, Ui.Build<EquipChooseItem>()));
            // Opened the first time: the guide tip tells what smelting is.
            db.LoginState.smeltingState = 0;
            GuideTipsPanel tip = AddPanel<GuideTipsPanel>("GuideTipsPanel");
            // The panel gets six SmeltingPanelPrefab slots built here. Because smeltingState is 0,
            // showing it brings up the guide tip.
            SmeltingPanel panel = ShowPanel<SmeltingPanel>("SmeltingPanel", null, p => p.Equipment = Enumerable.Range(0, 6).Select(n => Ui.Build<SmeltingPanelPrefab>()).ToList());
            Assert.Equal(new[] { Text(13133), Text(13134) }, new[] { tip.title.text, tip.content.text });
            HidePanels("GuideTipsPanel");

            // Smelting with nothing chosen gives exactly one toast.
            panel.Smelting();
            Assert.Equal(new[] { Text(10006) }, Screen.Toasts());

            // An empty slot lists the bag items without artifact or stones.
            panel.Equipment[0].ButtonCallBack();
            // One frame lets the chooser fill its populator before its data source is read.
            EngineHost.RunFrame();
            // Only 701 to 703 are listed: 704 and the stoned 705 are filtered out.
            Assert.Equal(new[] { 701, 702, 703 }, chooser.populator.GetDataSource().Select(d => ((EquipChooseInfo)d).info.id).OrderBy(id => id));
            // A row's click adds its item to the list, and the closed chooser lets the slots redraw.
            chooser.populator.Items.Cast<EquipChooseItem>().Single(r => r.Icon.spriteName == "icon_equip_4").gameObject.SendMessage("OnClick");
            // Item 702 has icon_equip_4. It becomes the single entry of the smelt list and the
            // first slot's icon.
            Assert.Equal(702, db.EquipmengBeSmeltingList.Single().id);
            Assert.Equal("icon_equip_4", panel.Equipment[0].icon.spriteName);

            // Auto-select takes the same three; the orange one asks first.
            panel.toggle.value = true;
            // With the toggle on, ClickToggle fills the slots itself. Exactly three slots leave
            // the empty image000 sprite.
            panel.ClickToggle();
            Assert.Equal(3, panel.Equipment.Count(s => s.icon.spriteName != "image000"));
            // The three smelted items come back at location 3, and a new item 706 arrives.
            // new_points 30 is the number in the first toast, and 706's colour 2 and name are in
            // the second.
            ScriptReply(game, Package.equipMelting, new equip_melting_reply { result = 1, new_points = 30, new_info = { new com_pb_goods_info { id = 701, location = 3 }, new com_pb_goods_info { id = 702, location = 3 }, new com_pb_goods_info { id = 703, location = 3 }, GoodsItem(706, 10005, 2) } });
            // Reset here so the toast check after the reply sees only the two smelting toasts.
            Screen.ResetToasts();
            // Nothing is sent before Ok is pressed. The single request then carries all three
            // chosen ids.
            panel.Smelting();
            OkCancelDialog confirm = ShownDialog();
            Assert.Equal(new[] { Text(11040), Text(11041) }, new[] { confirm.title.text, confirm.content.text });
            PressOk();
            Assert.Equal(new[] { 701, 702, 703 }, WaitForRequests<equip_melting_request>(game, Package.equipMelting).Single().melt_list.Select(m => m.id).OrderBy(id => id));
            // Item 706 showing up in the data is the sign that the reply was handled.
            Assert.True(GameFixture.RunUntil(() => db.GetGoodsInfo(706) != null));
            Assert.Equal(new[] { string.Format(Text(10007), 30), string.Format(Text(10008), Colour.GetColor(2), "皮甲") }, Screen.Toasts());
            // The toggle still on: the new item is picked at once.
            Assert.Equal("icon_equip_5", panel.Equipment[0].icon.spriteName);

            // Closing asks for the bag again.
            ClearRequests(game);
            // Closing sends one bag request, for location 3, the location the reply gave the
            // smelted items.
            panel.ClosePanel();
            Assert.Equal(3, WaitForRequests<get_goods_list_request>(game, Package.getGoodsList).Single().location);
            // Only checks that this panel opens and closes through its ColsePanel.
            ShowPanel<SmeltingEquipmentsChooePanel>("SmeltingEquipmentsChooePanel").ColsePanel();
            Assert.False(io.panelManager.IsPanelShown("SmeltingEquipmentsChooePanel"));
        }

        [Fact]
        public void OrdinaryForgingNeedsPointsAndRefreshesFreeThenForGold()
        {
            com_pb_player_info player = SetPlayer();
            // 100 points against the cost of 500 the label shows, so the first forge is refused.
            player.equip_points = 100;
            // Item 801 in the forge bag at location 5 is the offer the panel shows as
            // icon_equip_6.
            FillBag(BagType.frogeBag, GoodsItem(801, 10006, 3, 0, 5));
            FillBag(BagType.equipBag, GoodsItem(701, 10001));
            // One free refresh left, which FreeRefreshCount shows as 1.
            db.PlayerFeatureTimes[FunctionsType.makeEquipRefresh] = 1;
            // The offered item's attribute rows are built from this prefab.
            RegisterPrefab<BackPackEquAttributeLable>("Prefabs/EquAttributes1");
            SmeltingOrdinaryBuildPanel panel = ShowPanel<SmeltingOrdinaryBuildPanel>("SmeltingOrdinaryBuildPanel");
            Assert.Equal(new[] { "icon_equip_6", Text(14), string.Format(Text(192), 1) }, new[] { panel.icon.spriteName, panel.Pos.text, panel.FreeRefreshCount.text });
            Assert.Equal(string.Format(Text(193), 500) + Colour.red + "(" + string.Format(Text(185), 100) + ")", panel.EquipmentPoint.text);

            // 500 points to forge a blue item, 100 held.
            panel.OrdinaryBuildEquipment();
            // Too few points: a single toast and no forge request.
            Assert.Equal(new[] { Text(10012) }, Screen.Toasts());

            // times 0 is the free refresh count the label shows afterwards. Item 802 is the new
            // offer, so the icon turns to icon_equip_7.
            ScriptReply(game, Package.makeEquipRefresh, new equip_make_refresh_reply { result = 1, times = 0, equip_info = { new com_pb_goods_info { id = 801, location = 5 }, GoodsItem(802, 10007, 3, 0, 5) } });
            panel.RefreshEquipment();
            Assert.True(GameFixture.RunUntil(() => panel.icon.spriteName == "icon_equip_7"));
            Assert.Equal(string.Format(Text(192), 0), panel.FreeRefreshCount.text);
            // No free refresh left, the no-ask toggle on, no diamonds: the recharge prompt.
            panel.toggle.value = true;
            // No free refresh, the toggle on and no diamonds: this goes straight to the recharge
            // prompt. Cancel leaves only the one refresh request sent earlier, which Assert.Single
            // checks.
            panel.RefreshEquipment();
            Assert.Equal(Text(13121), ShownDialog().content.text);
            PressCancel();
            Assert.Single(WaitForRequests<equip_make_refresh_request>(game, Package.makeEquipRefresh));

            // Now exactly enough points for the 500 cost.
            player.equip_points = 500;
            ScriptReply(game, Package.makeEquip, new equip_make_reply { result = 1, equip_info = { GoodsItem(803, 10007, 3) } });
            Screen.ResetToasts();
            // This time the request goes out, and item 803 arrives. It is toasted in its colour 3
            // with its name.
            panel.OrdinaryBuildEquipment();
            WaitForRequests<equip_make_request>(game, Package.makeEquip);
            Assert.True(GameFixture.RunUntil(() => db.GetGoodsInfo(803) != null));
            Assert.Equal(new[] { Colour.GetColor(3) + Text(10014) + "戒指[-]" }, Screen.Toasts());
            panel.ColsePanel();
        }

        [Fact]
        public void SpecialForgingListsArtifactsAndForgesAfterTheCostDialog()
        {
            // 7000 prestige covers the 5000 the blade costs and is the number in the Reputation
            // label.
            com_pb_player_info player = SetPlayer(prestige: 7000);
            // The list reply is handled directly, without the server. Row 0 is type 1 with one top
            // attribute, and row 1 is type 2 with two.
            HandleReply(Package.specialMake, new special_make_list_reply { result = 1, equip_list = {
                new pb_special_make_list_one { type = 1, goods_type_id = 10008, top_attr1_id = 1 },
                new pb_special_make_list_one { type = 2, goods_type_id = 10001, top_attr1_id = 1, top_attr2_id = 3 } } });
            SmeltingSpecialBuildPanel panel = ShowPanel<SmeltingSpecialBuildPanel>("SmeltingSpecialBuildPanel", null,
                p => p.populator = Populator(p, Ui.Build<SmeltingSpecialBuildPrefab>()));
            // One frame lets the populator lay out the two rows before they are read.
            EngineHost.RunFrame();
            SmeltingSpecialBuildPrefab[] rows = panel.populator.Items.Cast<SmeltingSpecialBuildPrefab>().ToArray();
            // Row 0 has a single top attribute, so its topatt2 is empty. Row 0 turns on eff2 and
            // row 1 eff3.
            Assert.Equal(new[] { "神器之刃", Text(18), db.GetAttributeName(1) + "+1.5%", "" }, new[] { rows[0].nameLabel.text, rows[0].pos.text, rows[0].topatt1.text, rows[0].topatt2.text });
            Assert.True(rows[0].eff2.activeSelf);
            Assert.Equal(db.GetAttributeName(68) + "+20", rows[1].topatt2.text);
            Assert.True(rows[1].eff3.activeSelf);
            Assert.Equal(string.Format(Text(197), 7000), panel.Reputation.text);

            // The artifact blade: 5000 prestige and 200 smelting points, asked first.
            rows[0].ButtonCallBack();
            Assert.Equal(string.Format(Text(11042), "声望 5000" + Text(11143) + "熔炼值 200"), ShownDialog().content.text);
            // Cancel sends nothing, as the later Single shows. The reply is scripted only
            // afterwards, for the second try.
            PressCancel();
            ScriptReply(game, Package.makeEquipSpecial, new equip_special_make_reply { result = 1, equip_info = { GoodsItem(901, 10008, 5) } });
            rows[0].ButtonCallBack();
            PressOk();
            equip_special_make_request sent = WaitForRequests<equip_special_make_request>(game, Package.makeEquipSpecial).Single();
            // The request carries the row's type and goods_type_id, 1 and 10008.
            Assert.Equal(new[] { 1, 10008 }, new[] { sent.type, sent.goods_type_id });
            Assert.True(GameFixture.RunUntil(() => db.GetGoodsInfo(901) != null));
            Assert.Equal(new[] { "[00ff00]" + Text(10018) + "神器之刃[-]" }, Screen.Toasts());
            panel.ColsePanel();
        }
    }
}
