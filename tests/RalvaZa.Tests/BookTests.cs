using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Database;
using Formatting;
using RalvaZa.Dafater;
using RalvaZa.Factor;
using RalvaZa.Financial;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class BookTests
    {
        private static readonly DateTime BuyDay = new DateTime(2024, 3, 10), ReceiveDay = new DateTime(2024, 3, 15), CostDay = new DateTime(2024, 4, 20);

        /// <summary>A fresh database with علی (id 1), a buy invoice of 1,000 from him on BuyDay paid 400 in cash, a receipt of
        /// 300 from him on ReceiveDay and a cost of 200 on CostDay, all saved through their forms.</summary>
        private static void CreateWithDocuments()
        {
            TestDatabase.Create();
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM Person");
            DatabaseHelper.ExecuteSql("INSERT INTO Person (PersonID, PersonCode, PersonName) VALUES (1, '1', 'علی')");
            DatabaseHelper.ExecuteSql("INSERT INTO Product (ProductID, Code, ProductName, BPrice, SPrice, Active, Service) VALUES (1, '1', 'پیچ', 100, 150, True, False)");
            DatabaseHelper.ExecuteSql("INSERT INTO CostType (CostTypeID, CostTypeName) VALUES (1, 'اجاره')");
            DatabaseHelper.MainConnection.Close();

            BuyAddForm buy = new BuyAddForm(0, "Add");
            buy.Show();
            TreasuryTests.Find<ComboBox>(buy, "AccountComboBox").SelectedIndex = 0;
            TreasuryTests.Find<EasyDateTime>(buy, "DateBox").Value = BuyDay;
            TreasuryTests.Find<ComboBox>(buy, "ProductComboBox").SelectedIndex = 0;
            TreasuryTests.Find<TextBox>(buy, "PriceBox").Text = "100";
            TreasuryTests.Find<TextBox>(buy, "QuantityBox").Text = "10";
            TreasuryTests.Find<Button>(buy, "addLineButton").PerformClick();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is PAddForm);
                if (dialog == null)
                    return;
                timer.Stop();
                TreasuryTests.Find<TextBox>(dialog, "priceBox").Text = "400";
                TreasuryTests.Find<EasyDateTime>(dialog, "dateBox").Value = BuyDay;
                TreasuryTests.Find<Button>(dialog, "saveButton").PerformClick();
            };
            timer.Start();
            ((ToolStripButton)TreasuryTests.Find<ToolStrip>(buy, "financeToolStrip").Items["addFinanceButton"]).PerformClick();
            timer.Dispose();
            TreasuryTests.Find<Button>(buy, "saveButton").PerformClick();
            Assert.Equal(DialogResult.OK, buy.DialogResult);

            TreasuryTests.FillAndSave(new ReceiveAddForm(0, "add"), "علی", "300", ReceiveDay, 1);
            TreasuryTests.FillAndSave(new CostAddForm(0, "add"), "اجاره", "200", CostDay, 1);
        }

        /// <summary>Opens a book, sets its dates, presses its report button and returns the rows it built.</summary>
        private static List<string[]> Report(Form book, string from, string to, DateTime? fromDate, DateTime? toDate, string button, string rows)
        {
            book.Show();
            Type type = book.GetType();
            ((ToolStripEasyDateTime)type.GetField(from, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(book)).Value = fromDate;
            ((ToolStripEasyDateTime)type.GetField(to, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(book)).Value = toDate;
            ((ToolStripButton)type.GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(book)).PerformClick();
            return type.GetField(rows, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(book) as List<string[]>;
        }

        /// <summary>Saves a book's report through its Excel button and returns the sheet's rows.</summary>
        private static List<string[]> Excel(Form book, string button)
        {
            return ReportTests.Export((ToolStripItem)book.GetType().GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(book));
        }

        /// <summary>A money text as the books print it (Persian digits, grouped, "/" before decimals) read back.</summary>
        internal static double Amount(string text)
        {
            string digits = new string(PersianDateHelper.ConvertPersianDigitsToAscii(text).Split('/')[0].Where(c => char.IsDigit(c) || c == '-').ToArray());
            return digits == "" ? 0 : double.Parse(digits);
        }

        [Fact]
        public void TheJournalDebitsAndCreditsEachDocumentOfThePeriodOnTwoLines()
        {
            CreateWithDocuments();
            DaftarRooznamehReportForm journal = new DaftarRooznamehReportForm();
            Report(journal, "FromDate", "ToDate", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "mnuReport", "ReportItems");
            List<string[]> rows = Excel(journal, "mnuExcel");

            // the buy invoice, its payment and the receipt; the cost of April is left out
            Assert.Equal(6, rows.Count);
            string[][] lines = rows.Select(r => new[] { r[3], Amount(r[5]).ToString(), Amount(r[6]).ToString() }).ToArray();
            Assert.Contains(new[] { "خرید", "1000", "0" }, lines);
            Assert.Contains(new[] { "اشخاص", "0", "1000" }, lines);
            Assert.Contains(new[] { "اشخاص", "400", "0" }, lines);
            Assert.Contains(new[] { "صندوق", "0", "400" }, lines);
            Assert.Contains(new[] { "صندوق", "300", "0" }, lines);
            Assert.Contains(new[] { "اشخاص", "0", "300" }, lines);
            Assert.Equal(PersianDateHelper.FormatDateByLanguage(BuyDay), rows.First(r => r[3] == "خرید")[1]);
            Assert.Equal(rows.Sum(r => Amount(r[5])), rows.Sum(r => Amount(r[6])));
            Assert.Contains(PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(1700, true)), ReportTests.Html(journal, "Viewer"));

            // with the invoices' items: the buy invoice's lines follow its description
            ((ToolStripComboBox)typeof(DaftarRooznamehReportForm).GetField("cboCurrency", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(journal)).SelectedIndex = 1;
            rows = Report(journal, "FromDate", "ToDate", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "mnuReport", "ReportItems");
            Assert.Contains("پیچ", rows.First(r => r[3] == "خرید")[4]);
            Assert.DoesNotContain("پیچ", rows.First(r => r[3] == "صندوق")[4]);
            journal.Close();
        }

        [Fact]
        public void TheGeneralLedgerRunsTheBalanceOfOneAccountThroughThePeriod()
        {
            CreateWithDocuments();
            DaftarKolReportForm ledger = new DaftarKolReportForm();
            ledger.Show();
            ((ToolStripComboBox)typeof(DaftarKolReportForm).GetField("tooct", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ledger)).SelectedIndex = 2;
            List<string[]> rows = Report(ledger, "dpFEra", "dpTEra", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "toolStripButton1", "reports");

            // the persons' account (301): credited by the invoice and the receipt, debited by the invoice's payment
            Assert.Equal(new[] { "0:1000:1000", "400:0:600", "0:300:900" }, rows.Select(r => Amount(r[4]) + ":" + Amount(r[5]) + ":" + Amount(r[7])).ToArray());
            Assert.Contains("علی", rows[0][3]);

            // the cash account (101) over every date: the payment, the receipt and April's cost
            ((ToolStripComboBox)typeof(DaftarKolReportForm).GetField("tooct", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ledger)).SelectedIndex = 0;
            rows = Report(ledger, "dpFEra", "dpTEra", null, null, "toolStripButton1", "reports");
            Assert.Equal(new[] { "0:400", "300:0", "0:200" }, rows.Select(r => Amount(r[4]) + ":" + Amount(r[5])).ToArray());
            Assert.Equal(300.0, Amount(rows.Last()[7]));
            ledger.Close();
        }

        [Fact]
        public void ThePerDocumentLedgerListsEachDocumentsDebitAndCreditLines()
        {
            CreateWithDocuments();
            DaftarMHReportForm ledger = new DaftarMHReportForm(-1);
            Report(ledger, "FromDateToolStripEasyDateTime", "ToDateToolStripEasyDateTime", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "ReportToolStripButton", "reportRows");
            List<string[]> rows = Excel(ledger, "ExcelToolStripButton");

            // the invoice (purchases debited, the person credited), its payment and the receipt, each back to a nil balance
            Assert.Equal(new[] { "1000:0:1000", "0:1000:0", "400:0:400", "0:400:0", "300:0:300", "0:300:0" },
                rows.Select(r => Amount(r[4]) + ":" + Amount(r[5]) + ":" + Amount(r[7])).ToArray());
            Assert.Contains("خرید", rows[0][3]);
            Assert.Contains("اشخاص", rows[1][3]);
            Assert.Equal(PersianDateHelper.FormatDateByLanguage(ReceiveDay), rows[4][1]);

            // one document chosen
            ComboBox way = ((ToolStripComboBox)typeof(DaftarMHReportForm).GetField("WayComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ledger)).ComboBox;
            way.SelectedIndex = way.Items.Count - 1;
            rows = Report(ledger, "FromDateToolStripEasyDateTime", "ToDateToolStripEasyDateTime", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "ReportToolStripButton", "reportRows");
            Assert.Equal(2, rows.Count);
            ledger.Close();
        }

        [Fact]
        public void TheCommercialBookListsEachDocumentOfThePeriodOnTwoLines()
        {
            CreateWithDocuments();
            DaftarTejariReportForm book = new DaftarTejariReportForm();
            Report(book, "dateBeginToolStripTextBox", "dateEndToolStripTextBox", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "reportToolStripButton", "Values");
            List<string[]> rows = Excel(book, "exportExcelToolStripButton");

            // the invoice (the person credited, purchases debited), its payment and the receipt; April's cost is left out
            Assert.Equal(new[] { "301:0:1000", "301:1000:0", "301:400:0", "301:0:400", "301:0:300", "301:300:0" },
                rows.Select(r => r[6].Split(' ')[0] + ":" + Amount(r[7]) + ":" + Amount(r[8])).Select(PersianDateHelper.ConvertPersianDigitsToAscii).ToArray());
            Assert.Equal(new[] { "401", "401", "101", "101", "101", "101" }, rows.Select(r => r[4]));
            Assert.Equal("علی", rows[0][5]);
            Assert.Equal(PersianDateHelper.FormatDateByLanguage(BuyDay), rows[0][1]);
            Assert.Equal(rows.Sum(r => Amount(r[7])), rows.Sum(r => Amount(r[8])));
            book.Close();
        }

        private static List<string> Field(Form form, string name)
        {
            return (List<string>)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void TheBalanceSheetsSidesBalanceOverThePeriod()
        {
            CreateWithDocuments();
            TaraznamehReportForm sheet = new TaraznamehReportForm();
            Report(sheet, "edF", "eTo", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "barReport", "DebitTitles");

            // March: 900 owed to علی, 1,000 of goods bought, 100 more paid out of the cash box than came in, 200 of loss
            Dictionary<string, double> debit = Field(sheet, "DebitTitles").Zip(Field(sheet, "DebitValues"), (t, v) => new { t, v }).ToDictionary(x => x.t, x => Amount(x.v));
            Dictionary<string, double> credit = Field(sheet, "CreditTitles").Zip(Field(sheet, "CreditValues"), (t, v) => new { t, v }).ToDictionary(x => x.t, x => Amount(x.v));
            Assert.Equal(900.0, debit["جاری طلبکاران"]);
            Assert.Equal(-100.0, debit["موجودی صندوق"]);
            Assert.Equal(0.0, debit["موجودی بانک"]);
            Assert.Equal(200.0, debit[""]);
            Assert.Equal(1000.0, credit["موجودی کالا"]);
            List<string> totals = Field(sheet, "SummaryValues");
            Assert.Equal(1000.0, Amount(totals[0]));
            Assert.Equal(Amount(totals[0]), Amount(totals[1]));
            Assert.Equal(Amount(totals[4]), Amount(totals[5]));

            // from April on only the cost is left: it is paid out of the cash box, and the sides still balance
            Report(sheet, "edF", "eTo", new DateTime(2024, 4, 1), null, "barReport", "DebitTitles");
            totals = Field(sheet, "SummaryValues");
            Assert.Equal(-200.0, Amount(Field(sheet, "DebitValues")[Field(sheet, "DebitTitles").IndexOf("موجودی صندوق")]));
            Assert.Equal(Amount(totals[0]), Amount(totals[1]));
            sheet.Close();
        }

        [Fact]
        public void TheBalanceSheetsStockIsWhatIsOnHandAtItsBuyPrice()
        {
            ReportTests.CreateWithPeopleAndProducts();
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("UPDATE Product SET Inventory = 10");
            DatabaseHelper.MainConnection.Close();
            ReportTests.SaveBuy(0, "B-1", 0, (1, "10", "100"));
            ProductReportTests.SaveSell(1, ("پیچ", "5", "150"));
            TaraznamehReportForm sheet = new TaraznamehReportForm();
            Report(sheet, "edF", "eTo", DateTime.Today, DateTime.Today, "barReport", "DebitTitles");

            // as the price report values it: 15 screws left at 100 and the 10 nuts at 40, not the 1,000 bought
            Assert.Equal(15 * 100 + 10 * 40.0, Amount(Field(sheet, "CreditValues")[Field(sheet, "CreditTitles").IndexOf("موجودی کالا")]));
            List<string> totals = Field(sheet, "SummaryValues");
            Assert.Equal(Amount(totals[0]), Amount(totals[1]));
            sheet.Close();
        }

        [Fact]
        public void TheSubsidiaryLedgerCarriesTheBalanceBroughtFromBeforeThePeriod()
        {
            CreateWithDocuments();
            DaftarMoeenReportForm ledger = new DaftarMoeenReportForm(301);
            List<string[]> rows = Report(ledger, "FromDate", "ToDate", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "mnuReport", "ReportItems");

            // the persons' account: nothing before March, then the invoice, its payment and the receipt
            Assert.Equal(new[] { "0:0:0", "0:1000:1000", "400:0:600", "0:300:900" }, rows.Select(r => Amount(r[4]) + ":" + Amount(r[5]) + ":" + Amount(r[7])).ToArray());
            Assert.Equal("بستانکار", rows.Last()[6]);
            Assert.Contains("علی", rows[1][3]);

            // the cash box from March 12: the payment of March 10 is brought forward, then the receipt and April's cost
            ComboBox account = ((ToolStripComboBox)typeof(DaftarMoeenReportForm).GetField("cboAccount", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ledger)).ComboBox;
            account.SelectedIndex = 0;
            rows = Report(ledger, "FromDate", "ToDate", new DateTime(2024, 3, 12), null, "mnuReport", "ReportItems");
            Assert.Equal(new[] { "مانده از قبل:400", "بابت 300 - علی:100", "بابت 200:300" }, rows.Select(r => r[3] + ":" + Amount(r[7])).Select(PersianDateHelper.ConvertPersianDigitsToAscii).ToArray());
            Assert.Equal(new[] { "بستانکار", "بستانکار", "بستانکار" }, rows.Select(r => r[6]));
            ledger.Close();
        }

        [Fact]
        public void TheTrialBalancesDebitAndCreditColumnsAddUp()
        {
            CreateWithDocuments();
            TarazAzmayeshiReportForm trial = new TarazAzmayeshiReportForm();
            List<string[]> rows = Report(trial, "FromDate", "ToDate", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "mnuReport", "ReportItems");

            // March: the cash box (300 in, 400 out), the persons (400 paid, 1,300 owed) and the purchases (1,000)
            Assert.Equal(new[] { "101:300:400:0:100", "301:400:1300:0:900", "401:1000:0:1000:0" },
                rows.Select(r => r[1] + ":" + Amount(r[3]) + ":" + Amount(r[4]) + ":" + Amount(r[5]) + ":" + Amount(r[6])).ToArray());
            Assert.Equal(rows.Sum(r => Amount(r[3])), rows.Sum(r => Amount(r[4])));
            Assert.Equal(rows.Sum(r => Amount(r[5])), rows.Sum(r => Amount(r[6])));

            // every date: April's cost joins, and the columns still add up
            rows = Report(trial, "FromDate", "ToDate", null, null, "mnuReport", "ReportItems");
            Assert.Contains(rows, r => r[1] == "701" && Amount(r[5]) == 200);
            Assert.Equal(rows.Sum(r => Amount(r[5])), rows.Sum(r => Amount(r[6])));
            trial.Close();
        }

        [Fact]
        public void TheEditionsFeaturesNameTheAccountsTheBooksUse()
        {
            TestDatabase.Create();
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("UPDATE Books SET BookTitle = ''");
            AccountingDataAccess.LedgerDataAccess.ApplyEditionFeatures();
            AccountingDataAccess.LedgerDataAccess.ApplyBourseFeatures();
            DatabaseHelper.MainConnection.Close();
            Assert.Equal(new object[] { "صندوق", "بانک", "اشخاص", "خرید", "", "فروش", "", "درآمد", "هزینه", "سرمایه" },
                TreasuryTests.Rows("SELECT BookTitle FROM Books ORDER BY BookNumber").Select(r => r[0]).ToArray());
        }
    }
}
