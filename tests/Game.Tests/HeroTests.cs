/*
 * Tests the hero screens by filling the database directly with the replies a login leaves behind:
 * the backup list, one team reply for each of five team types, and the bag. Each panel's widget
 * tree is built by hand, as its prefab would be. The tests then click widgets and check both the
 * requests sent and the widgets redrawn. ScreenTest connects and sets a level-30 player, and on
 * Dispose it hides the panels named here plus the OK/Cancel dialog. Before each click that sends,
 * a test takes a mark with RequestCount, so Exchange and SentRequests see only the requests that
 * follow. ScriptReply is set before the click, because the server answers with whatever script is
 * current when the request arrives.
 */
using System.Collections.Generic;
using System.Linq;
using proto;
using UnityEngine;
using Xunit;
using static Game.Tests.Helpers;

namespace Game.Tests
{
    // The hero list and line-ups, recruiting, feeding, star and colour raise, star books.
    [Collection("Game")]
    public class HeroTests : ScreenTest
    {
        /// <summary>
        /// These panels are hidden on Dispose, so none stays shown for the next test.
        /// </summary>
        public HeroTests(GameFixture game)
            : base(game, "HeroPanel", "HeroTakeFieldPanel", "HeroSynthesisSuccessPanel", "HeroUpgradePanel",
                "HeroSelectItemsPanel", "HeroRaiseAstralPanel", "HeroRaiseElevationPanel", "HeroSynthesisBookPanel")
        {
            // VIP 0 keeps VIP-gated team slots locked for the defence team tip.
            db.PlayerInfo.vip = 0;
        }

        static pb_fellow_info Hero(int id, int tid, int level, params int[] teams)
        {
            // Every hero has colour 2, career 1 and exp 30 of 500. The upgrade test reads this as
            // "30/500".
            pb_fellow_info hero = new pb_fellow_info { id = id, type_id = tid, level = level, color = 2, career = 1, exp = 30, exp_limit = 500 };
            // teams lists the team types the hero belongs to. Heroes builds each team reply from
            // it.
            hero.teams.AddRange(teams);
            return hero;
        }

        // The hero replies as the login burst leaves them: the backup list and the five teams.
        static get_backup_list_reply Heroes(int level, params pb_fellow_info[] heroes)
        {
            // The player's level is set here because the number of unlocked team slots depends on
            // it.
            io.dbManager.PlayerInfo.level = level;
            get_backup_list_reply list = new get_backup_list_reply();
            list.fellows.AddRange(heroes);
            io.dbManager.FellowBackupListReply = list;
            for (int type = 1; type <= 5; type++)
                io.dbManager.FellowTeamReply = Team(type, heroes.Where(h => h.teams.Contains(type)).Select(h => h.id).ToArray());
            return list;
        }

        static fellow_team_reply Team(int type, params int[] ids)
        {
            fellow_team_reply team = new fellow_team_reply { team_type = type };
            for (int i = 0; i < ids.Length; i++)
                team.team_fellows.Add(new pb_team_fellow_info { fellow_id = ids[i], team_index = i + 1 });
            return team;
        }

        static void Bag(params com_pb_goods_info[] goods)
        {
            // Location 4 matches the location Item gives each goods entry.
            get_goods_list_reply bag = new get_goods_list_reply { location = 4 };
            bag.goods_list.AddRange(goods);
            io.dbManager.GetGoodsListReply = bag;
        }

        static com_pb_goods_info Item(int id, int tid, int num)
        {
            return new com_pb_goods_info { id = id, tid = tid, num = num, location = 4, color = 2 };
        }

        static HeroSynthesisSuccessPanel SuccessPanel()
        {
            // The success panel is registered with empty star and skill lists, so raising or
            // recruiting can show it without prefab parts.
            HeroSynthesisSuccessPanel panel = Ui.Build<HeroSynthesisSuccessPanel>("HeroSynthesisSuccessPanel");
            panel.stars = new List<UISprite>();
            panel.skillList = new List<UISprite>();
            io.panelManager.AddPanelGameObject("HeroSynthesisSuccessPanel", panel.gameObject);
            return panel;
        }

