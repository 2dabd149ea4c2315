/*
 * Drives the equipment screens through the shared GameFixture. Each test fills the player's bags
 * in DBManager, opens or builds the panels from the prefabs registered in the constructor, and
 * calls their button callbacks. It then checks labels, sprites, toasts and the requests the fake
 * server received. A server reply is either handled directly with HandleReply after the request,
 * or scripted with ScriptReply before the action that sends it. The class is in the "Game" xUnit
 * collection, so its tests never run in parallel with others in that collection; all of them use
 * the same connection and io managers.
 */
using System.Collections.Generic;
using System.Linq;
using proto;
using UnityEngine;
using Xunit;
using static Game.Tests.Helpers;

namespace Game.Tests
{
    // Character sheet, choosing an item for a slot, artifact devour, fusion and
    // inheritance.
    [Collection("Game")]
    public class EquipmentTests
    {
        readonly GameFixture game;
        /// <summary>
        /// Read from the global io when the test class is built, so it is the same DBManager the
        /// panels read; the assertions check bag contents and derived values here.
        /// </summary>
        readonly DBManager db = io.dbManager;

        public EquipmentTests(GameFixture game)
        {
            this.game = game;
            // Connecting comes first, then toasts and the request log are cleared, so
            // WaitForRequests(...).Single() and Screen.Toasts() see only what this test causes.
            Connect(game);
            Screen.ResetToasts();
            ClearRequests(game);
            // Prefabs the panels instantiate by path; the two BackPackEquAttributeLable
            // registrations use different paths for the same component type.
            RegisterPrefab<Equipmentprefabs>("Prefabs/Equipmentprefabs");
            RegisterPrefab<BackPackEquAttributeLable>("Prefabs/EquAttributes2");
            RegisterPrefab<GroovePrefab>("Prefabs/GroovePrefab");
            RegisterPrefab<BackPackEquAttributeLable>("Prefabs/EquAttributes_attr");
        }

