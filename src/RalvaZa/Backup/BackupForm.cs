using System;
using System.IO;
using System.Windows.Forms;
using App.Licensing;
using Database;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Backup
{
    /// <summary>Backs the data file up by hand into a chosen folder and shows where the copy went.</summary>
    public partial class BackupForm : LocalForm
    {
        public BackupForm()
        {
            InitializeComponent();
        }

        private void BackupForm_Load(object sender, EventArgs e)
        {
            PathTextBox.Text = Utils.DisplayData.BackupPath != "" ? Utils.DisplayData.BackupPath : Path.Combine(AppConfiguration.AppDirectory, "save");
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            if (FolderBrowserDialog.ShowDialog() == DialogResult.OK)
                PathTextBox.Text = FolderBrowserDialog.SelectedPath;
        }

        private void BackupButton_Click(object sender, EventArgs e)
        {
            try
            {
                Directory.CreateDirectory(PathTextBox.Text);
                string file = DatabaseHelper.CreateBackupFileInFolder(PathTextBox.Text, DatabaseHelper.BackupType.Manual, DescTextBox.Text.Trim());
                FileLabel.Text = file;
                MessageBoxFa.Show("پشتیبان گیری با موفقیت انجام شد، فایل پشتیبان:" + Environment.NewLine + file, "پشتیبان گیری", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBoxFa.Show("پشتیبان گیری انجام نشد:" + Environment.NewLine + ex.Message, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
        }
    }
}
