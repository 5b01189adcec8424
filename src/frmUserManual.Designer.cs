namespace Valsanex
{
    partial class frmUserManual
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserManual));
            this.pnlBtnBasic = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblPDUM = new System.Windows.Forms.Label();
            this.lblRDUM = new System.Windows.Forms.Label();
            this.lblADUM = new System.Windows.Forms.Label();
            this.pnlDrawing.SuspendLayout();
            this.pnlBtnBasic.SuspendLayout();
            this.SuspendLayout();
            //
            // titleControl
            // 
            this.titleControl.Size = new System.Drawing.Size(530, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.lblPDUM);
            this.pnlDrawing.Controls.Add(this.lblRDUM);
            this.pnlDrawing.Controls.Add(this.lblADUM);
            this.pnlDrawing.Controls.Add(this.pnlBtnBasic);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Size = new System.Drawing.Size(530, 189);
            // 
            // pnlBtnBasic
            // 
            this.pnlBtnBasic.Controls.Add(this.btnClose);
            this.pnlBtnBasic.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtnBasic.Location = new System.Drawing.Point(0, 149);
            this.pnlBtnBasic.Name = "pnlBtnBasic";
            this.pnlBtnBasic.Padding = new System.Windows.Forms.Padding(3);
            this.pnlBtnBasic.Size = new System.Drawing.Size(528, 38);
            this.pnlBtnBasic.TabIndex = 7;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Location = new System.Drawing.Point(435, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 32);
            this.btnClose.TabIndex = 1;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // lblPDUM
            // 
            this.lblPDUM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPDUM.Location = new System.Drawing.Point(30, 10);
            this.lblPDUM.Name = "lblPDUM";
            this.lblPDUM.Size = new System.Drawing.Size(460, 42);
            this.lblPDUM.TabIndex = 8;
            this.lblPDUM.Text = "Demo User Manual - 900MHz UHF Reader(Standard)";
            this.lblPDUM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPDUM.Click += new System.EventHandler(this.lblPDUM_Click);
            this.lblPDUM.MouseEnter += new System.EventHandler(this.lblDUM_MouseEnter);
            this.lblPDUM.MouseLeave += new System.EventHandler(this.lblDUM_MouseLeave);
            // 
            // lblRDUM
            // 
            this.lblRDUM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRDUM.Location = new System.Drawing.Point(30, 54);
            this.lblRDUM.Name = "lblRDUM";
            this.lblRDUM.Size = new System.Drawing.Size(460, 42);
            this.lblRDUM.TabIndex = 10;
            this.lblRDUM.Text = "Demo User Manual - 900MHz UHF Reader(Peldevia)";
            this.lblRDUM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRDUM.Click += new System.EventHandler(this.lblRDUM_Click);
            this.lblRDUM.MouseEnter += new System.EventHandler(this.lblDUM_MouseEnter);
            this.lblRDUM.MouseLeave += new System.EventHandler(this.lblDUM_MouseLeave);
            // 
            // lblADUM
            // 
            this.lblADUM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblADUM.Location = new System.Drawing.Point(30, 100);
            this.lblADUM.Name = "lblADUM";
            this.lblADUM.Size = new System.Drawing.Size(460, 42);
            this.lblADUM.TabIndex = 12;
            this.lblADUM.Text = "Demo User Manual - 2.4GHz UHF Reader(Standard)";
            this.lblADUM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblADUM.Click += new System.EventHandler(this.lblADUM_Click);
            this.lblADUM.MouseEnter += new System.EventHandler(this.lblDUM_MouseEnter);
            this.lblADUM.MouseLeave += new System.EventHandler(this.lblDUM_MouseLeave);
            // 
            // frmUserManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 217);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserManual";
            this.Text = "User Manual";
            this.pnlDrawing.ResumeLayout(false);
            this.pnlBtnBasic.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBtnBasic;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblPDUM;
        private System.Windows.Forms.Label lblADUM;
        private System.Windows.Forms.Label lblRDUM;
    }
}
