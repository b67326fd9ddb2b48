using ValdaLor.Forms;

namespace RalvaZa.Report
{
    /// <summary>The assets bought in a date range with their total cost; printed through ReceiptPrinter and sent to Excel
    /// as the other reports are.</summary>
    public class AssetReportForm : DateReportForm
    {
        public AssetReportForm() : base("AssetReportForm", "گزارش دارایی‌ها",
            "SELECT AssetCode, AssetName, AssetDate, AssetPrice, AssetPlace FROM Asset WHERE AssetDate >= @from AND AssetDate < @to ORDER BY AssetDate, AssetCode",
            "AssetPrice", TextColumn("کد", "AssetCode"), TextColumn("نام دارایی", "AssetName"), DateColumn("تاریخ خرید", "AssetDate"),
            TextColumn("محل", "AssetPlace"), PriceColumn("بهای خرید", "AssetPrice"))
        {
            TotalCaption = "جمع بهای دارایی‌ها: ";
        }
    }
}