        // HeroPanel as its prefab is: the list and team tabs, five team buttons named by team type
        // (the first with three slots), and the list row prefab with three heroes or three recruits.
        HeroPanel HeroPanel()
        {
            // The row prefab is registered under its prefab path, so the hero panel instantiates
            // its list rows from it.
            HeroPrefab row = RegisterPrefab<HeroPrefab>("Prefabs/HeroPrefab");
            // Each of the row's two halves gets a UITable for its three entries.
            row.back.AddComponent<UITable>();
            row.make.AddComponent<UITable>();
            row.listPrefab = new List<NewHeroListPrefab>();
            row.makePrefab = new List<NewHeroMakePrebab>();
            // Three hero entries go under back and three recruit entries under make.
            for (int i = 0; i < 3; i++)
            {
                NewHeroListPrefab hero = Ui.Build<NewHeroListPrefab>();
                hero.starList = new List<UISprite>();
                hero.transform.parent = row.back.transform;
                row.listPrefab.Add(hero);
                NewHeroMakePrebab make = Ui.Build<NewHeroMakePrebab>();
                make.transform.parent = row.make.transform;
                row.makePrefab.Add(make);
            }
            return ShowPanel<HeroPanel>("HeroPanel", null, panel =>
            {
                // The HeroList and HeroTeam children are created as plain objects under the panel,
                // one for each tab.
                new GameObject("HeroList").transform.parent = panel.transform;
                new GameObject("HeroTeam").transform.parent = panel.transform;
                panel.buttonList = new HeroTeambutton[5];
                for (int i = 0; i < 5; i++)
                {
                    // Buttons are named "1" to "5", the team type each one stands for.
                    HeroTeambutton button = panel.buttonList[i] = Ui.Build<HeroTeambutton>((i + 1).ToString());
                    button.transform.parent = panel.buttonTabel.transform;
                    button.gameObject.AddComponent<UIPlayTween>();
                    // The play tween and collider are added to each button.
                    button.gameObject.AddComponent<Collider>();
                    button.gameObject.SetActive(true);
                    button.teams = new List<HeroTeamObject>();
                    // The condition i == 0 limits the loop to the first button, so only team 1
                    // gets its three slots.
                    for (int j = 0; i == 0 && j < 3; j++)
                    {
                        HeroTeamObject slot = Ui.Build<HeroTeamObject>();
                        slot.herofab = Ui.Build<HeroListPrefab>();
                        // An empty skill array lets the slot's hero entry draw without skill
                        // widgets.
                        slot.herofab.skillList = new HeroSkillPrefab[0];
                        slot.herofab.transform.parent = slot.transform;
                        slot.close.AddComponent<Collider>();
                        slot.transform.parent = button.transform;
                        slot.gameObject.SetActive(true);
                        button.teams.Add(slot);
                    }
                }
            });
        }

        static HeroPrefab[] ListRows(HeroPanel panel)
        {
            // Only active rows count. Inactive rows are ignored.
            return panel.tabel.GetComponentsInChildren<HeroPrefab>(true).Where(r => r.gameObject.activeSelf).ToArray();
        }

