/*
 * Converts between a byte array of channels and space-separated text: SetChannel writes the text,
 * GetChannelTable parses it back, and each text change re-runs the parse to enable or disable OK.
 * OK and Cancel close the dialog with their DialogResult, and Enter and Esc press them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ADSDK.Bases;
using ADSDK.Bases.Controls;

namespace Valsanex
{
    /// <summary>
    /// Edits the frequency hopping channel table: the channel numbers in hopping order, separated
    /// by spaces. OK is enabled only while every number fits in a byte and there is at least one.
    /// </summary>
    public class frmRChannelTable : BaseForm
    {
        private Label lblChannels;
        private TextBox txtChannels;
        private Panel pnlButtons;
        private Button btnOK;
        private Button btnCancel;

        public frmRChannelTable()
        {
            InitializeComponent();
        }

        #region Change Language

        public override void ChangeLanguage()
        {
            // Any failure, such as a short word list, leaves the captions as they were.
            try
            {
                string[] languageEN = new string[] { "FHSS Channel Table", "Channels in hopping order, separated by spaces:", "OK", "Cancel" };
                string[] languageCN = new string[] { "跳频频道表", "按跳频顺序排列的通道, 以空格分隔:", "确定", "取消" };
                string[] languageTW = new string[] { "跳頻頻譜表", "按跳頻順序排列的通道, 以空格分隔:", "確定", "取消" };
                string[] words = IniSettings.LoadLanguage("rchanneltable", languageEN, languageCN, languageTW);

                this.Text = words[0];
                lblChannels.Text = words[1];
                btnOK.Text = words[2];
                btnCancel.Text = words[3];
            }
            catch
            {
            }
        }

        #endregion

        #region Channel Table

        /// <summary>Shows the channels of the table, in their order.</summary>
        public void SetChannel(byte[] channels)
        {
            List<string> numbers = new List<string>();
            foreach (byte channel in channels)
                numbers.Add(channel.ToString());
            // Setting the text raises TextChanged, so OK's state follows the table shown; {1, 5,
            // 12} shows as "1 5 12".
            txtChannels.Text = string.Join(" ", numbers.ToArray());
        }

        /// <summary>The table as edited; null when the text holds something other than channel numbers.</summary>
        public byte[] GetChannelTable()
        {
            List<byte> table = new List<byte>();
            // Commas, tabs and line breaks also separate numbers, and repeated separators are
            // dropped, so "3, 7\n9" gives {3, 7, 9}. A word such as "300" or "a" makes the whole
            // result null, and blank text gives an empty array.
            foreach (string number in txtChannels.Text.Split(new char[] { ' ', ',', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                byte channel;
                if (!byte.TryParse(number, out channel))
                    return null;
                table.Add(channel);
            }
            return table.ToArray();
        }

        private void txtChannels_TextChanged(object sender, EventArgs e)
        {
            byte[] table = GetChannelTable();
            // An empty table is rejected here rather than in GetChannelTable.
            btnOK.Enabled = table != null && table.Length > 0;
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblChannels = new System.Windows.Forms.Label();
            this.txtChannels = new System.Windows.Forms.TextBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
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
            this.pnlDrawing.Controls.Add(this.txtChannels);
            this.pnlDrawing.Controls.Add(this.lblChannels);
            this.pnlDrawing.Controls.Add(this.pnlButtons);
            this.pnlDrawing.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlDrawing.Padding = new System.Windows.Forms.Padding(3);
            this.pnlDrawing.Size = new System.Drawing.Size(420, 222);
            //
            // lblChannels
            //
            this.lblChannels.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblChannels.Location = new System.Drawing.Point(3, 3);
            this.lblChannels.Name = "lblChannels";
            this.lblChannels.Size = new System.Drawing.Size(414, 24);
            this.lblChannels.TabIndex = 0;
            this.lblChannels.Text = "Channels in hopping order, separated by spaces:";
            this.lblChannels.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtChannels
            //
            this.txtChannels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChannels.Location = new System.Drawing.Point(3, 27);
            this.txtChannels.Multiline = true;
            this.txtChannels.Name = "txtChannels";
            this.txtChannels.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtChannels.Size = new System.Drawing.Size(414, 154);
            this.txtChannels.TabIndex = 1;
            this.txtChannels.TextChanged += new System.EventHandler(this.txtChannels_TextChanged);
            //
            // pnlButtons
            //
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(3, 181);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Padding = new System.Windows.Forms.Padding(3);
            this.pnlButtons.Size = new System.Drawing.Size(414, 38);
            this.pnlButtons.TabIndex = 2;
            //
            // btnOK
            //
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOK.Location = new System.Drawing.Point(231, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 32);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel.Location = new System.Drawing.Point(321, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 32);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // frmRChannelTable
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 250);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmRChannelTable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FHSS Channel Table";
            this.pnlDrawing.ResumeLayout(false);
            this.pnlDrawing.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
