using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalvaZa.Factor;
using RalvaZa.Report;
using Xunit;
using static RalvaZa.Tests.ReportTests;

namespace RalvaZa.Tests
{
    public class ProductReportTests
    {
        /// <summary>Saves a sell invoice through SellAddForm, paid in cash: the customer (0 = الف تامین, 1 = ب بازرگانی)
        /// and lines of (product name, amount, price).</summary>
        internal static void SaveSell(int customer, params (string product, string amount, string price)[] lines)
        {
            SellAddForm form = new SellAddForm(0, "add");
            form.Show();
            ComboBox products = Find<ComboBox>(form, "ProductComboBox");
            FillInvoice(form, "AccountComboBox", "ProductComboBox", "QuantityBox", "PriceBox", "DiscountPercentBox", customer,
                lines.Select(l => (products.Items.Cast<object>().ToList().FindIndex(p => products.GetItemText(p).Contains(l.product)), l.amount, l.price)).ToArray());
            Find<ComboBox>(form, "paymentCombo").SelectedIndex = 2;
            Find<Button>(form, "saveButton").PerformClick();
            Assert.Equal(DialogResult.OK, form.DialogResult);
            form.Dispose();
        }

        [Fact]
        public void ProductSalesReportListsEachSoldLineWithItsQuantityAndAmountAndFollowsTheCustomer()
        {
            CreateWithPeopleAndProducts();
            SaveSell(0, ("پیچ", "3", "150"), ("مهره", "5", "60"));
            SaveSell(1, ("پیچ", "2", "150"));
            using (ProductReportForm report = new ProductReportForm())
            {
                report.Show();
                Find<Button>(report, "showReportButton").PerformClick();
                // columns: 3 customer, 8 product, 9 quantity, 19 amount, 21 amount with tax
                List<string[]> rows = Export(Field<ToolStripButton>(report, "excelButton")).OrderBy(r => r[3]).ThenBy(r => r[8]).ToList();
                Assert.Equal(new[] { "الف تامین", "الف تامین", "ب بازرگانی" }, rows.Select(r => r[3]));
                Assert.Equal(new[] { "مهره", "پیچ", "پیچ" }, rows.Select(r => r[8].TrimEnd((char)31)));
                Assert.Equal(new[] { "5", "3", "2" }, rows.Select(r => r[9]));
                Assert.Equal(new[] { "300", "450", "300" }, rows.Select(r => r[19]));

                // one customer's lines only
                ToolStripComboBox customers = Field<ToolStripComboBox>(report, "customerComboBox");
                customers.SelectedIndex = customers.Items.Cast<object>().ToList().FindIndex(c => c.ToString().EndsWith("ب بازرگانی"));
                Find<Button>(report, "showReportButton").PerformClick();
                string[] row = Export(Field<ToolStripButton>(report, "excelButton")).Single();
                Assert.Equal("2", row[9]);
                Assert.Equal("300", row[19]);

                // and one product of that customer's
                ToolStripComboBox products = Field<ToolStripComboBox>(report, "productComboBox");
                products.SelectedIndex = products.Items.Cast<object>().ToList().FindIndex(p => p.ToString().EndsWith("پیچ"));
                Find<Button>(report, "showReportButton").PerformClick();
                Assert.Equal("2", Export(Field<ToolStripButton>(report, "excelButton")).Single()[9]);
            }
            // the invoice numbering is kept in memory: leave it as a fresh database has it for the tests after this one
            TestDatabase.Create();
            ValdaLor.Code.Pattern.ReadDB();
        }
    }
}
