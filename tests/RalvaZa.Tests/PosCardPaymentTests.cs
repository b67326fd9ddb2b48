using System;
using System.Linq;
using System.Windows.Forms;
using App.Licensing;
using Database;
using RalvaZa.Factor;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    /// <summary>Card payments from the invoice forms through the terminal stand-in (PC_Pos.Net over TCP, whose answer
    /// carries the reference and trace numbers).</summary>
    public partial class PosTests : IDisposable
    {
        /// <summary>Saving a sell invoice moves its number pattern's count on, which the program keeps in AppConfiguration for
        /// the whole run: the tests give it back, so that the next test's fresh database starts at number 1 again.</summary>
        private readonly Pattern sellPattern = Array.Find(AppConfiguration.PatternDefinitions, p => p.ID == (int)Constants.FactorPatterns.Sell);
        private readonly int maxNumber, tempNumber;
        private readonly DateTime maxDate;

        public PosTests()
        {
            maxNumber = sellPattern.MaxNumber;
            tempNumber = sellPattern.TempNumber;
            maxDate = sellPattern.MaxDate;
        }

        public void Dispose()
        {
            sellPattern.MaxNumber = maxNumber;
            sellPattern.TempNumber = tempNumber;
            sellPattern.MaxDate = maxDate;
        }

        private static T FindNamed<T>(Form form, string name) where T : Control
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

        /// <summary>A fresh database with one person and one product, an unreachable terminal that is no default, and the
        /// stand-in terminal as the default one.</summary>
        private static void CreateWithDefaultTerminal(TerminalStandIn terminal)
        {
            TestDatabase.Create();
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM Person");
            DatabaseHelper.ExecuteSql("INSERT INTO Person (PersonID, PersonCode, PersonName, PersonMobile) VALUES (1, '1', 'علی رضایی', '09120000000')");
            DatabaseHelper.ExecuteSql("INSERT INTO Product (ProductID, Code, ProductName, BPrice, SPrice, Active, Service) VALUES (1, '1', 'پیچ', 100, 150, True, False)");
            DatabaseHelper.MainConnection.Close();
            Pos.Insert(new Pos { Name = "انبار", DeviceID = 4, ConType = 1, MethodID = 1, IP = "127.0.0.1:1", Com = "", Terminal = "", Status = true });
            Pos.SetDefault(Pos.Insert(new Pos { Name = "صندوق", DeviceID = 4, ConType = 1, MethodID = 1, IP = terminal.Address, Com = "", Terminal = "21001234", Status = true }));
        }

        /// <summary>Presses a terminal button and waits until the answer has come and the button is enabled again.</summary>
        private static void Pay(Button button)
        {
            button.PerformClick();
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!button.Enabled && DateTime.Now < end)
                Application.DoEvents();
            Assert.True(button.Enabled, "the terminal did not answer");
        }

        [Fact]
        public void SellInvoiceRecordsAnApprovedCardPaymentWithItsReferenceAndNoDeclinedOne()
        {
            using (TerminalStandIn terminal = new TerminalStandIn("pcpos"))
            {
                CreateWithDefaultTerminal(terminal);
                using (SellAddForm form = new SellAddForm(0, "add"))
                {
                    form.Show();
                    FindNamed<ComboBox>(form, "AccountComboBox").SelectedIndex = 0;
                    Button pos = FindNamed<Button>(form, "PosButton");
                    Pay(pos);
                    Assert.Empty(FindNamed<ListView>(form, "FinanceList").Items);
                    Assert.Equal(0, FindNamed<ComboBox>(form, "paymentCombo").SelectedIndex);

                    FindNamed<ComboBox>(form, "ProductComboBox").SelectedIndex = 0;
                    FindNamed<TextBox>(form, "PriceBox").Text = "150";
                    FindNamed<TextBox>(form, "QuantityBox").Text = "10";
                    FindNamed<Button>(form, "addLineButton").PerformClick();
                    Assert.Equal("1500", FindNamed<TextBox>(form, "AmountBox").Text);
                    Pay(pos);
                    Assert.Equal(3, FindNamed<ComboBox>(form, "paymentCombo").SelectedIndex);
                    Assert.Single(FindNamed<ListView>(form, "FinanceList").Items);
                    FindNamed<Button>(form, "saveButton").PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                Assert.Equal(new[] { "declined 0", "approved 1500 rrn 000000000001" }, terminal.Answered);
            }
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM FINANCE WHERE FACTORTYPE = 3 AND FACTORID = 1"));
            Assert.Equal(1500.0, Scalar("SELECT PRICE FROM FINANCE WHERE FACTORTYPE = 3 AND FACTORID = 1"));
            Assert.Equal("شماره مرجع: 000000000001 شماره پیگیری: 000001", Scalar("SELECT PEYGIRI FROM FINANCE WHERE FACTORTYPE = 3 AND FACTORID = 1"));
            Assert.Equal(4, Scalar("SELECT SellType FROM Sell WHERE SellID = 1"));
        }

        [Fact]
        public void QuickSalePaidByCardSavesItsPaymentAsACardPaymentWithItsReference()
        {
            using (TerminalStandIn terminal = new TerminalStandIn("pcpos"))
            {
                CreateWithDefaultTerminal(terminal);
                using (DialogCloser closer = new DialogCloser())
                using (SellAddQuickForm form = new SellAddQuickForm())
                {
                    form.Show();
                    FindNamed<ComboBox>(form, "cmbasn").SelectedIndex = 1;
                    ComboBox items = FindNamed<ComboBox>(form, "itemComboBox");
                    items.SelectedIndex = items.FindStringExact("پیچ");
                    FindNamed<TextBox>(form, "amountTextBox").Text = "4";
                    FindNamed<Button>(form, "addButton").PerformClick();
                    Button card = FindNamed<Button>(form, "firstPosButton");
                    Assert.False(FindNamed<Button>(form, "secondPosButton").Visible);
                    Pay(card);
                    FindNamed<Button>(form, "saveButton").PerformClick();
                }
                Assert.Equal(new[] { "approved 600 rrn 000000000001" }, terminal.Answered);
            }
            Assert.Equal(600.0, Scalar("SELECT PRICE FROM FINANCE WHERE FACTORTYPE = 3 AND FACTORID = 1"));
            Assert.Equal("شماره مرجع: 000000000001 شماره پیگیری: 000001", Scalar("SELECT PEYGIRI FROM FINANCE WHERE FACTORTYPE = 3 AND FACTORID = 1"));
            Assert.StartsWith("کارتخوان", (string)Scalar("SELECT [DESC] FROM FINANCE WHERE FACTORTYPE = 3 AND FACTORID = 1"));
        }
    }
}
