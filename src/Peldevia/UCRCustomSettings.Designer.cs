namespace Valsanex.Peldevia
{
    partial class ucRCustomSettings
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.grbIOOut = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnIO1Close = new System.Windows.Forms.Button();
            this.btnIO1Open = new System.Windows.Forms.Button();
            this.btnDefIOOut = new System.Windows.Forms.Button();
            this.btnSetIOOut = new System.Windows.Forms.Button();
            this.btnGetIOOut = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.nudIODelay = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.lblIOType = new System.Windows.Forms.Label();
            this.cmbIOType = new System.Windows.Forms.ComboBox();
            this.lblIODelay = new System.Windows.Forms.Label();
            this.grbAddress = new System.Windows.Forms.GroupBox();
            this.btnSetAddress = new System.Windows.Forms.Button();
            this.btnGetAddress = new System.Windows.Forms.Button();
            this.pnlAddress = new System.Windows.Forms.Panel();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddr = new System.Windows.Forms.TextBox();
            this.grbIOOut.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay)).BeginInit();
            this.grbAddress.SuspendLayout();
            this.pnlAddress.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbIOOut
            // 
            this.grbIOOut.AutoSize = true;
            this.grbIOOut.Controls.Add(this.panel1);
            this.grbIOOut.Controls.Add(this.panel2);
            this.grbIOOut.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbIOOut.Location = new System.Drawing.Point(3, 61);
            this.grbIOOut.Name = "grbIOOut";
            this.grbIOOut.Size = new System.Drawing.Size(894, 100);
            this.grbIOOut.TabIndex = 0;
            this.grbIOOut.TabStop = false;
            this.grbIOOut.Text = "IO Out Parameters Input Zone";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnIO1Close);
            this.panel1.Controls.Add(this.btnIO1Open);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 55);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(888, 42);
            this.panel1.TabIndex = 1;
            // 
            // btnIO1Close
            // 
            this.btnIO1Close.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIO1Close.Location = new System.Drawing.Point(111, 3);
            this.btnIO1Close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnIO1Close.Name = "btnIO1Close";
            this.btnIO1Close.Size = new System.Drawing.Size(108, 34);
            this.btnIO1Close.TabIndex = 5;
            this.btnIO1Close.TabStop = false;
            this.btnIO1Close.Text = "IO1 Close";
            this.btnIO1Close.UseVisualStyleBackColor = true;
            this.btnIO1Close.Click += new System.EventHandler(this.btnIO1Close_Click);
            // 
            // btnIO1Open
            // 
            this.btnIO1Open.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIO1Open.Location = new System.Drawing.Point(3, 3);
            this.btnIO1Open.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnIO1Open.Name = "btnIO1Open";
            this.btnIO1Open.Size = new System.Drawing.Size(108, 34);
            this.btnIO1Open.TabIndex = 4;
            this.btnIO1Open.TabStop = false;
            this.btnIO1Open.Text = "IO1 Open";
            this.btnIO1Open.UseVisualStyleBackColor = true;
            this.btnIO1Open.Click += new System.EventHandler(this.btnIO1Open_Click);
            // 
            // btnDefIOOut
            // 
            this.btnDefIOOut.AutoSize = true;
            this.btnDefIOOut.Location = new System.Drawing.Point(420, 2);
            this.btnDefIOOut.Name = "btnDefIOOut";
            this.btnDefIOOut.Size = new System.Drawing.Size(62, 30);
            this.btnDefIOOut.TabIndex = 105;
            this.btnDefIOOut.TabStop = false;
            this.btnDefIOOut.Text = "Defult";
            this.btnDefIOOut.UseVisualStyleBackColor = true;
            this.btnDefIOOut.Click += new System.EventHandler(this.btnDefIOOut_Click);
            // 
            // btnSetIOOut
            // 
            this.btnSetIOOut.Location = new System.Drawing.Point(552, 2);
            this.btnSetIOOut.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSetIOOut.Name = "btnSetIOOut";
            this.btnSetIOOut.Size = new System.Drawing.Size(58, 30);
            this.btnSetIOOut.TabIndex = 1;
            this.btnSetIOOut.TabStop = false;
            this.btnSetIOOut.Text = "Set";
            this.btnSetIOOut.UseVisualStyleBackColor = true;
            this.btnSetIOOut.Click += new System.EventHandler(this.btnSetIOOut_Click);
            // 
            // btnGetIOOut
            // 
            this.btnGetIOOut.Location = new System.Drawing.Point(488, 2);
            this.btnGetIOOut.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGetIOOut.Name = "btnGetIOOut";
            this.btnGetIOOut.Size = new System.Drawing.Size(58, 30);
            this.btnGetIOOut.TabIndex = 0;
            this.btnGetIOOut.TabStop = false;
            this.btnGetIOOut.Text = "Get";
            this.btnGetIOOut.UseVisualStyleBackColor = true;
            this.btnGetIOOut.Click += new System.EventHandler(this.btnGetIOOut_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.nudIODelay);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.btnDefIOOut);
            this.panel2.Controls.Add(this.btnSetIOOut);
            this.panel2.Controls.Add(this.lblIOType);
            this.panel2.Controls.Add(this.btnGetIOOut);
            this.panel2.Controls.Add(this.cmbIOType);
            this.panel2.Controls.Add(this.lblIODelay);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(888, 36);
            this.panel2.TabIndex = 0;
            // 
            // nudIODelay
            // 
            this.nudIODelay.Location = new System.Drawing.Point(310, 6);
            this.nudIODelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIODelay.Name = "nudIODelay";
            this.nudIODelay.Size = new System.Drawing.Size(50, 23);
            this.nudIODelay.TabIndex = 3;
            this.nudIODelay.TabStop = false;
            this.nudIODelay.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(366, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 20);
            this.label8.TabIndex = 4;
            this.label8.Text = "s";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIOType
            // 
            this.lblIOType.AutoSize = true;
            this.lblIOType.Location = new System.Drawing.Point(12, 9);
            this.lblIOType.Name = "lblIOType";
            this.lblIOType.Size = new System.Drawing.Size(82, 17);
            this.lblIOType.TabIndex = 0;
            this.lblIOType.Text = "IO Out Type:";
            // 
            // cmbIOType
            // 
            this.cmbIOType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOType.FormattingEnabled = true;
            this.cmbIOType.Items.AddRange(new object[] {
            "NON",
            "NO",
            "NC",
            "NO_R",
            "NC_R"});
            this.cmbIOType.Location = new System.Drawing.Point(110, 5);
            this.cmbIOType.Name = "cmbIOType";
            this.cmbIOType.Size = new System.Drawing.Size(89, 25);
            this.cmbIOType.TabIndex = 1;
            this.cmbIOType.TabStop = false;
            // 
            // lblIODelay
            // 
            this.lblIODelay.AutoSize = true;
            this.lblIODelay.Location = new System.Drawing.Point(212, 9);
            this.lblIODelay.Name = "lblIODelay";
            this.lblIODelay.Size = new System.Drawing.Size(61, 17);
            this.lblIODelay.TabIndex = 2;
            this.lblIODelay.Text = "IO Delay:";
            // 
            // grbAddress
            // 
            this.grbAddress.AutoSize = true;
            this.grbAddress.Controls.Add(this.pnlAddress);
            this.grbAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbAddress.Location = new System.Drawing.Point(3, 3);
            this.grbAddress.Name = "grbAddress";
            this.grbAddress.Size = new System.Drawing.Size(894, 58);
            this.grbAddress.TabIndex = 1;
            this.grbAddress.TabStop = false;
            this.grbAddress.Text = "Custom Define";
            // 
            // btnSetAddress
            // 
            this.btnSetAddress.Location = new System.Drawing.Point(552, 2);
            this.btnSetAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSetAddress.Name = "btnSetAddress";
            this.btnSetAddress.Size = new System.Drawing.Size(58, 30);
            this.btnSetAddress.TabIndex = 1;
            this.btnSetAddress.TabStop = false;
            this.btnSetAddress.Text = "Set";
            this.btnSetAddress.UseVisualStyleBackColor = true;
            this.btnSetAddress.Click += new System.EventHandler(this.btnSetAddress_Click);
            // 
            // btnGetAddress
            // 
            this.btnGetAddress.Location = new System.Drawing.Point(488, 2);
            this.btnGetAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGetAddress.Name = "btnGetAddress";
            this.btnGetAddress.Size = new System.Drawing.Size(58, 30);
            this.btnGetAddress.TabIndex = 0;
            this.btnGetAddress.TabStop = false;
            this.btnGetAddress.Text = "Get";
            this.btnGetAddress.UseVisualStyleBackColor = true;
            this.btnGetAddress.Click += new System.EventHandler(this.btnGetAddress_Click);
            // 
            // pnlAddress
            // 
            this.pnlAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAddress.Controls.Add(this.btnSetAddress);
            this.pnlAddress.Controls.Add(this.lblAddress);
            this.pnlAddress.Controls.Add(this.btnGetAddress);
            this.pnlAddress.Controls.Add(this.txtAddr);
            this.pnlAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAddress.Location = new System.Drawing.Point(3, 19);
            this.pnlAddress.Name = "pnlAddress";
            this.pnlAddress.Size = new System.Drawing.Size(888, 36);
            this.pnlAddress.TabIndex = 0;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(12, 9);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(59, 17);
            this.lblAddress.TabIndex = 0;
            this.lblAddress.Text = "Address:";
            // 
            // txtAddr
            // 
            this.txtAddr.Location = new System.Drawing.Point(110, 6);
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Size = new System.Drawing.Size(89, 23);
            this.txtAddr.TabIndex = 1;
            this.txtAddr.TabStop = false;
            this.txtAddr.Text = "65535";
            // 
            // ucRCustomSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbIOOut);
            this.Controls.Add(this.grbAddress);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucRCustomSettings";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.TitleVisable = false;
            this.Controls.SetChildIndex(this.grbAddress, 0);
            this.Controls.SetChildIndex(this.grbIOOut, 0);
            this.grbIOOut.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay)).EndInit();
            this.grbAddress.ResumeLayout(false);
            this.pnlAddress.ResumeLayout(false);
            this.pnlAddress.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grbIOOut;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown nudIODelay;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblIOType;
        private System.Windows.Forms.ComboBox cmbIOType;
        private System.Windows.Forms.Label lblIODelay;
        private System.Windows.Forms.Button btnSetIOOut;
        private System.Windows.Forms.Button btnGetIOOut;
        private System.Windows.Forms.GroupBox grbAddress;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddr;
        private System.Windows.Forms.Button btnSetAddress;
        private System.Windows.Forms.Button btnGetAddress;
        private System.Windows.Forms.Panel pnlAddress;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnIO1Close;
        private System.Windows.Forms.Button btnIO1Open;
        private System.Windows.Forms.Button btnDefIOOut;
    }
}
