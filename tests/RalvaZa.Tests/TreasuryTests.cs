using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using System.Linq;
using System.Reflection;
using Formatting;
using Reporting;
using System.Windows.Forms;
using RalvaZa.Financial;
using RalvaZa.Report;
using RalvaZa.Framework;
using ValdaLor;
using ValdaLor.Controls;
using ValdaLor.Forms;
using DocumentImport;
using Xunit;
using ExcelRow = ValdaLor.Forms.ExcelRow;

namespace RalvaZa.Tests
{
    public class TreasuryTests
    {
        internal static void AddPeople(params string[] names)
        {
            Utils.OpenConnection();
            for (int i = 0; i < names.Length; i++)
                DatabaseHelper.ExecuteSql("INSERT INTO Person (PersonID, PersonCode, PersonName) VALUES (" + DatabaseHelper.GetNextId("Person", "PersonID") + ", '" + (100 + i + 1) + "', '" + names[i] + "')");
            DatabaseHelper.MainConnection.Close();
        }

        internal static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        internal static List<object[]> Rows(string sql)
        {
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand(sql, DatabaseHelper.MainConnection).ExecuteReader();
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] row = new object[reader.FieldCount];
                reader.GetValues(row);
                rows.Add(row);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            return rows;
        }

        /// <summary>Opens a document form, fills it and presses Save.</summary>
        internal static void FillAndSave(FinanceAddForm form, string party, string price, DateTime date, int payType)
        {
            form.Show();
            if (party != null)
                Find<ComboBox>(form, "cmbPerson").SelectedItem = party;
            Find<NumericTextBox>(form, "txtPrice").Text = price;
            Find<EasyDateTime>(form, "dateBox").Value = date;
            if (payType > 0)
                Find<ComboBox>(form, "cmbPayType").SelectedIndex = payType - 1;
            Find<TextBox>(form, "txtDesc").Text = "بابت " + price;
            Find<Button>(form, "btnSave").PerformClick();
        }

        [Fact]
        public void EachDocumentTypeIsAddedEditedAndCopiedThroughItsForm()
        {
            TestDatabase.Create();
            AddPeople("علی", "رضا");
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("INSERT INTO CostType (CostTypeID, CostTypeName) VALUES (1, 'اجاره')");
            DatabaseHelper.ExecuteSql("INSERT INTO IncomeType (IncomeTypeID, IncomeTypeName) VALUES (1, 'سود')");
            DatabaseHelper.MainConnection.Close();
            DateTime day = new DateTime(2024, 3, 20);
            var forms = new (string table, Func<int, string, FinanceAddForm> make, string party)[]
            {
                ("Receive", (i, m) => new ReceiveAddForm(i, m), "علی"), ("Pay", (i, m) => new PayAddForm(i, m), "علی"),
                ("Fund", (i, m) => new FundAddForm(i, m), "علی"), ("Harvest", (i, m) => new HarvestAddForm(i, m), "علی"),
                ("Income", (i, m) => new IncomeAddForm(i, m), "سود"), ("Cost", (i, m) => new CostAddForm(i, m), "اجاره"),
                ("Creditor", (i, m) => new CreditorAddForm(i, m), "علی"), ("Debtor", (i, m) => new DebtorAddForm(i, m), "علی"),
            };
            foreach (var f in forms)
            {
                FinanceAddForm add = f.make(0, "add");
                FillAndSave(add, f.party, "1500", day, 1);
                Assert.Equal(DialogResult.OK, add.DialogResult);
                object[] row = Assert.Single(Rows("SELECT " + f.table + "ID, " + f.table + "Date, " + f.table + "Price FROM [" + f.table + "]"));
                Assert.Equal(new object[] { 1, day, 1500.0 }, row);

                FinanceAddForm edit = f.make(1, "edit");
                edit.Show();
                Assert.Equal(f.party, Find<ComboBox>(edit, "cmbPerson").Text);
                Assert.Equal("1,500", Find<NumericTextBox>(edit, "txtPrice").Text);
                Find<NumericTextBox>(edit, "txtPrice").Text = "2000";
                Find<Button>(edit, "btnSave").PerformClick();
                FinanceAddForm copy = f.make(1, "copy");
                copy.Show();
                Find<Button>(copy, "btnSave").PerformClick();
                Assert.Equal(new[] { 2000.0, 2000.0 }, Rows("SELECT " + f.table + "Price FROM [" + f.table + "] ORDER BY " + f.table + "ID").Select(r => (double)r[0]));
                Assert.Equal(2, Rows("SELECT MAX(" + f.table + "ID) FROM [" + f.table + "]")[0][0]);
            }
            Assert.Equal("علی", Rows("SELECT PersonName FROM Pay")[0][0]);
        }

