/*
 * Exercises skill syncing, skill icon dragging, the tutorial guides and the first-open flags
 * against the game server. Server-side changes come from replies scripted by command number, or
 * from a custom-key frame (command 11009) pushed with PushKey. The client's requests are read back
 * through Requests, starting from a count taken just before the action, so earlier traffic is
 * skipped. Drags set EngineHost's pointer to screen points worked out from the UI camera, then
 * press, run a frame and release.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;
using static Game.Tests.Helpers;

namespace Game.Tests
{
    // Skills data sync and drag icons, the guide (tutorial), first-open badges.
    [Collection("Game")]
    public class GuideSkillTests
    {
        readonly GameFixture game;
        readonly DBManager db = io.dbManager;

        public GuideSkillTests(GameFixture game)
        {
            this.game = game;
            Connect(game);
        }

        /// <summary>
        /// The payload of the most recent recorded request of type T. Last throws if there is none.
        /// </summary>
        T Last<T>() where T : class
        {
            return (T)Requests(game).Last(r => r.Value is T).Value;
        }

        void PushKey(string key, string value)
        {
            // The JSON is built by concatenation, so key and value must hold no quote.
            game.Server.Push(game.Server.Frame(11009, JObject.Parse("{ custom_key: '" + key + "', custom_val: '" + value + "' }")));
        }

        [Fact]
        public void SkillListsSyncAfterPlayerInfoAndIconsDragOrShowTheirInfo()
        {
            int badges = 0;
            // Counts CheckSkill raisings. It is removed in finally so later tests do not bump the
            // counter.
            NullParamaterDelegate badge = () => badges++;
            db.CheckSkill += badge;
            try
            {
                game.Server.Script["13007"] = JObject.Parse("{ skill_set: 1, skill_list: [ { index: 1, skill_tid: 101, skill_id: 101 } ] }");
                LogIn(game, 12);
                // Marking the monster skills stale makes the next login sync the skill lists.
                db.SetDataNeedRefresh(RefreshDataType.battleMonsterSkill);
                int sent = RequestCount(game);
                // After this login the test waits for at least four CheckSkill raisings and
                // expects skill-list requests for sets 0 to 3.
                LogIn(game, 12);
                Assert.True(GameFixture.RunUntil(() => badges >= 4));
                Assert.Equal(new[] { 0, 1, 2, 3 }, Requests(game, sent).Where(r => r.Key == 13007)
                    .Select(r => ((proto.skill_list_requst)r.Value).skill_set).ToArray());
                // The sync clears the stale mark, which is why the third login asks for no skills.
                Assert.False(db.IsDataNeedRefresh(RefreshDataType.battleMonsterSkill));
                // Already synced: the next player info asks for no skills.
                sent = RequestCount(game);
                LogIn(game, 12);
                Assert.DoesNotContain(Requests(game, sent), r => r.Key == 13007);
                FreshBattleManager();
            }
            finally
            {
                db.CheckSkill -= badge;
            }
            // With the bottom bar hidden nothing listens to the skill check: a reply is still handled.
            HandleReply(Package.skillList, new proto.skill_list_reply { result = 1, skill_set = 3, skill_list = { new proto.com_pb_skill_info { skill_tid = 102 } } });
            // The skill_set 3 reply ends up in DefenseSkillListReply.
            Assert.Equal(102, db.DefenseSkillListReply.skill_list.Single().skill_tid);

            // The info panel's des is a SkillDesPrefab parented under it, and the icon's release
            // fills it.
            SkillInfoPanel info = AddPanel<SkillInfoPanel>("SkillInfoPanel", p => (p.des = Ui.Build<SkillDesPrefab>()).transform.parent = p.transform);
            // With pagetype skillpanel, a press and release on an icon opens the info panel. The
            // press adds no copy, so the page keeps one child.
            SkillPage.pagetype = SkillPage.PageType.skillpanel;
            GameObject inPage = Icon("101", Vector3.zero);
            UIEventListener.Get(inPage).onPress(inPage, true);
            Assert.Equal(1, inPage.transform.parent.childCount);
            UIEventListener.Get(inPage).onPress(inPage, false);
            Assert.True(io.panelManager.IsPanelShown("SkillInfoPanel"));
            // Param equals the tid the icon was named with, 101.
            Assert.Equal(101, info.Param);
            Assert.Equal(new[] { "重击", "Mp:10", "对单个敌人造成150%伤害。", "Lv.1" }, new[] { info.des.nameLabel.text, info.des.mp.text, info.des.des.text, info.des.level.text });
            HidePanels("SkillInfoPanel");

            // Dragged with the pointer: pressed on the icon, the copy follows the pointer.
            GameObject other = Icon("102", new Vector3(1, 0, 0));
            // The page is moved under the UI camera, so the screen point worked out from that
            // camera lands on the icon's collider.
            other.transform.parent.parent = io.panelManager.uiCamera.transform;
            other.AddComponent<BoxCollider>().size = new Vector3(80, 80, 0);
            List<int> dropped = new List<int>();
            Camera camera = io.panelManager.uiCamera;
            EngineHost.PointerPosition = camera.WorldToScreenPoint(other.transform.position);
            EngineHost.Press(true);
            // The pointer press made a copy, so the page now has a second child.
            Assert.Equal(2, other.transform.parent.childCount);
            // The drop callback is set on the drag object the press created.
            db.dragObj.unpress = i => dropped.Add(i);
            // The pointer moves 150 left and 60 up. One frame later the copy sits at the world
            // point under it.
            EngineHost.PointerPosition += new Vector3(-150, 60, 0);
            EngineHost.RunFrame();
            Transform copy = other.transform.parent.GetChild(1);
            Assert.Equal(camera.ScreenToWorldPoint(EngineHost.PointerPosition), copy.position);
            EngineHost.Press(false);
            EngineHost.RunFrame();
            // The release passes the tid 102 to unpress, clears dragObj and removes the copy.
            Assert.Equal(new[] { 102 }, dropped);
            Assert.Null(db.dragObj);
            Assert.Equal(1, other.transform.parent.childCount);
            Assert.False(io.panelManager.IsPanelShown("SkillInfoPanel"));
            // Both pages were made outside any panel, so they are destroyed here.
            Object.DestroyImmediate(inPage.transform.parent.gameObject);
            Object.DestroyImmediate(other.transform.parent.gameObject);
        }

        [Fact]
        public void SkillScreenListsTheCareerSkillsAndASkillDroppedOnASlotChangesTheSet()
        {
            SetPlayer();
            // Each skill row gets a toggle, and its icon gets a DragIcon and a collider, so the
            // pointer can pick it up.
            RegisterPrefab<SkillItemPrefab>("Prefabs/SkillItemPrefab", go =>
            {
                go.AddComponent<UIToggle>();
                go.GetComponent<SkillItemPrefab>().icon.gameObject.AddComponent<DragIcon>();
                go.GetComponent<SkillItemPrefab>().icon.gameObject.AddComponent<BoxCollider>().size = new Vector3(80, 80, 0);
            });
            // Slot colliders let a drop find a slot. The second slot is set to (0, 300, 0), away
            // from the first.
            SkillPage page = ShowPanel<SkillPage>("SkillPanel2", null, p =>
            {
                foreach (UISprite slot in p.slots)
                    slot.gameObject.AddComponent<BoxCollider>().size = new Vector3(80, 80, 0);
                p.slots[1].transform.localPosition = new Vector3(0, 300, 0);
            });
            proto.com_pb_skill_info first = new proto.com_pb_skill_info { index = 1, skill_tid = 101, skill_id = 11 };
            // Set 0 fills the grid with both skills, and set 1 puts skill 101 into slot 0.
            HandleReply(Package.skillList, new proto.skill_list_reply { result = 1, skill_set = 0, skill_list = { first, new proto.com_pb_skill_info { index = 2, skill_tid = 102, skill_id = 12 } } });
            HandleReply(Package.skillList, new proto.skill_list_reply { result = 1, skill_set = 1, skill_list = { first } });
            SkillItemPrefab[] items = page.grid.GetComponentsInChildren<SkillItemPrefab>();
            Assert.Equal(new[] { "icon_skill_101", "icon_skill_102" }, items.Select(i => i.icon.spriteName));
            Assert.Equal("icon_skill_101", page.slots[0].spriteName);

            // The second skill dragged with the pointer onto the second slot.
            game.Server.Script["13007"] = JObject.Parse("{ skill_set: 1, skill_list: [ { index: 1, skill_tid: 101, skill_id: 11 }, { index: 2, skill_tid: 102, skill_id: 12 } ] }");
            int sent = RequestCount(game);
            Camera camera = io.panelManager.uiCamera;
            EngineHost.PointerPosition = camera.WorldToScreenPoint(items[1].icon.transform.position);
            EngineHost.Press(true);
            // The pointer is moved onto the second slot before the frame runs, so the drag follows
            // it there and the release drops on that slot.
            EngineHost.PointerPosition = camera.WorldToScreenPoint(page.slots[1].transform.position);
            EngineHost.RunFrame();
            EngineHost.Press(false);
            proto.change_skill_request change = WaitForRequests<proto.change_skill_request>(game, Package.changeSkill, sent).Single();
            Assert.Equal(1, change.skill_set);
            // Both skills are sent for set 1, with index 2 now holding 102 and 12.
            Assert.Equal(new[] { "1:101:11", "2:102:12" }, change.skill_list.Select(s => s.index + ":" + s.skill_tid + ":" + s.skill_id));
            // The slot turns to 102 once the skill list scripted above under 13007 is handled.
            Assert.True(GameFixture.RunUntil(() => page.slots[1].spriteName == "icon_skill_102"));
            HidePanels("SkillPanel2");
        }

        /// <summary>
        /// Makes a parentless Page object with one DragIcon child named by the tid, at a world
        /// position. The caller destroys the page.
        /// </summary>
        static GameObject Icon(string tid, Vector3 position)
        {
            GameObject page = new GameObject("Page");
            GameObject icon = new GameObject(tid);
            icon.transform.parent = page.transform;
            icon.AddComponent<UISprite>().depth = 3;
            icon.AddComponent<DragIcon>();
            icon.transform.position = position;
            return icon;
        }

        // The scene's Guide, with its click prefab and tips panel, started at guide 1 and waiting
        // at its click step.
        Guide StartGuideOne(out GuideTipsPanel tips, out GuideClickScript shown)
        {
            // Each of the four tip sprites gets a UILabel child, where the guide writes its text.
            GuideClickScript click = Ui.Build<GuideClickScript>("Guide_GuideClick");
            foreach (UISprite tip in new[] { click.tipsTop, click.tipsBottom, click.tipsLeft, click.tipsRight })
                new GameObject("Text").AddComponent<UILabel>().transform.parent = tip.transform;
            EngineHost.RegisterPrefab("Prefabs/Guide_GuideClick", click.gameObject);
            tips = AddPanel<GuideTipsPanel>("GuideTipsPanel");
            Guide guide = new GameObject("Guide").AddComponent<Guide>();
            EngineHost.RunFrame();

            // Pushing guideId 1 starts guide 1, and RunUntil waits for its click step.
            PushKey("guideId", "1");
            Assert.True(GameFixture.RunUntil(() => guide.IsWaitingGuideClick));
            // The last GuideClickScript under the panel root is the one the guide showed.
            shown = io.panelManager.PanelRoot.GetComponentsInChildren<GuideClickScript>(true).Last();
            return guide;
        }

        [Fact]
        public void GuideStartsAtTheSavedIdShowsItsStepsAndSkipSavesGuide100()
        {
            Guide guide = StartGuideOne(out GuideTipsPanel tips, out GuideClickScript shown);
            Assert.Equal(new[] { "", "欢迎来到游戏，跟随指引开始冒险吧！" }, new[] { tips.title.text, tips.content.text });
            Assert.True(shown.gameObject.activeSelf);
            Assert.Equal(new Vector3(-200, -300, 0), shown.trans.localPosition);
            Assert.Equal("点击这里查看英雄", shown.GetComponentsInChildren<UILabel>().Single(l => l.gameObject.activeInHierarchy).text);
            Assert.Equal(1, db.GuideValue);

            int sent = RequestCount(game);
            // A click on the frame's own button skips the guide and saves 100.
            shown.ClickButton();
            Assert.True(GameFixture.RunUntil(() => Requests(game, sent).Any(r => r.Value is proto.set_key s && s.custom_val == "100")));
            Assert.Equal("guideId", Last<proto.set_key>().custom_key);
            Assert.Equal(100, db.GuideValue);
            Assert.False(shown.gameObject.activeSelf);
            Assert.False(guide.IsWaitingGuideClick);
            HidePanels("GuideTipsPanel");
            Object.DestroyImmediate(guide.gameObject);
            Object.DestroyImmediate(shown.gameObject);
        }

        // The click on the control under the frame, then a boss fight, end guide 1 and
        // save guide 2 as the next one.
        [Fact]
        public void GuideOneEndsAfterTheClickAndABossFight()
        {
            FreshBattleManager();
            GameObject control = new GameObject("control");
            control.transform.parent = io.panelManager.PanelRoot.transform;
            // A UI-layer control with a collider at (-200, -300, 0), where the guide frame is
            // shown, so clicking it counts as the guide's click.
            control.transform.localPosition = new Vector3(-200, -300, 0);
            control.layer = LayerMask.NameToLayer("UI");
            control.AddComponent<BoxCollider>().size = new Vector3(120, 120, 0);
            Guide guide = StartGuideOne(out GuideTipsPanel tips, out GuideClickScript shown);
            control.SendMessage("OnClick");
            Assert.False(guide.IsWaitingGuideClick);

            // A scripted boss fight. After it and a login, guide 1 ends and 2 is saved as the next
            // guide.
            game.Server.Script["13001"] = BattleTests.Fight(2, 1, "Bandit King", 300);
            int sent = RequestCount(game);
            io.battleManager.ChallengeBoss(2, "Bandit King", 3);
            LogIn(game, 5);
            Assert.True(GameFixture.RunUntil(() => db.GuideValue == 2, 10));
            Assert.Equal("2", Last<proto.set_key>().custom_val);
            // Exactly one set_key is sent after the mark.
            Assert.Single(Requests(game, sent), r => r.Value is proto.set_key);
            // Guide 2 waits for level 10: skipped, so that the guide stops listening.
            shown.ClickButton();
            FreshBattleManager();
            HidePanels("GuideTipsPanel");
            Object.DestroyImmediate(guide.gameObject);
            Object.DestroyImmediate(shown.gameObject);
            Object.DestroyImmediate(control);
        }

        [Fact]
        public void Guide2PointsAtTheOpenedPanelAndAClickOnTheControlThereSavesTheNextGuide()
        {
            // Guide2 puts a GuidePoint under the panel root on its first frame, and the test finds
            // it there.
            EngineHost.RegisterPrefab("Prefabs/GuidePoint", Ui.Build<GuidePoint>("GuidePoint").gameObject);
            Guide2 guide = new GameObject("Guide2").AddComponent<Guide2>();
            EngineHost.RunFrame();
            GuidePoint point = io.panelManager.PanelRoot.GetComponentsInChildren<GuidePoint>(true).Last();
            // Starting from 0, the pushed guideId 0 moves the value to 1.
            db.GuideValue = 0;
            PushKey("guideId", "0");
            Assert.True(GameFixture.RunUntil(() => db.GuideValue == 1));

            GameObject control = new GameObject("control");
            // A control in HeroPanel at (150, -250, 0). Showing the panel moves the point to it,
            // 10 further in z.
            control.transform.parent = StandInPanel("HeroPanel").transform;
            control.transform.localPosition = new Vector3(150, -250, 0);
            control.AddComponent<BoxCollider>().size = new Vector3(100, 60, 0);
            io.panelManager.ShowPanel("HeroPanel");
            Assert.True(point.gameObject.activeSelf);
            Assert.Equal(new Vector3(150, -250, 10), point.transform.localPosition);
            EngineHost.RunFrame();
            int sent = RequestCount(game);
            // A press and release at the control's screen point, with no frame between them, count
            // as its click and save guide 2.
            EngineHost.PointerPosition = io.panelManager.uiCamera.WorldToScreenPoint(control.transform.position);
            EngineHost.Press(true);
            EngineHost.Press(false);
            Assert.True(GameFixture.RunUntil(() => Requests(game, sent).Any(r => r.Value is proto.set_key)));
            Assert.Equal("2", Last<proto.set_key>().custom_val);
            Assert.Single(Requests(game, sent), r => r.Value is proto.set_key);
            Assert.Equal(2, db.GuideValue);
            Assert.False(point.gameObject.activeSelf);
            HidePanels("HeroPanel");
            // Destroyed so that the control made inside it goes too.
            io.panelManager.DestoryPanel("HeroPanel");
            Object.DestroyImmediate(guide.gameObject);
            Object.DestroyImmediate(point.gameObject);
        }

        [Fact]
        public void FirstOpenFlagsLoadFromTheServerAndAChangedFlagIsSavedBack()
        {
            // Three flags: smelting comes out 1 and shop 0.
            PushKey("LoginFirstOpen", "1,0,1");
            Assert.True(GameFixture.RunUntil(() => db.GetCustomData("LoginFirstOpen") == "1,0,1"));
            Assert.Equal(1, db.LoginState.smeltingState);
            Assert.Equal(0, db.LoginState.shopState);

            int sent = RequestCount(game);
            // Already opened once: nothing to save.
            Assert.False(db.SetLoginOpenState(FirstOpenType.smelt));
            // Setting shop returns true and sends all the flags as nine comma-separated values in
            // one set_key.
            Assert.True(db.SetLoginOpenState(FirstOpenType.shop));
            Assert.True(GameFixture.RunUntil(() => Requests(game, sent).Any(r => r.Value is proto.set_key)));
            proto.set_key req = Last<proto.set_key>();
            Assert.Equal("LoginFirstOpen", req.custom_key);
            Assert.Equal("1,0,1,0,1,0,0,0,0", req.custom_val);
            Assert.Single(Requests(game, sent), r => r.Value is proto.set_key);
        }
    }
}
