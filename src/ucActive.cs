/*
 * A tabbed user control for an active reader. It translates the tab captions, sends some function
 * keys to the write-card page, and routes each incoming protocol frame by its Code byte to the
 * child control that handles it. A reader status frame (code 0x82 or 0xb0) does three things: it
 * decides which network tab is visible, updates the shared reader record in SystemPub.ADRcp, and
 * starts a background thread that asks the reader for its parameters. The processing flag and
 * SyncThread are both checked so that a new request sequence does not start while one is still
 * marked as running or its thread is alive.
 */
#region using
using System;
using System.Windows.Forms;
using ADSDK;
using ADSDK.Bases.Controls;
using ADSDK.Bases;
using ADSDK.Device;
using ADSDK.Device.Reader.Active;
using ADSDK.Wifi;

#endregion

namespace Valsanex
{
    /// <summary>
    /// Hosts five tab pages, each filled with a child control: read demo, base settings, write
    /// card, TCP/IP settings and WIFI settings.
    /// </summary>
    public class ucActive : BaseControl
    {
        public ucActive()
        {
            // All five pages, including both network pages, are added here. They stay visible
            // until the first status frame hides or shows them.
            InitializeComponent();
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            // No extra loading is done beyond the base control's behaviour.
            base.ControlLoad(sender, e);
        }


        /// <summary>
        /// Chooses captions from IniSettings.AppsLanguage. Chinese gets its own text, and every
        /// other language falls to the English default branch.
        /// </summary>
        public override void ChangeLanguage()
        {
            switch (IniSettings.AppsLanguage)
            {
                case IniSettings.LngType.Chinese:

                    tabBaseSettings.Text = " 基本参数 ";
                    tabReadDemo.Text = " 读卡演示 ";
                    tabWriteCard.Text = " 读写操作 ";
                    tabTcpipSettings.Text = " 网络参数 ";
                    tabWifiSettings.Text = " WIFI参数 ";

                    break;

                default:

                    tabBaseSettings.Text = " BASE SETTINGS ";
                    tabReadDemo.Text = " READ DEMO ";
                    tabWriteCard.Text = " READ&&WRITE ";
                    tabTcpipSettings.Text = "TCPIP SETTINGS ";
                    tabWifiSettings.Text = " WIFI SETTINGS ";

                    break;
            }

            // Each child control then translates its own text, so switching language here updates
            // the whole tab set.
            ucAReadDemo1.ChangeLanguage();
            ucABaseSettings1.ChangeLanguage();
            ucAWriteCard1.ChangeLanguage();
            ucATcpipSettings1.ChangeLanguage();
            ucWifiSettings1.ChangeLanguage();

        }

        /// <summary>
        /// Only F8, F9 and F12 have an effect, and only while the write-card tab is selected. All
        /// other keys, and these keys on other tabs, are dropped.
        /// </summary>
        public override void PassOnKeys(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:

                    break;

                case Keys.F8:

                    if (tabWriteCard == tabActive.SelectedTab)
                    {
                        ucAWriteCard1.PassOnKeys(sender, e);
                    }
                    break;
                case Keys.F9:

                    if (tabWriteCard == tabActive.SelectedTab)
                    {
                        ucAWriteCard1.PassOnKeys(sender, e);
                    }
                    break;
                #region F12测试
                case Keys.F12:
                    if (tabWriteCard == tabActive.SelectedTab)
                    {
                        ucAWriteCard1.PassOnKeys(sender, e);
                    }
                    break;
                #endregion

                case Keys.F10:
                    break;

                case Keys.F11:
                    break;
            }
        }

        #region 收到主站发送过来的报文

