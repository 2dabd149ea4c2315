/*
 * Exercises engine-side helpers outside the panel flow: the analytics wrapper, whose calls are
 * recorded in TalkingDataCalls, the NGUI grid populator's layout and pooling, the Json.NET sample
 * classes, and small effect and layout components. EngineHost stands in for the engine: tests set
 * its platform, focus and pause, run frames or seconds, and listen to its log. Each test builds
 * the objects it needs and puts back the static values it changes (platform, log listener, Y
 * offset) before finishing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.RenleRa.JsonDotNetUnity.TestCases.TestModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RenleRa.Json.Examples;
using UnityEngine;
using Xunit;
using static Game.Tests.Helpers;

namespace Game.Tests
{
    // Analytics (the TalkingData wrapper), NGUI list populators, Json.NET samples, effect and
    // layout scripts.
    [Collection("Game")]
    public class InfrastructureTests
    {
        readonly GameFixture game;

        public InfrastructureTests(GameFixture game)
        {
            this.game = game;
            Connect(game);
        }

        /// <summary>
        /// Lists the recorded analytics calls from index from on, with each OnEvent call shown by
        /// its first argument, the event name, and every other call by its own key.
        /// </summary>
        static List<string> Calls(int from)
        {
            return TalkingDataCalls.List.Skip(from).Select(c => c.Key == "TalkingDataGA.OnEvent" ? (string)c.Value[0] : c.Key).ToList();
        }

        [Fact]
        public void AnalyticsReportOnlyOnAndroidBetweenFocusAndPause()
        {
            LogIn(game, 12);
            FreshBattleManager();
            TalkingData td = io.TalkingData;
            // Calls from here on belong to this test only.
            int from = TalkingDataCalls.List.Count;
            // Not Android: the start does nothing, so nothing is reported.
            td.InitTalkingData();
            td.AddBag(12, 50, "equip", "1");
            Assert.Empty(Calls(from));

            RuntimePlatform platform = EngineHost.Platform;
            // From here the wrapper sees Android; the finally block restores the previous platform
            // even if a call throws.
            EngineHost.Platform = RuntimePlatform.Android;
            // The scene's watcher, as the start creates it.
            Assert.NotNull(GameObject.Find("TalkingDataMonitoring").GetComponent<TalkingDataMonitoring>());
            try
            {
                // Events count only between focus gained and pause: the bag and coin buys are
                // reported, while the market refresh after pause and focus loss is not.
                EngineHost.SetFocus(true);
                td.AddBag(12, 50, "equip", "1");
                td.BuyCoinInMarket(12, 20, "1");
                EngineHost.SetPause(true);
                EngineHost.SetFocus(false);
                td.RefreshMarket(12, 10, "1");
            }
            finally
            {
                EngineHost.Platform = platform;
            }
            Assert.Equal(new[] { "TalkingDataGA.OnStart", "TDGAAccount.SetAccount", "TDGAAccount.SetLevel", "TDGAAccount.SetGameServer",
                "BuyBag", "BuyGoldInMarket", "TalkingDataGA.OnEnd" }, Calls(from));
            // Offsets match the expected order: +1 is SetAccount with the login account id, +2 is
            // SetLevel with 12, +4 is the BuyBag event, whose second argument is its property
            // dictionary.
            Assert.Equal(io.dbManager.Account.loginAccountID, TalkingDataCalls.List[from + 1].Value[0]);
            Assert.Equal(12, TalkingDataCalls.List[from + 2].Value[0]);
            var bag = (Dictionary<string, object>)TalkingDataCalls.List[from + 4].Value[1];
            Assert.Equal(50, bag["钻石消耗"]);
            Assert.Equal("equip", bag["位置"]);
        }

        [Fact]
        public void GridPopulatorFillsRecyclesAndClearsRows()
        {
            GameObject list = new GameObject("List");
            // Components added to an inactive object do not start until it is activated, so the
            // populator starts with its container, template and layout already set.
            list.SetActive(false);
            list.AddComponent<UIPanel>();
            GameObject container = new GameObject("Container");
            container.transform.parent = list.transform;
            ArenaRankRewardItem template = Ui.Build<ArenaRankRewardItem>("Row");
            template.transform.parent = container.transform;
            NGUIGridPopulator grid = list.AddComponent<NGUIGridPopulator>();
            grid.Container = container.AddComponent<NGUIPopulatorContainer>();
            grid.TemplateItem = template;
            grid.CellSize = new Vector2(100, 50);
            grid.MaxPerLine = 2;
            grid.Pivot = UIWidget.Pivot.TopLeft;
            list.SetActive(true);

            grid.Populate(Rows(5));
            EngineHost.RunFrames(2);
            ArenaRankRewardItem[] rows = container.GetComponentsInChildren<ArenaRankRewardItem>(false);
            Assert.Equal(5, rows.Length);
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, rows.Select(r => r.rank.text).ToArray());
            Assert.Equal("reward 5", rows[4].reward.text);
            Assert.Equal(new Vector3(100, -50, 0), rows[3].transform.localPosition);
            Assert.Equal(new Vector3(0, -100, 0), rows[4].transform.localPosition);

            // Fewer rows: the extra ones are hidden and pooled, then handed out again.
            grid.Populate(Rows(2));
            EngineHost.RunFrames(2);
            Assert.Equal(2, container.GetComponentsInChildren<ArenaRankRewardItem>(false).Length);
            grid.Populate(Rows(4));
            EngineHost.RunFrames(2);
            Assert.Equal(4, container.GetComponentsInChildren<ArenaRankRewardItem>(false).Length);
            // Six including inactive ones: the template plus the five rows made first, so the four
            // rows were taken from the pool rather than made anew.
            Assert.Equal(6, container.GetComponentsInChildren<ArenaRankRewardItem>(true).Length);
            grid.Clear();
            // Clear hides every row and empties Items.
            Assert.Empty(container.GetComponentsInChildren<ArenaRankRewardItem>(false));
            Assert.Empty(grid.Items);
            UnityEngine.Object.DestroyImmediate(list);
        }

        /// <summary>
        /// Rows numbered 1 to count, each with its rank as text and the reward "reward n".
        /// </summary>
        static List<IDataHolder> Rows(int count)
        {
            return Enumerable.Range(1, count).Select(i => (IDataHolder)new ArenaRankRewardItemData { rank = i.ToString(), reward = "reward " + i }).ToList();
        }

        [Fact]
        public void JsonSamplesRoundTrip()
        {
            List<string> log = new List<string>();
            // Log messages are collected in order so the samples' output can be checked by index.
            Action<LogType, string> record = (t, s) => log.Add(s);
            EngineHost.Logged += record;
            try
            {
                new JNSimpleObjectSample().Sample();
                new JNBsonSample().Sample();
            }
            finally
            {
                EngineHost.Logged -= record;
            }
            // The second line must be valid Base64 and not empty.
            Assert.Equal("4", log[0]);
            Assert.NotEmpty(Convert.FromBase64String(log[1]));
            Assert.Equal("Simple Object", log[2]);

            SimpleClassObject key = new SimpleClassObject { TextValue = "k", NumberValue = 1 };
            SampleChild child = new SampleChild { TextValue = "child", NumberValue = 3, VectorValue = new Vector3(1, 2, 3),
                ObjectList = new List<SimpleClassObject> { key }, ObjectDictionary = new Dictionary<SimpleClassObject, int> { { key, 9 } } };
            JObject json = JObject.Parse(JsonConvert.SerializeObject(child));
            // The dictionary key is written as the full type name of SimpleClassObject.
            Assert.Equal(9, (int)json["ObjectDictionary"][typeof(SimpleClassObject).FullName]);
            // A key written as a type name cannot be read back into a SimpleClassObject, so the
            // dictionary is dropped before converting back.
            json.Remove("ObjectDictionary");
            SampleChild back = json.ToObject<SampleChild>();
            Assert.Equal(new Vector3(1, 2, 3), back.VectorValue);
            Assert.Equal("k", back.ObjectList[0].TextValue);

            SampleObject sample = new SampleObject { StringProperty = "s", FloatProperty = 1.5f, GuidProperty = Guid.NewGuid() };
            SampleObject sampleBack = JsonConvert.DeserializeObject<SampleObject>(JsonConvert.SerializeObject(sample));
            Assert.Equal(sample.GuidProperty, sampleBack.GuidProperty);
            // The subclass keeps its own string field and its object type through a round trip.
            JNSubClassModel sub = JsonConvert.DeserializeObject<JNSubClassModel>(JsonConvert.SerializeObject(
                new JNSubClassModel { IntValue = 5, SubClassStringValue = "sub", ObjectType = JNObjectType.SubClass }));
            Assert.Equal("sub", sub.SubClassStringValue);
            Assert.Equal(JNObjectType.SubClass, sub.ObjectType);
        }

        [Fact]
        public void EffectAndLayoutScriptsDriveWhatTheyAreOn()
        {
            GameObject root = new GameObject("Effects");
            RotationSelf spin = AddChild<RotationSelf>(root, "Spin");
            spin.speed = 90;
            GameObject onceObject = AddChild<UIPlaySound>(root, "Once").gameObject;
            FrameAnimation once = onceObject.AddComponent<FrameAnimation>();
            SequenceFrame sheet = AddChild<SequenceFrame>(root, "Sheet");
            // Both sheets need a Renderer on their object.
            sheet.gameObject.AddComponent<Renderer>();
            sheet.m_rowCount = 2;
            sheet.m_colCount = 2;
            // The non-looping sheet runs for 0.4 seconds, well inside the 2 simulated seconds
            // below.
            sheet.m_waitTime = 0.1f;
            sheet.m_timeLength = 0.4f;
            SequenceFrame looping = AddChild<SequenceFrame>(root, "Loop");
            looping.gameObject.AddComponent<Renderer>();
            looping.m_rowCount = looping.m_colCount = 2;
            looping.m_timeLength = 0.4f;
            looping.m_isLoop = true;
            SetLabelFromIndex caption = AddChild<UILabel>(root, "Caption").gameObject.AddComponent<SetLabelFromIndex>();
            caption.index = 217;
            // A static offset read by the layout script; it is reset after the checks.
            ResolutionRatioOffsetScript.PostionYOffSet = 20;
            UIPositionOffSetScript top = AddChild<UIPositionOffSetScript>(root, "Top");
            top.top = true;
            top.transform.localPosition = new Vector3(0, 300, 0);

            // Two seconds at 90 a second makes a half turn, expected as −180 on z.
            EngineHost.RunFor(2);
            Assert.Equal(-180, spin.transform.localEulerAngles.z, 0);
            // A destroyed Unity object compares equal to null: the one-shot animation and the
            // non-looping sheet are expected gone, the looping one not.
            Assert.True(once == null);
            Assert.True(sheet == null);
            Assert.False(looping == null);
            Assert.Equal(io.dbManager.GetText(217), caption.GetComponent<UILabel>().text);
            // 300 plus the 20 offset gives 320 for a script marked top.
            Assert.Equal(320, top.transform.localPosition.y);
            ResolutionRatioOffsetScript.PostionYOffSet = 0;
            UnityEngine.Object.DestroyImmediate(root);
        }

        /// <summary>
        /// Creates a named child object under root and returns the component added to it.
        /// </summary>
        static T AddChild<T>(GameObject root, string name) where T : Component
        {
            GameObject go = new GameObject(name);
            go.transform.parent = root.transform;
            return go.AddComponent<T>();
        }
    }
}
