/*
 * IStorageService backed by Unity PlayerPrefs. Scalars map directly; booleans are stored as
 * integers, string lists as newline-joined strings and dates as the string of DateTime.ToBinary.
 * Writes reach disk on Save or as PlayerPrefs decides.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Zalvevex.Common
{
    public class StorageService : IStorageService
    {
        private const char ListSeparator = '\n';

        public bool HasKey(string key)
        {
            return PlayerPrefs.HasKey(key);
        }

        public string GetString(string key, string defaultValue = "")
        {
            return PlayerPrefs.GetString(key, defaultValue);
        }

        public void SetString(string key, string value)
        {
            PlayerPrefs.SetString(key, value);
        }

        public List<string> GetStringList(string key)
        {
            var value = PlayerPrefs.GetString(key, "");
            // An empty stored string reads as an empty list, so a saved list holding one empty
            // string reads back empty; ["a","b"] stored as "a\nb" reads back as two items.
            return value.Length == 0 ? new List<string>() : new List<string>(value.Split(ListSeparator));
        }

        public void SetStringList(string key, List<string> value)
        {
            // Items containing a newline split into several items when read back.
            PlayerPrefs.SetString(key, string.Join(ListSeparator.ToString(), value));
        }

        public bool GetBool(string key, bool defaultValue = false)
        {
            // Any nonzero stored integer reads as true; the default maps to 1 or 0 first.
            return PlayerPrefs.GetInt(key, defaultValue ? 1 : 0) != 0;
        }

        public void SetBool(string key, bool value)
        {
            PlayerPrefs.SetInt(key, value ? 1 : 0);
        }

        public int GetInt(string key, int defaultValue = 0)
        {
            return PlayerPrefs.GetInt(key, defaultValue);
        }

        public void SetInt(string key, int value)
        {
            PlayerPrefs.SetInt(key, value);
        }

        public DateTime GetDate(string key)
        {
            long binary;
            // A missing or non-numeric value yields DateTime.MinValue instead of throwing.
            if (long.TryParse(PlayerPrefs.GetString(key, ""), out binary))
            {
                return DateTime.FromBinary(binary);
            }
            return DateTime.MinValue;
        }

        public void SetDate(string key, DateTime value)
        {
            // ToBinary keeps the DateTime's Kind, which FromBinary restores.
            PlayerPrefs.SetString(key, value.ToBinary().ToString());
        }

        public void Save()
        {
            PlayerPrefs.Save();
        }
    }
}