        /// <summary>
        /// Dispatches a received frame on its Code byte. Some codes go to one child control and
        /// 0xb1 goes to two; the status codes are handled here.
        /// </summary>
        public void ParseRsp(ProtocolStruct Data)
        {
            switch (Data.Code)
            {
                #region 读卡器状态信息

                case 0x82:                                  // 130
                case 0xb0:                                  // 176

                    // Only type 0x00 frames longer than 12 bytes are treated as status. Shorter
                    // frames, or frames of any other type, change nothing.
                    if (Data.Length > 12)
                    {
                        if (Data.Type == 0x00)
                        {
                            // The first Length payload bytes are decoded as ASCII so that fields
                            // can be sliced by fixed character offsets below.
                            string ParaInfo = System.Text.Encoding.ASCII.GetString(Data.Payload, 0, Data.Length);

                            // Payload byte 17 selects the network tab. 'W' shows the WIFI page and
                            // hides the TCP/IP page, but only when the app is communicating over
                            // WIFI. Each Contains check stops a page from being added twice or
                            // removed when it is already absent.
                            if (Data.Payload[17] == 'W' && IniSettings.Communication == IniSettings.CommType.eWifi)
                            {
                                if (!tabActive.TabPages.Contains(tabWifiSettings))
                                {
                                    tabActive.TabPages.Add(tabWifiSettings);
                                    tabActive.Refresh();
                                }

                                if (tabActive.TabPages.Contains(tabTcpipSettings))
                                {
                                    tabActive.TabPages.Remove(tabTcpipSettings);
                                    tabActive.Refresh();
                                }

                            }
                            else if (Data.Payload[17] == 'T' || Data.Payload[17] == 0x02)
                            {
                                // Byte 17 equal to 'T' or 0x02 shows the TCP/IP page and hides the
                                // WIFI page, whatever the communication type.
                                if (!tabActive.TabPages.Contains(tabTcpipSettings))
                                {
                                    tabActive.TabPages.Add(tabTcpipSettings);
                                    tabActive.Refresh();
                                }

                                if (tabActive.TabPages.Contains(tabWifiSettings))
                                {
                                    tabActive.TabPages.Remove(tabWifiSettings);
                                    tabActive.Refresh();
                                }
                            }
                            else
                            {
                                // Any other value, including 'W' while not communicating over
                                // WIFI, hides both network pages.
                                if (tabActive.TabPages.Contains(tabWifiSettings))
                                {
                                    tabActive.TabPages.Remove(tabWifiSettings);
                                    tabActive.Refresh();
                                }

                                if (tabActive.TabPages.Contains(tabTcpipSettings))
                                {
                                    tabActive.TabPages.Remove(tabTcpipSettings);
                                    tabActive.Refresh();
                                }
                            }

                            // Fixed offsets are read from the string: Mode is character 18,
                            // Version is characters 19 to 23, and Address is characters 29 to 33
                            // parsed as a decimal. For example, "00012" there gives Address 12.
                            // Non-digit text makes Convert.ToInt32 throw.
                            SystemPub.ADRcp.Mode = ParaInfo.Substring(18, 1);
                            SystemPub.ADRcp.Version = ParaInfo.Substring(19, 5);
                            SystemPub.ADRcp.Address = Convert.ToInt32(ParaInfo.Substring(29, 5));

                            // The WIFI control is handed the same reader object that was just
                            // updated.
                            ucWifiSettings1.mADRcp = SystemPub.ADRcp;
                            // Once the address is known, the reader is asked for its parameters in
                            // the background.
                            ResetOperation();

                        }
                    }

                    break;


                #endregion

                // These codes carry base parameters and go only to the base settings page.
                case 0x80:                                  // 128
                case 0xb3:                                  // 179
                case 0xb5:                                  // 181
                    #region 读取基本参数
                    ucABaseSettings1.ParseRsp(Data);
                    break;
                #endregion

                // A card number frame with this code updates both the read demo and the write-card
                // page.
                case 0xb1:                                  // 177
                    #region 读取到卡号
                    ucAReadDemo1.ParseRsp(Data);
                    ucAWriteCard1.ParseRsp(Data);
                    break;
                #endregion

                case 0xb2:                                  // 178
                    #region 读取到卡号
                    ucAReadDemo1.ParseRsp(Data);
                    break;
                #endregion

                // TCP/IP parameter replies.
                case 0xb9:                                  // 185
                    ucATcpipSettings1.ParseRsp(Data);
                    break;
                case 0xa4: //164
                case 0xb4: //180
                    ucAWriteCard1.ParseRsp(Data);
                    break;

                #region WIFI FF1B
                // WIFI replies for parameters, signal, SSID and gateway all go to the WIFI
                // control.
                case 0xe7://WIFI 读写参数
                case 0xe8: //读取信号
                case 0xe9://获取SSID
                case 0xea://获取WIFI网关
                    ucWifiSettings1.ParseRsp(Data);
                    break;
                #endregion




                // These codes and any unknown code are ignored.
                case 0xb6:
                case 0xb7:
                case 0xb8:
                default:
                    break;
            }
        }

        #endregion


        #region 读取所有参数

        /// <summary>
        /// Starts the request sequence without blocking the UI. DoEvents lets pending window
        /// messages run and a short pause follows. The method then returns if a sequence is marked
        /// as running, and starts a new thread only when none exists or the last one has finished.
        /// </summary>
        private void ResetOperation()
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            if (processing)
                return;

