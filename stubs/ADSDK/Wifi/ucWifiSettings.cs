// Replacement of the reader vendor's SDK (not available): the WiFi settings page that both reader
// panels host, talking to the reader through mADRcp.
using System;
using System.Text;
using ADSDK.Bases;
using ADSDK.Bases.Controls;
using ADSDK.Device;
using ADSDK.Device.Reader;

namespace ADSDK.Wifi
{
    /// <summary>
    /// The reader's WiFi settings, set with type 0x31 and asked for with type 0x32, no payload:
    /// 0xE7 the settings block (an empty reply acknowledges a set), 0xE8 the signal quality (one
    /// byte, 0 to 100), 0xE9 the SSID the reader is joined to (text), 0xEA the gateway in use
    /// (4 bytes). The 0xE7 block: [0] 1 DHCP, 0 static; [1] authentication (0 OPEN, 1 WPA-PSK,
    /// 2 WPA2-PSK); [2] encryption (0 NONE, 1 TKIP, 2 AES); [3..6] IP address, [7..10] subnet
    /// mask, [11..14] gateway (zeros with DHCP); [15] SSID length, the SSID (UTF-8); then the key
    /// length and the key (UTF-8).
    /// </summary>
    public class ucWifiSettings : BaseControl
    {
        /// <summary>The reader the requests go to; none are sent before the panel sets it.</summary>
        public ReaderRcp mADRcp;

        private string msgSetOk = "Set OK";
        private string msgInvalid = "Invalid input";

        public ucWifiSettings()
        {
            InitializeComponent();
            cmbAuth.SelectedIndex = 0;
            cmbEncry.SelectedIndex = 0;
        }

        public override void ChangeLanguage()
        {
            try
            {
                string[] en = new string[] { "WiFi Parameters Input Zone", "SSID:", "Key:", "Authentication:", "Encryption:", "DHCP", "IP Address:", "Subnet Mask:", "Gateway:", "Get", "Set",
                    "WiFi State", "Joined SSID:", "Signal:", "Gateway:", "Read", "Set OK", "Invalid input" };
                string[] cn = new string[] { "WIFI参数输入区", "SSID:", "密码:", "认证方式:", "加密方式:", "自动获取IP", "IP地址:", "子网掩码:", "网关:", "获取", "设置",
                    "WIFI状态", "已连接SSID:", "信号强度:", "网关:", "读取", "设置成功", "输入无效" };
                string[] tw = new string[] { "WIFI參數輸入區", "SSID:", "密碼:", "認證方式:", "加密方式:", "自動獲取IP", "IP地址:", "子網掩碼:", "網關:", "獲取", "設置",
                    "WIFI狀態", "已連接SSID:", "信號強度:", "網關:", "讀取", "設置成功", "輸入無效" };
                // Assigned by position: the three arrays keep the same order and length.
                string[] words = IniSettings.LoadLanguage("wifi/wifisettings", en, cn, tw);
                int i = 0;
                grbWifi.Text = words[i++];
                lblSsid.Text = words[i++];
                lblKey.Text = words[i++];
                lblAuth.Text = words[i++];
                lblEncry.Text = words[i++];
                chkDhcp.Text = words[i++];
                lblIp.Text = words[i++];
                lblMask.Text = words[i++];
                lblGateway.Text = words[i++];
                btnGet.Text = words[i++];
                btnSet.Text = words[i++];
                grbState.Text = words[i++];
                lblJoined.Text = words[i++];
                lblSignal.Text = words[i++];
                lblUsedGateway.Text = words[i++];
                btnRead.Text = words[i++];
                msgSetOk = words[i++];
                msgInvalid = words[i++];
            }
            catch
            {
            }
        }

