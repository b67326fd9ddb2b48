using RalvaZa.Financial;
using ValdaLor.Code;

namespace RalvaZa.Report
{
    /// <summary>The creditor/debtor report of the main menu: every person with a balance (see CreDebReportForm).</summary>
    public class CreditorDebtorReportForm : CreDebReportForm
    {
        public CreditorDebtorReportForm() : base(DocTypes.not_set)
        {
        }
    }
}
