// Stand-in for the Unity engine (UnityEngine): logging, time, screen, application, input, the
// orthographic camera and box-collider raycasts that the UI needs, and the components that only
// hold state here (no rendering, physics simulation, audio output or Android: Android calls are
// only logged).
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
        // Where the host put the pointer (EngineHost.PointerPosition), in screen pixels.
        public static Vector3 mousePosition
        {
            get { return EngineHost.PointerPosition; }
        }

        public static bool GetKey(KeyCode key)
        {
            return EngineHost.keys.Contains(key);
        }
    }

    // Rays against the boxes of the BoxColliders of the active scene objects (unrotated, as the UI's
    // are): the nearest one within the distance, on a layer of the mask, is hit.
    public static class Physics
    {
        public const int DefaultRaycastLayers = ~(1 << 2);

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
        {
            Collider nearest = null;
            float nearestDistance = distance;
            foreach (GameObject go in EngineHost.scene)
            {
                BoxCollider box = go.GetComponent<BoxCollider>();
                float d;
                if (box != null && box.enabled && go.activeInHierarchy && (layerMask & (1 << go.layer)) != 0
                    && box.Hit(ray, out d) && (nearest == null ? d <= nearestDistance : d < nearestDistance))
                {
                    nearest = box;
                    nearestDistance = d;
                }
            }
            hitInfo = new RaycastHit(nearest);
            return nearest != null;
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
        {
            return Raycast(new Ray(origin, direction), out hitInfo, distance, DefaultRaycastLayers);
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

        // Orthographic and unrotated, looking along +z: orthographicSize world units are half the
        // screen's height; the screen's centre is the camera's position; z is the depth from it.
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float unit = orthographicSize * 2 / Screen.height;
            Vector3 eye = transform.position;
            return new Vector3(eye.x + (position.x - Screen.width / 2f) * unit, eye.y + (position.y - Screen.height / 2f) * unit, eye.z + position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            float unit = orthographicSize * 2 / Screen.height;
            Vector3 eye = transform.position;
            return new Vector3((position.x - eye.x) / unit + Screen.width / 2f, (position.y - eye.y) / unit + Screen.height / 2f, position.z - eye.z);
        }

        // From the screen point on the camera's plane straight into the scene.
        public Ray ScreenPointToRay(Vector3 position)
        {
            return new Ray(ScreenToWorldPoint(new Vector3(position.x, position.y, 0)), new Vector3(0, 0, 1));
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

        // This collider alone along the ray (only boxes are hit).
        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            BoxCollider box = this as BoxCollider;
            float d;
            bool hit = box != null && enabled && box.Hit(ray, out d) && d <= maxDistance;
            hitInfo = new RaycastHit(hit ? this : null);
            return hit;
        }
    }

    // A box of size around the object's position, in its space (its scale; no rotation).
    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;

        // Where along the ray (in units of its direction) it enters the box, if it does.
        internal bool Hit(Ray ray, out float distance)
        {
            Vector3 c = transform.position;
            Vector3 half = Vector3.Scale(transform.lossyScale, size) * 0.5f;
            float[] o = { ray.origin.x - c.x, ray.origin.y - c.y, ray.origin.z - c.z };
            float[] d = { ray.direction.x, ray.direction.y, ray.direction.z };
            float[] h = { Math.Abs(half.x), Math.Abs(half.y), Math.Abs(half.z) };
            float enter = 0, leave = float.MaxValue;
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < EngineHost.Epsilon)
                {
                    if (Math.Abs(o[i]) > h[i] + EngineHost.Epsilon)
                    {
                        distance = 0;
                        return false;
                    }
                    continue;
                }
                float t1 = (-h[i] - o[i]) / d[i], t2 = (h[i] - o[i]) / d[i];
                enter = Math.Max(enter, Math.Min(t1, t2));
                leave = Math.Min(leave, Math.Max(t1, t2));
            }
            distance = enter;
            return enter <= leave + EngineHost.Epsilon;
        }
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
