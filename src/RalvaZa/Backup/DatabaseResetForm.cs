using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Database;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Backup
{
    /// <summary>Empties the documents of the data file (invoices, receipts and payments, cheques), after a backup;
    /// people, goods, settings and users stay. Only the system's manager opens it.</summary>
    public partial class DatabaseResetForm : LocalForm
    {
        /// <summary>The tables that documents live in; those the data file holds are emptied.</summary>
        internal static readonly string[] DocumentTables =
        {
            "Sell", "SellDetail", "Buy", "BuyDetail", "Return", "ReturnDetail", "Back", "BackDetail",
            "Pay", "Receive", "Cost", "Income", "Fund", "Harvest", "Creditor", "Debtor", "Transfer", "Dealing",
            "BuyCheck", "SellCheck", "FINANCE", "Checks", "PurchaseChecks", "Reminders"
        };

        public DatabaseResetForm()
        {
            InitializeComponent();
        }

        /// <summary>Deletes every row of those of the tables that the data file holds.</summary>
        internal static void EmptyTables(IEnumerable<string> tables)
        {
            List<string> existing = DatabaseHelper.GetTableNames(DatabaseHelper.MainConnection);
            Utils.OpenConnection();
            try
            {
                foreach (string table in tables.Where(t => existing.Contains(t, StringComparer.OrdinalIgnoreCase)))
                    DatabaseHelper.ExecuteSql("DELETE FROM [" + table + "]");
            }
            finally
            {
                DatabaseHelper.MainConnection.Close();
            }
        }

        private void ResetButton_Click(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show("تمام اسناد (فاکتورها، دریافت و پرداخت ها و چک ها) پاک خواهند شد، آیا اطمینان دارید؟", "بازنشانی اطلاعات", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            try
            {
                DatabaseHelper.BackupDatabase(DatabaseHelper.BackupType.Backup);
                EmptyTables(ClearLogCheckBox.Checked ? DocumentTables.Concat(new[] { "f_log" }) : DocumentTables);
                MessageBoxFa.Show("اسناد پاک شدند، نسخه پشتیبان پیش از بازنشانی در پوشه save ذخیره شده است", "بازنشانی اطلاعات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBoxFa.Show("بازنشانی اطلاعات انجام نشد:" + Environment.NewLine + ex.Message, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
        }
    }
}
