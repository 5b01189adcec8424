/*
 * Drives the active reader's READ&WRITE page with a card in the reader's field. The tests write a
 * card's number and parameters and read them back, write and read user data as hex bytes or GB2312
 * text, switch to the older write format with F8, and take over the number of a reported card.
 * ActAndWait runs a click or key press, then hands replies to the page until an answer with the
 * given code and exact payload length arrives. NewPage sets the auto +1 box first, since that
 * decides whether the number moves on after a write.
 */
using System.Windows.Forms;
using ADSDK.Bases;
using ADSDK.Bases.Components;
using ADSDK.Bases.Controls;
using ADSDK.Device;
using Xunit;

namespace Valsanex.Tests
{
    /// <summary>The active reader's READ&amp;WRITE tab (ucAWriteCard) against the stand-in.</summary>
    public class ActiveWriteCardTests
    {
        /// <summary>Runs act and hands the replies to the page until one of the code and payload length comes.</summary>
        private static void ActAndWait(ucAWriteCard page, System.Action act, int code, int length)
        {
            // Requiring Type 0 keeps out other frames that may share the code. The exact length
            // tells a write acknowledgement (0) from a read reply.
            Rig.Await(page.ParseRsp, act, f => f.Code == code && f.Length == length && f.Type == 0);
        }

        private static ucAWriteCard NewPage(bool autoAdd)
        {
            ucAWriteCard page = new ucAWriteCard();
            Rig.Get<CheckBox>(page, "chkAdd").Checked = autoAdd;
            return page;
        }

        [Fact]
        public void WriteThenReadBringsBackTheNumberAndEveryParameter()
        {
            Rig.Connect("--kind", "active", "--card", "1001");
            ucAWriteCard page = NewPage(false);
            Rig.Get<QuickHexControl>(page, "qhcCard").Value = 123456;
            Rig.Get<ComboBox>(page, "cmbCardWorkMode").SelectedIndex = 2;
            Rig.Get<NumericUpDown>(page, "nudCardHopFreq1").Value = 100;
            Rig.Get<ComboBox>(page, "cmbCardBaudrate").SelectedIndex = 2;
            Rig.Get<ComboBox>(page, "cmbCardPowerSize").SelectedIndex = 1;
            Rig.Get<ComboBox>(page, "cmbCardReadFreq").SelectedIndex = 150;
            Rig.Get<ComboBox>(page, "cmbCardAlarmVolt").SelectedIndex = 4;
            Rig.Get<CheckBox>(page, "chkCardPassword").Checked = true;
            Rig.Get<FormatTextBox>(page, "ftxtCardPassword").Text = "11-22-33-44";
            Rig.Get<FormatTextBox>(page, "ftxtCardRemoteID").Text = "A1-B2-C3-D4";
            Rig.Get<ComboBox>(page, "cmbCardUserUsed").SelectedIndex = 2;
            Rig.Get<ComboBox>(page, "cmbCardUserStart").SelectedIndex = 10;
            Rig.Get<ComboBox>(page, "cmbCardUserLen").Text = "20";
            ActAndWait(page, () => Rig.Click(page, "btnWriteTag"), 0xB4, 0);
            // The write box shows the number in decimal and as eight hex digits, since 123456 is
            // 0x0001E240.
            Assert.Equal("123456 [HEX: 0001E240 ]", Rig.Get<TextBox>(page, "txtWriteCard").Text);

            // Default resets the fields, so every value checked below must come from the 30-byte
            // read reply.
            Rig.Click(page, "btnCardDefault");
            ActAndWait(page, () => Rig.Click(page, "btnReadTag"), 0xB4, 30);
            Assert.Equal("123456 [HEX: 0001E240 ]", Rig.Get<TextBox>(page, "txtReadCard").Text);
            Assert.Equal(2, Rig.Get<ComboBox>(page, "cmbCardWorkMode").SelectedIndex);
            Assert.Equal(100, Rig.Get<NumericUpDown>(page, "nudCardHopFreq1").Value);
            Assert.Equal(2, Rig.Get<ComboBox>(page, "cmbCardBaudrate").SelectedIndex);
            Assert.Equal(1, Rig.Get<ComboBox>(page, "cmbCardPowerSize").SelectedIndex);
            Assert.Equal(150, Rig.Get<ComboBox>(page, "cmbCardReadFreq").SelectedIndex);
            Assert.Equal(4, Rig.Get<ComboBox>(page, "cmbCardAlarmVolt").SelectedIndex);
            Assert.Equal("11-22-33-44", Rig.Get<FormatTextBox>(page, "ftxtCardPassword").Text);
            Assert.Equal("A1-B2-C3-D4", Rig.Get<FormatTextBox>(page, "ftxtCardRemoteID").Text);
            Assert.Equal(2, Rig.Get<ComboBox>(page, "cmbCardUserUsed").SelectedIndex);
            Assert.Equal(10, Rig.Get<ComboBox>(page, "cmbCardUserStart").SelectedIndex);
            Assert.Equal("20", Rig.Get<ComboBox>(page, "cmbCardUserLen").Text);
        }

