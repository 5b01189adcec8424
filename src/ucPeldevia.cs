/*
 * Hosts a set of reader-setting panels as tab pages, sends each device response to the panels that
 * handle its command code, and runs a background sync that queries the device's parameters.
 * ParseRsp is the entry point for responses. Code 0x08, or a 0x82 reply of type 0, calls
 * ResetOperation. That starts syncParameters on its own thread, and the thread sends a fixed
 * series of query commands whose codes all match cases that ParseRsp routes. The processing flag
 * and SyncThread are shared between the caller and that thread, so only one sync runs at a time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Threading;

using ADSDK.Device;
using ADSDK.Wifi;
using ADSDK.Bases;
using ADSDK.Bases.Controls;
using Valsanex.Peldevia;

namespace Valsanex
{
    public class ucPeldevia : BaseControl
    {
        private System.Windows.Forms.TabControl tabPeldevia;
        private System.Windows.Forms.TabPage tabTagInformation;
        private ucRTagInformation ucRTagInformation1;
        private System.Windows.Forms.TabPage tabBaseSettings;
        private ucRBaseSettings ucRBaseSettings1;
        private System.Windows.Forms.TabPage tabWifiSettings;
        private ADSDK.Wifi.ucWifiSettings ucWifiSettings1;
        private System.Windows.Forms.TabPage tabSeniorSettings;
        private ucRSeniorSettings ucRSeniorSettings1;
        private System.Windows.Forms.TabPage tabTagQuick;
        private ucRQuickTag ucRQuickTag1;
        private System.Windows.Forms.TabPage tabCustomSettings;
        private Valsanex.Peldevia.ucRCustomSettings ucRCustomSettings1;
        private System.Windows.Forms.TabPage tabRegulatorySettings;
        private ucRRegulatorySettings ucRRegulatorySettings1;
        private System.Windows.Forms.TabPage tabRegistry;
        private ucRRegistry ucRRegistry1;
        private System.Windows.Forms.TabPage tabAirInterface;
        private ucRAirInterface ucRAirInterface1;

        /// <summary>
        /// Set true for the whole run of syncParameters; while it is true, ResetOperation returns
        /// without starting another sync.
        /// </summary>
        bool processing = false;
        /// <summary>
        /// Last sync thread started; a new one is created only when this is null or has finished.
        /// </summary>
        System.Threading.Thread SyncThread = null;

        private System.ComponentModel.IContainer components = null;

        public ucPeldevia()
        {
            InitializeComponent();
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            // These three pages leave the tab strip after the base load, but their panels still
            // exist, and ParseRsp still feeds them responses.
            tabPeldevia.Controls.Remove(tabAirInterface);
            tabPeldevia.Controls.Remove(tabRegistry);
            tabPeldevia.Controls.Remove(tabRegulatorySettings);
        }

        #region 语言设置 + public void ChangeLanguage()
        public override void ChangeLanguage()
        {
            try
            {
                // Default captions in tab order; langCHS and langCHT are parallel arrays and must
                // keep the same length and order as the six assignments below.
                string[] deftItems = { 
                                     "TAG INFORMATION ",
                                     " TAG QUICK ACTION ", 
                                     " BASE SETTINGS ", 
                                     " CUSTOM SETTINGS ",
                                     " SENIOR SETTINGS ",
                                     " WIFI SETTINGS " 
                                 };
                string[] langCHS = { 
                                     "标签信息",
                                     "快速标签操作", 
                                     "基本参数设置", 
                                     "自定义参数设置",
                                     "高级参数设置",
                                     "WIFI参数" 
                                 };
                string[] langCHT = { 
                                     "標籤信息",
                                     "快速標籤操作", 
                                     "基本參數設置", 
                                     "自定義參數設置",
                                     "高級參數設置",
                                     "WIFI參數" 
                                 };

                string[] words = IniSettings.LoadLanguage("passive/ppassive", deftItems, langCHS, langCHT);
                // The index walks the returned array in deftItems order; if it holds fewer than
                // six entries, the exception is swallowed and the remaining tabs keep their
                // previous text.
                int i = 0;

                tabTagInformation.Text = words[i++];
                tabTagQuick.Text = words[i++];
                tabBaseSettings.Text = words[i++];
                tabCustomSettings.Text = words[i++];
                tabSeniorSettings.Text = words[i++];
                tabWifiSettings.Text = words[i++];
            }
            catch { }
            // Outside the try, so the font and every child panel's language still update even when
            // caption loading failed.
            ChangeFont(this);

            ucRTagInformation1.ChangeLanguage();
            ucRQuickTag1.ChangeLanguage();

            ucRBaseSettings1.ChangeLanguage();
            ucRCustomSettings1.ChangeLanguage();

            ucRSeniorSettings1.ChangeLanguage();
            ucWifiSettings1.ChangeLanguage();
        }
        #endregion

        #region 键盘传送 PassOnKeys
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            base.PassOnKeys(sender, e);
            // Keys reach only the tag information, quick tag and base settings panels; with any
            // other tab selected, only the base handler sees them.
            if (tabTagInformation == tabPeldevia.SelectedTab)
                ucRTagInformation1.PassOnKeys(sender, e);
            else if (tabTagQuick == tabPeldevia.SelectedTab)
                ucRQuickTag1.PassOnKeys(sender, e);
            else if (tabBaseSettings == tabPeldevia.SelectedTab)
                ucRBaseSettings1.PassOnKeys(sender, e);
        }
        #endregion

        #region 解析响应 + public void ParseRsp(ProtocolStruct Data)
        public void ParseRsp(ProtocolStruct Data)
        {
            int i = Data.Length;
            char[] dataChar = new char[i];
            System.Text.Decoder dataDecoder = System.Text.Encoding.UTF8.GetDecoder();
            try
            {
                dataDecoder.GetChars(Data.Payload, 0, i, dataChar, 0);
            }
            catch { }

            switch (Data.Code)
            {
                // These codes go to both the senior and regulatory panels, whether or not either
                // tab is visible.
                case 0x06:
                case 0x07:
                case 0x11:
                case 0x12:
                case 0x13:
                case 0x14:
                case 0x15:
                case 0x16:
                case 0x30:
                case 0x31:
                case 0x32:
                case 0x33:
                case 0xB7:
                case 0xC5:
                case 0xC6:
                    ucRSeniorSettings1.ParseRsp(Data);
                    ucRRegulatorySettings1.ParseRsp(Data);
                    break;
                case 0x08:
                    ResetOperation();
                    break;
                case 0x82:
                    // Type 0 is the device identity reply. It requires at least 34 ASCII payload
                    // bytes: a shorter payload, or a non-digit address field, makes Substring or
                    // Convert.ToInt32 throw, and nothing here catches it.
                    if (Data.Length > 0 && Data.Type == 0)
                    {
                        string str = Encoding.ASCII.GetString(Data.Payload, 0, Data.Length);
                        // The WiFi page is shown only when payload byte 17 is 'W' and the link is
                        // HID; otherwise it is removed, so its visibility follows the latest
                        // reply.
                        if (Data.Payload[17] == 'W' && IniSettings.Communication == IniSettings.CommType.HID)
                        {
                            if (!tabPeldevia.TabPages.Contains(tabWifiSettings))
                            {
                                tabPeldevia.TabPages.Add(tabWifiSettings);
                                tabPeldevia.Refresh();
                            }
                        }
                        else
                        {
                            if (tabPeldevia.TabPages.Contains(tabWifiSettings))
                            {
                                tabPeldevia.TabPages.Remove(tabWifiSettings);
                                tabPeldevia.Refresh();
                            }
                        }
                        // Fixed offsets: one character at 18 is the mode, characters 19 through 23
                        // are the version, and characters 29 through 33 are parsed as the integer
                        // address.
                        SystemPub.ADRcp.Mode = str.Substring(18, 1);
                        SystemPub.ADRcp.Version = str.Substring(19, 5);
                        SystemPub.ADRcp.Address = Convert.ToInt32(str.Substring(29, 5));
                        // Gives the WiFi panel the same shared device object so its own commands
                        // go to this device.
                        ucWifiSettings1.mADRcp = SystemPub.ADRcp;

                        // After the device is identified, its parameters are queried again.
                        ResetOperation();
                    }
                    else if (Data.Length > 0 && Data.Type == 1)
                    {
                        // Type 1 goes only to the tag panel currently selected; with another tab
                        // selected, the reply is dropped.
                        if (tabPeldevia.SelectedTab == tabTagInformation)
                            ucRTagInformation1.ParseRsp(Data);
                        else if (tabPeldevia.SelectedTab == tabTagQuick)
                            ucRQuickTag1.ParseRsp(Data);
                    }
                    break;
                case 0x22:
                case 0x27:
                case 0x29:
                case 0x36:
                case 0x46:
                case 0x65:
                    // Tag operation replies follow the same rule: only the selected tag panel
                    // receives them.
                    if (tabPeldevia.SelectedTab == tabTagInformation)
                        ucRTagInformation1.ParseRsp(Data);
                    else if (tabPeldevia.SelectedTab == tabTagQuick)
                        ucRQuickTag1.ParseRsp(Data);
                    break;
                // Explicitly ignored.
                case 0xB1:
                case 0xB2:
                case 0xB3:
                    break;
                case 0x0B:
                case 0x0D:
                case 0x34:
                case 0x35:
                    ucRAirInterface1.ParseRsp(Data);
                    break;
                case 0xD4:
                    ucRRegistry1.ParseRsp(Data);
                    break;
                case 0xE1:
                case 0xE3:
                case 0xEF:
                    ucRBaseSettings1.ParseRsp(Data);
                    break;
                case 0xE2:
                case 0xE4:
                    ucRCustomSettings1.ParseRsp(Data);
                    break;
                case 0xE7:
                case 0xE8:
                case 0xE9:
                case 0xEA:
                    ucWifiSettings1.ParseRsp(Data);
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 参数操作
        /// <summary>
        /// 参数操作
        /// </summary>
        private void ResetOperation()
        {
            // Runs on the caller's thread: pending window messages are pumped and there is a 20 ms
            // pause before the busy check.
            Application.DoEvents();
            Thread.Sleep(20);

            if (processing)
                return;

            // Checking IsAlive as well as the flag covers the short gap between the thread
            // starting and syncParameters setting processing.
            if (SyncThread == null || !SyncThread.IsAlive)
            {
                SyncThread = new System.Threading.Thread(syncParameters);
                SyncThread.Start();
            }
        }
        /// <summary>
        /// 参数同步
        /// </summary>
        private void syncParameters()
        {
            // Sends eleven query commands in a fixed order, one after another. The gap between
            // sends is 20 ms, or 200 ms on a network link. Counting the 200 ms start delay and
            // twelve gaps, the sleeps total 440 ms normally and 2600 ms on a network, before any
            // time spent in SendBytePkt.
            int mDelay = 20;
            processing = true;
            Thread.Sleep(200);
            Application.DoEvents();

            if (IniSettings.Communication == IniSettings.CommType.Network)
            {
                mDelay = 200;
            }

            Thread.Sleep(mDelay);
            // If this first query fails, the sync stops and clears the flag. Later failures are
            // ignored and the sequence goes on. When ADRcp is null, every condition is false, so
            // only the sleeps run.
            if (SystemPub.ADRcp != null && !SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x00, 0x0B, null), 400))
            {
                processing = false;
                return;
            }

            Thread.Sleep(mDelay);
            if (SystemPub.ADRcp != null && !SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x00, 0x0D, null), 400))
            {
            }

            Thread.Sleep(mDelay);
            if (SystemPub.ADRcp != null && !SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x00, 0x06, null), 400))
            {
            }

            Thread.Sleep(mDelay);
            if (SystemPub.ADRcp != null && !SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x00, 0x11, null), 400))
            {
            }

            Thread.Sleep(mDelay);
            if (SystemPub.ADRcp != null && !SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x00, 0x15, null), 400))
            {
            }

            Thread.Sleep(mDelay);
            if (SystemPub.ADRcp != null && !SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x00, 0x32, null), 400))
            {
            }

            Thread.Sleep(mDelay);
            if (SystemPub.ADRcp != null && !SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x00, 0x13, null), 400))
            {
            }

            Thread.Sleep(mDelay);
            // The E-series queries use 0x32 as the first argument; ParseRsp sends E1 and E3
            // replies to the base settings panel, and E2 and E4 replies to the custom settings
            // panel.
            if (SystemPub.ADRcp != null && !SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x32, 0xE1, null), 400))
            {
            }

            Thread.Sleep(mDelay);
            if (SystemPub.ADRcp != null && !SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x32, 0xE4, null), 400))
            {
            }

            Thread.Sleep(mDelay);
            if (SystemPub.ADRcp != null && !SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x32, 0xE2, null), 400))
            {
            }

            Thread.Sleep(mDelay);
            if (SystemPub.ADRcp != null && !SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x32, 0xE3, null), 400))
            {
            }

            Thread.Sleep(mDelay);
            // Clearing the flag lets the next 0x08 or identity reply start a fresh sync.
            processing = false;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Frees the component container, if one was created, before the base class disposes
            // the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all nine tab pages, each holding one panel docked to fill it. The order of
        /// Controls.Add sets the initial tab order. ControlLoad later removes three pages, and
        /// identity replies add or remove the WiFi page.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPeldevia = new System.Windows.Forms.TabControl();
            this.tabTagInformation = new System.Windows.Forms.TabPage();
            this.ucRTagInformation1 = new ucRTagInformation();
            this.tabTagQuick = new System.Windows.Forms.TabPage();
            this.ucRQuickTag1 = new ucRQuickTag();
            this.tabBaseSettings = new System.Windows.Forms.TabPage();
            this.ucRBaseSettings1 = new ucRBaseSettings();
            this.tabCustomSettings = new System.Windows.Forms.TabPage();
            this.ucRCustomSettings1 = new Valsanex.Peldevia.ucRCustomSettings();
            this.tabSeniorSettings = new System.Windows.Forms.TabPage();
            this.ucRSeniorSettings1 = new ucRSeniorSettings();
            this.tabWifiSettings = new System.Windows.Forms.TabPage();
            this.ucWifiSettings1 = new ADSDK.Wifi.ucWifiSettings();
            this.tabRegulatorySettings = new System.Windows.Forms.TabPage();
            this.ucRRegulatorySettings1 = new ucRRegulatorySettings();
            this.tabRegistry = new System.Windows.Forms.TabPage();
            this.ucRRegistry1 = new ucRRegistry();
            this.tabAirInterface = new System.Windows.Forms.TabPage();
            this.ucRAirInterface1 = new ucRAirInterface();
            this.tabPeldevia.SuspendLayout();
            this.tabTagInformation.SuspendLayout();
            this.tabTagQuick.SuspendLayout();
            this.tabBaseSettings.SuspendLayout();
            this.tabCustomSettings.SuspendLayout();
            this.tabSeniorSettings.SuspendLayout();
            this.tabWifiSettings.SuspendLayout();
            this.tabRegulatorySettings.SuspendLayout();
            this.tabRegistry.SuspendLayout();
            this.tabAirInterface.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPeldevia
            // 
            this.tabPeldevia.Controls.Add(this.tabTagInformation);
            this.tabPeldevia.Controls.Add(this.tabTagQuick);
            this.tabPeldevia.Controls.Add(this.tabBaseSettings);
            this.tabPeldevia.Controls.Add(this.tabCustomSettings);
            this.tabPeldevia.Controls.Add(this.tabSeniorSettings);
            this.tabPeldevia.Controls.Add(this.tabWifiSettings);
            this.tabPeldevia.Controls.Add(this.tabRegulatorySettings);
            this.tabPeldevia.Controls.Add(this.tabAirInterface);
            this.tabPeldevia.Controls.Add(this.tabRegistry);
            this.tabPeldevia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPeldevia.ItemSize = new System.Drawing.Size(130, 20);
            this.tabPeldevia.Location = new System.Drawing.Point(0, 28);
            this.tabPeldevia.Name = "tabPeldevia";
            this.tabPeldevia.SelectedIndex = 0;
            this.tabPeldevia.Size = new System.Drawing.Size(958, 433);
            this.tabPeldevia.TabIndex = 49;
            // 
            // tabTagInformation
            // 
            this.tabTagInformation.Controls.Add(this.ucRTagInformation1);
            this.tabTagInformation.Location = new System.Drawing.Point(4, 24);
            this.tabTagInformation.Name = "tabTagInformation";
            this.tabTagInformation.Padding = new System.Windows.Forms.Padding(3);
            this.tabTagInformation.Size = new System.Drawing.Size(950, 405);
            this.tabTagInformation.TabIndex = 0;
            this.tabTagInformation.Text = "TagInformation";
            this.tabTagInformation.UseVisualStyleBackColor = true;
            // 
            // ucRTagInformation1
            // 
            this.ucRTagInformation1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucRTagInformation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRTagInformation1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucRTagInformation1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucRTagInformation1.Location = new System.Drawing.Point(3, 3);
            this.ucRTagInformation1.Name = "ucRTagInformation1";
            this.ucRTagInformation1.Size = new System.Drawing.Size(944, 399);
            this.ucRTagInformation1.TabIndex = 0;
            // 
            // tabTagQuick
            // 
            this.tabTagQuick.Controls.Add(this.ucRQuickTag1);
            this.tabTagQuick.Location = new System.Drawing.Point(4, 24);
            this.tabTagQuick.Name = "tabTagQuick";
            this.tabTagQuick.Padding = new System.Windows.Forms.Padding(3);
            this.tabTagQuick.Size = new System.Drawing.Size(950, 405);
            this.tabTagQuick.TabIndex = 6;
            this.tabTagQuick.Text = "Tag Quick";
            this.tabTagQuick.UseVisualStyleBackColor = true;
            // 
            // ucRQuickTag1
            // 
            this.ucRQuickTag1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucRQuickTag1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRQuickTag1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucRQuickTag1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucRQuickTag1.Location = new System.Drawing.Point(3, 3);
            this.ucRQuickTag1.Name = "ucRQuickTag1";
            this.ucRQuickTag1.Size = new System.Drawing.Size(944, 399);
            this.ucRQuickTag1.TabIndex = 0;
            // 
            // tabBaseSettings
            // 
            this.tabBaseSettings.Controls.Add(this.ucRBaseSettings1);
            this.tabBaseSettings.Location = new System.Drawing.Point(4, 24);
            this.tabBaseSettings.Name = "tabBaseSettings";
            this.tabBaseSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabBaseSettings.Size = new System.Drawing.Size(950, 405);
            this.tabBaseSettings.TabIndex = 3;
            this.tabBaseSettings.Text = "Base Settings";
            this.tabBaseSettings.UseVisualStyleBackColor = true;
            // 
            // ucRBaseSettings1
            // 
            this.ucRBaseSettings1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucRBaseSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRBaseSettings1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucRBaseSettings1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucRBaseSettings1.Location = new System.Drawing.Point(3, 3);
            this.ucRBaseSettings1.Name = "ucRBaseSettings1";
            this.ucRBaseSettings1.Padding = new System.Windows.Forms.Padding(3);
            this.ucRBaseSettings1.Size = new System.Drawing.Size(944, 399);
            this.ucRBaseSettings1.TabIndex = 0;
            // 
            // tabCustomSettings
            // 
            this.tabCustomSettings.Controls.Add(this.ucRCustomSettings1);
            this.tabCustomSettings.Location = new System.Drawing.Point(4, 24);
            this.tabCustomSettings.Name = "tabCustomSettings";
            this.tabCustomSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabCustomSettings.Size = new System.Drawing.Size(950, 405);
            this.tabCustomSettings.TabIndex = 7;
            this.tabCustomSettings.Text = "Custom Settings";
            this.tabCustomSettings.UseVisualStyleBackColor = true;
            // 
            // ucRCustomSettings1
            // 
            this.ucRCustomSettings1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucRCustomSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRCustomSettings1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucRCustomSettings1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucRCustomSettings1.Location = new System.Drawing.Point(3, 3);
            this.ucRCustomSettings1.Name = "ucRCustomSettings1";
            this.ucRCustomSettings1.Padding = new System.Windows.Forms.Padding(3);
            this.ucRCustomSettings1.Size = new System.Drawing.Size(944, 399);
            this.ucRCustomSettings1.TabIndex = 0;
            // 
            // tabSeniorSettings
            // 
            this.tabSeniorSettings.Controls.Add(this.ucRSeniorSettings1);
            this.tabSeniorSettings.Location = new System.Drawing.Point(4, 24);
            this.tabSeniorSettings.Name = "tabSeniorSettings";
            this.tabSeniorSettings.Size = new System.Drawing.Size(950, 405);
            this.tabSeniorSettings.TabIndex = 5;
            this.tabSeniorSettings.Text = "Senior Settings";
            this.tabSeniorSettings.UseVisualStyleBackColor = true;
            // 
            // ucRSeniorSettings1
            // 
            this.ucRSeniorSettings1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucRSeniorSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRSeniorSettings1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucRSeniorSettings1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucRSeniorSettings1.Location = new System.Drawing.Point(0, 0);
            this.ucRSeniorSettings1.Name = "ucRSeniorSettings1";
            this.ucRSeniorSettings1.Size = new System.Drawing.Size(950, 405);
            this.ucRSeniorSettings1.TabIndex = 0;
            // 
            // tabWifiSettings
            // 
            this.tabWifiSettings.Controls.Add(this.ucWifiSettings1);
            this.tabWifiSettings.Location = new System.Drawing.Point(4, 24);
            this.tabWifiSettings.Name = "tabWifiSettings";
            this.tabWifiSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabWifiSettings.Size = new System.Drawing.Size(950, 405);
            this.tabWifiSettings.TabIndex = 4;
            this.tabWifiSettings.Text = "Wifi Control";
            this.tabWifiSettings.UseVisualStyleBackColor = true;
            // 
            // ucWifiSettings1
            // 
            this.ucWifiSettings1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucWifiSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWifiSettings1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucWifiSettings1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucWifiSettings1.Location = new System.Drawing.Point(3, 3);
            this.ucWifiSettings1.Name = "ucWifiSettings1";
            this.ucWifiSettings1.Size = new System.Drawing.Size(944, 399);
            this.ucWifiSettings1.TabIndex = 0;
            // 
            // tabRegulatorySettings
            // 
            this.tabRegulatorySettings.Controls.Add(this.ucRRegulatorySettings1);
            this.tabRegulatorySettings.Location = new System.Drawing.Point(4, 24);
            this.tabRegulatorySettings.Name = "tabRegulatorySettings";
            this.tabRegulatorySettings.Size = new System.Drawing.Size(950, 405);
            this.tabRegulatorySettings.TabIndex = 8;
            this.tabRegulatorySettings.Text = "RegulatorySettings";
            this.tabRegulatorySettings.UseVisualStyleBackColor = true;
            // 
            // ucRRegulatorySettings1
            // 
            this.ucRRegulatorySettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRRegulatorySettings1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucRRegulatorySettings1.Location = new System.Drawing.Point(0, 0);
            this.ucRRegulatorySettings1.Name = "ucRRegulatorySettings1";
            this.ucRRegulatorySettings1.Size = new System.Drawing.Size(950, 405);
            this.ucRRegulatorySettings1.TabIndex = 0;
            // 
            // tabRegistry
            // 
            this.tabRegistry.Controls.Add(this.ucRRegistry1);
            this.tabRegistry.Location = new System.Drawing.Point(4, 24);
            this.tabRegistry.Name = "tabRegistry";
            this.tabRegistry.Size = new System.Drawing.Size(950, 405);
            this.tabRegistry.TabIndex = 9;
            this.tabRegistry.Text = "Registry";
            this.tabRegistry.UseVisualStyleBackColor = true;
            // 
            // ucRRegistry1
            // 
            this.ucRRegistry1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucRRegistry1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRRegistry1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucRRegistry1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucRRegistry1.Location = new System.Drawing.Point(0, 0);
            this.ucRRegistry1.Name = "ucRRegistry1";
            this.ucRRegistry1.Size = new System.Drawing.Size(950, 405);
            this.ucRRegistry1.TabIndex = 0;
            // 
            // tabAirInterface
            // 
            this.tabAirInterface.Controls.Add(this.ucRAirInterface1);
            this.tabAirInterface.Location = new System.Drawing.Point(4, 24);
            this.tabAirInterface.Name = "tabAirInterface";
            this.tabAirInterface.Padding = new System.Windows.Forms.Padding(3);
            this.tabAirInterface.Size = new System.Drawing.Size(950, 405);
            this.tabAirInterface.TabIndex = 10;
            this.tabAirInterface.Text = "Air Interface";
            this.tabAirInterface.UseVisualStyleBackColor = true;
            // 
            // ucRAirInterface1
            // 
            this.ucRAirInterface1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRAirInterface1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucRAirInterface1.Location = new System.Drawing.Point(3, 3);
            this.ucRAirInterface1.Name = "ucRAirInterface1";
            this.ucRAirInterface1.Size = new System.Drawing.Size(944, 399);
            this.ucRAirInterface1.TabIndex = 0;
            // 
            // ucPeldevia
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tabPeldevia);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucPeldevia";
            this.Size = new System.Drawing.Size(958, 461);
            this.Controls.SetChildIndex(this.tabPeldevia, 0);
            this.tabPeldevia.ResumeLayout(false);
            this.tabTagInformation.ResumeLayout(false);
            this.tabTagQuick.ResumeLayout(false);
            this.tabBaseSettings.ResumeLayout(false);
            this.tabCustomSettings.ResumeLayout(false);
            this.tabSeniorSettings.ResumeLayout(false);
            this.tabWifiSettings.ResumeLayout(false);
            this.tabRegulatorySettings.ResumeLayout(false);
            this.tabRegistry.ResumeLayout(false);
            this.tabAirInterface.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
