/*
 * Checks the game tables that DBManager loads at start, read back through its getters, including
 * values it derives such as drop lists and cost-by-count lookups. A second test loads a fresh
 * DBManager from a temporary copy of the resources without the goods table, then switches
 * Const.languageType to check texts. A third scans the game sources for GetText calls with literal
 * ids and checks that each has text in both languages. Const.languageType and
 * EngineHost.ResourcesFolder are global, so each change is put back in a finally block.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The job "load the game tables": DBManager.LoadLocalData at start, read back through its getters.
    [Collection("Game")]
    public class TablesTests
    {
        /// <summary>
        /// The GameFixture parameter only ties the class to the shared started game; nothing is
        /// kept from it.
        /// </summary>
        public TablesTests(GameFixture game)
        {
        }

        [Fact]
        public void TablesLoadedAtStartReadBackWithWhatDBManagerDerives()
        {
            DBManager db = io.dbManager;
            Assert.Equal("铁剑", db.GetEquipment(10001).name);
            Assert.Equal(20001, db.GetGoods(20001).id);
            Assert.Equal("重击", db.GetSkill(101).name);
            Assert.NotNull(db.GetVipFunction(1));
            Assert.Equal("127.0.0.1", db.ServerList[0].address);

            Assert.Equal(new[] { 2000, 5000, 3000 }, db.GetBaseDungeon(3).monRatios);
            BaseAdvanceDungeon advance = db.GetAdvanceDungeon(1);
            // Each drop is read as tid and num, e.g. "20001x2" is two of item 20001.
            Assert.Equal(new[] { "20001x2", "10001x1" }, advance.initDrops.Select(d => d.tid + "x" + d.num));
            Assert.Equal(new[] { "20001x1" }, advance.secondDrops.Select(d => d.tid + "x" + d.num));
            Assert.Equal(new[] { 1002 }, advance.bossIds);
            Assert.Equal(new[] { 201, 202 }, db.GetFellowInfo(302).skillIDs);
            Assert.Equal(new[] { 2, 3 }, db.GetFellowInfo(302).haloIDs);

            // game_options: the cost lists, by times bought (the last repeats), and the limits.
            Assert.Equal(new[] { 10, 20, 50, 50 }, new[] { 1, 2, 3, 7 }.Select(db.GetBuyChallengePlayerCost));
            Assert.Equal(new[] { 20, 40, 40 }, new[] { 1, 2, 5 }.Select(db.GetBuyDefFirstBuyCost));
            // A count of 0 costs 0 here, while GetBuyCoinCost below gives 10 for 0, so the zero
            // case differs per list.
            Assert.Equal(new[] { 0, 10, 40, 40 }, new[] { 0, 1, 3, 9 }.Select(db.GetBuyBossChanllengeCost));
            Assert.Equal(new[] { 0, 20, 20 }, new[] { 1, 3, 4 }.Select(db.GetBuyQuickBattleCost));
            Assert.Equal(new[] { 10, 10, 20, 30, 30 }, new[] { 0, 1, 2, 3, 8 }.Select(db.GetBuyCoinCost));
            Assert.Equal(new[] { 1, 10, 20, 30 }, new[] { 1, 2, 3, 4 }.Select(db.GetHeroSkillLimit));
            Assert.Equal(new[] { "20003x5", "20001x10" }, db.GetHalosGoodsCost(3).Select(c => c.good.id + "x" + c.num));
            Assert.Equal(10, db.RechargeAward[20001].num);
        }

        [Fact]
        public void MissingTableIsReportedAndTheOthersLoad_TextFollowsTheLanguage()
        {
            // A fresh DBManager loads from a copy of the tables that lacks base_goods.
            string folder = Path.Combine(Path.GetTempPath(), "ta-resources-" + Path.GetRandomFileName());
            string data = Path.Combine(folder, "Data");
            Directory.CreateDirectory(data);
            // Kept so the finally block can point the engine back at the real resources.
            string original = EngineHost.ResourcesFolder;
            foreach (string file in Directory.GetFiles(Path.Combine(original, "Data")))
                if (Path.GetFileName(file) != "base_goods.json")
                    File.Copy(file, Path.Combine(data, Path.GetFileName(file)));
            GameObject go = new GameObject("FreshTables");
            List<string> log = new List<string>();
            System.Action<LogType, string> logged = (t, s) => log.Add(s);
            EngineHost.Logged += logged;
            try
            {
                // Switched before the component is added, so that LoadLocalData below reads the
                // copy.
                EngineHost.ResourcesFolder = folder;
                DBManager fresh = go.AddComponent<DBManager>();
                fresh.LoadLocalData();
                // Only the missing table is reported, and the rest still load: equipment and
                // fellow data read back as they do from the full tables.
                Assert.Equal(new[] { " load text null : base_goods" }, log.Where(s => s.Contains("load text null")));
                Assert.Null(fresh.GetGoods(20001));
                Assert.Equal("铁剑", fresh.GetEquipment(10001).name);
                Assert.Equal(new[] { 201, 202 }, fresh.GetFellowInfo(302).skillIDs);
            }
            finally
            {
                EngineHost.Logged -= logged;
                EngineHost.ResourcesFolder = original;
                // DestroyImmediate removes the fresh DBManager at once, before the folder it read
                // is deleted.
                Object.DestroyImmediate(go);
                Directory.Delete(folder, true);
            }

            DBManager db = io.dbManager;
            int language = Const.languageType;
            try
            {
                Const.languageType = 1;
                Assert.Equal("武器", db.GetText(10));
                Const.languageType = 2;
                Assert.Equal("Weapon", db.GetText(10));
                // An id not in the table gives an empty string, which the last test uses to find
                // missing ids.
                Assert.Equal("", db.GetText(987654));
            }
            finally
            {
                Const.languageType = language;
            }
        }

        [Fact]
        public void EveryTextIdTheScriptsAskForIsInTheTablesInBothLanguages()
        {
            string src = Path.Combine(Example.Program.Root(), "003_Newtonsoft", "src");
            // Only calls with a plain integer literal match, e.g. GetText( 828 ); ids passed
            // through variables or constants are not found.
            int[] ids = Directory.GetFiles(src, "*.cs", SearchOption.AllDirectories)
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), @"GetText\s*\(\s*(\d+)\s*\)").Select(m => int.Parse(m.Groups[1].Value)))
                .Distinct().OrderBy(i => i).ToArray();
            // Guards against a wrong path: with no ids found, the checks below would pass on
            // nothing.
            Assert.NotEmpty(ids);
            int language = Const.languageType;
            try
            {
                foreach (int lang in new[] { 1, 2 })
                {
                    Const.languageType = lang;
                    Assert.Empty(ids.Where(id => io.dbManager.GetText(id) == ""));
                }
            }
            finally
            {
                Const.languageType = language;
            }
        }
    }
}
