using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using App.Licensing;
using Database;
using Formatting;
using Stubs.Sms;
using ValdaLor.Code;
using ValdaLor.Forms;
using Xunit;

namespace RalvaZa.Tests
{
    public class SmsTests
    {
        /// <summary>Starts the panel's stand-in on a free port and points the seeded panel at it, as its settings do.</summary>
        internal static SmsPanelServer StartPanel()
        {
            SmsPanelServer server = new SmsPanelServer();
            SMS.ReadDB();
            SMSPanel panel = SMS.GetPanel(1);
            panel.SendPattern = panel.SendPattern.Replace("127.0.0.1:5080", "127.0.0.1:" + server.Port);
            SMS.Enable = true;
            SMS.PanelID = panel.ID;
            SMS.TelNumber = "30001234";
            SMS.SaveDB();
            SMS.ReadDB();
            return server;
        }

        [Fact]
        public void ManualSmsReachesThePanelForEachPersonAndAFailedSendIsReported()
        {
            TestDatabase.Create();
            SmsPanelServer server = StartPanel();
            List<SMSMessage> messages = new List<SMSMessage>
            {
                new SMSMessage("09121111111", "علی رضایی", "مبلغ ۱۰۰ ریال دریافت شد"),
                new SMSMessage("", "بی شماره", ""),
                new SMSMessage("09122222222", "سارا احمدی", "مبلغ ۲۰۰ ریال دریافت شد")
            };
            SMSSendingForm form = new SMSSendingForm(messages);
            form.Show();
            ListView list = SettingsTests.Find<ListView>(form, "messagesListView");
            list.Items[2].Selected = true;
            SettingsTests.Find<TextBox>(form, "textTextBox").Text = "سارا جان، مبلغ ۲۰۰ ریال دریافت شد";
            using (DialogCloser closer = new DialogCloser())
            {
                SettingsTests.Click(form, "sendButton");
                Assert.Contains("2 پیام از 2 پیام ارسال شد", closer.Texts.Last());
            }
            Assert.Equal(new[] { "09121111111|مبلغ ۱۰۰ ریال دریافت شد", "09122222222|سارا جان، مبلغ ۲۰۰ ریال دریافت شد" },
                server.Messages.Select(m => m.To + "|" + m.Text));
            Assert.All(server.Messages, m => Assert.Equal("30001234", m.From));
            Assert.Equal("پیام 2 به سامانه رسید", list.Items[2].SubItems[3].Text);
            Assert.Equal(0, list.CheckedItems.Count);

            server.Dispose();
            list.Items[0].Checked = true;
            using (DialogCloser closer = new DialogCloser())
            {
                SettingsTests.Click(form, "sendButton");
                Assert.Contains("0 پیام از 1 پیام ارسال شد", closer.Texts.Last());
            }
            Assert.DoesNotContain("به سامانه رسید", list.Items[0].SubItems[3].Text);
            Assert.True(list.Items[0].Checked);
            SettingsTests.Close(form);
        }

