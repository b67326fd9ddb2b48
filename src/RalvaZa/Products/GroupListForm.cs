using System.Windows.Forms;
using Database;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Products
{
    /// <summary>The product groups (PGroup rows with Connection=0).</summary>
    public class GroupListForm : TableListForm
    {
        public GroupListForm()
        {
            SetupList("گروههای کالا", "نام گروه");
        }

        protected override string ListQuery
        {
            get { return "SELECT GId, GName FROM PGroup WHERE Connection=0 ORDER BY priority, GId"; }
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
            if (DatabaseHelper.IsValueInUse("ProductSub", "ProductGroup", id) || DatabaseHelper.IsValueInUse("Product", "ProductGroup", id))
            {
                MessageBoxFa.Show("این گروه زیرگروه یا کالا دارد و حذف نمی شود", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM PGroup WHERE GId=" + id);
            DatabaseHelper.MainConnection.Close();
            return true;
        }
    }
}