        [Fact]
        public void CharacterSheetShowsStatsWornGearNewMarkerAndMoreInfo()
        {
            // The returned player info is what the sheet reads, so fields set on it before the
            // panel opens become the expected label values.
            com_pb_player_info p = SetPlayer();
            // The sheet shows str 30 as the green "[00ff00]30[-]", and dex under Agile;
            // fight_force 1000 follows the Text(13028) prefix.
            p.str = 30; p.dex = 20; p.fight_force = 1000;
            // Ten worn items strengthened 5, 0, 3...: the all-gear level is the lowest, 0.
            List<com_pb_goods_info> worn = new List<com_pb_goods_info> { GoodsItem(111, 10001, stren: 5, location: 1), GoodsItem(102, 10005, location: 1) };
            for (int i = 0; i < 8; i++) worn.Add(GoodsItem(103 + i, 10006, stren: 3, location: 1));
            FillBag(BagType.equip, worn.ToArray());
            Assert.Equal(0, db.FullStren);
            // Item 201 (template 10004) lies in the bag; the empty helmet slot's chooser later
            // offers it as its single row.
            FillBag(BagType.equipBag, GoodsItem(201, 10004));

            // The setup gives the panel two role slots, named "10" and "11", parented under it and
            // active; the test treats the first as the weapon slot and the second as the helmet
            // slot.
            EquipmentPanel panel = ShowPanel<EquipmentPanel>("EquipmentPanel", null, p =>
            {
                p.EquipmentPanelRolePrefabParams = new[] { "10", "11" }.Select(n => Ui.Build<EquipmentPanelRolePrefab>(n)).ToList();
                foreach (EquipmentPanelRolePrefab slot in p.EquipmentPanelRolePrefabParams)
                {
                    slot.transform.parent = p.transform;
                    slot.gameObject.SetActive(true);
                }
            });
            EquipmentPanelRolePrefab weapon = panel.EquipmentPanelRolePrefabParams[0], helmet = panel.EquipmentPanelRolePrefabParams[1];
            Assert.Equal(new[] { "tf", "Lv12", "[00ff00]30[-]", "20", Text(13028) + "1000" },
                new[] { panel.Nick.text, panel.Lv.text, panel.Power.text, panel.Agile.text, panel.Sorce.text });
            Assert.Equal(new[] { "icon_equip_1", "5" }, new[] { weapon.Icon.spriteName, weapon.Stre.text });
            Assert.Equal("image000", helmet.Icon.spriteName);
            // The helmet slot is empty while the bag holds 201, and its New marker shows; it goes
            // off once the helmet is worn.
            Assert.True(helmet.New.gameObject.activeSelf);

            // The worn weapon's click opens its details; the empty helmet slot opens the chooser,
            // whose row puts the bag's helmet on.
            BackPackEquipmentDetailsPanel details = AddPanel<BackPackEquipmentDetailsPanel>("BackPackEquipmentDetails");
            weapon.ButtonCallBack();
            // The details panel shows the worn weapon's strengthen level 5 as "+5", and its Down
            // button is active.
            Assert.Equal(new[] { "icon_equip_1", "+5" }, new[] { details.EquIcon.spriteName, details.EquStren.text });
            Assert.True(details.Down.activeSelf);
            // The details panel is closed before the helmet slot is clicked, so the helmet click
            // is checked on its own.
            details.ColsePanel();
            EquipmentChooseFromRolePanel chooser = AddPanel<EquipmentChooseFromRolePanel>("EquipmentChooseFromRolePanel",
                p => p.populator = Populator(p, Ui.Build<EquipChooseItem>()));
            helmet.ButtonCallBack();
            // One frame lets the populator create the row; Single() then requires exactly one
            // candidate.
            EngineHost.RunFrame();
            EquipChooseItem row = (EquipChooseItem)chooser.populator.Items.Single();
            Assert.Equal("icon_equip_4", row.Icon.spriteName);
            row.gameObject.SendMessage("OnClick");
            goods_equip_request put = WaitForRequests<goods_equip_request>(game, Package.equipGoods).Single();
            // The pick sends a putOn for item 201 with fellow_id 0, and the chooser closes without
            // waiting for a reply.
            Assert.Equal(new[] { (int)GoodsEquipReqType.putOn, 201, 0 }, new[] { put.action, put.id, put.fellow_id });
            Assert.False(io.panelManager.IsPanelShown("EquipmentChooseFromRolePanel"));

            // The equip reply moves the helmet to the worn list and the sheet redraws.
            HandleReply(Package.equipGoods, new goods_equip_reply { result = 1, new_info = { GoodsItem(201, 10004, location: 1) } });
            // The reply's new_info carries 201 at location 1; the helmet slot then shows its icon
            // and the New marker is off.
            Assert.Equal("icon_equip_4", helmet.Icon.spriteName);
            Assert.False(helmet.New.gameObject.activeSelf);

            // The long stat list (CountAttLable, wired on the sheet's button) opens the detail panel.
            RegisterPrefab<UILabel>("Prefabs/AttributesLable", go => go.AddComponent<AttributesLable>());
            EquipmentMoreInfoPanel more = AddPanel<EquipmentMoreInfoPanel>("EquipmentMoreInfoPanel");
            panel.CountAttLable();
            Assert.True(io.panelManager.IsPanelShown("EquipmentMoreInfoPanel"));
            // The first row of the more-info table is the header: level, nick and the career name
            // for career 1, in blue.
            Assert.Equal("[45B5FF]Lv.12 tf [" + Utils.GetCareerName(1) + "][-]", more.Table.transform.GetChild(0).GetComponent<UILabel>().text);
            // Hidden at the end so later tests in the collection find neither panel shown.
            HidePanels("EquipmentMoreInfoPanel", "EquipmentPanel");
        }

