// The start: does the engine's part for the game scripts and no more. It sets the Resources
// folder, registers the prefabs that the start path loads, creates the scene's TipsPanel,
// NetworkTips, TalkingDataMonitoring and GlobalGenerator objects and runs frames in real time for
// the seconds given (default 5) or until the game quits.
// The stand-in engine prints the game's log; at the end the screen is printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using UnityEngine;

namespace Example
{
    public static class Program
    {
        static void Main(string[] args)
        {
            EngineHost.ResourcesFolder = Path.Combine(Root(), "003_Newtonsoft", "Resources");
            RegisterPrefabs();
            Tips().gameObject.SetActive(true);
            SceneObjects();
            // Frames at the pace of real time, so that the server's replies come in between them.
            float seconds = args.Length > 0 ? float.Parse(args[0]) : 5f;
            for (float t = 0; t < seconds && !EngineHost.QuitRequested; t += EngineHost.FrameTime)
            {
                EngineHost.RunFrame();
                Thread.Sleep((int)(EngineHost.FrameTime * 1000));
            }
            PrintScreen();
        }

        // A plain stand-in for the renderer: each active panel under the panel root, with the
        // texts of its active labels.
        static void PrintScreen()
        {
            foreach (Transform panel in io.panelManager.PanelRoot.transform)
            {
                if (!panel.gameObject.activeSelf || panel.GetComponent<BasePanel>() == null)
                    continue;
                List<string> texts = new List<string>();
                foreach (UILabel label in panel.GetComponentsInChildren<UILabel>())
                    if (!string.IsNullOrEmpty(label.text))
                        texts.Add(label.text);
                Console.WriteLine("[screen] " + panel.name + ": " + string.Join(" | ", texts));
            }
        }

        // The scene's objects that no code creates, beside the toast panel: the waiting spinner
        // over unanswered requests (NetworkTips, its tipsSprite a child), the analytics session
        // watcher, and GlobalGenerator, which creates the managers and starts the game.
        public static void SceneObjects()
        {
            Ui.Build<NetworkTips>().gameObject.SetActive(true);
            new GameObject("TalkingDataMonitoring").AddComponent<TalkingDataMonitoring>();
            new GameObject("GlobalGenerator").AddComponent<GlobalGenerator>();
        }

        // The checkout's root, where this source file was compiled (the build output may be elsewhere).
        public static string Root()
        {
            return Path.GetDirectoryName(Path.GetDirectoryName(SourceFile()));
        }

        static string SourceFile([CallerFilePath] string file = "")
        {
            return file;
        }

