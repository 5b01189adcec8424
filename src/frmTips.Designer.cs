namespace Valsanex
{
    partial class frmTips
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTips));
            this.pnlBtnBasic = new System.Windows.Forms.Panel();
            this.chkIsShow = new System.Windows.Forms.CheckBox();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.rtxtTip = new System.Windows.Forms.RichTextBox();
            this.pnlDrawing.SuspendLayout();
            this.pnlBtnBasic.SuspendLayout();
            this.SuspendLayout();
            //
            // titleControl
            // 
            this.titleControl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.titleControl.Size = new System.Drawing.Size(530, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.rtxtTip);
            this.pnlDrawing.Controls.Add(this.pnlBtnBasic);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDrawing.Size = new System.Drawing.Size(530, 422);
            // 
            // pnlBtnBasic
            // 
            this.pnlBtnBasic.Controls.Add(this.chkIsShow);
            this.pnlBtnBasic.Controls.Add(this.btnPrevious);
            this.pnlBtnBasic.Controls.Add(this.btnNext);
            this.pnlBtnBasic.Controls.Add(this.btnClose);
            this.pnlBtnBasic.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtnBasic.Location = new System.Drawing.Point(3, 379);
            this.pnlBtnBasic.Name = "pnlBtnBasic";
            this.pnlBtnBasic.Padding = new System.Windows.Forms.Padding(3);
            this.pnlBtnBasic.Size = new System.Drawing.Size(522, 38);
            this.pnlBtnBasic.TabIndex = 6;
            // 
            // chkIsShow
            // 
            this.chkIsShow.AutoSize = true;
            this.chkIsShow.Checked = true;
            this.chkIsShow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsShow.Location = new System.Drawing.Point(3, 6);
            this.chkIsShow.Name = "chkIsShow";
            this.chkIsShow.Size = new System.Drawing.Size(151, 21);
            this.chkIsShow.TabIndex = 0;
            this.chkIsShow.TabStop = false;
            this.chkIsShow.Text = "Show Tips on Startup";
            this.chkIsShow.UseVisualStyleBackColor = true;
            this.chkIsShow.CheckedChanged += new System.EventHandler(this.chkIsShow_CheckedChanged);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrevious.Location = new System.Drawing.Point(249, 3);
            this.btnPrevious.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(90, 32);
            this.btnPrevious.TabIndex = 5;
            this.btnPrevious.TabStop = false;
            this.btnPrevious.Text = "Previous Tip";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Visible = false;
            // 
            // btnNext
            // 
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNext.Location = new System.Drawing.Point(339, 3);
            this.btnNext.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(90, 32);
            this.btnNext.TabIndex = 2;
            this.btnNext.TabStop = false;
            this.btnNext.Text = "Next Tip";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Location = new System.Drawing.Point(429, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 32);
            this.btnClose.TabIndex = 1;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // rtxtTip
            // 
            this.rtxtTip.BackColor = System.Drawing.Color.White;
            this.rtxtTip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxtTip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtTip.Location = new System.Drawing.Point(3, 3);
            this.rtxtTip.Name = "rtxtTip";
            this.rtxtTip.ReadOnly = true;
            this.rtxtTip.Size = new System.Drawing.Size(522, 376);
            this.rtxtTip.TabIndex = 8;
            this.rtxtTip.TabStop = false;
            this.rtxtTip.Text = "";
            // 
            // frmTips
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(530, 450);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTips";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tip of the Day";
            this.pnlDrawing.ResumeLayout(false);
            this.pnlBtnBasic.ResumeLayout(false);
            this.pnlBtnBasic.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBtnBasic;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.CheckBox chkIsShow;
        private System.Windows.Forms.RichTextBox rtxtTip;
    }
}
