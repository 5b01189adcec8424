/*
 * Tests the link layer and the main window's connection. Raw bytes from a TCP peer must be cut
 * into frames, a send with a timeout must wait for a reply of the same code, and the main window
 * must report a failed connect, then show received frames once a reader listens. Every connection
 * goes over loopback to a port the system picks.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using ADSDK.Bases;
using ADSDK.Device;
using ADSDK.Device.Reader;
using Valsanex.Forms;
using Xunit;

namespace Valsanex.Tests
{
    public class LinkTests
    {
        [Fact]
        public void ReceivedBytesAreCutIntoFrames()
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint for
            // the client.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            ReaderSio link = new ReaderSio();
            ReaderRcp reader = new ReaderRcp(link);
            List<ProtocolStruct> frames = new List<ProtocolStruct>();
            // The list is locked on each add because the handler may run on a different thread
            // from the test.
            reader.PacketReceived += f => { lock (frames) frames.Add(f); };
            link.OpenTcp("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            using (NetworkStream peer = listener.AcceptTcpClient().GetStream())
            {
                byte[] one = FrameParser.Build(1, 0, 0x11, new byte[] { 1 });
                // This payload repeats byte values from the leading garbage and must arrive whole
                // as the second frame's payload.
                byte[] two = FrameParser.Build(1, 0, 0x12, new byte[] { 0xBB, 0x7E });
                byte[] three = FrameParser.Build(1, 0, 0x13, new byte[0]);
                byte[] bad = FrameParser.Build(1, 0, 0x14, new byte[] { 4 });
                // Raising the second-to-last byte spoils the 0x14 frame, so it must be dropped
                // while the good frame after it still gets through.
                bad[bad.Length - 2]++;
                // Garbage, then two frames in one read.
                byte[] first = new byte[] { 0x00, 0x7E, 0xBB }.Concat(one).Concat(two).ToArray();
                peer.Write(first, 0, first.Length);
                // The pause gives each write the chance to arrive as a separate read.
                Thread.Sleep(100);
                // One frame split over two reads, then a bad checksum, then a good frame.
                peer.Write(three, 0, 4);
                Thread.Sleep(100);
                byte[] rest = three.Skip(4).Concat(bad).Concat(one).ToArray();
                peer.Write(rest, 0, rest.Length);
                // Waits at most 50 × 20 ms, about one second, for the four frames.
                for (int i = 0; i < 50 && frames.Count < 4; i++)
                    Thread.Sleep(20);
            }
            link.Close();
            listener.Stop();
            Assert.Equal(new byte[] { 0x11, 0x12, 0x13, 0x11 }, frames.Select(f => f.Code));
            Assert.Equal(new byte[] { 0xBB, 0x7E }, frames[1].Payload);
        }

        [Fact]
        public void SendWithTimeoutWaitsForTheReplyOfTheSameCode()
        {
            SystemPub.ADSio.Close();
            Assert.False(SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x00, 0x82, null)));
            Rig.Connect("--kind", "active", "--status", "T");
            // With a 1000 ms timeout the status request returns true once its 0x82 reply comes,
            // and that reply sets Type to the status the reader was started with.
            Assert.True(SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x00, 0x82, null), 1000));
            Assert.Equal("T", SystemPub.ADRcp.Type);
            // No reply with code 0x99 is expected, so the 300 ms wait runs out and the send
            // returns false.
            Assert.False(SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x00, 0x99, null), 300));
        }

        /// <summary>
        /// Connect with nothing listening gives a message and leaves the window usable; once the
        /// stand-in runs, Connect works and the status frame shows in the received-data window.
        /// </summary>
        [Fact]
        public void MainWindowConnectsAndShowsTheFramesReceived()
        {
            IniSettings.Tips = 0;
            using (frmMain main = new frmMain())
            {
                main.Show();
                Rig.Get<ComboBox>(main, "cmbLink").SelectedIndex = 1;
                // The probe takes a free port and releases it at once, so nothing listens there
                // and the first Connect must fail.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                string port = ((IPEndPoint)probe.LocalEndpoint).Port.ToString();
                probe.Stop();
                Rig.Get<TextBox>(main, "txtFirst").Text = "127.0.0.1";
                Rig.Get<TextBox>(main, "txtSecond").Text = port;
                SystemPub.ADSio.Close();
                // Rig.Modal gathers the message boxes raised by the click. Exactly one is
                // expected, and Connect must stay enabled.
                List<string> boxes = Rig.Modal(() => Rig.Click(main, "btnConnect"));
                Assert.Single(boxes);
                Assert.StartsWith("Valsanex", boxes[0]);
                Assert.True(Rig.Get<Button>(main, "btnConnect").Enabled);

                // A passive-kind reader is then started on that same port, and Connect is pressed
                // again.
                ReaderStandIn.StandIn reader = ReaderStandIn.StandIn.Create(new[] { "--kind", "passive", "--port", port, "--status", "W" }, Rig.Log);
                reader.Start();
                try
                {
                    Rig.Get<ToolStripMenuItem>(main, "mnuShowData").PerformClick();
                    Rig.Click(main, "btnConnect");
                    RichTextBox shown = Rig.Get<RichTextBox>(Rig.Get<frmShowData>(main, "showData"), "rtxtRes");
                    Assert.True(Rig.Pump(f => { }, () => shown.Text.Length > 0));
                    // The received-data window shows the frame as space-separated hex bytes,
                    // beginning with the status frame's bytes.
                    Assert.StartsWith("BB 01 00 00 82 00 22 ", shown.Text);
                    Rig.Click(main, "btnDisconnect");
                    Assert.True(Rig.Get<Button>(main, "btnConnect").Enabled);
                }
                finally
                {
                    // The reader is stopped even when an assertion fails.
                    reader.Stop();
                }
            }
        }
    }
}
