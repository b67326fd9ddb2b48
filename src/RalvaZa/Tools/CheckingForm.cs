using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Database;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Tools
{
    /// <summary>The final checking of the data file: reads every table through and lists its rows, and names the
    /// tables that cannot be read, which the database optimising (repair) is for.</summary>
    public partial class CheckingForm : LocalForm
    {
        public CheckingForm()
        {
            InitializeComponent();
        }

        private void CheckButton_Click(object sender, EventArgs e)
        {
            TablesListView.Items.Clear();
            List<string> tables = DatabaseHelper.GetTableNames(DatabaseHelper.MainConnection);
            int failed = 0;
            Utils.OpenConnection();
            foreach (string table in tables)
            {
                ListViewItem item = TablesListView.Items.Add(table);
                try
                {
                    item.SubItems.Add(DatabaseHelper.ExecuteScalarSql("SELECT COUNT(*) FROM [" + table + "]").ToString());
                    item.SubItems.Add("سالم");
                }
                catch (Exception ex)
                {
                    failed++;
                    item.SubItems.Add("");
                    item.SubItems.Add(ex.Message);
                }
            }
            DatabaseHelper.MainConnection.Close();
            if (failed == 0)
                MessageBoxFa.Show("همه " + tables.Count + " جدول فایل اطلاعات سالم هستند", "بررسی نهایی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            else
                MessageBoxFa.Show(failed + " جدول خوانده نشد، از بهینه سازی اطلاعات یا فایل پشتیبان استفاده نمایید", "بررسی نهایی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
        }
    }
}