        public void ParseRsp(ProtocolStruct Data)
        {
            byte[] p = Data.Payload;
            switch (Data.Code)
            {
                case 0xE7:
                    if (Data.Length == 0)
                    {
                        lblState.Text = msgSetOk;
                        break;
                    }
                    // Both texts must lie inside the payload; a shorter block is dropped.
                    if (Data.Length < 17 || 17 + p[15] > Data.Length || 17 + p[15] + p[16 + p[15]] > Data.Length)
                        break;
                    chkDhcp.Checked = p[0] == 1;
                    cmbAuth.SelectedIndex = Math.Min(p[1], cmbAuth.Items.Count - 1);
                    cmbEncry.SelectedIndex = Math.Min(p[2], cmbEncry.Items.Count - 1);
                    txtIp.Text = ConvertData.ByteArrayToAddress(p, 3);
                    txtMask.Text = ConvertData.ByteArrayToAddress(p, 7);
                    txtGateway.Text = ConvertData.ByteArrayToAddress(p, 11);
                    txtSsid.Text = Encoding.UTF8.GetString(p, 16, p[15]);
                    txtKey.Text = Encoding.UTF8.GetString(p, 17 + p[15], p[16 + p[15]]);
                    break;
                case 0xE8:
                    if (Data.Length > 0)
                        txtSignal.Text = p[0] + "%";
                    break;
                case 0xE9:
                    txtJoined.Text = Encoding.UTF8.GetString(p, 0, Data.Length);
                    break;
                case 0xEA:
                    if (Data.Length >= 4)
                        txtUsedGateway.Text = ConvertData.ByteArrayToAddress(p, 0);
                    break;
            }
        }

        private void Send(byte type, byte code, byte[] payload)
        {
            if (mADRcp != null)
                mADRcp.SendBytePkt(mADRcp.BuildCmdPacketByte(type, code, payload));
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            lblState.Text = "";
            Send(0x32, 0xE7, null);
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            lblState.Text = "";
            byte[] ssid = Encoding.UTF8.GetBytes(txtSsid.Text);
            byte[] key = Encoding.UTF8.GetBytes(txtKey.Text);
            bool valid = ssid.Length > 0 && ssid.Length <= 32 && key.Length <= 64;
            ByteBuilder data = new ByteBuilder();
            data.Append((byte)(chkDhcp.Checked ? 1 : 0));
            data.Append((byte)cmbAuth.SelectedIndex);
            data.Append((byte)cmbEncry.SelectedIndex);
            // With DHCP the reader is given its addresses by the network.
            if (chkDhcp.Checked)
                data.Append(new byte[12]);
            else
                valid = valid && data.AppendAddress(txtIp.Text) && data.AppendAddress(txtMask.Text) && data.AppendAddress(txtGateway.Text);
            if (!valid)
            {
                lblState.Text = msgInvalid;
                return;
            }
            data.Append((byte)ssid.Length);
            data.Append(ssid);
            data.Append((byte)key.Length);
            data.Append(key);
            Send(0x31, 0xE7, data.GetByteArray());
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            Send(0x32, 0xE9, null);
            Send(0x32, 0xE8, null);
            Send(0x32, 0xEA, null);
        }

        private void chkDhcp_CheckedChanged(object sender, EventArgs e)
        {
            txtIp.Enabled = txtMask.Enabled = txtGateway.Enabled = !chkDhcp.Checked;
        }

        #region Designer

