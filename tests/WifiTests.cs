/*
 * Checks the Wi-Fi page against a networks file named by the WifiNetworks setting. The first field
 * of each line fills the SSID list, the raw lines show in the message box, and choosing an entry
 * maps its authentication and cipher to the names the combo boxes use. Connecting writes one
 * profile line to WifiProfiles.txt beside the networks file. Without the file the list stays empty
 * and no profile is written.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ADSDK.Bases;
using Xunit;

namespace Valsanex.Tests
{
    public class WifiTests
    {
        /// <summary>Points the setting WifiNetworks at a fresh folder; the file is written only when lines are given.</summary>
        private static string NetworksFile(params string[] lines)
        {
            // A random folder per call keeps each test from seeing another's WifiProfiles.txt.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "WifiNetworks.txt");
            if (lines.Length > 0)
                File.WriteAllLines(file, lines);
            IniSettings.Set("WifiNetworks", file);
            return dir;
        }

        [Fact]
        public void ListsNetworksFillsTheChosenOneAndConnects()
        {
            // Fields are separated by '|', with an empty last field; Office's RSNA_PSK and CCMP
            // should show as WPA2PSK and AES once chosen.
            string dir = NetworksFile("Guest|IEEE80211_Open|None|60|True|", "Office|RSNA_PSK|CCMP|85|True|");
            using (frmWifi form = new frmWifi())
            {
                form.Show();
                // Lets queued messages run, so anything the form fills in after Show is done
                // before the controls are read.
                Application.DoEvents();
                Assert.Equal(new[] { "Guest", "Office" }, Rig.Get<ComboBox>(form, "cmbSsid").Items.Cast<string>());
                Assert.Contains("Office|RSNA_PSK|CCMP|85|True|", Rig.Get<TextBox>(form, "txtmsg").Text);
                // Before any entry is chosen, authentication reads OPEN.
                Assert.Equal("OPEN", Rig.Get<ComboBox>(form, "cmbSAuth").Text);

                Rig.Get<ComboBox>(form, "cmbSsid").SelectedIndex = 1;
                Assert.Equal("Office", Rig.Get<TextBox>(form, "txtSSSID").Text);
                Assert.Equal("WPA2PSK", Rig.Get<ComboBox>(form, "cmbSAuth").Text);
                Assert.Equal("AES", Rig.Get<ComboBox>(form, "cmbSEncry").Text);

                Rig.Get<TextBox>(form, "txtSKey").Text = "secret99";
                Rig.Click(form, "btnConnect");
                // The profile joins SSID, authentication, cipher and key with '|', using the
                // display names rather than the file's.
                Assert.Equal(new[] { "Office|WPA2PSK|AES|secret99" }, File.ReadAllLines(Path.Combine(dir, "WifiProfiles.txt")));
            }
        }

        [Fact]
        public void WithoutNetworksFileListIsEmptyAndConnectDoesNothing()
        {
            string dir = NetworksFile();
            using (frmWifi form = new frmWifi())
            {
                form.Show();
                Application.DoEvents();
                Assert.Empty(Rig.Get<ComboBox>(form, "cmbSsid").Items);
                Assert.Equal("", Rig.Get<TextBox>(form, "txtmsg").Text);

                // With no SSID listed, the click must not create the profiles file.
                Rig.Click(form, "btnConnect");
                Assert.False(File.Exists(Path.Combine(dir, "WifiProfiles.txt")));
            }
        }
    }
}
