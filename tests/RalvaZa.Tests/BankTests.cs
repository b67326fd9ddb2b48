using System;
using System.Linq;
using System.Windows.Forms;
using RalvaZa.Evidence;
using RalvaZa.Framework;
using RalvaZa.Report;
using ValdaLor;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class BankTests
    {
        internal static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        internal static void AddBank(BankListForm form, string name, string first)
        {
            Find<TextBox>(form, "BankName").Text = name;
            Find<TextBox>(form, "BankFirst").Text = first;
            Find<Button>(form, "btnAdd").PerformClick();
        }

        private static string Balance(ListView banks, string name)
        {
            return banks.Items.Cast<ListViewItem>().Single(i => i.Text == name).SubItems[4].Text;
        }

        /// <summary>Presses the named button of each modal dialog that has one, and closes the others.</summary>
        internal static IDisposable Answer(string button)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Button b = form.Controls.Find(button, true).OfType<Button>().FirstOrDefault();
                    if (b != null) b.PerformClick(); else form.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Presses a list's print button on its selected document and reads the values of the voucher it opens.</summary>
        private static System.Collections.Generic.List<string> Voucher(Form list)
        {
            using (DialogCloser closer = new DialogCloser())
            {
                Find<Button>(list, "btnPrint").PerformClick();
                return (System.Collections.Generic.List<string>)typeof(RalvaZa.Financial.FinancialPrintForm).GetField("values", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .GetValue(closer.Closed.OfType<RalvaZa.Financial.FinancialPrintForm>().Single());
            }
        }

        [Fact]
        public void ATransferBetweenTwoAccountsShowsInItsListAndVoucherAndMovesBothBalances()
        {
            TestDatabase.Create();
            using (BankListForm banks = new BankListForm())
            {
                banks.Show();
                AddBank(banks, "ملت", "5000000");
                AddBank(banks, "تجارت", "1000000");
            }
            using (TransferListForm transfers = new TransferListForm())
            {
                transfers.Show();
                Find<ComboBox>(transfers, "Bank1ID").SelectedIndex = 1;
                Find<ComboBox>(transfers, "Bank2ID").SelectedIndex = 0;
                Find<TextBox>(transfers, "TransferPrice").Text = "2000000";
                Find<TextBox>(transfers, "TransferDesc").Text = "تامین موجودی";
                Find<Button>(transfers, "btnAdd").PerformClick();
                ListViewItem row = Find<ListView>(transfers, "lvItems").Items.Cast<ListViewItem>().Single();
                Assert.Equal(new[] { "ملت", "تجارت", Utils.ToNumberString(2000000, true) }, new[] { row.SubItems[2].Text, row.SubItems[3].Text, row.SubItems[4].Text });
                row.Selected = true;
                Assert.Equal(new[] { "ملت", "تجارت", Utils.ToNumberString(2000000, true) }, Voucher(transfers).Skip(3).Take(3));
            }
            using (TransferReportForm report = new TransferReportForm())
            {
                report.Show();
                Find<EasyDateTime>(report, "fromDate").Value = DateTime.Today;
                Find<EasyDateTime>(report, "toDate").Value = DateTime.Today;
                Find<Button>(report, "btnReport").PerformClick();
                ListViewItem row = Find<ListView>(report, "lvReport").Items.Cast<ListViewItem>().Single();
                Assert.Equal(new[] { "ملت", "تجارت", "تامین موجودی" }, new[] { row.SubItems[3].Text, row.SubItems[4].Text, row.SubItems[5].Text });
                Assert.EndsWith(Utils.ToNumberString(2000000, true), Find<Label>(report, "lblTotal").Text);
            }
            using (BankListForm banks = new BankListForm())
            {
                banks.Show();
                ListView list = Find<ListView>(banks, "lvBanks");
                Assert.Equal(Utils.ToNumberString(3000000, true), Balance(list, "ملت"));
                Assert.Equal(Utils.ToNumberString(3000000, true), Balance(list, "تجارت"));

                // an account a transfer names stays: the first commit's delete guard refuses it
                list.Items.Cast<ListViewItem>().Single(i => i.Text == "ملت").Selected = true;
                using (Answer("btnYes"))
                    Find<Button>(banks, "btnDelete").PerformClick();
                Assert.Equal(2, list.Items.Count);
            }
            using (RalvaZa.Tools.AllBankListForm all = new RalvaZa.Tools.AllBankListForm())
            {
                all.Show();
                Assert.EndsWith(Utils.ToNumberString(6000000, true), Find<Label>(all, "lblTotal").Text);
            }
        }
    

        [Fact]
        public void ADealingBetweenTwoPeopleShowsInItsListItsVoucherAndItsReport()
        {
            TestDatabase.Create();
            Utils.OpenConnection();
            Database.DatabaseHelper.ExecuteSql("DELETE FROM Person");
            Database.DatabaseHelper.ExecuteSql("INSERT INTO Person (PersonID, PersonName) VALUES (1, 'مینا صالحی')");
            Database.DatabaseHelper.ExecuteSql("INSERT INTO Person (PersonID, PersonName) VALUES (2, 'کاوه راد')");
            Database.DatabaseHelper.MainConnection.Close();
            using (DealingListForm dealings = new DealingListForm())
            {
                dealings.Show();
                ComboBox from = Find<ComboBox>(dealings, "Person1ID"), to = Find<ComboBox>(dealings, "Person2ID");
                from.SelectedItem = from.Items.Cast<object>().Single(p => p.ToString() == "مینا صالحی");
                to.SelectedItem = to.Items.Cast<object>().Single(p => p.ToString() == "کاوه راد");
                Find<TextBox>(dealings, "DealingPrice").Text = "700000";
                Find<Button>(dealings, "btnAdd").PerformClick();
                ListViewItem row = Find<ListView>(dealings, "lvItems").Items.Cast<ListViewItem>().Single();
                Assert.Equal(new[] { "مینا صالحی", "کاوه راد" }, new[] { row.SubItems[2].Text, row.SubItems[3].Text });
                row.Selected = true;
                Assert.Equal(new[] { "مینا صالحی", "کاوه راد", Utils.ToNumberString(700000, true) }, Voucher(dealings).Skip(3).Take(3));

                // the same person on both sides is refused
                to.SelectedIndex = from.SelectedIndex;
                using (new DialogCloser())
                    Find<Button>(dealings, "btnAdd").PerformClick();
                Assert.Single(Find<ListView>(dealings, "lvItems").Items);
            }
            using (DealingReportForm report = new DealingReportForm())
            {
                report.Show();
                Find<EasyDateTime>(report, "fromDate").Value = DateTime.Today.AddDays(-1);
                Find<EasyDateTime>(report, "toDate").Value = DateTime.Today;
                Find<Button>(report, "btnReport").PerformClick();
                ListViewItem row = Find<ListView>(report, "lvReport").Items.Cast<ListViewItem>().Single();
                Assert.Equal(new[] { "مینا صالحی", "کاوه راد", Utils.ToNumberString(700000, true) }, new[] { row.SubItems[3].Text, row.SubItems[4].Text, row.SubItems[6].Text });
            }
        }
    }
}
