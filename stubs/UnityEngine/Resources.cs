// Stand-in for UnityEngine.Resources: loads what lies under Assets/Resources by its path less the extension, or what the host registered for a path.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// A path gives, in this order: the prefab the host registered for it (built once, kept out of the scene); a
    /// file under Assets/Resources (a text or data file as a TextAsset, an image as a blank Texture2D, a sound as a
    /// blank AudioClip); else, since art is not shipped, a blank placeholder of the kind asked for (by Load(path, type)
    /// or Load&lt;T&gt;); else null. A TextAsset is never made up.
    /// </summary>
    public static class Resources
    {
        private static readonly Dictionary<string, Func<GameObject>> PrefabBuilders = new Dictionary<string, Func<GameObject>>();
        private static readonly Dictionary<string, GameObject> Prefabs = new Dictionary<string, GameObject>();
        private static readonly Dictionary<string, Object> Placeholders = new Dictionary<string, Object>();

        /// <summary>Host hook: the prefab at this path is the tree build makes. It is built at the first load, with its
        /// objects kept out of the scene (no messages, not found); Instantiate makes live copies.</summary>
        public static void RegisterPrefab(string path, Func<GameObject> build)
        {
            PrefabBuilders[path] = build;
            Prefabs.Remove(path);
        }

        /// <summary>Placeholders hold no memory worth freeing: the operation is done at once.</summary>
        public static AsyncOperation UnloadUnusedAssets()
        {
            AsyncOperation op = new AsyncOperation();
            op.Finish();
            return op;
        }

        public static Object Load(string path)
        {
            return Load(path, null);
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            Type kind = systemTypeInstance;
            if (kind == typeof(Object))
            {
                kind = null;
            }

            GameObject prefab = Prefab(path);
            if (prefab != null && (kind == null || kind == typeof(GameObject) || typeof(Component).IsAssignableFrom(kind)))
            {
                return kind == null || kind == typeof(GameObject) ? prefab : prefab.GetComponent(kind);
            }

            string file = Find(path);
            if (file != null)
            {
                Type fileKind = KindOfFile(file);
                if (kind == null || kind.IsAssignableFrom(fileKind))
                {
                    if (fileKind == typeof(TextAsset))
                    {
                        return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileName(path) };
                    }
                    return Placeholder(path, fileKind);
                }
            }

            if (kind == null || kind == typeof(TextAsset) || kind.IsAbstract)
            {
                return null;
            }
            return Placeholder(path, kind);
        }

        private static GameObject Prefab(string path)
        {
            GameObject prefab;
            if (Prefabs.TryGetValue(path, out prefab))
            {
                return prefab;
            }
            Func<GameObject> build;
            if (!PrefabBuilders.TryGetValue(path, out build))
            {
                return null;
            }
            prefab = Engine.BuildAsset(build);
            Prefabs[path] = prefab;
            return prefab;
        }

        /// <summary>One blank object per path and kind: a game object (with the component asked for) or a new asset.</summary>
        private static Object Placeholder(string path, Type kind)
        {
            string key = kind.FullName + ":" + path;
            Object made;
            if (Placeholders.TryGetValue(key, out made))
            {
                return made;
            }
            string name = Path.GetFileName(path);
            if (kind == typeof(GameObject) || typeof(Component).IsAssignableFrom(kind))
            {
                Type component = kind;
                GameObject go = Engine.BuildAsset(() =>
                {
                    GameObject blank = new GameObject(name);
                    if (component != typeof(GameObject) && component != typeof(Transform))
                    {
                        blank.AddComponent(component);
                    }
                    return blank;
                });
                made = kind == typeof(GameObject) ? go : go.GetComponent(kind);
            }
            else
            {
                made = (Object)Activator.CreateInstance(kind, true);
                made.name = name;
            }
            Placeholders[key] = made;
            return made;
        }

        private static Type KindOfFile(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".png":
                case ".jpg":
                case ".jpeg":
                case ".tga":
                case ".psd":
                    return typeof(Texture2D);
                case ".wav":
                case ".mp3":
                case ".ogg":
                    return typeof(AudioClip);
                default:
                    return typeof(TextAsset);
            }
        }

        private static string Find(string path)
        {
            string full = Path.Combine(Application.dataPath, "Resources", path);
            string dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir))
            {
                return null;
            }
            string stem = Path.GetFileName(full);
            foreach (string file in Directory.GetFiles(dir))
            {
                if (Path.GetFileNameWithoutExtension(file) == stem && Path.GetExtension(file) != ".meta")
                {
                    return file;
                }
            }
            return null;
        }
    }
}
