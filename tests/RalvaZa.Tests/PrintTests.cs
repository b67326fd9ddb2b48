using System;
using System.Linq;
using System.Windows.Forms;
using Database;
using Formatting;
using RalvaZa.Factor;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class PrintTests
    {
        /// <summary>A fresh database with a customer (id 1) and a sell invoice (id 1, number 1001) of two lines: 2 × 500,000
        /// and 1 × 250,000 less 50,000 discount, payable 1,200,000.</summary>
        internal static void CreateWithSellInvoice()
        {
            TestDatabase.Create();
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("INSERT INTO Unit (UnitID, UnitName) VALUES (1, 'عدد')");
            DatabaseHelper.ExecuteSql("DELETE FROM Person");
            DatabaseHelper.ExecuteSql("INSERT INTO Person (PersonID, PersonCode, PersonName, PersonMobile, PersonAddress, PersonPostalCode) VALUES (1, '7', 'علی رضایی', '09120000000', 'تهران، خیابان آزادی', '1234567890')");
            DatabaseHelper.ExecuteSql("INSERT INTO Product (ProductID, Code, ProductName, UnitID, BPrice, SPrice, Active, Service) VALUES (1, '101', 'میز تحریر', 1, 300000, 500000, True, False)");
            DatabaseHelper.ExecuteSql("INSERT INTO Product (ProductID, Code, ProductName, UnitID, BPrice, SPrice, Active, Service) VALUES (2, '102', 'صندلی گردان', 1, 150000, 250000, True, False)");
            DatabaseHelper.ExecuteSql("INSERT INTO Sell (SellID, SellNumber, SellDate, PersonID, PersonName, SellTotal, SellDiscount, SellTax, SellPrice, SellPreFactor, SellDesc, UserID) " +
                "VALUES (1, '1001', #2024/03/20#, 1, 'علی رضایی', 1250000, 50000, 0, 1200000, False, '', 1)");
            DatabaseHelper.ExecuteSql("INSERT INTO SellDetail (SellDetailID, SellID, ProductID, ProductName, Amount, Price, Discount, Tax, Total) VALUES (1, 1, 1, 'میز تحریر', 2, 500000, 0, 0, 1000000)");
            DatabaseHelper.ExecuteSql("INSERT INTO SellDetail (SellDetailID, SellID, ProductID, ProductName, Amount, Price, Discount, Tax, Total) VALUES (2, 1, 2, 'صندلی گردان', 1, 250000, 50000, 0, 200000)");
            DatabaseHelper.MainConnection.Close();
        }

        [Theory]
        [InlineData(1, 0, "A4")]
        [InlineData(1, 1, "A5")]
        [InlineData(2, 2, "roll")]
        [InlineData(3, 2, "official")]
        [InlineData(3, 5, "official, second style")]
        public void InvoiceDocumentOfEachLayoutHoldsItsLinesTotalsWordsAndCustomer(int type, int style, string layout)
        {
            CreateWithSellInvoice();
            Utils.DisplayData.FactorRoll = Utils.DisplayData.FactorRasmi = style;
            Utils.DisplayData.PaperSize = style == 1 ? 1 : 2;
            string html;
            using (FactorPrintForm form = new FactorPrintForm(1, type, DocTypes.SellFactor))
                html = ReportTests.Html(form, "webBrowser1");

            Assert.True(html.Contains("میز تحریر"), layout);
            Assert.Contains("صندلی گردان", html);
            Assert.Contains(PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(1200000, true)), html);
            Assert.Contains(PersianDateHelper.FormatMoneyAmount(1200000), html);
            Assert.Contains("علی رضایی", html);
        }

        [Fact]
        public void InvoiceDocumentListsTheInvoicesPayments()
        {
            CreateWithSellInvoice();
            Utils.OpenConnection();
            ValdaLor.Classes.Finance.FinanceAdd("frmSell", 1, new System.Collections.Generic.List<ValdaLor.Classes.Finance>
            {
                new ValdaLor.Classes.Finance { FinanceDate = new DateTime(2024, 3, 20), FinancePrice = 700000, FinanceType = "RE", FinanceDesc = "", FinancePeygiri = "", BankID = -1, BankName = "" }
            }, 1, "علی رضایی");
            DatabaseHelper.MainConnection.Close();
            Utils.DisplayData.FactorFinance = 2;
            string html;
            using (FactorPrintForm form = new FactorPrintForm(1, 1, DocTypes.SellFactor))
                html = form.PrintMethod();

            Assert.Contains(PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(700000, true)), html);
        }

        [Fact]
        public void PostalLabelHoldsTheSenderOfTheSettingsAndTheCustomersAddress()
        {
            CreateWithSellInvoice();
            Utils.DisplayData.NameText = "فروشگاه نمونه";
            Utils.DisplayData.AddressText = "اصفهان، چهارباغ";
            Utils.DisplayData.PostalCodeText = "8100000000";
            using (PostPrintFrom form = new PostPrintFrom(1))
            {
                form.Show();
                string html = ReportTests.Html(form, "webBrowser1");

                Assert.Contains("فروشگاه نمونه", html);
                Assert.Contains("اصفهان، چهارباغ", html);
                Assert.Contains(PersianDateHelper.ConvertDigitsByLanguage("8100000000"), html);
                Assert.Contains("علی رضایی", html);
                Assert.Contains("تهران، خیابان آزادی", html);
                Assert.Contains(PersianDateHelper.ConvertDigitsByLanguage("1234567890"), html);
            }
        }

        [Fact]
        public void PdfButtonWithNoPdfPrinterShowsThePdfPrinterFormAndThePrintWindowGoesOn()
        {
            CreateWithSellInvoice();
            using (DialogCloser closer = new DialogCloser())
            using (FactorPrintForm form = new FactorPrintForm(1, 1, DocTypes.SellFactor))
            {
                form.Show();
                ReportTests.Field<ToolStripButton>(form, "toolStripButton8").PerformClick();

                Assert.IsType<RalvaZa.About.PdfPrinterForm>(closer.Closed.Single());
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void ProfitOfAnInvoiceIsItsSaleLessTheBuyPricesOfItsProducts()
        {
            CreateWithSellInvoice();
            using (RalvaZa.Report.ProfitSellReportForm form = new RalvaZa.Report.ProfitSellReportForm(1, ""))
            {
                form.Show();

                Assert.Equal(1200000 - (2 * 300000 + 150000), form.Profit);
                Assert.Contains(PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(450000, true)), form.DocumentHtml);
                Assert.Contains("صندلی گردان", form.DocumentHtml);
                // the total row's title spans the row number, product and count columns: the sale total stands under its heading
                Assert.Contains("<tr><td colspan=\"3\" class=\"th\">", form.DocumentHtml);
            }
        }

        [Fact]
        public void PriceHistoryShowsAProductsLastBuyAndSellPrices()
        {
            CreateWithSellInvoice();
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("INSERT INTO Buy (BuyID, BuyNumber, BuyDate, PersonID, PersonName, BuyTotal, BuyDiscount, BuyTax, BuyPrice, UserID) VALUES (1, '1', #2024/03/10#, 1, 'علی رضایی', 900000, 0, 0, 900000, 1)");
            DatabaseHelper.ExecuteSql("INSERT INTO BuyDetail (BuyDetailID, BuyID, ProductID, ProductName, Amount, Price, Discount, Tax, Total) VALUES (1, 1, 1, 'میز تحریر', 3, 300000, 0, 0, 900000)");
            // a later, cheaper buy: the highest buy price keeps its own date
            DatabaseHelper.ExecuteSql("INSERT INTO Buy (BuyID, BuyNumber, BuyDate, PersonID, PersonName, BuyTotal, BuyDiscount, BuyTax, BuyPrice, UserID) VALUES (2, '2', #2024/03/15#, 1, 'علی رضایی', 250000, 0, 0, 250000, 1)");
            DatabaseHelper.ExecuteSql("INSERT INTO BuyDetail (BuyDetailID, BuyID, ProductID, ProductName, Amount, Price, Discount, Tax, Total) VALUES (2, 2, 1, 'میز تحریر', 1, 250000, 0, 0, 250000)");
            // a later, dearer sale: the lowest sell price keeps its own date
            DatabaseHelper.ExecuteSql("INSERT INTO Sell (SellID, SellNumber, SellDate, PersonID, PersonName, SellTotal, SellDiscount, SellTax, SellPrice, SellPreFactor, SellDesc, UserID) VALUES (2, '1002', #2024/03/25#, 1, 'علی رضایی', 600000, 0, 0, 600000, False, '', 1)");
            DatabaseHelper.ExecuteSql("INSERT INTO SellDetail (SellDetailID, SellID, ProductID, ProductName, Amount, Price, Discount, Tax, Total) VALUES (3, 2, 1, 'میز تحریر', 1, 600000, 0, 0, 600000)");
            DatabaseHelper.MainConnection.Close();
            using (ShowPriceForm form = new ShowPriceForm(1))
            {
                form.Show();
                ListView prices = (ListView)form.Controls.Find("lstv", true).Single();

                Assert.StartsWith("بیشترین رسید وزنی در تاریخ " + PersianDateHelper.FormatDateByLanguage(new DateTime(2024, 3, 10)), prices.Items[1].Text);
                Assert.Equal(Utils.ToNumberStringList(300000, true), prices.Items[1].SubItems[1].Text);
                Assert.StartsWith("کمترین حواله وزنی در تاریخ " + PersianDateHelper.FormatDateByLanguage(new DateTime(2024, 3, 20)), prices.Items[4].Text);
                Assert.Equal(Utils.ToNumberStringList(500000, true), prices.Items[4].SubItems[1].Text);
                Assert.Equal(Utils.ToNumberStringList(500000, true), prices.Items[5].SubItems[1].Text);
            }
        }

        [Fact]
        public void PersonBalanceShowsTheDebtAndTheLastSellInvoice()
        {
            CreateWithSellInvoice();
            using (ShowPersonForm form = new ShowPersonForm(1))
            {
                form.Show();
                ListView rows = (ListView)form.Controls[0];

                Assert.Equal("وضعیت حساب: بدهکار", rows.Items[0].Text);
                Assert.Equal(Utils.ToNumberStringList(1200000, true), rows.Items[0].SubItems[1].Text);
                Assert.Equal("مبلغ آخرین فاکتور فروش (تاریخ " + PersianDateHelper.FormatDateByLanguage(new DateTime(2024, 3, 20)) + ")", rows.Items[1].Text);
                Assert.Equal(Utils.ToNumberStringList(1200000, true), rows.Items[1].SubItems[1].Text);
                Assert.Equal("بدون فاکتور خرید", rows.Items[2].SubItems[1].Text);
            }
        }

        [Fact]
        public void PrintSettingsChooseTheRollLayoutAndPreviewIt()
        {
            CreateWithSellInvoice();
            Utils.DisplayData.FactorRoll = 5;
            using (DialogCloser closer = new DialogCloser())
            using (Form host = new Form())
            {
                ValdaLor.SettingsUC.FactorSettings settings = new ValdaLor.SettingsUC.FactorSettings { Dock = DockStyle.Fill };
                host.Controls.Add(settings);
                settings.Init();
                host.Show();
                ((RadioButton)host.Controls.Find("radioButtonRoll", true).Single()).Checked = true;
                ((ComboBox)host.Controls.Find("comboBoxRoll", true).Single()).SelectedIndex = 0;
                ((Button)host.Controls.Find("btnOK", true).Single()).PerformClick();
            }

            Assert.Equal(2, Utils.DisplayData.FactorRoll);
            using (FactorPrintForm form = new FactorPrintForm(1, 2, DocTypes.SellFactor))
                Assert.Contains("صندلی گردان", form.PrintMethod());
        }
    }
}
