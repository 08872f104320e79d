// Stand-in for the Unity engine's PlayerPrefs: Unity's defaults ("" and 0), kept between runs in a
// plain file outside the repository, one "key<TAB>type<TAB>value" line for each key.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static string file = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "unity3d", "PlayerPrefs.txt");
        static Dictionary<string, object> values;

        // The file; tests point it at one of their own.
        public static string path
        {
            get => file;
            set
            {
                file = value;
                values = null;
            }
        }

        public static string GetString(string key) => Get(key, "");
        public static float GetFloat(string key, float defaultValue = 0f) => Get(key, defaultValue);
        public static int GetInt(string key) => Get(key, 0);

        public static void SetString(string key, string value) => Set(key, value);
        public static void SetFloat(string key, float value) => Set(key, value);
        public static void SetInt(string key, int value) => Set(key, value);

        static Dictionary<string, object> Values => values ?? (values = Load());

        // A key set as another type reads as the default, as in Unity.
        static T Get<T>(string key, T defaultValue) => Values.TryGetValue(key, out object value) && value is T t ? t : defaultValue;

        static void Set(string key, object value)
        {
            Values[key] = value;
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            File.WriteAllLines(file, values.Select(pair => pair.Key + "\t" + pair.Value.GetType().Name + "\t" + Convert.ToString(pair.Value, CultureInfo.InvariantCulture)));
        }

        static Dictionary<string, object> Load()
        {
            Dictionary<string, object> loaded = new Dictionary<string, object>();
            foreach (string[] line in File.Exists(file) ? File.ReadAllLines(file).Select(l => l.Split('\t', 3)) : new string[0][])
            {
                loaded[line[0]] = line[1] == "Int32" ? int.Parse(line[2], CultureInfo.InvariantCulture)
                    : line[1] == "Single" ? float.Parse(line[2], CultureInfo.InvariantCulture)
                    : (object)line[2];
            }
            return loaded;
        }
    }
}
