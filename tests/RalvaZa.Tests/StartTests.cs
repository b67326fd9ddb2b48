using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Database;
using Launcher;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class StartTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Behind the licence check: the login, then what AppBootstrap.StartApplication does when it returns OK.</summary>
        [Fact]
        public void TheAdminsPasswordOpensTheMainWindowAndAWrongOneIsRefused()
        {
            TestDatabase.Create();
            User.CurrentUser = new User();
            using (DialogCloser closer = new DialogCloser())
            {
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
                Utils.InitValues();
                AppBootstrap.MainWindow = new MainForm();
                AppBootstrap.MainWindow.Show();
                ToolStripItem userLabel = (ToolStripItem)typeof(MainForm).GetField("userLabel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppBootstrap.MainWindow);
                Assert.Equal("کاربر: مدیر سیستم", userLabel.Text);
                Assert.True(AppBootstrap.MainWindow.Visible);
                AppBootstrap.MainWindow.Close();
                // the window's load hooked the program's unhandled-error exit: not this test run's
                Application.ThreadException -= (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler), AppBootstrap.MainWindow, "OnThreadException");
                AppDomain.CurrentDomain.UnhandledException -= (UnhandledExceptionEventHandler)Delegate.CreateDelegate(typeof(UnhandledExceptionEventHandler), AppBootstrap.MainWindow, "OnUnhandledException");
                AppBootstrap.MainWindow = null;
            }
        }

        [Fact]
        public void AMissingDatabaseIsReportedAndEndsTheStart()
        {
            string file = TestDatabase.Create();
            Assert.True(DatabaseHelper.VerifyDatabase());
            File.Delete(file);
            using (DialogCloser closer = new DialogCloser())
            {
                Assert.False(DatabaseHelper.VerifyDatabase());
                Assert.Contains(closer.Texts, text => text.StartsWith("پایان کار") && text.Contains("یافت نشد") && text.Contains("RalvaZaData.mdb"));
            }
        }
    }
}