        [Fact]
        public void ADocumentNeedsItsPartyAndAnAmount()
        {
            TestDatabase.Create();
            AddPeople("علی");
            using (DialogCloser closer = new DialogCloser())
            {
                PayAddForm noParty = new PayAddForm(0, "add");
                FillAndSave(noParty, null, "100", DateTime.Today, 1);
                PayAddForm noPrice = new PayAddForm(0, "add");
                FillAndSave(noPrice, "علی", "", DateTime.Today, 1);
                Assert.Equal(2, closer.Texts.Count);
                noParty.Close();
                noPrice.Close();
            }
            Assert.Empty(Rows("SELECT * FROM Pay"));
        }

        [Fact]
        public void AGroupAddOfOneAmountAddsOneDocumentForEachPersonChosen()
        {
            TestDatabase.Create();
            AddPeople("علی", "رضا", "مینا");
            ReceiveAddGroupForm form = new ReceiveAddGroupForm();
            form.Show();
            CheckedListBox persons = Find<CheckedListBox>(form, "lstPersons");
            persons.SetItemChecked(persons.Items.IndexOf("علی"), true);
            persons.SetItemChecked(persons.Items.IndexOf("مینا"), true);
            Find<NumericTextBox>(form, "txtPrice").Text = "700";
            Find<ComboBox>(form, "cmbPayType").SelectedIndex = 2;
            Find<Button>(form, "btnSave").PerformClick();

            List<object[]> rows = Rows("SELECT ReceiveID, PersonName, ReceivePrice, ReceiveType FROM Receive ORDER BY ReceiveID");
            Assert.Equal(new object[] { 1, "علی", 700.0, 3 }, rows[0]);
            Assert.Equal(new object[] { 2, "مینا", 700.0, 3 }, rows[1]);
            Assert.Equal(2, rows.Count);
        }

