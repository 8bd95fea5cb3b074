using System.Windows.Forms;
using Data.VO;
using WinClient.AppCode;
using WinClient.BaseForm;
using Xunit;

namespace Tests
{
    [Collection("db")]
    public class MainWindowTests
    {
        [Fact]
        public void LoginTakesTheUserAndAWrongPasswordStays()
        {
            Seed.Save(new UserVO { ENa = "boss", Password = "secret", IsMain = 1, Code = "900" });
            var login = new frmUserLogin();
            login.Show();
            Ui.Find<TextBox>(login, "tbUserName").Text = "boss";
            Ui.Find<TextBox>(login, "tbPassword").Text = "wrong";
            var message = Ui.CloseMessageBox();
            Ui.Find<Button>(login, "btnLogin").PerformClick();
            Assert.Equal("", Helper.UserName);
            Assert.Contains("Please Confirm UserName or Password", message());
            Assert.True(login.Visible);

            Ui.Find<TextBox>(login, "tbPassword").Text = "secret";
            Ui.Find<Button>(login, "btnLogin").PerformClick();
            Assert.Equal("boss", Helper.UserName);
            Assert.Equal(1, Helper.CurrentUser.IsMain);
            Assert.False(login.Visible);
        }
    }
}
