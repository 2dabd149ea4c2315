// Stand-in for the Unity engine (UnityEngine): logging, time, screen, application, input, and the
// components that only hold state here (no rendering, physics, audio output or Android: a camera
// maps points as they are, a raycast hits nothing, Android calls are only logged).
using System;

namespace UnityEngine
{
    public enum LogType
    {
        Log,
        Warning,
        Error
    }

    // Each message goes to the console with its level, and to EngineHost.Logged.
    public static class Debug
    {
        public static void Log(object message)
        {
            EngineHost.Write(LogType.Log, message);
        }

        public static void LogWarning(object message)
        {
            EngineHost.Write(LogType.Warning, message);
        }

        public static void LogError(object message)
        {
            EngineHost.Write(LogType.Error, message);
        }
    }

    // Game time, advanced by EngineHost's frame loop (real time is game time here).
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float realtimeSinceStartup { get; internal set; }
        public static int frameCount { get; internal set; }
    }

    // A fixed landscape phone screen.
    public static class Screen
    {
        public static int width
        {
            get { return 960; }
        }

        public static int height
        {
            get { return 640; }
        }

        public static int sleepTimeout { get; set; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public enum RuntimePlatform
    {
        WindowsEditor = 7,
        WindowsPlayer = 2,
        OSXPlayer = 1,
        LinuxPlayer = 13,
        Android = 11
    }

    public static class Application
    {
        public static RuntimePlatform platform
        {
            get { return EngineHost.Platform; }
        }

        public static bool isPlaying
        {
            get { return true; }
        }

        // Scenes are engine assets, not loaded here: no level name.
        public static string loadedLevelName
        {
            get { return ""; }
        }

        // Recorded: EngineHost.QuitRequested, and RunFor stops.
        public static void Quit()
        {
            EngineHost.QuitRequested = true;
        }
    }

    public enum KeyCode
    {
        Escape = 27
    }

    public static class Input
    {
        public static Vector3 mousePosition
        {
            get { return Vector3.zero; }
        }

        public static bool GetKey(KeyCode key)
        {
            return EngineHost.keys.Contains(key);
        }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
        {
            hitInfo = new RaycastHit();
            return false;
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
        {
            hitInfo = new RaycastHit();
            return false;
        }
    }

    public class Camera : Component
    {
        public Rect rect;
        public float orthographicSize;

        // The first camera of the active scene objects.
        public static Camera main
        {
            get
            {
                foreach (GameObject go in EngineHost.scene)
                {
                    Camera camera = go.GetComponent<Camera>();
                    if (camera != null && go.activeInHierarchy)
                    {
                        return camera;
                    }
                }
                return null;
            }
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return position;
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            return position;
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            return new Ray();
        }
    }

    public class Material : Object
    {
        public int renderQueue;

        internal Material()
        {
        }

        public Material(Material source)
        {
            name = source.name;
            renderQueue = source.renderQueue;
        }

        public void SetTextureOffset(string propertyName, Vector2 offset)
        {
        }

        public void SetTextureScale(string propertyName, Vector2 scale)
        {
        }
    }

    public class Renderer : Component
    {
        public Material sharedMaterial;
        public int sortingOrder;

        public Material material
        {
            get { return sharedMaterial ?? (sharedMaterial = new Material()); }
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool mute;
        public bool loop;
        public float volume = 1;

        public void Play()
        {
        }

        public void Stop()
        {
        }

        public void Pause()
        {
        }
    }

    public class ParticleSystem : Component
    {
        public void Play(bool withChildren)
        {
        }

        public void Stop(bool withChildren)
        {
        }

        public void Clear(bool withChildren)
        {
        }
    }

    public class Animator : Component
    {
        public void CrossFade(string stateName, float transitionDuration)
        {
        }
    }

    // No Android here: each call is logged with its arguments and does nothing.
    public class AndroidJavaObject : IDisposable
    {
        protected readonly string className;

        public AndroidJavaObject(string className)
        {
            this.className = className;
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Debug.LogWarning("AndroidJavaObject " + className + "." + methodName + "(" + string.Join(", ", args) + "): no Android here");
        }

        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }

        public T GetStatic<T>(string fieldName)
        {
            Debug.LogWarning("AndroidJavaClass " + className + "." + fieldName + ": no Android here");
            return default(T);
        }
    }
}
