using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Financial
{
    /// <summary>Adds, edits or copies one پرداخت document (table Pay).</summary>
    public class PayAddForm : FinanceAddForm
    {
        public PayAddForm(int id, string mode) : base(DocTypes.Pay, "Pay", "پرداخت", id, mode)
        {
        }
    }
}
