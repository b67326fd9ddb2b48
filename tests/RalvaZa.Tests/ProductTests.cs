using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Database;
using RalvaZa.Products;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class ProductTests
    {
        internal static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        internal static object Scalar(string sql)
        {
            Utils.OpenConnection();
            object value = DatabaseHelper.ExecuteScalarSql(sql);
            DatabaseHelper.MainConnection.Close();
            return value;
        }

        internal static void Execute(string sql)
        {
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql(sql);
            DatabaseHelper.MainConnection.Close();
        }

        /// <summary>Adds a group through GroupAddForm, under the group named parent ("-" for none), and returns its id.</summary>
        internal static int AddGroup(string name, string parent)
        {
            using (GroupAddForm form = new GroupAddForm(0))
            {
                form.Show();
                Find<TextBox>(form, "nameTextBox").Text = name;
                ComboBox parents = Find<ComboBox>(form, "parentComboBox");
                parents.SelectedIndex = parents.Items.IndexOf(parent);
                Find<Button>(form, "saveButton").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            return (int)Scalar("SELECT GId FROM PGroup WHERE GName='" + name + "'");
        }

        /// <summary>Fills ProductAddForm's fields and saves; returns the form's answer.</summary>
        internal static DialogResult SaveProduct(ProductAddForm form, string code, string name, double buy, double sell, double quantity, string unit)
        {
            form.Show();
            Find<TextBox>(form, "CodeBox").Text = code;
            Find<TextBox>(form, "NameBox").Text = name;
            Find<TextBox>(form, "CostBox").Text = buy.ToString();
            Find<TextBox>(form, "PriceBox").Text = sell.ToString();
            Find<TextBox>(form, "QuantityBox").Text = quantity.ToString();
            if (unit != null)
                Find<ComboBox>(form, "UnitBox").Text = unit;
            Find<Button>(form, "saveButton").PerformClick();
            return form.DialogResult;
        }

        [Fact]
        public void ProductIsAddedEditedAndCopiedThroughProductAddForm()
        {
            TestDatabase.Create();
            AddGroup("لوازم", "-");
            int sub = AddGroup("لامپ", "لوازم");
            Execute("INSERT INTO Unit (UnitID, UnitName) VALUES (1, 'عدد')");
            Execute("INSERT INTO Unit (UnitID, UnitName) VALUES (2, 'بسته')");

            using (ProductAddForm form = new ProductAddForm(0, sub, "لامپ", "لوازم", false, "0"))
                Assert.Equal(DialogResult.OK, SaveProduct(form, "101", "لامپ کم مصرف", 800, 1000, 5, "بسته"));
            Utils.OpenConnection();
            OleDbDataReader row = new OleDbCommand("SELECT PId, Code, Name, BPrice, SPrice, Inventory, UnitName, GroupId, TotalPrice, Active FROM PS", DatabaseHelper.MainConnection).ExecuteReader();
            Assert.True(row.Read());
            int id = (int)row["PId"];
            Assert.Equal("101", row["Code"]);
            Assert.Equal("لامپ کم مصرف", row["Name"]);
            Assert.Equal(800d, row["BPrice"]);
            Assert.Equal(1000d, row["SPrice"]);
            Assert.Equal("بسته", row["UnitName"]);
            Assert.Equal(sub, row["GroupId"]);
            Assert.Equal(5000d, row["TotalPrice"]);
            Assert.Equal(true, row["Active"]);
            row.Close();
            DatabaseHelper.MainConnection.Close();

            // edit: the form shows the saved product, and saves the change in place
            using (ProductAddForm form = new ProductAddForm(id, sub, "لامپ", "لوازم", false, "0"))
            {
                form.Show();
                Assert.Equal("101", Find<TextBox>(form, "CodeBox").Text);
                Assert.Equal("لوازم", Find<ComboBox>(form, "GroupBox").Text);
                Assert.Equal("لامپ", Find<ComboBox>(form, "SubBox").Text);
                Assert.Equal("بسته", Find<ComboBox>(form, "UnitBox").Text);
                Assert.Equal(DialogResult.OK, SaveProduct(form, "101", "لامپ کم مصرف", 800, 1200, 5, null));
            }
            Assert.Equal(1200d, Scalar("SELECT SPrice FROM Product WHERE ProductID=" + id));
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM Product"));

            // copy: a new product with the copied values, the original stays
            using (ProductAddForm form = new ProductAddForm(id, sub, "لامپ", "لوازم", false, "1"))
                Assert.Equal(DialogResult.OK, SaveProduct(form, "102", "لامپ کم مصرف ۲", 800, 1200, 3, null));
            Assert.Equal(2, (int)Scalar("SELECT COUNT(*) FROM Product"));
            Assert.Equal("101", Scalar("SELECT Code FROM Product WHERE ProductID=" + id));
            Assert.Equal("بسته", Scalar("SELECT UnitName FROM PS WHERE Code='102'"));
        }

        [Fact]
        public void ProductAddFormRefusesADuplicateCodeNameOrBarcode()
        {
            TestDatabase.Create();
            AddGroup("لوازم", "-");
            int sub = AddGroup("لامپ", "لوازم");
            Execute("INSERT INTO Unit (UnitID, UnitName) VALUES (1, 'عدد')");
            using (ProductAddForm form = new ProductAddForm(0, sub, "لامپ", "لوازم", false, "0"))
            {
                form.Show();
                Find<TextBox>(form, "ReferenceBox").Text = "6260001";
                Assert.Equal(DialogResult.OK, SaveProduct(form, "101", "لامپ", 1, 2, 0, null));
            }
            foreach (string[] attempt in new[] { new[] { "101", "دیگر", "" }, new[] { "103", "لامپ", "" }, new[] { "104", "دیگر", "6260001" } })
            {
                using (ProductAddForm form = new ProductAddForm(0, sub, "لامپ", "لوازم", false, "0"))
                {
                    form.Show();
                    Find<TextBox>(form, "ReferenceBox").Text = attempt[2];
                    Assert.NotEqual(DialogResult.OK, SaveProduct(form, attempt[0], attempt[1], 1, 2, 0, null));
                }
            }
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM Product"));
        }
            internal static void AddProduct(int id, int sub, string name, double buy, double sell)
        {
            Execute("INSERT INTO Product (ProductID, Code, ProductName, ProductSubID, ProductGroupID, BPrice, SPrice, Active, Service) SELECT "
                + id + ", '" + id + "', '" + name + "', GId, Connection, " + buy + ", " + sell + ", True, False FROM PGroup WHERE GId=" + sub);
        }

        [Fact]
        public void PriceRiseOfTenPercentChangesTheGroupsProductsOnly()
        {
            TestDatabase.Create();
            AddGroup("لوازم", "-");
            int lamps = AddGroup("لامپ", "لوازم");
            int wires = AddGroup("سیم", "لوازم");
            AddGroup("خوراکی", "-");
            int tea = AddGroup("چای", "خوراکی");
            AddProduct(1, lamps, "لامپ", 800, 1000);
            AddProduct(2, wires, "سیم", 150, 200);
            AddProduct(3, tea, "چای", 90, 120);

            using (ProductPriceForm form = new ProductPriceForm())
            {
                form.Show();
                ComboBox groups = Find<ComboBox>(form, "cmbProduct");
                groups.SelectedIndex = groups.Items.Cast<object>().ToList().FindIndex(o => o.ToString() == "لوازم");
                Assert.Equal(3, Find<ComboBox>(form, "cmbSection").Items.Count);
                Find<ComboBox>(form, "cmbSmah").SelectedIndex = 0;
                Find<ComboBox>(form, "cmbOper").SelectedIndex = 2;
                Find<TextBox>(form, "PriceBox").Text = "10";
                Find<Button>(form, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(1100d, Scalar("SELECT SPrice FROM Product WHERE ProductID=1"));
            Assert.Equal(220d, Scalar("SELECT SPrice FROM Product WHERE ProductID=2"));
            Assert.Equal(120d, Scalar("SELECT SPrice FROM Product WHERE ProductID=3"));
            Assert.Equal(800d, Scalar("SELECT BPrice FROM Product WHERE ProductID=1"));

            // an amount taken from the buy price of one sub-group never goes below zero
            using (ProductPriceForm form = new ProductPriceForm())
            {
                form.Show();
                ComboBox groups = Find<ComboBox>(form, "cmbProduct");
                groups.SelectedIndex = groups.Items.Cast<object>().ToList().FindIndex(o => o.ToString() == "لوازم");
                ComboBox sections = Find<ComboBox>(form, "cmbSection");
                sections.SelectedIndex = sections.Items.Cast<object>().ToList().FindIndex(o => o.ToString() == "سیم");
                Find<ComboBox>(form, "cmbSmah").SelectedIndex = 1;
                Find<ComboBox>(form, "cmbOper").SelectedIndex = 1;
                Find<TextBox>(form, "PriceBox").Text = "200";
                Find<Button>(form, "btnOK").PerformClick();
            }
            Assert.Equal(0d, Scalar("SELECT BPrice FROM Product WHERE ProductID=2"));
            Assert.Equal(800d, Scalar("SELECT BPrice FROM Product WHERE ProductID=1"));
        }
    }
}
