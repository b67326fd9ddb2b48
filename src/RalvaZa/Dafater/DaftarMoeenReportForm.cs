using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using Formatting;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ReportData = Conversion.ReportData;

namespace RalvaZa.Dafater
{
    /// <summary>The subsidiary ledger (دفتر معین): the lines of one account of Books in the dates chosen, after the balance
    /// it brought from before them, with its running balance. Opened with an account number it shows that account at once.</summary>
    public class DaftarMoeenReportForm : BookReportForm
    {
        private struct AccountOption
        {
            public int AccountId;
            public string AccountName;
            public override string ToString()
            {
                return AccountId + " - " + AccountName;
            }
        }

        private readonly int selectedAccountId;
        private ToolStripLabel lblAccount;
        private ToolStripComboBox cboAccount;

        public DaftarMoeenReportForm(int accountId)
        {
            this.selectedAccountId = accountId;
            this.lblAccount = new ToolStripLabel { Name = "lblAccount", Text = "حساب:" };
            this.cboAccount = new ToolStripComboBox { Name = "cboAccount", DropDownStyle = ComboBoxStyle.DropDownList, Size = new System.Drawing.Size(160, 25) };
            this.toolStrip2.Items.Insert(0, this.cboAccount);
            this.toolStrip2.Items.Insert(0, this.lblAccount);
            this.Name = "DaftarMoeenReportForm";
            this.Text = "دفتر معین";
            this.Load += new EventHandler(this.DaftarMoeenReportForm_Load);
        }

        private void DaftarMoeenReportForm_Load(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT BookNumber, BookTitle FROM Books ORDER BY BookNumber", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                AccountOption option = new AccountOption { AccountId = (int)reader["BookNumber"], AccountName = reader["BookTitle"].ToString() };
                this.cboAccount.Items.Add(option);
                if (option.AccountId == this.selectedAccountId)
                    this.cboAccount.SelectedItem = option;
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            if (this.cboAccount.SelectedIndex < 0 && this.cboAccount.Items.Count > 0)
                this.cboAccount.SelectedIndex = 0;
            if (this.selectedAccountId > 0)
                this.ShowReport();
        }

        protected override string[] FillReport(DateTime? fromDate, DateTime? toDate)
        {
            this.ColumnNames.AddRange(new[] { "ردیف", "تاریخ", "شماره سند", "شرح", "بدهکار (" + CurrencyLabel.Currency + ")", "بستانکار (" + CurrencyLabel.Currency + ")", "تشخیص", "مانده (" + CurrencyLabel.Currency + ")" });
            if (this.cboAccount.SelectedItem == null)
                return null;
            int account = ((AccountOption)this.cboAccount.SelectedItem).AccountId;
            DateTime from = fromDate.HasValue ? fromDate.Value.Date : new DateTime(1900, 1, 1);
            DateTime to = toDate.HasValue ? toDate.Value.Date.AddDays(1) : DateTime.MaxValue.Date;

            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("SELECT SUM(Amount) FROM DocLines WHERE Account = ? AND DocDate < ?", DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue("@Account", account);
            command.Parameters.AddWithValue("@From", from);
            object opening = command.ExecuteScalar();
            double balance = opening is DBNull || opening == null ? 0 : Convert.ToDouble(opening);
            double debitTotal = 0, creditTotal = 0;
            if (fromDate.HasValue)
                this.ReportItems.Add(new[] { "", PersianDateHelper.FormatDateByLanguage(from), "", "مانده از قبل", "", "", Status(balance), Utils.ToNumberString(Math.Abs(balance), true) });

            command = new OleDbCommand("SELECT l.DocDate, l.Status, l.DocNumber, l.Description, l.Amount, Buyers.BuyerTitle FROM DocLines AS l LEFT OUTER JOIN Buyers ON Buyers.BuyerCode = l.BuyerCode " +
                "WHERE l.Account = ? AND l.DocDate >= ? AND l.DocDate < ? ORDER BY l.DocDate, l.Status, l.DocNumber", DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue("@Account", account);
            command.Parameters.AddWithValue("@From", from);
            command.Parameters.AddWithValue("@To", to);
            OleDbDataReader reader = command.ExecuteReader();
            int row = 0;
            while (reader.Read())
            {
                double amount = Convert.ToDouble(reader["Amount"]);
                balance += amount;
                if (amount > 0)
                    debitTotal += amount;
                else
                    creditTotal -= amount;
                string party = reader["BuyerTitle"].ToString() == "" ? "" : " - " + reader["BuyerTitle"].ToString();
                this.ReportItems.Add(new[] {
                    (++row).ToString(), PersianDateHelper.FormatDateByLanguage((DateTime)reader["DocDate"]),
                    ReportData.BuildLabel(int.Parse(reader["Status"].ToString()), int.Parse(reader["DocNumber"].ToString())),
                    PersianDateHelper.ConvertDigitsByLanguage(reader["Description"].ToString() + party),
                    Utils.ToNumberString(amount > 0 ? amount : 0, true), Utils.ToNumberString(amount < 0 ? -amount : 0, true),
                    Status(balance), Utils.ToNumberString(Math.Abs(balance), true) });
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            return new[] { "جمع", Utils.ToNumberString(debitTotal, true), Utils.ToNumberString(creditTotal, true), Status(balance), Utils.ToNumberString(Math.Abs(balance), true) };
        }

        private static string Status(double balance)
        {
            return balance > 0 ? "بدهکار" : balance < 0 ? "بستانکار" : "بی‌حساب";
        }
    }
}
