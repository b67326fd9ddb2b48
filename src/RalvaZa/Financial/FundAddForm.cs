using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Financial
{
    /// <summary>Adds, edits or copies one سرمایه document (table Fund).</summary>
    public class FundAddForm : FinanceAddForm
    {
        public FundAddForm(int id, string mode) : base(DocTypes.Fund, "Fund", "سرمایه", id, mode)
        {
        }
    }
}
