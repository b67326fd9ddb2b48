using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Activation2;
using ActivationLicensing;
using ValdaLor.Controls;
using ValdaLor.EasyLock;
using ValdaLor.Forms;

namespace LicensingSupport
{
    /// <summary>Activation (or extension) of the program: shows this machine's code, takes the activation code and key
    /// from the seller, checks them with LicenseManager.ValidateKey and stores them only when they are valid.</summary>
    internal partial class ActivationForm : LocalForm
    {
        private readonly LicenseManager license;
        private readonly OleDbConnection connection;

        public ActivationForm(ActivationType type, LicenseManager license, OleDbConnection connection)
        {
            InitializeComponent();
            this.license = license;
            this.connection = connection;
            if (type == ActivationType.Extension)
                Text = "تمدید اعتبار نرم افزار";
        }

        private void ActivationForm_Load(object sender, EventArgs e)
        {
            try
            {
                machineCodeTextBox.Text = LicenseManager.ComputeMachineCode();
            }
            catch (Exception)
            {
                // no machine code on a machine whose processor id cannot be read
                machineCodeTextBox.Text = "";
            }
            codeTextBox.Text = license.RegisteredCode;
        }

        private void ActivateButton_Click(object sender, EventArgs e)
        {
            string code = codeTextBox.Text.Trim();
            string key = keyTextBox.Text.Trim();
            switch (license.ValidateKey(key, code))
            {
                case ActivationResult.Valid:
                    break;
                case ActivationResult.UsageExceeded:
                    MessageBoxFa.Show("تعداد دفعات استفاده از دستگاه پر شده", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return;
                case ActivationResult.Expired:
                    MessageBoxFa.Show("زمان استفاده از این کلید به پایان رسیده است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return;
                default:
                    MessageBoxFa.Show("کد یا کلید فعالسازی معتبر نیست", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return;
            }
            connection.Open();
            OleDbCommand command = new OleDbCommand("UPDATE UKu4ngLl4t SET [7tkgjHmaTu]=?, jvXghNNYpD=?", connection);
            command.Parameters.AddWithValue("@code", code);
            command.Parameters.AddWithValue("@key", key);
            command.ExecuteNonQuery();
            // the same code and key for the system registration (SystemHash), which reads them from Settings
            command = new OleDbCommand("UPDATE Settings SET `Value`=? WHERE `Key`='ActivationCode'", connection);
            command.Parameters.AddWithValue("@code", code);
            command.ExecuteNonQuery();
            command = new OleDbCommand("UPDATE Settings SET `Value`=? WHERE `Key`='ActivationKey'", connection);
            command.Parameters.AddWithValue("@key", key);
            command.ExecuteNonQuery();
            connection.Close();
            DialogResult = DialogResult.OK;
        }

        private void CancelActivationButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
