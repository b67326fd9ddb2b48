using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Financial
{
    /// <summary>Adds, edits or copies one برداشت document (table Harvest).</summary>
    public class HarvestAddForm : FinanceAddForm
    {
        public HarvestAddForm(int id, string mode) : base(DocTypes.Harvest, "Harvest", "برداشت", id, mode)
        {
        }
    }
}
