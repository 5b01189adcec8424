using System;
using System.Windows.Forms;
using Valsanex.Forms;

namespace Valsanex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An error in a handler is shown, and the program carries on.
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message);
            Application.Run(new frmMain());
        }
    }
}
