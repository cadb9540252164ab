/*
 * Loads translation tables from JSON .lang files in an I18N folder beside the executable, keeps
 * them in Langs, and resolves keys against whichever table Change has made current. Each I18NLang
 * holds a list of I18NToken key/text pairs that is matched case-insensitively and sorted by key
 * before loading and saving. SaveLang writes a table back as JSON to the same folder under the
 * given name.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Ralmevik.TELDAREL.Cps
{
    public class I18n
    {
        public const string Ext = ".lang";

        public I18NLang CurrentLang { get; private set; }

        public IList<I18NLang> Langs { get; private set; }

        /// <summary>
        /// Returns the existing table when the name matches ignoring case, so "EN" after "en"
        /// yields the first; otherwise adds an empty table to Langs only, and nothing reaches disk
        /// until SaveLang.
        /// </summary>
        public I18NLang Create(string langName, string desc)
        {
            var lang = this.Langs.FirstOrDefault(a => { return a.Name.Equals(langName, System.StringComparison.OrdinalIgnoreCase); });
            if (lang != null)
            {
                return lang;
            }
            I18NLang newLang = new I18NLang(langName);
            newLang.Desc = desc;
            this.Langs.Add(newLang);
            return newLang;
        }
        public I18n()
        {
            // The starting table has no Items, so GetString returns each key itself until Change
            // selects a loaded table.
            CurrentLang = new I18NLang("en");
            this.Langs = new List<I18NLang>();
            this.Init();
        }
        private void Init()
        {
            // With no I18N folder Langs stays empty and every Change call leaves the current table
            // in place.
            if (!Directory.Exists(LangDir)) return;
            Directory.GetFiles(LangDir, "*.lang").ToList()
                .ForEach((a) =>
                {
                    // A file whose JSON deserializes to null is skipped.
                    var lang = JsonConvert.DeserializeObject<I18NLang>(File.ReadAllText(a));
                    if (lang != null)
                    {
                        lang.Sort();
                        this.Langs.Add(lang);
                    }
                });
        }

        public string GetString(string key)
        {
            I18NToken token = CurrentLang.Get(key);
            if (token == null)
            {
                // A missing key falls back to the key text, so "G.Cancel" with no entry shows as
                // "G.Cancel".
                return key;
            }
            return token.Text;
        }

        public void Change(string lang)
        {
            // A name with no loaded table is ignored, keeping the current one.
            var langFile = this.Langs.FirstOrDefault(a => { return a.Name.Equals(lang, System.StringComparison.OrdinalIgnoreCase); });
            if (langFile != null)
            {
                CurrentLang = langFile;
                this.LoadLang(langFile.Name);
                return;
            }
        }

        private void LoadLang(string lang)
        {
            var langDefFile = Path.Combine(LangDir, lang + Ext);
            if (!File.Exists(langDefFile))
            {
                return;
            }
        }

        public I18NLang Get(string name)
        {
            return this.Langs.FirstOrDefault(a => { return a.Name.Equals(name, System.StringComparison.OrdinalIgnoreCase); });
        }

        public void SaveLang(string name)
        {
            I18NLang lang = this.Get(name);
            if (lang == null)
            {
                return;
            }

            lang.Sort();
            var json = JsonConvert.SerializeObject(lang);
            // The file name uses name as passed rather than lang.Name, and File.WriteAllText needs
            // the I18N folder to exist.
            var langDefFile = Path.Combine(LangDir, name + Ext);
            File.WriteAllText(langDefFile, json);

            return;
        }

        static string LangDir = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "I18N");
    }

    [System.Serializable]
    public class I18NLang
    {
        public string Name { set; get; }
        public string Desc { set; get; }
        public List<I18NToken> Items { set; get; }

        public I18NLang() { }
        public I18NLang(string name)
        {
            Name = name;
        }
        public I18NToken Get(string key)
        {
            // Null or empty Items yield null, which GetString turns into the key itself.
            if (Items == null || Items.Count <= 0)
            {
                return null;
            }

            return Items.FirstOrDefault((a) => { return a.Key.Equals(key, System.StringComparison.OrdinalIgnoreCase); });
        }

        public void Sort()
        {
            if (Items == null || Items.Count <= 0)
            {
                return;
            }

            // Ordinal, case-insensitive order, the same comparison Get uses for matching.
            Items.Sort((a, b) => { return string.Compare(a.Key, b.Key, System.StringComparison.OrdinalIgnoreCase); });
        }

        public void AppendOrUpdate(string key, string text)
        {
            // Matching ignores case, so updating "g.ok" when "G.OK" exists replaces its Text but
            // keeps Key "G.OK".
            var i = Get(key);
            if (i != null)
            {
                i.Text = text;
                return;
            }

            if (Items == null) { Items = new List<I18NToken>(); }
            Items.Add(new I18NToken() { Key = key, Text = text });
        }
    }

    [System.Serializable]
    public class I18NToken
    {
        public string Key { set; get; }
        public string Text { set; get; }

        public override string ToString()
        {
            // Key "G.OK" with Text "OK" prints as "[G.OK]OK".
            return $"[{Key}]{Text}";
        }
    }
}
