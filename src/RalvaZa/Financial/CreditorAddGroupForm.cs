using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Financial
{
    /// <summary>Adds one بستانکار document (table Creditor) for each person chosen.</summary>
    public class CreditorAddGroupForm : FinanceAddGroupForm
    {
        public CreditorAddGroupForm() : base(DocTypes.Creditor, "Creditor", "بستانکار")
        {
        }
    }
}
