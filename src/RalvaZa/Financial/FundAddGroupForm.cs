using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Financial
{
    /// <summary>Adds one سرمایه document (table Fund) for each person chosen.</summary>
    public class FundAddGroupForm : FinanceAddGroupForm
    {
        public FundAddGroupForm() : base(DocTypes.Fund, "Fund", "سرمایه")
        {
        }
    }
}
