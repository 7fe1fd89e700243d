// Stand-in for UnityEngine.PlayerPrefs: small saved settings (int, float, string by key) kept in PlayerPrefs.json under persistentDataPath.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private const string IntKind = "int";
        private const string FloatKind = "float";
        private const string StringKind = "string";

        private static Dictionary<string, string[]> _values;
        private static string _loadedFrom;

        /// <summary>The file the settings live in; read again when persistentDataPath changes.</summary>
        private static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); }
        }

        private static Dictionary<string, string[]> Values
        {
            get
            {
                string file = FilePath;
                if (_values == null || _loadedFrom != file)
                {
                    _loadedFrom = file;
                    _values = File.Exists(file)
                        ? JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(file)) ?? new Dictionary<string, string[]>()
                        : new Dictionary<string, string[]>();
                }
                return _values;
            }
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            if (Values.Remove(key))
            {
                Save();
            }
        }

        public static void SetInt(string key, int value)
        {
            Set(key, IntKind, value.ToString(CultureInfo.InvariantCulture));
        }

        public static void SetFloat(string key, float value)
        {
            Set(key, FloatKind, value.ToString("R", CultureInfo.InvariantCulture));
        }

        public static void SetString(string key, string value)
        {
            Set(key, StringKind, value);
        }

        /// <summary>The int kept under key; defaultValue when there is none or it was kept as another kind.</summary>
        public static int GetInt(string key, int defaultValue = 0)
        {
            string text = Get(key, IntKind);
            return text == null ? defaultValue : int.Parse(text, CultureInfo.InvariantCulture);
        }

        public static float GetFloat(string key, float defaultValue = 0f)
        {
            string text = Get(key, FloatKind);
            return text == null ? defaultValue : float.Parse(text, CultureInfo.InvariantCulture);
        }

        public static string GetString(string key, string defaultValue = "")
        {
            return Get(key, StringKind) ?? defaultValue;
        }

        /// <summary>Writes the settings to the file (every change does).</summary>
        private static void Save()
        {
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
        }

        private static void Set(string key, string kind, string value)
        {
            Values[key] = new[] { kind, value ?? "" };
            // Unity keeps changes in memory and writes them when the application quits or on a
            // call to the public PlayerPrefs.Save. This stub instead rewrites the whole file on
            // every set and on every key it removes.
            Save();
        }

        private static string Get(string key, string kind)
        {
            string[] entry;
            if (Values.TryGetValue(key, out entry) && entry.Length == 2 && entry[0] == kind)
            {
                return entry[1];
            }
            return null;
        }
    }
}
