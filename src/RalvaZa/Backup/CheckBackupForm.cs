using System;
using System.Windows.Forms;
using Database;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Backup
{
    /// <summary>Opened at the start when the data has not been backed up for a week (DatabaseHelper.CheckTrialStatus):
    /// backs it up now, and the week counts again from today, or leaves it for later.</summary>
    public partial class CheckBackupForm : LocalForm
    {
        public CheckBackupForm()
        {
            InitializeComponent();
        }

        private void BackupButton_Click(object sender, EventArgs e)
        {
            try
            {
                string file = DatabaseHelper.CreateBackupFile(DatabaseHelper.BackupType.Automatic, "", true);
                Utils.OpenConnection();
                DatabaseHelper.ExecuteSql("UPDATE eainfo SET EncryptDate=Now() WHERE id=1");
                DatabaseHelper.MainConnection.Close();
                MessageBoxFa.Show("پشتیبان گیری با موفقیت انجام شد، فایل پشتیبان:" + Environment.NewLine + file, "پشتیبان گیری", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DatabaseHelper.MainConnection.Close();
                MessageBoxFa.Show("پشتیبان گیری انجام نشد:" + Environment.NewLine + ex.Message, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
        }
    }
}
