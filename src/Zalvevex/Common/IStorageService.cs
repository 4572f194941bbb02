/*
 * Key-value persistence contract for strings, string lists, booleans, integers and dates, plus an
 * explicit Save. StorageService backs it with PlayerPrefs; getters fall back to defaults for
 * missing keys.
 */
using System;
using System.Collections.Generic;

namespace Zalvevex.Common
{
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
        DateTime GetDate(string key);
        void SetDate(string key, DateTime value);
        void Save();
    }
}
