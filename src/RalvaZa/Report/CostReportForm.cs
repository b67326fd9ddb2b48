using ValdaLor.Forms;

namespace RalvaZa.Report
{
    /// <summary>The هزینه‌ها of a date range summed by their type, with how many documents each type has.</summary>
    public class CostReportForm : DocumentReportForm
    {
        public CostReportForm()
        {
            Text = "گزارش هزینه‌ها";
            Columns = new[] { "نوع هزینه", "تعداد اسناد", "مبلغ ریال" };
            Query = "SELECT k.CostTypeName, COUNT(*), SUM(t.CostPrice) FROM [Cost] AS t LEFT JOIN CostType AS k ON t.CostTypeID = k.CostTypeID " +
                    "WHERE t.CostDate >= @from AND t.CostDate < @to GROUP BY k.CostTypeName ORDER BY k.CostTypeName";
        }
    }
}
