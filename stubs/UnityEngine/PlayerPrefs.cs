// Stand-in for the Unity engine, which is not on these machines: only the members that the game's
// scripts call. Values live in memory; a file named by the host keeps them as a JSON object.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        /// <summary>
        /// Set by the host before first use: the values are loaded from this file, if it exists, and
        /// Save writes them back. Left null, nothing is read or written.
        /// </summary>
        public static string filePath;

        private static Dictionary<string, object> stored;

        private static Dictionary<string, object> Values => stored ??= Load();

        public static void SetInt(string key, int value) => Values[key] = value;

        public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out object value) && value is int number ? number : defaultValue;

        public static void SetString(string key, string value) => Values[key] = value;

        public static string GetString(string key, string defaultValue = "") => Values.TryGetValue(key, out object value) && value is string text ? text : defaultValue;

        public static bool HasKey(string key) => Values.ContainsKey(key);

        public static void DeleteAll() => Values.Clear();

        public static void Save()
        {
            if (filePath != null)
                File.WriteAllText(filePath, JsonSerializer.Serialize(Values, new JsonSerializerOptions { WriteIndented = true }));
        }

        private static Dictionary<string, object> Load()
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            if (filePath == null || !File.Exists(filePath))
                return values;
            foreach (JsonProperty property in JsonDocument.Parse(File.ReadAllText(filePath)).RootElement.EnumerateObject())
                values[property.Name] = property.Value.ValueKind == JsonValueKind.Number ? (object)property.Value.GetInt32() : property.Value.GetString();
            return values;
        }
    }
}
