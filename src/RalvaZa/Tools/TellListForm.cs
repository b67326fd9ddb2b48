using ValdaLor.Forms;

namespace RalvaZa.Tools
{
    /// <summary>The phone book (table Tell): names with their phone numbers and addresses.</summary>
    public class TellListForm : InlineListForm
    {
        public TellListForm()
            : base("TellListForm", "دفترچه تلفن", "Tell", "TellID", new[] { "TellName", "TellTel", "TellMobile", "TellAddress", "TellDesc" }, new[] { "نام", "تلفن", "تلفن همراه", "آدرس", "توضیحات" })
        {
        }
    }
}
