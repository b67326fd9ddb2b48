using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Licensing;
using Database;
using Formatting;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Backup
{
    /// <summary>Starts a new fiscal year: keeps the year that ends as a backup in a chosen folder, then empties its
    /// documents; people, goods, settings and users go on, and the event log when the form says so.
    /// Only the system's manager opens it.</summary>
    public partial class NewYearForm : LocalForm
    {
        public NewYearForm()
        {
            InitializeComponent();
        }

        private void NewYearForm_Load(object sender, EventArgs e)
        {
            BackupPathTextBox.Text = Utils.DisplayData.BackupPath != "" ? Utils.DisplayData.BackupPath : Path.Combine(AppConfiguration.AppDirectory, "save");
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            if (FolderBrowserDialog.ShowDialog() == DialogResult.OK)
                BackupPathTextBox.Text = FolderBrowserDialog.SelectedPath;
        }

        private void StartButton_Click(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show("اطلاعات سال جاری پشتیبان گیری و اسناد آن پاک خواهند شد، آیا اطمینان دارید؟", "سال مالی جدید", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            try
            {
                Directory.CreateDirectory(BackupPathTextBox.Text);
                string year = PersianDateHelper.FormatPersianDateNumeric(DateTime.Today).Substring(0, 4);
                string file = DatabaseHelper.CreateBackupFileInFolder(BackupPathTextBox.Text, DatabaseHelper.BackupType.Manual, "_" + year);
                DatabaseResetForm.EmptyTables(KeepLogCheckBox.Checked ? DatabaseResetForm.DocumentTables : DatabaseResetForm.DocumentTables.Concat(new[] { "f_log" }));
                MessageBoxFa.Show("سال مالی جدید آغاز شد، اطلاعات سال قبل در این فایل نگهداری می شود:" + Environment.NewLine + file, "سال مالی جدید", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBoxFa.Show("آغاز سال مالی جدید انجام نشد:" + Environment.NewLine + ex.Message, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
        }
    }
}
