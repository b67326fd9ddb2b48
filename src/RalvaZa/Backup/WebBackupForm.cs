using System;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Backup
{
    /// <summary>The settings of the backup sent over the internet, to an FTP server or by e-mail, which closing the
    /// program sends every so many days (DatabaseHelper.RunWebAutoBackup); sends one now through WebBackupLoadingForm.</summary>
    public partial class WebBackupForm : LocalForm
    {
        public WebBackupForm()
        {
            InitializeComponent();
        }

        private void WebBackupForm_Load(object sender, EventArgs e)
        {
            DisplayInfo data = Utils.DisplayData;
            FtpRadioButton.Checked = data.BackupWebType == 0;
            MailRadioButton.Checked = data.BackupWebType != 0;
            FtpServerTextBox.Text = data.BackupWebFtpServer;
            FtpUserTextBox.Text = data.BackupWebFtpUser;
            FtpPassTextBox.Text = data.BackupWebFtpPass;
            MailServerTextBox.Text = data.BackupWebMailServer;
            MailPortNumericUpDown.Value = Math.Max(1, Math.Min(65535, data.BackupWebPort));
            MailSslCheckBox.Checked = data.BackupWebSsl;
            MailUserTextBox.Text = data.BackupWebMailUser;
            MailPassTextBox.Text = data.BackupWebMailPass;
            MailSenderTextBox.Text = data.BackupWebMailSender;
            MailReceiverTextBox.Text = data.BackupWebMailReceiver;
            BackupWebAutoCheckBox.Checked = data.BackupWebAuto;
            BackupWebDaysNumericUpDown.Value = Math.Max(0, Math.Min(365, data.BackupWebDays));
        }

        private bool SaveSettings()
        {
            if (FtpRadioButton.Checked ? FtpServerTextBox.Text.Trim() == "" : MailServerTextBox.Text.Trim() == "" || MailSenderTextBox.Text.Trim() == "" || MailReceiverTextBox.Text.Trim() == "")
            {
                MessageBoxFa.Show(FtpRadioButton.Checked ? "نشانی سرور FTP را وارد نمایید" : "سرور ایمیل، فرستنده و گیرنده را وارد نمایید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            DisplayInfo data = Utils.DisplayData;
            data.BackupWebType = FtpRadioButton.Checked ? 0 : 1;
            data.BackupWebFtpServer = FtpServerTextBox.Text.Trim();
            data.BackupWebFtpUser = FtpUserTextBox.Text;
            data.BackupWebFtpPass = FtpPassTextBox.Text;
            data.BackupWebMailServer = MailServerTextBox.Text.Trim();
            data.BackupWebPort = (int)MailPortNumericUpDown.Value;
            data.BackupWebSsl = MailSslCheckBox.Checked;
            data.BackupWebMailUser = MailUserTextBox.Text;
            data.BackupWebMailPass = MailPassTextBox.Text;
            data.BackupWebMailSender = MailSenderTextBox.Text.Trim();
            data.BackupWebMailReceiver = MailReceiverTextBox.Text.Trim();
            data.BackupWebAuto = BackupWebAutoCheckBox.Checked;
            data.BackupWebDays = (int)BackupWebDaysNumericUpDown.Value;
            data.Save();
            return true;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (!SaveSettings())
                return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            if (!SaveSettings())
                return;
            DisplayInfo data = Utils.DisplayData;
            (data.BackupWebType == 0
                ? new WebBackupLoadingForm(data.BackupWebFtpServer, data.BackupWebFtpUser, data.BackupWebFtpPass, true)
                : new WebBackupLoadingForm(data.BackupWebMailServer, data.BackupWebPort, data.BackupWebSsl, data.BackupWebMailUser, data.BackupWebMailPass, data.BackupWebMailSender, data.BackupWebMailReceiver, true)).ShowDialog();
        }
    }
}
