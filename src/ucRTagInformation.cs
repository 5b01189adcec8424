/*
 * Lets the user start and stop the reader's continuous reading and lists each reported tag with a
 * running count. The Start and Stop buttons send the bare commands 0x27 and 0x36 to address 0x00.
 * The state label changes only when ParseRsp receives the matching reply. Each 0x22 reply goes
 * through ShowTag, which adds a row for a new EPC or raises the count of a known one.
 * ChangeLanguage translates the captions and the two state texts and keeps the shown state.
 */
using System;
using System.Windows.Forms;
using ADSDK.Device;
using ADSDK.Bases;
using ADSDK.Bases.Controls;

namespace Valsanex
{
    /// <summary>
    /// Starts and stops the reader's continuous reading and lists the tags it reports, each with
    /// how often it was seen.
    /// </summary>
    public class ucRTagInformation : BaseControl
    {
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ListView lvTags;
        private System.Windows.Forms.ColumnHeader cEPC;
        private System.Windows.Forms.ColumnHeader cCount;

        // The state texts follow the language; index 0 reading, 1 stopped.
        private string[] stateTexts = { "Reading", "Stopped" };

        private System.ComponentModel.IContainer components = null;

        public ucRTagInformation()
        {
            InitializeComponent();
        }

        #region 语言设置 + public void ChangeLanguage()
        public override void ChangeLanguage()
        {
            try
            {
                string[] caption = { "Start", "Stop", "Clear", "EPC", "Count", "Reading", "Stopped" };
                string[] zhCHS = { "开始读取", "停止读取", "清除", "EPC", "次数", "正在读取", "已停止" };
                string[] zhHK = { "開始讀取", "停止讀取", "清除", "EPC", "次數", "正在讀取", "已停止" };

                string[] lan = IniSettings.LoadLanguage("passive/rtaginformation", caption, zhCHS, zhHK);

                int n = 0;
                btnStart.Text = lan[n++];
                btnStop.Text = lan[n++];
                btnClear.Text = lan[n++];
                cEPC.Text = lan[n++];
                cCount.Text = lan[n++];
                // The state shown follows the language too.
                int state = Array.IndexOf(stateTexts, lblState.Text);
                // The lookup above must run before this replacement because it matches the old
                // texts; a blank label gives -1 and stays blank.
                stateTexts = new string[] { lan[n++], lan[n++] };
                if (state >= 0)
                    lblState.Text = stateTexts[state];
            }
            catch
            {
            }
        }
        #endregion

        #region 解析响应 + public void ParseRsp(ProtocolStruct Data)
        /// <summary>
        /// 0x27 and 0x36 confirm start and stop; 0x22 reports one tag. The read, write, kill and
        /// lock replies belong to requests this page never sends, so they change nothing here.
        /// </summary>
        public void ParseRsp(ProtocolStruct Data)
        {
            switch (Data.Code)
            {
                case 0x27:
                    lblState.Text = stateTexts[0];
                    break;
                case 0x36:
                    lblState.Text = stateTexts[1];
                    break;
                case 0x22:
                    ShowTag(Data);
                    break;
            }
        }

        /// <summary>
        /// The payload is PC (2 bytes), EPC, and optionally 4 RSSI bytes, which are there only
        /// when exactly four bytes follow the EPC length the PC gives (as the quick tag page reads
        /// it).
        /// </summary>
        private void ShowTag(ProtocolStruct Data)
        {
            int length = Data.Length;
            // Fewer than 2 bytes hold no complete PC, so the report is dropped.
            if (length < 2)
                return;
            // The top five bits of the first PC byte plus one, counted in 2-byte words: a first
            // byte of 0x28 gives (5 + 1) * 2 = 12.
            int epcLen = ((Data.Payload[0] >> 3) + 1) * 2;
            // With epcLen 12, only a 16-byte payload loses its last 4 bytes, leaving bytes 2 to 11
            // as the EPC; every other length keeps all bytes after the PC.
            if (epcLen + 2 < length && epcLen + 4 == length)
                length -= 4;

            string epc = ConvertData.ByteArrayToHexString(Data.Payload, 2, length - 2);
            foreach (ListViewItem item in lvTags.Items)
            {
                // Rows match on the whole hex string, and the count column is written only here,
                // as a number.
                if (item.Text == epc)
                {
                    item.SubItems[1].Text = (int.Parse(item.SubItems[1].Text) + 1).ToString();
                    return;
                }
            }
            lvTags.Items.Add(new ListViewItem(new string[] { epc, "1" }));
        }
        #endregion

        #region Events
        private void btnStart_Click(object sender, EventArgs e)
        {
            // The send result changes nothing on the page; the label waits for the 0x27 reply.
            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x00, 0x27, null)))
            {
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            if (!SystemPub.ADRcp.SendBytePkt(SystemPub.ADRcp.BuildCmdPacketByte(0x00, 0x36, null)))
            {
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only the list is emptied; the reading state is untouched, and a tag reported
            // afterwards starts again at 1.
            lvTags.Items.Clear();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button panel is docked at the bottom and the list fills the rest; setting
        /// TitleVisable to false hides the base control's title label.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblState = new System.Windows.Forms.Label();
            this.lvTags = new System.Windows.Forms.ListView();
            this.cEPC = new System.Windows.Forms.ColumnHeader();
            this.cCount = new System.Windows.Forms.ColumnHeader();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.lblState);
            this.pnlButtons.Controls.Add(this.btnClear);
            this.pnlButtons.Controls.Add(this.btnStop);
            this.pnlButtons.Controls.Add(this.btnStart);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 361);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(944, 38);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(8, 4);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(120, 30);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(136, 4);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(120, 30);
            this.btnStop.TabIndex = 1;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(264, 4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(120, 30);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(400, 4);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(200, 30);
            this.lblState.TabIndex = 3;
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvTags
            // 
            this.lvTags.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cEPC,
            this.cCount});
            this.lvTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTags.FullRowSelect = true;
            this.lvTags.Location = new System.Drawing.Point(0, 0);
            this.lvTags.Name = "lvTags";
            this.lvTags.Size = new System.Drawing.Size(944, 361);
            this.lvTags.TabIndex = 0;
            this.lvTags.UseCompatibleStateImageBehavior = false;
            this.lvTags.View = System.Windows.Forms.View.Details;
            // 
            // cEPC
            // 
            this.cEPC.Text = "EPC";
            this.cEPC.Width = 400;
            // 
            // cCount
            // 
            this.cCount.Text = "Count";
            this.cCount.Width = 100;
            // 
            // ucRTagInformation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lvTags);
            this.Controls.Add(this.pnlButtons);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "ucRTagInformation";
            this.Size = new System.Drawing.Size(944, 399);
            this.TitleVisable = false;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.lvTags, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
