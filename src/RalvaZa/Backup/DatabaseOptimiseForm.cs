using System;
using System.Windows.Forms;
using Database;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Backup
{
    /// <summary>Compacts and repairs the data file through the repair tool (DatabaseHelper.RunRepairTool), after a
    /// backup, and shows what the tool answered. Only the system's manager opens it.</summary>
    public partial class DatabaseOptimiseForm : LocalForm
    {
        public DatabaseOptimiseForm()
        {
            InitializeComponent();
        }

        private void OptimiseButton_Click(object sender, EventArgs e)
        {
            string result = DatabaseHelper.BackupBeforeRepair();
            if (result == "E")
                MessageBoxFa.Show("ابزار بهینه سازی و ترمیم فایل اطلاعات یافت نشد یا اجرا نشد، نسخه پشتیبان پیش از آن در پوشه save ذخیره شده است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            else
                MessageBoxFa.Show(result, "بهینه سازی اطلاعات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            ResultLabel.Text = result;
        }
    }
}
