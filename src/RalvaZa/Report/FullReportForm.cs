using System.Collections.Generic;
using ValdaLor.Forms;

namespace RalvaZa.Report
{
    /// <summary>Every invoice and treasury document of a date range in the order of their dates.</summary>
    public class FullReportForm : DocumentReportForm
    {
        public FullReportForm()
        {
            Text = "گزارش جامع";
            Columns = new[] { "تاریخ", "سند", "شماره", "شخص", "مبلغ ریال" };
            List<string> parts = new List<string>();
            parts.Add("SELECT [date] AS d, IIF(doc = 'Buy', 'فاکتور خرید', IIF(doc = 'Sell', 'فاکتور فروش', IIF(doc = 'Return', 'برگشت از خرید', 'برگشت از فروش'))) AS kind, factorNumber AS num, PersonName AS party, mablaghkol AS amount " +
                      "FROM invoiceData WHERE pre = 0 AND [date] >= @from AND [date] < @to");
            foreach (string[] t in new[] { new[] { "Receive", "دریافت" }, new[] { "Pay", "پرداخت" }, new[] { "Fund", "آورده" }, new[] { "Harvest", "برداشت" },
                                           new[] { "Income", "درآمد" }, new[] { "Cost", "هزینه" }, new[] { "Creditor", "بستانکار" }, new[] { "Debtor", "بدهکار" } })
            {
                parts.Add("SELECT t." + t[0] + "Date, '" + t[1] + "', '' & t." + t[0] + "ID, p.PersonName, t." + t[0] + "Price FROM [" + t[0] + "] AS t LEFT JOIN Person AS p ON t.PersonID = p.PersonID " +
                          "WHERE t." + t[0] + "Date >= @from AND t." + t[0] + "Date < @to");
            }
            Query = "SELECT d, kind, num, party, amount FROM (" + string.Join(" UNION ALL ", parts) + ") AS m ORDER BY d, kind, num";
        }
    }
}
