/*
 * Scans for wireless networks, lists them, and connects to the chosen one using settings the user
 * can edit. On load, the manager scans once. Its ssids list fills cmbSsid in the same order, so a
 * combo index points straight into wifi.ssids. Picking an entry fills in the SSID, auth and cipher
 * fields. Connect passes that scan entry, plus the edited field texts, to ConnectToSSID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ADSDK.Utility;
using Valsanex.Forms;
using ADSDK.Wifi; 

namespace Valsanex
{
    public class frmWifi : ADSDK.Bases.Controls.BaseForm
    {
        private TextBox txtmsg;
        private Panel panel1;
        private ComboBox cmbSsid;
        private Button btnConnect;
        private ComboBox cmbSEncry;
        private Label lblSEncry;
        private ComboBox cmbSAuth;
        private Label lblSAuth;
        private TextBox txtSSSID;
        private Label lblSSSID;
        private TextBox txtSKey;
        private Label lblSKey;

        /// <summary>
        /// Holds the scan results. Both handlers index wifi.ssids by cmbSsid.SelectedIndex, which
        /// relies on the list and the combo items staying in the same order.
        /// </summary>
        WifiManage wifi = new WifiManage();

        private System.ComponentModel.IContainer components = null;

        public frmWifi()
        {
            InitializeComponent();
        }

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
            wifi.ScanSSID();

            foreach (WIFISSID l_ssid in wifi.ssids)
            {
                this.cmbSsid.Items.Add(l_ssid.SSID);
                // Each network adds one pipe-separated line: SSID|auth|cipher|signal
                // quality|connectable|not-connectable reason.
                this.txtmsg.Text += l_ssid.SSID + "|" +
                    l_ssid.dot11DefaultAuthAlgorithm + "|"+
                    l_ssid.dot11DefaultCipherAlgorithm + "|"+ 
                    l_ssid.wlanSignalQuality + "|"+
                    l_ssid.networkConnectable + "|"+
                    l_ssid.wlanNotConnectableReason 
                    +Environment.NewLine;
            }
            // Setting index 0 raises SelectedIndexChanged, which fills in the fields for the first
            // network.
            if(this.cmbSsid.Items.Count > 0)
                this.cmbSsid.SelectedIndex = 0;
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // An index of -1 means no list entry is selected, so there is no scan entry to connect
            // with.
            if (this.cmbSsid.SelectedIndex < 0)
                return;

            // The auth and cipher go as the combo strings ("OPEN"/"WPA2PSK", "NONE"/"TKIP"/"AES"),
            // not as enum values.
            this.wifi.ConnectToSSID(wifi.ssids[this.cmbSsid.SelectedIndex],
                this.txtSSSID.Text,
                this.cmbSAuth.Text,
                this.cmbSEncry.Text,
                this.txtSKey.Text); 
        }

        private void cmbSsid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbSsid.SelectedIndex < 0)
                return;

            WIFISSID l_ssid = wifi.ssids[this.cmbSsid.SelectedIndex];

            this.txtSSSID.Text = l_ssid.SSID;

            // Only these algorithms are mapped; any other leaves the previous text. Because the
            // list-style combos accept only their items, CCMP is shown as the "AES" entry.
            switch (l_ssid.dot11DefaultAuthAlgorithm)
            {
                case ADSDK.Wifi.Wlan.Dot11AuthAlgorithm.IEEE80211_Open:
                    this.cmbSAuth.Text = "OPEN";
                    break;
                case ADSDK.Wifi.Wlan.Dot11AuthAlgorithm.RSNA_PSK:
                    this.cmbSAuth.Text = "WPA2PSK";
                    break;
            }
            switch (l_ssid.dot11DefaultCipherAlgorithm)
            {
                case ADSDK.Wifi.Wlan.Dot11CipherAlgorithm.None:
                    this.cmbSEncry.Text = "NONE";
                    break;
                case ADSDK.Wifi.Wlan.Dot11CipherAlgorithm.TKIP:
                    this.cmbSEncry.Text = "TKIP";
                    break;
                case ADSDK.Wifi.Wlan.Dot11CipherAlgorithm.CCMP:
                    this.cmbSEncry.Text = "AES";
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the settings panel, docked at the top, above the multiline scan log, which fills
        /// the rest.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWifi));
            this.txtmsg = new TextBox();
            this.panel1 = new Panel();
            this.txtSSSID = new TextBox();
            this.lblSSSID = new Label();
            this.txtSKey = new TextBox();
            this.lblSKey = new Label();
            this.cmbSEncry = new ComboBox();
            this.lblSEncry = new Label();
            this.cmbSAuth = new ComboBox();
            this.lblSAuth = new Label();
            this.btnConnect = new Button();
            this.cmbSsid = new ComboBox();
            this.pnlDrawing.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleControl
            // 
            this.titleControl.Font = new Font("微软雅黑", 9F);
            this.titleControl.Size = new Size(808, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.txtmsg);
            this.pnlDrawing.Controls.Add(this.panel1);
            this.pnlDrawing.Font = new Font("微软雅黑", 9F);
            this.pnlDrawing.Size = new Size(808, 512);
            // 
            // txtmsg
            // 
            this.txtmsg.Dock = DockStyle.Fill;
            this.txtmsg.Location = new Point(0, 150);
            this.txtmsg.Multiline = true;
            this.txtmsg.Name = "txtmsg";
            this.txtmsg.Size = new Size(806, 360);
            this.txtmsg.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtSSSID);
            this.panel1.Controls.Add(this.lblSSSID);
            this.panel1.Controls.Add(this.txtSKey);
            this.panel1.Controls.Add(this.lblSKey);
            this.panel1.Controls.Add(this.cmbSEncry);
            this.panel1.Controls.Add(this.lblSEncry);
            this.panel1.Controls.Add(this.cmbSAuth);
            this.panel1.Controls.Add(this.lblSAuth);
            this.panel1.Controls.Add(this.btnConnect);
            this.panel1.Controls.Add(this.cmbSsid);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(806, 150);
            this.panel1.TabIndex = 0;
            // 
            // txtSSSID
            // 
            this.txtSSSID.Location = new Point(397, 49);
            this.txtSSSID.Name = "txtSSSID";
            this.txtSSSID.Size = new Size(99, 23);
            this.txtSSSID.TabIndex = 1;
            // 
            // lblSSSID
            // 
            this.lblSSSID.AutoSize = true;
            this.lblSSSID.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSSSID.Location = new Point(310, 52);
            this.lblSSSID.Name = "lblSSSID";
            this.lblSSSID.Size = new Size(38, 15);
            this.lblSSSID.TabIndex = 7;
            this.lblSSSID.Text = "SSID:";
            this.lblSSSID.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtSKey
            // 
            this.txtSKey.Location = new Point(397, 79);
            this.txtSKey.Name = "txtSKey";
            this.txtSKey.Size = new Size(99, 23);
            this.txtSKey.TabIndex = 2;
            // 
            // lblSKey
            // 
            this.lblSKey.AutoSize = true;
            this.lblSKey.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSKey.Location = new Point(310, 82);
            this.lblSKey.Name = "lblSKey";
            this.lblSKey.Size = new Size(30, 15);
            this.lblSKey.TabIndex = 9;
            this.lblSKey.Text = "Key:";
            this.lblSKey.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbSEncry
            // 
            this.cmbSEncry.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSEncry.DropDownWidth = 100;
            this.cmbSEncry.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbSEncry.FormattingEnabled = true;
            this.cmbSEncry.Items.AddRange(new object[] {
            "NONE",
            "TKIP",
            "AES"});
            this.cmbSEncry.Location = new Point(196, 78);
            this.cmbSEncry.Margin = new Padding(3, 4, 3, 4);
            this.cmbSEncry.Name = "cmbSEncry";
            this.cmbSEncry.Size = new Size(99, 24);
            this.cmbSEncry.TabIndex = 4;
            // 
            // lblSEncry
            // 
            this.lblSEncry.AutoSize = true;
            this.lblSEncry.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSEncry.Location = new Point(109, 83);
            this.lblSEncry.Name = "lblSEncry";
            this.lblSEncry.Size = new Size(40, 15);
            this.lblSEncry.TabIndex = 8;
            this.lblSEncry.Text = "Encry:";
            this.lblSEncry.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbSAuth
            // 
            this.cmbSAuth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSAuth.DropDownWidth = 100;
            this.cmbSAuth.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbSAuth.FormattingEnabled = true;
            this.cmbSAuth.Items.AddRange(new object[] {
            "OPEN",
            "WPA2PSK"});
            this.cmbSAuth.Location = new Point(196, 49);
            this.cmbSAuth.Margin = new Padding(3, 4, 3, 4);
            this.cmbSAuth.Name = "cmbSAuth";
            this.cmbSAuth.Size = new Size(99, 24);
            this.cmbSAuth.TabIndex = 3;
            // 
            // lblSAuth
            // 
            this.lblSAuth.AutoSize = true;
            this.lblSAuth.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSAuth.Location = new Point(109, 54);
            this.lblSAuth.Name = "lblSAuth";
            this.lblSAuth.Size = new Size(34, 15);
            this.lblSAuth.TabIndex = 6;
            this.lblSAuth.Text = "Auth:";
            this.lblSAuth.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnConnect
            // 
            this.btnConnect.AutoSize = true;
            this.btnConnect.Location = new Point(11, 74);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new Size(75, 27);
            this.btnConnect.TabIndex = 5;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new EventHandler(this.btnConnect_Click);
            // 
            // cmbSsid
            // 
            this.cmbSsid.FormattingEnabled = true;
            this.cmbSsid.Location = new Point(196, 17);
            this.cmbSsid.Name = "cmbSsid";
            this.cmbSsid.Size = new Size(300, 25);
            this.cmbSsid.TabIndex = 0;
            this.cmbSsid.SelectedIndexChanged += new EventHandler(this.cmbSsid_SelectedIndexChanged);
            // 
            // frmWifi
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new Size(808, 540);
            this.Font = new Font("微软雅黑", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmWifi";
            this.Text = "frmWifi";
            this.pnlDrawing.ResumeLayout(false);
            this.pnlDrawing.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
