/*
 * Drives the active reader's BASE SETTINGS page through its own buttons and checks that settings
 * written by Set come back through Get. Each test enters values, clicks a Set button and waits for
 * the bare acknowledgement, then resets the page to its defaults, so the values seen after Get
 * must come from the reader's reply and not from what was left in the controls. ClickAndWait joins
 * a click to the wait for one reply code, with or without a payload, and returns that reply so a
 * test can check it further.
 */
using System.Windows.Forms;
using ADSDK.Bases.Components;
using ADSDK.Device;
using Xunit;

namespace Valsanex.Tests
{
    /// <summary>The active reader's BASE SETTINGS tab (ucABaseSettings) against the stand-in.</summary>
    public class ActiveBaseSettingsTests
    {
        /// <summary>Clicks a button and hands the replies to the page until one of the code (and length test) comes.</summary>
        private static ProtocolStruct ClickAndWait(ucABaseSettings page, string button, int code, bool withPayload)
        {
            // The predicate tests the code and whether the payload is empty, because Set and Get
            // share a code. For 0x80 the acknowledgement has no payload and the Get reply has one.
            return Rig.Await(page.ParseRsp, () => Rig.Click(page, button), f => f.Code == code && (f.Length > 0) == withPayload);
        }

        [Fact]
        public void BasicParametersSetThenGetBringBackWhatWasEntered()
        {
            Rig.Connect("--kind", "active");
            ucABaseSettings page = new ucABaseSettings();
            Rig.Get<ComboBox>(page, "cmbPowerSize").SelectedIndex = 5;
            Rig.Get<ComboBox>(page, "cmbWorkMode").SelectedIndex = 1;
            Rig.Get<ComboBox>(page, "cmbOutputMode").SelectedIndex = 3;
            Rig.Get<NumericUpDown>(page, "nudByteOffset").Value = 7;
            Rig.Get<NumericUpDown>(page, "nudOutInterval").Value = 50;
            Rig.Get<NumericUpDown>(page, "nudPulseWidth").Value = 20;
            Rig.Get<NumericUpDown>(page, "nudPulsePeriod").Value = 25;
            Rig.Get<NumericUpDown>(page, "nudSendIDinterval").Value = 3;
            Rig.Get<ComboBox>(page, "cmbBuzzer").SelectedIndex = 0;
            ClickAndWait(page, "btnSetPara", 0x80, false);
            Rig.Click(page, "btnDefPara");
            // Default moves the power box to 31, well away from the 5 entered, so the later check
            // for 5 can only pass if Get refilled it.
            Assert.Equal(31, Rig.Get<ComboBox>(page, "cmbPowerSize").SelectedIndex);

            ClickAndWait(page, "btnGetPara", 0x80, true);
            Assert.Equal(5, Rig.Get<ComboBox>(page, "cmbPowerSize").SelectedIndex);
            Assert.Equal(1, Rig.Get<ComboBox>(page, "cmbWorkMode").SelectedIndex);
            Assert.Equal(3, Rig.Get<ComboBox>(page, "cmbOutputMode").SelectedIndex);
            Assert.Equal(7, Rig.Get<NumericUpDown>(page, "nudByteOffset").Value);
            Assert.Equal(50, Rig.Get<NumericUpDown>(page, "nudOutInterval").Value);
            Assert.Equal(20, Rig.Get<NumericUpDown>(page, "nudPulseWidth").Value);
            Assert.Equal(25, Rig.Get<NumericUpDown>(page, "nudPulsePeriod").Value);
            Assert.Equal(3, Rig.Get<NumericUpDown>(page, "nudSendIDinterval").Value);
            Assert.Equal(0, Rig.Get<ComboBox>(page, "cmbBuzzer").SelectedIndex);
            // After these exchanges the shared ADRcp must report the active communication mode.
            Assert.Equal(CommMode.ACT_COMM, SystemPub.ADRcp.CommMode);
        }

