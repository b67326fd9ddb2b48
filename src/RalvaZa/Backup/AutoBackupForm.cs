using System;
using System.IO;
using System.Windows.Forms;
using App.Licensing;
using Formatting;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Backup
{
    /// <summary>The settings of the backup that closing the program takes (DatabaseHelper.RunAutoBackup):
    /// on or off, every how many days, into which folder.</summary>
    public partial class AutoBackupForm : LocalForm
    {
        public AutoBackupForm()
        {
            InitializeComponent();
        }

        private void AutoBackupForm_Load(object sender, EventArgs e)
        {
            BackupAutoCheckBox.Checked = Utils.DisplayData.BackupAuto;
            BackupDaysNumericUpDown.Value = Math.Max(0, Math.Min(365, Utils.DisplayData.BackupDays));
            BackupPathTextBox.Text = Utils.DisplayData.BackupPath != "" ? Utils.DisplayData.BackupPath : Path.Combine(AppConfiguration.AppDirectory, "save");
            LastBackupLabel.Text = "آخرین پشتیبان: " + PersianDateHelper.FormatPersianDateNumeric(Utils.DisplayData.LastBackup);
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            if (FolderBrowserDialog.ShowDialog() == DialogResult.OK)
                BackupPathTextBox.Text = FolderBrowserDialog.SelectedPath;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (BackupAutoCheckBox.Checked && BackupPathTextBox.Text.Trim() == "")
            {
                MessageBoxFa.Show("مسیر پشتیبان را وارد نمایید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.DisplayData.BackupAuto = BackupAutoCheckBox.Checked;
            Utils.DisplayData.BackupDays = (int)BackupDaysNumericUpDown.Value;
            Utils.DisplayData.BackupPath = BackupPathTextBox.Text.Trim();
            Utils.DisplayData.Save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
