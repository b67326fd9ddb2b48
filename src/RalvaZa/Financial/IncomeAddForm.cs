using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Financial
{
    /// <summary>Adds, edits or copies one درآمد document (table Income).</summary>
    public class IncomeAddForm : FinanceAddForm
    {
        public IncomeAddForm(int id, string mode) : base(DocTypes.Income, "Income", "درآمد", id, mode)
        {
        }
    }
}
