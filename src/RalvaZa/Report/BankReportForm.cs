using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Database;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Report
{
    /// <summary>The movements of one bank account in a date range: what the treasury documents paid in and took out through it,
    /// with the balance after each.</summary>
    public class BankReportForm : DocumentReportForm
    {
        /// <summary>The account's movements between @from and @to, transfers from and to it included.</summary>
        private readonly string movements;

        public BankReportForm()
        {
            Text = "گزارش بانک";
            lblFilter.Text = "بانک:";
            FilterQuery = "SELECT BankID, BankName FROM Bank ORDER BY BankName";
            Columns = new[] { "تاریخ", "سند", "شماره", "شرح", "واریز ریال", "برداشت ریال", "مانده ریال" };
            string part = "SELECT {0}Date AS d, '{1}' AS kind, {0}ID AS num, {0}Desc AS note, {2} AS inAmount, {3} AS outAmount FROM [{0}] WHERE {0}Date >= @from AND {0}Date < @to AND BankID = @id";
            List<string> parts = new List<string>();
            foreach (string[] t in new[] { new[] { "Receive", "دریافت", "in" }, new[] { "Fund", "آورده", "in" }, new[] { "Income", "درآمد", "in" },
                                           new[] { "Pay", "پرداخت", "out" }, new[] { "Harvest", "برداشت", "out" }, new[] { "Cost", "هزینه", "out" } })
            {
                parts.Add(string.Format(part, t[0], t[1], t[2] == "in" ? t[0] + "Price" : "0.0", t[2] == "in" ? "0.0" : t[0] + "Price"));
            }
            parts.Add(string.Format(part, "Transfer", "انتقال", "TransferPrice", "0.0").Replace("BankID", "Bank2ID"));
            parts.Add(string.Format(part, "Transfer", "انتقال", "0.0", "TransferPrice").Replace("BankID", "Bank1ID"));
            movements = string.Join(" UNION ALL ", parts);
            Query = "SELECT d, kind, num, note, inAmount, outAmount, 0.0 FROM (" + movements + ") AS m ORDER BY d, kind, num";
        }

        /// <summary>Each movement with the balance after it, from the account's opening balance as the bank list counts it
        /// and the movements before the range.</summary>
        protected override List<object[]> Arrange(List<object[]> rows)
        {
            int bank = ((KeyValuePair<int, string>)cmbFilter.SelectedItem).Key;
            Utils.OpenConnection();
            double balance = Convert.ToDouble(DatabaseHelper.ExecuteScalarSql("SELECT Nz(BankFirst, 0) FROM Bank WHERE BankID = " + bank));
            OleDbCommand before = new OleDbCommand("SELECT Nz(SUM(inAmount - outAmount), 0) FROM (" + movements + ") AS m", DatabaseHelper.MainConnection);
            before.Parameters.AddWithValue("@from", new DateTime(1900, 1, 1));
            before.Parameters.AddWithValue("@to", fromDate.Value.Date);
            before.Parameters.AddWithValue("@id", bank);
            balance += Convert.ToDouble(before.ExecuteScalar());
            DatabaseHelper.MainConnection.Close();
            foreach (object[] row in rows)
            {
                balance += (double)row[4] - (double)row[5];
                row[6] = balance;
            }
            return rows;
        }

        protected override bool NoTotal(int column)
        {
            return column == 6;
        }
    }
}
