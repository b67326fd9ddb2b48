using System.Windows.Forms;
using Database;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Products
{
    /// <summary>The product sub-groups (PGroup rows under a group), the products' lists.</summary>
    public class SubListForm : TableListForm
    {
        public SubListForm()
        {
            SetupList("زیرگروههای کالا", "نام زیرگروه", "گروه");
        }

        protected override string ListQuery
        {
            get { return "SELECT S.GId, S.GName, G.GName FROM PGroup AS S INNER JOIN PGroup AS G ON S.Connection=G.GId ORDER BY G.priority, S.priority, S.GId"; }
        }

        protected override bool AddRow()
        {
            return new GroupAddForm(0).ShowDialog() == DialogResult.OK;
        }

        protected override bool EditRow(int id)
        {
            return new GroupAddForm(id).ShowDialog() == DialogResult.OK;
        }

        protected override bool DeleteRow(int id)
        {
            if (DatabaseHelper.IsValueInUse("Product", "ProductSub", id))
            {
                MessageBoxFa.Show("این زیرگروه کالا دارد و حذف نمی شود", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM PGroup WHERE GId=" + id);
            DatabaseHelper.MainConnection.Close();
            return true;
        }
    }
}
