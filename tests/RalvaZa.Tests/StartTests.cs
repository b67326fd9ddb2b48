using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Database;
using DataSeeding;
using Launcher;
using RalvaZa.Products;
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

        /// <summary>What AppBootstrap.StartApplication runs around the licence check (which stays in force): the fonts, the
        /// database check and upgrade, ReadLicon, the login form as the user types it, InitValues, and the main window in
        /// its message loop, where <paramref name="inLoop"/> runs after a few seconds before the window is closed.</summary>
        internal static void Start(string userName, string password, Action<MainForm> inLoop)
        {
            using (new DialogCloser())
                Run(userName, password, inLoop);
        }

        private static void Run(string userName, string password, Action<MainForm> inLoop)
        {
            Utils.InitSoftwareFonts();
            Assert.True(DatabaseHelper.VerifyDatabase());
            AccessMaintenance.RunUpgrade();
            Assert.True((bool)typeof(AppBootstrap).GetMethod("ReadLicon", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
            using (LoginForm login = new LoginForm())
            {
                login.Show();
                ComboBox users = Find<ComboBox>(login, "userComboBox");
                users.SelectedItem = users.Items.Cast<User>().Single(u => u.UserName == userName);
                Find<TextBox>(login, "passwordTextBox").Text = password;
                Find<Button>(login, "loginButton").PerformClick();
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            Utils.InitValues();
            Exception error = null;
            ThreadExceptionEventHandler onError = (sender, e) => error = error ?? e.Exception;
            Application.ThreadException += onError;
            MainForm main = AppBootstrap.MainWindow = new MainForm();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 3000 };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                try { inLoop(main); }
                catch (Exception ex) { error = error ?? ex; }
                main.Close();
            };
            timer.Start();
            Application.Run(main);
            timer.Dispose();
            Application.ThreadException -= onError;
            // the window's load hooked the program's unhandled-error exit: not this test run's
            Application.ThreadException -= (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler), main, "OnThreadException");
            AppDomain.CurrentDomain.UnhandledException -= (UnhandledExceptionEventHandler)Delegate.CreateDelegate(typeof(UnhandledExceptionEventHandler), main, "OnUnhandledException");
            AppBootstrap.MainWindow = null;
            Utils.AutoExit = false;
            Assert.Null(error);
        }

        [Fact]
        public void AWrongPasswordIsRefusedAndTheAdminsOpensTheMainWindowOnEveryStart()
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
            }
            // the second start reads back what the first wrote into the same database
            for (int start = 1; start <= 2; start++)
                Start("admin", "admin", main =>
                {
                    Assert.Equal(1, User.CurrentUser.ID);
                    Assert.Equal("کاربر: مدیر سیستم", MainFormTests.Field<ToolStripItem>(main, "userLabel").Text);
                    Assert.InRange(MainFormTests.Field<StatusStrip>(main, "statusStrip").Height, 20, 40);
                    MainFormTests.Field<ToolStripMenuItem>(main, "productsMenu").PerformClick();
                    Assert.IsType<ProductListForm>(main.MdiChildren.Single());
                });
            Assert.Equal(2, Log.GetList("f_log.LogID", true, null, null, null).Count(l => l.Name == "ورود به برنامه"));
        }

        [Fact]
        public void ADatabaseWithoutTheTopMessageRowStartsAgain()
        {
            TestDatabase.Create();
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM Pattern WHERE Code=1");
            DatabaseHelper.MainConnection.Close();
            // the first start writes the row's short default, the second reads it back
            Utils.CorrectItemValues();
            Utils.CorrectItemValues();
            Utils.OpenConnection();
            Assert.Equal("0#", DatabaseHelper.ExecuteScalarSql("SELECT Data FROM Pattern WHERE Code=1"));
            DatabaseHelper.MainConnection.Close();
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
