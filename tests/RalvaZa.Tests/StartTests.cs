using System.Linq;
using System.Windows.Forms;
using ValdaLor.Classes;
using Xunit;

namespace RalvaZa.Tests
{
    public class StartTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndLetsTheAdminIn()
        {
            TestDatabase.Create();
            User.CurrentUser = new User();
            using (DialogCloser closer = new DialogCloser())
            using (LoginForm form = new LoginForm())
            {
                form.Show();
                Find<TextBox>(form, "passwordTextBox").Text = "wrong";
                Find<Button>(form, "loginButton").PerformClick();
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Equal(0, User.CurrentUser.ID);
                Assert.Contains(closer.Texts, text => text.Contains("نام کاربری یا رمز عبور اشتباه است"));

                Find<TextBox>(form, "passwordTextBox").Text = "admin";
                Find<Button>(form, "loginButton").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(1, User.CurrentUser.ID);
                Assert.Equal("ورود به برنامه", Log.GetList("f_log.LogID", true, null, null, null).Single().Name);
            }
        }
    }
}
