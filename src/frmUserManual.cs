/*
 * Lets the user open one of three PDF manuals by clicking its label. ChangeLanguage sets the
 * captions from five-entry arrays chosen by IniSettings.LoadLanguage. The hover handlers make a
 * label's text bold, underlined and red on enter, and regular and black on leave. Each click
 * handler builds a file path from IniSettings.CurrentPath and IniSettings.Language. If the file
 * exists, the handler opens it with Process.Start and closes the form; otherwise it shows an error
 * box and the form stays open. The three click handlers differ only in the file name prefix.
 */
using System;
using System.Windows.Forms;
using ADSDK.Bases.Controls;
using ADSDK.Bases;
using System.Drawing;
using System.Windows.Forms.VisualStyles;
namespace Valsanex
{
    public partial class frmUserManual : BaseForm
    {
        #region Change Language

        public override void ChangeLanguage()
        {
            // Any exception is swallowed, leaving the designer captions in place.
            try
            {
                // Index order matters: words[1], [2] and [3] go to lblPDUM, lblRDUM and lblADUM,
                // and words[4] to the close button, so all three arrays must list their entries in
                // this order.
                string[] languageEN = new string[] { "User Manual"
                    , "Demo User Manual - 900MHz UHF Reader(Standard)"
                    , "Demo User Manual - 900MHz UHF Reader(Peldevia)"
                    , "Demo User Manual - 2.4GHz UHF Reader(Standard)"
                    , "Close" };
                string[] languageCN = new string[] { "用户手册"
                    , "演示程序用户手册 - 900MHz 超高频读卡器(标准版)"
                    , "演示程序用户手册 - 900MHz 超高频读卡器(Peldevia)"
                    , "演示程序用户手册 - 2.45GHz 超高频读卡器(标准版)"
                    , "关闭" };
                string[] languageTW = new string[] { "用戶手冊"
                    , "演示程式用戶手冊 - 900MHz 超高頻讀卡器(標準版)"
                    , "演示程式用戶手冊 - 900MHz 超高頻讀卡器(Peldevia)"
                    , "演示程式用戶手冊 - 2.45GHz 超高頻讀卡器(標準版)"
                    , "關閉" };

                string[] words = IniSettings.LoadLanguage("usermanual", languageEN, languageCN, languageTW);

                this.Text = words[0];
                lblPDUM.Text = words[1];
                lblRDUM.Text = words[2];
                lblADUM.Text = words[3];
                btnClose.Text = words[4];
            }
            catch
            {
            }
        }

        #endregion

        public frmUserManual()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only runs the base load; the label captions come from the designer or from
        /// ChangeLanguage.
        /// </summary>
        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);
        }

        #region Events

        /// <summary>
        /// Shared by all three labels, so the sender is cast to Label. The new font keeps the
        /// form's family and size and changes only the style.
        /// </summary>
        private void lblDUM_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Font = new Font(this.Font, FontStyle.Bold | FontStyle.Underline);
            ((Label)sender).ForeColor = Color.Red;
        }
        private void lblDUM_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Font = new Font(this.Font, FontStyle.Regular);
            ((Label)sender).ForeColor = Color.Black;
        }

        private void lblPDUM_Click(object sender, EventArgs e)
        {
            string fn = "";
            // Language 2 selects the _tw file, 1 the _cn file, and any other value the _en file;
            // with Language 1 this gives CurrentPath + "\pmanual_cn.pdf".
            if (IniSettings.Language == 2)
            {
                fn = IniSettings.CurrentPath + "\\pmanual_tw.pdf";
            }
            else if (IniSettings.Language == 1)
            {
                fn = IniSettings.CurrentPath + "\\pmanual_cn.pdf";
            }
            else
            {
                fn = IniSettings.CurrentPath + "\\pmanual_en.pdf";
            }

            // A missing file leaves the form open and reports the error in the current language.
            if (System.IO.File.Exists(fn))
            {
                System.Diagnostics.Process.Start(fn);
                // Pending window messages are processed before the form closes.
                Application.DoEvents();
                this.Close();
            }
            else
                MessageBox.Show(IniSettings.GetLanguageString("No manual,Please contact sales to get!", "无使用说明,请联系销售获取!"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void lblRDUM_Click(object sender, EventArgs e)
        {
            string fn = "";
            if (IniSettings.Language == 2)
            {
                fn = IniSettings.CurrentPath + "\\rmanual_tw.pdf";
            }
            else if (IniSettings.Language == 1)
            {
                // The verbatim @"\..." literal yields the same single backslash as "\\" in the
                // other branches.
                fn = IniSettings.CurrentPath + @"\rmanual_cn.pdf";
            }
            else
            {
                fn = IniSettings.CurrentPath + @"\rmanual_en.pdf";
            }

            if (System.IO.File.Exists(fn))
            {
                System.Diagnostics.Process.Start(fn);
                Application.DoEvents();
                this.Close();
            }
            else
                MessageBox.Show(IniSettings.GetLanguageString("No manual,Please contact sales to get!", "无使用说明,请联系销售获取!"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Same path selection and open-or-report logic as the other handlers, with the amanual_
        /// prefix.
        /// </summary>
        private void lblADUM_Click(object sender, EventArgs e)
        {
            string fn = "";
            if (IniSettings.Language == 2)
            {
                fn = IniSettings.CurrentPath + "\\amanual_tw.pdf";
            }
            else if (IniSettings.Language == 1)
            {
                fn = IniSettings.CurrentPath + "\\amanual_cn.pdf";
            }
            else
            {
                fn = IniSettings.CurrentPath + "\\amanual_en.pdf";
            }

            if (System.IO.File.Exists(fn))
            {
                System.Diagnostics.Process.Start(fn);
                Application.DoEvents();
                this.Close();
            }
            else
                MessageBox.Show(IniSettings.GetLanguageString("No manual,Please contact sales to get!", "无使用说明,请联系销售获取!"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion
    }
}
