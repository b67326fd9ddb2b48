using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Report
{
    /// <summary>The documents of one treasury type (received, paid, capital brought in, withdrawn) in a date range, with the
    /// party, the way of payment and the bank, and their total.</summary>
    public class AllFinanceReportForm : DocumentReportForm
    {
        public AllFinanceReportForm(DocTypes docType)
        {
            string table = docType == DocTypes.Pay ? "Pay" : docType == DocTypes.Fund ? "Fund" : docType == DocTypes.Harvest ? "Harvest" : "Receive";
            Text = docType == DocTypes.Pay ? "گزارش پرداخت‌ها" : docType == DocTypes.Fund ? "گزارش آورده‌ها" : docType == DocTypes.Harvest ? "گزارش برداشت‌ها" : "گزارش دریافت‌ها";
            Columns = new[] { "شماره", "تاریخ", "شخص", "نوع پرداخت", "بانک", "شرح", "مبلغ ریال" };
            Query = "SELECT t.{0}ID, t.{0}Date, p.PersonName, IIF(t.{0}Type = 1, 'نقدی', IIF(t.{0}Type = 2, 'بانک', IIF(t.{0}Type = 3, 'چک', 'کارت'))), t.BankName, t.{0}Desc, t.{0}Price " +
                    "FROM [{0}] AS t LEFT JOIN Person AS p ON t.PersonID = p.PersonID WHERE t.{0}Date >= @from AND t.{0}Date < @to ORDER BY t.{0}Date, t.{0}ID";
            Query = string.Format(Query, table);
        }
    }
}
