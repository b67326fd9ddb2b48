using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Database;
using OfficeOpenXml;
using RalvaZa.Charting;
using RalvaZa.Factor;
using RalvaZa.Financial;
using RalvaZa.Report;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class ReportTests
    {
        /// <summary>A fresh database with two people (ids 1, 2) and two products (ids 1, 2) of one group and sub-group.</summary>
        internal static void CreateWithPeopleAndProducts()
        {
            TestDatabase.Create();
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM Person");
            DatabaseHelper.ExecuteSql("INSERT INTO Person (PersonID, PersonCode, PersonName, PersonType) VALUES (1, '11', 'الف تامین', 1)");
            DatabaseHelper.ExecuteSql("INSERT INTO Person (PersonID, PersonCode, PersonName, PersonType) VALUES (2, '12', 'ب بازرگانی', 0)");
            DatabaseHelper.ExecuteSql("INSERT INTO PGroup (GId, GName, Connection, priority) VALUES (1, 'ابزار', 0, 1)");
            DatabaseHelper.ExecuteSql("INSERT INTO PGroup (GId, GName, Connection, priority) VALUES (2, 'اتصالات', 1, 1)");
            DatabaseHelper.ExecuteSql("INSERT INTO Product (ProductID, Code, ProductName, ProductGroupID, ProductSubID, BPrice, SPrice, Active, Service) VALUES (1, '1', 'پیچ', 1, 2, 100, 150, True, False)");
            DatabaseHelper.ExecuteSql("INSERT INTO Product (ProductID, Code, ProductName, ProductGroupID, ProductSubID, BPrice, SPrice, Active, Service) VALUES (2, '2', 'مهره', 1, 2, 40, 60, True, False)");
            DatabaseHelper.MainConnection.Close();
        }

        internal static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static TItem Item<TItem>(Form form, string strip, string name) where TItem : ToolStripItem
        {
            return (TItem)Find<ToolStrip>(form, strip).Items[name];
        }

        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Saves a buy invoice through BuyAddForm: the seller (0 = الف تامین, 1 = ب بازرگانی), its number,
        /// lines of (product: 0 = مهره, 1 = پیچ; amount; price) and what is paid at once.</summary>
        internal static void SaveBuy(int seller, string number, double paid, params (int product, string amount, string price)[] lines)
        {
            BuyAddForm form = new BuyAddForm(0, "Add");
            form.Show();
            Find<TextBox>(form, "numberBox").Text = number;
            FillInvoice(form, "AccountComboBox", "ProductComboBox", "QuantityBox", "PriceBox", "DiscountPercentBox", seller, lines);
            if (paid > 0)
            {
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is PAddForm);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    Find<TextBox>(dialog, "priceBox").Text = paid.ToString();
                    Find<Button>(dialog, "saveButton").PerformClick();
                };
                timer.Start();
                Item<ToolStripButton>(form, "financeToolStrip", "addFinanceButton").PerformClick();
                timer.Dispose();
            }
            Find<Button>(form, "saveButton").PerformClick();
            Assert.Equal(DialogResult.OK, form.DialogResult);
            form.Dispose();
        }

        /// <summary>Chooses an invoice form's person and adds its lines (product, amount, price, no discount).</summary>
        internal static void FillInvoice(Form form, string personBox, string productBox, string amountBox, string priceBox, string discountBox, int person,
            params (int product, string amount, string price)[] lines)
        {
            Find<ComboBox>(form, personBox).SelectedIndex = person;
            foreach (var line in lines)
            {
                Find<ComboBox>(form, productBox).SelectedIndex = line.product;
                Find<TextBox>(form, priceBox).Text = line.price;
                Find<TextBox>(form, amountBox).Text = line.amount;
                Find<TextBox>(form, discountBox).Text = "0";
                Find<Button>(form, "addLineButton").PerformClick();
            }
        }

        private static AllFactorReportForm OpenReport(DocTypes type)
        {
            AllFactorReportForm report = new AllFactorReportForm(type);
            report.Show();
            Item<ValdaLor.ToolStripEasyDateTime>(report, "filterToolStrip", "FromDatePicker").Value = DateTime.Today.AddDays(-1);
            Item<ValdaLor.ToolStripEasyDateTime>(report, "filterToolStrip", "ToDatePicker").Value = DateTime.Today;
            return report;
        }

        private static List<string[]> Run(AllFactorReportForm report)
        {
            Item<ToolStripButton>(report, "mainToolStrip", "reportButton").PerformClick();
            return Field<List<string[]>>(report, "ReportRows");
        }

        [Fact]
        public void BuyInvoiceReportListsTheSavedInvoicesWithTheirTotalsInTheChosenOrder()
        {
            CreateWithPeopleAndProducts();
            SaveBuy(1, "B-1", 0, (1, "10", "100"));
            SaveBuy(0, "B-2", 300, (1, "2", "100"), (0, "5", "40"));
            using (AllFactorReportForm report = OpenReport(DocTypes.BuyFactor))
            {
                // first by the person's name, then by the invoice number, largest first
                Find<ComboBox>(report, "level1Combo").SelectedIndex = 7;
                Find<ComboBox>(report, "level2Combo").SelectedIndex = 0;
                Find<Button>(report, "secondarySortButton").PerformClick();
                List<string[]> rows = Run(report);
                List<string> columns = Field<List<string>>(report, "ColumnNames");
                int number = columns.IndexOf("شماره فاکتور"), person = columns.IndexOf("نام شخص"), count = columns.IndexOf("تعداد اقلام");
                int amount = columns.FindIndex(c => c.StartsWith("مبلغ فاکتور")), paid = columns.FindIndex(c => c.StartsWith("پرداخت شده")), rest = columns.FindIndex(c => c.StartsWith("مانده"));
                Assert.Equal(new[] { "B-2", "B-1" }, rows.Select(r => r[number]));
                Assert.Equal(new[] { "الف تامین", "ب بازرگانی" }, rows.Select(r => r[person]));
                Assert.Equal(new[] { "2", "1" }, rows.Select(r => r[count]));
                Assert.Equal(new[] { Utils.ToNumberString(400, true), Utils.ToNumberString(1000, true) }, rows.Select(r => r[amount]));
                Assert.Equal(new[] { Utils.ToNumberString(300, true), Utils.ToNumberString(0, true) }, rows.Select(r => r[paid]));
                Assert.Equal(new[] { Utils.ToNumberString(100, true), Utils.ToNumberString(1000, true) }, rows.Select(r => r[rest]));
                Assert.Equal(new[] { "نقدی", "بستانکار" }, rows.Select(r => r[columns.IndexOf("وضعیت")]));
            }
        }

        [Fact]
        public void SellInvoiceReportGivesAnInvoiceOnCreditItsDebt()
        {
            CreateWithPeopleAndProducts();
            foreach (int payment in new[] { 2, -1 })
            {
                SellAddForm form = new SellAddForm(0, "add");
                form.Show();
                FillInvoice(form, "AccountComboBox", "ProductComboBox", "QuantityBox", "PriceBox", "DiscountPercentBox", 1, (1, "2", "3500"));
                Find<ComboBox>(form, "paymentCombo").SelectedIndex = payment;
                Find<Button>(form, "saveButton").PerformClick();
            }
            using (AllFactorReportForm report = OpenReport(DocTypes.SellFactor))
            {
                List<string[]> rows = Run(report);
                List<string> columns = Field<List<string>>(report, "ColumnNames");
                // paid in cash, then on credit: 7,000 left
                Assert.Equal(new[] { "نقدی", "بدهکار" }, rows.Select(r => r[columns.IndexOf("وضعیت")]));
                Assert.Equal(new[] { "۰", "۷,۰۰۰" }, rows.Select(r => r[columns.FindIndex(c => c.StartsWith("مانده"))]));
            }
        }
    
        [Fact]
        public void DetailReportListsTheLinesOfOnePersonSortedByProductAndAmount()
        {
            CreateWithPeopleAndProducts();
            SaveBuy(1, "B-1", 0, (1, "10", "100"));
            SaveBuy(0, "B-2", 0, (1, "2", "100"), (0, "5", "40"));
            SaveBuy(0, "B-3", 0, (1, "7", "90"));
            using (AllFactorReportForm report = OpenReport(DocTypes.BuyFactor))
            {
                Item<ToolStripComboBox>(report, "mainToolStrip", "ReportKindCombo").SelectedIndex = 1;
                ToolStripComboBox people = Item<ToolStripComboBox>(report, "bottomToolStrip", "codeFilterCombo");
                people.SelectedIndex = people.Items.Cast<object>().ToList().FindIndex(p => p.ToString() == "الف تامین");
                // by product name, then by amount, largest first
                Find<ComboBox>(report, "detailLevel1Combo").SelectedIndex = 5;
                Find<ComboBox>(report, "detailLevel2Combo").SelectedIndex = 6;
                Find<Button>(report, "detailLevel2AscButton").PerformClick();
                List<string[]> rows = Run(report);
                List<string> columns = Field<List<string>>(report, "ColumnNames");
                int number = columns.IndexOf("شماره فاکتور"), product = columns.IndexOf("نام کالا"), amount = columns.IndexOf("تعداد");
                int total = columns.FindIndex(c => c.StartsWith("جمع"));
                Assert.Equal(new[] { "B-2", "B-3", "B-2" }, rows.Select(r => r[number]));
                Assert.Equal(new[] { "مهره", "پیچ", "پیچ" }, rows.Select(r => r[product]));
                Assert.Equal(new[] { Utils.ToNumberString(5, false), Utils.ToNumberString(7, false), Utils.ToNumberString(2, false) }, rows.Select(r => r[amount]));
                Assert.Equal(new[] { Utils.ToNumberString(200, true), Utils.ToNumberString(630, true), Utils.ToNumberString(200, true) }, rows.Select(r => r[total]));
            }
        }
    
        [Fact]
        public void InvoiceChartSumsEachDayAndFollowsTheProductFilter()
        {
            CreateWithPeopleAndProducts();
            SaveBuy(1, "B-1", 0, (1, "10", "100"));
            SaveBuy(0, "B-2", 0, (1, "2", "100"), (0, "5", "40"));
            using (FactorChartForm chart = new FactorChartForm())
            {
                chart.Show();
                Field<ToolStripComboBox>(chart, "docTypeComboBox").SelectedIndex = 0;
                Field<ValdaLor.ToolStripEasyDateTime>(chart, "toolStripEasyDateTime1").Value = DateTime.Today.AddDays(-2);
                Field<ValdaLor.ToolStripEasyDateTime>(chart, "toolStripEasyDateTime2").Value = DateTime.Today;
                Field<ToolStripComboBox>(chart, "monthComboBox").SelectedIndex = 0;
                Field<ToolStripComboBox>(chart, "outputComboBox").SelectedIndex = 1;
                Field<ToolStripButton>(chart, "reportButton").PerformClick();
                List<string[]> rows = Field<List<string[]>>(chart, "tableRows");
                Assert.Equal(new[] { Utils.ToNumberString(0, true), Utils.ToNumberString(0, true), Utils.ToNumberString(1400, true) }, rows.Select(r => r[2]));
                List<ValdaLor.Classes.ChartData> points = ValdaLor.Classes.Chart.GetChartData(1, new List<ValdaLor.Classes.ChartData> { new ValdaLor.Classes.ChartData { date = DateTime.Today, amount = 1400 } }, DateTime.Today.AddDays(-2), DateTime.Today);
                string html = ChartReports.ReportBuilder.BuildChartReport("نمودار", Field<List<string>>(chart, "columnTitles"), points, true, ValdaLor.Classes.Chart.ChartModel.Line, 1);
                Assert.Contains(",1400]", html);
                Assert.Contains("google.visualization.LineChart", html);

                // only the lines of مهره (5 x 40)
                Field<ToolStripComboBox>(chart, "searchCombobox").SelectedIndex = 1;
                ToolStripComboBox products = Field<ToolStripComboBox>(chart, "itemsDropDown");
                products.SelectedIndex = products.Items.Cast<object>().ToList().FindIndex(p => p.ToString() == "مهره");
                Field<ToolStripButton>(chart, "reportButton").PerformClick();
                rows = Field<List<string[]>>(chart, "tableRows");
                Assert.Equal(Utils.ToNumberString(200, true), rows.Last()[2]);
            }
        }
    
        [Fact]
        public void ProductPriceReportValuesTheStockByTheChosenPurchases()
        {
            CreateWithPeopleAndProducts();
            SaveBuy(0, "B-1", 0, (1, "10", "100"));
            SaveBuy(0, "B-2", 0, (1, "2", "120"));
            // 7 of the 12 bought are sold
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("INSERT INTO Sell (SellID, SellNumber, SellDate, PersonID, SellPreFactor) VALUES (1, '1', #" + DateTime.Today.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#, 2, False)");
            DatabaseHelper.ExecuteSql("INSERT INTO SellDetail (SellDetailID, SellID, ProductID, Amount, Price) VALUES (1, 1, 1, 7, 150)");
            DatabaseHelper.MainConnection.Close();
            using (ProductPriceReportForm report = new ProductPriceReportForm())
            {
                report.Show();
                // the 5 in stock at the last purchases: 2 x 120 and 3 x 100; at their average: 5 x 1240 / 12
                foreach (var (method, value) in new[] { (4, 540.0), (3, 500.0), (2, 5 * 1240.0 / 12) })
                {
                    Field<ToolStripComboBox>(report, "currency").SelectedIndex = method;
                    Field<Button>(report, "ShowReportButton").PerformClick();
                    string[] screw = Export(Field<ToolStripButton>(report, "ExcelToolStripButton")).Single(r => r[4] == "پیچ");
                    // the sheet holds the numbers as the report shows them
                    Assert.Equal(BookTests.Amount(Utils.ToNumberString(5, false)).ToString(), screw[12]);
                    Assert.Equal(BookTests.Amount(Utils.ToNumberString(value, true)).ToString(), screw[14]);
                }
            }
        }
    
        /// <summary>Answers the save dialog the next click opens with the given file (and the message that may follow it).</summary>
        internal static void SaveAs(Action click, string file)
        {
            Timer timer = new Timer { Interval = 50 };
            bool answered = false;
            timer.Tick += (sender, e) =>
            {
                // after saving, the program opens the workbook in the desktop's viewer; a machine with none says so in a message
                Form message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.GetType().Name == "MessageBoxFaForm");
                if (message != null)
                {
                    message.DialogResult = DialogResult.Cancel;
                    timer.Stop();
                }
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.GetType().FullName.Contains("CommonDialog"));
                if (dialog == null || answered)
                    return;
                answered = true;
                // Mono's dialog form keeps its FileDialog, whose file name box holds the name the report proposes
                object owner = dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner)).Text = file;
                AllControls(dialog).OfType<Button>().First(b => b.Text == "Save").PerformClick();
            };
            timer.Start();
            click();
            timer.Dispose();
        }

        /// <summary>Saves a report through its Excel button and returns the sheet's rows under the header, each cell as its text.</summary>
        internal static List<string[]> Export(ToolStripItem button)
        {
            string file = Path.Combine(Path.GetTempPath(), "report-" + Guid.NewGuid().ToString("N") + ".xlsx");
            SaveAs(button.PerformClick, file);
            List<string[]> rows;
            using (ExcelPackage package = new ExcelPackage(new FileInfo(file)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets.First();
                rows = Enumerable.Range(2, sheet.Dimension.End.Row - 1).Select(r => Enumerable.Range(1, sheet.Dimension.End.Column).Select(c => sheet.Cells[r, c].Text).ToArray()).ToList();
            }
            File.Delete(file);
            return rows;
        }

        /// <summary>The HTML a report or print window handed to its browser.</summary>
        internal static string Html(Form form, string browser)
        {
            object control = Field<object>(form, browser);
            return (string)control.GetType().GetProperty("DocumentText").GetValue(control);
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in AllControls(control))
                    yield return child;
            }
        }

        [Fact]
        public void ExcelExportWritesTheReportsRows()
        {
            CreateWithPeopleAndProducts();
            SaveBuy(1, "B-1", 0, (1, "10", "100"));
            SaveBuy(0, "B-2", 0, (0, "5", "40"));
            string file = Path.Combine(Path.GetTempPath(), "report-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (AllFactorReportForm report = OpenReport(DocTypes.BuyFactor))
            {
                List<string[]> rows = Run(report);
                // the report shown holds the invoices and their total
                string html = Html(report, "reportBrowser");
                Assert.Contains(Formatting.PersianDateHelper.ConvertDigitsByLanguage("B-2"), html);
                Assert.Contains(Formatting.PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(1200, true)), html);
                SaveAs(Item<ToolStripButton>(report, "mainToolStrip", "excelExportButton").PerformClick, file);
                using (ExcelPackage package = new ExcelPackage(new FileInfo(file)))
                {
                    ExcelWorksheet sheet = package.Workbook.Worksheets.First();
                    List<string> columns = Field<List<string>>(report, "ColumnNames");
                    Assert.Equal(columns, Enumerable.Range(1, columns.Count).Select(c => sheet.Cells[1, c].Text));
                    int number = columns.IndexOf("شماره فاکتور") + 1;
                    Assert.Equal(rows.Select(r => r[number - 1]), new[] { sheet.Cells[2, number].Text, sheet.Cells[3, number].Text });
                    Assert.Equal("", sheet.Cells[4, number].Text);
                }
            }
            File.Delete(file);
        }
    }
}
