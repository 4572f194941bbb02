using System;
using System.Collections.Generic;

namespace Zalvevex.Common
{
    /// <summary>
    /// Key/value storage of the player's saved state. Save writes pending changes to disk.
    /// </summary>
    public interface IStorageService
    {
        bool HasKey(string key);
        string GetString(string key, string defaultValue = "");
        void SetString(string key, string value);
        List<string> GetStringList(string key);
        void SetStringList(string key, List<string> value);
        bool GetBool(string key, bool defaultValue = false);
        void SetBool(string key, bool value);
        int GetInt(string key, int defaultValue = 0);
        void SetInt(string key, int value);
        /// <summary>
        /// DateTime.MinValue when nothing is stored.
        /// </summary>
        DateTime GetDate(string key);
        void SetDate(string key, DateTime value);
        void Save();
    }
}