        [Fact]
        public void HeroPanelListsHeroesAndRecruitsAndMovesAHeroUpTheTeam()
        {
            // At level 15 there are two heroes of the same type, both in team 1.
            get_backup_list_reply list = Heroes(15, Hero(1, 301, 10, 1), Hero(2, 301, 5, 1));
            // 35 fragments of one item id, enough for the hunter's 30 shown below.
            Bag(Item(801, 30301, 35));
            HeroPanel panel = HeroPanel();

            HeroPrefab[] rows = ListRows(panel);
            // Three active rows are expected.
            Assert.Equal(3, rows.Length);
            // The first row shows only one of its three hero entries.
            Assert.Equal(new[] { true, false, false }, rows[0].listPrefab.Select(h => h.gameObject.activeSelf));
            Assert.Equal("骑士", rows[0].listPrefab[0].namef.text);
            Assert.True(rows[1].sprite.activeSelf);
            NewHeroMakePrebab[] recruits = rows[2].makePrefab.ToArray();
            // The hunter shows 35 of 30, and the mage 0 of 20.
            Assert.Equal(new[] { "猎人 35/30", "法师 0/20" }, recruits.Take(2).Select(r => r.namef.text + " " + r.count.text));
            // With 0 of 20, the mage's recruit button is hidden.
            Assert.False(recruits[1].button.gameObject.activeSelf);

            List<HeroTeamObject> slots = panel.buttonList[0].teams;
            Assert.Equal(new[] { "Lv10", "Lv5" }, slots.Take(2).Select(s => s.herofab.level.text));
            // The third slot is locked at level 15. It shows text 100121 with 25 filled in, and
            // its collider is off.
            Assert.Equal(string.Format(db.GetText(100121), 25), slots[2].closeDes.text);
            Assert.False(slots[2].close.collider.enabled);

            // Defence team 3 needs VIP 3 (defence_team4_vip_level): only a tip.
            panel.buttonList[4].ClickButton();
            Assert.Equal(new[] { "[ff0000]" + string.Format(db.GetText(13146), 3) + "[-]" }, Screen.Toasts());

            // Recruit the hunter from its fragments.
            SuccessPanel();
            int mark = RequestCount(game);
            // The scripted reply adds hero 3 of type 303 and leaves 5 fragments of 30301, since 35
            // - 30 = 5.
            ScriptReply(game, Package.makeFellow, new make_fellow_reply { new_fellow = { Hero(3, 303, 1) }, changed_goods = { Item(801, 30301, 5) } });
            recruits[0].ClickButton();
            // The request carries the hero type 303, not the fragment's item id.
            Assert.Equal(303, Exchange<make_fellow_request>(game, Package.makeFellow, mark).fellow_tid);
            Assert.True(io.panelManager.IsPanelShown("HeroSynthesisSuccessPanel"));
            // The names are sorted because their order in the row is not what is checked.
            Assert.Equal(new[] { "猎人", "骑士" }, ListRows(panel)[0].listPrefab.Where(h => h.gameObject.activeSelf).Select(h => h.namef.text).OrderBy(n => n));

            // Move the second hero up: the team is saved, then asked for again with the heroes.
            mark = RequestCount(game);
            // Two replies are scripted: team 1 with hero 2 first, and the backup list. The panel
            // asks for both again after saving.
            ScriptReply(game, Package.fellowTeam, Team(1, 2, 1));
            ScriptReply(game, Package.fellowBackupList, list);
            // Clicking the second slot moves its hero up one place.
            slots[1].ClickButton();
            change_team_request change = Exchange<change_team_request>(game, Package.fellowTeamChange, mark);
            // The saved order puts hero 2 at index 1 and hero 1 at index 2.
            Assert.Equal(new[] { "1:2", "2:1" }, change.team_fellows.Select(f => f.fellow_id + ":" + f.index));
            // The first slot shows the level-5 hero once the new team reply has been handled.
            Assert.True(GameFixture.RunUntil(() => slots[0].herofab.level.text == "Lv5"));
            Assert.Equal("Lv10", slots[1].herofab.level.text);
            // Exactly one request each for the team and the backup list.
            Assert.Single(SentRequests<object>(game, Package.fellowTeam, mark));
            Assert.Single(SentRequests<object>(game, Package.fellowBackupList, mark));
        }

        [Fact]
        public void TakeFieldDeploysNoMoreHeroesThanTheUnlockedSlots()
        {
            // At level 5 hero 1 is in team 1, and hero 2 is in no team.
            Heroes(5, Hero(1, 301, 10, 1), Hero(2, 302, 5));
            // The panel is shown with the pve team type as its parameter.
            HeroTakeFieldPanel panel = ShowPanel<HeroTakeFieldPanel>("HeroTakeFieldPanel", FellowTeamType.pve, p =>
            {
                p.populator = GridPopulator<HeroTakeFieldPrefab>(p);
                ((HeroTakeFieldPrefab)p.populator.TemplateItem).toggle.gameObject.AddComponent<Collider>();
            });
            // Frames let the populator build its rows.
            RunBriefly();
            HeroTakeFieldPrefab[] rows = GridRows<HeroTakeFieldPrefab>(panel.populator);
            HeroTakeFieldPrefab first = rows.Single(r => r.data.id == 1), second = rows.Single(r => r.data.id == 2);
            // Hero 1 starts checked because team 1 holds it.
            Assert.True(first.toggle.value);
            // Level 5 opens one slot, so the second hero cannot be picked while the first is in.
            Assert.True(second.noClick.activeSelf);

            // Unchecking hero 1 frees the single slot, so hero 2 becomes pickable.
            first.toggle.value = false;
            Assert.False(second.noClick.activeSelf);
            second.toggle.value = true;
            int mark = RequestCount(game);
            // The play button saves the checked heroes as the team and closes the panel.
            panel.ClickPlayButton();
            change_team_request change = Exchange<change_team_request>(game, Package.fellowTeamChange, mark);
            // The team saved is type 1, the type the panel was opened with.
            Assert.Equal(1, change.team_type);
            Assert.Equal(new[] { "2:1" }, change.team_fellows.Select(f => f.fellow_id + ":" + f.index));
            Assert.False(io.panelManager.IsPanelShown("HeroTakeFieldPanel"));
        }

