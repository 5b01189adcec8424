// Replacement of the reader vendor's SDK (not available): a plain INI file of one section.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ADSDK.Utility
{
    /// <summary>
    /// Keys and values of one INI file, read whole and written whole.
    /// </summary>
    public class IniFile
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public string FileName { get; }

        public IniFile(string fileName)
        {
            FileName = fileName;
            if (!File.Exists(fileName))
                return;
            foreach (string line in File.ReadAllLines(fileName, Encoding.UTF8))
            {
                int eq = line.IndexOf('=');
                if (eq > 0 && !line.StartsWith("["))
                    values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
        }

        public string Get(string key, string def)
        {
            return values.TryGetValue(key, out string v) ? v : def;
        }

        public void Set(string key, string value)
        {
            values[key] = value;
        }

        public void Save()
        {
            StringBuilder sb = new StringBuilder("[Settings]\r\n");
            foreach (KeyValuePair<string, string> kv in values)
                sb.Append(kv.Key).Append('=').Append(kv.Value).Append("\r\n");
            File.WriteAllText(FileName, sb.ToString(), Encoding.UTF8);
        }
    }
}
