/*
 * Checks three start-up pages against the shared IniSettings state: the tips checkbox must keep
 * the Tips value across a reload of the reader settings, the language menu on the main window must
 * retitle the other open windows, and the manual link must either show a message box or start the
 * manual file and close or hide its page. The assembly disables test parallelization, so these
 * tests never touch the settings at the same time.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ADSDK.Bases;
using Valsanex.Forms;
using Xunit;

namespace Valsanex.Tests
{
    public class StartTests
    {
        [Fact]
        public void ShowTipsOnStartupIsSavedAndSurvivesReloading()
        {
            using (frmTips tips = new frmTips())
            {
                tips.Show();
                CheckBox show = Rig.Get<CheckBox>(tips, "chkIsShow");
                show.Checked = false;
                // Reloading before each assertion means the value checked is what survives
                // LoadReader, not just what the checkbox set in memory.
                IniSettings.LoadReader();
                Assert.Equal(0, IniSettings.Tips);
                show.Checked = true;
                IniSettings.LoadReader();
                Assert.Equal(1, IniSettings.Tips);
            }
        }

        [Fact]
        public void LanguageMenuSwitchesTheOpenWindows()
        {
            IniSettings.Tips = 0;
            using (frmMain main = new frmMain())
            using (frmTips tips = new frmTips())
            using (frmUserManual manual = new frmUserManual())
            {
                main.Show();
                tips.Show();
                manual.Show();
                // Tips and manual are separate windows, so the titles asserted below show the
                // switch reaches every open window, not only main.
                Rig.Get<ToolStripMenuItem>(main, "mnuSimplified").PerformClick();
                Assert.Equal("提示", tips.Text);
                Assert.Equal("用户手册", manual.Text);
                Assert.Equal("语言", Rig.Get<ToolStripMenuItem>(main, "mnuLanguage").Text);
                Rig.Get<ToolStripMenuItem>(main, "mnuEnglish").PerformClick();
                Assert.Equal("Tips", tips.Text);
                Assert.Equal("User Manual", manual.Text);
            }
        }

        [Fact]
        public void UserManualLinkOpensThePdfOrSaysThereIsNone()
        {
            // Language 0 selects the English file name, which is deleted next so the first click
            // finds no manual.
            IniSettings.Language = 0;
            string pdf = Path.Combine(IniSettings.CurrentPath, "pmanual_en.pdf");
            string opened = pdf + ".opened";
            File.Delete(pdf);
            using (frmUserManual manual = new frmUserManual())
            {
                manual.Show();
                // Rig.Modal returns the box as "caption: message", and the page stays open after
                // it.
                Assert.Equal(new[] { "User Manual: No manual,Please contact sales to get!" }, Rig.Modal(() => Rig.Call(manual, "lblPDUM_Click", manual, System.EventArgs.Empty)));
                Assert.True(manual.Visible);

                // This machine has no PDF viewer: an executable file stands for the manual and
                // shows that it was started.
                File.WriteAllText(pdf, "#!/bin/sh\ntouch '" + opened + "'\n");
                // WaitForExit makes sure the execute bit is set before the click below tries to
                // start the file.
                System.Diagnostics.Process.Start("chmod", "+x '" + pdf + "'").WaitForExit();
                // With the file present, no modal window appears.
                Assert.Empty(Rig.Modal(() => Rig.Call(manual, "lblPDUM_Click", manual, System.EventArgs.Empty)));
                Assert.True(manual.IsDisposed || !manual.Visible);
            }
            // The started process runs on its own, so poll up to 50 times 100 ms, about five
            // seconds, for its marker file.
            for (int i = 0; i < 50 && !File.Exists(opened); i++)
                Thread.Sleep(100);
            Assert.True(File.Exists(opened));
            File.Delete(pdf);
            File.Delete(opened);
        }
    }
}
