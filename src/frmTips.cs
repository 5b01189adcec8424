/*
 * Fills a read-only tips box with formatted usage notes and keeps a show-on-startup setting in
 * IniSettings.Tips. ChangeLanguage picks one of three five-entry caption arrays through
 * IniSettings.LoadLanguage and writes them by index to the title, check box and buttons.
 * ControlLoad runs the base load first and sets the check box from the stored setting. It then
 * appends the styled lines through ConvertControl and finally passes key phrases for red bold
 * italic styling. Toggling the check box writes the setting back as 1 or 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ADSDK.Bases;
using ADSDK.Bases.Controls;

namespace Valsanex
{
    public partial class frmTips : BaseForm
    {
        public frmTips()
        {
            InitializeComponent();
        }

        #region Change Language

        public override void ChangeLanguage()
        {
            // Any exception in the lookup or the assignments is swallowed, leaving the captions as
            // they were.
            try
            {
                // The three arrays must keep the same order, because words[0] to words[4] go in
                // that order to the title, the check box, and the previous, next and close
                // buttons.
                string[] languageEN = new string[] { "Tips"
                    , "Show Tips on Startup"
                    , "Previous Tip"
                    , "Next Tip"
                    , "Close" };
                string[] languageCN = new string[] { "提示"
                    , "启动时显示"
                    , "上一提示"
                    , "下一提示"
                    , "关闭" };
                string[] languageTW = new string[] { "提示"
                    , "啟動時顯示"
                    , "上一提示"
                    , "下一提示"
                    , "關閉" };

                string[] words = IniSettings.LoadLanguage("tips", languageEN, languageCN, languageTW);

                this.Text = words[0];
                chkIsShow.Text = words[1];
                btnPrevious.Text = words[2];
                btnNext.Text = words[3];
                btnClose.Text = words[4];
            }
            catch
            {
            }
        }

        #endregion

        #region ControlLoad

        public override void ControlLoad(object sender, EventArgs e)
        {
            base.ControlLoad(sender, e);

            // Any stored value above zero checks the box. The designer starts the box checked, so
            // a stored 0 changes the state and fires chkIsShow_CheckedChanged, which writes 0
            // back. A stored 5 leaves the box checked and raises no event, so 5 stays stored.
            chkIsShow.Checked = IniSettings.Tips > 0;

            // 提示
            ConvertControl.AppendTrace(IniSettings.GetLanguageString("the usage scope of software:", "软件使用范围:"), Color.Blue, new Font(IniSettings.AppsFont.FontFamily, 10, FontStyle.Italic), ref rtxtTip);
            // Each line is appended with its own color and a font built from the family of
            // IniSettings.AppsFont, so the tips follow the application font. Size and style vary
            // by role: 10pt italic blue headings, 9pt black items and 8pt separators.
            ConvertControl.AppendTrace("1. " + IniSettings.GetLanguageString("915MHz RFID Reader [Standard]", "915MHz无源读卡器 [标准版]"), Color.Black, new Font(IniSettings.AppsFont.FontFamily, 9), ref rtxtTip);
            ConvertControl.AppendTrace("2. " + IniSettings.GetLanguageString("915MHz RFID Reader [Peldevia]", "915MHz无源读卡器 [Peldevia]"), Color.Black, new Font(IniSettings.AppsFont.FontFamily, 9), ref rtxtTip);
            ConvertControl.AppendTrace("3. " + IniSettings.GetLanguageString("2.4GHz RFID Reader [Standard]", "2.4GHz有源读卡器 [标准版]"), Color.Black, new Font(IniSettings.AppsFont.FontFamily, 9), ref rtxtTip);
            ConvertControl.AppendTrace("-------------------------------", Color.Black, new Font(IniSettings.AppsFont.FontFamily, 8), ref rtxtTip);

            ConvertControl.AppendTrace(IniSettings.GetLanguageString("Communication mode:", "通訊方式:"), Color.Blue, new Font(IniSettings.AppsFont.FontFamily, 10, FontStyle.Italic), ref rtxtTip);
            ConvertControl.AppendTrace("[ RS232 / RS485 / TCPIP(RJ45) / WIFI / USB ]", Color.Red, new Font(IniSettings.AppsFont.FontFamily, 9, FontStyle.Bold | FontStyle.Italic), ref rtxtTip);
            ConvertControl.AppendTrace("-------------------------------", Color.Black, new Font(IniSettings.AppsFont.FontFamily, 8), ref rtxtTip);

            ConvertControl.AppendTrace(IniSettings.GetLanguageString("", "使用提示:"), Color.Blue, new Font(IniSettings.AppsFont.FontFamily, 10, FontStyle.Italic), ref rtxtTip);
            ConvertControl.AppendTrace(IniSettings.GetLanguageString("", "1. 读卡器为232或485接口,请使用串口通讯,并填写正确的串行端口和波特率."), Color.Black, new Font(IniSettings.AppsFont.FontFamily, 9), ref rtxtTip);
            ConvertControl.AppendTrace(IniSettings.GetLanguageString("", "   如果不知道,请用自动切换功能."), Color.Black, new Font(IniSettings.AppsFont.FontFamily, 9), ref rtxtTip);
            ConvertControl.AppendTrace(IniSettings.GetLanguageString("", "2. 读卡器为网络版或WIFI版,请使用TCP通讯,并填写正确的IP地址和IP端口."), Color.Black, new Font(IniSettings.AppsFont.FontFamily, 9), ref rtxtTip);
            ConvertControl.AppendTrace(IniSettings.GetLanguageString("", "   如果不知道,请用串口连接读卡器,并设置. (本软件仅暂仅适用读卡器做服务器时通讯)"), Color.Black, new Font(IniSettings.AppsFont.FontFamily, 9), ref rtxtTip);
            ConvertControl.AppendTrace(IniSettings.GetLanguageString("", "3. 读卡器为USB接口,请使用USB通讯."), Color.Black, new Font(IniSettings.AppsFont.FontFamily, 9), ref rtxtTip);

            // Key
            ConvertControl.ChangeTrace(new string[] { "232或485接口" , "USB接口", "网络版或WIFI版", "串行端口和波特率", "IP地址和IP端口", "自动切换" },
                Color.Red, new Font(IniSettings.AppsFont.FontFamily, 9, FontStyle.Bold|FontStyle.Italic),
                ref rtxtTip);
        }

        #endregion

        #region Events

        private void chkIsShow_CheckedChanged(object sender, EventArgs e)
        {
            // Stored as 1 when checked and 0 when not; ControlLoad reads it back with "> 0".
            IniSettings.Tips = chkIsShow.Checked ? 1 : 0;
        }

        #endregion
    }
}