        [Fact]
        public void TheVoucherHoldsTheAmountInFiguresAndWordsTheDateAndThePerson()
        {
            TestDatabase.Create();
            AddPeople("علی", "رضا");
            FillAndSave(new PayAddForm(0, "add"), "رضا", "1250000", new DateTime(2024, 3, 20), 1);
            foreach (PrintTypes type in new[] { PrintTypes.A5, PrintTypes.Thermal })
            {
                FinancialPrintForm print = new FinancialPrintForm(1, type, FinanceTypes.Pay);
                print.Show();
                List<string> captions = (List<string>)typeof(FinancialPrintForm).GetField("captions", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(print);
                List<string> values = (List<string>)typeof(FinancialPrintForm).GetField("values", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(print);
                print.Close();
                string html = type == PrintTypes.Thermal ? ReportBuilder.BuildFixedWidthReport("رسید پرداخت", captions, values, null, null)
                                                         : ReportBuilder.BuildGridReport("رسید پرداخت", false, captions, values, null, null);
                Assert.Contains("رضا", html);
                Assert.Contains(PersianDateHelper.ConvertDigitsByLanguage("1,250,000"), html);
                Assert.Contains(PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatMoneyAmount(1250000)), html);
                Assert.Contains(PersianDateHelper.ConvertDigitsByLanguage("1403/01/01"), html);
                Assert.Contains("نقدی", html);
            }
        }

        [Fact]
        public void ImportingASheetAddsItsGoodRowsAndReportsTheBadOnes()
        {
            TestDatabase.Create();
            AddPeople("علی", "رضا");
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("INSERT INTO Bank (BankID, BankName) VALUES (4, 'ملت')");
            DatabaseHelper.MainConnection.Close();
            string file = ExcelImportTests.WriteSheet(
                new object[] { "کد اشتراک", "تاریخ", "مبلغ", "نحوه پرداخت", "نام بانک", "توضیحات", "شماره پیگیری" },
                new object[] { "101", "1403/01/15", 500000.0, "نقدی", "", "اجاره", "" },
                new object[] { "102", "1403/01/16", 700000.0, "بانک", "ملت", "", "778899" },
                new object[] { "999", "1403/01/17", 100.0, "نقدی", "", "", "" },
                new object[] { "102", "1403/01/18", 100.0, "بانک", "سپه", "", "" });

            List<ExcelRow> rows = ExcelImportTests.ImportThroughWizard(file, () => DocumentImporter.ImportDocuments("Pay", DocTypes.Pay));

            Assert.Equal(new[] { AddDBResult.Insert, AddDBResult.Insert, AddDBResult.Fail, AddDBResult.Fail }, rows.Select(r => r.AddResult).ToArray());
            Assert.Equal("کد اشتراک یافت نشد", rows[2].Desc);
            Assert.Equal("بانک یافت نشد", rows[3].Desc);
            List<object[]> pays = Rows("SELECT PayID, PayDate, PersonName, PayPrice, PayType, BankID, BankName, PayPeygiri FROM Pay ORDER BY PayID");
            Assert.Equal(new object[] { 1, new DateTime(2024, 4, 3), "علی", 500000.0, 1, 0, "صندوق", "" }, pays[0]);
            Assert.Equal(new object[] { 2, new DateTime(2024, 4, 4), "رضا", 700000.0, 2, 4, "ملت", "778899" }, pays[1]);
            Assert.Equal(2, pays.Count);
        }

        private static string[] ReportRow(Form report, string person)
        {
            ListViewItem item = Find<ListView>(report, "listView1").Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == person);
            return item == null ? null : item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        private static object[] Balance(Form report, string person)
        {
            string[] row = ReportRow(report, person);
            return new object[] { Amount(row[1]), Amount(row[2]), Amount(row[3]), row[4] };
        }

        private static double Amount(string text)
        {
            return double.Parse("0" + text.Replace(",", ""), System.Globalization.CultureInfo.InvariantCulture);
        }

        [Fact]
        public void APaymentMovesThePersonsBalanceInTheCreditorDebtorReport()
        {
            TestDatabase.Create();
            AddPeople("علی", "رضا");
            FillAndSave(new CreditorAddForm(0, "add"), "علی", "1000", DateTime.Today, 0);
            FillAndSave(new DebtorAddForm(0, "add"), "رضا", "250", DateTime.Today, 0);
            CreditorDebtorReportForm report = new CreditorDebtorReportForm();
            report.Show();
            Assert.Equal(new object[] { 1000.0, 0.0, 1000.0, "بستانکار" }, Balance(report, "علی"));

            FillAndSave(new PayAddForm(0, "add"), "علی", "1300", DateTime.Today, 1);
            ((ToolStrip)report.Controls.Find("toolStrip1", true)[0]).Items["showButton"].PerformClick();
            Assert.Equal(new object[] { 1000.0, 1300.0, 300.0, "بدهکار" }, Balance(report, "علی"));
            Assert.Equal("بدهکار", ReportRow(report, "رضا")[4]);
            report.Close();

            CreDebReportForm creditors = new CreDebReportForm(DocTypes.Creditor);
            creditors.Show();
            Assert.Empty(Find<ListView>(creditors, "listView1").Items);
            creditors.Close();
            CreDebReportForm debtors = new CreDebReportForm(DocTypes.Debtor);
            debtors.Show();
            Assert.Equal(2, Find<ListView>(debtors, "listView1").Items.Count);
            Assert.Contains("علی", debtors.BuildReport());
            debtors.Close();
        }

        [Fact]
        public void TheDocumentPrintDebitsAndCreditsTheRightAccounts()
        {
            TestDatabase.Create();
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("INSERT INTO CostType (CostTypeID, CostTypeName) VALUES (1, 'اجاره')");
            DatabaseHelper.ExecuteSql("INSERT INTO Bank (BankID, BankName) VALUES (1, 'ملت')");
            DatabaseHelper.MainConnection.Close();
            CostAddForm cost = new CostAddForm(0, "add");
            cost.Show();
            Find<ComboBox>(cost, "cmbBank").SelectedItem = "ملت";
            FillAndSave(cost, "اجاره", "800", new DateTime(2024, 3, 20), 2);

            DocPrintForm print = new DocPrintForm(1, DocTypes.Cost, PrintTypes.A4);
            print.Show();
            string html = print.DocumentHtml;
            print.Close();
            int debit = html.IndexOf("اجاره"), credit = html.IndexOf("بانک ملت");
            Assert.True(debit > 0 && credit > debit, "the cost type is debited, then the bank credited");
            Assert.Contains(PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatMoneyAmount(800)), html);
            Assert.Contains(PersianDateHelper.ConvertDigitsByLanguage("1403/01/01"), html);
        }