        [Fact]
        public void AutoPlusOneMovesOnAfterTheAcknowledgedWriteAndIsKept()
        {
            Rig.Connect("--kind", "active", "--card", "1001");
            ucAWriteCard page = NewPage(true);
            QuickHexControl number = Rig.Get<QuickHexControl>(page, "qhcCard");
            number.Value = 87654321;
            Rig.Click(page, "btnWriteTag");
            // Right after the click the number is unchanged, because it only moves on once the
            // write's acknowledgement is handled. The wait below is given an empty action because
            // the write was already sent.
            Assert.Equal(87654321, number.Value);
            ActAndWait(page, () => { }, 0xB4, 0);
            // 87654321 is 0x05397FB1, and after the acknowledgement the box holds 87654322, which
            // is 0x05397FB2.
            Assert.Equal("87654321 [HEX: 05397FB1 ]", Rig.Get<TextBox>(page, "txtWriteCard").Text);
            Assert.Equal(87654322, number.Value);
            Assert.Equal("05397FB2", number.Hex);

            // Reloading the reader settings shows the advanced number was stored, and a fresh page
            // without auto +1 starts from it.
            IniSettings.LoadReader();
            Assert.Equal("87654322", IniSettings.WriteCardA);
            Assert.Equal(87654322, Rig.Get<QuickHexControl>(NewPage(false), "qhcCard").Value);
        }

        [Fact]
        public void UserDataWrittenAsHexReadsBackTheSame()
        {
            Rig.Connect("--kind", "active", "--card", "1001");
            ucAWriteCard page = NewPage(false);
            FormatTextBox data = Rig.Get<FormatTextBox>(page, "ftxtCardUserData");
            Rig.Get<ComboBox>(page, "cmbCardUserUsed").SelectedIndex = 1;
            Rig.Get<ComboBox>(page, "cmbCardUserPoint").SelectedIndex = 4;
            Rig.Get<ComboBox>(page, "cmbCardUserLength").Text = "3";
            data.Text = "AB-CD-EF";
            ActAndWait(page, () => Rig.Click(page, "btnCardUserWrite"), 0xA4, 0);

            data.Text = "";
            // The read reply's payload length of 3 follows the length box set before the write.
            ActAndWait(page, () => Rig.Click(page, "btnCardUserRead"), 0xA4, 3);
            Assert.Equal("AB-CD-EF", data.Text);

            // An empty GB2312 text writes len zero bytes.
            Rig.Get<CheckBox>(page, "chkIsGB2312").Checked = true;
            ActAndWait(page, () => Rig.Click(page, "btnCardUserWrite"), 0xA4, 0);
            Rig.Get<CheckBox>(page, "chkIsGB2312").Checked = false;
            // The length box still reads 3, so three bytes come back and are shown in hex, all
            // zero.
            ActAndWait(page, () => Rig.Click(page, "btnCardUserRead"), 0xA4, 3);
            Assert.Equal("00-00-00", data.Text);
        }

        [Fact]
        public void UserDataWrittenAsGb2312TextReadsBackTheSame()
        {
            Rig.Connect("--kind", "active", "--card", "1001");
            ucAWriteCard page = NewPage(false);
            TextBox text = Rig.Get<TextBox>(page, "txtCardUserData");
            Rig.Get<ComboBox>(page, "cmbCardUserUsed").SelectedIndex = 1;
            Rig.Get<CheckBox>(page, "chkIsGB2312").Checked = true;
            text.Text = "中文测试";
            ActAndWait(page, () => Rig.Click(page, "btnCardUserWrite"), 0xA4, 0);

            text.Text = "";
            // Four Chinese characters take two bytes each in GB2312, so the read reply is awaited
            // with 8 bytes and must decode back to the same text.
            ActAndWait(page, () => Rig.Click(page, "btnCardUserRead"), 0xA4, 8);
            Assert.Equal("中文测试", text.Text);
        }

        [Fact]
        public void F8SendsTheOldWriteFormatAndBack()
        {
            Rig.Connect("--kind", "active", "--card", "1001");
            ucAWriteCard page = NewPage(false);
            Rig.Get<QuickHexControl>(page, "qhcCard").Value = 4242;
            // F8 switches the page to the older write format. After that, F12 writes and F9 reads.
            page.PassOnKeys(page, new KeyEventArgs(Keys.F8));
            // In the older format the write is acknowledged with code 0xB1 instead of 0xB4. The
            // number 4242 is 0x00001092.
            ActAndWait(page, () => page.PassOnKeys(page, new KeyEventArgs(Keys.F12)), 0xB1, 0);
            Assert.Equal("4242 [HEX: 00001092 ]", Rig.Get<TextBox>(page, "txtWriteCard").Text);
            // The read still answers with code 0xB4 and 30 bytes, as in the first test.
            ActAndWait(page, () => page.PassOnKeys(page, new KeyEventArgs(Keys.F9)), 0xB4, 30);
            Assert.StartsWith("4242 ", Rig.Get<TextBox>(page, "txtReadCard").Text);

            // A second F8 switches back, and the write is again acknowledged with 0xB4.
            page.PassOnKeys(page, new KeyEventArgs(Keys.F8));
            ActAndWait(page, () => page.PassOnKeys(page, new KeyEventArgs(Keys.F12)), 0xB4, 0);
        }

        [Fact]
        public void ACardTheReaderReportsShowsAndResetTakesItsNumber()
        {
            Rig.Connect("--kind", "active", "--card", "777");
            ucAWriteCard page = NewPage(false);
            TextBox read = Rig.Get<TextBox>(page, "txtReadCard");
            // No button is pressed here. Pump passes the reader's replies to the page until the
            // card in the field fills the read box.
            Assert.True(Rig.Pump(page.ParseRsp, () => read.Text != ""));
            // 777 is 0x309, shown as eight hex digits.
            Assert.Equal("777 [HEX: 00000309 ]", read.Text);
            Rig.Click(page, "btnCardReset");
            // Reset copies the number last read into the number box used for writing.
            Assert.Equal(777, Rig.Get<QuickHexControl>(page, "qhcCard").Value);
        }
    }
}
