/*
 * Looks up the user by the typed user name and password through UserFDM. On a match it stores the
 * user's name and the UserVO in Helper, then closes. On no match it shows a message, clears
 * Helper.UserName and stays open. Any exception calls AppServer.Current.DoSchemaUpdate, shows the
 * error and leaves the form open.
 */
using System;
using System.Windows.Forms;
using Data.VO;
using FormData.Admin;
using Common;

namespace WinClient.BaseForm
{
    public partial class frmUserLogin : Form
    {
        UserFDM _fdm = new UserFDM();
        UserVO _user = new UserVO();
        public frmUserLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {


                _user = _fdm.GetUserBy(tbUserName.Text, tbPassword.Text);
                if (_user == null)
                {
                    MessageBox.Show("Please Confirm UserName or Password");
                    WinClient.AppCode.Helper.UserName = "";
                    return;
                }
                WinClient.AppCode.Helper.UserName = _user.Name;
                WinClient.AppCode.Helper.CurrentUser = _user;
                this.Close();
            }
            catch (Exception ex)
            {
                AppServer.Current.DoSchemaUpdate();
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }
}
