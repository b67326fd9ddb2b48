using System;
using System.Linq;
using System.Windows.Forms;
using Database;
using RalvaZa.Factor;
using RalvaZa.Financial;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class InvoiceTests
    {
        /// <summary>A fresh database with one person (id 1) and two products (ids 1 and 2).</summary>
        private static void CreateWithPersonAndProducts()
        {
            TestDatabase.Create();
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM Person");
            DatabaseHelper.ExecuteSql("INSERT INTO Person (PersonID, PersonCode, PersonName, PersonMobile) VALUES (1, '1', 'علی رضایی', '09120000000')");
            DatabaseHelper.ExecuteSql("INSERT INTO Product (ProductID, Code, ProductName, BPrice, SPrice, Active, Service) VALUES (1, '1', 'پیچ', 100, 150, True, False)");
            DatabaseHelper.ExecuteSql("INSERT INTO Product (ProductID, Code, ProductName, BPrice, SPrice, Active, Service) VALUES (2, '2', 'مهره', 40, 60, True, False)");
            DatabaseHelper.MainConnection.Close();
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single(c => c.Name == name);
        }

        private static object Scalar(string sql)
        {
            Utils.OpenConnection();
            object value = DatabaseHelper.ExecuteScalarSql(sql);
            DatabaseHelper.MainConnection.Close();
            return value;
        }

        /// <summary>Answers the payment dialog the next click opens with the given amount.</summary>
        private static void PayWith(ToolStripButton button, double amount)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => (f is PAddForm || f is RAddForm) && f.Modal && f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                Find<TextBox>(dialog, "priceBox").Text = amount.ToString();
                Find<Button>(dialog, "saveButton").PerformClick();
            };
            timer.Start();
            button.PerformClick();
            timer.Dispose();
        }

        private static void AddLine(Form form, string productBox, string amountBox, string priceBox, string discountPercentBox, int product, string amount, string price, string discountPercent)
        {
            Find<ComboBox>(form, productBox).SelectedIndex = product;
            Find<TextBox>(form, priceBox).Text = price;
            Find<TextBox>(form, amountBox).Text = amount;
            Find<TextBox>(form, discountPercentBox).Text = discountPercent;
            Find<Button>(form, "addLineButton").PerformClick();
        }

        [Fact]
        public void BuyInvoiceIsSavedWithItsLinesDiscountAndPayment()
        {
            CreateWithPersonAndProducts();
            BuyAddForm form = new BuyAddForm(0, "add");
            form.Show();
            Find<ComboBox>(form, "AccountComboBox").SelectedIndex = 0;
            Find<TextBox>(form, "numberBox").Text = "B-7";
            // products are listed by name: 0 = مهره, 1 = پیچ; 10 x 100 with 10% off, 5 x 40
            AddLine(form, "ProductComboBox", "QuantityBox", "PriceBox", "DiscountPercentBox", 1, "10", "100", "10");
            AddLine(form, "ProductComboBox", "QuantityBox", "PriceBox", "DiscountPercentBox", 0, "5", "40", "0");
            PayWith((ToolStripButton)Find<ToolStrip>(form, "financeToolStrip").Items["addFinanceButton"], 500);
            Find<Button>(form, "saveButton").PerformClick();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(1100.0, Scalar("SELECT BuyPrice FROM Buy WHERE BuyNumber = 'B-7'"));
            Assert.Equal(100.0, Scalar("SELECT BuyDiscount FROM Buy"));
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM BuyDetail WHERE BuyID = 1"));
            Assert.Equal(500.0, Scalar("SELECT SUM(PRICE) FROM FINANCE WHERE FACTORTYPE = 1 AND FACTORID = 1"));
            Assert.Equal(1100.0, Scalar("SELECT mablaghkol FROM invoiceData WHERE doc = 'Buy' AND invoice = 1"));
            Assert.Equal(500.0, Scalar("SELECT mandeh FROM invoiceData WHERE doc = 'Buy' AND invoice = 1"));
        }

        [Fact]
        public void BuyInvoiceWithNoSellerOrNoLineIsRefused()
        {
            CreateWithPersonAndProducts();
            BuyAddForm form = new BuyAddForm(0, "add");
            form.Show();
            using (DialogCloser closer = new DialogCloser())
            {
                Find<Button>(form, "saveButton").PerformClick();
                Find<ComboBox>(form, "AccountComboBox").SelectedIndex = 0;
                Find<Button>(form, "saveButton").PerformClick();
                Assert.Contains("فروشنده را انتخاب نمایید", closer.Texts[0]);
                Assert.Contains("هیچ کالایی در فاکتور ثبت نشده است", closer.Texts[1]);
            }
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM Buy"));
            form.Dispose();
        }

        [Fact]
        public void CustomerReturnIsSavedWithItsLinesDiscountAndPayment()
        {
            CreateWithPersonAndProducts();
            BackAddForm form = new BackAddForm(0, "add");
            form.Show();
            Find<ComboBox>(form, "AccountComboBox").SelectedIndex = 0;
            // 2 x 150 with 20% off, 3 x 60
            AddLine(form, "ProductComboBox", "QuantityBox", "PriceBox", "DiscountRateBox", 1, "2", "150", "20");
            AddLine(form, "ProductComboBox", "QuantityBox", "PriceBox", "DiscountRateBox", 0, "3", "60", "0");
            PayWith((ToolStripButton)Find<ToolStrip>(form, "financeStrip").Items["addFinanceButton"], 200);
            Find<Button>(form, "saveButton").PerformClick();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(420.0, Scalar("SELECT FinalSum FROM BackFactor WHERE BackFactorID = 1"));
            Assert.Equal(60.0, Scalar("SELECT AllReduction FROM BackFactor"));
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM BackFactor_Detail WHERE BackFactorID = 1"));
            Assert.Equal(200.0, Scalar("SELECT mandeh FROM invoiceData WHERE doc = 'Back' AND invoice = 1"));
            Assert.Equal(420.0, Scalar("SELECT mablaghkol FROM invoiceData WHERE doc = 'Back' AND invoice = 1"));
        }

        /// <summary>Saves through its form a new customer return of 2 x 150 and 1 x 60 (id 0), or one more line of 1 x 60 on return id.</summary>
        private static void SaveCustomerReturn(int id)
        {
            BackAddForm form = new BackAddForm(id, id == 0 ? "add" : "edit");
            form.Show();
            if (id == 0)
            {
                Find<ComboBox>(form, "AccountComboBox").SelectedIndex = 0;
                AddLine(form, "ProductComboBox", "QuantityBox", "PriceBox", "DiscountRateBox", 1, "2", "150", "0");
            }
            AddLine(form, "ProductComboBox", "QuantityBox", "PriceBox", "DiscountRateBox", 0, "1", "60", "0");
            Find<Button>(form, "saveButton").PerformClick();
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }

        [Fact]
        public void EditingACustomerReturnGivesItsNewLinesNumbersNoOtherLineHas()
        {
            CreateWithPersonAndProducts();
            SaveCustomerReturn(0);
            SaveCustomerReturn(0);
            SaveCustomerReturn(1);
            Assert.Equal(3, Scalar("SELECT COUNT(*) FROM BackFactor_Detail WHERE BackFactorID = 1"));
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM BackFactor_Detail AS a INNER JOIN BackFactor_Detail AS b ON a.ROW_NUMBER = b.ROW_NUMBER WHERE a.BackFactorID <> b.BackFactorID"));
        }

        [Fact]
        public void ReturnToSupplierIsSavedWithItsLinesDiscountAndReceipt()
        {
            CreateWithPersonAndProducts();
            ReturnAddForm form = new ReturnAddForm(0, "add");
            form.Show();
            Find<ComboBox>(form, "AccountComboBox").SelectedIndex = 0;
            // 4 x 100 with 25% off, 1 x 40
            AddLine(form, "ProductComboBox", "QuantityBox", "PriceBox", "DiscountPercentBox", 1, "4", "100", "25");
            AddLine(form, "ProductComboBox", "QuantityBox", "PriceBox", "DiscountPercentBox", 0, "1", "40", "0");
            Assert.Equal("340", Find<TextBox>(form, "PosRequestSource").Text);
            PayWith((ToolStripButton)Find<ToolStrip>(form, "financeStrip").Items["addFinanceButton"], 340);
            Find<Button>(form, "saveButton").PerformClick();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(340.0, Scalar("SELECT ReturnPrice FROM [Return] WHERE ReturnID = 1"));
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM ReturnDetail WHERE ReturnID = 1"));
            Assert.Equal(340.0, Scalar("SELECT mandeh FROM invoiceData WHERE doc = 'Return' AND invoice = 1"));
        }

        [Fact]
        public void PreSellInvoiceIsSavedAsAFlaggedSellInvoice()
        {
            CreateWithPersonAndProducts();
            PreSellAddForm form = new PreSellAddForm(0, "add");
            form.Show();
            Find<ComboBox>(form, "personBox").SelectedIndex = 0;
            // 3 x 150 with 10% off, 2 x 60
            AddLine(form, "productBox", "amountBox", "priceBox", "discountPercentBox", 1, "3", "150", "10");
            AddLine(form, "productBox", "amountBox", "priceBox", "discountPercentBox", 0, "2", "60", "0");
            Find<Button>(form, "saveButton").PerformClick();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(525.0, Scalar("SELECT SellPrice FROM Sell WHERE SellID = 1 AND SellPreFactor = True"));
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM SellDetail WHERE SellID = 1"));
            Assert.Equal(1, Scalar("SELECT pre FROM invoiceData WHERE doc = 'Sell' AND invoice = 1"));
        }

        [Fact]
        public void EditingChangesTheTotalAndCopyingMakesASecondInvoice()
        {
            BuyInvoiceIsSavedWithItsLinesDiscountAndPayment();
            BuyAddForm edit = new BuyAddForm(1, "edit");
            edit.Show();
            Assert.Equal(2, Find<ListView>(edit, "ItemsList").Items.Count);
            Find<ListView>(edit, "ItemsList").Items[1].Selected = true;
            Find<Button>(edit, "removeLineButton").PerformClick();
            Find<Button>(edit, "saveButton").PerformClick();
            Assert.Equal(900.0, Scalar("SELECT mablaghkol FROM invoiceData WHERE doc = 'Buy' AND invoice = 1"));
            Assert.Equal(500.0, Scalar("SELECT mandeh FROM invoiceData WHERE doc = 'Buy' AND invoice = 1"));

            BuyAddForm copy = new BuyAddForm(1, "copy");
            copy.Show();
            Find<Button>(copy, "saveButton").PerformClick();
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM Buy"));
            Assert.Equal(900.0, Scalar("SELECT BuyPrice FROM Buy WHERE BuyID = 2"));
            Assert.Equal(0.0, Convert.ToDouble(Scalar("SELECT mandeh FROM invoiceData WHERE doc = 'Buy' AND invoice = 2")));
        }

        [Fact]
        public void SellInvoiceIsSavedWithItsDiscountTaxAndCashPayment()
        {
            CreateWithPersonAndProducts();
            SellAddForm form = new SellAddForm(0, "add");
            form.Show();
            Find<ComboBox>(form, "AccountComboBox").SelectedIndex = 0;
            // 10 x 150 with 10% off, 5 x 60; then 100 off the invoice and 50 tax on it, paid in cash
            AddLine(form, "ProductComboBox", "QuantityBox", "PriceBox", "DiscountPercentBox", 1, "10", "150", "10");
            AddLine(form, "ProductComboBox", "QuantityBox", "PriceBox", "DiscountPercentBox", 0, "5", "60", "0");
            Find<TextBox>(form, "discountBox").Text = "100";
            Find<TextBox>(form, "taxBox").Text = "50";
            Assert.Equal("1600", Find<TextBox>(form, "AmountBox").Text);
            Find<ComboBox>(form, "paymentCombo").SelectedIndex = 2;
            Find<Button>(form, "saveButton").PerformClick();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(1600.0, Scalar("SELECT mablaghkol FROM invoiceData WHERE doc = 'Sell' AND pre = 0 AND invoice = 1"));
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM SellDetail WHERE SellID = 1"));
            Assert.Equal(1600.0, Scalar("SELECT SUM(PRICE) FROM FINANCE WHERE FACTORTYPE = 3 AND FACTORID = 1"));

            SellAddForm edit = new SellAddForm(1, "edit");
            edit.Show();
            Assert.Equal(2, Find<ListView>(edit, "ItemsList").Items.Count);
            Assert.Equal("100", Find<TextBox>(edit, "discountBox").Text);
            Assert.Equal(2, Find<ComboBox>(edit, "paymentCombo").SelectedIndex);
            Assert.Equal("1600", Find<TextBox>(edit, "AmountBox").Text);
            edit.Dispose();
            Assert.Equal("علی رضایی", Scalar("SELECT PersonName FROM Sell WHERE SellID = 1"));

            SellAddForm copy = new SellAddForm(1, "copy");
            copy.Show();
            Find<Button>(copy, "saveButton").PerformClick();
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM Sell WHERE SellPrice = 1600"));
            Assert.NotEqual(Scalar("SELECT SellNumber FROM Sell WHERE SellID = 1"), Scalar("SELECT SellNumber FROM Sell WHERE SellID = 2"));
        }

        [Fact]
        public void ASellInvoicePaidByCardOpensInTheAssetEditionThatHasNoBankList()
        {
            CreateWithPersonAndProducts();
            SellAddForm form = new SellAddForm(0, "add");
            form.Show();
            Find<ComboBox>(form, "AccountComboBox").SelectedIndex = 0;
            AddLine(form, "ProductComboBox", "QuantityBox", "PriceBox", "DiscountPercentBox", 1, "2", "150", "0");
            Find<ComboBox>(form, "paymentCombo").SelectedIndex = 1;
            Find<Button>(form, "saveButton").PerformClick();
            App.Licensing.AppConfiguration.SelectedSoftware = ValdaLor.Classes.Constants.Softwares.Asset;
            try
            {
                SellAddForm edit = new SellAddForm(1, "edit");
                edit.Show();
                Assert.Equal(3, Find<ComboBox>(edit, "paymentCombo").SelectedIndex);
                edit.Dispose();
                Scalar("DELETE FROM FINANCE");
                edit = new SellAddForm(1, "edit");
                edit.Show();
                Assert.Equal(0, Find<ComboBox>(edit, "paymentCombo").SelectedIndex);
                edit.Dispose();
            }
            finally
            {
                App.Licensing.AppConfiguration.SelectedSoftware = ValdaLor.Classes.Constants.Softwares.Accounting;
            }
        }

        [Fact]
        public void ColumnChooserSavesTheUncheckedColumnsAsHidden()
        {
            TestDatabase.Create();
            ValdaLor.Forms.ShowSettingsForm form = new ValdaLor.Forms.ShowSettingsForm("فاکتورهای خرید", new System.Collections.Generic.List<string> { "ردیف", "شماره فاکتور", "بدهکار" });
            form.Show();
            CheckedListBox columns = Find<CheckedListBox>(form, "columnsList");
            Assert.True(columns.GetItemChecked(2));
            columns.SetItemChecked(2, false);
            Find<Button>(form, "okButton").PerformClick();
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("بدهکار", Assert.Single(ValdaLor.Classes.CustomShow.GetList("فاکتورهای خرید")).ColumnNameFa);
        }

        [Fact]
        public void BuyAndSellInvoicesMakeTheirWarehouseDocumentsWhenTheSettingsAskForIt()
        {
            CreateWithPersonAndProducts();
            App.Licensing.AppConfiguration.SelectedSoftware = ValdaLor.Classes.Constants.Softwares.AccountingPlus;
            Utils.DisplayData.AutoStore = 2;
            BuyAddForm buy = new BuyAddForm(0, "add");
            buy.Show();
            Find<ComboBox>(buy, "AccountComboBox").SelectedIndex = 0;
            AddLine(buy, "ProductComboBox", "QuantityBox", "PriceBox", "DiscountPercentBox", 1, "10", "100", "0");
            AddLine(buy, "ProductComboBox", "QuantityBox", "PriceBox", "DiscountPercentBox", 0, "5", "40", "0");
            Find<Button>(buy, "saveButton").PerformClick();
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM Entry WHERE FactorID = 1"));
            Assert.Equal(15.0, Scalar("SELECT SUM(Amount) FROM EntryDetail WHERE StoreName = 'انبار مرکزی'"));

            BuyAddForm edit = new BuyAddForm(1, "edit");
            edit.Show();
            Find<ListView>(edit, "ItemsList").Items[1].Selected = true;
            Find<Button>(edit, "removeLineButton").PerformClick();
            Find<Button>(edit, "saveButton").PerformClick();
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM Entry"));
            Assert.Equal(10.0, Scalar("SELECT SUM(Amount) FROM EntryDetail"));

            SellAddForm sell = new SellAddForm(0, "add");
            sell.Show();
            Find<ComboBox>(sell, "AccountComboBox").SelectedIndex = 0;
            AddLine(sell, "ProductComboBox", "QuantityBox", "PriceBox", "DiscountPercentBox", 1, "4", "150", "0");
            Find<Button>(sell, "saveButton").PerformClick();
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM Exit WHERE FactorID = 1"));
            Assert.Equal(4.0, Scalar("SELECT SUM(Amount) FROM ExitDetail"));
            App.Licensing.AppConfiguration.SelectedSoftware = ValdaLor.Classes.Constants.Softwares.Accounting;
            Utils.DisplayData.AutoStore = 1;
        }

        [Fact]
        public void CustomerReturnsMakeTheirWarehouseDocumentsWhenTheSettingsAskForIt()
        {
            CreateWithPersonAndProducts();
            App.Licensing.AppConfiguration.SelectedSoftware = ValdaLor.Classes.Constants.Softwares.AccountingPlus;
            Utils.DisplayData.AutoStore = 2;
            try
            {
                SaveCustomerReturn(0);
                SaveCustomerReturn(0);
                SaveCustomerReturn(1);
                Assert.Equal(1, Scalar("SELECT IDFactor FROM DocFactor WHERE NumberType = 1"));
                Assert.Equal(2, Scalar("SELECT IDFactor FROM DocFactor WHERE NumberType = 2"));
                Assert.Equal(2, Scalar("SELECT COUNT(*) FROM DocFactor"));
                Assert.Equal(3, Scalar("SELECT COUNT(*) FROM DocFactorDetail WHERE IDFactor = 1"));
            }
            finally
            {
                App.Licensing.AppConfiguration.SelectedSoftware = ValdaLor.Classes.Constants.Softwares.Accounting;
                Utils.DisplayData.AutoStore = 1;
            }
        }
    }
}
