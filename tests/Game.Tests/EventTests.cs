/*
 * Checks the event list, the award rows, the hero event panel and the daily activity list against
 * a fake server. The server's replies are JSON kept in game.Server.Script, keyed by message id.
 * Each test scripts a reply before the action that sends the matching request, then uses
 * GameFixture.RunUntil to wait for the reply to reach the panels or DBManager. Requests the client
 * sent are read back with WaitForRequests or SentRequests. Dispose hides every panel these tests
 * open, so the next test starts with none shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using proto;
using UnityEngine;
using Xunit;
using static Game.Tests.Helpers;

namespace Game.Tests
{
    // The events list and event awards, and the daily activity.
    [Collection("Game")]
    public class EventTests : IDisposable
    {
        readonly GameFixture game;
        readonly DBManager db = io.dbManager;

        public EventTests(GameFixture game)
        {
            this.game = game;
            // The request log is cleared first, so counts such as SentRequests(game, 17031).Count
            // only see this test's requests.
            ClearRequests(game);
            Connect(game);
        }

        public void Dispose()
        {
            // Runs after each test, even a failed one, so a shown panel never leaks into the next
            // test.
            HidePanels("EventListPanel", "EventHeroUpPanel", "ArenaListPanel", "EventAwardPanel", "GiftPackagePanel");
        }

        [Fact]
        public void EventListShowsTheServersActivitiesAndOpensTheAwardPanel()
        {
            // Seconds since the Unix epoch; activity 1 ends 3700 s from now, shown as 01:01:40, or
            // 01:01:39 if a second passes before the check.
            int now = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
            // Activity 2's end_time of 1 lies long in the past, so its row is a finished event.
            game.Server.Script = JObject.Parse("{ '17033': { 'activities': [ { 'activity_id': 1, 'end_time': " + (now + 3700)
                + ", 'activities': [ { 'a_id': 1, 'a_sub_id': 2, 'state': 0 }, { 'a_id': 1, 'a_sub_id': 1, 'state': 1 } ] }, { 'activity_id': 2, 'end_time': 1 } ] } }");
            EngineHost.RegisterPrefab("Prefabs/Event_EventListItemPrefab", Ui.Build<EventListItemPrefab>().gameObject);
            // Each award row gets two goods slots, since the reward cells fill at most two.
            RegisterPrefab<EventawardItemPrefab>("Prefabs/Event_EventawardItemPrefab", go =>
                go.GetComponent<EventawardItemPrefab>().awards = new List<EventGoodsItemPrefab> { Ui.Build<EventGoodsItemPrefab>(), Ui.Build<EventGoodsItemPrefab>() });
            // Sorting the table makes its children follow the order the panel adds them in.
            EventAwardPanel award = AddPanel<EventAwardPanel>("EventAwardPanel", p => p.table.sorted = true);

            EventListItemPanel panel = ShowPanel<EventListItemPanel>("EventListPanel");
            Assert.True(GameFixture.RunUntil(() => panel.Table.transform.childCount == 2));
            // The wait confirms the 17033 request reached the server, not just that rows appeared.
            WaitForRequests<object>(game, 17033);
            // Newest id first; a finished event shows no countdown, a reward ready to claim shows the mark.
            EventListItemPrefab[] rows = panel.Table.GetComponentsInChildren<EventListItemPrefab>();
            // Activity 2's row comes before activity 1's.
            Assert.Equal(new[] { "英雄招募", "充值返利" }, Array.ConvertAll(rows, r => r.label.text));
            Assert.Equal("", rows[0].Time.text);
            Assert.Matches("^剩余时间：01:01:(39|40)后结算$", rows[1].Time.text);
            Assert.False(rows[0].mark.activeSelf);
            // Activity 1 has a cell in state 1, ready to claim, so its row shows the mark.
            Assert.True(rows[1].mark.activeSelf);
            // A tick on the finished event keeps its countdown empty.
            rows[0].OneSecondsPassed();
            Assert.Equal("", rows[0].Time.text);

            rows[1].ButtonCallBack();
            Assert.True(io.panelManager.IsPanelShown("EventAwardPanel"));
            // One row a cell of the event, the claimable one first; its button claims it.
            EventawardItemPrefab[] awards = award.table.GetChildList().Select(t => t.GetComponent<EventawardItemPrefab>()).ToArray();
            // Cell 1 (state 1) is first with the claim text; cell 2 (state 0) follows as not
            // reached.
            Assert.Equal(new[] { "累计充值100钻石 领取", "累计充值500钻石 未达成" }, awards.Select(a => a.title.text + " " + a.buttonText.text));
            // The claim's reply shows the award and asks for the event again; the rows follow.
            game.Server.Script["17031"] = JObject.Parse("{ 'awards': [ { 'goods_tid': 20001, 'goods_num': 5 } ] }");
            // The refresh reply flips the states: sub 1 claimed (2) and sub 2 still 0.
            game.Server.Script["17030"] = JObject.Parse("{ 'activities': [ { 'activity_id': 1, 'activities': [ { 'a_id': 1, 'a_sub_id': 1, 'state': 2 }, { 'a_id': 1, 'a_sub_id': 2, 'state': 0 } ] } ] }");
            Screen.ResetToasts();
            // Toasts are reset first so only the claim's award toast is checked.
            awards[0].ButtonCallBack();
            get_special_activity_award_request claim = WaitForRequests<get_special_activity_award_request>(game, 17031).Last();
            Assert.Equal(new[] { 1, 1 }, new[] { claim.a_id, claim.a_sub_id });
            // The wait ends once the table is rebuilt from the 17030 reply.
            Assert.True(GameFixture.RunUntil(() => award.table.GetChildList().Last().name == "30001"));
            // After the rebuild the unreached cell is first and the claimed one last.
            Assert.Equal(new[] { "未达成", "已领取" }, award.table.GetChildList().Select(t => t.GetComponent<EventawardItemPrefab>().buttonText.text));
            Assert.Equal(new[] { "[00ff00]强化石*[-][00ff00]5   [-]" }, Screen.Toasts());

            // The server tells the event changed; the client asks for it.
            int mark = RequestCount(game);
            PushAndWait(game, Package.specialActivityUpdateNotify, "{ 'a_id': [ 1 ] }");
            // The notify's a_id 1 becomes a get_special_activity_request for activity 1.
            Assert.Equal(1, WaitForRequests<get_special_activity_request>(game, 17030, mark).Single().activity_id);
        }

        [Fact]
        public void AwardRowShowsItsRewardsAndTipsWhileNotReached()
        {
            // Built without a panel; InitItemData alone fills the title, the rewards and the
            // button.
            EventawardItemPrefab row = Ui.Build<EventawardItemPrefab>();
            row.awards = new List<EventGoodsItemPrefab> { Ui.Build<EventGoodsItemPrefab>(), Ui.Build<EventGoodsItemPrefab>() };
            row.InitItemData(new pb_activity_cell_info { a_id = 1, a_sub_id = 1, state = 1 });
            Assert.Equal("累计充值100钻石", row.title.text);
            Assert.Equal("宝箱", row.awards[0].Type.text);
            Assert.Equal("color4", row.awards[0].Color.spriteName);
            Assert.Equal("x10", row.awards[1].num.text);
            Assert.Equal("领取", row.buttonText.text);
            // The row is renamed after the cell, here "10001".
            Assert.Equal("10001", row.gameObject.name);

            // Sub id 2 has one reward: the second slot is hidden; not reached yet: a tip, no request.
            row.InitItemData(new pb_activity_cell_info { a_id = 1, a_sub_id = 2, state = 0 });
            Assert.False(row.awards[1].gameObject.activeSelf);
            // In state 0 the button is disabled, but ButtonCallBack is still called directly to
            // check its guard.
            Assert.False(row.button.isEnabled);
            Screen.ResetToasts();
            row.ButtonCallBack();
            Assert.Equal(new[] { "未达到领取条件" }, Screen.Toasts());
            // The guard shows a tip and sends no 17031.
            Assert.Empty(SentRequests<object>(game, 17031));
        }

        [Fact]
        public void HeroEventClaimShowsTheGoodsAndRefreshesTheActivity()
        {
            game.Server.Script = JObject.Parse(@"{ '17031': { 'awards': [ { 'goods_tid': 20001, 'goods_num': 5 } ] },
                '17030': { 'activities': [ { 'activity_id': 6, 'activities': [ { 'a_id': 6, 'a_sub_id': 900, 'state': 2 }, { 'a_id': 6, 'a_sub_id': 901, 'state': 0 } ] } ] } }");
            pb_activity_info info = new pb_activity_info { activity_id = 6 };
            info.activities.Add(new pb_activity_cell_info { a_id = 6, a_sub_id = 901, state = 0 });
            // The cells are given as 901, 900; the panel shows 900 first.
            info.activities.Add(new pb_activity_cell_info { a_id = 6, a_sub_id = 900, state = 1 });
            EventHeroUpPanel panel = AddPanel<EventHeroUpPanel>("EventHeroUpPanel");
            panel.itemlist = new List<EventHeroUpItem> { Ui.Build<EventHeroUpItem>(), Ui.Build<EventHeroUpItem>() };
            // The item list is set before ShowPanel so the panel has rows for both cells.
            io.panelManager.ShowPanel("EventHeroUpPanel", info);

            // Cells by sub id: 900 ready to claim, 901 not reached (its button does nothing).
            Assert.Equal("900", panel.itemlist[0].name);
            Assert.True(panel.itemlist[0].button.isEnabled);
            Assert.Equal("未达成", panel.itemlist[1].label.text);
            // Clicking the unreached 901 sends nothing, as the single 17031 at the end shows.
            panel.itemlist[1].ClickButton();
            Screen.ResetToasts();
            panel.itemlist[0].ClickButton();
            Assert.Equal(900, WaitForRequests<get_special_activity_award_request>(game, 17031).Last().a_sub_id);
            // The claim is followed by a refresh request for activity 6.
            Assert.Equal(6, WaitForRequests<get_special_activity_request>(game, 17030).Last().activity_id);
            // Claimed, but without the hero it leads to there is nothing to open.
            Assert.True(GameFixture.RunUntil(() => !panel.itemlist[0].button.isEnabled));
            Assert.Equal(new[] { "[00ff00]强化石*[-][00ff00]5   [-]" }, Screen.Toasts());
            Assert.Equal(1, SentRequests<object>(game, 17031).Count);
        }

        [Fact]
        public void DailyActivityClaimUpdatesTheListAndTheHomeBadge()
        {
            game.Server.Script = JObject.Parse(@"{ '17010': { 'daily_activity_list': [ { 'activity_id': 1, 'state': 1 }, { 'activity_id': 2, 'state': 0 } ] },
                '17011': { 'new_activity': [ { 'activity_id': 2, 'num': 1, 'max_num': 1, 'state': 2 } ] } }");
            HomePanel home = Ui.Build<HomePanel>();
            // The label is added by hand because CheckDailyActivity writes the count into
            // LivenessNum's UILabel.
            home.LivenessNum.AddComponent<UILabel>();
            // A completed activity raises the flag; the home screen then fetches the list and counts.
            game.Server.Push(game.Server.Frame(17012, JObject.Parse("{ 'has_complete': 1 }")));
            Assert.True(GameFixture.RunUntil(() => db.DailyActivityFlag == 1));
            // With the flag set, this asks for the list (17010), whose reply lands in
            // DailyActivityListReply.
            home.CheckUpdateDailyActivity();
            Assert.True(GameFixture.RunUntil(() => db.DailyActivityListReply.daily_activity_list.Count == 2));
            home.CheckDailyActivity();
            // States 1 and 0 give a count of "1".
            Assert.Equal("1", home.LivenessNum.GetComponent<UILabel>().text);
            // The second one completes too; the list opened after that asks for it again.
            game.Server.Script["17010"] = JObject.Parse("{ 'daily_activity_list': [ { 'activity_id': 1, 'state': 1 }, { 'activity_id': 2, 'state': 1 } ] }");
            game.Server.Push(game.Server.Frame(17012, JObject.Parse("{ 'has_complete': 1 }")));
            Assert.True(GameFixture.RunUntil(() => db.DailyActivityFlag == 1));

            // The home screen's button opens the list: a row an activity.
            GiftPackagePanel panel = AddPanel<GiftPackagePanel>("GiftPackagePanel", p =>
            {
                // The template gets a UIButton and three award slots, which the populator copies
                // into each row.
                p.populator = GridPopulator<GiftPackagePrefab>(p);
                GiftPackagePrefab template = (GiftPackagePrefab)p.populator.TemplateItem;
                template.button.AddComponent<UIButton>();
                template.itemlist = new GiftAwardItem[3];
                for (int i = 0; i < 3; i++)
                {
                    template.itemlist[i] = Ui.Build<GiftAwardItem>();
                    template.itemlist[i].transform.parent = template.transform;
                }
            });
            ClickButton2Panel button = Ui.Build<ClickButton2Panel>();
            button.panelName = "GiftPackagePanel";
            button.gameObject.SetActive(true);
            // A frame runs before the click so the new button's component starts first.
            EngineHost.RunFrame();
            button.gameObject.SendMessage("OnClick");
            // Opening the panel fetches the list again, and the flag drops to 0.
            Assert.True(GameFixture.RunUntil(() => db.DailyActivityFlag == 0));
            EngineHost.RunFrame();
            GiftPackagePrefab[] rows = GridRows<GiftPackagePrefab>(panel.populator);
            Assert.Equal(2, rows.Length);
            // The second row is activity 2, now in state 1.
            GiftPackagePrefab row = rows[1];
            Assert.Equal("挑战竞技场", row.nameLabel.text);
            Assert.Equal("奖励：光环石x1", row.awardLabel.text);
            Assert.Equal("领取", row.buttonName.text);
            Assert.True(row.itemlist[1].gameObject.activeSelf);
            // The third award slot is hidden.
            Assert.False(row.itemlist[2].gameObject.activeSelf);
            row.ClickButton();
            // Claiming sends a 17011 whose award_id is the activity id, 2.
            Assert.Equal(2, WaitForRequests<daily_activity_finish_request>(game, 17011).Last().award_id);
            Assert.True(GameFixture.RunUntil(() => db.DailyActivityListReply.daily_activity_list[1].state == 2));
            home.CheckDailyActivity();
            // States 1 and 2 still give "1", as 1 and 0 did before.
            Assert.Equal("1", home.LivenessNum.GetComponent<UILabel>().text);
            // The claim's reply fills the rows again.
            EngineHost.RunFrame();
            row = GridRows<GiftPackagePrefab>(panel.populator)[1];
            // "1/1" is num over max_num from the 17011 reply; the claim button is hidden and the
            // done sprite shown.
            Assert.Equal("1/1", row.countLabel.text);
            Assert.False(row.button.activeSelf);
            Assert.True(row.sprite.activeSelf);

            // Not done yet: the button leads to the activity's screen instead of claiming.
            BasePanel arena = StandInPanel("ArenaListPanel");
            // State 0 means not done, so the click opens the activity's screen instead of
            // claiming.
            row.SetData(new DailyActivityInfo { info = new pb_daily_activity { activity_id = 2, state = 0 } });
            row.ClickButton();
            Assert.True(io.panelManager.IsPanelShown("ArenaListPanel"));
            Assert.False(io.panelManager.IsPanelShown("GiftPackagePanel"));
            // Still only the earlier claim: the state-0 click sends no 17011.
            Assert.Equal(1, SentRequests<object>(game, 17011).Count);
        }
    }
}
