/*
 * Tests the growth-gift panel and the reward popup, built on ScreenTest with the two panel names.
 * The gift test pushes the gift notify, scripts the list (17001) and claim (17003) replies, opens
 * the panel and checks the row the list builds. It then claims the gift and rescripts the list, so
 * the refreshed row shows the next gift, and checks that the list is asked for again. The popup
 * part shows GpaAwardResult with two rewards and reads its icons.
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
    // Growth gifts (GpaAwardPanel and its rows) and the reward popup GpaAwardResult.
    [Collection("Game")]
    public class GiftTests : ScreenTest
    {
        public GiftTests(GameFixture game)
            : base(game, "GpaAwardPanel", "GpaAwardResult")
        {
        }

        [Fact]
        public void GrowthGiftIsClaimedAndTheListAskedForAgain()
        {
            db.GameActivityListReply = new game_activiy_list_reply();
            PushAndWait(game, Package.gpaawardnotify, null);
            game.Server.Script["17001"] = JObject.Parse("{ 'gpa_infos': [ { 'gpa_type': 1, 'gpa_cur_id': 1, 'state': 1 } ] }");
            game.Server.Script["17003"] = JObject.Parse("{ 'awards': [ { 'goods_tid': 20001, 'goods_num': 10 } ] }");
            // Requests before this mark are skipped by SentRequests, so only the list request sent
            // when the panel opens is counted.
            int mark = RequestCount(game);
            GpaAwardPanel panel = ShowPanel<GpaAwardPanel>("GpaAwardPanel", null, p =>
            {
                p.populator = GridPopulator<GpaAwardPrefab>(p);
                // The template gets three AwardIcon children, so each row copied from it can show
                // up to three rewards. The unused ones are hidden, as the asserts on the third and
                // second icons show.
                GpaAwardPrefab template = (GpaAwardPrefab)p.populator.TemplateItem;
                template.AwardIconList = new List<AwardIcon>();
                for (int i = 0; i < 3; i++)
                {
                    AwardIcon icon = Ui.Build<AwardIcon>();
                    icon.transform.parent = template.transform;
                    icon.gameObject.SetActive(true);
                    template.AwardIconList.Add(icon);
                }
            });
            Assert.True(GameFixture.RunUntil(() => GridRows<GpaAwardPrefab>(panel.populator).Length == 1));
            Assert.Single(SentRequests<object>(game, Package.gpaawardlist, mark));
            GpaAwardPrefab row = GridRows<GpaAwardPrefab>(panel.populator)[0];
            Assert.Equal("达到5级", row.des.text);
            Assert.Equal(new[] { "强化石 x10", "经验药水 x5" }, row.AwardIconList.Take(2).Select(a => a.nameLabel.text + " " + a.num.text));
            Assert.False(row.AwardIconList[2].gameObject.activeSelf);
            Assert.True(row.Progress.activeSelf);

            mark = RequestCount(game);
            // Next comes the level-20 gift, with a hero.
            game.Server.Script["17001"] = JObject.Parse("{ 'gpa_infos': [ { 'gpa_type': 1, 'gpa_cur_id': 3, 'state': 0 } ] }");
            row.ButtonCallBack();
            Assert.Equal(1, Exchange<get_gpa_award_request>(game, Package.getgpaaward, mark).gpa_type);
            Assert.Equal(new[] { "[00ff00]强化石*[-][00ff00]10   [-]" }, Screen.Toasts());
            Assert.True(GameFixture.RunUntil(() => row.cell.gameObject.activeSelf));
            Assert.Single(SentRequests<object>(game, Package.gpaawardlist, mark));
            Assert.Equal("骑士 x1", row.AwardIconList[0].nameLabel.text + " " + row.AwardIconList[0].num.text);
            Assert.False(row.AwardIconList[1].gameObject.activeSelf);

            // The reward popup that the bag and the mail open: one icon per reward.
            RegisterPrefab<AwardIcon>("Prefabs/awardIcon");
            GpaAwardResult result = ShowPanel<GpaAwardResult>("GpaAwardResult", new List<AwardIconData>
            {
                new AwardIconData { namef = "强化石", num = "x2", color = "color2" },
                new AwardIconData { namef = "经验药水", num = "x1", color = "color2" },
            });
            // The icons come out in the reverse of the data's order.
            Assert.Equal(new[] { "经验药水 x1", "强化石 x2" }, result.root.GetComponentsInChildren<AwardIcon>(true).Select(a => a.nameLabel.text + " " + a.num.text));
        }
    }
}