        [Fact]
        public void SeniorParametersSetThenGetBringBackWhatWasEnteredThePasswordOnlyWhenAsked()
        {
            Rig.Connect("--kind", "active");
            ucABaseSettings page = new ucABaseSettings();
            FormatTextBox password = Rig.Get<FormatTextBox>(page, "ftxtSeniorPassword");
            Rig.Get<ComboBox>(page, "cmbSeniorIdLength").SelectedIndex = 2;
            // The ID data is typed without separators. Get is expected to show it as
            // dash-separated byte pairs, so "0A0B0C0D" comes back as "0A-0B-0C-0D".
            Rig.Get<FormatTextBox>(page, "ftxtSeniorIdData").Text = "0A0B0C0D";
            Rig.Get<ComboBox>(page, "cmbSeniorWorkMode").SelectedIndex = 3;
            Rig.Get<NumericUpDown>(page, "nudSeniorHopFreq1").Value = 100;
            Rig.Get<ComboBox>(page, "cmbSeniorBaudrate").SelectedIndex = 2;
            Rig.Get<ComboBox>(page, "cmbSeniorPowerSize").SelectedIndex = 1;
            Rig.Get<ComboBox>(page, "cmbSeniorReadFreq").SelectedIndex = 150;
            Rig.Get<ComboBox>(page, "cmbSeniorAlarmVolt").SelectedIndex = 3;
            Rig.Get<CheckBox>(page, "chkSeniorPassword").Checked = true;
            password.Text = "11-22-33-44";
            Rig.Get<ComboBox>(page, "cmbSeniorACK").SelectedIndex = 1;
            Rig.Get<FormatTextBox>(page, "ftxtSeniorRemoteID").Text = "DE-AD-BE-EF";
            ClickAndWait(page, "btnSetSenior", 0xB5, false);

            // Default unticks the password: Get then does not ask for it and leaves the box.
            Rig.Click(page, "btnDefSenior");
            // The box is emptied so that it staying empty after this Get, and filling after the
            // later one, shows which Get wrote it.
            password.Text = "";
            ProtocolStruct reply = ClickAndWait(page, "btnGetSenior", 0xB5, true);
            // The Get reply carries 27 payload bytes, and with the password unticked the four
            // bytes at offsets 13 to 16 are expected to be all zero.
            Assert.Equal(27, reply.Length);
            Assert.Equal(new byte[4], new[] { reply.Payload[13], reply.Payload[14], reply.Payload[15], reply.Payload[16] });
            Assert.Equal("", password.Text);
            Assert.Equal(2, Rig.Get<ComboBox>(page, "cmbSeniorIdLength").SelectedIndex);
            Assert.Equal("0A-0B-0C-0D", Rig.Get<FormatTextBox>(page, "ftxtSeniorIdData").Text);
            Assert.Equal(3, Rig.Get<ComboBox>(page, "cmbSeniorWorkMode").SelectedIndex);
            Assert.Equal(100, Rig.Get<NumericUpDown>(page, "nudSeniorHopFreq1").Value);
            Assert.Equal(2, Rig.Get<ComboBox>(page, "cmbSeniorBaudrate").SelectedIndex);
            Assert.Equal(1, Rig.Get<ComboBox>(page, "cmbSeniorPowerSize").SelectedIndex);
            Assert.Equal(150, Rig.Get<ComboBox>(page, "cmbSeniorReadFreq").SelectedIndex);
            Assert.Equal(3, Rig.Get<ComboBox>(page, "cmbSeniorAlarmVolt").SelectedIndex);
            Assert.Equal(1, Rig.Get<ComboBox>(page, "cmbSeniorACK").SelectedIndex);
            Assert.Equal("DE-AD-BE-EF", Rig.Get<FormatTextBox>(page, "ftxtSeniorRemoteID").Text);

            // Ticked, Get asks for the password and shows it.
            Rig.Get<CheckBox>(page, "chkSeniorPassword").Checked = true;
            // This uses the same code and payload test as before, but this time the reply must
            // fill the password box with the value set earlier.
            ClickAndWait(page, "btnGetSenior", 0xB5, true);
            Assert.Equal("11-22-33-44", password.Text);
        }

        /// <summary>
        /// The password is ticked but its box never gets text, and only the ACK and remote ID
        /// fields after it are given values. After Default and Get, both must still read back in
        /// their own places.
        /// </summary>
        [Fact]
        public void SeniorSetWithThePasswordBoxJustClearedKeepsTheLaterFieldsInPlace()
        {
            Rig.Connect("--kind", "active");
            ucABaseSettings page = new ucABaseSettings();
            Rig.Get<FormatTextBox>(page, "ftxtSeniorRemoteID").Text = "12-34-56-78";
            Rig.Get<ComboBox>(page, "cmbSeniorACK").SelectedIndex = 1;
            Rig.Get<CheckBox>(page, "chkSeniorPassword").Checked = true;
            ClickAndWait(page, "btnSetSenior", 0xB5, false);

            Rig.Click(page, "btnDefSenior");
            ClickAndWait(page, "btnGetSenior", 0xB5, true);
            Assert.Equal(1, Rig.Get<ComboBox>(page, "cmbSeniorACK").SelectedIndex);
            Assert.Equal("12-34-56-78", Rig.Get<FormatTextBox>(page, "ftxtSeniorRemoteID").Text);
        }

        [Fact]
        public void SetAddressThenGetAddressShowsTheNewAddress()
        {
            Rig.Connect("--kind", "active");
            ucABaseSettings page = new ucABaseSettings();
            Rig.Get<FormatTextBox>(page, "utxtNewAddr").Text = "12";
            ClickAndWait(page, "btnSetAddress", 0xB3, false);
            // The acknowledged Set is expected to leave the shared ADRcp addressed at 12.
            Assert.Equal(12, SystemPub.ADRcp.Address);

            // Address is put back to 1 and the old-address box is emptied, so the 12 shown after
            // Get cannot be left over from the Set.
            SystemPub.ADRcp.Address = 1;
            Rig.Get<TextBox>(page, "txtOldAddr").Text = "";
            // The Get reply is awaited with an empty payload, the same test as for Set, yet the
            // box must still show the address afterwards.
            ClickAndWait(page, "btnGetAddress", 0xB3, false);
            Assert.Equal("12", Rig.Get<TextBox>(page, "txtOldAddr").Text);

            // An empty new address throws to the program's handler, and Set can be pressed again.
            Rig.Get<FormatTextBox>(page, "utxtNewAddr").Text = "";
            // Assert.Throws catches the FormatException raised by the click. The button being
            // enabled afterwards shows the failed Set leaves the page usable.
            Assert.Throws<System.FormatException>(() => Rig.Click(page, "btnSetAddress"));
            Assert.True(Rig.Get<Button>(page, "btnSetAddress").Enabled);
        }
    }
}
