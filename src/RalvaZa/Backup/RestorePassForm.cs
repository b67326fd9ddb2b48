using System;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Backup
{
    /// <summary>Asks for the password of a backup file whose Pass row is not this program's own,
    /// before the restore takes it.</summary>
    public partial class RestorePassForm : LocalForm
    {
        private readonly string pass;
        private readonly string confirmPass;

        public RestorePassForm(string pass, string confirmPass)
        {
            InitializeComponent();
            this.pass = pass;
            this.confirmPass = confirmPass;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (PassTextBox.Text == pass && ConfirmPassTextBox.Text == confirmPass)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            MessageBoxFa.Show("رمز فایل پشتیبان اشتباه است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            DialogResult = DialogResult.Cancel;
        }
    }
}
