using System.Windows.Forms;
using ValdaLor.Forms;

namespace RalvaZa.Evidence
{
    /// <summary>Adds (mode "add"), edits ("edit") or copies ("copy") a received cheque (table SellCheck) for SellCheckListForm.</summary>
    public class SellCheckAddForm : CheckAddForm
    {
        public SellCheckAddForm(int id, string mode) : base("SellCheck", id, mode)
        {
            AddBox("AccountNo", "شماره حساب:", new TextBox());
            AddBox("CheckBranch", "شعبه:", new TextBox());
            AddBox("Label", "برچسب:", new TextBox());
            Name = "SellCheckAddForm";
            Text = mode == "edit" ? "ویرایش چک دریافتی" : "چک دریافتی جدید";
            if (id != 0)
                LoadRow("SellCheck", id);
        }
    }
}
