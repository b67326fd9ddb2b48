using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalvaZa.Factor;
using RalvaZa.Products;
using RalvaZa.Report;
using ValdaLor.Forms;
using Xunit;
using static RalvaZa.Tests.ProductTests;

namespace RalvaZa.Tests
{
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
                using (new DialogAnswerer<ProductAddForm>(f => { Find<TextBox>(f, "SerialNoBox").Text = "S-101"; SaveProduct(f, "101", "لامپ کم مصرف", 800, 1000, 5, null); }))
                    Click(form, "addButton");
                ListView list = Products(form);
                Assert.Single(list.Items);
                Assert.Equal("لامپ کم مصرف", Cell(list, 0, "نام"));
                Assert.Equal("لامپ", Cell(list, 0, "گروه کالا"));
                Assert.Equal("S-101", Cell(list, 0, "سریال"));
                Assert.Equal("800", Cell(list, 0, "قیمت"));
                Assert.Equal("5", Cell(list, 0, "موجودی"));
                // the columns chosen again in their settings: the list comes back with the same cells
                using (new DialogAnswer("okButton"))
                    Click(form, "columnSettingsButton");
                Assert.Equal(new[] { "S-101", "5" }, new[] { Cell(list, 0, "سریال"), Cell(list, 0, "موجودی") });

                // edited and copied with the whole list (the tree's top) shown: each refresh shows only its own product
                TreeView tree = Find<TreeView>(form, "groupTreeView");
                tree.SelectedNode = tree.Nodes[0];
                list.Items[0].Selected = true;
                using (new DialogAnswerer<ProductAddForm>(f => SaveProduct(f, "101", "لامپ کم مصرف", 900, 1000, 5, null)))
                    Click(form, "editButton");
                Assert.Equal(900d, Scalar("SELECT BPrice FROM Product WHERE Code='101'"));

                list.Items[0].Selected = true;
                using (new DialogAnswerer<ProductAddForm>(f => { Find<TextBox>(f, "SerialNoBox").Text = "S-102"; SaveProduct(f, "102", "لامپ آفتابی", 900, 1100, 2, null); }))
                    Click(form, "copyButton");
                Assert.Equal(2, list.Items.Count);
                Assert.Equal(2, (int)Scalar("SELECT COUNT(*) FROM Product WHERE ProductSubID=" + lamps));

