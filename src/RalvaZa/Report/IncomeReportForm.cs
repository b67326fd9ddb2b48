using ValdaLor.Forms;

namespace RalvaZa.Report
{
    /// <summary>The درآمدها of a date range summed by their type, with how many documents each type has.</summary>
    public class IncomeReportForm : DocumentReportForm
    {
        public IncomeReportForm()
        {
            Text = "گزارش درآمدها";
            Columns = new[] { "نوع درآمد", "تعداد اسناد", "مبلغ ریال" };
            Query = "SELECT k.IncomeTypeName, COUNT(*), SUM(t.IncomePrice) FROM [Income] AS t LEFT JOIN IncomeType AS k ON t.IncomeTypeID = k.IncomeTypeID " +
                    "WHERE t.IncomeDate >= @from AND t.IncomeDate < @to GROUP BY k.IncomeTypeName ORDER BY k.IncomeTypeName";
        }
    }
}
