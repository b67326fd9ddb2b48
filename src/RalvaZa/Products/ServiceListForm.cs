using System.Windows.Forms;
using App.Ledger;
using Database;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Products
{
    /// <summary>The services: products marked Service, entered through ProductAddForm and kept out of the product list.</summary>
    public class ServiceListForm : TableListForm
    {
        public ServiceListForm()
        {
            SetupList("فهرست خدمات", "کد", "نام خدمت", "قیمت", "واحد", "گروه");
        }

        protected override string ListQuery
        {
            get { return "SELECT PS.PId, PS.Code, PS.Name, PS.SPrice, PS.UnitName, PGroup.GName FROM PS LEFT JOIN PGroup ON PS.GroupId=PGroup.GId WHERE PS.Service=True ORDER BY PS.PId"; }
        }

        protected override bool AddRow()
        {
            if (new ProductAddForm(0, 0, "", "", true, "0").ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("UPDATE Product SET Service=True WHERE ProductID=(SELECT max(ProductID) FROM Product)");
            DatabaseHelper.MainConnection.Close();
            return true;
        }

        protected override bool EditRow(int id)
        {
            return new ProductAddForm(id, 0, "", "", true, "0").ShowDialog() == DialogResult.OK;
        }

        protected override bool DeleteRow(int id)
        {
            if (!LicenseChecks.ValidateEntryRules(id))
            {
                return false;
            }
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM PS WHERE PId=" + id);
            DatabaseHelper.MainConnection.Close();
            return true;
        }
    }
}
