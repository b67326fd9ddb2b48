using ValdaLor.Forms;

namespace RalvaZa.Framework
{
    /// <summary>The kinds of درآمد (table IncomeType) that IncomeAddForm offers.</summary>
    public class IncomeTypeListForm : TypeListForm
    {
        public IncomeTypeListForm() : base("Income", "انواع درآمد")
        {
        }
    }
}
