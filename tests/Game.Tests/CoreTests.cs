using System.Collections.Generic;
using System.Linq;
using proto;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The game's core: io's managers, the panel life cycle, and the orders of the lists that rest
    // on Utils' comparisons.
    [Collection("Game")]
    public class CoreTests
    {
        public CoreTests(GameFixture game)
        {
        }

        [Fact]
        public void IoHandsOutTheManagersOfTheLiveGameManagerObject()
        {
            // The instance GlobalGenerator made from the prefab (PanelManager's depth pass renames
            // it after the first shown panel, so it is not looked up by name here).
            GameObject go = io.gameManager.gameObject;
            Assert.NotSame(Resources.Load("Prefabs/GameManager"), go);
            Assert.True(go.activeInHierarchy);
            Assert.Same(go.GetComponent<DBManager>(), io.dbManager);
            Assert.Same(go.GetComponent<PanelManager>(), io.panelManager);
            Assert.Same(go.GetComponent<NetworkManager>(), io.networkManager);
            Assert.Same(go.GetComponent<ProtoManager>(), io.protoManager);
            Assert.Same(go.GetComponent<BroadManager>(), io.broadManager);
            Assert.Same(go.GetComponent<BattleManager>(), io.battleManager);
            Assert.Same(go.GetComponent<GameManager>(), io.gameManager);
            Assert.Same(go.GetComponent<JsonManager>(), io.JsonManager);
            // Live: the panel manager woke (its root under "UI Root"), the tables were loaded.
            Assert.Same(GameObject.Find("UI Root/Camera"), io.panelManager.PanelRoot);
            Assert.NotNull(io.dbManager.GetGoods(20001));
        }

        [Fact]
        public void PanelRunsAppInitOnAddThenParamAndInitUIDataOnEachShowAndDestroyUIDataOnHide()
        {
            PanelManager pm = io.panelManager;
            BossSweepPanel panel = Ui.Build<BossSweepPanel>("BossSweepPanel");
            TweenScale tween = panel.gameObject.AddComponent<TweenScale>();
            tween.from = Vector3.zero;
            List<string> opened = new List<string>();
            StringDelegate record = n => opened.Add(n);
            pm.OnOpenPanel += record;
            try
            {
                pm.AddPanelGameObject("BossSweepPanel", panel.gameObject);
                Assert.Equal("BossSweepPanel", panel.panelName);
                Assert.True(string.IsNullOrEmpty(panel.title.text));
                Assert.False(pm.IsPanelShown("BossSweepPanel"));

                pm.ShowPanel("BossSweepPanel", new OkParameters { title = "T1", content = "C1" });
                Assert.True(pm.IsPanelShown("BossSweepPanel"));
                Assert.Equal(new[] { "T1", "C1" }, new[] { panel.title.text, panel.content.text });
                Assert.Equal(Vector3.one, panel.transform.localScale);
                Assert.Equal(new[] { "BossSweepPanel" }, opened);

                pm.HidePanel("BossSweepPanel");
                Assert.False(panel.gameObject.activeSelf);
                Assert.Equal(Vector3.zero, panel.transform.localScale);

                pm.ShowPanel("BossSweepPanel", new OkParameters { title = "T2", content = "C2" });
                Assert.Equal("T2", panel.title.text);
                Assert.Equal(Vector3.one, panel.transform.localScale);
                // Shown again without a parameter, the panel keeps its last one.
                pm.ShowPanel("BossSweepPanel");
                Assert.Equal("C2", panel.content.text);
                Assert.Equal(3, opened.Count);

                // A panel without a prefab is reported, and nothing opens.
                List<string> log = new List<string>();
                System.Action<LogType, string> logged = (t, s) => log.Add(s);
                EngineHost.Logged += logged;
                pm.ShowPanel("NoSuchPanel");
                EngineHost.Logged -= logged;
                Assert.Contains(" not found panel resource : NoSuchPanel", log);
                Assert.Equal(3, opened.Count);
            }
            finally
            {
                pm.OnOpenPanel -= record;
                pm.HidePanel("BossSweepPanel");
                pm.DestoryPanel("BossSweepPanel");
            }
        }

        static com_pb_goods_info Item(int tid, int color, int tops = 0)
        {
            com_pb_goods_info g = new com_pb_goods_info { tid = tid, color = color };
            for (int i = 0; i < tops; i++)
                g.top_attrs.Add(new com_pb_top_attr_info());
            return g;
        }

        static pb_fellow_info Fellow(int id, int force, int color)
        {
            return new pb_fellow_info { id = id, type_id = 301, fight_force = force, color = color };
        }

        // Each list as its reader gets it from the code that sorts it.
        [Fact]
        public void ListsComeInTheOrdersTheirReadersRelyOn()
        {
            DBManager db = io.dbManager;
            fellow_team_reply pve = db.FellowPVETeamReply;
            try
            {
                // Arena boards and opponents: rank 1 first.
                rank_list_reply ranks = new rank_list_reply { result = 1, rank_type = 102 };
                foreach (int r in new[] { 3, 1, 2 })
                    ranks.rank_list.Add(new com_pb_player_list_info { rank = r });
                db.RankListReply = ranks;
                Assert.Equal(new[] { 1, 2, 3 }, db.ArenaPlayerRankReply.rank_list.Select(p => p.rank));

                // Role skills by slot index.
                List<com_pb_skill_info> skills = new[] { 2, 0, 1 }.Select(i => new com_pb_skill_info { index = i }).ToList();
                db.RoleSkills = skills;
                Assert.Equal(new[] { 0, 1, 2 }, db.RoleSkills.Select(s => s.index));

                // Quick battle drops: common goods, then equipment, then goods (by id range).
                quick_battle_reply quick = new quick_battle_reply { result = 1 };
                quick.battle_infos.Add(new pb_batch_battle_info());
                foreach (int id in new[] { 20001, 3, 10001 })
                    quick.battle_infos[0].drops.Add(new pb_battle_drop { drop_type_id = id });
                db.BattleQuickReply = quick;
                Assert.Equal(new[] { 3, 10001, 20001 }, db.BattleQuickReply.battle_infos[0].drops.Select(d => d.drop_type_id));

                // Equipment bag: items with artifact attributes first, then the best colour, then the
                // higher id.
                get_goods_list_reply bag = new get_goods_list_reply { result = 1, location = (int)BagType.equipBag, cell_num = 50 };
                bag.goods_list.AddRange(new[] { Item(10002, 3), Item(10001, 1, 1), Item(10005, 3), Item(10003, 2) });
                db.GetGoodsListReply = bag;
                Assert.Equal(new[] { 10001, 10005, 10002, 10003 }, db.EquipBag.Select(g => g.tid));

                // Hero bag: heroes standing in teams first, then the strongest, then the best colour.
                fellow_team_reply team = new fellow_team_reply { result = 1, team_type = 1 };
                team.team_fellows.Add(new pb_team_fellow_info { fellow_id = 90004 });
                db.FellowPVETeamReply = team;
                get_backup_list_reply heroes = new get_backup_list_reply { result = 1 };
                heroes.fellows.AddRange(new[] { Fellow(90001, 100, 2), Fellow(90002, 300, 2), Fellow(90003, 100, 4), Fellow(90004, 50, 1) });
                db.FellowBackupListReply = heroes;
                Assert.Equal(new[] { 90004, 90002, 90003, 90001 }, db.FellowBackupListReply.fellows.Select(f => f.id));
            }
            finally
            {
                db.FellowPVETeamReply = pve;
            }

            // The hero table (the recruit lists): best colour first.
            List<int> colors = db.GetFellowInfoList().Select(f => f.color).ToList();
            Assert.Equal(colors.OrderByDescending(c => c), colors);
            Assert.True(colors.Count > 1);
        }
    }
}
