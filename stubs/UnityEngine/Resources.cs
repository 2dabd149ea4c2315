// Stand-in for the Unity engine (UnityEngine): assets and saved preferences.
// Resources.Load(path) gives, in this order: the asset the host registered for that path
// (EngineHost.RegisterPrefab); a TextAsset holding <ResourcesFolder>/<path>.json or .txt; for a
// missing asset, a blank placeholder by the path's folder: an empty GameObject under "Prefabs/",
// an empty Texture2D under "Texture/", an empty AudioClip under "Sound/"; anything else missing
// (panels, data tables) is null. Nothing is ever made up.
// PlayerPrefs are kept in EngineHost.PlayerPrefsFile ("key=value" lines), or in memory when none is set.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        private readonly string m_Text;

        public TextAsset(string text)
        {
            m_Text = text;
        }

        public string text
        {
            get { return m_Text; }
        }
    }

    public class Texture : Object
    {
        public int width
        {
            get { return 0; }
        }

        public int height
        {
            get { return 0; }
        }
    }

    public class Texture2D : Texture
    {
    }

    public class AudioClip : Object
    {
    }

    public static class Resources
    {
        public static Object Load(string path)
        {
            Object asset;
            if (EngineHost.prefabs.TryGetValue(path, out asset))
            {
                return asset;
            }
            string assetName = path.Substring(path.LastIndexOf('/') + 1);
            if (EngineHost.ResourcesFolder != null)
            {
                foreach (string extension in new[] { ".json", ".txt" })
                {
                    string file = Path.Combine(EngineHost.ResourcesFolder, path + extension);
                    if (File.Exists(file))
                    {
                        return new TextAsset(File.ReadAllText(file)) { name = assetName };
                    }
                }
            }
            if (path.StartsWith("Prefabs/"))
            {
                GameObject go = new GameObject(assetName);
                go.MakeAsset();
                return go;
            }
            if (path.StartsWith("Texture/"))
            {
                return new Texture2D { name = assetName };
            }
            if (path.StartsWith("Sound/"))
            {
                return new AudioClip { name = assetName };
            }
            return null;
        }
    }

    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        internal static void Load(string file)
        {
            values.Clear();
            if (file == null || !File.Exists(file))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(file))
            {
                int eq = line.LastIndexOf('=');
                if (eq > 0)
                {
                    values[line.Substring(0, eq)] = int.Parse(line.Substring(eq + 1));
                }
            }
        }

        public static int GetInt(string key)
        {
            int value;
            return values.TryGetValue(key, out value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
            if (EngineHost.PlayerPrefsFile != null)
            {
                List<string> lines = new List<string>();
                foreach (KeyValuePair<string, int> pair in values)
                {
                    lines.Add(pair.Key + "=" + pair.Value);
                }
                File.WriteAllLines(EngineHost.PlayerPrefsFile, lines);
            }
        }
    }
}
