using System;
using System.Linq;
using System.Windows.Forms;
using Database;
using RalvaZa.Evidence;
using ValdaLor;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class ChequeTests
    {
        private static T Find<T>(Control form, string name) where T : Control
        {
            return BankTests.Find<T>(form, name);
        }

        private static void Click(ToolStrip strip, string name)
        {
            ToolStripItem button = strip.Items.Cast<ToolStripItem>().Single(i => i.Name == name);
            Assert.True(button.Enabled, name + " is enabled");
            button.PerformClick();
        }

        /// <summary>Fills the modal dialog of type T the next click opens, presses its save button, and closes any message box.</summary>
        private static IDisposable OnDialog<T>(Action<T> fill) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (form is T)
                    {
                        fill((T)form);
                        Find<Button>(form, "btnSave").PerformClick();
                    }
                    else form.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            return timer;
        }

        private static void AddPeople()
        {
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM Person");
            DatabaseHelper.ExecuteSql("INSERT INTO Person (PersonID, PersonCode, PersonName, PersonMobile) VALUES (1, '1001', 'رضا کریمی', '09120000001')");
            DatabaseHelper.ExecuteSql("INSERT INTO Person (PersonID, PersonCode, PersonName, PersonMobile) VALUES (2, '1002', 'پخش البرز', '09120000002')");
            DatabaseHelper.ExecuteSql("INSERT INTO Bank (BankID, BankName, BankFirst) VALUES (1, 'ملت', 0)");
            DatabaseHelper.MainConnection.Close();
        }

        /// <summary>Presses the list's SMS button and reads the messages (name, mobile, text) the sending form is opened with.</summary>
        private static string[][] Sms(ToolStrip tools)
        {
            string[][] messages = null;
            Timer read = new Timer { Interval = 50 };
            read.Tick += (sender, e) =>
            {
                ValdaLor.Forms.SMSSendingForm sending = Application.OpenForms.OfType<ValdaLor.Forms.SMSSendingForm>().FirstOrDefault();
                if (sending == null) return;
                messages = Find<ListView>(sending, "messagesListView").Items.Cast<ListViewItem>()
                    .Select(i => new[] { i.SubItems[0].Text, i.SubItems[1].Text, i.SubItems[2].Text }).ToArray();
                sending.Close();
            };
            read.Start();
            Click(tools, "smsToolStripButton");
            read.Dispose();
            return messages;
        }

        private static void Select(ComboBox combo, string text)
        {
            combo.SelectedItem = combo.Items.Cast<object>().Single(i => i.ToString() == text);
        }

        [Fact]
        public void AReceivedChequeGoesThroughItsStatusesAndIsPassedOnAsAPaidCheque()
        {
            TestDatabase.Create();
            AddPeople();
            using (SellCheckListForm list = new SellCheckListForm(0, ""))
            {
                list.Show();
                ToolStrip tools = Find<ToolStrip>(list, "toolStrip1");
                ListView rows = Find<ListView>(list, "listView1");
                using (OnDialog<SellCheckAddForm>(add =>
                {
                    Find<TextBox>(add, "SellCheckNumber").Text = "778899";
                    Select(Find<ComboBox>(add, "PersonID"), "رضا کریمی");
                    Select(Find<ComboBox>(add, "BankID"), "ملت");
                    Find<EasyDateTime>(add, "CheckDate2").Value = DateTime.Today.AddDays(30);
                    Find<TextBox>(add, "CheckPrice").Text = "25000000";
                }))
                    Click(tools, "addToolStripButton");
                ListViewItem row = rows.Items.Cast<ListViewItem>().Single();
                Assert.Equal(new[] { "778899", "رضا کریمی", "ملت", "در جریان" }, new[] { row.SubItems[1].Text, row.SubItems[2].Text, row.SubItems[4].Text, row.SubItems[12].Text });

                // each status button moves the cheque to its status, and pressed again brings it back in hand
                foreach (string[] step in new[]
                {
                    new[] { "passToolStripButton", "پاس شده" }, new[] { "passToolStripButton", "در جریان" },
                    new[] { "blockToolStripBtn", "برگشت شده" }, new[] { "blockToolStripBtn", "در جریان" },
                    new[] { "wareToolStripButton", "واگذار شده" }, new[] { "wareToolStripButton", "در جریان" }
                })
                {
                    rows.Items[0].Selected = true;
                    using (new DialogCloser())
                        Click(tools, step[0]);
                    Assert.Equal(step[1], rows.Items[0].SubItems[12].Text);
                }

                // a cashed cheque prints its accounting document: the party credited, the notes receivable debited
                rows.Items[0].Selected = true;
                using (new DialogCloser())
                    Click(tools, "passToolStripButton");
                rows.Items[0].Selected = true;
                string document = null;
                Timer read = new Timer { Interval = 50 };
                read.Tick += (sender, e) =>
                {
                    RalvaZa.Report.DocPrintForm print = Application.OpenForms.OfType<RalvaZa.Report.DocPrintForm>().FirstOrDefault();
                    if (print == null || print.DocumentHtml == null) return;
                    document = print.DocumentHtml;
                    print.Close();
                };
                read.Start();
                Click(tools, "docPrintToolStripButton");
                read.Dispose();
                Assert.Contains("اسناد دریافتنی", document);
                Assert.Contains("رضا کریمی", document);
                rows.Items[0].Selected = true;
                using (new DialogCloser())
                    Click(tools, "passToolStripButton");

                rows.Items[0].Selected = true;
                using (OnDialog<BuyCheckAddForm>(buy => Select(Find<ComboBox>(buy, "PersonID"), "پخش البرز")))
                    Click(tools, "convertToolStripButton");
                Assert.Equal("پخش البرز", rows.Items[0].SubItems[11].Text);
                rows.Items[0].Selected = true;
                Assert.False(tools.Items["convertToolStripButton"].Enabled);
                using (OnDialog<BuyCheckAddForm>(buy => Select(Find<ComboBox>(buy, "PersonID"), "پخش البرز")))
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(list, new object[] { new KeyEventArgs(Keys.Control | Keys.T) });
            }
            Utils.OpenConnection();
            Assert.Equal(1, (int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(*) FROM BuyCheck WHERE BuyCheckNumber = '778899' AND PersonName = 'پخش البرز' AND CheckPrice = 25000000 AND SellCheckID = 1"));
            DatabaseHelper.MainConnection.Close();

            // both cheque reports show it by its due date
            foreach (Form report in new Form[] { new RalvaZa.Report.SellCheckReportForm(), new RalvaZa.Report.BuyCheckReportForm() })
                using (report)
                {
                    report.Show();
                    Find<EasyDateTime>(report, "fromDate").Value = DateTime.Today.AddDays(29);
                    Find<EasyDateTime>(report, "toDate").Value = DateTime.Today.AddDays(31);
                    Find<Button>(report, "btnReport").PerformClick();
                    ListViewItem row = Find<ListView>(report, "lvReport").Items.Cast<ListViewItem>().Single();
                    Assert.Equal(new[] { "778899", "ملت", "در جریان", Utils.ToNumberString(25000000, true) },
                        new[] { row.SubItems[1].Text, row.SubItems[3].Text, row.SubItems[5].Text, row.SubItems[6].Text });
                }
        }
    

        [Fact]
        public void TheChequePrintHoldsTheAmountInWordsTheDateAndThePayee()
        {
            TestDatabase.Create();
            AddPeople();
            DateTime due = new DateTime(2025, 3, 21);
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("INSERT INTO SellCheck (SellCheckID, SellCheckNumber, PersonID, PersonName, CheckTo, CheckDate, CheckDate2, CheckPrice, CheckStatus) VALUES (1, '5566', 1, 'رضا کریمی', '', #2025/03/01#, #2025/03/21#, 1250000, '1')");
            DatabaseHelper.MainConnection.Close();
            using (RalvaZa.PrintCheck.CheckPrintForm print = new RalvaZa.PrintCheck.CheckPrintForm(1, DocTypes.SellCheck))
            {
                print.Show();
                Assert.Contains(Formatting.PersianDateHelper.FormatMoneyAmount(1250000), print.DocumentHtml);
                Assert.Contains(Formatting.PersianDateHelper.FormatPersianDateSpelled(due), print.DocumentHtml);
                Assert.Contains("در وجه رضا کریمی", print.DocumentHtml);

                Find<TextBox>(print, "CheckTo").Text = "پخش البرز";
                Find<Button>(print, "btnShow").PerformClick();
                Assert.Contains("در وجه پخش البرز", print.DocumentHtml);
            }
        }
    

        [Fact]
        public void AChequebookMakesItsLeavesAndKeepsABookWithAWrittenLeaf()
        {
            TestDatabase.Create();
            AddPeople();
            using (RalvaZa.Framework.CheckbookListForm books = new RalvaZa.Framework.CheckbookListForm())
            {
                books.Show();
                Find<ComboBox>(books, "BankID").SelectedIndex = 0;
                Find<TextBox>(books, "CheckbookFirst").Text = "300101";
                Find<TextBox>(books, "CheckbookCount").Text = "25";
                Find<Button>(books, "btnAdd").PerformClick();
                ListView list = Find<ListView>(books, "lvBooks");
                Assert.Equal(new[] { "ملت", "300101", "300125", "25", "0", "25" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(6).Select(s => s.Text));

                // a cheque written on the third leaf (the treasury's Check.CheckAdd) uses it up; the book then stays
                Utils.OpenConnection();
                int leaf = (int)DatabaseHelper.ExecuteScalarSql("SELECT CheckSheetID FROM Checksheets WHERE CheckSheetNumber = '300103'");
                ValdaLor.Classes.Check.CheckAdd("BuyCheque", 1, new System.Collections.Generic.List<ValdaLor.Classes.Check> { new ValdaLor.Classes.Check
                    { CheckNumber = "300103", BankID = 1, BankName = "ملت", CheckTo = "", CheckDate = DateTime.Today, CheckPrice = 100, CheckStatus = "1", CheckDesc = "",
                      CheckType = "", CheckSayyad = "", ChecksheetID = leaf, HasReminder = true, ReminderNumber = 1 } }, 2, "پخش البرز", DateTime.Today);
                DatabaseHelper.MainConnection.Close();
                books.Close();
            }
            using (RalvaZa.Framework.CheckbookListForm books = new RalvaZa.Framework.CheckbookListForm())
            {
                books.Show();
                ListView list = Find<ListView>(books, "lvBooks");
                Assert.Equal(new[] { "1", "24" }, new[] { list.Items[0].SubItems[4].Text, list.Items[0].SubItems[5].Text });
                list.Items[0].Selected = true;
                using (new DialogCloser())
                    Find<Button>(books, "btnDelete").PerformClick();
                Assert.Single(list.Items);
            }

            // the payment deleted: its cheque and reminder go, and its leaf is free again
            Utils.OpenConnection();
            ValdaLor.Classes.Check.CheckDelete("BuyCheque", 1);
            Assert.Equal(new object[] { 0, 0, 0 }, new[] { "Checks WHERE FormID = 1", "Reminders", "Checksheets WHERE Status = 'Used'" }.Select(t => DatabaseHelper.ExecuteScalarSql("SELECT COUNT(*) FROM " + t)).ToArray());
            DatabaseHelper.MainConnection.Close();
        }
    

        [Fact]
        public void ReceivedChequesComeInFromTheirSampleSheetAndAnUnknownPartyIsRefused()
        {
            TestDatabase.Create();
            AddPeople();
            using (SellCheckListForm list = new SellCheckListForm(0, ""))
            {
                list.Show();
                // the rows go under the titles of the wizard's own sample sheet
                string today = Formatting.PersianDateHelper.FormatPersianDateNumeric(DateTime.Today);
                var rows = PersonImportTests.Import(() => Click(Find<ToolStrip>(list, "toolStrip1"), "excelToolStripButton"), false,
                    new[] { "شماره چک", "445566", "کد اشتراک", "1001", "در وجه", "شرکت نمونه", "تاریخ سررسید", "1404/01/20", "نام بانک", "ملت", "زمان ثبت", today, "مبلغ", "3000000", "شعبه", "مرکزی", "شناسه صیادی", "1234567890123456" },
                    new[] { "شماره چک", "445567", "کد اشتراک", "9999", "تاریخ سررسید", "1404/01/20", "نام بانک", "ملت", "زمان ثبت", today, "مبلغ", "1000" });
                Assert.Equal(new[] { ValdaLor.Forms.AddDBResult.Insert, ValdaLor.Forms.AddDBResult.Fail }, rows.Select(r => r.AddResult).ToArray());
                ListViewItem row = Find<ListView>(list, "listView1").Items.Cast<ListViewItem>().Single();
                Assert.Equal(new[] { "445566", "رضا کریمی", "شرکت نمونه", "ملت", Utils.ToNumberStringList(3000000, true), "مرکزی", "در جریان" },
                    new[] { row.SubItems[1].Text, row.SubItems[2].Text, row.SubItems[3].Text, row.SubItems[4].Text, row.SubItems[6].Text, row.SubItems[8].Text, row.SubItems[12].Text });
            }
        }
    

        [Fact]
        public void AReceivedChequeSheetMayLackTheOptionalColumnsButNotTheDueDate()
        {
            TestDatabase.Create();
            AddPeople();
            using (SellCheckListForm list = new SellCheckListForm(0, ""))
            {
                list.Show();
                string today = Formatting.PersianDateHelper.FormatPersianDateNumeric(DateTime.Today);
                DialogCloser closer = null;
                Func<object[][], System.Collections.Generic.List<ValdaLor.Forms.ExcelRow>> import = sheet => ExcelImportTests.ImportThroughWizard(wizard =>
                {
                    closer = new DialogCloser(); // closes the wizard's refusal, and the wizard with it
                    return ExcelImportTests.WriteSheet(sheet);
                }, () => Click(Find<ToolStrip>(list, "toolStrip1"), "excelToolStripButton"), false);

                var rows = import(new[] { new object[] { "شماره چک", "کد اشتراک", "تاریخ سررسید", "نام بانک", "زمان ثبت", "مبلغ" },
                    new object[] { "445566", "1001", "1404/01/20", "ملت", today, 3000000.0 } });
                closer.Dispose();
                Assert.Equal(ValdaLor.Forms.AddDBResult.Insert, rows.Single().AddResult);

                rows = import(new[] { new object[] { "شماره چک", "کد اشتراک", "در وجه", "نام بانک", "زمان ثبت", "مبلغ", "برچسب" },
                    new object[] { "445567", "1001", "شرکت نمونه", "ملت", today, 1000.0, "فوری" } });
                closer.Dispose();
                Assert.Null(rows);
                Assert.Contains(closer.Texts, t => t.Contains("ستون «تاریخ سررسید» را انتخاب کنید"));
                Assert.Equal("445566", Find<ListView>(list, "listView1").Items.Cast<ListViewItem>().Single().SubItems[1].Text);
            }
        }

        [Fact]
        public void TheSampleSheetsSayyadIdComesInWithAllItsDigits()
        {
            TestDatabase.Create();
            AddPeople();
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            using (SellCheckListForm list = new SellCheckListForm(0, ""))
            {
                list.Show();
                // the wizard's own sample sheet, which writes the sayyad id as a number
                ExcelImportTests.ImportThroughWizard(wizard =>
                {
                    ReportTests.SaveAs(Find<Button>(wizard, "btnSample").PerformClick, file);
                    return file;
                }, () => Click(Find<ToolStrip>(list, "toolStrip1"), "excelToolStripButton"), false);
            }
            Utils.OpenConnection();
            Assert.Equal("1234567890123456", DatabaseHelper.ExecuteScalarSql("SELECT SellCheckSayyad FROM SellCheck WHERE SellCheckNumber = '123456'"));
            DatabaseHelper.MainConnection.Close();
        }

        [Fact]
        public void TheSmsOfAChequeGoesToItsPartysMobileWithTheChequeInTheText()
        {
            TestDatabase.Create();
            AddPeople();
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("INSERT INTO SellCheck (SellCheckID, SellCheckNumber, PersonID, PersonName, BankID, CheckTo, CheckDate, CheckDate2, CheckPrice, CheckStatus) VALUES (1, '5566', 1, 'رضا کریمی', 1, '', #" + DateTime.Today.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "#, #2030/01/01#, 1250000, '1')");
            DatabaseHelper.MainConnection.Close();
            App.Licensing.AppConfiguration.SmsSections.Single(s => s.ID == 42).Text = "(نام) چک (شماره چک) به مبلغ (مبلغ)";
            using (SellCheckListForm list = new SellCheckListForm(0, ""))
            {
                list.Show();
                Click(Find<ToolStrip>(list, "toolStrip2"), "btnPrintPreview");
                Find<ListView>(list, "listView1").Items[0].Selected = true;
                Assert.Equal(new[] { "رضا کریمی", "09120000001", "رضا کریمی چک 5566 به مبلغ " + Utils.ToNumberString(1250000, true) },
                    Sms(Find<ToolStrip>(list, "toolStrip1")).Single());
            }
        }

        [Fact]
        public void APaidChequeIsListedFilteredAndBouncedPassedOrHandedToTheBankFromItsList()
        {
            TestDatabase.Create();
            AddPeople();
            using (BuyCheckListForm list = new BuyCheckListForm(0, ""))
            {
                list.Show();
                ToolStrip tools = Find<ToolStrip>(list, "toolStrip1");
                ToolStrip filters = Find<ToolStrip>(list, "toolStrip2");
                ListView rows = Find<ListView>(list, "listView1");
                foreach (string number in new[] { "5001", "5002", "5003" })
                    using (OnDialog<BuyCheckAddForm>(add =>
                    {
                        Find<TextBox>(add, "BuyCheckNumber").Text = number;
                        Select(Find<ComboBox>(add, "PersonID"), "پخش البرز");
                        Select(Find<ComboBox>(add, "BankID"), "ملت");
                        Find<TextBox>(add, "CheckTo").Text = "شرکت پارس";
                        Find<TextBox>(add, "CheckPrice").Text = "4000000";
                    }))
                        Click(tools, "addToolStripButton");
                ListViewItem row = rows.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "5001");
                Assert.Equal(new[] { "پخش البرز", "شرکت پارس", "ملت", "در جریان" }, new[] { row.SubItems[2].Text, row.SubItems[3].Text, row.SubItems[4].Text, row.SubItems[9].Text });
                Assert.Equal(3, rows.Items.Count);
                Func<string, ListViewItem> select = number =>
                {
                    foreach (ListViewItem other in rows.Items)
                        other.Selected = false;
                    ListViewItem item = rows.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == number);
                    item.Selected = true;
                    return item;
                };
                Func<int, string[]> filter = status =>
                {
                    ((ToolStripComboBox)filters.Items["cmbStatus"]).SelectedIndex = status;
                    Click(filters, "btnPrintPreview");
                    return rows.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).OrderBy(n => n).ToArray();
                };

                // block bounces a cheque in hand and brings a bounced one back; the status filter follows it
                select("5001");
                Click(tools, "blockToolStripBtn");
                Assert.Equal("برگشت شده", select("5001").SubItems[9].Text);
                Assert.Equal(new[] { "5001" }, filter(3));
                Assert.Equal(new[] { "5002", "5003" }, filter(1));
                Assert.Equal(new[] { "5001", "5002", "5003" }, filter(0));
                select("5001");
                Click(tools, "blockToolStripBtn");
                Assert.Equal(new[] { "5001", "5002", "5003" }, filter(1));
                filter(0);
                select("5001");
                Click(tools, "blockToolStripBtn");
                Assert.Equal("برگشت شده", select("5001").SubItems[9].Text);

                // pass and hand-over change a cheque's status and keep it: the bounced one passes, one in hand goes to the
                // bank, and a second press brings each back into hand
                using (new DialogCloser())
                {
                    Click(tools, "passToolStripButton");
                    select("5002");
                    Click(tools, "wareToolStripButton");
                    Assert.Equal(new[] { "پاس شده", "واگذار شده", "در جریان" }, new[] { "5001", "5002", "5003" }.Select(n => select(n).SubItems[9].Text));
                    select("5001");
                    Click(tools, "passToolStripButton");
                    select("5002");
                    Click(tools, "wareToolStripButton");
                }
                Assert.Equal(new[] { "5001", "5002", "5003" }, filter(1));
            }
        }

        [Fact]
        public void PaidChequesFilterByBankAndPeriodAndTheirSmsGoesToThePartyWithTheAmount()
        {
            TestDatabase.Create();
            AddPeople();
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("INSERT INTO Bank (BankID, BankName, BankFirst) VALUES (2, 'صادرات', 0)");
            string today = "#" + DateTime.Today.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "#";
            foreach (string row in new[] { "1, '6001', 1, 1, " + today + ", 100", "2, '6002', 2, 2, " + today + ", 200", "3, '6003', 2, 1, #2020/01/01#, 300" })
                DatabaseHelper.ExecuteSql("INSERT INTO BuyCheck (BuyCheckID, BuyCheckNumber, PersonID, BankID, CheckDate, CheckPrice, CheckStatus, UserID) VALUES (" + row + ", '1', 1)");
            DatabaseHelper.MainConnection.Close();
            App.Licensing.AppConfiguration.SmsSections.Single(s => s.ID == 41).Text = "(طرف حساب) (مبلغ)";
            using (BuyCheckListForm list = new BuyCheckListForm(0, ""))
            {
                list.Show();
                ToolStrip filters = Find<ToolStrip>(list, "toolStrip2");
                ListView rows = Find<ListView>(list, "listView1");
                Func<string[]> numbers = () =>
                {
                    Click(filters, "btnPrintPreview");
                    return rows.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).OrderBy(n => n).ToArray();
                };
                Assert.Equal(new[] { "6001", "6002" }, numbers());
                ((ToolStripComboBox)filters.Items["cmbPeriod"]).SelectedIndex = 7;
                Assert.Equal(new[] { "6001", "6002", "6003" }, numbers());
                Select(((ToolStripComboBox)filters.Items["cmbBank"]).ComboBox, "ملت");
                Assert.Equal(new[] { "6001", "6003" }, numbers());

                foreach (ListViewItem item in rows.Items)
                    item.Selected = true;
                Assert.Equal(new[] { new[] { "رضا کریمی", "09120000001", "رضا کریمی " + Utils.ToNumberString(100, true) }, new[] { "پخش البرز", "09120000002", "پخش البرز " + Utils.ToNumberString(300, true) } },
                    Sms(Find<ToolStrip>(list, "toolStrip1")).OrderBy(m => m[1]).ToArray());
            }
        }

        /// <summary>Presses a list button and reads the modal forms it opens: each form's type and what it prints (a print
        /// form's document, a voucher's values, a message box's text).</summary>
        private static string[] Opened(ToolStrip tools, string name)
        {
            var seen = new System.Collections.Generic.List<string>();
            Timer read = new Timer { Interval = 50 };
            read.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var html = form.GetType().GetProperty("DocumentHtml");
                    var values = form.GetType().GetField("values", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    if (html != null && html.GetValue(form) == null) continue;
                    seen.Add(form.GetType().Name + " " + (html != null ? html.GetValue(form) : values != null ? string.Join(";", (System.Collections.Generic.List<string>)values.GetValue(form))
                        : string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text))));
                    form.DialogResult = DialogResult.Cancel;
                }
            };
            read.Start();
            Click(tools, name);
            read.Dispose();
            return seen.ToArray();
        }

        [Fact]
        public void APaidChequeIsFilteredByDueDateAndBankHandingEditedCopiedDeletedSearchedAndPrintedFromItsList()
        {
            TestDatabase.Create();
            AddPeople();
            Func<DateTime, string> date = d => "#" + d.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "#";
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("INSERT INTO BuyCheck (BuyCheckID, BuyCheckNumber, PersonID, PersonName, BankID, BankName, CheckTo, CheckDate, CheckDate2, CheckPrice, CheckStatus, UserID) VALUES (1, '5001', 1, 'رضا کریمی', 1, 'ملت', 'شرکت پارس', " + date(DateTime.Today) + ", " + date(DateTime.Today.AddMonths(8)) + ", 4000000, '1', 1)");
            DatabaseHelper.ExecuteSql("INSERT INTO BuyCheck (BuyCheckID, BuyCheckNumber, PersonID, PersonName, BankID, BankName, CheckTo, CheckDate, CheckDate2, CheckPrice, CheckStatus, UserID) VALUES (2, '5002', 2, 'پخش البرز', 1, 'ملت', 'شرکت ری', " + date(DateTime.Today.AddDays(-30)) + ", " + date(DateTime.Today.AddDays(3)) + ", 2000000, '4', 1)");
            DatabaseHelper.MainConnection.Close();
            using (BuyCheckListForm list = new BuyCheckListForm(0, ""))
            {
                list.Show();
                ToolStrip tools = Find<ToolStrip>(list, "toolStrip1");
                ToolStrip filters = Find<ToolStrip>(list, "toolStrip2");
                ListView rows = Find<ListView>(list, "listView1");
                Func<string, int, string[]> numbers = (combo, index) =>
                {
                    ((ToolStripComboBox)filters.Items[combo]).SelectedIndex = index;
                    Click(filters, "btnPrintPreview");
                    return rows.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).OrderBy(n => n).ToArray();
                };
                Func<string, ListViewItem> select = number =>
                {
                    foreach (ListViewItem other in rows.Items)
                        other.Selected = false;
                    ListViewItem item = rows.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == number);
                    item.Selected = true;
                    return item;
                };

                // the period's dates filter by entry date, or by due date; then the handed-to-bank filter
                Assert.Equal(new[] { "5001" }, numbers("cmbDate", 0));
                Assert.Equal(new[] { "5002" }, numbers("cmbDate", 1));
                numbers("cmbPeriod", 7);
                Assert.Equal(new[] { "5001" }, numbers("cmbOper", 1));
                Assert.Equal(new[] { "5002" }, numbers("cmbOper", 2));
                Assert.Equal(new[] { "5001", "5002" }, numbers("cmbOper", 0));

                // edit, copy and delete through the add form and the list's buttons
                select("5001");
                using (OnDialog<BuyCheckAddForm>(edit => Find<TextBox>(edit, "CheckPrice").Text = "4500000"))
                    Click(tools, "editToolStripButton");
                Assert.Equal(Utils.ToNumberStringList(4500000, true), select("5001").SubItems[6].Text);
                using (OnDialog<BuyCheckAddForm>(copy => Find<TextBox>(copy, "BuyCheckNumber").Text = "5003"))
                    Click(tools, "copyToolStripButton");
                Assert.Equal(new[] { "شرکت پارس", Utils.ToNumberStringList(4500000, true) }, new[] { select("5003").SubItems[3].Text, select("5003").SubItems[6].Text });
                using (new DialogAnswerer())
                {
                    DialogAnswerer.Yes();
                    Click(tools, "deleteToolStripButton");
                }
                Assert.Equal(new[] { "5001", "5002" }, rows.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).OrderBy(n => n));
                ((ToolStripTextBox)filters.Items["txtSearch"]).Text = "البرز";
                Assert.Equal("5002", rows.Items.Cast<ListViewItem>().Single().SubItems[1].Text);
                ((ToolStripTextBox)filters.Items["txtSearch"]).Text = "";

                // the vouchers and the cheque print show this cheque; its document prints once it has bounced
                select("5001");
                foreach (string button in new[] { "printToolStripButton", "fishPrintToolStripButton" })
                    Assert.Contains("FinancialPrintForm 1;", Opened(tools, button).Single());
                Assert.Contains("در وجه شرکت پارس", Opened(tools, "checkPrintToolStripButton").Single());
                Assert.Contains(Utils.OnlyBlockedChecksAllow, Opened(tools, "docPrintToolStripButton").Single());
                Click(tools, "blockToolStripBtn");
                select("5001");
                Assert.Contains("اسناد پرداختنی", Opened(tools, "docPrintToolStripButton").Single());
            }
        }

        [Fact]
        public void PaidChequesComeInFromASheetUnderTheirColumnsAndAnUnknownPartyIsRefused()
        {
            TestDatabase.Create();
            AddPeople();
            string file = ExcelImportTests.WriteSheet(
                new object[] { "شماره", "طرف حساب", "در وجه", "بانک", "تاریخ", "مبلغ", "تاریخ سررسید", "توضیحات", "شناسه صیادی" },
                new object[] { "7001", "رضا کریمی", "شرکت نمونه", "ملت", "1404/01/20", 3000000.0, "1404/03/20", "یادداشت", "1234567890123456" },
                new object[] { "7002", "ناشناس", "", "ملت", "1404/01/20", 1000.0, "1404/03/20", "", "" });
            using (BuyCheckListForm list = new BuyCheckListForm(0, ""))
            {
                list.Show();
                ((ToolStripComboBox)Find<ToolStrip>(list, "toolStrip2").Items["cmbPeriod"]).SelectedIndex = 7;
                var rows = ExcelImportTests.ImportThroughWizard(file, () => Click(Find<ToolStrip>(list, "toolStrip1"), "excelToolStripButton"));
                Assert.Equal(new[] { ValdaLor.Forms.AddDBResult.Insert, ValdaLor.Forms.AddDBResult.Fail }, rows.Select(r => r.AddResult).ToArray());
                ListViewItem row = Find<ListView>(list, "listView1").Items.Cast<ListViewItem>().Single();
                Assert.Equal(new[] { "7001", "رضا کریمی", "شرکت نمونه", "ملت", "1404/01/20", Utils.ToNumberStringList(3000000, true), "1404/03/20", "1234567890123456", "یادداشت" },
                    new[] { 1, 2, 3, 4, 5, 6, 7, 10, 11 }.Select(i => row.SubItems[i].Text));
            }
        }
    }
}
