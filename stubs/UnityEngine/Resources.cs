// Stand-in for UnityEngine.Resources: loads what lies under Assets/Resources by its path less the extension.
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        /// <summary>A file found under Assets/Resources comes back as a TextAsset; no file gives null.</summary>
        public static Object Load(string path)
        {
            string file = Find(path);
            if (file == null)
            {
                return null;
            }
            return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileName(path) };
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
                if (Path.GetFileNameWithoutExtension(file) == stem)
                {
                    return file;
                }
            }
            return null;
        }
    }
}
