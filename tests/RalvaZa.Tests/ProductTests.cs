using System;
using System.Collections.Generic;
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
            if (!form.Visible)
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
            [Fact]
        public void ProductOnAnInvoiceLineIsInUseAndAnUnusedOneIsNot()
        {
            TestDatabase.Create();
            int sub = AddGroup("لامپ", "-");
            AddProduct(1, sub, "لامپ", 800, 1000);
            AddProduct(2, sub, "سیم", 150, 200);
            AddProduct(3, sub, "پریز", 50, 70);
            Execute("INSERT INTO SellDetail (SellDetailID, SellID, ProductID, Amount, Price) VALUES (1, 1, 1, 2, 1000)");
            Execute("INSERT INTO BackFactor_Detail (ROW_NUMBER, BackFactorID, FRESH_ID, [Count], SellPrice) VALUES (1, 1, 3, 1, 70)");
            using (DialogCloser closer = new DialogCloser())
            {
                Assert.False(App.Ledger.LicenseChecks.ValidateEntryRules(1));
                Assert.Contains(closer.Texts, t => t.Contains("فاکتور فروش"));
                Assert.False(App.Ledger.LicenseChecks.ValidateEntryRules(3));
                Assert.Contains(closer.Texts, t => t.Contains("برگشت از فروش"));
                Assert.True(App.Ledger.LicenseChecks.ValidateEntryRules(2));
                Assert.Equal(2, closer.Closed.Count);
            }
        }
            /// <summary>Answers the modal dialogs that open while it lives: "Yes" on a question, "OK" on a message, and the
        /// given action on a dialog of type T.</summary>
        internal sealed class DialogAnswerer<T> : IDisposable where T : Form
        {
            private readonly Timer timer = new Timer { Interval = 50 };
            public readonly List<string> Messages = new List<string>();

            public DialogAnswerer(Action<T> onDialog)
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        if (form is T)
                        {
                            onDialog((T)form);
                            continue;
                        }
                        Messages.Add(string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)));
                        Control[] yes = form.Controls.Find("btnYes", true);
                        if (yes.Length > 0 && yes[0].Visible)
                            ((Button)yes[0]).PerformClick();
                        else
                            form.Close();
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        internal static void Select(ListView list, string text)
        {
            list.SelectedItems.Clear();
            list.Items.Cast<ListViewItem>().First(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == text)).Selected = true;
        }

        private static IEnumerable<Control> All(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        internal static void Click(Form form, string button)
        {
            ToolStripItem item = All(form).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Name == button);
            item.PerformClick();
        }

        [Fact]
        public void GroupsSubGroupsAndUnitsAreListedAddedRenamedAndDeletedWhenUnused()
        {
            TestDatabase.Create();
            int sub;
            using (RalvaZa.Products.GroupListForm groups = new RalvaZa.Products.GroupListForm())
            {
                groups.Show();
                using (new DialogAnswerer<GroupAddForm>(f => { Find<TextBox>(f, "nameTextBox").Text = "لوازم"; Find<Button>(f, "saveButton").PerformClick(); }))
                    Click(groups, "addButton");
                using (new DialogAnswerer<GroupAddForm>(f => { Find<TextBox>(f, "nameTextBox").Text = "خوراکی"; Find<Button>(f, "saveButton").PerformClick(); }))
                    Click(groups, "addButton");
                ListView list = Find<ListView>(groups, "listView");
                Assert.Equal(2, list.Items.Count);
                sub = AddGroup("لامپ", "لوازم");
                using (DialogAnswerer<GroupAddForm> answers = new DialogAnswerer<GroupAddForm>(f => f.Close()))
                {
                    Select(list, "لوازم");
                    Click(groups, "deleteButton");
                    Assert.Contains(answers.Messages, m => m.Contains("حذف نمی شود"));
                    Select(list, "خوراکی");
                    Click(groups, "deleteButton");
                }
                Assert.Equal(new[] { "لوازم" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            }
            using (RalvaZa.Products.SubListForm subs = new RalvaZa.Products.SubListForm())
            {
                subs.Show();
                ListView list = Find<ListView>(subs, "listView");
                Assert.Equal("لامپ", list.Items[0].SubItems[0].Text);
                Assert.Equal("لوازم", list.Items[0].SubItems[1].Text);
            }
            using (RalvaZa.Framework.UnitListForm units = new RalvaZa.Framework.UnitListForm())
            {
                units.Show();
                ToolStripTextBox name = (ToolStripTextBox)units.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Name == "nameTextBox");
                name.Text = "عدد";
                Click(units, "addButton");
                name.Text = "بسته";
                Click(units, "addButton");
                ListView list = Find<ListView>(units, "listView");
                Select(list, "عدد");
                name.Text = "دانه";
                Click(units, "editButton");
                Assert.Equal(new[] { "دانه", "بسته" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                AddProduct(1, sub, "لامپ", 800, 1000);
                Execute("UPDATE Product SET UnitID=1");
                using (new DialogAnswerer<GroupAddForm>(f => f.Close()))
                {
                    Select(list, "دانه");
                    Click(units, "deleteButton");
                    Select(list, "بسته");
                    Click(units, "deleteButton");
                }
                Assert.Equal(new[] { "دانه" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal("دانه", Scalar("SELECT UnitName FROM PS WHERE PId=1"));
            }
        }
            [Fact]
        public void SerialAndBarcodeRunsNumberTheProductsThatHaveNone()
        {
            TestDatabase.Create();
            int sub = AddGroup("لامپ", "-");
            for (int id = 1; id <= 5; id++)
                AddProduct(id, sub, "کالا" + id, 10, 20);
            Execute("UPDATE Product SET SerialCode='S1', BarCode='6260000000017' WHERE ProductID=1");
            using (CreateSerialForm form = new CreateSerialForm())
            {
                form.Show();
                Find<TextBox>(form, "startTextBox").Text = "1000";
                Find<TextBox>(form, "countTextBox").Text = "3";
                Find<Button>(form, "saveButton").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(new object[] { "S1", "1000", "1001", "1002", DBNull.Value },
                Enumerable.Range(1, 5).Select(id => Scalar("SELECT SerialCode FROM Product WHERE ProductID=" + id)).ToArray());

            using (CreateBarcodeForm form = new CreateBarcodeForm())
            {
                form.Show();
                Find<TextBox>(form, "prefixTextBox").Text = "200";
                Find<TextBox>(form, "startTextBox").Text = "7";
                Find<Button>(form, "saveButton").PerformClick();
            }
            Assert.Equal("6260000000017", Scalar("SELECT BarCode FROM Product WHERE ProductID=1"));
            Assert.Equal("2000000000077", Scalar("SELECT BarCode FROM Product WHERE ProductID=2"));
            string last = (string)Scalar("SELECT BarCode FROM Product WHERE ProductID=5");
            Assert.Equal("200000000010", last.Substring(0, 12));
            Assert.Equal(ValdaLor.Classes.Numeral.GetCheckSum(last.Substring(0, 12)).ToString(), last.Substring(12));
        }

        [Fact]
        public void ProductLabelHoldsItsBarcodeAndPrice()
        {
            TestDatabase.Create();
            int sub = AddGroup("لامپ", "-");
            AddProduct(1, sub, "لامپ کم مصرف", 10000, 12500);
            AddProduct(2, sub, "سیم", 10, 20);
            Execute("UPDATE Product SET BarCode='6260000000017'");
            using (ProductPrintForm form = new ProductPrintForm(1))
            {
                form.Show();
                Find<TextBox>(form, "countTextBox").Text = "2";
                Find<Button>(form, "showButton").PerformClick();
                string html = form.LabelHtml;
                Assert.Contains(ValdaLor.Classes.Numeral.EAN13("6260000000017"), html);
                Assert.Contains("font-family: EAN-13", html);
                Assert.Contains(Formatting.PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberStringList(12500, true)), html);
                Assert.Contains("لامپ کم مصرف", html);
                Assert.DoesNotContain("سیم", html);
                Assert.Equal(2, html.Split(new[] { "<td>" }, StringSplitOptions.None).Length - 1);

                Find<ComboBox>(form, "paperComboBox").SelectedIndex = 1;
                Find<Button>(form, "showButton").PerformClick();
                Assert.Contains(ValdaLor.Classes.Numeral.EAN13("6260000000017"), form.LabelHtml);
            }
            // a logo column shows the company's logo file on both papers
            List<string[]> logo = new List<string[]> { new[] { "1" } };
            Assert.Contains("\\Logo.jpg'", LabelPrinting.LabelHtmlBuilder.BuildSheetLabels(new List<string> { "2" }, logo, true, false, 1, 0, 0, 0, 0, 0));
            Assert.Contains("\\Logo.jpg'", LabelPrinting.LabelHtmlBuilder.BuildReceiptLabels(new List<string> { "2" }, logo, false, 1, 0, 0, 0, 0, 0));
        }
            [Fact]
        public void ProductProfitSumsItsSellLinesAgainstItsBuyPrice()
        {
            TestDatabase.Create();
            int sub = AddGroup("لامپ", "-");
            AddProduct(1, sub, "لامپ", 800, 1000);
            AddProduct(2, sub, "سیم", 150, 200);
            string today = DateTime.Today.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            Execute("INSERT INTO Sell (SellID, SellNumber, SellDate, SellPreFactor) VALUES (1, '1', #" + today + "#, False)");
            Execute("INSERT INTO Sell (SellID, SellNumber, SellDate, SellPreFactor) VALUES (2, '2', #" + today + "#, True)");
            Execute("INSERT INTO SellDetail (SellDetailID, SellID, ProductID, ProductName, Amount, Price) VALUES (1, 1, 1, 'لامپ', 2, 1000)");
            Execute("INSERT INTO SellDetail (SellDetailID, SellID, ProductID, ProductName, Amount, Price) VALUES (2, 1, 1, 'لامپ', 1, 1200)");
            Execute("INSERT INTO SellDetail (SellDetailID, SellID, ProductID, ProductName, Amount, Price) VALUES (3, 1, 2, 'سیم', 5, 200)");
            Execute("INSERT INTO SellDetail (SellDetailID, SellID, ProductID, ProductName, Amount, Price) VALUES (4, 2, 1, 'لامپ', 9, 1000)");
            using (RalvaZa.Report.ProfitFactorReportForm form = new RalvaZa.Report.ProfitFactorReportForm(1))
            {
                form.Show();
                Find<Button>(form, "btnReport").PerformClick();
                Assert.Equal(800d, form.Total);
                Assert.Equal(2, Find<ListView>(form, "lvReport").Items.Count);
            }
            using (RalvaZa.Report.ProfitFactorReportForm form = new RalvaZa.Report.ProfitFactorReportForm(0))
            {
                form.Show();
                Find<Button>(form, "btnReport").PerformClick();
                Assert.Equal(1050d, form.Total);
            }
        }
            [Fact]
        public void ServiceEnteredInTheServiceListIsAServiceAndOnlyThere()
        {
            TestDatabase.Create();
            AddGroup("خدمات", "-");
            AddGroup("نصب", "خدمات");
            Execute("INSERT INTO Unit (UnitID, UnitName) VALUES (1, 'ساعت')");
            using (RalvaZa.Products.ServiceListForm services = new RalvaZa.Products.ServiceListForm())
            {
                services.Show();
                using (new DialogAnswerer<ProductAddForm>(f =>
                {
                    Find<ComboBox>(f, "GroupBox").Text = "خدمات";
                    SaveProduct(f, "S1", "نصب کولر", 0, 500000, 0, null);
                }))
                    Click(services, "addButton");
                ListView list = Find<ListView>(services, "listView");
                Assert.Equal(new[] { "S1" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal("نصب کولر", list.Items[0].SubItems[1].Text);
            }
            Assert.Equal(true, Scalar("SELECT Service FROM Product WHERE Code='S1'"));
            Assert.Equal(0, (int)Scalar("SELECT COUNT(*) FROM PS WHERE PS.Service=false or PS.Service is null"));
        }
    }
}
