// Stand-in for Unity's RemoteSettings (UnityEngine): values come from the stand-in call Push, which raises Updated.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class RemoteSettings
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static event Action Updated;

        // Stand-in for a server update: merges the values, then raises Updated.
        public static void Push(IDictionary<string, object> newValues)
        {
            foreach (var pair in newValues) values[pair.Key] = pair.Value;
            Updated?.Invoke();
        }

        // Stand-in call: forgets every pushed value.
        public static void Clear() => values.Clear();

        internal static void ClearHandlers() => Updated = null;

        public static bool HasKey(string key) => values.ContainsKey(key);

        public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out var v) ? Convert.ToInt32(v) : defaultValue;

        public static float GetFloat(string key, float defaultValue = 0f) => values.TryGetValue(key, out var v) ? Convert.ToSingle(v) : defaultValue;

        public static bool GetBool(string key, bool defaultValue = false) => values.TryGetValue(key, out var v) ? Convert.ToBoolean(v) : defaultValue;

        public static string GetString(string key, string defaultValue = "") => values.TryGetValue(key, out var v) ? Convert.ToString(v) : defaultValue;
    }
}
