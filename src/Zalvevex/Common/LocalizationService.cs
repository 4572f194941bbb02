/*
 * Loads key-value text pairs from an embedded resource per language and resolves keys to text. The
 * constructor loads English, and SetLanguage reloads the table and then raises OnLanguageChange so
 * subscribers can refresh.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Zalvevex.Common
{
    public class LocalizationService
    {
        public event Action OnLanguageChange;

        private readonly Dictionary<string, string> _texts = new Dictionary<string, string>();

        public LocalizationService()
        {
            Load("English");
        }

        public void SetLanguage(string language)
        {
            Load(language);
            if (OnLanguageChange != null)
            {
                OnLanguageChange.Invoke();
            }
        }

        public string GetLocalizedText(string key)
        {
            string text;
            // A missing key returns the key itself, so untranslated entries still show something
            // readable.
            return _texts.TryGetValue(key, out text) ? text : key;
        }

        private void Load(string language)
        {
            // For "English" the resource name is "Zalvevex.Resources.Localization.English.txt".
            var stream = typeof(LocalizationService).Assembly.GetManifestResourceStream("Zalvevex.Resources.Localization." + language + ".txt");
            if (stream == null)
            {
                // The throw happens before Clear, so a bad language leaves the current texts in
                // place, though SetLanguage then skips the event.
                throw new ArgumentException("No localization for language " + language);
            }
            _texts.Clear();
            using (var reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int separator = line.IndexOf('=');
                    // Lines without '=' or starting with it are skipped; a repeated key keeps its
                    // last value, and "title = A=B" stores key "title" with value "A=B".
                    if (separator > 0)
                    {
                        _texts[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
                    }
                }
            }
        }
    }
}
