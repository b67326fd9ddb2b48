using ValdaLor.Forms;

namespace RalvaZa.Report
{
    /// <summary>The profit of a product's sales (of all products' for 0) in a date range: each sell invoice line with its
    /// sell and buy price and profit, and the total; printed through ReceiptPrinter and sent to Excel as the other reports are.</summary>
    public class ProfitFactorReportForm : DateReportForm
    {
        public ProfitFactorReportForm(int productId) : base("ProfitFactorReportForm", "گزارش سود فروش کالا",
            "SELECT Sell.SellNumber, Sell.SellDate, D.ProductName, D.Amount, D.Price, P.BPrice, (D.Price - P.BPrice) * D.Amount AS Profit FROM (SellDetail AS D INNER JOIN Sell ON D.SellID = Sell.SellID) INNER JOIN Product AS P ON D.ProductID = P.ProductID"
                + " WHERE (Sell.SellPreFactor = False OR Sell.SellPreFactor IS NULL) AND Sell.SellDate >= @from AND Sell.SellDate < @to" + (productId == 0 ? "" : " AND D.ProductID = " + productId)
                + " ORDER BY Sell.SellDate, Sell.SellID",
            "Profit", TextColumn("شماره فاکتور", "SellNumber"), DateColumn("تاریخ", "SellDate"), TextColumn("کالا", "ProductName"), TextColumn("تعداد", "Amount"),
            PriceColumn("قیمت فروش", "Price"), PriceColumn("قیمت خرید", "BPrice"), PriceColumn("سود", "Profit"))
        {
            TotalCaption = "جمع سود: ";
            ClientSize = new System.Drawing.Size(760, 400);
        }
    }
}
