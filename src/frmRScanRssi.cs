/*
 * A chart-only dialog: HbcRssi is public so the page that opens it can load the bars, and the form
 * itself sends nothing to the reader. Close, Esc and the window's close box all end it with
 * Cancel.
 */
using System.Windows.Forms;
using ADSDK.Bases;
using ADSDK.Bases.Controls;
using ADSDK.DevicePublic;

namespace Valsanex
{
    /// <summary>
    /// Shows the RSSI of every channel of the current band as one bar per channel; the senior
    /// settings page fills the chart from the scan reply before showing the dialog.
    /// </summary>
    public class frmRScanRssi : BaseForm
    {
        /// <summary>
        /// Docked to fill, so it grows with the sizable window.
        /// </summary>
        public HBarChart HbcRssi;
        private Panel pnlButtons;
        private Button btnClose;

        public frmRScanRssi()
        {
            InitializeComponent();
        }

        #region Change Language

        public override void ChangeLanguage()
        {
            // A failure leaves the English captions set by InitializeComponent.
            try
            {
                string[] languageEN = new string[] { "RSSI of all channels", "Close" };
                string[] languageCN = new string[] { "所有通道信号强度", "关闭" };
                string[] languageTW = new string[] { "所有通道信號強度", "關閉" };
                string[] words = IniSettings.LoadLanguage("rscanrssi", languageEN, languageCN, languageTW);

                this.Text = words[0];
                btnClose.Text = words[1];
            }
            catch
            {
            }
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.HbcRssi = new ADSDK.DevicePublic.HBarChart();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlDrawing.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            //
            // titleControl
            //
            this.titleControl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.titleControl.Size = new System.Drawing.Size(420, 28);
            //
            // pnlDrawing
            //
            this.pnlDrawing.Controls.Add(this.HbcRssi);
            this.pnlDrawing.Controls.Add(this.pnlButtons);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDrawing.Size = new System.Drawing.Size(420, 672);
            //
            // HbcRssi
            //
            this.HbcRssi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HbcRssi.Location = new System.Drawing.Point(3, 3);
            this.HbcRssi.Name = "HbcRssi";
            this.HbcRssi.Size = new System.Drawing.Size(414, 628);
            this.HbcRssi.TabIndex = 0;
            //
            // pnlButtons
            //
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(3, 631);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Padding = new System.Windows.Forms.Padding(3);
            this.pnlButtons.Size = new System.Drawing.Size(414, 38);
            this.pnlButtons.TabIndex = 1;
            //
            // btnClose
            //
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Location = new System.Drawing.Point(321, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 32);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            //
            // frmRScanRssi
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(420, 700);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmRScanRssi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RSSI of all channels";
            this.pnlDrawing.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
