/*
 * Reads the program's settings file, NetConfig.ini next to the executable, on each call: lines of
 * KEY=VALUE (or a bare KEY), with ';' starting a comment line. LANGUAGE chooses en, zh or tw;
 * BROADCASTIP names the address that NetTranU sends to instead of the broadcast address.
 */
using System;
using System.IO;

namespace SOLRINIX.Initializer
{
    public static class IniSettings
    {
        private static readonly string FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NetConfig.ini");

        /// <summary>
        /// The value of the key, "" for a bare key, or null when the file does not hold it.
        /// </summary>
        public static string GetValue(string key)
        {
            if (!File.Exists(FileName)) return null;
            foreach (string line in File.ReadAllLines(FileName))
            {
                int i = line.IndexOf('=');
                string name = (i < 0) ? line.Trim() : line.Substring(0, i).Trim();
                if (string.Equals(name, key, StringComparison.OrdinalIgnoreCase)) return (i < 0) ? "" : line.Substring(i + 1).Trim();
            }
            return null;
        }

        public static bool KeyContains(string key)
        {
            return GetValue(key) != null;
        }

        private static string Language
        {
            get { return (GetValue("LANGUAGE") ?? "en").ToLower(); }
        }

        /// <summary>
        /// The array for the language the settings choose; English for any other language.
        /// </summary>
        public static string[] LoadLanguage(string name, string[] en, string[] zh, string[] tw)
        {
            if (Language == "zh") return zh;
            if (Language == "tw") return tw;
            return en;
        }

        /// <summary>
        /// The Chinese string for zh and tw, the English one otherwise.
        /// </summary>
        public static string GetLanguageString(string en, string zh)
        {
            return (Language == "zh" || Language == "tw") ? zh : en;
        }
    }
}
