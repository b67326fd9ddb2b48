using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Financial
{
    /// <summary>A receipt of a sell invoice or of a return to a supplier (SellAddForm, ReturnAddForm).</summary>
    public class RAddForm : FactorFinanceForm
    {
        public RAddForm(DocTypes docType) : base(docType, "دریافت")
        {
        }

        public Finance Receive
        {
            get { return Result; }
        }
    }
}
