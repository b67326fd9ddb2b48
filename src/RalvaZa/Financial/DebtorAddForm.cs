using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Financial
{
    /// <summary>Adds, edits or copies one بدهکار document (table Debtor).</summary>
    public class DebtorAddForm : FinanceAddForm
    {
        public DebtorAddForm(int id, string mode) : base(DocTypes.Debtor, "Debtor", "بدهکار", id, mode)
        {
        }
    }
}
