// Stand-in for UnityEngine.Application: where the project's assets and the saved data live.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        private static string _dataPath;
        private static string _persistentDataPath;

        /// <summary>The project's Assets folder: found from the working folder or the program's folder upward.</summary>
        public static string dataPath
        {
            get
            {
                if (_dataPath == null)
                {
                    _dataPath = FindAssets(Directory.GetCurrentDirectory()) ?? FindAssets(AppContext.BaseDirectory)
                        ?? Path.Combine(Directory.GetCurrentDirectory(), "Assets");
                }
                return _dataPath;
            }
            set { _dataPath = value; }
        }

        /// <summary>The folder for saved data: the setting UNITY_PERSISTENT_DATA_PATH, else a folder under the user's profile.</summary>
        public static string persistentDataPath
        {
            get
            {
                if (_persistentDataPath == null)
                {
                    _persistentDataPath = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH")
                        ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "GameClient");
                }
                Directory.CreateDirectory(_persistentDataPath);
                return _persistentDataPath;
            }
            set { _persistentDataPath = value; }
        }

        private static string FindAssets(string start)
        {
            for (DirectoryInfo dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
            {
                string assets = Path.Combine(dir.FullName, "Assets");
                if (Directory.Exists(Path.Combine(assets, "Resources")))
                {
                    return assets;
                }
            }
            return null;
        }
    }
}
