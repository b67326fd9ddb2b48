using ValdaLor.Forms;

namespace RalvaZa.Report
{
    /// <summary>The services (products marked as a service) sold in a date range, one row each sale invoice line.</summary>
    public class ServiceReportForm : DocumentReportForm
    {
        public ServiceReportForm()
        {
            Text = "گزارش خدمات";
            Columns = new[] { "تاریخ", "شماره فاکتور", "شخص", "خدمت", "تعداد", "فی ریال", "مبلغ ریال" };
            Query = "SELECT d.[date], d.factorNumber, d.PersonName, pr.ProductName, l.Amount, l.Price, l.Total FROM (invoiceLines AS l " +
                    "INNER JOIN invoiceData AS d ON l.doc = d.doc AND l.invoice = d.invoice) INNER JOIN Product AS pr ON l.ProductID = pr.ProductID " +
                    "WHERE d.doc = 'Sell' AND d.pre = 0 AND pr.Service <> 0 AND d.[date] >= @from AND d.[date] < @to ORDER BY d.[date], d.invoice";
        }
    }
}
