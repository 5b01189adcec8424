// Replacement of the reader vendor's SDK (not available): the program's settings, kept in
// Valsanex.ini beside the program. Each setter saves at once.
using System;
using System.Drawing;
using System.IO;
using ADSDK.Utility;

namespace ADSDK.Bases
{
    public static class IniSettings
    {
        public enum LngType { English, Chinese, LNG_CHINESE = Chinese }

        /// <summary>HID and USB are one link under two names.</summary>
        public enum CommType { Serial, Network, eWifi, USB, HID = USB }

        private static IniFile ini;

        static IniSettings()
        {
            LoadReader();
        }

        /// <summary>(Re)reads the settings file, writing it with the defaults when it is missing.</summary>
        public static void LoadReader()
        {
            ini = new IniFile(Path.Combine(CurrentPath, "Valsanex.ini"));
            if (!File.Exists(ini.FileName))
            {
                ini.Set("Tips", "1");
                ini.Set("Language", "0");
                ini.Save();
            }
        }

        public static string Get(string key, string def)
        {
            return ini.Get(key, def);
        }

        public static void Set(string key, object value)
        {
            ini.Set(key, Convert.ToString(value));
            ini.Save();
        }

        private static int GetInt(string key, int def)
        {
            return int.TryParse(Get(key, ""), out int v) ? v : def;
        }

        /// <summary>The program's folder, without a trailing separator.</summary>
        public static string CurrentPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'); }
        }

        /// <summary>0 English, 1 simplified Chinese, 2 traditional Chinese.</summary>
        public static int Language
        {
            get { return GetInt("Language", 0); }
            set { Set("Language", value); }
        }

        public static LngType AppsLanguage
        {
            get { return Language == 0 ? LngType.English : LngType.Chinese; }
        }

        public static Font AppsFont { get; } = new Font("微软雅黑", 9F);

        public static int Tips
        {
            get { return GetInt("Tips", 1); }
            set { Set("Tips", value); }
        }

        public static CommType Communication
        {
            get { return Enum.TryParse(Get("Communication", ""), out CommType c) ? c : CommType.Network; }
            set { Set("Communication", value); }
        }

        public static bool WriteAutoAdd
        {
            get { return Get("WriteAutoAdd", "False") == "True"; }
            set { Set("WriteAutoAdd", value); }
        }

        /// <summary>The passive reader's last card number written, in decimal.</summary>
        public static string WriteCard
        {
            get { return Get("WriteCard", "1"); }
            set { Set("WriteCard", value); }
        }

        /// <summary>The active reader's last card number written, in decimal.</summary>
        public static string WriteCardA
        {
            get { return Get("WriteCardA", "1"); }
            set { Set("WriteCardA", value); }
        }

        /// <summary>0 Wiegand26, 1 Wiegand34.</summary>
        public static int WriteMode
        {
            get { return GetInt("WriteMode", 0); }
            set { Set("WriteMode", value); }
        }

        public static int WritePosition
        {
            get { return GetInt("WritePosition", 0); }
            set { Set("WritePosition", value); }
        }

        /// <summary>The array of the current language.</summary>
        public static string[] LoadLanguage(string section, string[] en, string[] cn, string[] tw)
        {
            switch (Language)
            {
                case 1: return cn;
                case 2: return tw;
                default: return en;
            }
        }

        public static string GetLanguageString(string english, string chinese)
        {
            return Language == 0 ? english : chinese;
        }
    }
}
