// Stand-in for UnityEngine.Resources: loads what lies under Assets/Resources by its path less the extension, or what the host registered for a path.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// A path gives, in this order: the prefab the host registered for it (built once, kept out of the scene); a file
    /// under Assets/Resources as a TextAsset; else null (art is not shipped, and the callers check for null).
    /// </summary>
    public static class Resources
    {
        private static readonly Dictionary<string, Func<GameObject>> PrefabBuilders = new Dictionary<string, Func<GameObject>>();
        private static readonly Dictionary<string, GameObject> Prefabs = new Dictionary<string, GameObject>();

        /// <summary>Host hook: the prefab at this path is the tree build makes. It is built at the first load, with its
        /// objects kept out of the scene (no messages, not found); Instantiate makes live copies.</summary>
        public static void RegisterPrefab(string path, Func<GameObject> build)
        {
            PrefabBuilders[path] = build;
            Prefabs.Remove(path);
        }

        /// <summary>Nothing loaded holds memory worth freeing: the operation is done at once.</summary>
        public static AsyncOperation UnloadUnusedAssets()
        {
            AsyncOperation op = new AsyncOperation();
            op.Finish();
            return op;
        }

        public static Object Load(string path)
        {
            GameObject prefab = Prefab(path);
            if (prefab != null)
            {
                return prefab;
            }
            string file = Find(path);
            return file != null ? new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileName(path) } : null;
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
