using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Database;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Report
{
    /// <summary>The kardex of one product: each invoice of a date range that brought it in (purchases, customer returns) or took
    /// it out (sales, returns to suppliers), with the quantity left after each.</summary>
    public class KardeksReportForm : DocumentReportForm
    {
        public KardeksReportForm()
        {
            Text = "کاردکس کالا";
            lblFilter.Text = "کالا:";
            FilterQuery = "SELECT ProductID, ProductName FROM Product ORDER BY ProductName";
            Columns = new[] { "تاریخ", "سند", "شماره", "شخص", "وارده", "صادره", "مانده" };
            Query = "SELECT d.[date], IIF(d.doc = 'Buy', 'خرید', IIF(d.doc = 'Sell', 'فروش', IIF(d.doc = 'Return', 'برگشت از خرید', 'برگشت از فروش'))), d.factorNumber, d.PersonName, " +
                    "IIF(d.doc = 'Buy' OR d.doc = 'Back', l.Amount, 0.0), IIF(d.doc = 'Sell' OR d.doc = 'Return', l.Amount, 0.0), 0.0 " +
                    "FROM invoiceLines AS l INNER JOIN invoiceData AS d ON l.doc = d.doc AND l.invoice = d.invoice " +
                    "WHERE d.pre = 0 AND d.[date] >= @from AND d.[date] < @to AND l.ProductID = @id ORDER BY d.[date], d.doc, d.invoice";
        }

        /// <summary>Each movement with the quantity left after it, from the product's opening stock and its movements before the
        /// report's first day, as the Stock view counts them.</summary>
        protected override List<object[]> Arrange(List<object[]> rows)
        {
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("SELECT Nz(p.Inventory, 0) + Nz((SELECT SUM(IIF(d.doc = 'Buy' OR d.doc = 'Back', l.Amount, -l.Amount)) " +
                "FROM invoiceLines AS l INNER JOIN invoiceData AS d ON l.doc = d.doc AND l.invoice = d.invoice WHERE d.pre = 0 AND d.[date] < @from AND l.ProductID = p.ProductID), 0) " +
                "FROM Product AS p WHERE p.ProductID = @id", DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue("@from", fromDate.Value.Date);
            command.Parameters.AddWithValue("@id", ((KeyValuePair<int, string>)cmbFilter.SelectedItem).Key);
            double left = Convert.ToDouble(command.ExecuteScalar());
            DatabaseHelper.MainConnection.Close();
            foreach (object[] row in rows)
            {
                left += (double)row[4] - (double)row[5];
                row[6] = left;
            }
            return rows;
        }

        protected override bool NoTotal(int column)
        {
            return column == 6;
        }
    }
}
