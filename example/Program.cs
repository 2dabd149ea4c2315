// The start: does the engine's part for the game scripts and no more. It sets the Resources
// folder, registers the prefabs that the start path loads, creates the scene's GlobalGenerator
// object and runs frames for the seconds given (default 5) or until the game quits. The stand-in
// engine prints the game's log.
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace Example
{
    public static class Program
    {
        static void Main(string[] args)
        {
            EngineHost.ResourcesFolder = Path.Combine(Root(), "003_Newtonsoft", "Resources");
            RegisterPrefabs();
            new GameObject("GlobalGenerator").AddComponent<GlobalGenerator>();
            EngineHost.RunFor(args.Length > 0 ? float.Parse(args[0]) : 5f);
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
        // "Camera" child that PanelManager looks up (NGUI's UI camera: orthographic, size 1, under a
        // root scaled to one unit a screen pixel); "Prefabs/PanelBgWithCollider" is the screen-wide
        // click-to-close background that PanelManager puts behind narrow panels. All are built
        // inactive, so that no Awake runs on the prefabs themselves.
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
            manager.AddComponent<ChatManager>();
            manager.AddComponent<GameManager>();
            EngineHost.RegisterPrefab("Prefabs/GameManager", manager);

            GameObject root = new GameObject("UI Root");
            root.SetActive(false);
            root.AddComponent<UIRoot>();
            root.transform.localScale = Vector3.one * (2f / Screen.height);
            GameObject camera = new GameObject("Camera");
            camera.transform.parent = root.transform;
            camera.AddComponent<Camera>().orthographicSize = 1;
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
    }
}
