using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using proto;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // Job 50: growth gifts (GpaAwardPanel and its rows) and the reward popup GpaAwardResult.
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
            Push(Package.gpaawardnotify, null);
            game.Server.Script["17001"] = JObject.Parse("{ 'gpa_infos': [ { 'gpa_type': 1, 'gpa_cur_id': 1, 'state': 1 } ] }");
            game.Server.Script["17003"] = JObject.Parse("{ 'awards': [ { 'goods_tid': 20001, 'goods_num': 10 } ] }");
            int mark = Mark();
            GpaAwardPanel panel = Show<GpaAwardPanel>("GpaAwardPanel", null, p =>
            {
                p.populator = Grid<GpaAwardPrefab>(p);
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
            Assert.True(GameFixture.RunUntil(() => Rows<GpaAwardPrefab>(panel.populator).Length == 1));
            Assert.Single(Sent(mark, Package.gpaawardlist));
            GpaAwardPrefab row = Rows<GpaAwardPrefab>(panel.populator)[0];
            Assert.Equal("达到5级", row.des.text);
            Assert.Equal(new[] { "强化石 x10", "经验药水 x5" }, row.AwardIconList.Take(2).Select(a => a.nameLabel.text + " " + a.num.text));
            Assert.False(row.AwardIconList[2].gameObject.activeSelf);
            Assert.True(row.Progress.activeSelf);

            mark = Mark();
            game.Server.Script["17001"] = JObject.Parse("{ 'gpa_infos': [ { 'gpa_type': 1, 'gpa_cur_id': 1, 'state': 2 } ] }");
            row.ButtonCallBack();
            Assert.Equal(1, Exchange<get_gpa_award_request>(mark, Package.getgpaaward).gpa_type);
            Assert.Equal(new[] { "[00ff00]强化石*[-][00ff00]10   [-]" }, Screen.Toasts());
            Assert.True(GameFixture.RunUntil(() => row.cell.gameObject.activeSelf));
            Assert.Single(Sent(mark, Package.gpaawardlist));

            // The reward popup that the bag and the mail open: one icon per reward.
            Row<AwardIcon>("Prefabs/awardIcon");
            GpaAwardResult result = Show<GpaAwardResult>("GpaAwardResult", new List<AwardIconData>
            {
                new AwardIconData { namef = "强化石", num = "x2", color = "color2" },
                new AwardIconData { namef = "经验药水", num = "x1", color = "color2" },
            });
            Assert.Equal(new[] { "经验药水 x1", "强化石 x2" }, result.root.GetComponentsInChildren<AwardIcon>(true).Select(a => a.nameLabel.text + " " + a.num.text));
        }
    }
}
