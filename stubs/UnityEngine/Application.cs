// Stand-in for UnityEngine.Application: where the project's assets and the saved data live, the platform, and scene loads by name.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        private static string _dataPath;
        private static string _persistentDataPath;
        private static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();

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

        public static bool isPlaying
        {
            get { return true; }
        }

        /// <summary>The platform the scripts believe they run on: LinuxPlayer.</summary>
        public static RuntimePlatform platform { get; } = RuntimePlatform.LinuxPlayer;

        /// <summary>Reachable through a local network.</summary>
        public static NetworkReachability internetReachability { get; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        /// <summary>Nothing opens a browser here: the address is logged.</summary>
        public static void OpenURL(string url)
        {
            Debug.Log("OpenURL: " + url);
        }

        /// <summary>The name of the scene last loaded ("" before any).</summary>
        public static string loadedLevelName { get; private set; } = "";

        /// <summary>Registers what a scene holds: build makes its objects when the scene of that name is loaded.</summary>
        public static void RegisterScene(string name, Action build)
        {
            Scenes[name] = build;
        }

        /// <summary>Loads a scene now: the objects of the current scene go (those kept by DontDestroyOnLoad stay), then the
        /// scene's registered build makes the new ones, whose scripts wake once it has run. A name with nothing
        /// registered loads an empty scene and logs a warning.</summary>
        public static void LoadLevel(string name)
        {
            Engine.UnloadScene();
            loadedLevelName = name;
            Time.LevelLoaded();
            Action build;
            if (Scenes.TryGetValue(name, out build))
            {
                Engine.Build(build);
            }
            else
            {
                Debug.LogWarning("Scene '" + name + "' has nothing registered; it loads empty.");
            }
        }

        /// <summary>Loads the scene at the start of the next frame; the operation is done from then on.</summary>
        public static AsyncOperation LoadLevelAsync(string name)
        {
            AsyncOperation op = new AsyncOperation();
            Engine.AtNextFrame(() =>
            {
                LoadLevel(name);
                op.Finish();
            });
            return op;
        }

        internal static void ResetLevel()
        {
            loadedLevelName = "";
        }
    }

    public enum RuntimePlatform
    {
        Android,
        LinuxPlayer
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaLocalAreaNetwork
    }
}
