/*
 * Exercises the active reader's read demo, TCP/IP and WiFi pages. The read demo is fed hand-built
 * frames straight through ParseRsp and needs no connection. The two settings pages are connected
 * and driven by their Set and Get buttons, and Rig.Pump hands replies to each page until a visible
 * result appears.
 */
using System.Windows.Forms;
using ADSDK.Device;
using ADSDK.Wifi;
using Xunit;

namespace Valsanex.Tests
{
    public class ActiveNetTests
    {
        /// <summary>
        /// Builds a card report with type 0x21 and code 0xB1. The payload is six bytes, with the
        /// four-byte number at offsets 1 to 4 and zero bytes on either side.
        /// </summary>
        private static ProtocolStruct Card(byte[] number)
        {
            byte[] payload = new byte[6];
            number.CopyTo(payload, 1);
            return new ProtocolStruct { Type = 0x21, Code = 0xB1, Length = payload.Length, Payload = payload };
        }

        [Fact]
        public void ReadDemoCountsEachCardAndClears()
        {
            ucAReadDemo page = new ucAReadDemo();
            page.ParseRsp(Card(new byte[] { 0x00, 0x01, 0xE2, 0x40 }));
            page.ParseRsp(Card(new byte[] { 0x12, 0x34, 0x56, 0x78 }));
            page.ParseRsp(Card(new byte[] { 0x00, 0x01, 0xE2, 0x40 }));
            // The write acknowledgement shares the code but is no card.
            page.ParseRsp(new ProtocolStruct { Type = 0x00, Code = 0xB1 });

            ListView list = Rig.Get<ListView>(page, "lvCards");
            Assert.Equal(2, list.Items.Count);
            // Each distinct number gets one row, in first-seen order. The text is the decimal
            // number, the second subitem its eight hex digits and the third the count, so
            // 0x0001E240 seen twice shows as "123456", "0001E240", "2".
            Assert.Equal(new[] { "123456", "0001E240", "2" }, new[] { list.Items[0].Text, list.Items[0].SubItems[1].Text, list.Items[0].SubItems[2].Text });
            Assert.Equal("1", list.Items[1].SubItems[2].Text);

            Rig.Click(page, "btnClear");
            Assert.Empty(list.Items);
        }

        [Fact]
        public void TcpipSetThenGetBringsBackWhatWasEntered()
        {
            Rig.Connect("--kind", "active");
            ucATcpipSettings page = new ucATcpipSettings();
            Rig.Get<TextBox>(page, "txtIp").Text = "10.1.2.3";
            Rig.Get<TextBox>(page, "txtMask").Text = "255.255.255.0";
            Rig.Get<TextBox>(page, "txtGateway").Text = "10.1.2.254";
            Rig.Get<NumericUpDown>(page, "nudPort").Value = 5000;
            Rig.Click(page, "btnSet");
            // The Get step below starts from blanked boxes and port 0, so every value it checks
            // must come from the reply.
            Assert.True(Rig.Pump(page.ParseRsp, () => Rig.Get<Label>(page, "lblState").Text == "Set OK"));

            foreach (string box in new[] { "txtIp", "txtMask", "txtGateway" })
                Rig.Get<TextBox>(page, box).Text = "";
            Rig.Get<NumericUpDown>(page, "nudPort").Value = 0;
            Rig.Click(page, "btnGet");
            Assert.True(Rig.Pump(page.ParseRsp, () => Rig.Get<TextBox>(page, "txtIp").Text == "10.1.2.3"));
            // Only txtIp is waited for and the other fields are checked at once, so they must be
            // filled by the same reply handling.
            Assert.Equal("255.255.255.0", Rig.Get<TextBox>(page, "txtMask").Text);
            Assert.Equal("10.1.2.254", Rig.Get<TextBox>(page, "txtGateway").Text);
            Assert.Equal(5000, Rig.Get<NumericUpDown>(page, "nudPort").Value);
        }

        [Fact]
        public void WifiSetThenGetBringsBackWhatWasEntered()
        {
            Rig.Connect("--kind", "active", "--status", "W");
            // The page's mADRcp is set to the shared ADRcp before any click.
            ucWifiSettings page = new ucWifiSettings { mADRcp = SystemPub.ADRcp };
            Rig.Get<TextBox>(page, "txtSsid").Text = "Office";
            Rig.Get<TextBox>(page, "txtKey").Text = "secret12";
            Rig.Get<ComboBox>(page, "cmbAuth").SelectedIndex = 2;
            Rig.Get<ComboBox>(page, "cmbEncry").SelectedIndex = 2;
            Rig.Get<TextBox>(page, "txtIp").Text = "10.1.2.3";
            Rig.Get<TextBox>(page, "txtMask").Text = "255.255.255.0";
            Rig.Get<TextBox>(page, "txtGateway").Text = "10.1.2.254";
            Rig.Click(page, "btnSet");
            Assert.True(Rig.Pump(page.ParseRsp, () => Rig.Get<Label>(page, "lblState").Text == "Set OK"));

            // The IP and mask boxes keep their entries. With DHCP ticked and the other fields
            // blanked, the Get reply must untick DHCP and restore the SSID, key, auth mode and
            // gateway.
            foreach (string box in new[] { "txtSsid", "txtKey", "txtGateway" })
                Rig.Get<TextBox>(page, box).Text = "";
            Rig.Get<ComboBox>(page, "cmbAuth").SelectedIndex = 0;
            Rig.Get<CheckBox>(page, "chkDhcp").Checked = true;
            Rig.Click(page, "btnGet");
            Assert.True(Rig.Pump(page.ParseRsp, () => Rig.Get<TextBox>(page, "txtSsid").Text == "Office"));
            Assert.Equal("secret12", Rig.Get<TextBox>(page, "txtKey").Text);
            Assert.Equal(2, Rig.Get<ComboBox>(page, "cmbAuth").SelectedIndex);
            Assert.False(Rig.Get<CheckBox>(page, "chkDhcp").Checked);
            Assert.Equal("10.1.2.254", Rig.Get<TextBox>(page, "txtGateway").Text);
        }
    }
}
