using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Financial
{
    /// <summary>Adds, edits or copies one بستانکار document (table Creditor).</summary>
    public class CreditorAddForm : FinanceAddForm
    {
        public CreditorAddForm(int id, string mode) : base(DocTypes.Creditor, "Creditor", "بستانکار", id, mode)
        {
        }
    }
}
