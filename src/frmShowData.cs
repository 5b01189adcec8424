/*
 * Shows received text in a read-only box: SetData appends each message and scrolls to its end, and
 * double-clicking the box clears it.
 */
using System;
using System.Windows.Forms;
using ADSDK.Bases;
using ADSDK.Bases.Controls;
namespace Valsanex
{
    public partial class frmShowData : BaseForm
    {
        public frmShowData()
        {
            InitializeComponent();
        }

        public void SetData(string msg)
        {
            rtxtRes.AppendText(msg);
            // Moving the caret to the end before ScrollToCaret keeps the newest text in view.
            rtxtRes.SelectionStart = rtxtRes.Text.Length;
            rtxtRes.SelectionLength = 0;
            rtxtRes.ScrollToCaret();
        }

        private void rtxtRes_DoubleClick(object sender, EventArgs e)
        {
            rtxtRes.Clear();
        }
    }
}
