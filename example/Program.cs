// The start: does the engine's part for the game scripts and no more. It sets the Resources
// folder, registers the prefabs that the start path loads, creates the scene's GlobalGenerator
// and TipsPanel objects and runs frames in real time for the seconds given (default 5) or until
// the game quits.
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
            new GameObject("GlobalGenerator").AddComponent<GlobalGenerator>();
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

        // The checkout's root, where this source file was compiled (the build output may be elsewhere).
        public static string Root()
        {
            return Path.GetDirectoryName(Path.GetDirectoryName(SourceFile()));
        }

        static string SourceFile([CallerFilePath] string file = "")
        {
            return file;
        }

        // "Prefabs/GameManager" carries the managers that io hands out; "Prefabs/UI Root" has the
        // "Camera" child that PanelManager looks up, and under it the broadcast ticker that the
        // login burst switches on. Both are built inactive, so that no Awake runs on the prefabs
        // themselves. Then the panels that the start shows, and what the home panel loads.
        public static void RegisterPrefabs()
        {
            GameObject manager = new GameObject("GameManager");
            manager.SetActive(false);
            manager.AddComponent<DBManager>();
            manager.AddComponent<NetworkManager>();
            manager.AddComponent<ProtoManager>();
            manager.AddComponent<PanelManager>();
            manager.AddComponent<BroadManager>();
            manager.AddComponent<BattleManager>();
            manager.AddComponent<JsonManager>();
            manager.AddComponent<GameManager>();
            EngineHost.RegisterPrefab("Prefabs/GameManager", manager);

            GameObject root = new GameObject("UI Root");
            root.SetActive(false);
            root.AddComponent<UIRoot>();
            GameObject camera = new GameObject("Camera");
            camera.transform.parent = root.transform;
            camera.AddComponent<Camera>();
            BroadMsgPanel ticker = Ui.Build<BroadMsgPanel>("Borad Msg");
            ticker.transform.parent = camera.transform;
            ticker.tran2.localPosition = new Vector3(-0.1f, 0, 0);
            ticker.tran3.localPosition = new Vector3(-0.2f, 0, 0);
            EngineHost.RegisterPrefab("Prefabs/UI Root", root);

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
