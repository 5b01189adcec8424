// Replacement of the reader vendor's SDK (not available): the program's dialog base.
using System;
using System.Windows.Forms;

namespace ADSDK.Bases.Controls
{
    /// <summary>
    /// A title bar over a drawing panel that the derived designer fills.
    /// </summary>
    public class BaseForm : Form
    {
        protected Label titleControl = new Label { Dock = DockStyle.Top, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        protected Panel pnlDrawing = new Panel { Dock = DockStyle.Fill };

        public BaseForm()
        {
            Controls.Add(pnlDrawing);
            Controls.Add(titleControl);
            Load += (s, e) => ControlLoad(s, e);
        }

        public virtual void ControlLoad(object sender, EventArgs e)
        {
            ChangeLanguage();
        }

        public virtual void ChangeLanguage()
        {
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            titleControl.Text = Text;
        }
    }
}