                SelectGroup(form, "سیم");
                Assert.Empty(Products(form).Items);
                SelectGroup(form, "لوازم");
                Assert.Equal(2, Products(form).Items.Count);
                ToolStripTextBox search = (ToolStripTextBox)Find<ToolStrip>(form, "searchToolStrip").Items["searchTextBox"];
                search.Text = "آفتابی";
                Assert.Equal(new[] { "لامپ آفتابی" }, Products(form).Items.Cast<ListViewItem>().Select(i => Cell(Products(form), i.Index, "نام")));
                search.Text = "";
                ((ToolStripTextBox)Find<ToolStrip>(form, "groupSearchToolStrip").Items["groupSearchTextBox"]).Text = "سیم";
                Click(form, "groupSearchButton");
                TreeNode group = Find<TreeView>(form, "groupTreeView").Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "لوازم");
                Assert.Equal(new[] { "سیم" }, group.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Click(form, "refreshGroupsButton");
                SelectGroup(form, "لوازم");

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

        [Fact]
        public void ListedStockFollowsTheInvoicesAsTheyNowStand()
        {
            // پیچ and مهره with an opening stock of 10 and 20, as the product form enters it
            ReportTests.CreateWithPeopleAndProducts();
            Execute("UPDATE Product SET Inventory = ProductID * 10");
            ReportTests.SaveBuy(0, "B-1", 0, (1, "5", "100"), (0, "3", "40"));
            // the buy edited: its مهره line taken out
            BuyAddForm edit = new BuyAddForm(1, "edit");
            edit.Show();
            Find<ListView>(edit, "ItemsList").Items[1].Selected = true;
            Find<Button>(edit, "removeLineButton").PerformClick();
            Find<Button>(edit, "saveButton").PerformClick();
            SellAddForm sell = new SellAddForm(0, "add");
            sell.Show();
            ReportTests.FillInvoice(sell, "AccountComboBox", "ProductComboBox", "QuantityBox", "PriceBox", "DiscountPercentBox", 1, (1, "2", "150"));
            Find<ComboBox>(sell, "paymentCombo").SelectedIndex = 2;
            Find<Button>(sell, "saveButton").PerformClick();
            PreSellAddForm preSell = new PreSellAddForm(0, "add");
            preSell.Show();
            ReportTests.FillInvoice(preSell, "personBox", "productBox", "amountBox", "priceBox", "discountPercentBox", 1, (1, "4", "150"));
            Find<Button>(preSell, "saveButton").PerformClick();
            ReturnAddForm giveBack = new ReturnAddForm(0, "Add");
            giveBack.Show();
            ReportTests.FillInvoice(giveBack, "AccountComboBox", "ProductComboBox", "QuantityBox", "PriceBox", "DiscountPercentBox", 0, (1, "1", "100"));
            Find<Button>(giveBack, "saveButton").PerformClick();
            BackAddForm back = new BackAddForm(0, "Add");
            back.Show();
            ReportTests.FillInvoice(back, "AccountComboBox", "ProductComboBox", "QuantityBox", "PriceBox", "DiscountRateBox", 1, (1, "1", "150"));
            Find<Button>(back, "saveButton").PerformClick();

            // پیچ: 10 + 5 bought - 2 sold - 1 back to the supplier + 1 from the customer; the pre-sell moves nothing
            using (ProductListForm form = new ProductListForm())
            {
                form.Show();
                ListView list = Products(form);
                Assert.Equal(new[] { "13", "20" }, new[] { "پیچ", "مهره" }.Select(name => Cell(list, list.Items.Cast<ListViewItem>().First(i => Cell(list, i.Index, "نام") == name).Index, "موجودی")));
            }
            using (SellAddForm next = new SellAddForm(0, "add"))
            {
                next.Show();
                Assert.Equal(13d, Find<ComboBox>(next, "ProductComboBox").Items.Cast<LineItem>().Single(p => p.Id == 1).Balance);
            }
        }

        [Fact]
        public void TurnoverOfTheChosenProductListsItsBuyAndSellLinesByDateWithTheRunningStock()
        {
            TestDatabase.Create();
            AddGroup("لوازم", "-");
            int lamps = AddGroup("لامپ", "لوازم");
            AddProduct(1, lamps, "لامپ کم مصرف", 800, 1000);
            AddProduct(2, lamps, "لامپ آفتابی", 900, 1100);
            string yesterday = DateTime.Today.AddDays(-1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            string today = DateTime.Today.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            Execute("INSERT INTO Buy (BuyID, BuyNumber, BuyDate, PersonID, PersonName) VALUES (1, '7', #" + yesterday + "#, 1, 'مشتری عمومی')");
            Execute("INSERT INTO BuyDetail (BuyDetailID, BuyID, ProductID, Amount, Price) VALUES (1, 1, 1, 100, 800)");
            Execute("INSERT INTO BuyDetail (BuyDetailID, BuyID, ProductID, Amount, Price) VALUES (2, 1, 2, 4, 900)");
            Execute("INSERT INTO Sell (SellID, SellNumber, SellDate, PersonID, PersonName, SellPreFactor) VALUES (1, '12', #" + today + "#, 1, 'مشتری عمومی', False)");
            Execute("INSERT INTO Sell (SellID, SellNumber, SellDate, PersonID, PersonName, SellPreFactor) VALUES (2, '13', #" + today + "#, 1, 'مشتری عمومی', True)");
            Execute("INSERT INTO SellDetail (SellDetailID, SellID, ProductID, Amount, Price) VALUES (1, 1, 1, 30, 1000)");
            Execute("INSERT INTO SellDetail (SellDetailID, SellID, ProductID, Amount, Price) VALUES (2, 2, 1, 9, 1000)");
            using (ProductListForm form = new ProductListForm())
            {
                form.Show();
                SelectGroup(form, "لامپ");
                Select(Products(form), "لامپ کم مصرف");
                Click(form, "turnoverButton");
            }
            using (GardeshReportForm report = Application.OpenForms.OfType<GardeshReportForm>().Single())
            {
                FieldInfo[] fields = typeof(GardeshReportForm).GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                ToolStripButton excel = (ToolStripButton)fields.Single(f => f.Name == "btnExportExcel").GetValue(report);
                List<string[]> rows = ReportTests.Export(excel);
                Assert.Equal(new[] { "خرید|7|لامپ کم مصرف|100|100", "فروش|12|لامپ کم مصرف|-30|70" }, rows.Select(r => string.Join("|", r[2], r[4], r[13], r[19], r[20])).ToArray());

                // from today on, with the stock before it carried over
                ((ValdaLor.ToolStripEasyDateTime)fields.Single(f => f.Name == "dateFrom").GetValue(report)).Value = DateTime.Today;
                ((ValdaLor.Controls.ToolStripCheckBox)fields.Single(f => f.Name == "chkTotal").GetValue(report)).Checked = true;
                ((Button)fields.Single(f => f.Name == "btnDisplay").GetValue(report)).PerformClick();
                rows = ReportTests.Export(excel);
                Assert.Equal(new[] { "فروش|12|لامپ کم مصرف|-30|70" }, rows.Select(r => string.Join("|", r[2], r[4], r[13], r[19], r[20])).ToArray());
            }

            // from the menu, with customers kept apart: a person chosen is left out of the second list, and a group shows its products' lines
            ValdaLor.Code.Utils.DisplayData.PersonSeparation = 2;
            using (GardeshReportForm report = new GardeshReportForm(0))
            {
                report.Show();
                FieldInfo[] fields = typeof(GardeshReportForm).GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                ToolStripComboBox persons = (ToolStripComboBox)fields.Single(f => f.Name == "cn").GetValue(report), second = (ToolStripComboBox)fields.Single(f => f.Name == "cmbSecondPerson").GetValue(report);
                persons.SelectedIndex = 1;
                Assert.Equal(persons.Items.Count - 1, second.Items.Count);
                Assert.DoesNotContain(persons.SelectedItem.ToString(), second.Items.Cast<object>().Select(i => i.ToString()));
                ((ToolStripComboBox)fields.Single(f => f.Name == "tsp").GetValue(report)).SelectedIndex = 1;
                ToolStripComboBox groups = (ToolStripComboBox)fields.Single(f => f.Name == "cmbGroup").GetValue(report);
                groups.SelectedItem = groups.Items.Cast<object>().First(g => g.ToString() == "لامپ");
                ((ValdaLor.ToolStripEasyDateTime)fields.Single(f => f.Name == "dateFrom").GetValue(report)).Value = DateTime.Today.AddDays(-1);
                ((Button)fields.Single(f => f.Name == "btnDisplay").GetValue(report)).PerformClick();
                Assert.Equal(new[] { "لامپ آفتابی", "لامپ کم مصرف", "لامپ کم مصرف" }, ReportTests.Export((ToolStripButton)fields.Single(f => f.Name == "btnExportExcel").GetValue(report)).Select(r => r[13]).OrderBy(n => n));

                // the same lines by the second person alone
                persons.SelectedIndex = 0;
                second.SelectedItem = second.Items.Cast<object>().First(p => p.ToString() == "مشتری عمومی");
                ((Button)fields.Single(f => f.Name == "btnDisplay").GetValue(report)).PerformClick();
                Assert.Equal(3, ReportTests.Export((ToolStripButton)fields.Single(f => f.Name == "btnExportExcel").GetValue(report)).Count);
            }
        }

        [Fact]
        public void ImportedSheetAddsItsProductsUnderTheirStoresGroupAndSkipsARepeatedSerial()
        {
            TestDatabase.Create();
            string[] fields = { "InByDate", "InTypeName", "InByCode", "ItemName", "StoreName", "BoxName", "InByQty", "InCPUnit", "InCP", "InFrameNo", "InExpireDate", "InPackingQty", "InPackingPrice", "InPackingNotes", "InPackingMinQty" };
            string file = ExcelImportTests.WriteSheet(
                fields,
                new object[] { "عدد", "لوازم برقی", "لامپ کم مصرف", "S-101", "101", "ایران", 0.0, 0.0, 0.0, "", "", 5.0, 800.0, "", 0.0 },
                new object[] { "متر", "لوازم برقی", "سیم افشان", "S-102", "102", "ایران", 0.0, 0.0, 0.0, "", "", 100.0, 50.0, "", 0.0 },
                new object[] { "عدد", "لوازم برقی", "لامپ دوم", "S-101", "103", "ایران", 0.0, 0.0, 0.0, "", "", 1.0, 1.0, "", 0.0 });

            List<ExcelRow> rows;
            using (ProductListForm form = new ProductListForm())
            {
                form.Show();
                rows = ExcelImportTests.ImportThroughWizard(file, () => Click(form, "excelButton"));
                SelectGroup(form, "لوازم برقی");
                Assert.Equal(new[] { "لامپ کم مصرف", "سیم افشان" }, Products(form).Items.Cast<ListViewItem>().Select(i => Cell(Products(form), i.Index, "نام")).OrderByDescending(n => n.Length).ToArray());
            }

            Assert.Equal(new[] { AddDBResult.Insert, AddDBResult.Insert, AddDBResult.Ignored }, rows.Select(r => r.AddResult).ToArray());
            Assert.Equal(2, (int)Scalar("SELECT COUNT(*) FROM Product"));
            Assert.Equal("لامپ کم مصرف", Scalar("SELECT PS.Name FROM PS INNER JOIN PGroup ON PS.GroupId=PGroup.GId WHERE PS.Code='101' AND PGroup.GName='لوازم برقی'"));
            Assert.Equal(new object[] { "عدد", 5d, 800d }, new[] { "UnitName", "Inventory", "BPrice" }.Select(c => Scalar("SELECT " + c + " FROM PS WHERE SerialCode='S-101'")).ToArray());
            Assert.Equal(new object[] { "سیم افشان", "متر", 100d, 50d }, new[] { "Name", "UnitName", "Inventory", "BPrice" }.Select(c => Scalar("SELECT " + c + " FROM PS WHERE SerialCode='S-102'")).ToArray());
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM ProductSub WHERE ProductSubName='لوازم برقی'"));
        }
    }
}
