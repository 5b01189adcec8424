/*
 * Drives the passive reader panel inside the main window, and one tag information page on its own,
 * against a reader that Rig.Connect starts. Open starts the reader with the caller's arguments
 * plus the passive kind, opens the main window and fetches its panel. Connect then links the
 * window as a user would, and Pump waits on a condition. Tests reach private controls by name
 * through Rig.Get and check both those controls and the text gathered in Rig.Log. Dispose waits
 * for any parameter read, then closes the window, the reader and the shared port, and restores the
 * link type and language that the tests change.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ADSDK.Bases;
using ReaderStandIn;
using Valsanex.Forms;
using Valsanex.Peldevia;
using Xunit;

namespace Valsanex.Tests
{
    /// <summary>The passive panel (ucPeldevia) in the main window, and its tag information page.</summary>
    public class PassivePanelTests : IDisposable
    {
        /// <summary>
        /// Saved at construction because Connect and the language menu change these process-wide
        /// settings; Dispose writes them back so the next test starts from the same values.
        /// </summary>
        private readonly IniSettings.CommType link = IniSettings.Communication;
        private readonly int language = IniSettings.Language;
        private StandIn reader;
        private frmMain main;
        private ucPeldevia panel;

        public void Dispose()
        {
            // A parameter read still running would send its requests to the next test's stand-in.
            if (panel != null)
                Rig.Get<Thread>(panel, "SyncThread")?.Join(6000);
            main?.Dispose();
            reader?.Stop();
            // The shared I/O object is closed on every run, even when Open was never called.
            SystemPub.ADSio.Close();
            IniSettings.Communication = link;
            IniSettings.Language = language;
        }

        /// <summary>
        /// Turns each row into "first column=second column"; for example, a tag counted twice gives
        /// "E20047000000000000000001=2". Every row needs a second cell or the index throws.
        /// </summary>
        private static string[] Counts(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.Text + "=" + i.SubItems[1].Text).ToArray();
        }

        /// <summary>A passive stand-in and the main window with the 915 MHz panel.</summary>
        private void Open(params string[] args)
        {
            // The passive kind is appended after the caller's arguments, so tests pass only tags
            // or a status byte.
            reader = Rig.Connect(args.Concat(new[] { "--kind", "passive" }).ToArray());
            main = Rig.OpenMain(0);
            panel = Rig.Get<ucPeldevia>(main, "panel");
        }

        /// <summary>Connects as a user does, over link index 1 (Network) or 3 (USB).</summary>
        private void Connect(int linkIndex)
        {
            Rig.ConnectMain(main, linkIndex);
        }

        private T Page<T>(string name)
        {
            return Rig.Get<T>(panel, name);
        }

        private bool Pump(Func<bool> done, int timeout = 3000)
        {
            // The reply handler given is empty: here the main window and its panel take the
            // replies, unlike the single-page tests, which feed them to ParseRsp.
            return Rig.Pump(f => { }, done, timeout);
        }

        [Fact]
        public void StatusReplyShowsTheWifiTabOnlyForWOnAUsbLink()
        {
            Open("--status", "W");
            TabControl tabs = Page<TabControl>("tabPeldevia");
            TabPage wifi = Page<TabPage>("tabWifiSettings");
            // All six pages are present before any link is made, the Wi-Fi page included.
            Assert.Equal(6, tabs.TabPages.Count);

            // Network link (index 1): the status reply must drop the Wi-Fi page even though the
            // status byte is 'W'.
            Connect(1);
            Assert.True(Pump(() => !tabs.TabPages.Contains(wifi)));
            Connect(3);
            // Only USB together with status 'W' keeps the page; the next steps keep USB and change
            // only the byte.
            Assert.True(Pump(() => tabs.TabPages.Contains(wifi)));
            // Changes what the reader puts in its next status reply; reconnecting makes it send
            // one.
            reader.StatusByte = (byte)'T';
            Connect(3);
            Assert.True(Pump(() => !tabs.TabPages.Contains(wifi)));
        }

        [Fact]
        public void LanguageMenuLabelsTheOutputBoxesInTheEnglishOrder()
        {
            Open();
            ucRBaseSettings settings = Page<ucRBaseSettings>("ucRBaseSettings1");
            // Each entry holds the menu item name, then the expected texts of the end-length label
            // and the head-data label for that language.
            foreach (string[] words in new[] { new[] { "mnuSimplified", "尾部附加", "前面附加数据" }, new[] { "mnuTraditional", "尾部附加", "頭部附加數據" } })
            {
                Rig.Get<ToolStripMenuItem>(main, words[0]).PerformClick();
                Assert.Equal(words[1], Rig.Get<Label>(settings, "lblOutEndLen").Text);
                Assert.Equal(words[2], Rig.Get<Label>(settings, "lblOutHeadData").Text);
            }
        }

        /// <summary>
        /// The status reply starts the read of all parameters, which fills the settings tabs; a
        /// second status reply while it runs starts no second one.
        /// </summary>
        [Fact]
        public void StatusReplyReadsAllParametersIntoTheSettingsTabsOnce()
        {
            Open();
            // Log length before connecting, so the code counts below look only at this test's
            // traffic.
            int logged = Rig.Log.ToString().Length;
            ucRBaseSettings settings = Page<ucRBaseSettings>("ucRBaseSettings1");
            ucRCustomSettings custom = Page<ucRCustomSettings>("ucRCustomSettings1");
            ucRSeniorSettings senior = Page<ucRSeniorSettings>("ucRSeniorSettings1");
            Connect(1);
            // Waiting for the region that the reader reports shows the parameter read is under way
            // before a second status packet is sent.
            Assert.True(Pump(() => Rig.Get<ComboBox>(senior, "cmbRegion").Text == "Europe"));
            // Built and sent by hand while the first read still runs; it must not start a second
            // pass.
            SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x00, 0x82, null));

            // The last reply of the pass (0xE3, output parameters) comes some 2.6 s in over Network.
            Assert.True(Pump(() => Rig.Get<NumericUpDown>(settings, "nudOutLen").Value == 8, 6000));
            // Lets replies still in flight land before the remaining controls are checked.
            Rig.Settle(f => { }, 500);
            Assert.Equal(0, Rig.Get<ComboBox>(settings, "cmbWorkMode").SelectedIndex);
            Assert.Equal(1, Rig.Get<NumericUpDown>(settings, "nudSameid").Value);
            Assert.Equal("1", Rig.Get<TextBox>(custom, "txtAddr").Text);
            Assert.Equal(0, Rig.Get<ComboBox>(custom, "cmbIOType").SelectedIndex);
            Assert.True(Rig.Get<CheckBox>(senior, "chkFH").Checked);

            string log = Rig.Log.ToString().Substring(logged);
            // Two 0x82 entries, one of them the packet sent above, beside a single 0x0B and a
            // single 0xE3, show that only one parameter read ran.
            Assert.Equal(2, Regex.Matches(log, "code 0x82").Count);
            Assert.Single(Regex.Matches(log, "code 0x0B").Cast<Match>());
            Assert.Single(Regex.Matches(log, "code 0xE3").Cast<Match>());
        }

        /// <summary>
        /// Inventory replies go to the tag page selected: quick tag's single read, then continuous
        /// reading; then the language menu.
        /// </summary>
        [Fact]
        public void InventoryRepliesReachOnlyTheSelectedTagPage()
        {
            Open("--tag", "E20047000000000000000001", "--tag", "E20047000000000000000002");
            Connect(3);
            TabControl tabs = Page<TabControl>("tabPeldevia");
            ucRQuickTag quick = Page<ucRQuickTag>("ucRQuickTag1");
            ucRTagInformation information = Page<ucRTagInformation>("ucRTagInformation1");
            ListView quickList = Rig.Get<ListView>(quick, "listViewEPC");
            ListView tagList = Rig.Get<ListView>(information, "lvTags");

            tabs.SelectedTab = Page<TabPage>("tabTagQuick");
            Rig.Click(quick, "btnReadSingle");
            // A single read on the quick page lists both tags there.
            Assert.True(Pump(() => quickList.Items.Count == 2));
            // The information page is not selected, so none of those replies may reach its list.
            Assert.Empty(tagList.Items);

            tabs.SelectedTab = Page<TabPage>("tabTagInformation");
            Rig.Click(information, "btnStart");
            // Continuous reading runs until each tag has been counted twice; the 4 s bound leaves
            // room for repeated rounds.
            Assert.True(Pump(() => Counts(tagList).SequenceEqual(new[] { "E20047000000000000000001=2", "E20047000000000000000002=2" }), 4000));
            Rig.Click(information, "btnStop");
            Assert.True(Pump(() => Rig.Get<Label>(information, "lblState").Text == "Stopped"));
            // The quick page's count column still shows 1 for each tag, so the continuous replies
            // never reached it.
            Assert.Equal(new[] { "1", "1" }, quickList.Items.Cast<ListViewItem>().Select(i => i.SubItems[5].Text));

            // The language menu switches the tabs and the state shown.
            Rig.Get<ToolStripMenuItem>(main, "mnuSimplified").PerformClick();
            Assert.Equal("标签信息", tabs.SelectedTab.Text);
            Assert.Equal("已停止", Rig.Get<Label>(information, "lblState").Text);
        }

        [Fact]
        public void ContinuousReadingListsTheTagsUntilStopped()
        {
            // The page is built outside the main window, so it gets replies only through the
            // ParseRsp handler each Pump is given.
            Rig.Connect("--kind", "passive", "--tag", "E2003412B802011824101234", "--tag", "30001111");
            using (Form form = new Form())
            {
                ucRTagInformation page = new ucRTagInformation();
                form.Controls.Add(page);
                form.Show();
                ListView list = Rig.Get<ListView>(page, "lvTags");
                Label state = Rig.Get<Label>(page, "lblState");

                Rig.Click(page, "btnStart");
                Assert.True(Rig.Pump(page.ParseRsp, () => list.Items.Count == 2 && list.Items[1].SubItems[1].Text == "2", 4000));
                Assert.Equal(new[] { "E2003412B802011824101234=2", "30001111=2" }, Counts(list));

                Rig.Click(page, "btnStop");
                Assert.True(Rig.Pump(page.ParseRsp, () => state.Text == "Stopped"));
                string[] counts = Counts(list);
                // After Stop, 1.5 s more of reply handling must leave the counts as they were.
                Rig.Settle(page.ParseRsp, 1500);
                Assert.Equal(counts, Counts(list));

                Rig.Click(page, "btnClear");
                Assert.Empty(list.Items);
            }
        }
    }
}
