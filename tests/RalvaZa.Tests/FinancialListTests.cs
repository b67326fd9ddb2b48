using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Formatting;
using RalvaZa.Financial;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Xunit;

namespace RalvaZa.Tests
{
    public class FinancialListTests
    {
        /// <summary>Runs a job while a timer answers the dialogs it opens: each dialog is handed to the first handler that takes it.</summary>
        internal static void WithDialogs(Action job, params Func<Form, bool>[] handlers)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    foreach (Func<Form, bool> handler in handlers)
                        if (handler(form))
                            break;
            };
            timer.Start();
            job();
            timer.Dispose();
        }

        internal static bool AnswerYes(Form form)
        {
            Control[] yes = form.Controls.Find("btnYes", true);
            if (yes.Length == 0 || !yes[0].Visible)
                return false;
            ((Button)yes[0]).PerformClick();
            return true;
        }

        internal static Func<Form, bool> FillDocument(string party, string price)
        {
            return form =>
            {
                FinanceAddForm add = form as FinanceAddForm;
                if (add == null)
                    return false;
                if (party != null)
                    TreasuryTests.Find<ComboBox>(add, "cmbPerson").SelectedItem = party;
                TreasuryTests.Find<NumericTextBox>(add, "txtPrice").Text = price;
                TreasuryTests.Find<Button>(add, "btnSave").PerformClick();
                return true;
            };
        }

        internal static ToolStripItem Button(Form list, string name)
        {
            foreach (ToolStrip strip in new[] { "toolStrip1", "toolStrip2" }.Select(n => (ToolStrip)list.Controls.Find(n, true)[0]))
                if (strip.Items[name] != null)
                    return strip.Items[name];
            throw new ArgumentException(name);
        }

        private static string[][] Rows(Form list)
        {
            return TreasuryTests.Find<ListView>(list, "listView1").Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        [Fact]
        public void EachDocumentTypeIsAddedEditedAndDeletedThroughItsList()
        {
            TestDatabase.Create();
            TreasuryTests.AddPeople("علی", "رضا");
            Utils.OpenConnection();
            Database.DatabaseHelper.ExecuteSql("INSERT INTO CostType (CostTypeID, CostTypeName) VALUES (1, 'اجاره')");
            Database.DatabaseHelper.ExecuteSql("INSERT INTO IncomeType (IncomeTypeID, IncomeTypeName) VALUES (1, 'سود')");
            Database.DatabaseHelper.MainConnection.Close();
            string today = PersianDateHelper.FormatPersianDateNumeric(DateTime.Today);
            var types = new (DocTypes type, string table, string party)[]
            {
                (DocTypes.Received, "Receive", "علی"), (DocTypes.Pay, "Pay", "رضا"), (DocTypes.Fund, "Fund", "علی"), (DocTypes.Harvest, "Harvest", "رضا"),
                (DocTypes.Income, "Income", "سود"), (DocTypes.Cost, "Cost", "اجاره"), (DocTypes.Creditor, "Creditor", "علی"), (DocTypes.Debtor, "Debtor", "رضا"),
            };
            foreach (var t in types)
            {
                FinancialListForm list = new FinancialListForm(t.type, 0, "");
                list.Show();
                WithDialogs(() => Button(list, "addToolStripButton").PerformClick(), FillDocument(t.party, "1500"));
                string[] row = Assert.Single(Rows(list));
                Assert.Equal(new[] { "1", t.party, today }, row.Take(3).ToArray());
                Assert.StartsWith("1500", row[3].Replace(",", ""));

                TreasuryTests.Find<ListView>(list, "listView1").Items[0].Selected = true;
                WithDialogs(() => Button(list, "editToolStripButton").PerformClick(), FillDocument(null, "2000"));
                Assert.StartsWith("2000", Assert.Single(Rows(list))[3].Replace(",", ""));

                TreasuryTests.Find<ListView>(list, "listView1").Items[0].Selected = true;
                WithDialogs(() => Button(list, "deleteToolStripButton").PerformClick(), AnswerYes);
                Assert.Empty(Rows(list));
                Assert.Empty(TreasuryTests.Rows("SELECT * FROM [" + t.table + "]"));
                list.Close();
            }
        }

        [Fact]
        public void TheListFiltersByPeriodAndBySearchText()
        {
            TestDatabase.Create();
            TreasuryTests.AddPeople("علی", "رضا");
            Utils.OpenConnection();
            Database.DatabaseHelper.ExecuteSql("INSERT INTO Pay (PayID, PayDate, PersonID, PersonName, PayPrice, PayDesc, PayType, BankID, BankName, UserID, PayPeygiri, FactorType, FactorID) VALUES (1, #03/20/2020#, 2, 'علی', 700, 'قسط', 1, -1, '', 1, '', 3, 7)");
            Database.DatabaseHelper.MainConnection.Close();
            TreasuryTests.FillAndSave(new PayAddForm(0, "add"), "رضا", "900", DateTime.Today, 2);

            FinancialListForm list = new FinancialListForm(DocTypes.Pay, 0, "");
            list.Show();
            Button(list, "btnPrintPreview").PerformClick();
            Assert.Equal(new[] { "رضا" }, Rows(list).Select(r => r[1]));
            ((ToolStripComboBox)Button(list, "cmbPeriod")).SelectedIndex = 7;
            Button(list, "btnPrintPreview").PerformClick();
            Assert.Equal(new[] { "علی", "رضا" }, Rows(list).Select(r => r[1]));
            Assert.Equal(new[] { "نقدی", "بانک" }, Rows(list).Select(r => r[4]));
            Button(list, "txtSearch").Text = "قسط";
            Assert.Equal(new[] { "علی" }, Rows(list).Select(r => r[1]));
            list.Close();
        }

        [Fact]
        public void TheListOpenedFromAnInvoiceShowsItsPaymentsAndTheirTotal()
        {
            // sell invoice 1 paid 1,600 in cash and its copy 2, paid alike; buy invoice 1 paid 500 and saved again, its copy 2 on credit
            foreach (var (save, type, paid) in new (Action, DocTypes, double[])[]
            {
                (new InvoiceTests().SellInvoiceIsSavedWithItsDiscountTaxAndCashPayment, DocTypes.SellFactor, new double[] { 1600, 1600 }),
                (new InvoiceTests().EditingChangesTheTotalAndCopyingMakesASecondInvoice, DocTypes.BuyFactor, new double[] { 500, 0 }),
            })
            {
                save();
                RalvaZa.Factor.FactorListForm invoices = new RalvaZa.Factor.FactorListForm(type);
                invoices.Show();
                for (int id = 1; id <= 2; id++)
                {
                    foreach (ListViewItem item in TreasuryTests.Find<ListView>(invoices, "il_Items").Items)
                        item.Selected = (int)item.Tag == id;
                    TreasuryTests.Find<ToolStrip>(invoices, "mainToolStrip").Items["FinancialListButton"].PerformClick();
                    FinancialListForm list = Application.OpenForms.OfType<FinancialListForm>().Single();
                    Button(list, "btnPrintPreview").PerformClick();
                    Assert.Equal(paid[id - 1] > 0 ? new[] { Utils.ToNumberStringList(paid[id - 1], true) } : new string[0], Rows(list).Select(r => r[3]));
                    Assert.StartsWith("جمع کل: " + Utils.ToNumberStringList(paid[id - 1], true), TreasuryTests.Find<StatusStrip>(list, "statusStrip1").Items["lTotal"].Text);
                    Assert.False(Button(list, "addToolStripButton").Enabled);
                    list.Close();
                }
                invoices.Dispose();
            }
        }

        [Fact]
        public void TheToolbarCopiesAddsForAGroupImportsAndPrints()
        {
            TestDatabase.Create();
            TreasuryTests.AddPeople("علی", "رضا");
            TreasuryTests.FillAndSave(new ReceiveAddForm(0, "add"), "علی", "500", DateTime.Today, 1);
            FinancialListForm list = new FinancialListForm(DocTypes.Received, 0, "");
            list.Show();
            Button(list, "btnPrintPreview").PerformClick();
            TreasuryTests.Find<ListView>(list, "listView1").Items[0].Selected = true;
            WithDialogs(() => Button(list, "copyToolStripButton").PerformClick(), FillDocument(null, "600"));
            WithDialogs(() => Button(list, "groupAddToolStripButton").PerformClick(), form =>
            {
                FinanceAddGroupForm group = form as FinanceAddGroupForm;
                if (group == null)
                    return false;
                CheckedListBox persons = TreasuryTests.Find<CheckedListBox>(group, "lstPersons");
                persons.SetItemChecked(0, true);
                persons.SetItemChecked(1, true);
                TreasuryTests.Find<NumericTextBox>(group, "txtPrice").Text = "50";
                TreasuryTests.Find<Button>(group, "btnSave").PerformClick();
                return true;
            });
            string file = ExcelImportTests.WriteSheet(
                new object[] { "کد اشتراک", "تاریخ", "مبلغ", "نحوه پرداخت", "نام بانک", "توضیحات", "شماره پیگیری" },
                new object[] { "102", PersianDateHelper.FormatPersianDateNumeric(DateTime.Today), 70.0, "نقدی", "", "", "" });
            ExcelImportTests.ImportThroughWizard(file, () => Button(list, "excelToolStripButton").PerformClick());
            Assert.Equal(new[] { "500", "600", "50", "50", "70" }, Rows(list).Select(r => r[3].Replace(",", "").Split('.', '/')[0]));

            TreasuryTests.Find<ListView>(list, "listView1").Items[1].Selected = true;
            List<Form> opened = new List<Form>();
            Func<Form, bool> close = form => { opened.Add(form); form.Close(); return true; };
            WithDialogs(() => Button(list, "printToolStripButton").PerformClick(), close);
            WithDialogs(() => Button(list, "fishPrintToolStripButton").PerformClick(), close);
            WithDialogs(() => Button(list, "docPrintToolStripButton").PerformClick(), close);
            Assert.Equal(new[] { "FinancialPrintForm", "FinancialPrintForm", "DocPrintForm" }, opened.Select(f => f.GetType().Name).ToArray());
            list.Close();
        }

        [Fact]
        public void TheSmsOfADocumentGoesToItsPartysMobileWithTheKeywordsTheSettingsTabInserted()
        {
            TestDatabase.Create();
            TreasuryTests.AddPeople("علی", "رضا");
            Utils.OpenConnection();
            Database.DatabaseHelper.ExecuteSql("UPDATE Person SET PersonMobile = '09121111111' WHERE PersonName = 'رضا'");
            Database.DatabaseHelper.MainConnection.Close();
            TreasuryTests.FillAndSave(new PayAddForm(0, "add"), "رضا", "900", DateTime.Today, 2);
            // the section's text made in the settings' SMS tab: its keywords double-clicked into it from the tab's list
            ValdaLor.SettingsUC.SMSSettings settings = new ValdaLor.SettingsUC.SMSSettings();
            settings.Init();
            SMSSection section = App.Licensing.AppConfiguration.SmsSections.Single(s => s.ID == (int)Database.DatabaseHelper.ToSmsSection(DocTypes.Pay));
            SettingsTests.Find<ComboBox>(settings, "sectionComboBox").SelectedItem = section;
            ListBox keywords = SettingsTests.Find<ListBox>(settings, "keywordsListBox");
            foreach (string keyword in new[] { "مبلغ", "تاریخ" })
            {
                keywords.SelectedItem = keyword;
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(keywords, new object[] { EventArgs.Empty });
            }
            using (new DialogCloser())
                SettingsTests.Click(settings, "saveButton");
            Assert.Equal("(مبلغ)(تاریخ)", section.Text);
            FinancialListForm list = new FinancialListForm(DocTypes.Pay, 0, "");
            list.Show();
            Button(list, "btnPrintPreview").PerformClick();
            TreasuryTests.Find<ListView>(list, "listView1").Items[0].Selected = true;
            string[] message = null;
            WithDialogs(() => Button(list, "smsToolStripButton").PerformClick(), form =>
            {
                if (!(form is ValdaLor.Forms.SMSSendingForm))
                    return false;
                ListViewItem item = TreasuryTests.Find<ListView>(form, "messagesListView").Items[0];
                message = new[] { item.SubItems[0].Text, item.SubItems[1].Text, item.SubItems[2].Text };
                form.Close();
                return true;
            });
            section.Text = "";
            Assert.Equal(new[] { "رضا", "09121111111", PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(900, true) + PersianDateHelper.FormatPersianDateNumeric(DateTime.Today)) }, message);
            list.Close();
        }

        [Fact]
        public void TheChequeButtonOfAChequeDocumentListsTheChequeItsFormSaved()
        {
            TestDatabase.Create();
            TreasuryTests.AddPeople("علی");
            Utils.OpenConnection();
            Database.DatabaseHelper.ExecuteSql("INSERT INTO Bank (BankID, BankName) VALUES (1, 'ملت')");
            Database.DatabaseHelper.MainConnection.Close();
            foreach (DocTypes type in new[] { DocTypes.Pay, DocTypes.Received })
            {
                // two cheque documents, then the first edited: its cheque is written anew, the other's stays apart
                foreach (string number in new[] { "7000", "7002", "7001" })
                {
                    int id = number == "7001" ? 1 : 0;
                    FinanceAddForm add = type == DocTypes.Pay ? new PayAddForm(id, id == 0 ? "add" : "edit") : (FinanceAddForm)new ReceiveAddForm(id, id == 0 ? "add" : "edit");
                    add.Show();
                    TreasuryTests.Find<ComboBox>(add, "cmbBank").SelectedItem = "ملت";
                    TreasuryTests.Find<TextBox>(add, "txtPeygiri").Text = number;
                    TreasuryTests.FillAndSave(add, "علی", "900", DateTime.Today, 3);
                }
                FinancialListForm list = new FinancialListForm(type, 0, "");
                list.Show();
                Button(list, "btnPrintPreview").PerformClick();
                TreasuryTests.Find<ListView>(list, "listView1").Items.Cast<ListViewItem>().First(i => (int)i.Tag == 1).Selected = true;
                Button(list, "checkToolStripButton").PerformClick();
                Form cheques = Application.OpenForms.Cast<Form>().Single(f => f is RalvaZa.Evidence.BuyCheckListForm || f is RalvaZa.Evidence.SellCheckListForm);
                Button(cheques, "btnPrintPreview").PerformClick();
                Assert.Equal(new[] { "7001" }, TreasuryTests.Find<ListView>(cheques, "listView1").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                cheques.Close();
                // a deleted document takes its cheque with it
                TreasuryTests.Find<ListView>(list, "listView1").Items.Cast<ListViewItem>().First(i => (int)i.Tag == 1).Selected = true;
                WithDialogs(() => Button(list, "deleteToolStripButton").PerformClick(), AnswerYes);
                Assert.Equal(new object[] { "7002" }, TreasuryTests.Rows("SELECT " + (type == DocTypes.Pay ? "BuyCheckNumber FROM BuyCheck" : "SellCheckNumber FROM SellCheck")).Select(r => r[0]));
                list.Close();
            }
        }
    }
}
