using System.Collections.Generic;
using ValdaLor.Forms;

namespace RalvaZa.Report
{
    /// <summary>The treasury of a date range by document type: how many documents each type has and what they brought in or took
    /// out; the total row is the money in and out.</summary>
    public class FinancialReportForm : DocumentReportForm
    {
        public FinancialReportForm()
        {
            Text = "گزارش مالی";
            Columns = new[] { "نوع سند", "تعداد اسناد", "ورودی ریال", "خروجی ریال" };
            List<string> parts = new List<string>();
            foreach (string[] t in new[] { new[] { "Receive", "دریافت", "in" }, new[] { "Fund", "آورده", "in" }, new[] { "Income", "درآمد", "in" },
                                           new[] { "Pay", "پرداخت", "out" }, new[] { "Harvest", "برداشت", "out" }, new[] { "Cost", "هزینه", "out" } })
            {
                string sum = "Nz(SUM(" + t[0] + "Price), 0.0)";
                parts.Add("SELECT '" + t[1] + "', COUNT(*), " + (t[2] == "in" ? sum + ", 0.0" : "0.0, " + sum) + " FROM [" + t[0] + "] WHERE " + t[0] + "Date >= @from AND " + t[0] + "Date < @to");
            }
            Query = string.Join(" UNION ALL ", parts);
        }
    }
}
