#if PRODUCT_LIST_FORM
using System.Linq;
using System.Windows.Forms;
using RalvaZa.Products;
using Xunit;
using static RalvaZa.Tests.ProductTests;

namespace RalvaZa.Tests
{
    /// <summary>ProductListForm joins once ShowPriceForm (issue 9) and GardeshReportForm (issue 12) are in the build; build the
    /// tests with PRODUCT_LIST_FORM defined then.</summary>
    public class ProductListTests
    {
        private static ListView Products(ProductListForm form)
        {
            return Find<ListView>(form, "productListView");
        }

        private static void SelectGroup(ProductListForm form, string name)
        {
            TreeView tree = Find<TreeView>(form, "groupTreeView");
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).First(n => n.Text == name);
        }

        private static string Cell(ListView list, int row, string column)
        {
            int index = list.Columns.Cast<ColumnHeader>().First(c => c.Text.StartsWith(column)).Index;
            return list.Items[row].SubItems[index].Text;
        }

        [Fact]
        public void ProductAddedEditedAndCopiedFromTheListShowsUnderItsGroupAndOnlyAnUnusedOneIsDeleted()
        {
            TestDatabase.Create();
            AddGroup("لوازم", "-");
            int lamps = AddGroup("لامپ", "لوازم");
            AddGroup("سیم", "لوازم");
            Execute("INSERT INTO Unit (UnitID, UnitName) VALUES (1, 'عدد')");
            using (ProductListForm form = new ProductListForm())
            {
                form.Show();
                SelectGroup(form, "لامپ");
                using (new DialogAnswerer<ProductAddForm>(f => SaveProduct(f, "101", "لامپ کم مصرف", 800, 1000, 5, null)))
                    Click(form, "addButton");
                ListView list = Products(form);
                Assert.Single(list.Items);
                Assert.Equal("لامپ کم مصرف", Cell(list, 0, "نام"));
                Assert.Equal("لامپ", Cell(list, 0, "گروه کالا"));
                Assert.Equal("800", Cell(list, 0, "قیمت").Replace(",", "").Split('.')[0]);

                list.Items[0].Selected = true;
                using (new DialogAnswerer<ProductAddForm>(f => SaveProduct(f, "101", "لامپ کم مصرف", 900, 1000, 5, null)))
                    Click(form, "editButton");
                Assert.Equal(900d, Scalar("SELECT BPrice FROM Product WHERE Code='101'"));

                list.Items[0].Selected = true;
                using (new DialogAnswerer<ProductAddForm>(f => SaveProduct(f, "102", "لامپ آفتابی", 900, 1100, 2, null)))
                    Click(form, "copyButton");
                Assert.Equal(2, list.Items.Count);
                Assert.Equal(2, (int)Scalar("SELECT COUNT(*) FROM Product WHERE ProductSubID=" + lamps));

                SelectGroup(form, "سیم");
                Assert.Empty(Products(form).Items);
                SelectGroup(form, "لوازم");
                Assert.Equal(2, Products(form).Items.Count);

                int used = (int)Scalar("SELECT ProductID FROM Product WHERE Code='101'");
                Execute("INSERT INTO SellDetail (SellDetailID, SellID, ProductID, Amount, Price) VALUES (1, 1, " + used + ", 1, 1000)");
                using (DialogAnswerer<GroupAddForm> answers = new DialogAnswerer<GroupAddForm>(f => f.Close()))
                {
                    foreach (string code in new[] { "101", "102" })
                    {
                        ListViewItem item = Products(form).Items.Cast<ListViewItem>().First(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == (code == "101" ? "لامپ کم مصرف" : "لامپ آفتابی")));
                        item.Selected = true;
                        Click(form, "deleteButton");
                    }
                    Assert.Contains(answers.Messages, m => m.Contains("فاکتور فروش"));
                }
                Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM Product"));
                Assert.Single(Products(form).Items);

                Products(form).Items[0].Selected = true;
                Click(form, "toggleActiveButton");
                Assert.Equal(false, Scalar("SELECT Active FROM Product WHERE ProductID=" + used));
            }
        }
    }
}
#endif
