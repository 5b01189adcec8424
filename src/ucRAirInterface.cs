using System;
using ADSDK.Device;
using ADSDK.Bases;
using ADSDK.Bases.Controls;

namespace Valsanex
{
    /// <summary>
    /// Its tab is removed at load; the page only shows the code and payload (hex) of the replies
    /// routed to it.
    /// </summary>
    public class ucRAirInterface : BaseControl
    {
        private System.Windows.Forms.TextBox txtReplies;

        public ucRAirInterface()
        {
            InitializeComponent();
        }

        public void ParseRsp(ProtocolStruct Data)
        {
            txtReplies.AppendText(String.Format("0x{0:X2}  {1}", Data.Code, ConvertData.ByteArrayToHexString(Data.Payload, 0, Data.Length)) + Environment.NewLine);
        }

        private void InitializeComponent()
        {
            this.txtReplies = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtReplies
            // 
            this.txtReplies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReplies.Multiline = true;
            this.txtReplies.Name = "txtReplies";
            this.txtReplies.ReadOnly = true;
            this.txtReplies.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtReplies.TabIndex = 0;
            // 
            // ucRAirInterface
            // 
            this.Controls.Add(this.txtReplies);
            this.Name = "ucRAirInterface";
            this.Size = new System.Drawing.Size(950, 405);
            this.Controls.SetChildIndex(this.txtReplies, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
