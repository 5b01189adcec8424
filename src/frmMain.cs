/*
 * Lets the user pick a reader kind, which swaps the panel below the link bar, and a link, which
 * loads that link's stored fields. Connect opens the shared link and asks the reader for its
 * status. Every packet from the shared reader is queued onto this window's thread, echoed as hex
 * to the received-data window while that window is open, and handed to the current panel. Kind,
 * link and connection fields go to IniSettings as they change or connect, and a language change
 * refreshes this window, its panel and every open BaseForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ADSDK.Bases;
using ADSDK.Bases.Controls;
using ADSDK.Device;
using ADSDK.Device.Reader;

namespace Valsanex.Forms
{
    /// <summary>
    /// The main window: the reader kind, the link and its fields, Connect and Disconnect, the
    /// menus, and the reader panel of the kind chosen.
    /// </summary>
    public class frmMain : Form
    {
        /// <summary>
        /// Index-matched to cmbLink's items: RS232/RS485 is Serial, Network is Network, WIFI is
        /// eWifi and USB is USB, so the two lists must change together.
        /// </summary>
        private static readonly IniSettings.CommType[] links = { IniSettings.CommType.Serial, IniSettings.CommType.Network, IniSettings.CommType.eWifi, IniSettings.CommType.USB };

        private MenuStrip mnuMain;
        private ToolStripMenuItem mnuLanguage, mnuEnglish, mnuSimplified, mnuTraditional, mnuView, mnuShowData, mnuWifi, mnuHelp, mnuTips, mnuUserManual;
        private Panel pnlLink;
        private ComboBox cmbKind, cmbLink;
        private Label lblKind, lblLink, lblFirst, lblSecond;
        private TextBox txtFirst, txtSecond;
        private Button btnConnect, btnDisconnect;
        private Panel pnlReader;
        private BaseControl panel;
        private frmShowData showData;

        public frmMain()
        {
            InitializeComponent();
            // Raises the kind handler, which builds the reader panel for the stored kind.
            cmbKind.SelectedIndex = Convert.ToInt32(IniSettings.Get("ReaderKind", "0"));
            cmbLink.SelectedIndex = Array.IndexOf(links, IniSettings.Communication);
            // BeginInvoke queues OnPacket on this window's thread, so packet handling touches
            // controls only from there, whatever thread raises the event.
            Action<ProtocolStruct> received = frame => BeginInvoke(new Action(() => OnPacket(frame)));
            SystemPub.ADRcp.PacketReceived += received;
            // SystemPub's reader outlives this window; without removing the handler, the static
            // event would keep calling BeginInvoke on a disposed form.
            Disposed += (s, e) => SystemPub.ADRcp.PacketReceived -= received;
            ChangeLanguage();
        }

        #region Change Language

        public void ChangeLanguage()
        {
            string[] languageEN = { "Language", "View", "Received Data", "WiFi Networks", "Help", "Tips", "User Manual"
                , "Reader:", "Link:", "Connect", "Disconnect", "915MHz Passive Reader", "2.4GHz Active Reader"
                , "Serial Port:", "Baud Rate:", "Address:", "Port:" };
            string[] languageCN = { "语言", "查看", "接收数据", "WiFi网络", "帮助", "提示", "用户手册"
                , "读卡器:", "通讯方式:", "连接", "断开", "915MHz无源读卡器", "2.4GHz有源读卡器"
                , "串行端口:", "波特率:", "IP地址:", "IP端口:" };
            string[] languageTW = { "語言", "查看", "接收數據", "WiFi網絡", "幫助", "提示", "用戶手冊"
                , "讀卡器:", "通訊方式:", "連接", "斷開", "915MHz無源讀卡器", "2.4GHz有源讀卡器"
                , "串行端口:", "波特率:", "IP地址:", "IP端口:" };
            string[] words = IniSettings.LoadLanguage("main", languageEN, languageCN, languageTW);
            int i = 0;
            mnuLanguage.Text = words[i++];
            mnuView.Text = words[i++];
            mnuShowData.Text = words[i++];
            mnuWifi.Text = words[i++];
            mnuHelp.Text = words[i++];
            mnuTips.Text = words[i++];
            mnuUserManual.Text = words[i++];
            lblKind.Text = words[i++];
            lblLink.Text = words[i++];
            btnConnect.Text = words[i++];
            btnDisconnect.Text = words[i++];
            cmbKind.Items[0] = words[i++];
            cmbKind.Items[1] = words[i++];
            // After the thirteen fixed words i is 13. A serial link takes words 13 and 14 (Serial
            // Port, Baud Rate), and any other link takes words 15 and 16 (Address, Port).
            bool serial = links[cmbLink.SelectedIndex] == IniSettings.CommType.Serial;
            lblFirst.Text = serial ? words[i] : words[i + 2];
            lblSecond.Text = serial ? words[i + 1] : words[i + 3];
            Text = "Valsanex - " + cmbKind.Text;
            panel?.ChangeLanguage();
        }

        /// <summary>
        /// The direct call refreshes this window and its panel; the loop reaches the other open
        /// windows that derive from BaseForm.
        /// </summary>
        private void SetLanguage(int language)
        {
            IniSettings.Language = language;
            ChangeLanguage();
            foreach (Form form in Application.OpenForms)
                (form as BaseForm)?.ChangeLanguage();
        }

        #endregion

        #region Events

        private void frmMain_Shown(object sender, EventArgs e)
        {
            if (IniSettings.Tips > 0)
                new frmTips().ShowDialog(this);
        }

        /// <summary>Shows the panel of the reader kind chosen in place of the other.</summary>
        private void cmbKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            IniSettings.Set("ReaderKind", cmbKind.SelectedIndex);
            Text = "Valsanex - " + cmbKind.Text;
            // Disposing the old panel also takes it out of pnlReader, so pnlReader holds only the
            // new one.
            panel?.Dispose();
            // Index 0 (915MHz passive) gives ucPeldevia, and any other index gives ucActive.
            panel = cmbKind.SelectedIndex == 0 ? new ucPeldevia() : new ucActive();
            panel.Dock = DockStyle.Fill;
            pnlReader.Controls.Add(panel);
            panel.ChangeLanguage();
        }

        /// <summary>
        /// Serial links take a port and a baud rate, the others an address and a port (USB uses the
        /// fields of the network links' settings only through its stand-in, so they are hidden).
        /// </summary>
        private void cmbLink_SelectedIndexChanged(object sender, EventArgs e)
        {
            IniSettings.Communication = links[cmbLink.SelectedIndex];
            bool serial = IniSettings.Communication == IniSettings.CommType.Serial;
            // Fields come from the stored values of the chosen link kind, falling back to defaults
            // written here when nothing is stored.
            txtFirst.Text = serial ? IniSettings.Get("SerialPort", "/dev/ttyS0") : IniSettings.Get("TcpAddress", "127.0.0.1");
            txtSecond.Text = serial ? IniSettings.Get("BaudRate", "115200") : IniSettings.Get("TcpPort", "4001");
            lblFirst.Visible = lblSecond.Visible = txtFirst.Visible = txtSecond.Visible = IniSettings.Communication != IniSettings.CommType.USB;
            ChangeLanguage();
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 throws on a non-numeric port or rate, so bad field text ends in the
            // same message as a failed open. Settings are saved only after the open succeeds.
            try
            {
                switch (IniSettings.Communication)
                {
                    case IniSettings.CommType.Serial:
                        SystemPub.ADSio.OpenSerial(txtFirst.Text, Convert.ToInt32(txtSecond.Text));
                        IniSettings.Set("SerialPort", txtFirst.Text);
                        IniSettings.Set("BaudRate", txtSecond.Text);
                        break;
                    case IniSettings.CommType.USB:
                        SystemPub.ADSio.OpenUsb();
                        break;
                    default:
                        SystemPub.ADSio.OpenTcp(txtFirst.Text, Convert.ToInt32(txtSecond.Text));
                        IniSettings.Set("TcpAddress", txtFirst.Text);
                        IniSettings.Set("TcpPort", txtSecond.Text);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(IniSettings.GetLanguageString("Connect failed: ", "连接失败: ") + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Kind and link stay locked while connected, since changing them would not reopen the
            // link.
            btnConnect.Enabled = cmbKind.Enabled = cmbLink.Enabled = false;
            btnDisconnect.Enabled = true;
            // The reader's status reply sets its address, mode and version.
            SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x00, 0x82, null));
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            SystemPub.ADSio.Close();
            btnConnect.Enabled = cmbKind.Enabled = cmbLink.Enabled = true;
            btnDisconnect.Enabled = false;
        }

        private void OnPacket(ProtocolStruct frame)
        {
            if (showData != null && !showData.IsDisposed)
            {
                // The frame is rebuilt into bytes only for display. The two address bytes join low
                // byte first, so {0x34, 0x12} gives 0x1234, because the shift binds tighter than
                // the OR.
                byte[] bytes = FrameParser.Build(frame.Address[0] | frame.Address[1] << 8, frame.Type, frame.Code, frame.Payload);
                // BitConverter gives "AA-01-FF", which is shown as "AA 01 FF", one frame per line.
                showData.SetData(BitConverter.ToString(bytes).Replace("-", " ") + "\n");
            }
            (panel as ucPeldevia)?.ParseRsp(frame);
            (panel as ucActive)?.ParseRsp(frame);
        }

        private void mnuShowData_Click(object sender, EventArgs e)
        {
            if (showData == null || showData.IsDisposed)
                showData = new frmShowData();
            showData.Show(this);
            showData.Activate();
        }

        #endregion

        /// <summary>
        /// Docking lays out the last-added controls first, so the menu takes the top, the link bar
        /// sits under it and the reader panel fills the rest. KeyPreview lets the form see key
        /// presses before the focused control, so they reach the current panel's PassOnKeys.
        /// </summary>
        private void InitializeComponent()
        {
            mnuEnglish = new ToolStripMenuItem("English", null, (s, e) => SetLanguage(0));
            mnuSimplified = new ToolStripMenuItem("简体中文", null, (s, e) => SetLanguage(1));
            mnuTraditional = new ToolStripMenuItem("繁體中文", null, (s, e) => SetLanguage(2));
            mnuLanguage = new ToolStripMenuItem("Language", null, mnuEnglish, mnuSimplified, mnuTraditional);
            mnuShowData = new ToolStripMenuItem("Received Data", null, mnuShowData_Click);
            mnuWifi = new ToolStripMenuItem("WiFi Networks", null, (s, e) => new frmWifi().ShowDialog(this));
            mnuView = new ToolStripMenuItem("View", null, mnuShowData, mnuWifi);
            mnuTips = new ToolStripMenuItem("Tips", null, (s, e) => new frmTips().ShowDialog(this));
            mnuUserManual = new ToolStripMenuItem("User Manual", null, (s, e) => new frmUserManual().ShowDialog(this));
            mnuHelp = new ToolStripMenuItem("Help", null, mnuTips, mnuUserManual);
            mnuMain = new MenuStrip();
            mnuMain.Items.AddRange(new ToolStripItem[] { mnuLanguage, mnuView, mnuHelp });

            lblKind = new Label { AutoSize = true, Location = new Point(6, 12) };
            cmbKind = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(70, 8), Width = 170 };
            cmbKind.Items.AddRange(new object[] { "915MHz Passive Reader", "2.4GHz Active Reader" });
            cmbKind.SelectedIndexChanged += cmbKind_SelectedIndexChanged;
            lblLink = new Label { AutoSize = true, Location = new Point(250, 12) };
            cmbLink = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(320, 8), Width = 110 };
            cmbLink.Items.AddRange(new object[] { "RS232/RS485", "Network", "WIFI", "USB" });
            cmbLink.SelectedIndexChanged += cmbLink_SelectedIndexChanged;
            lblFirst = new Label { AutoSize = true, Location = new Point(440, 12) };
            txtFirst = new TextBox { Location = new Point(520, 8), Width = 110 };
            lblSecond = new Label { AutoSize = true, Location = new Point(640, 12) };
            txtSecond = new TextBox { Location = new Point(710, 8), Width = 70 };
            btnConnect = new Button { Location = new Point(790, 6), Size = new Size(80, 28) };
            btnConnect.Click += btnConnect_Click;
            btnDisconnect = new Button { Location = new Point(875, 6), Size = new Size(80, 28), Enabled = false };
            btnDisconnect.Click += btnDisconnect_Click;
            pnlLink = new Panel { Dock = DockStyle.Top, Height = 42 };
            pnlLink.Controls.AddRange(new Control[] { lblKind, cmbKind, lblLink, cmbLink, lblFirst, txtFirst, lblSecond, txtSecond, btnConnect, btnDisconnect });
            pnlReader = new Panel { Dock = DockStyle.Fill };

            Controls.Add(pnlReader);
            Controls.Add(pnlLink);
            Controls.Add(mnuMain);
            MainMenuStrip = mnuMain;
            Font = new Font("微软雅黑", 9F);
            ClientSize = new Size(966, 600);
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;
            KeyDown += (s, e) => panel.PassOnKeys(s, e);
            Shown += frmMain_Shown;
        }
    }
}
