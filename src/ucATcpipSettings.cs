/*
 * Shows and edits the active reader's IP address, subnet mask, gateway and port. Get clears the
 * status and sends a GetTcpip request for the reader's address. Set packs the three addresses and
 * the port with ByteBuilder and sends them with SetTcpip. ParseRsp either fills the boxes from a
 * 14-byte reply or, on an empty reply, shows the set-OK message. ChangeLanguage swaps the captions
 * and the two status texts that the other methods write.
 */
#region using
using System;
using ADSDK.Bases;
using ADSDK.Bases.Controls;
using ADSDK.Device;
using ADSDK.Device.Reader.Active;

#endregion

namespace Valsanex
{
    /// <summary>
    /// The active reader's network settings: IP address, subnet mask, gateway and port (the 0xB9
    /// block of ActiveRcp.GetTcpip and SetTcpip).
    /// </summary>
    public class ucATcpipSettings : BaseControl
    {
        /// <summary>
        /// English defaults, used until ChangeLanguage replaces them with the loaded language's
        /// texts.
        /// </summary>
        private string msgSetOk = "Set OK";
        private string msgInvalid = "Invalid address";

        public ucATcpipSettings()
        {
            InitializeComponent();
        }

        public override void ChangeLanguage()
        {
            // An exception stops the assignments where it occurs, so the captions before it take
            // the new language and the rest keep their previous text.
            try
            {
                string[] en = new string[] { "TCP/IP Parameters Input Zone", "IP Address:", "Subnet Mask:", "Gateway:", "Port:", "Get", "Set", "Set OK", "Invalid address" };
                string[] cn = new string[] { "网络参数输入区", "IP地址:", "子网掩码:", "网关:", "端口:", "获取", "设置", "设置成功", "地址无效" };
                string[] tw = new string[] { "網絡參數輸入區", "IP地址:", "子網掩碼:", "網關:", "端口:", "獲取", "設置", "設置成功", "地址無效" };
                // Assigned by position: the three arrays keep the same order and length.
                string[] words = IniSettings.LoadLanguage("active/atcpipsettings", en, cn, tw);
                int i = 0;
                grbTcpip.Text = words[i++];
                lblIp.Text = words[i++];
                lblMask.Text = words[i++];
                lblGateway.Text = words[i++];
                lblPort.Text = words[i++];
                btnGet.Text = words[i++];
                btnSet.Text = words[i++];
                msgSetOk = words[i++];
                msgInvalid = words[i++];
            }
            catch
            {
            }
        }

        /// <summary>0xB9: 14 bytes fill the boxes (IP, mask, gateway, port high byte first); an empty payload acknowledges a set.</summary>
        public void ParseRsp(ProtocolStruct Data)
        {
            // Only payloads of 14 bytes or more fill the boxes, and any bytes past the 14th are
            // ignored; lengths 1 to 13 change nothing.
            if (Data.Length >= 14)
            {
                txtIp.Text = ConvertData.ByteArrayToAddress(Data.Payload, 0);
                txtMask.Text = ConvertData.ByteArrayToAddress(Data.Payload, 4);
                txtGateway.Text = ConvertData.ByteArrayToAddress(Data.Payload, 8);
                // High byte first: bytes 0x1F and 0x90 give 31 * 256 + 144 = 8080, and two bytes
                // can never exceed nudPort's maximum of 65535.
                nudPort.Value = (Data.Payload[12] << 8) | Data.Payload[13];
            }
            else if (Data.Length == 0)
            {
                lblState.Text = msgSetOk;
            }
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            lblState.Text = "";
            if (!SystemPub.ADRcp.SendBytePkt(ActiveRcp.GetTcpip(SystemPub.ADRcp.Address))) { return; }
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            lblState.Text = "";
            ByteBuilder data = new ByteBuilder();
            // Short-circuiting stops at the first box whose address fails, shows msgInvalid and
            // sends nothing.
            if (!data.AppendAddress(txtIp.Text) || !data.AppendAddress(txtMask.Text) || !data.AppendAddress(txtGateway.Text))
            {
                lblState.Text = msgInvalid;
                return;
            }
            // The port box's maximum of 65535 keeps this cast within the 16-bit range.
            data.Append((ushort)nudPort.Value);
            if (!SystemPub.ADRcp.SendBytePkt(ActiveRcp.SetTcpip(SystemPub.ADRcp.Address, data.GetByteArray()))) { return; }
        }

        #region ui

