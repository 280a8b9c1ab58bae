// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>The player preferences, kept in memory for the life of the process.</summary>
    public sealed class PlayerPrefs
    {
        /// <summary>
        /// Nothing is written to disk, so every value is gone in a new process, while Unity keeps
        /// them between runs.
        /// </summary>
        static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();

        public static void SetInt(string key, int value)
        {
            prefs[key] = value;
        }

        public static int GetInt(string key, int defaultValue)
        {
            object value;
            return prefs.TryGetValue(key, out value) && value is int ? (int)value : defaultValue;
        }

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static void SetFloat(string key, float value)
        {
            prefs[key] = value;
        }

        public static float GetFloat(string key, float defaultValue)
        {
            object value;
            return prefs.TryGetValue(key, out value) && value is float ? (float)value : defaultValue;
        }

        public static float GetFloat(string key)
        {
            return GetFloat(key, 0f);
        }

        public static void SetString(string key, string value)
        {
            prefs[key] = value;
        }

        public static string GetString(string key, string defaultValue)
        {
            object value;
            return prefs.TryGetValue(key, out value) && value is string ? (string)value : defaultValue;
        }

        public static string GetString(string key)
        {
            return GetString(key, "");
        }

        public static bool HasKey(string key)
        {
            return prefs.ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            prefs.Remove(key);
        }

        public static void DeleteAll()
        {
            prefs.Clear();
        }

        /// <summary>The preferences live in memory, so there is nothing to write out.</summary>
        public static void Save()
        {
        }
    }
}
