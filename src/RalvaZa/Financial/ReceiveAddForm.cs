using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Financial
{
    /// <summary>Adds, edits or copies one دریافت document (table Receive).</summary>
    public class ReceiveAddForm : FinanceAddForm
    {
        public ReceiveAddForm(int id, string mode) : base(DocTypes.Received, "Receive", "دریافت", id, mode)
        {
        }
    }
}
