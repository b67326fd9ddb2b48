using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ValdaLor.Classes;
using Xunit;

namespace RalvaZa.Tests
{
    public class MainFormTests
    {
        internal static T Field<T>(MainForm form, string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Every item of the menus, the toolbar and the MDI context menu, as ApplyUserAccessRestrictions walks them.</summary>
        private static List<ToolStripItem> Items(MainForm form)
        {
            List<ToolStripItem> items = form.menuStrip1.Items.Cast<ToolStripItem>().ToList();
            items.AddRange(form.menuStrip1.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()));
            items.AddRange(Field<ToolStrip>(form, "mainToolStrip").Items.Cast<ToolStripItem>());
            items.AddRange(Field<ContextMenuStrip>(form, "mdiContextMenu").Items.Cast<ToolStripItem>());
            return items;
        }

        [Fact]
        public void EveryMenuItemAndToolbarButtonOpensItsFormOrRunsItsAction()
        {
            TestDatabase.Create();
            // a restart and the web links leave the test process; exit closes the window, tried last
            string[] leave = { "restartMenu", "onlineSupportMenu", "factorHelpMenu", "assetHelpMenu", "exitMenuItem" };
            using (DialogCloser closer = new DialogCloser())
            using (MainForm form = new MainForm())
            {
                // the toolbar and clock toggles show their state in the images of toolbarTopMenu and clockLabel
                ToolStripItem toolbarToggle = Field<ToolStripItem>(form, "toolbarTopMenu"), clockToggle = Field<ToolStripItem>(form, "clockLabel");
                List<string> idle = new List<string>();
                foreach (ToolStripItem item in Items(form).Where(i => !(i is ToolStripMenuItem m && m.HasDropDownItems) && !leave.Contains(i.Name)))
                {
                    int dialogs = closer.Closed.Count;
                    System.Drawing.Image toolbar = toolbarToggle.Image, clock = clockToggle.Image;
                    item.PerformClick();
                    if (form.MdiChildren.Length == 0 && closer.Closed.Count == dialogs && toolbar == toolbarToggle.Image && clock == clockToggle.Image)
                        idle.Add(item.Name);
                    foreach (Form child in form.MdiChildren)
                        child.Close();
                }
                // only "close all windows" shows nothing with no window open
                Assert.Equal(new[] { "closeAllMenu", "closeAllTopMenu" }, idle.OrderBy(n => n));

                Field<ToolStripMenuItem>(form, "personsMenu").PerformClick();
                Field<ToolStripMenuItem>(form, "productsMenu").PerformClick();
                // a list opened a second time brings the open one forward (ActivateChildForm meets the form's Name or title)
                Field<ToolStripMenuItem>(form, "personsMenu").PerformClick();
                Field<ToolStripButton>(form, "personsButton").PerformClick();
                Assert.Equal(2, form.MdiChildren.Length);
                Field<ToolStripMenuItem>(form, "closeAllTopMenu").PerformClick();
                Assert.Empty(form.MdiChildren);
            }
        }

        [Fact]
        public void AUserDeniedRightsInTheUserListLogsInWithoutThem()
        {
            TestDatabase.Create();
            using (Framework.UserListForm users = new Framework.UserListForm())
            {
                users.Show();
                DialogDriver.Get<TextBox>(users, "userNameTextBox").Text = "seller";
                DialogDriver.Get<TextBox>(users, "passwordTextBox").Text = "1";
                DataGridView rights = DialogDriver.Get<DataGridView>(users, "rightsGrid");
                DataGridViewRow Row(string tag) => rights.Rows.Cast<DataGridViewRow>().Single(r => ((AccessForm)r.Tag).Tag == tag);
                Row("ProductListForm").Cells["view"].Value = false;
                Row("PersonListForm").Cells["add"].Value = false;
                Row("PersonListForm").Cells["delete"].Value = false;
                DialogDriver.Click(users, "buttonSave");
            }
            StartTests.Start("seller", "1", main =>
            {
                List<ToolStripItem> items = Items(main);
                Assert.All(items.Where(i => i.Tag as string == "ProductListForm"), i => Assert.False(i.Available));
                Assert.All(items.Where(i => i.Tag as string == "PersonListForm" || i.Tag as string == "SellListForm"), i => Assert.True(i.Available));
                // the admin's jobs are hidden from everyone else
                Assert.False(Field<ToolStripMenuItem>(main, "backupMenu").Available);
                Assert.False(Field<ToolStripMenuItem>(main, "resetDatabaseMenu").Available);

                Field<ToolStripMenuItem>(main, "personsMenu").PerformClick();
                Form persons = main.MdiChildren.Single();
                using (DialogCloser closer = new DialogCloser())
                {
                    DialogDriver.Click(persons, "buttonAdd");
                    Assert.DoesNotContain(closer.Closed, f => f is Framework.PersonAddForm);
                }
            });
        }
    }
}