        // "Prefabs/GameManager" carries the managers that io hands out, and the OneSecondTimer that
        // runs DBManager's group and crystal battle countdowns; "Prefabs/UI Root" has the
        // "Camera" child that PanelManager looks up (NGUI's UI camera: orthographic, size 1, under a
        // root scaled to one unit a screen pixel), and under it the broadcast ticker that the login
        // burst switches on; "Prefabs/PanelBgWithCollider" is the screen-wide click-to-close
        // background that PanelManager puts behind narrow panels. All are built inactive, so that no
        // Awake runs on the prefabs themselves. Then the panels that the start shows, what the home
        // panel loads, and the dialogs.
        public static void RegisterPrefabs()
        {
            GameObject manager = new GameObject("GameManager");
            manager.SetActive(false);
            DBManager db = manager.AddComponent<DBManager>();
            manager.AddComponent<NetworkManager>();
            manager.AddComponent<ProtoManager>();
            manager.AddComponent<PanelManager>();
            manager.AddComponent<BroadManager>();
            manager.AddComponent<BattleManager>();
            manager.AddComponent<JsonManager>();
            manager.AddComponent<ChatManager>();
            manager.AddComponent<GameManager>();
            OneSecondTimer timer = manager.AddComponent<OneSecondTimer>();
            timer.OnTime.Add(new EventDelegate(db, "GroupBattleOneSecondsPassed"));
            timer.OnTime.Add(new EventDelegate(db, "CrystalOneSecondsPassed"));
            EngineHost.RegisterPrefab("Prefabs/GameManager", manager);

            GameObject root = new GameObject("UI Root");
            root.SetActive(false);
            root.AddComponent<UIRoot>();
            root.transform.localScale = Vector3.one * (2f / Screen.height);
            GameObject camera = new GameObject("Camera");
            camera.transform.parent = root.transform;
            camera.AddComponent<Camera>().orthographicSize = 1;
            BroadMsgPanel ticker = Ui.Build<BroadMsgPanel>("Borad Msg");
            ticker.transform.parent = camera.transform;
            ticker.tran2.localPosition = new Vector3(-0.1f, 0, 0);
            ticker.tran3.localPosition = new Vector3(-0.2f, 0, 0);
            EngineHost.RegisterPrefab("Prefabs/UI Root", root);

            GameObject panelBg = new GameObject("PanelBgWithCollider");
            panelBg.SetActive(false);
            panelBg.layer = LayerMask.NameToLayer("UI");
            panelBg.AddComponent<UIWidget>();
            panelBg.AddComponent<UIButton>();
            panelBg.AddComponent<BoxCollider>().size = new Vector3(Screen.width, Screen.height, 0);
            panelBg.AddComponent<PanelBgScript>();
            EngineHost.RegisterPrefab("Prefabs/PanelBgWithCollider", panelBg);

            RegisterDialog<OkDialog>("OkDialog", "Ok");
            RegisterDialog<OkDialog>("OkDialogBig", "Ok");
            RegisterDialog<OkCancelDialog>("OkCancelDialog", "Ok", "Cancel");

            EngineHost.RegisterPrefab("Panels/LoadingPanel", Ui.Build<LoadingPanel>().gameObject);
            BottomButtonsPanel bar = Ui.Build<BottomButtonsPanel>();
            bar.gameObject.AddComponent<AudioSource>();
            EngineHost.RegisterPrefab("Panels/BottomButtonsPanel", bar.gameObject);
            HomePanel home = Ui.Build<HomePanel>("UIHomePanel");
            HomeParts(home);
            EngineHost.RegisterPrefab("Panels/UIHomePanel", home.gameObject);
            EngineHost.RegisterPrefab("Prefabs/Tips", Ui.Build<DirectionMove>("Tips").gameObject);
            EngineHost.RegisterPrefab("Prefabs/Home_Label", Ui.Build<UILabel>("Home_Label").gameObject);
        }

        // The dialogs that many jobs end in ("OkDialogBig" is OkDialog in a larger layout): each
        // button is a child named after the dialog's handler that its click runs.
        static void RegisterDialog<T>(string name, params string[] buttons) where T : BasePanel
        {
            T dialog = Ui.Build<T>(name);
            foreach (string handler in buttons)
            {
                GameObject button = new GameObject(handler);
                button.transform.parent = dialog.transform;
                button.AddComponent<UIButton>().onClick.Add(new EventDelegate(dialog, handler));
            }
            EngineHost.RegisterPrefab("Panels/" + name, dialog.gameObject);
        }

        // What the home panel's prefab has beyond its widget fields: two team slots, and labels
        // on its mail and liveness badges.
        public static void HomeParts(HomePanel home)
        {
            home.homepanelPrefabList = new List<HomePanelPrefab> { Slot(home), Slot(home) };
            home.mailNum.AddComponent<UILabel>();
            home.LivenessNum.AddComponent<UILabel>();
        }

        static HomePanelPrefab Slot(HomePanel home)
        {
            HomePanelPrefab slot = Ui.Build<HomePanelPrefab>();
            slot.transform.parent = home.transform;
            slot.gameObject.SetActive(true);
            return slot;
        }

        // The scene's toast panel that io.Tips finds by name (inactive), with the label prefab
        // "Prefabs/Tips_TipsLabel" that it instantiates.
        public static TipsPanel Tips()
        {
            GameObject label = new GameObject("Tips_TipsLabel");
            label.SetActive(false);
            label.AddComponent<UILabel>();
            label.AddComponent<SlowlyDestroy>();
            EngineHost.RegisterPrefab("Prefabs/Tips_TipsLabel", label);
            return Ui.Build<TipsPanel>("TipsPanel");
        }
    }
}
