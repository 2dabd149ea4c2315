// Stand-in for the Unity engine (UnityEngine): the host's side, which Unity itself would hold.
// The start and the tests drive the game with it: the Resources folder and the prefabs, the frame
// loop (which advances Time), application focus and pause, keys, the pointer, and the log. One frame calls, on
// the active and enabled behaviours of the scene: Start (those not started yet), Update, the due
// invokes and coroutines, LateUpdate; then the objects given to Destroy are destroyed.
// Single-threaded: call it from one thread.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class EngineHost
    {
        internal const double Epsilon = 1e-6;

        // Every GameObject of the scene (not the prefabs), in order of creation.
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        internal static readonly Dictionary<string, Object> prefabs = new Dictionary<string, Object>();
        internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        internal static double now;
        private static string playerPrefsFile;
        private static GameObject pressed;

        public static string ResourcesFolder { get; set; }

        public static float FrameTime { get; set; } = 0.05f;

        public static bool QuitRequested { get; internal set; }

        // What Application.platform reports: the platform the stand-in runs on, unless set.
        public static RuntimePlatform Platform { get; set; } = OwnPlatform();

        public static event Action<LogType, string> Logged;

        // The exceptions thrown in the game's callbacks that the engine caught and logged, in order;
        // the host reads and clears it.
        public static readonly List<Exception> Caught = new List<Exception>();

        private static RuntimePlatform OwnPlatform()
        {
            if (OperatingSystem.IsWindows())
            {
                return RuntimePlatform.WindowsPlayer;
            }
            return OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;
        }

        // Resources.Load(path) returns the asset as is. A GameObject becomes a prefab: it leaves the
        // scene (no Find, no frame loop) and is made active without any life-cycle call. Build it
        // inactive (SetActive(false) before AddComponent) so that no Awake runs on the prefab itself.
        public static void RegisterPrefab(string path, Object asset)
        {
            GameObject go = asset as GameObject;
            if (go != null)
            {
                go.MakeAsset();
                go.SetActive(true);
            }
            prefabs[path] = asset;
        }

        public static string PlayerPrefsFile
        {
            get { return playerPrefsFile; }
            set
            {
                playerPrefsFile = value;
                PlayerPrefs.Load(value);
            }
        }

        public static void RunFrame()
        {
            Time.frameCount++;
            now += FrameTime;
            Time.deltaTime = FrameTime;
            Time.time = (float)now;
            Time.realtimeSinceStartup = (float)now;

            List<MonoBehaviour> behaviours = Behaviours();
            foreach (MonoBehaviour b in behaviours)
            {
                if (IsRunning(b) && !b.started)
                {
                    b.started = true;
                    b.CallMessage("Start");
                }
            }
            foreach (MonoBehaviour b in behaviours)
            {
                if (IsRunning(b) && b.started)
                {
                    b.CallMessage("Update");
                }
            }
            foreach (MonoBehaviour b in Behaviours())
            {
                b.RunInvokes();
                b.RunRoutines();
            }
            foreach (MonoBehaviour b in behaviours)
            {
                if (IsRunning(b) && b.started)
                {
                    b.CallMessage("LateUpdate");
                }
            }
            while (pendingDestroy.Count > 0)
            {
                Object[] list = pendingDestroy.ToArray();
                pendingDestroy.Clear();
                foreach (Object obj in list)
                {
                    Object.DestroyImmediate(obj);
                }
            }
        }

        public static void RunFrames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                RunFrame();
            }
        }

        // Frames until that much game time has passed or Application.Quit was called.
        public static void RunFor(float seconds)
        {
            double end = now + seconds;
            while (now < end - Epsilon && !QuitRequested)
            {
                RunFrame();
            }
        }

        public static void SetFocus(bool hasFocus)
        {
            foreach (MonoBehaviour b in Behaviours())
            {
                if (IsRunning(b))
                {
                    b.CallMessage("OnApplicationFocus", hasFocus);
                }
            }
        }

        public static void SetPause(bool paused)
        {
            foreach (MonoBehaviour b in Behaviours())
            {
                if (IsRunning(b))
                {
                    b.CallMessage("OnApplicationPause", paused);
                }
            }
        }

        public static void PressKey(KeyCode key, bool down)
        {
            if (down)
            {
                keys.Add(key);
            }
            else
            {
                keys.Remove(key);
            }
        }

        // The pointer (mouse or touch) in screen pixels, as Input.mousePosition reports it.
        public static Vector3 PointerPosition { get; set; }

        // Presses or releases the pointer where it is, as NGUI's event camera does: the object hit
        // by the main camera's ray through the pointer gets OnPress(true); on release the pressed
        // object gets OnPress(false), then OnClick if the pointer is still over it.
        public static void Press(bool down)
        {
            RaycastHit hit;
            Camera camera = Camera.main;
            GameObject over = camera != null && Physics.Raycast(camera.ScreenPointToRay(PointerPosition), out hit, float.MaxValue, Physics.DefaultRaycastLayers)
                ? hit.collider.gameObject : null;
            if (down)
            {
                pressed = over;
                Send(over, "OnPress", true);
                return;
            }
            GameObject released = pressed;
            pressed = null;
            Send(released, "OnPress", false);
            if (released != null && released == over)
            {
                Send(released, "OnClick", null);
            }
        }

        private static void Send(GameObject go, string message, object argument)
        {
            if (go == null || !go.activeInHierarchy)
            {
                return;
            }
            foreach (Component c in go.components.ToArray())
            {
                MonoBehaviour b = c as MonoBehaviour;
                if (b != null && IsRunning(b))
                {
                    b.CallMessage(message, argument);
                }
            }
        }

        // Destroys every object of the scene and forgets prefabs, time, keys, quit, preferences and
        // the exceptions caught.
        public static void Reset()
        {
            foreach (GameObject go in scene.ToArray())
            {
                if (go.transform.parent == null)
                {
                    Object.DestroyImmediate(go);
                }
            }
            scene.Clear();
            pendingDestroy.Clear();
            prefabs.Clear();
            keys.Clear();
            PointerPosition = Vector3.zero;
            pressed = null;
            now = 0;
            Time.frameCount = 0;
            Time.time = 0;
            Time.deltaTime = 0;
            Time.realtimeSinceStartup = 0;
            QuitRequested = false;
            PlayerPrefsFile = null;
            Caught.Clear();
        }

        // All behaviours of the scene, in the order of their objects.
        private static List<MonoBehaviour> Behaviours()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject go in scene)
            {
                foreach (Component c in go.components)
                {
                    if (c is MonoBehaviour)
                    {
                        list.Add((MonoBehaviour)c);
                    }
                }
            }
            return list;
        }

        private static bool IsRunning(MonoBehaviour b)
        {
            return !b.destroyed && b.awoken && b.isEnabled && b.gameObject.activeInHierarchy;
        }

        internal static void Catch(Exception e)
        {
            Caught.Add(e);
            Debug.LogError(e.ToString());
        }

        internal static void Write(LogType type, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            Console.WriteLine(type + ": " + text);
            Action<LogType, string> logged = Logged;
            if (logged != null)
            {
                logged(type, text);
            }
        }
    }
}
