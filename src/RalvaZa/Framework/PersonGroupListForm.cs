using ValdaLor.Forms;

namespace RalvaZa.Framework
{
    /// <summary>The person groups (table PersonGroup) that PersonAddForm offers.</summary>
    public class PersonGroupListForm : InlineListForm
    {
        public PersonGroupListForm()
            : base("PersonGroupListForm", "گروه اشخاص", "PersonGroup", "PersonGroupID", new[] { "PersonGroupName" }, new[] { "نام گروه" })
        {
        }
    }
}
