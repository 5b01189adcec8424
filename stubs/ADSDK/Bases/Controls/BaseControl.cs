// Replacement of the reader vendor's SDK (not available): the reader pages' base.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ADSDK.Bases.Controls
{
    /// <summary>
    /// A page with a title of its own, which the page can hide.
    /// </summary>
    public class BaseControl : UserControl
    {
        private readonly Label title = new Label { Dock = DockStyle.Top, Height = 0 };

        public BaseControl()
        {
            Controls.Add(title);
            Load += (s, e) => ControlLoad(s, e);
        }

        public bool TitleVisable
        {
            set { title.Visible = value; }
        }

        public virtual void ControlLoad(object sender, EventArgs e)
        {
        }

        public virtual void ChangeLanguage()
        {
        }

        public virtual void PassOnKeys(object sender, KeyEventArgs e)
        {
        }

        /// <summary>Gives the control and all it holds the program's font family.</summary>
        public void ChangeFont(Control control)
        {
            control.Font = new Font(IniSettings.AppsFont.FontFamily, control.Font.Size, control.Font.Style);
            foreach (Control child in control.Controls)
                ChangeFont(child);
        }
    }
}