        [Fact]
        public void ChooserListsItemsOfTheSlotAndEquipsThePick()
        {
            SetPlayer();
            // A bare GameObject is enough for the placeholder row; the chooser only instantiates
            // it.
            EngineHost.RegisterPrefab("Prefabs/HaveNoEquipmentPrefab", new GameObject("HaveNoEquipmentPrefab"));
            FillBag(BagType.equip, GoodsItem(101, 10001, location: 1), GoodsItem(102, 10007, location: 1));
            // The bag holds 201 and 202 (colour 2) for the weapon slot and 203 for another slot;
            // the chooser lists 202 before 201.
            FillBag(BagType.equipBag, GoodsItem(201, 10002), GoodsItem(202, 10003, color: 2), GoodsItem(203, 10004));

            // From a worn weapon: the two bag weapons, the better first; the pick is put on.
            BackPackEquipmentDetailsPanel details = AddPanel<BackPackEquipmentDetailsPanel>("BackPackEquipmentDetails");
            EquipmentChoosePanel chooser = AddPanel<EquipmentChoosePanel>("EquipmentChoosepanel");
            ChangeWorn(details, 101);
            // The chooser shows the worn item's icon and Text(10) as the slot's position label.
            Assert.Equal(new[] { "icon_equip_1", Text(10) }, new[] { chooser.EquIcon.spriteName, chooser.Pos.text });
            Equipmentprefabs[] rows = chooser.EquListGrid.GetComponentsInChildren<Equipmentprefabs>();
            Assert.Equal(new[] { "icon_equip_3", "icon_equip_2" }, rows.Select(r => r.Icon.spriteName));
            rows[0].gameObject.SendMessage("OnClick");
            goods_equip_request put = WaitForRequests<goods_equip_request>(game, Package.equipGoods).Single();
            Assert.Equal(new[] { (int)GoodsEquipReqType.putOn, 202, 0 }, new[] { put.action, put.id, put.fellow_id });
            // As on the sheet, the chooser closes as soon as the pick's request is sent.
            Assert.False(io.panelManager.IsPanelShown("EquipmentChoosepanel"));

            // Nothing in the bag for the ring: the "no equipment" row.
            ChangeWorn(details, 102);
            // A frame lets the grid drop the weapon rows and add the placeholder.
            EngineHost.RunFrame();
            // Only the placeholder clone remains: no bag item fits the slot of 102.
            Assert.Equal(new[] { "HaveNoEquipmentPrefab(Clone)" }, chooser.EquListGrid.transform.Cast<Transform>().Select(t => t.name));
            HidePanels("EquipmentChoosepanel", "BackPackEquipmentDetails");
        }

        // The chooser as the character sheet opens it: the worn item's slot, then Change in its details.
        static void ChangeWorn(BackPackEquipmentDetailsPanel details, int id)
        {
            EquipmentPanelRolePrefab slot = Ui.Build<EquipmentPanelRolePrefab>();
            // The slot is built fresh and given the worn item from db, so its click opens the
            // details panel for that item.
            slot.UpdateEquipmentPanelRolePrefab(new EquipmentInfoParam { goodInfo = io.dbManager.GetGoodsInfo(id) });
            slot.ButtonCallBack();
            // ChangeEqu opens the EquipmentChoosePanel for the item's slot; the caller must
            // already have added both panels.
            details.ChangeEqu();
        }

        // Picks the only row of the chooser that the panel opened.
        static void PickInChooser(EquipmentChoosePanel chooser, string icon)
        {
            // Single() fails the test if the chooser shows no row or more than one.
            Equipmentprefabs row = chooser.EquListGrid.GetComponentsInChildren<Equipmentprefabs>().Single();
            Assert.Equal(icon, row.Icon.spriteName);
            row.gameObject.SendMessage("OnClick");
        }

