using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Financial
{
    /// <summary>Adds one برداشت document (table Harvest) for each person chosen.</summary>
    public class HarvestAddGroupForm : FinanceAddGroupForm
    {
        public HarvestAddGroupForm() : base(DocTypes.Harvest, "Harvest", "برداشت")
        {
        }
    }
}
