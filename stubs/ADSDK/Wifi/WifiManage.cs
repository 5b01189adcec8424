// Replacement of the reader vendor's SDK (not available), and a stand-in: this machine has no
// wireless adapter, so the networks come from a text file and a connect only records its profile.
using System;
using System.Collections.Generic;
using System.IO;
using ADSDK.Bases;

namespace ADSDK.Wifi
{
    /// <summary>
    /// The computer's wireless adapter. The networks file is named by the setting WifiNetworks
    /// (default WifiNetworks.txt beside the program), one network a line, the fields as the WiFi
    /// dialog prints them: SSID|auth|cipher|signal quality|connectable|reason, for example
    /// "Office|RSNA_PSK|CCMP|80|True|". Blank lines and lines starting with # are skipped.
    /// Each connect adds its profile, SSID|auth|cipher|key, to WifiProfiles.txt beside it.
    /// </summary>
    public class WifiManage
    {
        public List<WIFISSID> ssids = new List<WIFISSID>();

        private static string NetworksFile
        {
            get { return IniSettings.Get("WifiNetworks", Path.Combine(IniSettings.CurrentPath, "WifiNetworks.txt")); }
        }

        /// <summary>Reads the networks in sight again; none without the file.</summary>
        public void ScanSSID()
        {
            ssids.Clear();
            if (!File.Exists(NetworksFile))
                return;
            foreach (string line in File.ReadAllLines(NetworksFile))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                    continue;
                string[] f = line.Split('|');
                if (f.Length != 6)
                    throw new FormatException("WiFi networks file: six fields expected in \"" + line + "\"");
                ssids.Add(new WIFISSID
                {
                    SSID = f[0],
                    dot11DefaultAuthAlgorithm = (Wlan.Dot11AuthAlgorithm)Enum.Parse(typeof(Wlan.Dot11AuthAlgorithm), f[1], true),
                    dot11DefaultCipherAlgorithm = (Wlan.Dot11CipherAlgorithm)Enum.Parse(typeof(Wlan.Dot11CipherAlgorithm), f[2], true),
                    wlanSignalQuality = uint.Parse(f[3]),
                    networkConnectable = bool.Parse(f[4]),
                    wlanNotConnectableReason = f[5]
                });
            }
        }

        /// <summary>Connects to network with the profile given: here, records the profile.</summary>
        public void ConnectToSSID(WIFISSID network, string ssid, string auth, string cipher, string key)
        {
            string profiles = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(NetworksFile)), "WifiProfiles.txt");
            File.AppendAllText(profiles, ssid + "|" + auth + "|" + cipher + "|" + key + Environment.NewLine);
        }
    }
}
