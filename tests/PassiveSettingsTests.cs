/*
 * Exercises the passive reader's base, custom and senior settings pages one at a time, each hosted
 * in its own form by Host. Most tests start a passive reader with Rig.Connect, enter values and
 * press the page's Set button. They then overwrite the controls, press Get and pump replies
 * through the page's ParseRsp until a changed control shows the entered value again. A pass
 * therefore shows that the values went to the reader and came back. F8 sends the key through the
 * page's key handler. ResetF8Count zeroes the static press counter that gates the output group,
 * before and after the tests that use it. Tests that raise dialogs answer them through Rig.Modal.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ADSDK.Bases;
using ADSDK.DevicePublic;
using Valsanex.Peldevia;
using Xunit;

namespace Valsanex.Tests
{
    /// <summary>The passive reader's base, custom and senior settings pages.</summary>
    public class PassiveSettingsTests
    {
        /// <summary>Shows a page in a window of its own, as the passive panel's tab would.</summary>
        private static Form Host(Control page)
        {
            // A fixed size with the page docked to fill it; DoEvents lets the shown form handle
            // its pending messages before a test reads visibility or sets controls.
            Form form = new Form { Width = 1000, Height = 720 };
            page.Dock = DockStyle.Fill;
            form.Controls.Add(page);
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static void F8(ucRBaseSettings page)
        {
            // The page is both the sender and the receiver of the key; each call counts as one F8
            // press.
            page.PassOnKeys(page, new KeyEventArgs(Keys.F8));
        }

        private static void ResetF8Count()
        {
            // The counter is static, so presses made on an earlier page or in an earlier test
            // carry over; reflection sets it back to 0 by field name, and a renamed field would
            // make GetField return null and SetValue throw.
            typeof(ucRBaseSettings).GetField("encryptCount", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
        }

        #region Base and custom settings

        [Fact]
        public void BaseParametersSetThenGetBringBackWhatWasEntered()
        {
            Rig.Connect("--kind", "passive");
            ucRBaseSettings page = new ucRBaseSettings();
            using (Host(page))
            {
                // These values are sent by the Set button below; the four lines after it change
                // some of them so that a stale screen would fail the asserts.
                Rig.Get<ComboBox>(page, "cmbWorkMode").SelectedIndex = 1;
                Rig.Get<ComboBox>(page, "cmbOutMode").SelectedIndex = 4;
                Rig.Get<NumericUpDown>(page, "nudByteOffset").Value = 7;
                Rig.Get<NumericUpDown>(page, "nudReadCount").Value = 12;
                Rig.Get<NumericUpDown>(page, "nudSameid").Value = 9;
                Rig.Get<CheckBox>(page, "chkTrigger").Checked = true;
                Rig.Get<CheckBox>(page, "chkUseUserData").Checked = true;
                Rig.Get<CheckBox>(page, "chkMEnabled").Checked = true;
                Rig.Get<ComboBox>(page, "cmbMBlock").SelectedIndex = 3;
                Rig.Get<NumericUpDown>(page, "nudMLength").Value = 4;
                Rig.Click(page, "btnSetBase");

                // The wait below watches the output mode, changed here from 4 to 0, so it ends
                // only once the read reply has been applied.
                Rig.Get<ComboBox>(page, "cmbWorkMode").SelectedIndex = 0;
                Rig.Get<ComboBox>(page, "cmbOutMode").SelectedIndex = 0;
                Rig.Get<NumericUpDown>(page, "nudByteOffset").Value = 0;
                Rig.Get<CheckBox>(page, "chkTrigger").Checked = false;
                Rig.Click(page, "btnGetBase");

                Assert.True(Rig.Pump(page.ParseRsp, () => Rig.Get<ComboBox>(page, "cmbOutMode").SelectedIndex == 4));
                Assert.Equal(1, Rig.Get<ComboBox>(page, "cmbWorkMode").SelectedIndex);
                Assert.Equal(7, Rig.Get<NumericUpDown>(page, "nudByteOffset").Value);
                Assert.Equal(12, Rig.Get<NumericUpDown>(page, "nudReadCount").Value);
                Assert.Equal(9, Rig.Get<NumericUpDown>(page, "nudSameid").Value);
                Assert.True(Rig.Get<CheckBox>(page, "chkTrigger").Checked);
                Assert.True(Rig.Get<CheckBox>(page, "chkUseUserData").Checked);
                // The user-data panel follows its check box, so a read that ticks the box must
                // also show the panel.
                Assert.True(Rig.Get<Panel>(page, "pnlUserData").Visible);
                Assert.Equal(3, Rig.Get<ComboBox>(page, "cmbMBlock").SelectedIndex);
                Assert.Equal(4, Rig.Get<NumericUpDown>(page, "nudMLength").Value);
            }
        }

        [Fact]
        public void BaseDefaultThenSetThenGetGivesTheDefaults()
        {
            Rig.Connect("--kind", "passive");
            ucRBaseSettings page = new ucRBaseSettings();
            using (Host(page))
            {
                // Def fills the controls with defaults and Set sends them; the three controls
                // changed next must come back from the reader.
                Rig.Click(page, "btnDefBase");
                Rig.Click(page, "btnSetBase");
                Rig.Get<ComboBox>(page, "cmbWorkMode").SelectedIndex = 0;
                Rig.Get<NumericUpDown>(page, "nudByteOffset").Value = 99;
                Rig.Get<NumericUpDown>(page, "nudMLength").Value = 20;
                Rig.Click(page, "btnGetBase");

                // Byte offset was set to 99, so a value of 2 can only arrive through the read; the
                // defaults checked are work mode 1, interval 30, beep on, block 2 and length 6.
                Assert.True(Rig.Pump(page.ParseRsp, () => Rig.Get<NumericUpDown>(page, "nudByteOffset").Value == 2));
                Assert.Equal(1, Rig.Get<ComboBox>(page, "cmbWorkMode").SelectedIndex);
                Assert.Equal(30, Rig.Get<NumericUpDown>(page, "nudOutInterval").Value);
                Assert.True(Rig.Get<CheckBox>(page, "chkBeep").Checked);
                Assert.Equal(2, Rig.Get<ComboBox>(page, "cmbMBlock").SelectedIndex);
                Assert.Equal(6, Rig.Get<NumericUpDown>(page, "nudMLength").Value);
            }
        }

        [Fact]
        public void OutputGroupShowsOnlyFromTheFifthF8InAutoReadMode()
        {
            ResetF8Count();
            ucRBaseSettings page = new ucRBaseSettings();
            using (Host(page))
            {
                GroupBox group = Rig.Get<GroupBox>(page, "grbOutType");
                // Output mode 0 in both runs; only the work mode differs between them.
                Rig.Get<ComboBox>(page, "cmbOutMode").SelectedIndex = 0;
                Rig.Get<ComboBox>(page, "cmbWorkMode").SelectedIndex = 0;
                // In work mode 0, even five presses leave the group hidden.
                for (int i = 0; i < 5; i++)
                    F8(page);
                Assert.False(group.Visible);

                // Zeroed so the second run counts from zero again instead of from five.
                ResetF8Count();
                Rig.Get<ComboBox>(page, "cmbWorkMode").SelectedIndex = 1;
                // In work mode 1 the fourth press still leaves the group hidden, and the fifth
                // shows it.
                for (int i = 0; i < 4; i++)
                    F8(page);
                Assert.False(group.Visible);
                F8(page);
                Assert.True(group.Visible);
            }
            // Reset after the form is gone, so later tests, run in any order, find the counter at
            // zero.
            ResetF8Count();
        }

        [Fact]
        public void OutputParametersSetThenGetBringBackWhatWasEntered()
        {
            Rig.Connect("--kind", "passive");
            ResetF8Count();
            ucRBaseSettings page = new ucRBaseSettings();
            using (Host(page))
            {
                // Work mode 1 and five F8 presses make the output group visible before its
                // controls are filled.
                Rig.Get<ComboBox>(page, "cmbWorkMode").SelectedIndex = 1;
                Rig.Get<ComboBox>(page, "cmbOutMode").SelectedIndex = 0;
                for (int i = 0; i < 5; i++)
                    F8(page);
                Rig.Get<CheckBox>(page, "chkOutEnabled").Checked = true;
                Rig.Get<ComboBox>(page, "cmbOutType").SelectedIndex = 3;
                Rig.Get<NumericUpDown>(page, "nudOutLen").Value = 10;
                Rig.Get<ComboBox>(page, "cmbOutWord").Text = "12";
                Rig.Get<NumericUpDown>(page, "nudOutHeadLen").Value = 2;
                // Head and end data are 16 hex digits each, and the same text must come back.
                Rig.Get<TextBox>(page, "txtOutHeadData").Text = "AA55000000000000";
                Rig.Get<NumericUpDown>(page, "nudOutEndLen").Value = 1;
                Rig.Get<TextBox>(page, "txtOutEndData").Text = "0D00000000000000";
                Rig.Click(page, "btnSetOutPut");

                // Type, word and both data boxes are changed; the wait below watches the type
                // index, which only the reply can set back to 3.
                Rig.Get<ComboBox>(page, "cmbOutType").SelectedIndex = 0;
                Rig.Get<ComboBox>(page, "cmbOutWord").Text = "3";
                Rig.Get<TextBox>(page, "txtOutHeadData").Text = "";
                Rig.Get<TextBox>(page, "txtOutEndData").Text = "";
                Rig.Click(page, "btnGetOutPut");

                Assert.True(Rig.Pump(page.ParseRsp, () => Rig.Get<ComboBox>(page, "cmbOutType").SelectedIndex == 3));
                Assert.True(Rig.Get<CheckBox>(page, "chkOutEnabled").Checked);
                Assert.Equal(10, Rig.Get<NumericUpDown>(page, "nudOutLen").Value);
                Assert.Equal("12", Rig.Get<ComboBox>(page, "cmbOutWord").Text);
                Assert.Equal(2, Rig.Get<NumericUpDown>(page, "nudOutHeadLen").Value);
                Assert.Equal("AA55000000000000", Rig.Get<TextBox>(page, "txtOutHeadData").Text);
                Assert.Equal(1, Rig.Get<NumericUpDown>(page, "nudOutEndLen").Value);
                Assert.Equal("0D00000000000000", Rig.Get<TextBox>(page, "txtOutEndData").Text);
            }
            ResetF8Count();
        }

        [Fact]
        public void UsbGroupShowsOnlyOnAUsbLink()
        {
            IniSettings.CommType before = IniSettings.Communication;
            ucRBaseSettings page = new ucRBaseSettings();
            try
            {
                using (Host(page))
                {
                    // ChangeLanguage re-reads the link type, and the USB group's visibility
                    // follows it: shown for USB, hidden for Network.
                    IniSettings.Communication = IniSettings.CommType.USB;
                    page.ChangeLanguage();
                    Assert.True(Rig.Get<GroupBox>(page, "grbUSBParameter").Visible);
                    IniSettings.Communication = IniSettings.CommType.Network;
                    page.ChangeLanguage();
                    Assert.False(Rig.Get<GroupBox>(page, "grbUSBParameter").Visible);
                }
            }
            finally
            {
                // The link type is process-wide, so it is restored even when an assertion fails.
                IniSettings.Communication = before;
            }
        }

        [Fact]
        public void ProtocolAddressSetThenGetBringsBackWhatWasEntered()
        {
            Rig.Connect("--kind", "passive");
            ucRCustomSettings page = new ucRCustomSettings();
            using (Host(page))
            {
                TextBox address = Rig.Get<TextBox>(page, "txtAddr");
                // The address is sent as decimal text and cleared before Get, so the wait ends
                // only once a reply fills the box.
                address.Text = "4660";
                Rig.Click(page, "btnSetAddress");
                address.Text = "";
                Rig.Click(page, "btnGetAddress");
                Assert.True(Rig.Pump(page.ParseRsp, () => address.Text != ""));
                Assert.Equal("4660", address.Text);
            }
        }

        [Fact]
        public void IoOutputSetThenGetBringsBackWhatWasEntered()
        {
            Rig.Connect("--kind", "passive");
            ucRCustomSettings page = new ucRCustomSettings();
            using (Host(page))
            {
                Rig.Get<ComboBox>(page, "cmbIOType").SelectedIndex = 4;
                Rig.Get<NumericUpDown>(page, "nudIODelay").Value = 17;
                Rig.Click(page, "btnSetIOOut");
                // Def between Set and Get resets the controls, so index 4 and delay 17 must come
                // from the reader.
                Rig.Click(page, "btnDefIOOut");
                Rig.Click(page, "btnGetIOOut");
                Assert.True(Rig.Pump(page.ParseRsp, () => Rig.Get<ComboBox>(page, "cmbIOType").SelectedIndex == 4));
                Assert.Equal(17, Rig.Get<NumericUpDown>(page, "nudIODelay").Value);
            }
        }

        #endregion

        #region Senior settings

        [Fact]
        public void RegionAndChannelSetThenGetAndTheFrequencyFollows()
        {
            Rig.Connect("--kind", "passive");
            ucRSeniorSettings page = new ucRSeniorSettings();
            using (Host(page))
            {
                ComboBox region = Rig.Get<ComboBox>(page, "cmbRegion");
                ComboBox channel = Rig.Get<ComboBox>(page, "cmbCh");
                // The region is read first; waiting for a selection makes sure that reply was
                // handled before a new region is chosen.
                Rig.Click(page, "btnGetRegion");
                Assert.True(Rig.Pump(page.ParseRsp, () => region.SelectedIndex >= 0));
                region.SelectedItem = "Japan";
                Rig.Click(page, "btnRegionSet");
                channel.Text = "38";
                Rig.Click(page, "btnSetCh");

                // Choosing another region in the box resets the channel to 1 at once, without a
                // reply.
                region.SelectedItem = "Korea";
                Assert.Equal("1", channel.Text);
                Rig.Click(page, "btnGetRegion");
                Rig.Click(page, "btnGetCh");
                // Both must come back from the reader: Japan and channel 38, as set above.
                Assert.True(Rig.Pump(page.ParseRsp, () => (string)region.SelectedItem == "Japan" && channel.Text == "38"));
                // The page computes the frequency label from the region and channel read back.
                Assert.Equal("923.4", Rig.Get<Label>(page, "lbFreqency").Text);
            }
        }

        [Fact]
        public void FhLbtSetThenGetBringsBackANegativeRfLevel()
        {
            Rig.Connect("--kind", "passive");
            ucRSeniorSettings page = new ucRSeniorSettings();
            using (Host(page))
            {
                TextBox level = Rig.Get<TextBox>(page, "txtLbtRfLevel");
                Rig.Get<TextBox>(page, "txtReadTime").Text = "1000";
                // A negative level with a decimal part, with FH off and LBT on, the opposite of
                // what is set before Get.
                level.Text = "-71.5";
                Rig.Get<CheckBox>(page, "chkFH").Checked = false;
                Rig.Get<CheckBox>(page, "chkLBT").Checked = true;
                Rig.Click(page, "btnFhLbt");

                Rig.Get<TextBox>(page, "txtReadTime").Text = "";
                level.Text = "";
                Rig.Get<CheckBox>(page, "chkFH").Checked = true;
                Rig.Get<CheckBox>(page, "chkLBT").Checked = false;
                Rig.Click(page, "btnGetFhLbt");
                Assert.True(Rig.Pump(page.ParseRsp, () => level.Text != ""));
                // The level comes back signed and with its one decimal, as entered.
                Assert.Equal("-71.5", level.Text);
                Assert.Equal("1000", Rig.Get<TextBox>(page, "txtReadTime").Text);
                Assert.False(Rig.Get<CheckBox>(page, "chkFH").Checked);
                Assert.True(Rig.Get<CheckBox>(page, "chkLBT").Checked);
            }
        }

        [Fact]
        public void PowerSetThenGetBringsBackWhatWasChosen()
        {
            Rig.Connect("--kind", "passive");
            ucRSeniorSettings page = new ucRSeniorSettings();
            using (Host(page))
            {
                ComboBox power = Rig.Get<ComboBox>(page, "cmbTxPwr");
                power.SelectedItem = "18.5";
                Rig.Click(page, "btnSetTxPwr");
                // Index 0 is not 18.5, so the wait ends only when the value read back is selected.
                power.SelectedIndex = 0;
                Rig.Click(page, "btnGetTxPower");
                Assert.True(Rig.Pump(page.ParseRsp, () => power.Text == "18.5"));
            }
        }

        [Fact]
        public void ScanFillsTheChartWithOneBarPerChannel()
        {
            Rig.Connect("--kind", "passive");
            ucRSeniorSettings page = new ucRSeniorSettings();
            using (Host(page))
            {
                HBarItem[] bars = null;
                // The first delegate runs the action, and the second answers the dialog it opens;
                // bars stays null until that dialog is seen, which ends the pump.
                Rig.Modal(() =>
                {
                    // The designer hides the button: its handler is called as its click would.
                    Rig.Call(page, "btnScanRssi_Click", null, EventArgs.Empty);
                    Assert.True(Rig.Pump(page.ParseRsp, () => bars != null));
                }, dialog =>
                {
                    // The bars are copied before the dialog is cancelled.
                    bars = ((frmRScanRssi)dialog).HbcRssi.Items.ToArray();
                    return DialogResult.Cancel;
                });
                // The stand-in starts in Europe: channels 1 to 15, current channel 1.
                Assert.Equal(Enumerable.Range(1, 15).Select(c => c.ToString()), bars.Select(b => b.Label));
                // Every bar value lies between 0 and 40.
                Assert.All(bars, b => Assert.InRange(b.Value, 0, 40));
                // The scan leaves the selected channel at 1.
                Assert.Equal("1", Rig.Get<ComboBox>(page, "cmbCh").Text);
            }
        }

        [Fact]
        public void ChannelTableRoundTripsThroughTheEditor()
        {
            Rig.Connect("--kind", "passive");
            ucRSeniorSettings page = new ucRSeniorSettings();
            using (Host(page))
            {
                Button update = Rig.Get<Button>(page, "btnEepUpdate");
                // Update starts disabled; only the acknowledgement of a table write enables it.
                Assert.False(update.Enabled);
                Rig.Modal(() =>
                {
                    // The designer hides the button: its handler is called as its click would.
                    Rig.Call(page, "btnGetFrequencyTable_Click", null, EventArgs.Empty);
                    // The edited table goes back with 0x31; its acknowledgement enables Update.
                    Assert.True(Rig.Pump(page.ParseRsp, () => update.Enabled));
                }, dialog =>
                {
                    // The entry has a repeated channel and is not sorted, so the second editor
                    // must show exactly these four numbers in this order.
                    Rig.Get<TextBox>(dialog, "txtChannels").Text = "7 3 11 3";
                    Rig.Click(dialog, "btnOK");
                    return DialogResult.OK;
                });

                string shown = null;
                Rig.Modal(() =>
                {
                    Rig.Call(page, "btnGetFrequencyTable_Click", null, EventArgs.Empty);
                    // The second opening reads the table from the reader again; the dialog handler
                    // captures the text the editor shows and cancels.
                    Assert.True(Rig.Pump(page.ParseRsp, () => shown != null));
                }, dialog =>
                {
                    shown = Rig.Get<TextBox>(dialog, "txtChannels").Text;
                    return DialogResult.Cancel;
                });
                Assert.Equal("7 3 11 3", shown);
            }
        }

        [Fact]
        public void BadNumberInTheFhLbtBoxesShowsTheErrorAndSendsNothing()
        {
            Rig.Connect("--kind", "passive");
            ucRSeniorSettings page = new ucRSeniorSettings();
            using (Host(page))
            {
                // 70000 is above 65535, the largest ushort, so parsing the idle time overflows.
                Rig.Get<TextBox>(page, "txtIdleTime").Text = "70000";
                int logged = Rig.Log.ToString().Length;
                // Rig.Modal returns the text of each message box shown, and exactly one must
                // appear.
                string message = Assert.Single(Rig.Modal(() =>
                {
                    Rig.Click(page, "btnFhLbt");
                    Rig.Settle(page.ParseRsp);
                }));
                string expected = null;
                // The expected text is taken from the runtime's own overflow message, so the check
                // holds in any UI culture.
                try { ushort.Parse("70000"); }
                catch (OverflowException ex) { expected = ex.Message; }
                Assert.EndsWith(": " + expected, message);
                // Once the entry is refused, no 0x14 packet may follow the click.
                Assert.DoesNotContain("code 0x14", Rig.Log.ToString().Substring(logged));
            }
        }

        #endregion
    }
}
