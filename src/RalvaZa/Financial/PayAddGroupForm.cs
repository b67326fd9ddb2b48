using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Financial
{
    /// <summary>Adds one پرداخت document (table Pay) for each person chosen.</summary>
    public class PayAddGroupForm : FinanceAddGroupForm
    {
        public PayAddGroupForm() : base(DocTypes.Pay, "Pay", "پرداخت")
        {
        }
    }
}
