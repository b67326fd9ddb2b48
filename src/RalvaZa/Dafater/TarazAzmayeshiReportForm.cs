using System;
using System.Data.OleDb;
using Database;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Dafater
{
    /// <summary>The trial balance (تراز آزمایشی): each account of Books with its debit and credit turnover in the dates
    /// chosen and the balance they leave; the debit and credit columns add up to the same totals.</summary>
    public class TarazAzmayeshiReportForm : BookReportForm
    {
        public TarazAzmayeshiReportForm()
        {
            this.Name = "TarazAzmayeshiReportForm";
            this.Text = "تراز آزمایشی";
        }

        protected override string[] FillReport(DateTime? fromDate, DateTime? toDate)
        {
            string currency = " (" + CurrencyLabel.Currency + ")";
            this.ColumnNames.AddRange(new[] { "ردیف", "کد حساب", "نام حساب", "گردش بدهکار" + currency, "گردش بستانکار" + currency, "مانده بدهکار" + currency, "مانده بستانکار" + currency });
            double[] totals = new double[4];
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("SELECT b.BookNumber, b.BookTitle, SUM(IIF(l.Amount > 0, l.Amount, 0)) AS Debit, SUM(IIF(l.Amount < 0, -l.Amount, 0)) AS Credit " +
                "FROM Books AS b INNER JOIN DocLines AS l ON l.Account = b.BookNumber WHERE l.DocDate >= ? AND l.DocDate < ? GROUP BY b.BookNumber, b.BookTitle ORDER BY b.BookNumber", DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue("@From", fromDate.HasValue ? fromDate.Value.Date : new DateTime(1900, 1, 1));
            command.Parameters.AddWithValue("@To", toDate.HasValue ? toDate.Value.Date.AddDays(1) : DateTime.MaxValue.Date);
            OleDbDataReader reader = command.ExecuteReader();
            int row = 0;
            while (reader.Read())
            {
                double debit = Convert.ToDouble(reader["Debit"]), credit = Convert.ToDouble(reader["Credit"]);
                double[] values = { debit, credit, Math.Max(debit - credit, 0), Math.Max(credit - debit, 0) };
                for (int i = 0; i < 4; i++)
                    totals[i] += values[i];
                this.ReportItems.Add(new[] { (++row).ToString(), reader["BookNumber"].ToString(), reader["BookTitle"].ToString(),
                    Utils.ToNumberString(values[0], true), Utils.ToNumberString(values[1], true), Utils.ToNumberString(values[2], true), Utils.ToNumberString(values[3], true) });
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            return new[] { "جمع", Utils.ToNumberString(totals[0], true), Utils.ToNumberString(totals[1], true), Utils.ToNumberString(totals[2], true), Utils.ToNumberString(totals[3], true) };
        }
    }
}
