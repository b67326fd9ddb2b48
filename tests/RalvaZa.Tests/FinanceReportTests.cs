using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Database;
using RalvaZa.Charting;
using RalvaZa.Factor;
using RalvaZa.Financial;
using RalvaZa.Report;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Forms;
using Xunit;
using static RalvaZa.Tests.ReportTests;

namespace RalvaZa.Tests
{
    public class FinanceReportTests
    {
        private static void Sql(params string[] statements)
        {
            Utils.OpenConnection();
            foreach (string sql in statements)
                DatabaseHelper.ExecuteSql(sql);
            DatabaseHelper.MainConnection.Close();
        }

        /// <summary>Runs a report from a day to today (with its choice, if it has one) and gives back its rows, without the row numbers.</summary>
        private static List<string[]> Run(DocumentReportForm report, DateTime from, string choice = null)
        {
            report.Show();
            Find<EasyDateTime>(report, "fromDate").Value = from;
            Find<EasyDateTime>(report, "toDate").Value = DateTime.Today;
            if (choice != null)
            {
                ComboBox choices = Find<ComboBox>(report, "cmbFilter");
                choices.SelectedIndex = choices.Items.Cast<KeyValuePair<int, string>>().ToList().FindIndex(c => c.Value == choice);
            }
            Find<Button>(report, "btnReport").PerformClick();
            return Find<ListView>(report, "lvReport").Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text).ToArray()).ToList();
        }

        private static string Money(double value)
        {
            return Utils.ToNumberString(value, true);
        }

        [Fact]
        public void ReceiptReportListsTheReceiptsOfItsDatesWithTheirTotal()
        {
            TestDatabase.Create();
            TreasuryTests.AddPeople("علی", "رضا");
            TreasuryTests.FillAndSave(new ReceiveAddForm(0, "add"), "علی", "1000", DateTime.Today, 1);
            TreasuryTests.FillAndSave(new ReceiveAddForm(0, "add"), "رضا", "500", DateTime.Today.AddDays(-2), 1);
            TreasuryTests.FillAndSave(new ReceiveAddForm(0, "add"), "رضا", "700", DateTime.Today.AddDays(-40), 1);
            TreasuryTests.FillAndSave(new PayAddForm(0, "add"), "رضا", "900", DateTime.Today, 1);
            using (AllFinanceReportForm report = new AllFinanceReportForm(DocTypes.Received))
            {
                List<string[]> rows = Run(report, DateTime.Today.AddDays(-10));
                Assert.Equal(new[] { "رضا", "علی" }, rows.Select(r => r[2]));
                Assert.Equal(new[] { "نقدی", "نقدی" }, rows.Select(r => r[3]));
                Assert.Equal(new[] { Money(500), Money(1000) }, rows.Select(r => r[6]));
                Assert.EndsWith(Money(1500), Find<Label>(report, "lblTotal").Text);
                Assert.Contains("علی", report.DocumentHtml);
            }
        }

        [Fact]
        public void CostAndIncomeReportsSumEachType()
        {
            TestDatabase.Create();
            Sql("INSERT INTO CostType (CostTypeID, CostTypeName) VALUES (1, 'اجاره')", "INSERT INTO CostType (CostTypeID, CostTypeName) VALUES (2, 'حقوق')",
                "INSERT INTO IncomeType (IncomeTypeID, IncomeTypeName) VALUES (1, 'سود')");
            TreasuryTests.FillAndSave(new CostAddForm(0, "add"), "اجاره", "300", DateTime.Today, 1);
            TreasuryTests.FillAndSave(new CostAddForm(0, "add"), "حقوق", "2000", DateTime.Today, 1);
            TreasuryTests.FillAndSave(new CostAddForm(0, "add"), "اجاره", "400", DateTime.Today, 1);
            TreasuryTests.FillAndSave(new IncomeAddForm(0, "add"), "سود", "250", DateTime.Today, 1);
            using (CostReportForm report = new CostReportForm())
            {
                List<string[]> rows = Run(report, DateTime.Today);
                Assert.Equal(new[] { "اجاره", "2", Money(700) }, rows[0]);
                Assert.Equal(new[] { "حقوق", "1", Money(2000) }, rows[1]);
            }
            using (IncomeReportForm report = new IncomeReportForm())
                Assert.Equal(new[] { "سود", "1", Money(250) }, Run(report, DateTime.Today).Single());
        }

        [Fact]
        public void BankReportShowsTheBalanceAfterEachMovementOfItsBank()
        {
            TestDatabase.Create();
            TreasuryTests.AddPeople("علی");
            Sql("INSERT INTO Bank (BankID, BankName, BankFirst) VALUES (1, 'ملت', 5000)",
                "INSERT INTO Product (ProductID, Code, ProductName, BPrice, SPrice, Active, Service) VALUES (1, '1', 'پیچ', 100, 150, True, False)");
            foreach (var (form, price, date) in new (FinanceAddForm, string, DateTime)[] { (new ReceiveAddForm(0, "add"), "1000", DateTime.Today.AddDays(-1)), (new PayAddForm(0, "add"), "300", DateTime.Today) })
            {
                form.Show();
                Find<ComboBox>(form, "cmbPayType").SelectedIndex = 1;
                Find<ComboBox>(form, "cmbBank").SelectedIndex = 0;
                TreasuryTests.FillAndSave(form, "علی", price, date, 2);
            }
            TreasuryTests.FillAndSave(new PayAddForm(0, "add"), "علی", "50", DateTime.Today, 1);
            // a sell invoice paid through the bank is one of its receipts
            SellAddForm sell = new SellAddForm(0, "add");
            sell.Show();
            FillInvoice(sell, "AccountComboBox", "ProductComboBox", "QuantityBox", "PriceBox", "DiscountPercentBox", 0, (0, "1", "150"));
            Find<ComboBox>(sell, "paymentCombo").SelectedIndex = 1;
            Find<ComboBox>(sell, "bankCombo").SelectedIndex = Find<ComboBox>(sell, "bankCombo").FindStringExact("ملت");
            Find<Button>(sell, "saveButton").PerformClick();
            using (BankReportForm report = new BankReportForm())
            {
                // from the opening balance to the bank list's balance
                List<string[]> rows = Run(report, DateTime.Today.AddDays(-5), "ملت");
                Assert.Equal(new[] { "دریافت", Money(6000) }, new[] { rows[0][1], rows[0][6] });
                Assert.Contains(rows, r => r[1] == "دریافت" && r[4] == Money(150));
                Assert.Equal(3, rows.Count);
                Assert.Equal(Money(5850), rows.Last()[6]);
                Assert.Equal(Money(RalvaZa.Framework.BankListForm.Balance(1)), rows.Last()[6]);

                // from a day after the first receipt, with a transfer into the account: still the bank list's balance
                Sql("INSERT INTO Bank (BankID, BankName, BankFirst) VALUES (2, 'تجارت', 0)");
                using (RalvaZa.Evidence.TransferListForm transfers = new RalvaZa.Evidence.TransferListForm())
                {
                    transfers.Show();
                    Find<ComboBox>(transfers, "Bank1ID").SelectedIndex = 0;
                    Find<ComboBox>(transfers, "Bank2ID").SelectedIndex = 1;
                    Find<TextBox>(transfers, "TransferPrice").Text = "400";
                    Find<Button>(transfers, "btnAdd").PerformClick();
                }
                rows = Run(report, DateTime.Today, "ملت");
                Assert.Contains(rows, r => r[1] == "انتقال" && r[4] == Money(400));
                Assert.Equal(Money(6250), rows.Last()[6]);
                Assert.Equal(Money(RalvaZa.Framework.BankListForm.Balance(1)), rows.Last()[6]);
            }
        }

        [Fact]
        public void ProfitFinancialFullAndPersonReportsFollowTheInvoicesAndDocuments()
        {
            CreateWithPeopleAndProducts();
            Sql("INSERT INTO CostType (CostTypeID, CostTypeName) VALUES (1, 'اجاره')");
            SaveBuy(0, "B-1", 0, (1, "10", "100"));
            ReturnAddForm giveBack = new ReturnAddForm(0, "Add");
            giveBack.Show();
            FillInvoice(giveBack, "AccountComboBox", "ProductComboBox", "QuantityBox", "PriceBox", "DiscountPercentBox", 0, (1, "2", "100"));
            Find<Button>(giveBack, "saveButton").PerformClick();
            TreasuryTests.FillAndSave(new PayAddForm(0, "add"), "الف تامین", "500", DateTime.Today, 1);
            TreasuryTests.FillAndSave(new CostAddForm(0, "add"), "اجاره", "150", DateTime.Today, 1);

            using (ProfitReportForm report = new ProfitReportForm())
            {
                List<string[]> rows = Run(report, DateTime.Today);
                Assert.Equal(Money(-1000), rows.Single(r => r[0] == "خرید")[1]);
                Assert.Equal(Money(200), rows.Single(r => r[0] == "برگشت از خرید")[1]);
                Assert.EndsWith(Money(-950), Find<Label>(report, "lblTotal").Text);
            }
            using (FinancialReportForm report = new FinancialReportForm())
            {
                List<string[]> rows = Run(report, DateTime.Today);
                Assert.Equal(new[] { "پرداخت", "1", Money(0), Money(500) }, rows.Single(r => r[0] == "پرداخت"));
                Assert.Contains(Money(650), Find<Label>(report, "lblTotal").Text);
            }
            using (FullReportForm report = new FullReportForm())
                Assert.Equal(new[] { "برگشت از خرید", "فاکتور خرید", "پرداخت", "هزینه" }.OrderBy(k => k), Run(report, DateTime.Today).Select(r => r[1]).OrderBy(k => k));
            using (PersonReportForm report = new PersonReportForm())
            {
                string[] supplier = Run(report, DateTime.Today).Single();
                Assert.Equal("الف تامین", supplier[0]);
                // bought 1000, returned 200, paid 500: the supplier is still owed 300
                Assert.Equal(Money(-300), supplier[7]);
            }
        }

        [Fact]
        public void KardexShowsWhatEachInvoiceBroughtInOrTookOutOfTheProduct()
        {
            CreateWithPeopleAndProducts();
            SaveBuy(0, "B-1", 0, (1, "10", "100"), (0, "4", "40"));
            BackAddForm back = new BackAddForm(0, "Add");
            back.Show();
            FillInvoice(back, "AccountComboBox", "ProductComboBox", "QuantityBox", "PriceBox", "DiscountRateBox", 1, (1, "2", "150"));
            Find<Button>(back, "saveButton").PerformClick();
            ReturnAddForm giveBack = new ReturnAddForm(0, "Add");
            giveBack.Show();
            FillInvoice(giveBack, "AccountComboBox", "ProductComboBox", "QuantityBox", "PriceBox", "DiscountPercentBox", 0, (1, "3", "100"));
            Find<Button>(giveBack, "saveButton").PerformClick();
            SellAddForm sell = new SellAddForm(0, "add");
            sell.Show();
            FillInvoice(sell, "AccountComboBox", "ProductComboBox", "QuantityBox", "PriceBox", "DiscountPercentBox", 1, (1, "5", "150"));
            Find<ComboBox>(sell, "paymentCombo").SelectedIndex = 2;
            Find<Button>(sell, "saveButton").PerformClick();
            using (KardeksReportForm report = new KardeksReportForm())
            {
                List<string[]> rows = Run(report, DateTime.Today, "پیچ");
                Assert.Equal(new[] { "برگشت از خرید", "برگشت از فروش", "خرید", "فروش" }, rows.Select(r => r[1]).OrderBy(k => k));
                // the quantity left after each movement, in the order of their dates
                Dictionary<string, double> moves = new Dictionary<string, double> { { "خرید", 10 }, { "برگشت از فروش", 2 }, { "برگشت از خرید", -3 }, { "فروش", -5 } };
                double left = 0;
                foreach (string[] row in rows)
                {
                    left += moves[row[1]];
                    Assert.Equal(Utils.ToNumberString(Math.Max(moves[row[1]], 0), false), row[4]);
                    Assert.Equal(Utils.ToNumberString(Math.Max(-moves[row[1]], 0), false), row[5]);
                    Assert.Equal(Utils.ToNumberString(left, false), row[6]);
                }
                // quantities show as they are: the sale took out 5 and left 4
                Assert.Equal(new[] { "۰", "۵" }, rows.Single(r => r[1] == "فروش").Skip(4).Take(2));
                Assert.Equal("۴", rows.Last()[6]);
            }
        }
    
        [Fact]
        public void KardexBalanceStartsFromTheOpeningStockAndWhatMovedBeforeItsFirstDay()
        {
            CreateWithPeopleAndProducts();
            Sql("UPDATE Product SET Inventory = 10 WHERE ProductID = 1");
            SaveBuy(0, "B-1", 0, (1, "4", "100"));
            Sql("UPDATE Buy SET BuyDate = #01/05/2024#");
            ProductReportTests.SaveSell(1, ("پیچ", "5", "150"));
            using (KardeksReportForm report = new KardeksReportForm())
            {
                // 10 to start with and 4 bought before the report's first day, less the 5 sold: the product list's 9
                string[] row = Run(report, DateTime.Today, "پیچ").Single();
                Assert.Equal(Utils.ToNumberString(9, false), row[6]);
                Utils.OpenConnection();
                Assert.Equal(9.0, Convert.ToDouble(DatabaseHelper.ExecuteScalarSql("SELECT CInventory FROM PS WHERE PId = 1")));
                DatabaseHelper.MainConnection.Close();
            }
        }

        [Fact]
        public void FinanceChartSumsTheDocumentsOfEachMonth()
        {
            TestDatabase.Create();
            TreasuryTests.AddPeople("علی");
            DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            TreasuryTests.FillAndSave(new PayAddForm(0, "add"), "علی", "400", month.AddMonths(-2), 1);
            TreasuryTests.FillAndSave(new PayAddForm(0, "add"), "علی", "100", DateTime.Today, 1);
            TreasuryTests.FillAndSave(new PayAddForm(0, "add"), "علی", "250", DateTime.Today, 1);
            TreasuryTests.FillAndSave(new ReceiveAddForm(0, "add"), "علی", "999", DateTime.Today, 1);
            using (FinanceChartForm chart = new FinanceChartForm())
            {
                chart.Show();
                Field<ToolStripComboBox>(chart, "docTypeComboBox").SelectedIndex = 1;
                Field<ToolStripEasyDateTime>(chart, "fromDate").Value = month.AddMonths(-2);
                Field<ToolStripComboBox>(chart, "periodComboBox").SelectedIndex = 1;
                Field<ToolStripButton>(chart, "reportButton").PerformClick();
                List<string[]> rows = Field<List<string[]>>(chart, "tableRows");
                Assert.Equal(Money(400), rows.First()[2]);
                Assert.Equal(Money(350), rows.Last()[2]);
                Assert.Contains("google.visualization.ColumnChart", chart.DocumentHtml);
            }
        }
    
        [Fact]
        public void ServiceReportListsTheServicesSoldAndNotTheGoods()
        {
            CreateWithPeopleAndProducts();
            Sql("INSERT INTO Product (ProductID, Code, ProductName, BPrice, SPrice, Active, Service) VALUES (3, '3', 'نصب', 0, 500, True, True)");
            SellAddForm sell = new SellAddForm(0, "add");
            sell.Show();
            ComboBox products = Find<ComboBox>(sell, "ProductComboBox");
            int install = products.Items.Cast<object>().ToList().FindIndex(p => products.GetItemText(p).Contains("نصب"));
            int screw = products.Items.Cast<object>().ToList().FindIndex(p => products.GetItemText(p).Contains("پیچ"));
            FillInvoice(sell, "AccountComboBox", "ProductComboBox", "QuantityBox", "PriceBox", "DiscountPercentBox", 0, (install, "2", "500"), (screw, "3", "150"));
            Find<ComboBox>(sell, "paymentCombo").SelectedIndex = 2;
            Find<Button>(sell, "saveButton").PerformClick();
            Assert.Equal(DialogResult.OK, sell.DialogResult);
            using (ServiceReportForm report = new ServiceReportForm())
            {
                string[] row = Run(report, DateTime.Today).Single();
                Assert.Equal("نصب", row[3]);
                Assert.Equal(Money(1000), row[6]);
            }
            // the invoice numbering is kept in memory: leave it as a fresh database has it for the tests after this one
            TestDatabase.Create();
            ValdaLor.Code.Pattern.ReadDB();
        }
    }
}
