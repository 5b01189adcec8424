using System;
using System.Linq;
using System.Windows.Forms;
using ADSDK.Bases;
using ADSDK.Bases.Controls;
using ADSDK.Device.Reader.Active;
using Valsanex.Forms;
using Xunit;

namespace Valsanex.Tests
{
    /// <summary>The 2.4 GHz panel in the main window, fed by the window's own routing.</summary>
    public class ActivePanelTests : IDisposable
    {
        private frmMain main;

        private ucActive Open(int link)
        {
            main = Rig.OpenMain(1);
            Rig.ConnectMain(main, link);
            return (ucActive)Rig.Get<BaseControl>(main, "panel");
        }

        public void Dispose()
        {
            main?.Dispose();
            IniSettings.Set("ReaderKind", 0);
        }

        /// <summary>
        /// The status byte and the link pick the network tab; the read the status starts fills
        /// BASE SETTINGS (and, for 'T', TCPIP SETTINGS).
        /// </summary>
        [Theory]
        [InlineData(1, "T", "tabTcpipSettings")]
        [InlineData(2, "W", "tabWifiSettings")]
        [InlineData(1, "W", null)]
        [InlineData(1, "N", null)]
        public void StatusShowsTheNetworkTabAndFillsTheSettings(int link, string status, string tab)
        {
            Rig.Connect("--kind", "active", "--status", status);
            // The stand-in's block starts as the panel's defaults: a pulse width of 20 is set first.
            ABasicParameters basic = new ABasicParameters { OutputMode = 1, OutInterval = 30, PulseWidth = 20, PulsePeriod = 15, SameIDinterval = 1, Buzzer = 1 };
            Assert.True(SystemPub.ADRcp.SendBytePkt(ActiveRcp.SetConfig(SystemPub.ADRcp.Address, basic.ToArray()), 1000));

            ucActive panel = Open(link);
            NumericUpDown width = Rig.Get<NumericUpDown>(Rig.Get<ucABaseSettings>(panel, "ucABaseSettings1"), "nudPulseWidth");
            TextBox ip = Rig.Get<TextBox>(Rig.Get<ucATcpipSettings>(panel, "ucATcpipSettings1"), "txtIp");
            Assert.True(Rig.Pump(f => { }, () => width.Value == 20 && (status != "T" || ip.Text == "0.0.0.0")));
            string[] network = { "tabTcpipSettings", "tabWifiSettings" };
            Assert.Equal(tab, Rig.Get<TabControl>(panel, "tabActive").TabPages.Cast<TabPage>().Select(p => p.Name).SingleOrDefault(network.Contains));
        }

        /// <summary>The stand-in reports its field each second; 1001 is in it twice.</summary>
        [Fact]
        public void ReadDemoListsTheCardsReportedWithTheirCounts()
        {
            Rig.Connect("--kind", "active", "--card", "1001", "--card", "1001", "--card", "1002");
            ListView cards = Rig.Get<ListView>(Rig.Get<ucAReadDemo>(Open(1), "ucAReadDemo1"), "lvCards");
            Assert.True(Rig.Pump(f => { }, () => cards.Items.Count == 2));
            Assert.Equal(new[] { "1001 2", "1002 1" }, cards.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[2].Text));
        }

        [Fact]
        public void LanguageMenuBringsTheWriteTabBackToEnglish()
        {
            main = Rig.OpenMain(1);
            Label remote = Rig.Get<Label>(Rig.Get<ucAWriteCard>(Rig.Get<BaseControl>(main, "panel"), "ucAWriteCard1"), "lblSeniorRemoteID");
            Rig.Get<ToolStripMenuItem>(main, "mnuSimplified").PerformClick();
            Assert.Equal("主机ID", remote.Text);
            Rig.Get<ToolStripMenuItem>(main, "mnuEnglish").PerformClick();
            Assert.Equal("Remote Id:", remote.Text);
        }

        /// <summary>A second status reply while the first one's read runs starts no second read.</summary>
        [Fact]
        public void StatusDuringTheReadStartsNoSecondRead()
        {
            Rig.Connect("--kind", "active");
            Open(1);
            SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x00, 0x82, null));
            int statuses = 0, reads = 0;
            Rig.Settle(f => { statuses += f.Code == 0x82 ? 1 : 0; reads += f.Code == 0x80 ? 1 : 0; }, 1000);
            Assert.Equal(new[] { 2, 1 }, new[] { statuses, reads });
        }
    }
}