            if (SyncThread == null || (!SyncThread.IsAlive))
            {
                SyncThread = new System.Threading.Thread(syncParameters);
                SyncThread.Start();
            }
        }

        //无法同步读取时线程执行同步操作
        private void syncParameters()
        {
            // The flag is set first so that ResetOperation will not start a second thread during
            // this sequence. Requests are separated by 20 ms pauses, and SystemPub.ADRcp is
            // null-checked before each send because it is shared state.
            processing = true;
            System.Threading.Thread.Sleep(20);
            if (SystemPub.ADRcp != null)
            {
                // Asks for the configuration using the reader's parsed address. The replies arrive
                // later through ParseRsp.
                if (!SystemPub.ADRcp.SendBytePkt(ADSDK.Device.Reader.Active.ActiveRcp.GetConfig(SystemPub.ADRcp.Address), 100))
                {
                }
            }
            System.Threading.Thread.Sleep(20);
            if (SystemPub.ADRcp != null)
            {
                if (!SystemPub.ADRcp.SendBytePkt(ADSDK.Device.Reader.Active.ActiveRcp.GetSenior(SystemPub.ADRcp.Address), 100))
                {
                }
            }
            System.Threading.Thread.Sleep(20);
            if (SystemPub.ADRcp != null)
            {
                // The TCP/IP parameters are requested only when the reader's Type is "T".
                if (SystemPub.ADRcp.Type == "T")
                {
                    if (!SystemPub.ADRcp.SendBytePkt(ActiveRcp.GetTcpip(SystemPub.ADRcp.Address)))
                    {
                    }
                }
            }
            // Cleared at the end so that a later status frame can trigger another sequence.
            processing = false;
        }

        #endregion


        #region ui

        private System.Windows.Forms.TabControl tabActive;
        private System.Windows.Forms.TabPage tabBaseSettings;
        private System.Windows.Forms.TabPage tabTcpipSettings;
        private System.Windows.Forms.TabPage tabReadDemo;
        private ucAReadDemo ucAReadDemo1;
        private ucABaseSettings ucABaseSettings1;
        private ucATcpipSettings ucATcpipSettings1;
        private System.Windows.Forms.TabPage tabWriteCard;
        private ucAWriteCard ucAWriteCard1;
        private System.Windows.Forms.TabPage tabWifiSettings;
        private ucWifiSettings ucWifiSettings1;

        /// <summary>
        /// Written by the sync thread and read by ResetOperation on the caller's thread.
        /// </summary>
        private bool processing = false;

        /// <summary>
        /// Kept so that ResetOperation can tell whether the previous sequence's thread is still
        /// alive.
        /// </summary>
        System.Threading.Thread SyncThread = null;



        #endregion


        #region 组件设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container, if one exists, before the base disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabActive = new System.Windows.Forms.TabControl();
            this.tabReadDemo = new System.Windows.Forms.TabPage();
            this.ucAReadDemo1 = new Valsanex.ucAReadDemo();
            this.tabBaseSettings = new System.Windows.Forms.TabPage();
            this.ucABaseSettings1 = new Valsanex.ucABaseSettings();
            this.tabWriteCard = new System.Windows.Forms.TabPage();
            this.ucAWriteCard1 = new Valsanex.ucAWriteCard();
            this.tabTcpipSettings = new System.Windows.Forms.TabPage();
            this.ucATcpipSettings1 = new Valsanex.ucATcpipSettings();
            this.tabWifiSettings = new System.Windows.Forms.TabPage();
            this.ucWifiSettings1 = new ADSDK.Wifi.ucWifiSettings();
            this.tabActive.SuspendLayout();
            this.tabReadDemo.SuspendLayout();
            this.tabBaseSettings.SuspendLayout();
            this.tabWriteCard.SuspendLayout();
            this.tabTcpipSettings.SuspendLayout();
            this.tabWifiSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabActive
            // 
            this.tabActive.Controls.Add(this.tabReadDemo);
            this.tabActive.Controls.Add(this.tabBaseSettings);
            this.tabActive.Controls.Add(this.tabWriteCard);
            this.tabActive.Controls.Add(this.tabTcpipSettings);
            this.tabActive.Controls.Add(this.tabWifiSettings);
            this.tabActive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabActive.Location = new System.Drawing.Point(0, 0);
            this.tabActive.Name = "tabActive";
            this.tabActive.SelectedIndex = 0;
            this.tabActive.Size = new System.Drawing.Size(958, 513);
            this.tabActive.TabIndex = 0;
            // 
            // tabReadDemo
            // 
            this.tabReadDemo.Controls.Add(this.ucAReadDemo1);
            this.tabReadDemo.Location = new System.Drawing.Point(4, 26);
            this.tabReadDemo.Name = "tabReadDemo";
            this.tabReadDemo.Size = new System.Drawing.Size(950, 483);
            this.tabReadDemo.TabIndex = 2;
            this.tabReadDemo.Text = "Read Demo";
            this.tabReadDemo.UseVisualStyleBackColor = true;
            // 
            // ucAReadDemo1
            // 
            this.ucAReadDemo1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucAReadDemo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAReadDemo1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucAReadDemo1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucAReadDemo1.Location = new System.Drawing.Point(0, 0);
            this.ucAReadDemo1.Name = "ucAReadDemo1";
            this.ucAReadDemo1.Size = new System.Drawing.Size(950, 483);
            this.ucAReadDemo1.TabIndex = 0;
            // 
            // tabBaseSettings
            // 
            this.tabBaseSettings.Controls.Add(this.ucABaseSettings1);
            this.tabBaseSettings.Location = new System.Drawing.Point(4, 22);
            this.tabBaseSettings.Name = "tabBaseSettings";
            this.tabBaseSettings.Size = new System.Drawing.Size(192, 74);
            this.tabBaseSettings.TabIndex = 0;
            this.tabBaseSettings.Text = "Base Parameters";
            this.tabBaseSettings.UseVisualStyleBackColor = true;
            // 
            // ucABaseSettings1
            // 
            this.ucABaseSettings1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucABaseSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucABaseSettings1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucABaseSettings1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucABaseSettings1.Location = new System.Drawing.Point(0, 0);
            this.ucABaseSettings1.Name = "ucABaseSettings1";
            this.ucABaseSettings1.Size = new System.Drawing.Size(192, 74);
            this.ucABaseSettings1.TabIndex = 0;
            // 
            // tabWriteCard
            // 
            this.tabWriteCard.Controls.Add(this.ucAWriteCard1);
            this.tabWriteCard.Location = new System.Drawing.Point(4, 22);
            this.tabWriteCard.Name = "tabWriteCard";
            this.tabWriteCard.Size = new System.Drawing.Size(192, 74);
            this.tabWriteCard.TabIndex = 3;
            this.tabWriteCard.Text = "Write Card";
            this.tabWriteCard.UseVisualStyleBackColor = true;
            // 
            // ucAWriteCard1
            // 
            this.ucAWriteCard1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucAWriteCard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAWriteCard1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucAWriteCard1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucAWriteCard1.Location = new System.Drawing.Point(0, 0);
            this.ucAWriteCard1.Name = "ucAWriteCard1";
            this.ucAWriteCard1.Size = new System.Drawing.Size(192, 74);
            this.ucAWriteCard1.TabIndex = 0;
            // 
            // tabTcpipSettings
            // 
            this.tabTcpipSettings.Controls.Add(this.ucATcpipSettings1);
            this.tabTcpipSettings.Location = new System.Drawing.Point(4, 26);
            this.tabTcpipSettings.Name = "tabTcpipSettings";
            this.tabTcpipSettings.Size = new System.Drawing.Size(950, 483);
            this.tabTcpipSettings.TabIndex = 1;
            this.tabTcpipSettings.Text = "Tcpip Parameters";
            this.tabTcpipSettings.UseVisualStyleBackColor = true;
            // 
            // ucATcpipSettings1
            // 
            this.ucATcpipSettings1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucATcpipSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucATcpipSettings1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucATcpipSettings1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucATcpipSettings1.Location = new System.Drawing.Point(0, 0);
            this.ucATcpipSettings1.Name = "ucATcpipSettings1";
            this.ucATcpipSettings1.Size = new System.Drawing.Size(950, 483);
            this.ucATcpipSettings1.TabIndex = 0;
            // 
            // tabWifiSettings
            // 
            this.tabWifiSettings.Controls.Add(this.ucWifiSettings1);
            this.tabWifiSettings.Location = new System.Drawing.Point(4, 26);
            this.tabWifiSettings.Name = "tabWifiSettings";
            this.tabWifiSettings.Size = new System.Drawing.Size(950, 483);
            this.tabWifiSettings.TabIndex = 4;
            this.tabWifiSettings.Text = "WIFI SETTINGS";
            this.tabWifiSettings.UseVisualStyleBackColor = true;
            // 
            // ucWifiSettings1
            // 
            this.ucWifiSettings1.BackColor = System.Drawing.Color.AliceBlue;
            this.ucWifiSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWifiSettings1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ucWifiSettings1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ucWifiSettings1.Location = new System.Drawing.Point(0, 0);
            this.ucWifiSettings1.Name = "ucWifiSettings1";
            this.ucWifiSettings1.Size = new System.Drawing.Size(950, 483);
            this.ucWifiSettings1.TabIndex = 0;
            // 
            // ucActive
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tabActive);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucActive";
            this.Size = new System.Drawing.Size(958, 513);
            this.Controls.SetChildIndex(this.tabActive, 0);
            this.tabActive.ResumeLayout(false);
            this.tabReadDemo.ResumeLayout(false);
            this.tabBaseSettings.ResumeLayout(false);
            this.tabWriteCard.ResumeLayout(false);
            this.tabTcpipSettings.ResumeLayout(false);
            this.tabWifiSettings.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