        [Fact]
        public void DevourFeedsTheChosenItemAndAsksForOneFirst()
        {
            SetPlayer(coin: 1000);
            com_pb_goods_info keep = GoodsItem(301, 10001, 5, 0, 3, 1);
            // 302 has an artifact of the same type (1), 303 of another type, 304 none.
            FillBag(BagType.equipBag, keep, GoodsItem(302, 10002, 4, 0, 3, 2), GoodsItem(303, 10003, 4, 0, 3, 3), GoodsItem(304, 10004));
            EquipmentChoosePanel chooser = AddPanel<EquipmentChoosePanel>("EquipmentChoosepanel");
            // Six empty slots are built before showing, so the panel has slots to put the picked
            // items in.
            EquipmentArtifactDevourPanel devour = ShowPanel<EquipmentArtifactDevourPanel>("EquipmentArtifactDevouraPanel", new ParamsArtifactDevour { info = keep },
                p => p.equlist = Enumerable.Range(0, 6).Select(n => Ui.Build<ChooseEquipmentPrefab>()).ToList());

            // Nothing has been chosen to feed yet: the Text(10025) toast, and no request (the
            // later Single() proves only one feed was sent).
            devour.EquipmentArtifactDevour();
            Assert.Equal(new[] { Text(10025) }, Screen.Toasts());

            devour.ButtonCallBack();
            // Only 302 is offered; 303 and 304 are filtered out by their artifacts.
            PickInChooser(chooser, "icon_equip_2");
            Assert.Equal("icon_equip_2", devour.equlist[0].Icon.spriteName);
            // The cost label is Text(172) formatted with 100 and the 1000 coin held.
            Assert.Equal(string.Format(Text(172), 100, 1000), devour.Gold.text);

            com_pb_goods_info fed = GoodsItem(301, 10001, 5, 0, 3, 1);
            fed.top_attrs[0].top_attr_exp = 11;
            // Scripted before the devour so the request finds its reply: 301 with artifact exp 11,
            // and 302 moved to location 3.
            ScriptReply(game, Package.topAttributeFeed, new top_attr_feed_reply { result = 1, new_info = { fed, new com_pb_goods_info { id = 302, location = 3 } } });
            Screen.ResetToasts();
            devour.EquipmentArtifactDevour();
            top_attr_feed_request sent = WaitForRequests<top_attr_feed_request>(game, Package.topAttributeFeed).Single();
            Assert.Equal(301, sent.keep_equip_id);
            Assert.Equal(new[] { 302 }, sent.feeded_list.Select(f => f.id));
            // Artifact exp 11 shows as a fill of 0.11 once the reply is handled, which may take
            // frames, hence RunUntil.
            Assert.True(GameFixture.RunUntil(() => devour.ExpBar1.fillAmount == 0.11f));
            Assert.Equal(new[] { Text(10026) }, Screen.Toasts());
            // The fed slot is emptied after the reply, and 302 is gone from the equip bag.
            Assert.Equal("image000", devour.equlist[0].Icon.spriteName);
            Assert.DoesNotContain(db.EquipBag, g => g.id == 302);
            devour.ColsePanel();
        }

        [Fact]
        public void FusionChecksTheShownCostsBeforeCombining()
        {
            // 10 coin is half the 20 the fusion asks, and 5000 prestige is more than the 2000 it
            // needs.
            com_pb_player_info player = SetPlayer(coin: 10, prestige: 5000);
            com_pb_goods_info info = GoodsItem(401, 10001, 5, 0, 3, 1);
            // Only 402 fits: one artifact of another type (2), same slot; 403 has type 1 like 401.
            FillBag(BagType.equipBag, info, GoodsItem(402, 10002, 4, 0, 3, 3), GoodsItem(403, 10003, 4, 0, 3, 2));
            EquipmentChoosePanel chooser = AddPanel<EquipmentChoosePanel>("EquipmentChoosepanel");
            EquipmentArtifactFusionPanel fusion = ShowPanel<EquipmentArtifactFusionPanel>("EquipmentArtifactFusionPanel", info);
            // Text(181) is formatted with the cost, 20, and the coin held, 10.
            Assert.Equal(string.Format(Text(181), 20, 10), fusion.Gold.text);
            // No second item is chosen yet: the Text(10031) toast and no request.
            fusion.EquipmentArtifactFusion();
            Assert.Equal(new[] { Text(10031) }, Screen.Toasts());

            fusion.ButtonCallBack();
            PickInChooser(chooser, "icon_equip_2");
            Assert.Equal("icon_equip_2", fusion.TargetIcon.spriteName);
            // The picked item's artifact shows as attribute 68 +20.
            Assert.Equal(db.GetAttributeName(68) + "+20", fusion.TableLableAttribute2.text);

            // Level-1 costs: 2000 prestige and 20 coin; one short of either is refused.
            Screen.ResetToasts();
            player.prestige = 1999; player.coin = 20;
            fusion.EquipmentArtifactFusion();
            player.prestige = 2000; player.coin = 19;
            fusion.EquipmentArtifactFusion();
            // Each refusal adds its own toast in call order: Text(10032) for prestige 1999, then
            // Text(10022) for coin 19.
            Assert.Equal(new[] { Text(10032), Text(10022) }, Screen.Toasts());

            Screen.ResetToasts();
            player.coin = 20;
            fusion.EquipmentArtifactFusion();
            top_attr_combine_request sent = WaitForRequests<top_attr_combine_request>(game, Package.topAttributeCombine).Single();
            // The picked item is sent as old_equip_id and the panel's own item as new_equip_id.
            Assert.Equal(new[] { 402, 401 }, new[] { sent.old_equip_id, sent.new_equip_id });
            Assert.True(GameFixture.RunUntil(() => !io.panelManager.IsPanelShown("EquipmentArtifactFusionPanel")));
            Assert.Equal(new[] { Text(10033) }, Screen.Toasts());
            // After the combine, the panel closes with Text(10033) and db no longer holds an item
            // for fusion.
            Assert.Null(db.EquipmentBeFusion);
        }

