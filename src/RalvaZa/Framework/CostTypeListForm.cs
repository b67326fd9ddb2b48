using ValdaLor.Forms;

namespace RalvaZa.Framework
{
    /// <summary>The kinds of هزینه (table CostType) that CostAddForm offers.</summary>
    public class CostTypeListForm : TypeListForm
    {
        public CostTypeListForm() : base("Cost", "انواع هزینه")
        {
        }
    }
}
