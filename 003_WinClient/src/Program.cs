using System;
using System.Windows.Forms;
using Common;

namespace WinClient
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DialogResult dr;
            do
            {
                FormMain frm = new FormMain();
                frm.ShowDialog();
                dr = frm.DialogResult;
            } while (dr == DialogResult.Retry);
        }
    }
}
