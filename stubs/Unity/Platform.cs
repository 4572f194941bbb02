// Stand-in for Unity's Application, PlayerPrefs and RemoteSettings: in memory; RemoteSettings values come from Push.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public static class Application
{
    public static string identifier { get; set; } = "com.zalvevex.game";
    public static readonly List<string> openedURLs = [];

    /// <summary>
    /// Only records and prints the address; Unity hands it to the system to open.
    /// </summary>
    public static void OpenURL(string url)
    {
        openedURLs.Add(url);
        Console.WriteLine("[Application] OpenURL " + url);
    }
}

public static class PlayerPrefs
{
    static readonly Dictionary<string, object> values = [];
    static T Get<T>(string key, T defaultValue) => values.TryGetValue(key, out var v) && v is T t ? t : defaultValue;
    public static bool HasKey(string key) => values.ContainsKey(key);
    public static string GetString(string key, string defaultValue = "") => Get(key, defaultValue);
    public static void SetString(string key, string value) => values[key] = value;
    public static int GetInt(string key, int defaultValue = 0) => Get(key, defaultValue);
    public static void SetInt(string key, int value) => values[key] = value;
    public static void DeleteAll() => values.Clear();
    public static void Save() { }
}

public static class RemoteSettings
{
    static readonly Dictionary<string, object> values = [];
    public static event Action Updated;

    public static void Push(IDictionary<string, object> newValues)
    {
        foreach (var pair in newValues) values[pair.Key] = pair.Value;
        Updated?.Invoke();
    }

    public static void Clear() => values.Clear();
    internal static void ClearHandlers() => Updated = null;
    public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out var v) ? Convert.ToInt32(v) : defaultValue;
    public static bool GetBool(string key, bool defaultValue = false) => values.TryGetValue(key, out var v) ? Convert.ToBoolean(v) : defaultValue;
}
