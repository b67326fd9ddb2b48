using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.SettingsUC
{
    /// <summary>The network settings tab: the shared database the program works on (table DataLocation).</summary>
    public partial class NetworkSettings : UserControl
    {
        public NetworkSettings()
        {
            InitializeComponent();
        }

        public void Init()
        {
            Utils.OpenConnectionLocal();
            OleDbDataReader reader = new OleDbCommand("SELECT [Name],[Active] FROM DataLocation", DatabaseHelper.LocalConnection).ExecuteReader();
            if (reader.Read())
            {
                pathTextBox.Text = reader["Name"].ToString();
                activeCheckBox.Checked = (bool)reader["Active"];
            }
            reader.Close();
            DatabaseHelper.LocalConnection.Close();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            Utils.OpenConnectionLocal();
            OleDbCommand command = new OleDbCommand("UPDATE DataLocation SET [Name]=?, [Active]=?", DatabaseHelper.LocalConnection);
            command.Parameters.AddWithValue("@Name", pathTextBox.Text.Trim());
            command.Parameters.AddWithValue("@Active", activeCheckBox.Checked);
            command.ExecuteNonQuery();
            DatabaseHelper.LocalConnection.Close();
            MessageBoxFa.Show("تنظیمات شبکه ذخیره شد، پس از اجرای دوباره نرم افزار اعمال می شود", "تنظیمات شبکه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
    }
}
