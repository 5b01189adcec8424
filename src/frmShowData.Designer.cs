namespace Valsanex
{
    partial class frmShowData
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowData));
            this.rtxtRes = new System.Windows.Forms.RichTextBox();
            this.pnlDrawing.SuspendLayout();
            this.SuspendLayout();
            //
            // titleControl
            // 
            this.titleControl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.titleControl.Size = new System.Drawing.Size(350, 28);
            // 
            // pnlDrawing
            // 
            this.pnlDrawing.Controls.Add(this.rtxtRes);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Size = new System.Drawing.Size(350, 672);
            // 
            // rtxtRes
            // 
            this.rtxtRes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtRes.Location = new System.Drawing.Point(0, 0);
            this.rtxtRes.Name = "rtxtRes";
            this.rtxtRes.ReadOnly = true;
            this.rtxtRes.Size = new System.Drawing.Size(348, 670);
            this.rtxtRes.TabIndex = 0;
            this.rtxtRes.TabStop = false;
            this.rtxtRes.Text = "";
            this.rtxtRes.DoubleClick += new System.EventHandler(this.rtxtRes_DoubleClick);
            // 
            // frmShowData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(350, 700);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmShowData";
            this.Text = "接收数据显示";
            this.pnlDrawing.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox rtxtRes;
    }
}