        private System.Windows.Forms.GroupBox grbTcpip;
        private System.Windows.Forms.Label lblIp;
        private System.Windows.Forms.TextBox txtIp;
        private System.Windows.Forms.Label lblMask;
        private System.Windows.Forms.TextBox txtMask;
        private System.Windows.Forms.Label lblGateway;
        private System.Windows.Forms.TextBox txtGateway;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.NumericUpDown nudPort;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Label lblState;

        #endregion

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the boxes and buttons inside the group box docked at the top and wires the two
        /// buttons to their click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbTcpip = new System.Windows.Forms.GroupBox();
            this.lblIp = new System.Windows.Forms.Label();
            this.txtIp = new System.Windows.Forms.TextBox();
            this.lblMask = new System.Windows.Forms.Label();
            this.txtMask = new System.Windows.Forms.TextBox();
            this.lblGateway = new System.Windows.Forms.Label();
            this.txtGateway = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.nudPort = new System.Windows.Forms.NumericUpDown();
            this.btnGet = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.lblState = new System.Windows.Forms.Label();
            this.grbTcpip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).BeginInit();
            this.SuspendLayout();
            // 
            // grbTcpip
            // 
            this.grbTcpip.Controls.Add(this.lblIp);
            this.grbTcpip.Controls.Add(this.txtIp);
            this.grbTcpip.Controls.Add(this.lblMask);
            this.grbTcpip.Controls.Add(this.txtMask);
            this.grbTcpip.Controls.Add(this.lblGateway);
            this.grbTcpip.Controls.Add(this.txtGateway);
            this.grbTcpip.Controls.Add(this.lblPort);
            this.grbTcpip.Controls.Add(this.nudPort);
            this.grbTcpip.Controls.Add(this.btnGet);
            this.grbTcpip.Controls.Add(this.btnSet);
            this.grbTcpip.Controls.Add(this.lblState);
            this.grbTcpip.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbTcpip.Location = new System.Drawing.Point(0, 0);
            this.grbTcpip.Name = "grbTcpip";
            this.grbTcpip.Size = new System.Drawing.Size(950, 200);
            this.grbTcpip.TabIndex = 0;
            this.grbTcpip.TabStop = false;
            this.grbTcpip.Text = "TCP/IP Parameters Input Zone";
            // 
            // lblIp
            // 
            this.lblIp.Location = new System.Drawing.Point(20, 30);
            this.lblIp.Name = "lblIp";
            this.lblIp.Size = new System.Drawing.Size(120, 24);
            this.lblIp.Text = "IP Address:";
            this.lblIp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIp
            // 
            this.txtIp.Location = new System.Drawing.Point(150, 30);
            this.txtIp.Name = "txtIp";
            this.txtIp.Size = new System.Drawing.Size(160, 23);
            this.txtIp.TabIndex = 0;
            // 
            // lblMask
            // 
            this.lblMask.Location = new System.Drawing.Point(20, 65);
            this.lblMask.Name = "lblMask";
            this.lblMask.Size = new System.Drawing.Size(120, 24);
            this.lblMask.Text = "Subnet Mask:";
            this.lblMask.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMask
            // 
            this.txtMask.Location = new System.Drawing.Point(150, 65);
            this.txtMask.Name = "txtMask";
            this.txtMask.Size = new System.Drawing.Size(160, 23);
            this.txtMask.TabIndex = 1;
            // 
            // lblGateway
            // 
            this.lblGateway.Location = new System.Drawing.Point(20, 100);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new System.Drawing.Size(120, 24);
            this.lblGateway.Text = "Gateway:";
            this.lblGateway.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGateway
            // 
            this.txtGateway.Location = new System.Drawing.Point(150, 100);
            this.txtGateway.Name = "txtGateway";
            this.txtGateway.Size = new System.Drawing.Size(160, 23);
            this.txtGateway.TabIndex = 2;
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(20, 135);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(120, 24);
            this.lblPort.Text = "Port:";
            this.lblPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudPort
            // 
            this.nudPort.Location = new System.Drawing.Point(150, 135);
            this.nudPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudPort.Name = "nudPort";
            this.nudPort.Size = new System.Drawing.Size(160, 23);
            this.nudPort.TabIndex = 3;
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(360, 30);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(108, 34);
            this.btnGet.TabIndex = 4;
            this.btnGet.Text = "Get";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(360, 75);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(108, 34);
            this.btnSet.TabIndex = 5;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(360, 135);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(300, 24);
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucATcpipSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbTcpip);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucATcpipSettings";
            this.Size = new System.Drawing.Size(950, 483);
            this.Controls.SetChildIndex(this.grbTcpip, 0);
            this.grbTcpip.ResumeLayout(false);
            this.grbTcpip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
