using System;
using System.Linq;
using System.Windows.Forms;
using Database;
using RalvaZa.Tools;
using ValdaLor;
using Xunit;

namespace RalvaZa.Tests
{
    public class ReminderTests
    {
        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void AReminderDueTodayShowsInReminderFormUntilItIsRead()
        {
            TestDatabase.Create();
            using (ReminderListForm list = new ReminderListForm())
            {
                list.Show();
                Find<EasyDateTime>(list, "dateBox").Value = DateTime.Today;
                Find<TextBox>(list, "descriptionBox").Text = "تمدید بیمه";
                Find<Button>(list, "btnAdd").PerformClick();
                Find<EasyDateTime>(list, "dateBox").Value = DateTime.Today.AddDays(3);
                Find<TextBox>(list, "descriptionBox").Text = "جلسه با حسابرس";
                Find<Button>(list, "btnAdd").PerformClick();
                Assert.Equal(2, Find<ListView>(list, "lvReminders").Items.Count);
            }
            using (ReminderForm form = new ReminderForm())
            {
                form.Show();
                ListView due = Find<ListView>(form, "lvReminders");
                Assert.Equal(new[] { "تمدید بیمه" }, due.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                due.Items[0].Checked = true;
                Find<Button>(form, "btnRead").PerformClick();
                Assert.Empty(due.Items);
            }
            DatabaseHelper.MainConnection.Open();
            Assert.Equal("Done", DatabaseHelper.ExecuteScalarSql("SELECT Status FROM Reminders WHERE Description = 'تمدید بیمه'"));
            DatabaseHelper.MainConnection.Close();
        }
    }
}
