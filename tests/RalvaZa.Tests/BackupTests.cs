using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Licensing;
using Database;
using RalvaZa.Backup;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class BackupTests
    {
        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        internal static object Scalar(string file, string sql)
        {
            OleDbConnection connection = TestDatabase.Connect(file);
            connection.Open();
            object value = new OleDbCommand(sql, connection).ExecuteScalar();
            connection.Close();
            return value;
        }

        internal static void Execute(string file, string sql)
        {
            OleDbConnection connection = TestDatabase.Connect(file);
            connection.Open();
            new OleDbCommand(sql, connection).ExecuteNonQuery();
            connection.Close();
        }

        private static string BackupThroughForm(string folder)
        {
            using (new DialogCloser())
            using (BackupForm form = new BackupForm())
            {
                form.Show();
                Find<TextBox>(form, "PathTextBox").Text = folder;
                Find<Button>(form, "BackupButton").PerformClick();
                return Find<Label>(form, "FileLabel").Text;
            }
        }

        /// <summary>Restores through the form; the restore ends by restarting the program (Application.Exit), which the
        /// main window, stood in for here, is asked to allow and refuses, so that no quit message is left queued.</summary>
        private static List<string> Restore(string folder, bool old, out bool restarted)
        {
            bool exit = false;
            using (Form main = new Form())
            using (DialogAnswerer answerer = new DialogAnswerer())
            using (RestoreForm form = new RestoreForm())
            {
                main.FormClosing += (sender, e) => e.Cancel = exit |= e.CloseReason == CloseReason.ApplicationExitCall;
                main.Show();
                form.Show();
                Find<TextBox>(form, "PathTextBox").Text = folder;
                Find<CheckBox>(form, "CheckBoxOld").Checked = old;
                Find<Button>(form, "RestoreButton").PerformClick();
                restarted = exit;
                return answerer.Texts;
            }
        }

        [Fact]
        public void BackupHoldsTheDataAndRestoreBringsItBack()
        {
            string db = TestDatabase.Create();
            Execute(db, "INSERT INTO Sell (SellID, SellNumber) VALUES (1, '100')");
            string folder = Path.Combine(AppConfiguration.AppDirectory, "backups");

            string backup = BackupThroughForm(folder);
            Assert.StartsWith(folder, backup);
            Assert.Equal("100", Scalar(backup, "SELECT SellNumber FROM Sell WHERE SellID=1"));
            Assert.Equal(1, Scalar(db, "SELECT COUNT(*) FROM f_log WHERE LogType=1 AND LogDesc='" + backup + "'"));

            Execute(db, "UPDATE Sell SET SellNumber='200'");
            Execute(db, "INSERT INTO Sell (SellID, SellNumber) VALUES (2, '201')");
            bool restarted;
            Restore(Path.GetDirectoryName(backup), false, out restarted);
            Assert.True(restarted);
            Assert.Equal(1, Scalar(db, "SELECT COUNT(*) FROM Sell"));
            Assert.Equal("100", Scalar(db, "SELECT SellNumber FROM Sell WHERE SellID=1"));
            string before = Directory.GetFiles(Path.Combine(AppConfiguration.AppDirectory, "save"), "*.mdb", SearchOption.AllDirectories).Single();
            Assert.Equal(2, Scalar(before, "SELECT COUNT(*) FROM Sell"));
        }

        [Fact]
        public void RestoreRefusesAWrongPasswordAndANewerVersionAndTakesAnOldFileTableByTable()
        {
            string db = TestDatabase.Create();
            Execute(db, "INSERT INTO Sell (SellID, SellNumber) VALUES (1, '100')");
            string backup = DatabaseHelper.CreateBackupFileInFolder(Path.Combine(AppConfiguration.AppDirectory, "backups"), DatabaseHelper.BackupType.Manual, "");
            string folder = Path.GetDirectoryName(backup);
            Execute(db, "UPDATE Sell SET SellNumber='200'");

            bool restarted;
            Execute(backup, "UPDATE Pass SET [Password]='other'");
            DialogAnswerer.OnOpen<RestorePassForm>(form =>
            {
                Find<TextBox>(form, "PassTextBox").Text = "wrong";
                Find<Button>(form, "OkButton").PerformClick();
            });
            Assert.Contains(Restore(folder, false, out restarted), t => t.Contains("رمز فایل پشتیبان اشتباه است"));
            Assert.Equal("200", Scalar(db, "SELECT SellNumber FROM Sell"));

            string old = Path.Combine(folder, AppConfiguration.ProductName + ".mdb");
            File.Copy(backup, old);
            Execute(old, "UPDATE Pass SET [Password]='rlz!Restore'");
            Execute(old, "UPDATE Information SET [Version]='9.0.0.0' WHERE [Version]='4.8.0.0'");
            Assert.Contains(Restore(folder, true, out restarted), t => t.Contains("صارف کا ورژن قدیم ہے"));
            Assert.Equal("200", Scalar(db, "SELECT SellNumber FROM Sell"));

            Execute(old, "UPDATE Information SET [Version]='4.8.0.0' WHERE [Version]='9.0.0.0'");
            Execute(old, "UPDATE Information SET DebitPageBeforeDaMan='old'");
            Execute(old, "UPDATE Pass SET [Password]='other'");
            DialogAnswerer.OnOpen<RestorePassForm>(form =>
            {
                Find<TextBox>(form, "PassTextBox").Text = "other";
                Find<TextBox>(form, "ConfirmPassTextBox").Text = "rlz!Connect";
                Find<Button>(form, "OkButton").PerformClick();
            });
            Restore(folder, true, out restarted);
            Assert.True(restarted);
            Assert.Equal("100", Scalar(db, "SELECT SellNumber FROM Sell"));
            Assert.Equal(1, Scalar(db, "SELECT COUNT(*) FROM Users"));
            Assert.Equal(0, Scalar(db, "SELECT COUNT(*) FROM Information WHERE DebitPageBeforeDaMan='old'"));
        }

        [Fact]
        public void ClosingBacksUpOnlyWhenAutoBackupIsOnAndItsDaysHavePassed()
        {
            string db = TestDatabase.Create();
            string folder = Path.Combine(AppConfiguration.AppDirectory, "auto");
            using (new DialogCloser())
            using (AutoBackupForm form = new AutoBackupForm())
            {
                form.Show();
                Find<CheckBox>(form, "BackupAutoCheckBox").Checked = true;
                Find<NumericUpDown>(form, "BackupDaysNumericUpDown").Value = 3;
                Find<TextBox>(form, "BackupPathTextBox").Text = folder;
                Find<Button>(form, "SaveButton").PerformClick();
            }
            Execute(db, "UPDATE Accounts SET LastBackup=#01/01/2024#");
            Utils.ReadDisplayInfo();
            Assert.True(DatabaseHelper.RunAutoBackup());
            Assert.Single(Directory.GetFiles(folder, "*.mdb", SearchOption.AllDirectories));
            Assert.Equal(1, Scalar(db, "SELECT COUNT(*) FROM f_log"));
            Assert.Equal(DateTime.Today, Scalar(db, "SELECT LastBackup FROM Accounts WHERE ID=1"));

            Utils.ReadDisplayInfo();
            Assert.True(DatabaseHelper.RunAutoBackup());
            Assert.Equal(1, Scalar(db, "SELECT COUNT(*) FROM f_log"));

            Execute(db, "UPDATE Accounts SET LastBackup=#01/01/2024#");
            Execute(db, "UPDATE DisplayInfo SET BackupAuto=0");
            Utils.ReadDisplayInfo();
            Assert.True(DatabaseHelper.RunAutoBackup());
            Assert.Equal(1, Scalar(db, "SELECT COUNT(*) FROM f_log"));
        }

        [Fact]
        public void ClosingTheMainWindowTakesBothBackupsAndAsksOnceWhenOneFails()
        {
            TestDatabase.Create();
            Utils.DisplayData.BackupAuto = Utils.DisplayData.BackupWebAuto = true;
            Utils.DisplayData.BackupDays = Utils.DisplayData.BackupWebDays = 0;
            Utils.DisplayData.BackupPath = typeof(BackupTests).Assembly.Location;
            using (DialogAnswerer answerer = new DialogAnswerer())
            using (MainForm main = new MainForm())
            {
                main.Show();
                DialogAnswerer.OnOpen<Form>(f => f.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Prepend(c)).OfType<Button>().First(b => b.Text == "خیر").PerformClick());
                main.Close();
                Assert.True(main.Visible);
                Assert.Equal(new[] { "در حال ارسال فایل پشتیبان...", "اتمام برنامه" }, answerer.Texts.Select(t => t.Split(':')[0]));
                Utils.DisplayData.BackupAuto = Utils.DisplayData.BackupWebAuto = false;
            }
        }

        [Fact]
        public void StartAsksForABackupAfterAWeekAndBackingUpStartsTheWeekAgain()
        {
            string db = TestDatabase.Create();
            Execute(db, "UPDATE eainfo SET EncryptDate=#01/01/2024#");
            Utils.OpenConnection();
            Assert.Equal(1, DatabaseHelper.CheckTrialStatus());
            DatabaseHelper.MainConnection.Close();
            using (new DialogCloser())
            using (CheckBackupForm form = new CheckBackupForm())
            {
                form.Show();
                Find<Button>(form, "BackupButton").PerformClick();
            }
            Assert.Single(Directory.GetFiles(Path.Combine(AppConfiguration.AppDirectory, "save"), "*.mdb", SearchOption.AllDirectories));
            Utils.OpenConnection();
            Assert.Equal(0, DatabaseHelper.CheckTrialStatus());
            DatabaseHelper.MainConnection.Close();
        }

        [Fact]
        public void NewYearKeepsTheYearInABackupAndTheLogAndEmptiesTheDocuments()
        {
            string db = TestDatabase.Create();
            Execute(db, "INSERT INTO Sell (SellID, SellNumber) VALUES (1, '100')");
            Execute(db, "INSERT INTO f_log (LogID, LogName, LogType, UserID) VALUES (1, 'ورود', 0, 1)");
            string folder = Path.Combine(AppConfiguration.AppDirectory, "years");
            using (new DialogAnswerer())
            using (NewYearForm form = new NewYearForm())
            {
                form.Show();
                Find<TextBox>(form, "BackupPathTextBox").Text = folder;
                DialogAnswerer.Yes();
                Find<Button>(form, "StartButton").PerformClick();
            }
            Assert.Equal(0, Scalar(db, "SELECT COUNT(*) FROM Sell"));
            Assert.Equal(1, Scalar(db, "SELECT COUNT(*) FROM f_log WHERE LogName='ورود'"));
            Assert.Equal(1, Scalar(db, "SELECT COUNT(*) FROM Users"));
            string year = Directory.GetFiles(folder, "*.mdb", SearchOption.AllDirectories).Single();
            Assert.Equal("100", Scalar(year, "SELECT SellNumber FROM Sell"));
        }

        [Fact]
        public void ResetEmptiesTheDocumentsAndTheLogAfterABackupAndKeepsTheSettings()
        {
            string db = TestDatabase.Create();
            Execute(db, "INSERT INTO Sell (SellID, SellNumber) VALUES (1, '100')");
            Execute(db, "UPDATE DisplayInfo SET BackupDays=5");
            using (new DialogAnswerer())
            using (DatabaseResetForm form = new DatabaseResetForm())
            {
                form.Show();
                Find<Button>(form, "ResetButton").PerformClick();
                Assert.Equal(1, Scalar(db, "SELECT COUNT(*) FROM Sell"));

                Find<CheckBox>(form, "ClearLogCheckBox").Checked = true;
                DialogAnswerer.Yes();
                Find<Button>(form, "ResetButton").PerformClick();
            }
            Assert.Equal(0, Scalar(db, "SELECT COUNT(*) FROM Sell"));
            Assert.Equal(0, Scalar(db, "SELECT COUNT(*) FROM f_log"));
            Assert.Equal(5, Scalar(db, "SELECT BackupDays FROM DisplayInfo"));
            Assert.Equal(1, Scalar(db, "SELECT COUNT(*) FROM Users"));
            string backup = Directory.GetFiles(Path.Combine(AppConfiguration.AppDirectory, "save"), "*.mdb", SearchOption.AllDirectories).Single();
            Assert.Equal("100", Scalar(backup, "SELECT SellNumber FROM Sell"));
        }

        private static List<string> Optimise()
        {
            using (DialogAnswerer answerer = new DialogAnswerer())
            using (DatabaseOptimiseForm form = new DatabaseOptimiseForm())
            {
                form.Show();
                Find<Button>(form, "OptimiseButton").PerformClick();
                return answerer.Texts;
            }
        }

        /// <summary>The program starts the repair tool (stubs/DBCompactor, built beside RalvaZa.exe) from its working
        /// folder, which is its own folder, and the tool finds the data file there by the name the program hands it.</summary>
        [Fact]
        public void OptimiseBacksUpAndCompactsTheDataFileThroughTheRepairTool()
        {
            string db = TestDatabase.Create();
            string program = AppDomain.CurrentDomain.BaseDirectory;
            string working = Environment.CurrentDirectory;
            try
            {
                // no tool in the working folder; then the tool beside the program, with no data file in that folder
                Environment.CurrentDirectory = AppConfiguration.AppDirectory;
                Assert.Contains(Optimise(), t => t.Contains("ابزار بهینه سازی و ترمیم فایل اطلاعات یافت نشد"));

                Environment.CurrentDirectory = program;
                Assert.Contains(Optimise(), t => t.Contains("فایل اطلاعات برای ترمیم یافت نشد"));

                foreach (string file in new[] { "DBCompactor.exe", "RalvaZa.exe" })
                    File.Copy(Path.Combine(program, file), Path.Combine(AppConfiguration.AppDirectory, file));
                Environment.CurrentDirectory = AppConfiguration.AppDirectory;
                for (int i = 100; i < 150; i++)
                    Execute(db, "INSERT INTO f_log (LogID, LogName, LogType, UserID, LogDesc) VALUES (" + i + ", 'x', 0, 1, '" + new string('x', 4000) + "')");
                Execute(db, "DELETE FROM f_log WHERE LogID >= 100");
                long size = new FileInfo(db).Length;
                Assert.Contains(Optimise(), t => t.Contains("فایل اطلاعات با موفقیت ترمیم شد"));
                Assert.True(new FileInfo(db).Length < size - 100000);
            }
            finally
            {
                Environment.CurrentDirectory = working;
            }
            Assert.NotEmpty(Directory.GetFiles(Path.Combine(AppConfiguration.AppDirectory, "save"), "*.mdb", SearchOption.AllDirectories));
        }

        [Fact]
        public void CheckingReadsEveryTableThrough()
        {
            string db = TestDatabase.Create();
            Execute(db, "INSERT INTO Sell (SellID, SellNumber) VALUES (1, '100')");
            using (DialogAnswerer answerer = new DialogAnswerer())
            using (RalvaZa.Tools.CheckingForm form = new RalvaZa.Tools.CheckingForm())
            {
                form.Show();
                Find<Button>(form, "CheckButton").PerformClick();
                ListView tables = Find<ListView>(form, "TablesListView");
                Assert.Equal(DatabaseHelper.GetTableNames(DatabaseHelper.MainConnection).Count, tables.Items.Count);
                Assert.All(tables.Items.Cast<ListViewItem>(), i => Assert.Equal("سالم", i.SubItems[2].Text));
                Assert.Equal("1", tables.Items.Cast<ListViewItem>().Single(i => i.Text == "Sell").SubItems[1].Text);
                Assert.Contains(answerer.Texts, t => t.Contains("سالم هستند"));
            }
        }

        [Fact]
        public void BackupReportListsTheBackupsOfTheDateRange()
        {
            TestDatabase.Create();
            string backup = DatabaseHelper.CreateBackupFile(DatabaseHelper.BackupType.Manual, "");
            Log.Insert(new Log(0, "ورود") { Type = 0, Desc = "" });
            using (RalvaZa.Report.BackupReportForm form = new RalvaZa.Report.BackupReportForm())
            {
                form.Show();
                ListView backups = Find<ListView>(form, "BackupsListView");
                Assert.Equal(backup, backups.Items.Cast<ListViewItem>().Single().SubItems[3].Text);
                Assert.Equal("پشتیبان گیری توسط کاربر", backups.Items[0].SubItems[2].Text);
                Assert.Equal("admin", backups.Items[0].SubItems[4].Text);
                Assert.Contains("پشتیبان گیری توسط کاربر", form.DocumentHtml);

                Find<ValdaLor.EasyDateTime>(form, "ToDateTime").Value = DateTime.Today.AddDays(-1);
                Find<Button>(form, "ShowButton").PerformClick();
                Assert.Empty(backups.Items);
            }
        }
    }

    /// <summary>Answers the modal dialogs a job opens: a form with a registered answer gets it once, the others are
    /// cancelled, and what they said is kept.</summary>
    internal sealed class DialogAnswerer : IDisposable
    {
        private static readonly Dictionary<Type, Action<Form>> Answers = new Dictionary<Type, Action<Form>>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly List<Form> answered = new List<Form>();
        public readonly List<string> Texts = new List<string>();

        /// <summary>The next question (a message box with a Yes button) is answered Yes.</summary>
        public static void Yes()
        {
            OnOpen<Form>(f => Buttons(f).First(b => b.Text == "بله").PerformClick());
        }

        private static IEnumerable<Button> Buttons(Control control)
        {
            return control.Controls.OfType<Button>().Concat(control.Controls.Cast<Control>().SelectMany(Buttons));
        }

        public static void OnOpen<T>(Action<T> answer) where T : Form
        {
            Answers[typeof(T)] = f => answer((T)f);
        }

        public DialogAnswerer()
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !answered.Contains(f)).ToList())
                {
                    Texts.Add(form.Text + ": " + string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)));
                    Action<Form> answer;
                    Type type = Answers.ContainsKey(form.GetType()) ? form.GetType() : typeof(Form);
                    if ((type != typeof(Form) || Buttons(form).Any(b => b.Text == "بله")) && Answers.TryGetValue(type, out answer))
                    {
                        Answers.Remove(type);
                        answered.Add(form);
                        form.BeginInvoke(new Action(() => answer(form)));
                    }
                    else
                        form.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
            Answers.Clear();
        }
    }
}
