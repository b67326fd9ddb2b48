using ValdaLor.Forms;

namespace RalvaZa.Report
{
    /// <summary>The profit or loss of a date range: sales and purchase returns and income less customer returns, purchases and
    /// costs; the total row is the profit.</summary>
    public class ProfitReportForm : DocumentReportForm
    {
        public ProfitReportForm()
        {
            Text = "گزارش سود و زیان";
            Columns = new[] { "شرح", "مبلغ ریال" };
            Query = "SELECT 'فروش', Nz(SUM(SellPrice), 0.0) FROM Sell WHERE Nz(SellPreFactor, 0) = 0 AND SellDate >= @from AND SellDate < @to " +
                    "UNION ALL SELECT 'برگشت از فروش', -Nz(SUM(FinalSum), 0.0) FROM BackFactor WHERE InsertDateTime >= @from AND InsertDateTime < @to " +
                    "UNION ALL SELECT 'خرید', -Nz(SUM(BuyPrice), 0.0) FROM Buy WHERE BuyDate >= @from AND BuyDate < @to " +
                    "UNION ALL SELECT 'برگشت از خرید', Nz(SUM(ReturnPrice), 0.0) FROM [Return] WHERE ReturnDate >= @from AND ReturnDate < @to " +
                    "UNION ALL SELECT 'درآمدها', Nz(SUM(IncomePrice), 0.0) FROM Income WHERE IncomeDate >= @from AND IncomeDate < @to " +
                    "UNION ALL SELECT 'هزینه‌ها', -Nz(SUM(CostPrice), 0.0) FROM Cost WHERE CostDate >= @from AND CostDate < @to";
        }
    }
}