        [Fact]
        public void UpgradeFeedsThePickedIdleHero()
        {
            // The hero being fed: level 5, in team 1.
            pb_fellow_info fed = Hero(1, 301, 5, 1);
            // Hero 2 is idle. Hero 3 is in team 2, so only hero 2 can be fed.
            Heroes(10, fed, Hero(2, 301, 3), Hero(3, 302, 2, 2));
            // Registered so the panel can build its attribute labels.
            EngineHost.RegisterPrefab("Prefabs/HeroAttebuteLabel", Ui.Build<HeroAttebuteLabel>().gameObject);
            // The picker is registered but not shown. Clicking an empty slot opens it.
            HeroSelectItemsPanel picker = Ui.Build<HeroSelectItemsPanel>("HeroSelectItemsPanel");
            picker.populator = GridPopulator<HeroSelectItems>(picker);
            ((HeroSelectItems)picker.populator.TemplateItem).toggle.gameObject.AddComponent<Collider>();
            io.panelManager.AddPanelGameObject("HeroSelectItemsPanel", picker.gameObject);
            // The panel is shown for the hero to feed, with two hero slots and one goods slot.
            HeroUpgradePanel panel = ShowPanel<HeroUpgradePanel>("HeroUpgradePanel", fed, p =>
            {
                p.items = new List<HeroUpgradePrefab> { Ui.Build<HeroUpgradePrefab>(), Ui.Build<HeroUpgradePrefab>() };
                p.goodsItems = new List<HeroUpgradeGoodPrefab> { Ui.Build<HeroUpgradeGoodPrefab>() };
                p.labelTable = new GameObject("labels").AddComponent<AttributeLabelTabel>();
                p.labelTable.transform.parent = p.transform;
                p.labelTable.tabel = new GameObject("table");
                p.labelTable.tabel.AddComponent<UITable>();
            });
            // The hero's exp of 30 out of exp_limit 500.
            Assert.Equal("30/500", panel.expProLabel.text);

            // Nothing picked: nothing is sent.
            int mark = RequestCount(game);
            // Upgrading with empty slots sends nothing. Choosing page "1" and clicking the first
            // slot opens the picker.
            panel.ClickUpgradeButton();
            panel.ClickPage("1");
            panel.items[0].ClickItem();
            RunBriefly();
            Assert.Empty(SentRequests<object>(game, Package.fellowFeed, mark));

            // The picker offers the idle heroes other than the one fed; pick one and confirm.
            HeroSelectItems[] rows = GridRows<HeroSelectItems>(picker.populator);
            // Only hero 2 is offered. Hero 1 is the one fed and hero 3 is in a team.
            Assert.Equal(new[] { "骑士" }, rows.Select(r => r.namef.text));
            rows[0].toggle.value = true;
            picker.ClickInputButton();
            // Confirming puts the picked level-3 hero into the first slot and closes the picker.
            Assert.Equal("Lv3 骑士", panel.items[0].namef.text);
            Assert.False(io.panelManager.IsPanelShown("HeroSelectItemsPanel"));

            pb_fellow_info up = Hero(1, 301, 6, 1);
            // The next backup list has hero 1 at level 6 and no hero 2.
            ScriptReply(game, Package.fellowBackupList, new get_backup_list_reply { fellows = { up, Hero(3, 302, 2, 2) } });
            panel.ClickUpgradeButton();
            feed_fellow_request feed = Exchange<feed_fellow_request>(game, Package.fellowFeed, mark);
            // The request holds fellow_id 1, feed_type 1, and one fed entry with id 2 and num 1.
            Assert.Equal(new[] { 1, 1, 2, 1 }, new[] { feed.fellow_id, feed.feed_type, feed.feeded_infos.Single().id, feed.feeded_infos.Single().num });
            // After the reply the slot is cleared.
            Assert.True(GameFixture.RunUntil(() => panel.items[0].namef.text == ""));
            // The toast reports a gain of one level.
            Assert.Contains("LV" + Colour.green + "+1" + Colour.End, Screen.Toasts());
        }