        [Fact]
        public void CostTypesAreAddedAndRenamedAndOfferedByTheCostForm()
        {
            TestDatabase.Create();
            CostTypeListForm list = new CostTypeListForm();
            list.Show();
            ToolStrip bar = Find<ToolStrip>(list, "toolStrip1");
            foreach (string name in new[] { "اجاره", "حقوق" })
            {
                bar.Items["nameTextBox"].Text = name;
                bar.Items["addToolStripButton"].PerformClick();
            }
            ListView rows = Find<ListView>(list, "listView1");
            rows.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == "حقوق").Selected = true;
            bar.Items["nameTextBox"].Text = "دستمزد";
            bar.Items["editToolStripButton"].PerformClick();
            list.Close();
            IncomeTypeListForm incomes = new IncomeTypeListForm();
            incomes.Show();
            Assert.Empty(Find<ListView>(incomes, "listView1").Items);
            incomes.Close();

            CostAddForm cost = new CostAddForm(0, "add");
            cost.Show();
            Assert.Equal(new[] { "اجاره", "دستمزد" }, Find<ComboBox>(cost, "cmbPerson").Items.Cast<string>().ToArray());
            cost.Close();
        }

        [Fact]
        public void EveryDocumentTypePrintsItsVoucherAndItsDocument()
        {
            TestDatabase.Create();
            AddPeople("علی");
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("INSERT INTO CostType (CostTypeID, CostTypeName) VALUES (1, 'اجاره')");
            DatabaseHelper.ExecuteSql("INSERT INTO IncomeType (IncomeTypeID, IncomeTypeName) VALUES (1, 'سود')");
            DatabaseHelper.MainConnection.Close();
            var types = new (FinanceAddForm form, FinanceTypes finance, DocTypes doc, string party)[]
            {
                (new ReceiveAddForm(0, "add"), FinanceTypes.Received, DocTypes.Received, "علی"), (new FundAddForm(0, "add"), FinanceTypes.Fund, DocTypes.Fund, "علی"),
                (new HarvestAddForm(0, "add"), FinanceTypes.Harvest, DocTypes.Harvest, "علی"), (new IncomeAddForm(0, "add"), FinanceTypes.Income, DocTypes.Income, "سود"),
                (new CostAddForm(0, "add"), FinanceTypes.Cost, DocTypes.Cost, "اجاره"),
            };
            foreach (var t in types)
            {
                FillAndSave(t.form, t.party, "300", DateTime.Today, 1);
                FinancialPrintForm voucher = new FinancialPrintForm(1, PrintTypes.A5, t.finance);
                voucher.Show();
                List<string> values = (List<string>)typeof(FinancialPrintForm).GetField("values", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(voucher);
                voucher.Close();
                Assert.Contains(t.party, values[2]);
                Assert.Equal("نقدی", values[3]);
                DocPrintForm document = new DocPrintForm(1, t.doc, PrintTypes.A5);
                document.Show();
                Assert.Contains(t.party, document.DocumentHtml);
                document.Close();
            }
        }

        [Fact]
        public void ChequesOfAPaymentAreStoredAndReadBackWithTheirReminders()
        {
            TestDatabase.Create();
            DateTime due = new DateTime(2024, 3, 20);
            Utils.OpenConnection();
            Check.CheckAdd("Sale", 5, new List<Check> { new Check { CheckNumber = "1234", CheckDate = due, CheckPrice = 2500, CheckStatus = "S", CheckDesc = "", BankName = "ملی", CheckTo = "", CheckType = "R", CheckSayyad = "77", HasReminder = true, ReminderNumber = 3 } }, 9, "علی", due);
            Check.CheckAdd("SaleReturn", 6, new List<Check> { new Check { CheckNumber = "99", CheckDate = due, CheckPrice = 700, CheckStatus = "S", CheckDesc = "", BankName = "", CheckTo = "", CheckType = "P", CheckBank = "ملت", CheckBranch = "مرکزی", CheckAccountNumber = "11", CheckSayyad = "" } }, 9, "علی", due);
            List<Check> sale = Check.CheckFill("Sale", 5);
            List<Check> back = Check.CheckFill("SaleReturn", 6);
            DatabaseHelper.MainConnection.Close();

            Assert.Equal("1234", Assert.Single(sale).CheckNumber);
            Assert.Equal(2500, sale[0].CheckPrice);
            Assert.Equal("علی", sale[0].PersonName);
            Assert.True(sale[0].HasReminder);
            Assert.Equal(3, sale[0].ReminderNumber);
            Assert.Equal("ملت", Assert.Single(back).CheckBank);
            Assert.Equal(due, back[0].CheckDate2);
        }

        [Fact]
        public void PaymentsOfAnInvoiceAreReadWithTheirCheques()
        {
            TestDatabase.Create();
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("INSERT INTO FINANCE (FID,[DATE],PERSONID,PERSONNAME,PRICE,[DESC],FINANCETYPE,BANKID,BANKNAME,FACTORTYPE,FACTORID,USERID,PEYGIRI) VALUES (1,#03/20/2024#,9,'علی',5000,'','RE',-1,'',3,7,1,'12')");
            DatabaseHelper.ExecuteSql("INSERT INTO FINANCE (FID,[DATE],PERSONID,PERSONNAME,PRICE,[DESC],FINANCETYPE,BANKID,BANKNAME,FACTORTYPE,FACTORID,USERID,PEYGIRI) VALUES (2,#03/21/2024#,9,'علی',800,'','C',2,'ملی',3,7,1,'')");
            int chequeFinance = (int)new OleDbCommand("SELECT MAX(ID) FROM FINANCE", DatabaseHelper.MainConnection).ExecuteScalar();
            Check.CheckAdd("RFACTORID", chequeFinance, new List<Check> { new Check { CheckNumber = "55", CheckDate = new DateTime(2024, 4, 1), CheckPrice = 800, CheckStatus = "", CheckDesc = "", BankName = "", CheckTo = "", CheckType = "", CheckBank = "", CheckBranch = "", CheckAccountNumber = "", CheckSayyad = "" } }, 9, "علی", DateTime.Today);
            List<Finance> list = Finance.FinanceFill("frmSell", 7);
            DatabaseHelper.MainConnection.Close();

            Assert.Equal(2, list.Count);
            Assert.Equal(5000, list[0].FinancePrice);
            Assert.Equal("", list[0].BankName);
            Assert.Equal(new DateTime(2024, 3, 21), list[1].FinanceDate);
            Assert.Equal("55", Assert.Single(list[1].CheckList).CheckNumber);
            Assert.Equal("چک", Finance.GetFinanceType(list[1].FinanceType));
        }

        [Fact]
        public void ACheckPaymentSavedAfterAnotherInvoicesPaymentsWereDeletedKeepsItsCheque()
        {
            TestDatabase.Create();
            Utils.OpenConnection();
            Finance.FinanceAdd("frmSell", 1, new List<Finance> { new Finance { FinanceDate = new DateTime(2024, 3, 20), FinancePrice = 500, FinanceType = "RE", FinanceDesc = "", FinancePeygiri = "", BankID = -1, BankName = "" } }, 9, "علی");
            Finance.FinanceDelete("frmSell", 1);
            Check cheque = new Check { CheckNumber = "55", CheckDate = new DateTime(2024, 4, 1), CheckPrice = 800, CheckStatus = "", CheckDesc = "", BankName = "", CheckTo = "", CheckType = "", CheckSayyad = "" };
            Finance.FinanceAdd("frmSell", 2, new List<Finance> { new Finance { FinanceDate = new DateTime(2024, 3, 21), FinancePrice = 800, FinanceType = "C", FinanceDesc = "", FinancePeygiri = "", BankID = -1, BankName = "", CheckList = new List<Check> { cheque } } }, 9, "علی");
            List<Finance> list = Finance.FinanceFill("frmSell", 2);
            DatabaseHelper.MainConnection.Close();

            Assert.Equal("55", Assert.Single(Assert.Single(list).CheckList).CheckNumber);
        }
    }
}
