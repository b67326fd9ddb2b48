using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Financial
{
    /// <summary>Adds one بدهکار document (table Debtor) for each person chosen.</summary>
    public class DebtorAddGroupForm : FinanceAddGroupForm
    {
        public DebtorAddGroupForm() : base(DocTypes.Debtor, "Debtor", "بدهکار")
        {
        }
    }
}