        [Fact]
        public void SavedDocumentSendsItsSectionSmsOnlyWhenItsAutoSendIsOn()
        {
            TestDatabase.Create();
            using (SmsPanelServer server = StartPanel())
            {
                Utils.OpenConnection();
                DatabaseHelper.ExecuteSql("INSERT INTO Sell (SellID, SellNumber, SellDate, PersonID, SellPrice) VALUES (7, '1405-77', #2026-12-01#, 3, 250000)");
                DatabaseHelper.ExecuteSql("INSERT INTO Person (PersonID, PersonName, PersonMobile) VALUES (3, 'مینا کریمی', '09123333333')");
                DatabaseHelper.MainConnection.Close();
                SMSSection section = AppConfiguration.SmsSections.Single(s => s.ID == (int)SMS.SMSSections.FactorSell);
                section.Text = "فاکتور (شماره فاکتور) به مبلغ (آخرین تراز) ثبت شد";
                string query = "SELECT PersonMobile AS Mobile, SellNumber, SellDate, SellPrice FROM Sell INNER JOIN Person ON Sell.PersonID = Person.PersonID WHERE SellID=7";
                string[] fields = { "SellPrice", "SellNumber", "SellNumber", "SellDate", "SellPrice", "", "", "", "", "" };
                string result;

                section.AutoSend = false;
                Assert.False(SMS.SendAutoSectionSMS(section.ID, query, fields, out result));
                Assert.Empty(server.Messages);

                section.AutoSend = true;
                int count = SMS.SMSCount;
                Assert.True(SMS.SendAutoSectionSMS(section.ID, query, fields, out result));
                Assert.Equal("09123333333", server.Messages.Single().To);
                Assert.Equal(PersianDateHelper.ConvertDigitsByLanguage("فاکتور 1405-77 به مبلغ " + Utils.ToNumberString(250000, true) + " ثبت شد"), server.Messages.Single().Text);
                Assert.Equal(count + 1, SMS.SMSCount);
                section.Text = "";
                section.AutoSend = false;
            }
        }

        [Fact]
        public void GroupSendReachesEachMemberOfTheGroupWithAMobile()
        {
            TestDatabase.Create();
            Utils.OpenConnection();
            foreach (string sql in new[]
            {
                "DELETE FROM Person",
                "INSERT INTO PersonGroup (PersonGroupID, PersonGroupName) VALUES (1, 'مشتریان')",
                "INSERT INTO PersonGroup (PersonGroupID, PersonGroupName) VALUES (2, 'فروشندگان')",
                "INSERT INTO Person (PersonID, PersonName, PersonMobile, PersonGroupID) VALUES (1, 'علی رضایی', '09121111111', 1)",
                "INSERT INTO Person (PersonID, PersonName, PersonMobile, PersonGroupID) VALUES (2, 'رضا بی شماره', '', 1)",
                "INSERT INTO Person (PersonID, PersonName, PersonMobile, PersonGroupID) VALUES (3, 'سارا احمدی', '09123333333', 1)",
                "INSERT INTO Person (PersonID, PersonName, PersonMobile, PersonGroupID) VALUES (4, 'مینا کریمی', '09124444444', 2)"
            })
                DatabaseHelper.ExecuteSql(sql);
            DatabaseHelper.MainConnection.Close();
            using (SmsPanelServer server = StartPanel())
            {
                Tools.SMSGroupSendForm form = new Tools.SMSGroupSendForm();
                form.Show();
                ComboBox groups = SettingsTests.Find<ComboBox>(form, "groupComboBox");
                groups.SelectedIndex = groups.Items.Cast<object>().ToList().FindIndex(g => g.ToString() == "مشتریان");
                SettingsTests.Find<TextBox>(form, "textTextBox").Text = "تخفیف ویژه این هفته";
                using (DialogCloser closer = new DialogCloser())
                {
                    SettingsTests.Click(form, "sendButton");
                    Assert.Contains("2 پیام از 2 پیام ارسال شد", closer.Texts.Last());
                }
                Assert.Equal(new[] { "09121111111", "09123333333" }, server.Messages.Select(m => m.To).OrderBy(m => m));
                Assert.All(server.Messages, m => Assert.Equal("تخفیف ویژه این هفته", m.Text));
                // the two sends gave back their connections to the panel: a third one reaches it too
                string result;
                Assert.True(SMS.SendSMS("09124444444", "فاکتور شما ثبت شد", out result));
                Assert.Equal("09124444444", server.Messages.Last().To);
                Assert.True(SMS.SendSMS("09124444444", "کفش & کیف: ۲۰% + ۵% تخفیف", out result));
                Assert.Equal("کفش & کیف: ۲۰% + ۵% تخفیف", server.Messages.Last().Text);
                SettingsTests.Close(form);
            }
        }
    }
}
