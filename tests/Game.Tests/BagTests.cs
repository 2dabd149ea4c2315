/*
 * Tests for the mail panel, the backpack, the bag extension panel and the equipment details panel,
 * run against the fixture's scripted server and the shared DBManager. Each test scripts replies by
 * message id through Connect, or seeds db replies directly. It then adds or builds a panel, calls
 * its handlers, and runs frames until the expected labels, toasts or requests appear. Requests are
 * counted from a mark taken just before the action, so earlier traffic is ignored. Every test
 * hides the panels it showed, because the io managers outlive each test in the "Game" collection.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using proto;
using UnityEngine;
using Xunit;
using static Game.Tests.Helpers;

namespace Game.Tests
{
    // Mail, the backpack, extending the bag, equipment details.
    [Collection("Game")]
    public class BagTests
    {
        readonly GameFixture game;
        /// <summary>
        /// The DBManager shared by every test. Replies assigned here stay in place for the next
        /// test, so each test seeds the bag state it reads.
        /// </summary>
        readonly DBManager db = io.dbManager;

        /// <summary>
        /// xUnit builds a new instance for each fact, so Connect runs before every test; tests that
        /// need scripted replies connect again with their script.
        /// </summary>
        public BagTests(GameFixture game)
        {
            this.game = game;
            Connect(game);
        }

        /// <summary>
        /// Items default to location 3, the equipment bag EquipBag fills, with num 1. For example,
        /// Item(911, 10006, 3, stren: 2, holes: 2) gives boots whose details show "+2" and two of
        /// three gem slots.
        /// </summary>
        static com_pb_goods_info Item(int id, int tid, int color, int location = 3, int stren = 0, int holes = 0)
        {
            return new com_pb_goods_info { id = id, tid = tid, color = color, location = location, num = 1, stren = stren, holes = holes };
        }

        /// <summary>
        /// The seeded reply sets both the bag's contents and its cell count, and panels derive
        /// fullness from them: EquipBag(1, oneItem) is a full bag, and EquipBag(50) an empty one
        /// reading "0/50".
        /// </summary>
        void EquipBag(int cells, params com_pb_goods_info[] items)
        {
            get_goods_list_reply reply = new get_goods_list_reply { location = 3, cell_num = cells };
            reply.goods_list.AddRange(items);
            db.GetGoodsListReply = reply;
        }

        [Fact]
        public void MailShowsTabsTakesAttachmentsDeletesAndTakesAll()
        {
            // Three mails: id 7 (type 1, with goods), id 0 (type 1, none) and id 8 (type 99).
            // 16002 answers taking one attachment, and 16005 answers taking all.
            Connect(game, @"{ '16001': { 'mail_list': [
                    { 'id': 7, 'content': 'hello', 'mail_type': 1, 'mail_goods': [ { 'goods_tid': 20001, 'goods_num': 3 } ] },
                    { 'id': 0, 'content': 'note', 'mail_type': 1 }, { 'id': 8, 'content': 'bye', 'mail_type': 99 } ] },
                '16002': { 'goods_list': [ { 'goods_tid': 20001, 'goods_num': 3 } ] },
                '16005': { 'goods_list': [ { 'goods_tid': 20002, 'goods_num': 1 } ] } }");
            // The panel instantiates this prefab for each mail row, so it must be registered
            // before the panel is shown.
            EngineHost.RegisterPrefab("Prefabs/Mail_mailItem", Ui.Build<MailInfo>().gameObject);
            MailPanel mail = AddPanel<MailPanel>("MailPanel");
            // Rows are children of the grid and are reused across tabs, so a row may be
            // deactivated rather than removed.
            MailInfo Row(int i) => mail.Gird.transform.GetChild(i).GetComponent<MailInfo>();
            // Without the refresh flag, showing the panel would not request 16001, and the
            // single-request assert would fail.
            db.SetDataNeedRefresh(RefreshDataType.mailList);
            // Clears earlier toasts so the toast asserts below see only this test's.
            Screen.ResetToasts();
            int from = RequestCount(game);
            io.panelManager.ShowPanel("MailPanel");
            // Row 1 reading "note" proves the reply arrived and the type 99 mail was left off the
            // first tab.
            Assert.True(GameFixture.RunUntil(() => mail.Gird.transform.childCount == 2 && Row(1).content.text == "note"));
            Assert.Single(SentRequests<mail_list_request>(game, 16001, from));
            Assert.StartsWith("hello\n  ", Row(0).content.text);
            // The goods line appends the goods name and a yellow-coloured count of 3 after the
            // mail text.
            Assert.Contains("强化石*" + Colour.yellow + "3", Row(0).content.text);
            Assert.True(Row(0).goodsSign.activeSelf);
            Assert.False(Row(1).goodsSign.activeSelf);

            // A mail with goods: take them (a toast per item, then the list again). Id 0 sends nothing.
            from = RequestCount(game);
            // Clicking the id 0 mail first: the asserts below find one attachment request and no
            // delete, so that click sends nothing.
            Row(1).ClickItem();
            Row(0).ClickItem();
            // The list request after taking goods marks the end of the take, so waiting on it
            // orders the asserts below.
            Assert.True(GameFixture.RunUntil(() => SentRequests<mail_list_request>(game, 16001, from).Count == 1));
            Assert.Equal(7, SentRequests<mail_get_attachment_request>(game, 16002, from).Single().id);
            Assert.Empty(SentRequests<mail_delete_request>(game, 16004, from));
            // The toast comes from the 16002 reply's goods_list: the name and ×3 in green.
            Assert.Contains(Colour.green + "强化石×3" + Colour.End, Screen.Toasts());

            // The system tab; a mail without goods is deleted.
            mail.ClickPage("system");
            Assert.Equal("bye", Row(0).content.text);
            // The system tab has one mail, so the second row is hidden rather than destroyed.
            Assert.False(Row(1).gameObject.activeSelf);
            from = RequestCount(game);
            // Mail 8 has no goods, so a click deletes it (16004) and reloads the list.
            Row(0).ClickItem();
            Assert.True(GameFixture.RunUntil(() => SentRequests<mail_list_request>(game, 16001, from).Count == 1));
            Assert.Equal(8, SentRequests<mail_delete_request>(game, 16004, from).Single().id);

            // Take all: the award popup with what came; delete all: the list again.
            BasePanel award = StandInPanel("GpaAwardResult");
            from = RequestCount(game);
            mail.ClickGetAllButton();
            Assert.True(GameFixture.RunUntil(() => io.panelManager.IsPanelShown("GpaAwardResult")));
            // The 16005 reply lists one goods (20002 ×1), so the popup receives a single entry.
            AwardIconData got = ((List<AwardIconData>)award.Param).Single();
            Assert.Equal(new[] { "经验药水", "x1", "color2", "icon_goods_2" }, new[] { got.namef, got.num, got.color, got.icon });
            mail.ClickDeleteAllButton();
            // Two list requests since the mark: one after take-all and one after delete-all.
            Assert.True(GameFixture.RunUntil(() => SentRequests<mail_list_request>(game, 16001, from).Count == 2));
            // Delete-all is checked only by its message id 16006; its payload type is not
            // inspected.
            Assert.Single(SentRequests<object>(game, 16006, from));
            // The other tab again: the row hidden for the system tab shows again.
            mail.ClickPage("other");
            Assert.True(Row(1).gameObject.activeSelf);
            HidePanels("GpaAwardResult", "MailPanel");
        }

        // A grid populator as the prefab has it: under a UIPanel, with a container and a row template.
        static NGUIGridPopulator Grid<T>(BackpackPanel bag) where T : NGUIPopulatorBaseItem
        {
            // Parenting under the bag places the grid in the panel's hierarchy, as the prefab has
            // it.
            GameObject go = new GameObject(typeof(T).Name + "Grid");
            go.transform.parent = bag.transform;
            go.AddComponent<UIPanel>();
            GameObject container = new GameObject("container");
            container.transform.parent = go.transform;
            T template = Ui.Build<T>();
            template.transform.parent = go.transform;
            NGUIGridPopulator grid = go.AddComponent<NGUIGridPopulator>();
            grid.Container = container.AddComponent<NGUIPopulatorContainer>();
            grid.TemplateItem = template;
            // With 100×100 cells and 5 per line, the three equipment rows below fill part of one
            // line.
            grid.CellSize = new Vector2(100, 100);
            grid.MaxPerLine = 5;
            return grid;
        }

        [Fact]
        public void BackpackListsTheBagsOpensRowsAndShowsRewards()
        {
            // 12001 replies with a 3-cell equipment bag holding 901, 902 and 903. 901 has stren 2
            // and holes 2.
            Connect(game, "{ '12001': { 'location': 3, 'cell_num': 3, 'goods_list': [ " +
                "{ 'id': 901, 'tid': 10006, 'color': 3, 'location': 3, 'num': 1, 'stren': 2, 'holes': 2 }, " +
                "{ 'id': 902, 'tid': 10001, 'color': 1, 'location': 3, 'num': 1 }, { 'id': 903, 'tid': 10009, 'color': 4, 'location': 3, 'num': 1 } ] } }");
            // The 50-cell seed is what the panel shows before any request is made, hence "0/50".
            EquipBag(50);
            // This reply is for location 4. "0/50" still holds after it, so it fills the goods
            // list without replacing the equipment bag. Its one item 951 is the stone row.
            db.GetGoodsListReply = new get_goods_list_reply { location = 4, goods_list = { Item(951, 20001, 2, 4) } };
            BackpackPanel bag = Ui.Build<BackpackPanel>("BackpackPanel");
            // The populators are assigned before the panel is added and shown, so they exist when
            // it first fills its lists.
            bag.populator = Grid<BackPackEquPrefabs>(bag);
            bag.populatorgood = Grid<BackPackGoodsPrefabs>(bag);
            io.panelManager.AddPanelGameObject("BackpackPanel", bag.gameObject);
            io.panelManager.ShowPanel("BackpackPanel");
            Assert.Equal("0/50", bag.BagCount.text);

            int from = RequestCount(game);
            // Marking the bag stale makes GetBackPackEquList send 12001 instead of reusing the
            // seeded bag; the reply then turns "0/50" into "3/3".
            db.SetDataNeedRefresh(RefreshDataType.equipBag);
            bag.GetBackPackEquList();
            Assert.True(GameFixture.RunUntil(() => bag.BagCount.text == "3/3" && bag.populator.Items.Count == 3));
            Assert.Contains(SentRequests<get_goods_list_request>(game, 12001, from), r => r.location == 3);
            Assert.True(bag.Expansion.activeSelf);
            // One frame lets the new rows set their sprites and labels before they are read.
            EngineHost.RunFrame();
            BackPackEquPrefabs boots = bag.populator.Items.Cast<BackPackEquPrefabs>().Single(r => r.info.id == 901);
            // tid 10006 with colour 3 and stren 2 gives "icon_equip_6", "color3" and "+2".
            Assert.Equal(new[] { "icon_equip_6", "color3", "Lv5", "+2" }, new[] { boots.icon.spriteName, boots.colorback.spriteName, boots.Lv.text, boots.stre.text });
            // holes = 2 activates the first two of the three gem grooves.
            Assert.Equal(new[] { true, true, false }, boots.gemGroove.Select(g => g.gameObject.activeSelf));
            BackPackGoodsPrefabs stone = (BackPackGoodsPrefabs)bag.populatorgood.Items.Single();
            Assert.Equal(new[] { "icon_goods_1", "强化石", "x1" }, new[] { stone.icon.spriteName, stone.nameLabel.text, stone.count.text });

            // Rows open the details and the use panel.
            BasePanel details = StandInPanel("BackPackEquipmentDetails");
            BasePanel use = StandInPanel("UseGoodsPanel");
            boots.ShowBackPackEquipmentDetails();
            stone.ButtonCallBack();
            // The details panel receives the row's own info object, not a copy.
            Assert.Same(boots.info, details.Param);
            Assert.Equal(951, ((UseGoodsParam)use.Param).info.id);

            // Slip 11: a reward of an equipment (only in the equipment table) and a hero shows both.
            BasePanel award = StandInPanel("GpaAwardResult");
            // An unrequested 12026 frame pushed by the server. Its handler opens the award popup
            // without any click.
            game.Server.Push(game.Server.Frame(12026, JObject.Parse(
                "{ 'compose_goods': [ { 'goods_tid': 10009, 'goods_num': 1 }, { 'goods_tid': 301, 'goods_num': 2 } ] }")));
            Assert.True(GameFixture.RunUntil(() => award.Param != null && ((List<AwardIconData>)award.Param).Count == 2));
            List<AwardIconData> shown = (List<AwardIconData>)award.Param;
            Assert.Equal(new[] { "护符", "x1", "color4", "骑士", "x2", "color2" },
                new[] { shown[0].namef, shown[0].num, shown[0].color, shown[1].namef, shown[1].num, shown[1].color });
            // Every panel this test showed or read is hidden so later tests start without them.
            HidePanels("GpaAwardResult", "BackPackEquipmentDetails", "UseGoodsPanel", "BackpackPanel");
        }

        [Fact]
        public void ExtendTheBagUntilTheLimitWithTheDiamondCheck()
        {
            // The current size starts at 150 from the seeded reply; the scripted 12011 reply
            // raises it to 160.
            Connect(game, "{ '12011': { 'new_cell_num': 160 } }");
            db.ExtendBagReply = new extend_bag_reply { new_cell_num = 150 };
            // 49 diamonds is one short of the cost of 50 noted below.
            SetPlayer(coin: 0, gold: 49, vip: 1, level: 20);
            AddAddBackpackPanel panel = AddPanel<AddAddBackpackPanel>("AddAddBackpackPanel");
            io.panelManager.ShowPanel("AddAddBackpackPanel");
            // Text 11047 is formatted with 5 when the panel is shown.
            Assert.Equal(string.Format(db.GetText(11047), 5), panel.info.text);

            // 49 diamonds for a cost of 50: the recharge prompt; cancel closes the panel.
            int from = RequestCount(game);
            // With too few diamonds no 12011 request is sent; the dialog shows text 13121 instead.
            panel.AddBagNum();
            Assert.Equal(db.GetText(13121), ShownDialog().content.text);
            PressCancel();
            Assert.False(io.panelManager.IsPanelShown("AddAddBackpackPanel"));

            SetPlayer(coin: 0, gold: 50, vip: 1, level: 20);
            io.panelManager.ShowPanel("AddAddBackpackPanel");
            panel.AddBagNum();
            // After a successful extension the panel closes itself, and the 12011 reply sets
            // EquipBagNum.
            Assert.True(GameFixture.RunUntil(() => !io.panelManager.IsPanelShown("AddAddBackpackPanel")));
            Assert.Single(SentRequests<extend_bag_request>(game, 12011, from));
            Assert.Equal(160, db.EquipBagNum);

            // At 200 cells: the limit tip.
            db.ExtendBagReply = new extend_bag_reply { new_cell_num = 200 };
            Screen.ResetToasts();
            io.panelManager.ShowPanel("AddAddBackpackPanel");
            panel.AddBagNum();
            Assert.Equal(new[] { db.GetText(11045) }, Screen.Toasts());
            // The OK/cancel dialog is hidden too, in case an earlier step left it shown.
            HidePanels("OkCancelDialog", "AddAddBackpackPanel");
        }

        [Fact]
        public void EquipmentDetailsShowSellUnequipAndOpenSubPanels()
        {
            // The details panel instantiates these prefabs for gem slots and attribute lines; they
            // must exist before it is shown.
            EngineHost.RegisterPrefab("Prefabs/GroovePrefab", Ui.Build<GroovePrefab>().gameObject);
            EngineHost.RegisterPrefab("Prefabs/EquAttributes_attr", Ui.Build<BackPackEquAttributeLable>().gameObject);
            com_pb_goods_info boots = Item(911, 10006, 3, stren: 2, holes: 2);
            // The bag holds the boots with room to spare, so unequipping later is allowed.
            EquipBag(5, boots);
            BackPackEquipmentDetailsPanel panel = AddPanel<BackPackEquipmentDetailsPanel>("BackPackEquipmentDetails");
            // The boots are the show parameter. Three frames let the panel build its slots and
            // attribute labels.
            io.panelManager.ShowPanel("BackPackEquipmentDetails", boots);
            EngineHost.RunFrames(3);
            Assert.Equal(new[] { "Lv5", "+2", db.GetText(14), "icon_equip_6", "color3" },
                new[] { panel.EquLv.text, panel.EquStren.text, panel.Pos.text, panel.EquIcon.spriteName, panel.EquColorBack.spriteName });
            Assert.Contains("战靴+2", panel.EquName.text);
            // Opened from the bag: sell and the Succinct button are shown, and unequip is hidden.
            Assert.Equal(new[] { true, false, true }, new[] { panel.SellOut.activeSelf, panel.Down.activeSelf, panel.Succinct.activeSelf });
            Assert.Equal(new[] { true, true, false }, panel.gemsList.Select(g => g.gameObject.activeSelf));
            // Exactly one attribute line is built for these boots: attribute 3 with 15.
            Assert.Equal(new[] { db.GetAttributeName(3) + " 15" }, panel.infotable.GetComponentsInChildren<BackPackEquAttributeLable>().Select(l => l.att.text));

            BasePanel gems = StandInPanel("EquipmentSetgemstonePanel");
            panel.EquSetStone();
            Assert.Same(boots, gems.Param);

            // Clears the scripted replies before selling. The wait below shows that the panel
            // closes regardless.
            game.Server.Script = JObject.Parse("{}");
            int from = RequestCount(game);
            panel.SellOutEqu();
            Assert.True(GameFixture.RunUntil(() => !io.panelManager.IsPanelShown("BackPackEquipmentDetails")));
            // The sell request carries one entry, the boots' id with num 1.
            pb_goods_use_one sold = SentRequests<sell_goods_request>(game, 12006, from).Single().sell_list.Single();
            Assert.Equal(new[] { 911, 1 }, new[] { sold.id, sold.num });

            // From the character sheet's slot: unequip, not sell.
            EquipmentPanelRolePrefab slot = Ui.Build<EquipmentPanelRolePrefab>("14");
            slot.UpdateEquipmentPanelRolePrefab(new EquipmentInfoParam { goodInfo = boots });
            slot.ButtonCallBack();
            // From a worn slot the buttons flip: sell hidden, unequip and change shown.
            Assert.Equal(new[] { false, true, true }, new[] { panel.SellOut.activeSelf, panel.Down.activeSelf, panel.Change.activeSelf });
            // The panel hides at once, before the 12004 request goes out, so the request is waited
            // for separately.
            panel.DownEqu();
            Assert.False(io.panelManager.IsPanelShown("BackPackEquipmentDetails"));
            Assert.True(GameFixture.RunUntil(() => SentRequests<goods_equip_request>(game, 12004, from).Count == 1));
            goods_equip_request down = SentRequests<goods_equip_request>(game, 12004, from)[0];
            // dropOut for item 911 with fellow_id 0.
            Assert.Equal(new[] { (int)GoodsEquipReqType.dropOut, 911, 0 }, new[] { down.action, down.id, down.fellow_id });

            // A full bag: the tip instead of the request.
            EquipBag(1, Item(912, 10001, 1));
            Screen.ResetToasts();
            slot.ButtonCallBack();
            panel.DownEqu();
            Assert.Equal(new[] { db.GetText(10020) }, Screen.Toasts());
            Assert.True(io.panelManager.IsPanelShown("BackPackEquipmentDetails"));
            // Still exactly one 12004 request since the mark, so the full bag sent nothing.
            Assert.Single(SentRequests<goods_equip_request>(game, 12004, from));
            HidePanels("EquipmentSetgemstonePanel", "BackPackEquipmentDetails");
        }
    }
}
