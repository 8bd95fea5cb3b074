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
            // As .NET's own dialog does, a refusal from a handler (a BEException) is shown and the program goes on;
            // Mono would end the open window's loop instead.
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message);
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
