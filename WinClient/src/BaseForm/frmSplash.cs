/*
 * Splash window that closes itself with an OK dialog result on its timer's first tick, which the
 * designer sets to five milliseconds.
 */
using System;
using System.Windows.Forms;

namespace WinClient.BaseForm
{
    public partial class frmSplash : Form
    {
        public frmSplash()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