        private System.Windows.Forms.GroupBox grbWifi;
        private System.Windows.Forms.GroupBox grbState;
        private System.Windows.Forms.Label lblSsid;
        private System.Windows.Forms.TextBox txtSsid;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Label lblAuth;
        private System.Windows.Forms.ComboBox cmbAuth;
        private System.Windows.Forms.Label lblEncry;
        private System.Windows.Forms.ComboBox cmbEncry;
        private System.Windows.Forms.CheckBox chkDhcp;
        private System.Windows.Forms.Label lblIp;
        private System.Windows.Forms.TextBox txtIp;
        private System.Windows.Forms.Label lblMask;
        private System.Windows.Forms.TextBox txtMask;
        private System.Windows.Forms.Label lblGateway;
        private System.Windows.Forms.TextBox txtGateway;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblJoined;
        private System.Windows.Forms.TextBox txtJoined;
        private System.Windows.Forms.Label lblSignal;
        private System.Windows.Forms.TextBox txtSignal;
        private System.Windows.Forms.Label lblUsedGateway;
        private System.Windows.Forms.TextBox txtUsedGateway;
        private System.Windows.Forms.Button btnRead;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grbWifi = new System.Windows.Forms.GroupBox();
            this.grbState = new System.Windows.Forms.GroupBox();
            this.lblSsid = new System.Windows.Forms.Label();
            this.txtSsid = new System.Windows.Forms.TextBox();
            this.lblKey = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.lblAuth = new System.Windows.Forms.Label();
            this.cmbAuth = new System.Windows.Forms.ComboBox();
            this.lblEncry = new System.Windows.Forms.Label();
            this.cmbEncry = new System.Windows.Forms.ComboBox();
            this.chkDhcp = new System.Windows.Forms.CheckBox();
            this.lblIp = new System.Windows.Forms.Label();
            this.txtIp = new System.Windows.Forms.TextBox();
            this.lblMask = new System.Windows.Forms.Label();
            this.txtMask = new System.Windows.Forms.TextBox();
            this.lblGateway = new System.Windows.Forms.Label();
            this.txtGateway = new System.Windows.Forms.TextBox();
            this.btnGet = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.lblState = new System.Windows.Forms.Label();
            this.lblJoined = new System.Windows.Forms.Label();
            this.txtJoined = new System.Windows.Forms.TextBox();
            this.lblSignal = new System.Windows.Forms.Label();
            this.txtSignal = new System.Windows.Forms.TextBox();
            this.lblUsedGateway = new System.Windows.Forms.Label();
            this.txtUsedGateway = new System.Windows.Forms.TextBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.grbWifi.SuspendLayout();
            this.grbState.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbWifi
            // 
            this.grbWifi.Controls.Add(this.lblSsid);
            this.grbWifi.Controls.Add(this.txtSsid);
            this.grbWifi.Controls.Add(this.lblKey);
            this.grbWifi.Controls.Add(this.txtKey);
            this.grbWifi.Controls.Add(this.lblAuth);
            this.grbWifi.Controls.Add(this.cmbAuth);
            this.grbWifi.Controls.Add(this.lblEncry);
            this.grbWifi.Controls.Add(this.cmbEncry);
            this.grbWifi.Controls.Add(this.chkDhcp);
            this.grbWifi.Controls.Add(this.lblIp);
            this.grbWifi.Controls.Add(this.txtIp);
            this.grbWifi.Controls.Add(this.lblMask);
            this.grbWifi.Controls.Add(this.txtMask);
            this.grbWifi.Controls.Add(this.lblGateway);
            this.grbWifi.Controls.Add(this.txtGateway);
            this.grbWifi.Controls.Add(this.btnGet);
            this.grbWifi.Controls.Add(this.btnSet);
            this.grbWifi.Controls.Add(this.lblState);
            this.grbWifi.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbWifi.Location = new System.Drawing.Point(0, 0);
            this.grbWifi.Name = "grbWifi";
            this.grbWifi.Size = new System.Drawing.Size(950, 295);
            this.grbWifi.TabIndex = 0;
            this.grbWifi.TabStop = false;
            this.grbWifi.Text = "WiFi Parameters Input Zone";
            // 
            // lblSsid
            // 
            this.lblSsid.Location = new System.Drawing.Point(20, 30);
            this.lblSsid.Name = "lblSsid";
            this.lblSsid.Size = new System.Drawing.Size(130, 24);
            this.lblSsid.Text = "SSID:";
            this.lblSsid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSsid
            // 
            this.txtSsid.Location = new System.Drawing.Point(160, 30);
            this.txtSsid.Name = "txtSsid";
            this.txtSsid.Size = new System.Drawing.Size(200, 23);
            this.txtSsid.TabIndex = 0;
            // 
            // lblKey
            // 
            this.lblKey.Location = new System.Drawing.Point(20, 62);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(130, 24);
            this.lblKey.Text = "Key:";
            this.lblKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(160, 62);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(200, 23);
            this.txtKey.TabIndex = 1;
            // 
            // lblAuth
            // 
            this.lblAuth.Location = new System.Drawing.Point(20, 94);
            this.lblAuth.Name = "lblAuth";
            this.lblAuth.Size = new System.Drawing.Size(130, 24);
            this.lblAuth.Text = "Authentication:";
            this.lblAuth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbAuth
            // 
            this.cmbAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAuth.Items.AddRange(new object[] {
            "OPEN",
            "WPA-PSK",
            "WPA2-PSK"});
            this.cmbAuth.Location = new System.Drawing.Point(160, 94);
            this.cmbAuth.Name = "cmbAuth";
            this.cmbAuth.Size = new System.Drawing.Size(200, 23);
            this.cmbAuth.TabIndex = 2;
            // 
            // lblEncry
            // 
            this.lblEncry.Location = new System.Drawing.Point(20, 126);
            this.lblEncry.Name = "lblEncry";
            this.lblEncry.Size = new System.Drawing.Size(130, 24);
            this.lblEncry.Text = "Encryption:";
            this.lblEncry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbEncry
            // 
            this.cmbEncry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEncry.Items.AddRange(new object[] {
            "NONE",
            "TKIP",
            "AES"});
            this.cmbEncry.Location = new System.Drawing.Point(160, 126);
            this.cmbEncry.Name = "cmbEncry";
            this.cmbEncry.Size = new System.Drawing.Size(200, 23);
            this.cmbEncry.TabIndex = 3;
            // 
            // chkDhcp
            // 
            this.chkDhcp.CheckedChanged += new System.EventHandler(this.chkDhcp_CheckedChanged);
            this.chkDhcp.Location = new System.Drawing.Point(160, 158);
            this.chkDhcp.Name = "chkDhcp";
            this.chkDhcp.Size = new System.Drawing.Size(200, 24);
            this.chkDhcp.TabIndex = 4;
            this.chkDhcp.Text = "DHCP";
            // 
            // lblIp
            // 
            this.lblIp.Location = new System.Drawing.Point(20, 190);
            this.lblIp.Name = "lblIp";
            this.lblIp.Size = new System.Drawing.Size(130, 24);
            this.lblIp.Text = "IP Address:";
            this.lblIp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIp
            // 
            this.txtIp.Location = new System.Drawing.Point(160, 190);
            this.txtIp.Name = "txtIp";
            this.txtIp.Size = new System.Drawing.Size(200, 23);
            this.txtIp.TabIndex = 5;
            // 
            // lblMask
            // 
            this.lblMask.Location = new System.Drawing.Point(20, 222);
            this.lblMask.Name = "lblMask";
            this.lblMask.Size = new System.Drawing.Size(130, 24);
            this.lblMask.Text = "Subnet Mask:";
            this.lblMask.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMask
            // 
            this.txtMask.Location = new System.Drawing.Point(160, 222);
            this.txtMask.Name = "txtMask";
            this.txtMask.Size = new System.Drawing.Size(200, 23);
            this.txtMask.TabIndex = 6;
            // 
            // lblGateway
            // 
            this.lblGateway.Location = new System.Drawing.Point(20, 254);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new System.Drawing.Size(130, 24);
            this.lblGateway.Text = "Gateway:";
            this.lblGateway.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGateway
            // 
            this.txtGateway.Location = new System.Drawing.Point(160, 254);
            this.txtGateway.Name = "txtGateway";
            this.txtGateway.Size = new System.Drawing.Size(200, 23);
            this.txtGateway.TabIndex = 7;
            // 
            // btnGet
            // 
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            this.btnGet.Location = new System.Drawing.Point(400, 30);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(108, 34);
            this.btnGet.TabIndex = 8;
            this.btnGet.Text = "Get";
            this.btnGet.UseVisualStyleBackColor = true;
            // 
            // btnSet
            // 
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            this.btnSet.Location = new System.Drawing.Point(400, 75);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(108, 34);
            this.btnSet.TabIndex = 9;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(400, 120);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(300, 24);
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grbState
            // 
            this.grbState.Controls.Add(this.lblJoined);
            this.grbState.Controls.Add(this.txtJoined);
            this.grbState.Controls.Add(this.lblSignal);
            this.grbState.Controls.Add(this.txtSignal);
            this.grbState.Controls.Add(this.lblUsedGateway);
            this.grbState.Controls.Add(this.txtUsedGateway);
            this.grbState.Controls.Add(this.btnRead);
            this.grbState.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbState.Location = new System.Drawing.Point(0, 295);
            this.grbState.Name = "grbState";
            this.grbState.Size = new System.Drawing.Size(950, 135);
            this.grbState.TabIndex = 1;
            this.grbState.TabStop = false;
            this.grbState.Text = "WiFi State";
            // 
            // lblJoined
            // 
            this.lblJoined.Location = new System.Drawing.Point(20, 30);
            this.lblJoined.Name = "lblJoined";
            this.lblJoined.Size = new System.Drawing.Size(130, 24);
            this.lblJoined.Text = "Joined SSID:";
            this.lblJoined.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtJoined
            // 
            this.txtJoined.Location = new System.Drawing.Point(160, 30);
            this.txtJoined.Name = "txtJoined";
            this.txtJoined.ReadOnly = true;
            this.txtJoined.Size = new System.Drawing.Size(200, 23);
            this.txtJoined.TabIndex = 0;
            // 
            // lblSignal
            // 
            this.lblSignal.Location = new System.Drawing.Point(20, 62);
            this.lblSignal.Name = "lblSignal";
            this.lblSignal.Size = new System.Drawing.Size(130, 24);
            this.lblSignal.Text = "Signal:";
            this.lblSignal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSignal
            // 
            this.txtSignal.Location = new System.Drawing.Point(160, 62);
            this.txtSignal.Name = "txtSignal";
            this.txtSignal.ReadOnly = true;
            this.txtSignal.Size = new System.Drawing.Size(200, 23);
            this.txtSignal.TabIndex = 1;
            // 
            // lblUsedGateway
            // 
            this.lblUsedGateway.Location = new System.Drawing.Point(20, 94);
            this.lblUsedGateway.Name = "lblUsedGateway";
            this.lblUsedGateway.Size = new System.Drawing.Size(130, 24);
            this.lblUsedGateway.Text = "Gateway:";
            this.lblUsedGateway.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUsedGateway
            // 
            this.txtUsedGateway.Location = new System.Drawing.Point(160, 94);
            this.txtUsedGateway.Name = "txtUsedGateway";
            this.txtUsedGateway.ReadOnly = true;
            this.txtUsedGateway.Size = new System.Drawing.Size(200, 23);
            this.txtUsedGateway.TabIndex = 2;
            // 
            // btnRead
            // 
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            this.btnRead.Location = new System.Drawing.Point(400, 30);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(108, 34);
            this.btnRead.TabIndex = 3;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            // 
            // ucWifiSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbState);
            this.Controls.Add(this.grbWifi);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucWifiSettings";
            this.Size = new System.Drawing.Size(950, 483);
            this.Controls.SetChildIndex(this.grbWifi, 0);
            this.Controls.SetChildIndex(this.grbState, 0);
            this.grbWifi.ResumeLayout(false);
            this.grbWifi.PerformLayout();
            this.grbState.ResumeLayout(false);
            this.grbState.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
