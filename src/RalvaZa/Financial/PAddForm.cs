using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Financial
{
    /// <summary>A payment of a buy invoice or of a customer return (BuyAddForm, BackAddForm).</summary>
    public class PAddForm : FactorFinanceForm
    {
        public PAddForm(DocTypes docType) : base(docType, "پرداخت")
        {
        }

        public Finance pay
        {
            get { return Result; }
        }
    }
}
