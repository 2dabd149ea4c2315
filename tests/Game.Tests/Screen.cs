using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace Game.Tests
{
    // What a player sees of toasts (io.Tips): the scene's "TipsPanel" object as its prefab would be
    // (TipsPanel with its label root) and the label prefab "Prefabs/Tips_TipsLabel" (UILabel +
    // SlowlyDestroy) that it instantiates. And whether the game quit.
    public static class Screen
    {
        static readonly FieldInfo Waiting = typeof(TipsPanel).GetField("waitingDisplayQueue", BindingFlags.NonPublic | BindingFlags.Instance);
        static TipsPanel panel;

        // A fresh toast panel in the scene (the old one and its toasts gone). Call it before the action.
        public static void ResetToasts()
        {
            if (panel != null)
                Object.DestroyImmediate(panel.gameObject);
            panel = Example.Program.Tips();
            panel.gameObject.SetActive(true);
        }

        // Runs frames until a toast is up and none waits (at most 2 s, so a reply on its way can
        // still ask for one), then gives the texts showing, oldest first.
        public static string[] Toasts()
        {
            if (panel == null)
                return new string[0];
            GameFixture.RunUntil(() => ((Queue<string>)Waiting.GetValue(panel)).Count == 0 && Showing().Count > 0, 2);
            EngineHost.RunFrame();
            return Showing().ToArray();
        }

        // Whether the game asked to quit (Application.Quit); the request is cleared, so that
        // EngineHost.RunFor runs again for the next test.
        public static bool TakeQuit()
        {
            bool quit = EngineHost.QuitRequested;
            typeof(EngineHost).GetProperty("QuitRequested").SetValue(null, false);
            return quit;
        }

        static List<string> Showing()
        {
            List<string> texts = new List<string>();
            foreach (Transform t in panel.rootTrans)
                if (t.gameObject.activeSelf)
                    texts.Add(t.GetComponent<UILabel>().text);
            return texts;
        }
    }
}
