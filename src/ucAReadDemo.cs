/*
 * Keeps one list row per card, keyed by the hex text of the card number, and counts how many
 * reports arrive for each card. ParseRsp takes each received frame and ignores any that is not a
 * card report; Clear empties the list and so restarts every count.
 */
#region using
using System;
using System.Windows.Forms;
using ADSDK.Bases;
using ADSDK.Bases.Controls;
using ADSDK.Device;

#endregion

namespace Valsanex
{
    /// <summary>
    /// Lists every card the active reader reports, once per card number, with how often it was
    /// seen.
    /// </summary>
    public class ucAReadDemo : BaseControl
    {
        public ucAReadDemo()
        {
            InitializeComponent();
        }

        public override void ChangeLanguage()
        {
            // A failed load leaves the English captions from InitializeComponent.
            try
            {
                string[] en = new string[] { "Cards Read", "Clear", "Card (DEC)", "Card (HEX)", "Count" };
                string[] cn = new string[] { "读取的卡号", "清除", "卡号(十进制)", "卡号(十六进制)", "次数" };
                string[] tw = new string[] { "讀取的卡號", "清除", "卡號(十進制)", "卡號(十六進制)", "次數" };
                // Assigned by position: the three arrays keep the same order and length.
                string[] words = IniSettings.LoadLanguage("active/areaddemo", en, cn, tw);
                int i = 0;
                grbCards.Text = words[i++];
                btnClear.Text = words[i++];
                colDec.Text = words[i++];
                colHex.Text = words[i++];
                colCount.Text = words[i++];
            }
            catch
            {
            }
        }

        #region 收到读卡器发送过来的卡号

        /// <summary>
        /// A card seen: 0xB1 of type 0x21, or 0xB2, with the number in payload[1..4]. The empty
        /// 0xB1 of type 0 that acknowledges a write is no card.
        /// </summary>
        public void ParseRsp(ProtocolStruct Data)
        {
            // Short frames are skipped because the card number is read from the four payload bytes
            // after the first.
            if (Data.Length < 5 || !(Data.Code == 0xB2 || (Data.Code == 0xB1 && Data.Type == 0x21)))
                return;

            // The hex text is the row's key, so each card has one row.
            string hex = ConvertData.ByteArrayToHexString(Data.Payload, 1, 4);
            // A lookup by key returns null when no row has that Name.
            ListViewItem item = lvCards.Items[hex];
            if (item == null)
            {
                // The first column shows the same four bytes as a decimal number. The count starts
                // at "0" and the step below makes it 1, so new and known cards share one path.
                item = new ListViewItem(ConvertData.GetDecLongForByteArray(Data.Payload, 1, 4).ToString());
                item.Name = hex;
                item.SubItems.Add(hex);
                item.SubItems.Add("0");
                lvCards.Items.Add(item);
            }
            // The count lives only as column text and is parsed back each time.
            item.SubItems[2].Text = (Convert.ToInt32(item.SubItems[2].Text) + 1).ToString();
        }

        #endregion

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Removing the rows also drops their counts, so a card seen again starts at 1.
            lvCards.Items.Clear();
        }

        /// <summary>
        /// Under Mono a list changed while its tab was hidden shows no column headers; laying it
        /// out again when it shows brings them back.
        /// </summary>
        private void lvCards_VisibleChanged(object sender, EventArgs e)
        {
            if (lvCards.Visible)
            {
                lvCards.BeginUpdate();
                lvCards.EndUpdate();
            }
        }

        #region ui

        private System.Windows.Forms.GroupBox grbCards;
        private System.Windows.Forms.ListView lvCards;
        private System.Windows.Forms.ColumnHeader colDec;
        private System.Windows.Forms.ColumnHeader colHex;
        private System.Windows.Forms.ColumnHeader colCount;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnClear;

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

        private void InitializeComponent()
        {
            this.grbCards = new System.Windows.Forms.GroupBox();
            this.lvCards = new System.Windows.Forms.ListView();
            this.colDec = new System.Windows.Forms.ColumnHeader();
            this.colHex = new System.Windows.Forms.ColumnHeader();
            this.colCount = new System.Windows.Forms.ColumnHeader();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnClear = new System.Windows.Forms.Button();
            this.grbCards.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbCards
            // 
            this.grbCards.Controls.Add(this.lvCards);
            this.grbCards.Controls.Add(this.pnlButtons);
            this.grbCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbCards.Location = new System.Drawing.Point(0, 0);
            this.grbCards.Name = "grbCards";
            this.grbCards.Size = new System.Drawing.Size(950, 483);
            this.grbCards.TabIndex = 0;
            this.grbCards.TabStop = false;
            this.grbCards.Text = "Cards Read";
            // 
            // lvCards
            // 
            this.lvCards.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDec,
            this.colHex,
            this.colCount});
            this.lvCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCards.FullRowSelect = true;
            this.lvCards.GridLines = true;
            this.lvCards.Location = new System.Drawing.Point(3, 19);
            this.lvCards.Name = "lvCards";
            this.lvCards.Size = new System.Drawing.Size(944, 419);
            this.lvCards.TabIndex = 0;
            this.lvCards.UseCompatibleStateImageBehavior = false;
            this.lvCards.View = System.Windows.Forms.View.Details;
            this.lvCards.VisibleChanged += new System.EventHandler(this.lvCards_VisibleChanged);
            // 
            // colDec
            // 
            this.colDec.Text = "Card (DEC)";
            this.colDec.Width = 200;
            // 
            // colHex
            // 
            this.colHex.Text = "Card (HEX)";
            this.colHex.Width = 200;
            // 
            // colCount
            // 
            this.colCount.Text = "Count";
            this.colCount.Width = 120;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnClear);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(3, 438);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Padding = new System.Windows.Forms.Padding(3);
            this.pnlButtons.Size = new System.Drawing.Size(944, 42);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnClear
            // 
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.Location = new System.Drawing.Point(833, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(108, 36);
            this.btnClear.TabIndex = 0;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // ucAReadDemo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.grbCards);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucAReadDemo";
            this.Size = new System.Drawing.Size(950, 483);
            this.Controls.SetChildIndex(this.grbCards, 0);
            this.grbCards.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
