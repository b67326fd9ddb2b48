using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Financial
{
    /// <summary>Adds, edits or copies one هزینه document (table Cost).</summary>
    public class CostAddForm : FinanceAddForm
    {
        public CostAddForm(int id, string mode) : base(DocTypes.Cost, "Cost", "هزینه", id, mode)
        {
        }
    }
}
