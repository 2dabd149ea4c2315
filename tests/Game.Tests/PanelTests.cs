/*
 * These tests drive the shared game's PanelManager (io.panelManager) with panels built in code
 * rather than loaded from prefabs. Add registers each panel under a name and records that name,
 * and Dispose hides and destroys every recorded panel so later tests do not see them. The tests
 * cover mutex groups and related panels, depth ordering, the timed destruction of hidden panels,
 * toast stacking read through Screen, the Escape quit prompt and the dialog callbacks. Time passes
 * only when EngineHost runs frames, so every timing assertion is counted in frames.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static Game.Tests.Helpers;

namespace Game.Tests
{
    // Panel management, toast tips, exit confirmation and the dialogs.
    [Collection("Game")]
    public class PanelTests : System.IDisposable
    {
        /// <summary>
        /// The manager is shared by the whole game, so any panel a test registers stays in it
        /// unless Dispose removes it.
        /// </summary>
        readonly PanelManager pm = io.panelManager;
        /// <summary>
        /// Dispose reads this list; it holds only the names added through Add on this instance.
        /// </summary>
        readonly List<string> added = new List<string>();

        /// <summary>
        /// The constructor takes the collection's GameFixture so the game is started, but it keeps
        /// nothing from it.
        /// </summary>
        public PanelTests(GameFixture game)
        {
        }

        public void Dispose()
        {
            foreach (string name in added)
            {
                // Each panel is hidden before it is destroyed, so a panel a test left open does
                // not stay on screen for later tests.
                pm.HidePanel(name);
                pm.DestoryPanel(name);
            }
        }

        // A panel as its prefab would be, with a UIPanel inside (depth), added under `name`.
        BasePanel Add(string name, string mutex = null)
        {
            BasePanel panel = Ui.Build<BasePanel>(name);
            // Clip reads depth and sortingOrder from the first UIPanel under the panel, inactive
            // ones included, and this child supplies that UIPanel.
            GameObject clip = new GameObject("Clip");
            clip.transform.parent = panel.transform;
            clip.AddComponent<UIPanel>();
            pm.AddPanelGameObject(name, panel.gameObject);
            // A null mutex leaves the panel outside any mutex group.
            pm.SetPanelMutexType(name, mutex);
            added.Add(name);
            return panel;
        }

        static UIPanel Clip(BasePanel panel)
        {
            return panel.GetComponentsInChildren<UIPanel>(true)[0];
        }

        [Fact]
        public void MutexHidesTheOtherWithItsRelatedAndAClickClosesItsPanel()
        {
            pm.HideAll();
            // A and B share the mutex group "tb"; C has no group and is made A's related panel on
            // the next line.
            BasePanel a = Add("TbMutexA", "tb"), b = Add("TbMutexB", "tb"), c = Add("TbRelated");
            pm.SetRelatedPanels("TbMutexA", new[] { "TbRelated" });
            List<string> closed = new List<string>();
            StringDelegate record = n => closed.Add(n);
            pm.OnClosePanel += record;
            pm.ShowPanel("TbMutexA");
            pm.ShowPanel("TbRelated");
            pm.ShowPanel("TbMutexB");
            pm.OnClosePanel -= record;
            // Showing B closes A and then A's related panel, in that order, and each name is
            // reported once through OnClosePanel.
            Assert.Equal(new[] { "TbMutexA", "TbRelated" }, closed);
            Assert.Equal(new[] { false, false, true }, new[] { a.gameObject.activeSelf, c.gameObject.activeSelf, b.gameObject.activeSelf });

            // The close button of B's prefab.
            GameObject close = new GameObject("Close");
            close.transform.parent = b.transform;
            // SendMessage("OnClick") stands in for a UI click on a close button whose panelRoot is
            // B.
            close.AddComponent<Click2ClosePanel>().panelRoot = b.gameObject;
            close.SendMessage("OnClick");
            Assert.False(pm.IsPanelShown("TbMutexB"));

            // A related panel shown before its panel goes with it.
            pm.ShowPanel("TbRelated");
            pm.ShowPanel("TbMutexA");
            pm.HidePanel("TbMutexA");
            // A related panel that was shown before its panel still closes when that panel is
            // hidden.
            Assert.False(pm.IsPanelShown("TbRelated"));

            // A panel without a prefab: only the error, nothing shown.
            List<string> log = new List<string>();
            System.Action<LogType, string> listen = (t, s) => log.Add(s);
            EngineHost.Logged += listen;
            pm.ShowPanel("TbNoSuchPanel");
            EngineHost.Logged -= listen;
            // The leading space belongs to the logged text, and Contains compares whole log
            // entries.
            Assert.Contains(" not found panel resource : TbNoSuchPanel", log);
            Assert.False(pm.IsPanelShown("TbNoSuchPanel"));
        }

        [Fact]
        public void DepthFollowsTheOrderShownWithTheLevelUpOnTopAndHideAllKeepsTheListed()
        {
            pm.HideAll();
            BasePanel a = Add("TbFirst"), up = Add("PlayerLevelUpPanel"), b = Add("TbSecond");
            pm.ShowPanel("TbFirst");
            pm.ShowPanel("PlayerLevelUpPanel");
            pm.ShowPanel("TbSecond");
            // The level-up panel is pinned at 899, but it still takes up the second slot, so
            // TbSecond gets 50 + 2 × 30 = 110.
            EngineHost.RunFrames(3);
            // Without the home screen: from depth 50, 30 apart per shown panel.
            Assert.Equal(new[] { 50, 10, 899, 899, 110, 75 }, new[] { Clip(a).depth, Clip(a).sortingOrder,
                Clip(up).depth, Clip(up).sortingOrder, Clip(b).depth, Clip(b).sortingOrder });

            // The names in the list are kept open while every other panel is hidden.
            pm.HideAll(new List<string> { "TbSecond" });
            Assert.Equal(new[] { false, false, true }, new[] { a.gameObject.activeSelf, up.gameObject.activeSelf, b.gameObject.activeSelf });
        }

        [Fact]
        public void HiddenPanelsAreDestroyedTwentySecondsLaterUnlessUnmanaged()
        {
            BasePanel a = Add("TbShortLived"), b = Add("TbKept");
            // Unmanaged panels are left out of the timed destruction, which is checked at the end
            // of this test.
            pm.SetPanelUnmanagedResources("TbKept", true);
            pm.ShowPanel("TbShortLived");
            pm.ShowPanel("TbKept");
            pm.HidePanel("TbShortLived");
            pm.HidePanel("TbKept");
            EngineHost.RunFrames(380);
            // Unity's overloaded equality reports a destroyed object as null, so this checks that
            // the panel still exists.
            Assert.True(a != null);
            // The check runs about once a second (a frame past each second): by 22 s it has run.
            EngineHost.RunFrames(60);
            Assert.True(a == null);
            Assert.True(b != null);
        }

        [Fact]
        public void ToastsStackThenScrollFadeAndANewBurstClearsThem()
        {
            // Starting from a fresh TipsPanel keeps toasts from earlier tests out of the result.
            Screen.ResetToasts();
            io.Tips("one");
            io.Tips("two");
            Assert.Equal(new[] { "one", "two" }, Screen.Toasts());
            Transform root = GameObject.Find("TipsPanel").GetComponent<TipsPanel>().rootTrans;
            // Each stacked label sits 25 units below the one before it: 0 for the first, -25 for
            // the second.
            Assert.Equal(new[] { 0f, -25f }, new[] { root.GetChild(0).localPosition.y, root.GetChild(1).localPosition.y });

            EngineHost.RunFrames(3);
            io.Tips("three");
            // A toast shown after the earlier ones have been up for some frames starts a new burst
            // that clears them.
            Assert.Equal(new[] { "three" }, Screen.Toasts());

            // Faded out after 3 s (and half a second of fading): back in the pool.
            EngineHost.RunFrames(75);
            Assert.Equal(0, root.childCount);

            // A fifth at once scrolls the stack up one line.
            foreach (string t in new[] { "1", "2", "3", "4", "5" })
                io.Tips(t);
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, Screen.Toasts());
            EngineHost.RunFrames(3);
            // The fifth label scrolls the root up by one 25-unit line, compared to three decimal
            // places.
            Assert.Equal(25f, root.localPosition.y, 3);
        }

        [Fact]
        public void EscapeAsksBeforeQuittingAndOnlyOkQuits()
        {
            // Running one frame first lets the assertion confirm that no dialog is open before
            // Escape is pressed.
            EngineHost.RunFrame();
            Assert.False(pm.IsPanelShown("OkCancelDialog"));

            PressEscape();
            OkCancelDialog ask = ShownDialog();
            Assert.Equal("提示", ask.title.text);
            Assert.StartsWith("[ffc100]您确定要退出游戏？[-]", ask.content.text);
            PressCancel();
            // TakeQuit also clears the quit request, so Cancel must leave it false and only the
            // later Ok can set it.
            Assert.False(Screen.TakeQuit());
            PressEscape();
            PressOk();
            Assert.True(Screen.TakeQuit());
            Assert.False(pm.IsPanelShown("OkCancelDialog"));
        }

        static void PressEscape()
        {
            // The key is held for one whole frame so the game's per-frame input check sees it,
            // then released so the next press counts as new.
            EngineHost.PressKey(KeyCode.Escape, true);
            EngineHost.RunFrame();
            EngineHost.PressKey(KeyCode.Escape, false);
        }

        [Fact]
        public void DialogsCloseOnTheirButtonsAndAnswerTheCallback()
        {
            List<bool> answers = new List<bool>();
            // The same parameters object is used for both showings, and answers.Add records each
            // reply in order.
            OkCancelParameters ask = new OkCancelParameters { title = "t", content = "c", callBack = answers.Add };
            pm.ShowPanel("OkCancelDialog", ask);
            PressCancel();
            pm.ShowPanel("OkCancelDialog", ask);
            PressOk();
            // Cancel answers false and Ok answers true.
            Assert.Equal(new[] { false, true }, answers);
            Assert.False(pm.IsPanelShown("OkCancelDialog"));

            pm.ShowPanel("OkDialog", new OkParameters { title = "t", content = "c" });
            PressOk("OkDialog");
            // OkDialog has no callback; pressing its Ok button only has to hide it.
            Assert.False(pm.IsPanelShown("OkDialog"));
        }
    }
}