        HeroRaiseAstralPanel AstralPanel(pb_fellow_info hero)
        {
            // The panel is shown with the hero whose star is raised.
            return ShowPanel<HeroRaiseAstralPanel>("HeroRaiseAstralPanel", hero, panel =>
            {
                // A slot for each book after the first of the chain.
                panel.heroBookPrefabList = new List<HeroBookPrefab>();
                // Four book slots are made.
                for (int i = 0; i < 4; i++)
                {
                    HeroBookPrefab book = Ui.Build<HeroBookPrefab>();
                    book.heroRaiseAstralPanel = panel;
                    // Every book slot shares the panel's exp sprite and label, so putting a book
                    // in updates the panel's bar.
                    book.expSpritef = panel.expSpritef;
                    book.expContent = panel.expContent;
                    panel.heroBookPrefabList.Add(book);
                }
                // Each add slot gets a reference back to the panel.
                panel.heroAddBookPrefabList = new List<HeroAddBookPrefab> { Ui.Build<HeroAddBookPrefab>(), Ui.Build<HeroAddBookPrefab>() };
                foreach (HeroAddBookPrefab slot in panel.heroAddBookPrefabList)
                    slot.heroRaiseAstralPanel = panel;
            });
        }

        [Fact]
        public void StarRaiseFeedsBooksAndShowsTheNewStar()
        {
            pb_fellow_info hero = Hero(1, 301, 10, 1);
            hero.star = 1;
            // Star 1 with 10 exp, shown as 10 of 30.
            hero.star_exp = 10;
            Heroes(10, hero);
            // Two books of item 50002. The first book slot shows "2".
            Bag(Item(900, 50002, 2));
            SuccessPanel();
            HeroRaiseAstralPanel panel = AstralPanel(hero);
            Assert.Equal("10/30", panel.expContent.text);
            // Text 100103 with "5/5" filled in.
            Assert.Equal(string.Format(db.GetText(100103), "5/5"), panel.count.text);
            Assert.Equal("2", panel.heroBookPrefabList[0].num.text);

            // No book put in: a tip, nothing sent.
            int mark = RequestCount(game);
            // With no book put in, the raise shows text 100104 and sends nothing.
            panel.ClickRaiseStar();
            Assert.Equal(new[] { db.GetText(100104) }, Screen.Toasts());
            // One book moves in: the slot drops from 2 to 1, and the exp goes from 10 to 50.
            panel.heroBookPrefabList[0].ClickBookButton();
            Assert.Equal("1", panel.heroBookPrefabList[0].num.text);
            Assert.Equal("50/30", panel.expContent.text);

            pb_fellow_info raised = Hero(1, 301, 10, 1);
            raised.star = 2;
            raised.star_exp = 5;
            // The reply raises the hero to star 2 with 5 exp.
            ScriptReply(game, Package.fellowStar, new star_fellow_reply { star_change = 1, new_fellow = { raised } });
            // The star table entry is shared game data, so it is changed inside try and written
            // back in finally.
            FellowStar star2 = db.GetFellowStar(2);
            star2.exp_need = 0;
            try
            {
                panel.ClickRaiseStar();
                star_fellow_request raise = Exchange<star_fellow_request>(game, Package.fellowStar, mark);
                // The request holds the hero id, and one fed entry of book 900, count 1.
                Assert.Equal(new[] { 1, 900, 1 }, new[] { raise.fellow_id, raise.feeded_infos.Single().id, raise.feeded_infos.Single().num });
                // Star 2 set to need no exp: the bar reads 0/0 and stays empty (no division by 0).
                Assert.Equal("0/0", panel.expContent.text);
                Assert.Equal(0f, panel.expSprite.fillAmount);
            }
            finally
            {
                // Writes 60 back as star 2's exp need, even when an assertion above fails.
                star2.exp_need = 60;
            }
            // The second star sprite is lit after the raise.
            Assert.Equal("xingxing huang@sprite", panel.astralArray[1].spriteName);
            Assert.True(io.panelManager.IsPanelShown("HeroSynthesisSuccessPanel"));
        }

