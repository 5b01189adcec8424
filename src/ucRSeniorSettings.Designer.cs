namespace Valsanex
{
    partial class ucRSeniorSettings
    {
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
            this.grbFHLBT = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnGetFhLbt = new System.Windows.Forms.Button();
            this.chkCW = new System.Windows.Forms.CheckBox();
            this.txtCwSenseTime = new System.Windows.Forms.TextBox();
            this.lblCwSenseTime = new System.Windows.Forms.Label();
            this.btnFhLbt = new System.Windows.Forms.Button();
            this.txtLbtRfLevel = new System.Windows.Forms.TextBox();
            this.chkFH = new System.Windows.Forms.CheckBox();
            this.chkLBT = new System.Windows.Forms.CheckBox();
            this.lblLbtRfLevel = new System.Windows.Forms.Label();
            this.txtIdleTime = new System.Windows.Forms.TextBox();
            this.lblIdleTime = new System.Windows.Forms.Label();
            this.lblReadTime = new System.Windows.Forms.Label();
            this.txtReadTime = new System.Windows.Forms.TextBox();
            this.btnScanRssi = new System.Windows.Forms.Button();
            this.btnGetFrequencyTable = new System.Windows.Forms.Button();
            this.grbFC = new System.Windows.Forms.GroupBox();
            this.btnGetCh = new System.Windows.Forms.Button();
            this.btnGetRegion = new System.Windows.Forms.Button();
            this.cmbCh = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lbFreqency = new System.Windows.Forms.Label();
            this.lblRegion = new System.Windows.Forms.Label();
            this.cmbRegion = new System.Windows.Forms.ComboBox();
            this.btnRegionSet = new System.Windows.Forms.Button();
            this.btnSetCh = new System.Windows.Forms.Button();
            this.lblCh = new System.Windows.Forms.Label();
            this.btnGetTemperature = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.txtTemperature = new System.Windows.Forms.TextBox();
            this.grbFTC = new System.Windows.Forms.GroupBox();
            this.lblTxPwr = new System.Windows.Forms.Label();
            this.btnGetTxPower = new System.Windows.Forms.Button();
            this.cmbTxPwr = new System.Windows.Forms.ComboBox();
            this.btnSetTxPwr = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.btnResetSystem = new System.Windows.Forms.Button();
            this.grbRegistry = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnEepErase = new System.Windows.Forms.Button();
            this.btnEepUpdate = new System.Windows.Forms.Button();
            this.grbRC = new System.Windows.Forms.GroupBox();
            this.txtRssi = new System.Windows.Forms.TextBox();
            this.lblRssi = new System.Windows.Forms.Label();
            this.btnRssi = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.grbFHLBT.SuspendLayout();
            this.grbFC.SuspendLayout();
            this.grbFTC.SuspendLayout();
            this.grbRegistry.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grbRC.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbFHLBT
            // 
            this.grbFHLBT.Controls.Add(this.label19);
            this.grbFHLBT.Controls.Add(this.label9);
            this.grbFHLBT.Controls.Add(this.label5);
            this.grbFHLBT.Controls.Add(this.label4);
            this.grbFHLBT.Controls.Add(this.btnGetFhLbt);
            this.grbFHLBT.Controls.Add(this.chkCW);
            this.grbFHLBT.Controls.Add(this.txtCwSenseTime);
            this.grbFHLBT.Controls.Add(this.lblCwSenseTime);
            this.grbFHLBT.Controls.Add(this.btnFhLbt);
            this.grbFHLBT.Controls.Add(this.txtLbtRfLevel);
            this.grbFHLBT.Controls.Add(this.chkFH);
            this.grbFHLBT.Controls.Add(this.chkLBT);
            this.grbFHLBT.Controls.Add(this.lblLbtRfLevel);
            this.grbFHLBT.Controls.Add(this.txtIdleTime);
            this.grbFHLBT.Controls.Add(this.lblIdleTime);
            this.grbFHLBT.Controls.Add(this.lblReadTime);
            this.grbFHLBT.Controls.Add(this.txtReadTime);
            this.grbFHLBT.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbFHLBT.Location = new System.Drawing.Point(0, 0);
            this.grbFHLBT.Name = "grbFHLBT";
            this.grbFHLBT.Size = new System.Drawing.Size(950, 82);
            this.grbFHLBT.TabIndex = 0;
            this.grbFHLBT.TabStop = false;
            this.grbFHLBT.Text = "Frequency Hopping && Listen Before Talk Settings";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(362, 50);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(34, 20);
            this.label19.TabIndex = 13;
            this.label19.Text = "dBm";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(362, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 20);
            this.label9.TabIndex = 5;
            this.label9.Text = "ms";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(160, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 20);
            this.label5.TabIndex = 10;
            this.label5.Text = "ms";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(160, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 20);
            this.label4.TabIndex = 2;
            this.label4.Text = "ms";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnGetFhLbt
            // 
            this.btnGetFhLbt.Location = new System.Drawing.Point(659, 45);
            this.btnGetFhLbt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetFhLbt.Name = "btnGetFhLbt";
            this.btnGetFhLbt.Size = new System.Drawing.Size(58, 30);
            this.btnGetFhLbt.TabIndex = 15;
            this.btnGetFhLbt.Text = "Get";
            this.btnGetFhLbt.UseVisualStyleBackColor = true;
            this.btnGetFhLbt.Click += new System.EventHandler(this.btnGetFhLbt_Click);
            // 
            // chkCW
            // 
            this.chkCW.AutoSize = true;
            this.chkCW.Location = new System.Drawing.Point(416, 50);
            this.chkCW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkCW.Name = "chkCW";
            this.chkCW.Size = new System.Drawing.Size(247, 21);
            this.chkCW.TabIndex = 7;
            this.chkCW.Text = "Use CW only (CW frequency hopping)";
            this.chkCW.UseVisualStyleBackColor = true;
            // 
            // txtCwSenseTime
            // 
            this.txtCwSenseTime.Location = new System.Drawing.Point(311, 19);
            this.txtCwSenseTime.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtCwSenseTime.Name = "txtCwSenseTime";
            this.txtCwSenseTime.Size = new System.Drawing.Size(45, 23);
            this.txtCwSenseTime.TabIndex = 4;
            this.txtCwSenseTime.Text = "10";
            this.txtCwSenseTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCwSenseTime
            // 
            this.lblCwSenseTime.AutoSize = true;
            this.lblCwSenseTime.Location = new System.Drawing.Point(205, 22);
            this.lblCwSenseTime.Name = "lblCwSenseTime";
            this.lblCwSenseTime.Size = new System.Drawing.Size(101, 17);
            this.lblCwSenseTime.TabIndex = 3;
            this.lblCwSenseTime.Text = "CW Sense Time:";
            this.lblCwSenseTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFhLbt
            // 
            this.btnFhLbt.Location = new System.Drawing.Point(723, 45);
            this.btnFhLbt.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnFhLbt.Name = "btnFhLbt";
            this.btnFhLbt.Size = new System.Drawing.Size(58, 30);
            this.btnFhLbt.TabIndex = 16;
            this.btnFhLbt.Text = "Set";
            this.btnFhLbt.UseVisualStyleBackColor = true;
            this.btnFhLbt.Click += new System.EventHandler(this.btnFhLbt_Click);
            // 
            // txtLbtRfLevel
            // 
            this.txtLbtRfLevel.Location = new System.Drawing.Point(311, 49);
            this.txtLbtRfLevel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtLbtRfLevel.Name = "txtLbtRfLevel";
            this.txtLbtRfLevel.Size = new System.Drawing.Size(45, 23);
            this.txtLbtRfLevel.TabIndex = 12;
            this.txtLbtRfLevel.Text = "-63.0";
            this.txtLbtRfLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkFH
            // 
            this.chkFH.AutoSize = true;
            this.chkFH.Location = new System.Drawing.Point(416, 20);
            this.chkFH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkFH.Name = "chkFH";
            this.chkFH.Size = new System.Drawing.Size(141, 21);
            this.chkFH.TabIndex = 6;
            this.chkFH.Text = "Frequency Hopping";
            this.chkFH.UseVisualStyleBackColor = true;
            // 
            // chkLBT
            // 
            this.chkLBT.AutoSize = true;
            this.chkLBT.Location = new System.Drawing.Point(578, 20);
            this.chkLBT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkLBT.Name = "chkLBT";
            this.chkLBT.Size = new System.Drawing.Size(131, 21);
            this.chkLBT.TabIndex = 14;
            this.chkLBT.Text = "Listen Before Talk";
            this.chkLBT.UseVisualStyleBackColor = true;
            // 
            // lblLbtRfLevel
            // 
            this.lblLbtRfLevel.AutoSize = true;
            this.lblLbtRfLevel.Location = new System.Drawing.Point(205, 52);
            this.lblLbtRfLevel.Name = "lblLbtRfLevel";
            this.lblLbtRfLevel.Size = new System.Drawing.Size(83, 17);
            this.lblLbtRfLevel.TabIndex = 11;
            this.lblLbtRfLevel.Text = "LBT RF Level:";
            this.lblLbtRfLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtIdleTime
            // 
            this.txtIdleTime.Location = new System.Drawing.Point(109, 49);
            this.txtIdleTime.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtIdleTime.Name = "txtIdleTime";
            this.txtIdleTime.Size = new System.Drawing.Size(45, 23);
            this.txtIdleTime.TabIndex = 9;
            this.txtIdleTime.Text = "100";
            this.txtIdleTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIdleTime
            // 
            this.lblIdleTime.AutoSize = true;
            this.lblIdleTime.Location = new System.Drawing.Point(12, 52);
            this.lblIdleTime.Name = "lblIdleTime";
            this.lblIdleTime.Size = new System.Drawing.Size(65, 17);
            this.lblIdleTime.TabIndex = 8;
            this.lblIdleTime.Text = "Idle Time:";
            this.lblIdleTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReadTime
            // 
            this.lblReadTime.AutoSize = true;
            this.lblReadTime.Location = new System.Drawing.Point(12, 22);
            this.lblReadTime.Name = "lblReadTime";
            this.lblReadTime.Size = new System.Drawing.Size(73, 17);
            this.lblReadTime.TabIndex = 0;
            this.lblReadTime.Text = "Read Time:";
            this.lblReadTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtReadTime
            // 
            this.txtReadTime.Location = new System.Drawing.Point(109, 19);
            this.txtReadTime.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.txtReadTime.Name = "txtReadTime";
            this.txtReadTime.Size = new System.Drawing.Size(45, 23);
            this.txtReadTime.TabIndex = 1;
            this.txtReadTime.Text = "400";
            this.txtReadTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnScanRssi
            // 
            this.btnScanRssi.Location = new System.Drawing.Point(373, 15);
            this.btnScanRssi.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnScanRssi.Name = "btnScanRssi";
            this.btnScanRssi.Size = new System.Drawing.Size(242, 30);
            this.btnScanRssi.TabIndex = 4;
            this.btnScanRssi.Text = "Scan all channels in current band";
            this.btnScanRssi.UseVisualStyleBackColor = true;
            this.btnScanRssi.Visible = false;
            this.btnScanRssi.Click += new System.EventHandler(this.btnScanRssi_Click);
            // 
            // btnGetFrequencyTable
            // 
            this.btnGetFrequencyTable.Location = new System.Drawing.Point(621, 15);
            this.btnGetFrequencyTable.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetFrequencyTable.Name = "btnGetFrequencyTable";
            this.btnGetFrequencyTable.Size = new System.Drawing.Size(160, 30);
            this.btnGetFrequencyTable.TabIndex = 5;
            this.btnGetFrequencyTable.Text = "FHSS Channel Table";
            this.btnGetFrequencyTable.UseVisualStyleBackColor = true;
            this.btnGetFrequencyTable.Visible = false;
            this.btnGetFrequencyTable.Click += new System.EventHandler(this.btnGetFrequencyTable_Click);
            // 
            // grbFC
            // 
            this.grbFC.Controls.Add(this.btnGetCh);
            this.grbFC.Controls.Add(this.btnGetRegion);
            this.grbFC.Controls.Add(this.cmbCh);
            this.grbFC.Controls.Add(this.label13);
            this.grbFC.Controls.Add(this.lbFreqency);
            this.grbFC.Controls.Add(this.lblRegion);
            this.grbFC.Controls.Add(this.cmbRegion);
            this.grbFC.Controls.Add(this.btnRegionSet);
            this.grbFC.Controls.Add(this.btnSetCh);
            this.grbFC.Controls.Add(this.lblCh);
            this.grbFC.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbFC.Location = new System.Drawing.Point(0, 82);
            this.grbFC.Name = "grbFC";
            this.grbFC.Size = new System.Drawing.Size(950, 52);
            this.grbFC.TabIndex = 1;
            this.grbFC.TabStop = false;
            this.grbFC.Text = "Frequency Control";
            // 
            // btnGetCh
            // 
            this.btnGetCh.Location = new System.Drawing.Point(658, 15);
            this.btnGetCh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetCh.Name = "btnGetCh";
            this.btnGetCh.Size = new System.Drawing.Size(58, 30);
            this.btnGetCh.TabIndex = 8;
            this.btnGetCh.Text = "Get";
            this.btnGetCh.UseVisualStyleBackColor = true;
            this.btnGetCh.Click += new System.EventHandler(this.btnGetCh_Click);
            // 
            // btnGetRegion
            // 
            this.btnGetRegion.Location = new System.Drawing.Point(244, 15);
            this.btnGetRegion.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetRegion.Name = "btnGetRegion";
            this.btnGetRegion.Size = new System.Drawing.Size(58, 30);
            this.btnGetRegion.TabIndex = 2;
            this.btnGetRegion.Text = "Get";
            this.btnGetRegion.UseVisualStyleBackColor = true;
            this.btnGetRegion.Click += new System.EventHandler(this.btnGetRegion_Click);
            // 
            // cmbCh
            // 
            this.cmbCh.DropDownWidth = 78;
            this.cmbCh.FormattingEnabled = true;
            this.cmbCh.Items.AddRange(new object[] {
            "00",
            "50"});
            this.cmbCh.Location = new System.Drawing.Point(477, 18);
            this.cmbCh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCh.Name = "cmbCh";
            this.cmbCh.Size = new System.Drawing.Size(60, 25);
            this.cmbCh.TabIndex = 5;
            this.cmbCh.SelectedIndexChanged += new System.EventHandler(this.cmbCh_SelectedIndexChanged);
            this.cmbCh.TextChanged += new System.EventHandler(this.cmbCh_TextChanged);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(591, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 20);
            this.label13.TabIndex = 7;
            this.label13.Text = "MHz";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFreqency
            // 
            this.lbFreqency.Location = new System.Drawing.Point(523, 20);
            this.lbFreqency.Name = "lbFreqency";
            this.lbFreqency.Size = new System.Drawing.Size(66, 20);
            this.lbFreqency.TabIndex = 6;
            this.lbFreqency.Text = "000.00";
            this.lbFreqency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.Location = new System.Drawing.Point(12, 22);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(52, 17);
            this.lblRegion.TabIndex = 0;
            this.lblRegion.Text = "Region:";
            this.lblRegion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbRegion
            // 
            this.cmbRegion.FormattingEnabled = true;
            this.cmbRegion.Location = new System.Drawing.Point(109, 18);
            this.cmbRegion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.Size = new System.Drawing.Size(78, 25);
            this.cmbRegion.TabIndex = 1;
            this.cmbRegion.SelectedIndexChanged += new System.EventHandler(this.cmbRegion_SelectedIndexChanged);
            // 
            // btnRegionSet
            // 
            this.btnRegionSet.Location = new System.Drawing.Point(309, 15);
            this.btnRegionSet.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnRegionSet.Name = "btnRegionSet";
            this.btnRegionSet.Size = new System.Drawing.Size(58, 30);
            this.btnRegionSet.TabIndex = 3;
            this.btnRegionSet.Text = "Set";
            this.btnRegionSet.UseVisualStyleBackColor = true;
            this.btnRegionSet.Click += new System.EventHandler(this.btnRegionSet_Click);
            // 
            // btnSetCh
            // 
            this.btnSetCh.Location = new System.Drawing.Point(723, 15);
            this.btnSetCh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetCh.Name = "btnSetCh";
            this.btnSetCh.Size = new System.Drawing.Size(58, 30);
            this.btnSetCh.TabIndex = 9;
            this.btnSetCh.Text = "Set";
            this.btnSetCh.UseVisualStyleBackColor = true;
            this.btnSetCh.Click += new System.EventHandler(this.btnSetCh_Click);
            // 
            // lblCh
            // 
            this.lblCh.AutoSize = true;
            this.lblCh.Location = new System.Drawing.Point(391, 22);
            this.lblCh.Name = "lblCh";
            this.lblCh.Size = new System.Drawing.Size(57, 17);
            this.lblCh.TabIndex = 4;
            this.lblCh.Text = "Channel:";
            this.lblCh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnGetTemperature
            // 
            this.btnGetTemperature.Location = new System.Drawing.Point(658, 16);
            this.btnGetTemperature.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetTemperature.Name = "btnGetTemperature";
            this.btnGetTemperature.Size = new System.Drawing.Size(58, 30);
            this.btnGetTemperature.TabIndex = 8;
            this.btnGetTemperature.Text = "Get";
            this.btnGetTemperature.UseVisualStyleBackColor = true;
            this.btnGetTemperature.Click += new System.EventHandler(this.btnGetTemperature_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(538, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 17);
            this.label10.TabIndex = 7;
            this.label10.Text = "°C";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTemperature
            // 
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.Location = new System.Drawing.Point(391, 24);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(86, 17);
            this.lblTemperature.TabIndex = 5;
            this.lblTemperature.Text = "Temperature:";
            this.lblTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTemperature
            // 
            this.txtTemperature.Location = new System.Drawing.Point(477, 20);
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.Size = new System.Drawing.Size(55, 23);
            this.txtTemperature.TabIndex = 6;
            this.txtTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // grbFTC
            // 
            this.grbFTC.Controls.Add(this.btnGetTemperature);
            this.grbFTC.Controls.Add(this.lblTxPwr);
            this.grbFTC.Controls.Add(this.btnGetTxPower);
            this.grbFTC.Controls.Add(this.label10);
            this.grbFTC.Controls.Add(this.cmbTxPwr);
            this.grbFTC.Controls.Add(this.lblTemperature);
            this.grbFTC.Controls.Add(this.txtTemperature);
            this.grbFTC.Controls.Add(this.btnSetTxPwr);
            this.grbFTC.Controls.Add(this.label12);
            this.grbFTC.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbFTC.Location = new System.Drawing.Point(0, 134);
            this.grbFTC.Name = "grbFTC";
            this.grbFTC.Size = new System.Drawing.Size(950, 52);
            this.grbFTC.TabIndex = 2;
            this.grbFTC.TabStop = false;
            this.grbFTC.Text = "RF Transmitter Control";
            // 
            // lblTxPwr
            // 
            this.lblTxPwr.AutoSize = true;
            this.lblTxPwr.Location = new System.Drawing.Point(12, 21);
            this.lblTxPwr.Name = "lblTxPwr";
            this.lblTxPwr.Size = new System.Drawing.Size(72, 17);
            this.lblTxPwr.TabIndex = 0;
            this.lblTxPwr.Text = "Out Power:";
            this.lblTxPwr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnGetTxPower
            // 
            this.btnGetTxPower.Location = new System.Drawing.Point(244, 16);
            this.btnGetTxPower.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnGetTxPower.Name = "btnGetTxPower";
            this.btnGetTxPower.Size = new System.Drawing.Size(58, 30);
            this.btnGetTxPower.TabIndex = 3;
            this.btnGetTxPower.Text = "Get";
            this.btnGetTxPower.UseVisualStyleBackColor = true;
            this.btnGetTxPower.Click += new System.EventHandler(this.btnGetTxPower_Click);
            // 
            // cmbTxPwr
            // 
            this.cmbTxPwr.FormattingEnabled = true;
            this.cmbTxPwr.Location = new System.Drawing.Point(112, 19);
            this.cmbTxPwr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbTxPwr.Name = "cmbTxPwr";
            this.cmbTxPwr.Size = new System.Drawing.Size(55, 25);
            this.cmbTxPwr.TabIndex = 1;
            this.cmbTxPwr.Text = "s";
            // 
            // btnSetTxPwr
            // 
            this.btnSetTxPwr.Location = new System.Drawing.Point(309, 16);
            this.btnSetTxPwr.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnSetTxPwr.Name = "btnSetTxPwr";
            this.btnSetTxPwr.Size = new System.Drawing.Size(58, 30);
            this.btnSetTxPwr.TabIndex = 4;
            this.btnSetTxPwr.Text = "Set";
            this.btnSetTxPwr.UseVisualStyleBackColor = true;
            this.btnSetTxPwr.Click += new System.EventHandler(this.btnSetTxPwr_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(178, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 28);
            this.label12.TabIndex = 2;
            this.label12.Text = "dBm";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnResetSystem
            // 
            this.btnResetSystem.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnResetSystem.Location = new System.Drawing.Point(3, 3);
            this.btnResetSystem.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnResetSystem.Name = "btnResetSystem";
            this.btnResetSystem.Size = new System.Drawing.Size(160, 36);
            this.btnResetSystem.TabIndex = 0;
            this.btnResetSystem.Text = "Reset System";
            this.btnResetSystem.UseVisualStyleBackColor = true;
            this.btnResetSystem.Click += new System.EventHandler(this.btnResetSystem_Click);
            // 
            // grbRegistry
            // 
            this.grbRegistry.AutoSize = true;
            this.grbRegistry.Controls.Add(this.panel1);
            this.grbRegistry.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbRegistry.Location = new System.Drawing.Point(0, 238);
            this.grbRegistry.Name = "grbRegistry";
            this.grbRegistry.Size = new System.Drawing.Size(950, 64);
            this.grbRegistry.TabIndex = 4;
            this.grbRegistry.TabStop = false;
            this.grbRegistry.Text = "Registry Parameter Input Zone";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnEepErase);
            this.panel1.Controls.Add(this.btnEepUpdate);
            this.panel1.Controls.Add(this.btnResetSystem);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(944, 42);
            this.panel1.TabIndex = 0;
            // 
            // btnEepErase
            // 
            this.btnEepErase.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEepErase.Location = new System.Drawing.Point(621, 3);
            this.btnEepErase.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnEepErase.Name = "btnEepErase";
            this.btnEepErase.Size = new System.Drawing.Size(160, 36);
            this.btnEepErase.TabIndex = 1;
            this.btnEepErase.Text = "Erase";
            this.btnEepErase.UseVisualStyleBackColor = true;
            this.btnEepErase.Click += new System.EventHandler(this.btnEepErase_Click);
            // 
            // btnEepUpdate
            // 
            this.btnEepUpdate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEepUpdate.Enabled = false;
            this.btnEepUpdate.Location = new System.Drawing.Point(781, 3);
            this.btnEepUpdate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnEepUpdate.Name = "btnEepUpdate";
            this.btnEepUpdate.Size = new System.Drawing.Size(160, 36);
            this.btnEepUpdate.TabIndex = 2;
            this.btnEepUpdate.Text = "Update";
            this.btnEepUpdate.UseVisualStyleBackColor = true;
            this.btnEepUpdate.Click += new System.EventHandler(this.btnEepUpdate_Click);
            // 
            // grbRC
            // 
            this.grbRC.Controls.Add(this.txtRssi);
            this.grbRC.Controls.Add(this.btnGetFrequencyTable);
            this.grbRC.Controls.Add(this.lblRssi);
            this.grbRC.Controls.Add(this.btnScanRssi);
            this.grbRC.Controls.Add(this.btnRssi);
            this.grbRC.Controls.Add(this.label17);
            this.grbRC.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbRC.Location = new System.Drawing.Point(0, 186);
            this.grbRC.Name = "grbRC";
            this.grbRC.Size = new System.Drawing.Size(950, 52);
            this.grbRC.TabIndex = 3;
            this.grbRC.TabStop = false;
            this.grbRC.Text = "Rssi Check";
            // 
            // txtRssi
            // 
            this.txtRssi.Location = new System.Drawing.Point(112, 19);
            this.txtRssi.Name = "txtRssi";
            this.txtRssi.Size = new System.Drawing.Size(55, 23);
            this.txtRssi.TabIndex = 1;
            this.txtRssi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblRssi
            // 
            this.lblRssi.AutoSize = true;
            this.lblRssi.Location = new System.Drawing.Point(12, 22);
            this.lblRssi.Name = "lblRssi";
            this.lblRssi.Size = new System.Drawing.Size(81, 17);
            this.lblRssi.TabIndex = 0;
            this.lblRssi.Text = "Current RSSI";
            this.lblRssi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRssi
            // 
            this.btnRssi.Location = new System.Drawing.Point(244, 15);
            this.btnRssi.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnRssi.Name = "btnRssi";
            this.btnRssi.Size = new System.Drawing.Size(58, 30);
            this.btnRssi.TabIndex = 3;
            this.btnRssi.Text = "Get";
            this.btnRssi.UseVisualStyleBackColor = true;
            this.btnRssi.Click += new System.EventHandler(this.btnRssi_Click);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(178, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(37, 28);
            this.label17.TabIndex = 2;
            this.label17.Text = "dBm";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucRSeniorSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbRegistry);
            this.Controls.Add(this.grbRC);
            this.Controls.Add(this.grbFTC);
            this.Controls.Add(this.grbFC);
            this.Controls.Add(this.grbFHLBT);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucRSeniorSettings";
            this.Size = new System.Drawing.Size(950, 485);
            this.TitleVisable = false;
            this.Controls.SetChildIndex(this.grbFHLBT, 0);
            this.Controls.SetChildIndex(this.grbFC, 0);
            this.Controls.SetChildIndex(this.grbFTC, 0);
            this.Controls.SetChildIndex(this.grbRC, 0);
            this.Controls.SetChildIndex(this.grbRegistry, 0);
            this.grbFHLBT.ResumeLayout(false);
            this.grbFHLBT.PerformLayout();
            this.grbFC.ResumeLayout(false);
            this.grbFC.PerformLayout();
            this.grbFTC.ResumeLayout(false);
            this.grbFTC.PerformLayout();
            this.grbRegistry.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.grbRC.ResumeLayout(false);
            this.grbRC.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox grbFHLBT;
        private System.Windows.Forms.Button btnGetFrequencyTable;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnGetFhLbt;
        private System.Windows.Forms.CheckBox chkCW;
        private System.Windows.Forms.TextBox txtCwSenseTime;
        private System.Windows.Forms.Label lblCwSenseTime;
        private System.Windows.Forms.Button btnFhLbt;
        private System.Windows.Forms.TextBox txtLbtRfLevel;
        private System.Windows.Forms.CheckBox chkFH;
        private System.Windows.Forms.CheckBox chkLBT;
        private System.Windows.Forms.Label lblLbtRfLevel;
        private System.Windows.Forms.TextBox txtIdleTime;
        private System.Windows.Forms.Label lblIdleTime;
        private System.Windows.Forms.Label lblReadTime;
        private System.Windows.Forms.TextBox txtReadTime;
        private System.Windows.Forms.GroupBox grbFC;
        private System.Windows.Forms.Button btnGetCh;
        private System.Windows.Forms.Button btnGetRegion;
        private System.Windows.Forms.ComboBox cmbCh;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lbFreqency;
        private System.Windows.Forms.Label lblRegion;
        private System.Windows.Forms.ComboBox cmbRegion;
        private System.Windows.Forms.Button btnRegionSet;
        private System.Windows.Forms.Button btnSetCh;
        private System.Windows.Forms.Label lblCh;
        private System.Windows.Forms.Button btnGetTemperature;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblTemperature;
        private System.Windows.Forms.TextBox txtTemperature;
        private System.Windows.Forms.GroupBox grbFTC;
        private System.Windows.Forms.Label lblTxPwr;
        private System.Windows.Forms.Button btnGetTxPower;
        private System.Windows.Forms.ComboBox cmbTxPwr;
        private System.Windows.Forms.Button btnResetSystem;
        private System.Windows.Forms.Button btnSetTxPwr;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnScanRssi;
        private System.Windows.Forms.GroupBox grbRegistry;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnEepErase;
        private System.Windows.Forms.Button btnEepUpdate;
        private System.Windows.Forms.GroupBox grbRC;
        private System.Windows.Forms.TextBox txtRssi;
        private System.Windows.Forms.Label lblRssi;
        private System.Windows.Forms.Button btnRssi;
        private System.Windows.Forms.Label label17;
    }
}
