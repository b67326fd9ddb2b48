using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Financial
{
    /// <summary>Adds one دریافت document (table Receive) for each person chosen.</summary>
    public class ReceiveAddGroupForm : FinanceAddGroupForm
    {
        public ReceiveAddGroupForm() : base(DocTypes.Received, "Receive", "دریافت")
        {
        }
    }
}
