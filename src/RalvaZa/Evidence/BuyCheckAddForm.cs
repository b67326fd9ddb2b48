using System.Windows.Forms;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Evidence
{
    /// <summary>Adds or edits (mode Check.BuyCheck: a new cheque when id is 0), copies (Check.Duplicate) a paid cheque
    /// (table BuyCheck), or passes a received cheque on as a paid one (mode "convert", id of the SellCheck row): the new
    /// paid cheque keeps the received cheque's number, bank, dates and amount, and the received cheque records its payee.</summary>
    public class BuyCheckAddForm : CheckAddForm
    {
        public BuyCheckAddForm(int id, string mode) : base("BuyCheck", id, mode == Check.BuyCheck && id != 0 ? "edit" : mode)
        {
            Name = "BuyCheckAddForm";
            Text = this.mode == "edit" ? "ویرایش چک پرداختی" : "چک پرداختی جدید";
            if (mode == "convert")
            {
                LoadRow("SellCheck", id);
                ((ComboBox)boxes["PersonID"]).SelectedItem = null;
            }
            else if (id != 0)
                LoadRow("BuyCheck", id);
        }

        protected override void SaveRow()
        {
            if (mode != "convert")
            {
                base.SaveRow();
                return;
            }
            var fields = Fields(0, true);
            fields.Add(new DBQueryField("SellCheckID", id, DBDataType.Integer));
            DatabaseHelper.InsertWithNewId(fields, table);
            Utils.OpenConnection();
            var command = new System.Data.OleDb.OleDbCommand("UPDATE SellCheck SET CheckSpend = @CheckSpend WHERE SellCheckID = " + id, DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue("@CheckSpend", Selected("PersonID").Name);
            command.ExecuteNonQuery();
            DatabaseHelper.MainConnection.Close();
        }
    }
}