        [Fact]
        public void ColourRaiseNeedsTheFragmentsOfTheColour()
        {
            pb_fellow_info hero = Hero(1, 301, 10, 1);
            Heroes(10, hero);
            // Four fragments, against the ten the next colour needs.
            Bag(Item(801, 30301, 4));
            SuccessPanel();
            HeroRaiseElevationPanel panel = ShowPanel<HeroRaiseElevationPanel>("HeroRaiseElevationPanel", hero);
            Assert.Equal("4/10", panel.expContent.text);
            // The next colour after colour 2 shows as colour 3.
            Assert.Equal("color3", panel.nextColor.spriteName);

            int mark = RequestCount(game);
            // With too few fragments the raise shows text 200078 and sends nothing.
            panel.ClickRaiseElevation();
            Assert.Equal(new[] { "[ff0000]" + db.GetText(200078) + "[-]" }, Screen.Toasts());

            // The fragments of two stacks count together.
            Bag(Item(801, 30301, 4), Item(802, 30301, 8));
            pb_fellow_info raised = Hero(1, 301, 10, 1);
            raised.color = 3;
            // The reply and the following backup list both hold the hero at colour 3.
            ScriptReply(game, Package.fellowColor, new upgrade_fellow_reply { is_upgrade = 1, new_fellow = { raised } });
            ScriptReply(game, Package.fellowBackupList, new get_backup_list_reply { fellows = { raised } });
            panel.ClickRaiseElevation();
            Assert.Equal(1, Exchange<upgrade_fellow_request>(game, Package.fellowColor, mark).fellow_id);
            // After the raise, the 12 fragments are shown against the next colour's need of 20.
            Assert.True(GameFixture.RunUntil(() => panel.expContent.text == "12/20"));
            Assert.Equal("color4", panel.nextColor.spriteName);
            Assert.True(io.panelManager.IsPanelShown("HeroSynthesisSuccessPanel"));
        }

        [Fact]
        public void StarBooksAreComposedOnceOrAllWhileAnyAreLeft()
        {
            // Six of the first book in the bag.
            Bag(Item(901, 50001, 6));
            UIToggle first = null, last = null;
            HeroSynthesisBookPanel panel = ShowPanel<HeroSynthesisBookPanel>("HeroSynthesisBookPanel", null, p =>
            {
                p.heroBookPrefabList = new List<HeroSynBookPrefab>();
                // Five toggles named "1" to "5" share group 11. Each calls ClickToggle when it
                // changes.
                for (int i = 1; i <= 5; i++)
                {
                    p.heroBookPrefabList.Add(Ui.Build<HeroSynBookPrefab>());
                    GameObject go = new GameObject(i.ToString());
                    go.transform.parent = p.transform;
                    UIToggle toggle = go.AddComponent<UIToggle>();
                    toggle.group = 11;
                    EventDelegate.Add(toggle.onChange, p.ClickToggle);
                    first = first ?? toggle;
                    last = toggle;
                }
            });
            // Choosing the first book shows its count and enables composing.
            first.value = true;
            Assert.Equal("x6", panel.heroBookPrefabList[0].num.text);
            Assert.True(panel.synButton.isEnabled);
            // The chain's last book makes nothing more.
            last.value = true;
            Assert.Equal(Text(13154), panel.deslabel.text);
            first.value = true;

            int mark = RequestCount(game);
            // The reply leaves 3 of book 50001 and 1 of book 50002.
            ScriptReply(game, Package.SynStarBook, new compose_star_book_reply { changed_goods = { Item(901, 50001, 3), Item(902, 50002, 1) } });
            panel.ClickSynButton();
            compose_star_book_request once = Exchange<compose_star_book_request>(game, Package.SynStarBook, mark);
            // A single compose sends type_id 1 and the first book as material.
            Assert.Equal(new[] { 1, 50001 }, new[] { once.type_id, once.material_tid });
            // The first two slots show the counts from the reply.
            Assert.Equal(new[] { "x3", "x1" }, panel.heroBookPrefabList.Take(2).Select(b => b.num.text));

            mark = RequestCount(game);
            // The reply leaves none of the first book and 2 of the next.
            ScriptReply(game, Package.SynStarBook, new compose_star_book_reply { changed_goods = { Item(901, 50001, 0), Item(902, 50002, 2) } });
            panel.ClickAllSynButton();
            // Composing all sends type_id 2.
            Assert.Equal(2, Exchange<compose_star_book_request>(game, Package.SynStarBook, mark).type_id);
            // The first slot now reads "0", without the "x" prefix.
            Assert.Equal("0", panel.heroBookPrefabList[0].num.text);
            // None of the first book left: the status push redraws the toggle and turns the buttons off.
            PushAndWait(game, Package.playerStatus, "{ 'coin': 10 }");
            Assert.False(panel.synButton.isEnabled);
            Assert.False(panel.synAllButton.isEnabled);
        }
    }
}
