using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Database;
using Formatting;
using RalvaZa.Factor;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class QuickSaleTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static object Scalar(string sql)
        {
            Utils.OpenConnection();
            object value = DatabaseHelper.ExecuteScalarSql(sql);
            DatabaseHelper.MainConnection.Close();
            return value;
        }

        [Fact]
        public void QuickSaleOfTwoProductsOneByBarcodeSavesAPaidInvoiceWithTheNextNumberAndSendsItsSms()
        {
            TestDatabase.Create();
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM Person");
            DatabaseHelper.ExecuteSql("INSERT INTO Person (PersonID, PersonCode, PersonName, PersonMobile) VALUES (1, '7', 'علی رضایی', '09120000000')");
            DatabaseHelper.ExecuteSql("INSERT INTO Product (ProductID, Code, ProductName, BarCode, BPrice, SPrice, Active, Service) VALUES (1, '101', 'میز تحریر', '6260000000001', 300000, 500000, True, False)");
            DatabaseHelper.ExecuteSql("INSERT INTO Product (ProductID, Code, ProductName, BarCode, BPrice, SPrice, Active, Service) VALUES (2, '102', 'صندلی گردان', '6260000000002', 150000, 250000, True, False)");
            DatabaseHelper.MainConnection.Close();
            // the sell invoice's message (section 38) sent by itself to the person of the sale
            SMSSection section = App.Licensing.AppConfiguration.SmsSections.Single(s => s.ID == 38);
            section.Text = "(نام حسابداری) عزیز، فاکتور (شماره فاکتور) به مبلغ (مبلغ) ثبت شد";
            section.AutoSend = true;
            // a bill of the second type: the invoice still keeps the user who sold it
            Utils.DisplayData.BillType = 1;
            using (Stubs.Sms.SmsPanelServer server = SmsTests.StartPanel())
            using (DialogCloser closer = new DialogCloser())
            using (SellAddQuickForm form = new SellAddQuickForm())
            {
                form.Show();
                Find<ComboBox>(form, "cmbasn").SelectedIndex = 1;
                ComboBox items = Find<ComboBox>(form, "itemComboBox");
                items.SelectedIndex = items.FindStringExact("میز تحریر");
                Find<TextBox>(form, "amountTextBox").Text = "2";
                Find<Button>(form, "addButton").PerformClick();
                Find<RadioButton>(form, "barcodeRadio").Checked = true;
                TextBox barcode = Find<TextBox>(form, "barcodeTextBox");
                barcode.Text = "6260000000002";
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(barcode, new object[] { new KeyEventArgs(Keys.Enter) });
                Assert.Equal(2, Find<ListView>(form, "itemListView").Items.Count);

                Find<Button>(form, "saveButton").PerformClick();
                Assert.Contains(closer.Texts, t => t.Contains("انتقال به حسابداری"));
                section.Text = "";
                section.AutoSend = false;
                Assert.Equal("09120000000", server.Messages.Single().To);
                Assert.Equal(PersianDateHelper.ConvertDigitsByLanguage("علی رضایی عزیز، فاکتور " + Scalar("SELECT SellNumber FROM Sell WHERE SellID = 1") + " به مبلغ 1250000 ثبت شد"), server.Messages.Single().Text);

                Button quick = Find<Button>(form, "quickItemButton1");
                Assert.True(quick.Visible);
                quick.PerformClick();
                Find<Button>(form, "saveButton").PerformClick();
            }
            string pattern = Array.Find(App.Licensing.AppConfiguration.PatternDefinitions, p => p.ID == (int)ValdaLor.Classes.Constants.FactorPatterns.Sell).PatternCode;

            Assert.Equal(1250000.0, Scalar("SELECT SellPrice FROM Sell WHERE SellID = 1"));
            Assert.Equal(1250000.0, Scalar("SELECT SUM(Total) FROM SellDetail WHERE SellID = 1"));
            Assert.Equal(1, Scalar("SELECT PersonID FROM Sell WHERE SellID = 1"));
            Assert.Equal(ValdaLor.Classes.User.CurrentUser.ID, Scalar("SELECT UserID FROM Sell WHERE SellID = 1"));
            Assert.Equal(1250000.0, Scalar("SELECT SUM(PRICE) FROM FINANCE WHERE FACTORTYPE = 3 AND FACTORID = 1"));
            Assert.Equal(1250000.0, Scalar("SELECT mablaghkol FROM invoiceData WHERE doc = 'Sell' AND invoice = 1"));
            Assert.Equal(Pattern.GetFactorNumber(DateTime.Today, 1, pattern), Scalar("SELECT SellNumber FROM Sell WHERE SellID = 1"));
            Assert.Equal(Pattern.GetFactorNumber(DateTime.Today, 2, pattern), Scalar("SELECT SellNumber FROM Sell WHERE SellID = 2"));
        }

        [Fact]
        public void CardButtonSendsTheSalesTotalToTheTerminal()
        {
            PrintTests.CreateWithSellInvoice();
            using (TerminalStandIn terminal = new TerminalStandIn("json"))
            {
                ValdaLor.Classes.Pos.SetDefault(ValdaLor.Classes.Pos.Insert(new ValdaLor.Classes.Pos { Name = "صندوق", DeviceID = 3, ConType = 3, MethodID = 1, IP = terminal.Address, Com = "", Terminal = "", Status = true }));
                using (SellAddQuickForm form = new SellAddQuickForm())
                {
                    form.Show();
                    ComboBox items = Find<ComboBox>(form, "itemComboBox");
                    items.SelectedIndex = items.FindStringExact("صندلی گردان");
                    Find<TextBox>(form, "amountTextBox").Text = "3";
                    Find<Button>(form, "addButton").PerformClick();
                    Button card = Find<Button>(form, "firstPosButton");
                    Assert.True(card.Visible);
                    card.PerformClick();
                    DateTime end = DateTime.Now.AddSeconds(20);
                    while (!card.Enabled && DateTime.Now < end)
                        Application.DoEvents();
                    Assert.True(card.Enabled);
                }
                Assert.StartsWith("approved 750000 ", terminal.Answered.Single());
            }
        }
    }
}