        [Fact]
        public void InheritanceNeedsCoinAndATargetThenSwaps()
        {
            com_pb_player_info player = SetPlayer(coin: 5);
            com_pb_goods_info info = GoodsItem(501, 10001, 5, 0, 3, 1);
            // Targets: same slot, no artifact, in the bag or worn; 504 is another slot.
            FillBag(BagType.equipBag, info, GoodsItem(502, 10002), GoodsItem(504, 10004));
            // Worn items count as targets too, so 503 is placed in the worn list.
            FillBag(BagType.equip, GoodsItem(503, 10003, location: 1));
            EquipmentChoosePanel chooser = AddPanel<EquipmentChoosePanel>("EquipmentChoosepanel");
            EquipmentArtifactInheritancePanel panel = ShowPanel<EquipmentArtifactInheritancePanel>("EquipmentArtifactInheritancePanel", info);
            // The label joins Text(177) and Text(200054), formatted with the 10 coin needed and
            // the 5 held.
            Assert.Equal(string.Format(Text(177) + Text(200054), 10, 5), panel.Gold.text);

            // 10 coin needed, 5 held: the buy-coin prompt, nothing sent.
            panel.ArtifactInheritan();
            Assert.Equal(Text(13122), ShownDialog().content.text);
            // Cancelling the buy-coin dialog sends nothing; the single swap request later confirms
            // it.
            PressCancel();
            player.coin = 100;
            // With coin enough but no target chosen, the Text(10028) toast.
            panel.ArtifactInheritan();
            Assert.Equal(new[] { Text(10028) }, Screen.Toasts());

            panel.ButtonChooseCallBack();
            // Both lists are sorted before comparing, since bag and worn candidates have no fixed
            // order; 504 is not listed.
            Assert.Equal(new[] { "icon_equip_3", "icon_equip_2" }.OrderBy(x => x), chooser.EquListGrid.GetComponentsInChildren<Equipmentprefabs>().Select(r => r.Icon.spriteName).OrderBy(x => x));
            chooser.EquListGrid.GetComponentsInChildren<Equipmentprefabs>().First(r => r.Icon.spriteName == "icon_equip_2").gameObject.SendMessage("OnClick");
            Assert.Equal("icon_equip_2", panel.TargetIcon.spriteName);

            // The scripted reply gives 502 an artifact and 501 none, so the db change can be
            // awaited.
            ScriptReply(game, Package.topAttributeSwap, new top_attr_trans_reply { result = 1, new_info = { GoodsItem(502, 10002, 1, 0, 3, 1), GoodsItem(501, 10001, 5) } });
            Screen.ResetToasts();
            panel.ArtifactInheritan();
            top_attr_trans_request sent = WaitForRequests<top_attr_trans_request>(game, Package.topAttributeSwap).Single();
            // The chosen target goes in new_equip_id and the panel's item in old_equip_id.
            Assert.Equal(new[] { 502, 501 }, new[] { sent.new_equip_id, sent.old_equip_id });
            // RunUntil waits for the reply to reach db before the toast and the panel state are
            // checked.
            Assert.True(GameFixture.RunUntil(() => db.GetGoodsInfo(502).top_attrs.Count == 1));
            // The panel waits for the reply: closed with the success tip.
            Assert.Equal(new[] { Text(10027) }, Screen.Toasts());
            Assert.False(io.panelManager.IsPanelShown("EquipmentArtifactInheritancePanel"));
        }
    }
}
