using System;
using System.Linq;
using System.Windows.Forms;
using Database;
using RalvaZa.Framework;
using RalvaZa.Report;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class UserTests
    {
        private static void ChangePassword(int id, string old, string password, bool refused)
        {
            using (new DialogDriver(form =>
            {
                DialogDriver.Get<TextBox>(form, "oldPasswordTextBox").Text = old;
                DialogDriver.Get<TextBox>(form, "newPasswordTextBox").Text = password;
                DialogDriver.Get<TextBox>(form, "repeatPasswordTextBox").Text = password;
                DialogDriver.Click(form, "saveButton");
                if (refused)
                    form.DialogResult = DialogResult.Cancel;
            }))
                new UserPassForm(id).ShowDialog();
        }

        [Fact]
        public void UserAddedInItsListLogsInAndChangesItsPassword()
        {
            TestDatabase.Create();
            UserListForm users = new UserListForm();
            users.Show();
            DialogDriver.Get<TextBox>(users, "userNameTextBox").Text = "sara";
            DialogDriver.Get<TextBox>(users, "passwordTextBox").Text = "123";
            DialogDriver.Get<TextBox>(users, "firstNameTextBox").Text = "سارا";
            DialogDriver.Get<TextBox>(users, "lastNameTextBox").Text = "احمدی";
            DataGridView rights = DialogDriver.Get<DataGridView>(users, "rightsGrid");
            rights.Rows.Cast<DataGridViewRow>().Single(r => ((AccessForm)r.Tag).Tag == "PersonListForm").Cells["delete"].Value = false;
            DialogDriver.Click(users, "buttonSave");
            Assert.Equal(new[] { "admin", "sara" }, DialogDriver.Get<ListView>(users, "lvwList").Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n));
            users.Close();

            User sara = User.GetList().Single(u => u.UserName == "sara" && u.Password == "123");
            ChangePassword(sara.ID, "123", "456", false);
            Assert.Equal("456", User.Get(sara.ID).Password);
            ChangePassword(sara.ID, "123", "789", true);
            sara = User.Get(sara.ID);
            Assert.Equal("456", sara.Password);
            Assert.Equal(new[] { false, false, false, true }, sara.AccessList.Single(a => a.FormTag == "PersonListForm").TypesEnable);
        }

        [Fact]
        public void UserDeniedAFormsRightsCannotUseThemAndTheAdminCan()
        {
            TestDatabase.Create();
            User ali = new User(0, "ali") { Password = "1", FirstName = "", LastName = "" };
            ali.AccessList.Add(new UserAccess(0, "PersonListForm") { TypesEnable = new[] { true, true, false, false } });
            int id = User.Insert(ali);
            Assert.True(UserAccess.GetFromTag("PersonListForm").HasAccess(AccessRules.View, false));

            User.CurrentUser = User.Get(id);
            Assert.False(UserAccess.GetFromTag("PersonListForm").HasAccess(AccessRules.View, false));
            Assert.False(UserAccess.GetFromTag("PersonListForm").HasAccess(AccessRules.Add | AccessRules.Edit, false));
            Assert.True(UserAccess.GetFromTag("PersonListForm").HasAccess(AccessRules.Edit, false));
            PersonListForm list = new PersonListForm();
            list.Show();
            using (DialogCloser closer = new DialogCloser())
            {
                DialogDriver.Click(list, "buttonAdd");
                Assert.DoesNotContain(closer.Closed, f => f is PersonAddForm);
                Assert.Single(closer.Closed);
            }
            list.Close();
        }

        [Fact]
        public void UserLogReportListsTheRowsTheJobsWrite()
        {
            TestDatabase.Create();
            DatabaseHelper.CreateBackupFile(DatabaseHelper.BackupType.Manual, "", true);
            UserLogReportForm report = new UserLogReportForm();
            report.Show();
            ListView rows = DialogDriver.Get<ListView>(report, "lvwList");
            ListViewItem row = rows.Items.Cast<ListViewItem>().Single();
            Assert.Equal("مدیر سیستم", row.SubItems[4].Text);
            Assert.EndsWith(".mdb", row.SubItems[3].Text);
            Assert.Contains("مدیر سیستم", report.DocumentHtml);

            DialogDriver.Get<EasyDateTime>(report, "fromDate").Value = DateTime.Today.AddDays(1);
            DialogDriver.Get<EasyDateTime>(report, "toDate").Value = DateTime.Today.AddDays(2);
            DialogDriver.Click(report, "buttonShow");
            Assert.Empty(rows.Items);
            report.Close();
        }
    }
}
