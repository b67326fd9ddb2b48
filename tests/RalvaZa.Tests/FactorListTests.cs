using System;
using System.Linq;
using System.Windows.Forms;
using Database;
using RalvaZa.Factor;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class FactorListTests
    {
        private static T Find<T>(Form form, string name) where T : class
        {
            return form.Controls.Find(name, true).Cast<object>().Concat(form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<object>()))
                .Single(c => (c as Control)?.Name == name || (c as ToolStripItem)?.Name == name) as T;
        }

        private static object Scalar(string sql)
        {
            Utils.OpenConnection();
            object value = DatabaseHelper.ExecuteScalarSql(sql);
            DatabaseHelper.MainConnection.Close();
            return value;
        }

        /// <summary>Opens the list of one type and gives, for each invoice row, the text of the column titled so.</summary>
        private static FactorListForm OpenList(DocTypes type)
        {
            FactorListForm list = new FactorListForm(type);
            list.Show();
            return list;
        }

        private static string Cell(FactorListForm list, int row, string title)
        {
            ListView items = Find<ListView>(list, "il_Items");
            int column = items.Columns.Cast<ColumnHeader>().ToList().FindIndex(c => c.Text == title);
            return items.Items[row].SubItems[column].Text;
        }

        [Fact]
        public void AnInvoiceSavedThroughEachEntryFormShowsInTheListOfItsType()
        {
            var saved = new (Action Save, DocTypes Type, double Net, int Rows)[]
            {
                (new InvoiceTests().BuyInvoiceIsSavedWithItsLinesDiscountAndPayment, DocTypes.BuyFactor, 1100, 1),
                (new InvoiceTests().SellInvoiceIsSavedWithItsDiscountTaxAndCashPayment, DocTypes.SellFactor, 1600, 2),
                (new InvoiceTests().ReturnToSupplierIsSavedWithItsLinesDiscountAndReceipt, DocTypes.ReturnFactor, 340, 1),
                (new InvoiceTests().CustomerReturnIsSavedWithItsLinesDiscountAndPayment, DocTypes.BackFactor, 420, 1),
                (new InvoiceTests().PreSellInvoiceIsSavedAsAFlaggedSellInvoice, DocTypes.PreSellFactor, 525, 1),
            };
            foreach (var invoice in saved)
            {
                invoice.Save();
                FactorListForm list = OpenList(invoice.Type);
                ListView items = Find<ListView>(list, "il_Items");
                Assert.Equal(invoice.Rows, items.Items.Count);
                Assert.Equal(Utils.ToNumberStringList(invoice.Net, true), Cell(list, 0, "جمع کل فاکتور"));
                Assert.StartsWith("علی رضایی", Cell(list, 0, invoice.Type == DocTypes.BuyFactor || invoice.Type == DocTypes.ReturnFactor ? "فروشنده" : "خریدار"));
                list.Dispose();
            }
        }

        [Fact]
        public void DeletingAnInvoiceRemovesItsLinesAndPayments()
        {
            new InvoiceTests().BuyInvoiceIsSavedWithItsLinesDiscountAndPayment();
            FactorListForm list = OpenList(DocTypes.BuyFactor);
            ListView items = Find<ListView>(list, "il_Items");
            items.Items[0].Selected = true;
            Timer yes = new Timer { Interval = 50 };
            yes.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                Button button = box?.Controls.Find("btnYes", true).OfType<Button>().FirstOrDefault();
                if (button != null)
                    button.PerformClick();
            };
            yes.Start();
            Find<ToolStripButton>(list, "DeleteButton").PerformClick();
            yes.Dispose();
            Assert.Empty(items.Items.Cast<ListViewItem>());
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM Buy"));
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM BuyDetail"));
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM FINANCE"));
            list.Dispose();
        }

        [Fact]
        public void AUserDeniedDeletingSellInvoicesCannotDeleteOne()
        {
            new InvoiceTests().SellInvoiceIsSavedWithItsDiscountTaxAndCashPayment();
            User sara = new User(0, "sara") { Password = "1", FirstName = "", LastName = "" };
            sara.AccessList.Add(new UserAccess(0, "SellListForm") { TypesEnable = new[] { false, false, false, true } });
            User.CurrentUser = User.Get(User.Insert(sara));
            FactorListForm list = OpenList(DocTypes.SellFactor);
            Find<ListView>(list, "il_Items").Items[0].Selected = true;
            using (DialogCloser closer = new DialogCloser())
            {
                Find<ToolStripButton>(list, "DeleteButton").PerformClick();
                Assert.Contains("شما به این بخش دسترسی ندارید", Assert.Single(closer.Texts));
            }
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM Sell"));
            list.Dispose();
        }

        [Fact]
        public void TheStarMarkIsSavedAndTheSearchFiltersTheRows()
        {
            new InvoiceTests().BuyInvoiceIsSavedWithItsLinesDiscountAndPayment();
            FactorListForm list = OpenList(DocTypes.BuyFactor);
            ListView items = Find<ListView>(list, "il_Items");
            items.Items[0].Selected = true;
            Find<ToolStripButton>(list, "StarButton").PerformClick();
            Assert.Equal(true, Scalar("SELECT BuyStar FROM Buy WHERE BuyID = 1"));
            Find<ToolStripButton>(list, "ShowButton").PerformClick();
            Assert.Equal(0, items.Items[0].ImageIndex);

            ToolStripTextBox search = Find<ToolStripTextBox>(list, "searchBox");
            search.Text = "B-7";
            Assert.Single(items.Items.Cast<ListViewItem>());
            search.Text = "هیچ";
            Assert.Empty(items.Items.Cast<ListViewItem>());
            search.Text = "";
            Find<ToolStripComboBox>(list, "datePresetBox").SelectedIndex = 7;
            Find<ToolStripButton>(list, "ShowButton").PerformClick();
            Assert.Single(items.Items.Cast<ListViewItem>());
            list.Dispose();
        }
    }
}
