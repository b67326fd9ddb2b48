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
        private static T Field<T>(MainForm form, string name)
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
            string[] leave = { "usersMenu", "websiteMenu", "supportMenu", "exitAllMenu", "exitMenuItem" };
            using (DialogCloser closer = new DialogCloser())
            using (MainForm form = new MainForm())
            {
                // the toolbar and clock toggles show their state in the images of mailMenu and clockLabel
                ToolStripItem toolbarToggle = Field<ToolStripItem>(form, "mailMenu"), clockToggle = Field<ToolStripItem>(form, "clockLabel");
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
                Assert.Equal(new[] { "closeAllMenu", "messagesMenu" }, idle.OrderBy(n => n));

                Field<ToolStripMenuItem>(form, "customersMenu").PerformClick();
                Field<ToolStripMenuItem>(form, "stockMenu").PerformClick();
                // a list opened a second time brings the open one forward (ActivateChildForm meets the form's Name or title)
                Field<ToolStripMenuItem>(form, "customersMenu").PerformClick();
                Field<ToolStripButton>(form, "homeButton").PerformClick();
                Assert.Equal(2, form.MdiChildren.Length);
                Field<ToolStripMenuItem>(form, "messagesMenu").PerformClick();
                Assert.Empty(form.MdiChildren);
            }
        }

        [Fact]
        public void AUserDeniedAFormDoesNotSeeItsItems()
        {
            TestDatabase.Create();
            using (MainForm form = new MainForm())
            {
                User user = new User(2, "seller");
                user.AccessList.Add(new UserAccess(2, "PersonListForm") { TypesEnable = new[] { true, false, false, false } });
                user.AccessList.Add(new UserAccess(2, "BuyListForm") { TypesEnable = new[] { true, false, false, false } });
                User.CurrentUser = user;
                typeof(MainForm).GetMethod("ApplyUserAccessRestrictions", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

                List<ToolStripItem> items = Items(form);
                Assert.All(items.Where(i => "PersonListForm BuyListForm".Split(' ').Contains(i.Tag as string)), i => Assert.False(i.Available));
                Assert.All(items.Where(i => i.Tag as string == "SellListForm" || i.Tag as string == "ProductListForm"), i => Assert.True(i.Available));
                // the admin's jobs are hidden from everyone else
                Assert.False(Field<ToolStripMenuItem>(form, "backupMenu").Available);
                Assert.False(Field<ToolStripMenuItem>(form, "fileMenuItem").Available);
                Assert.False(Field<ToolStripMenuItem>(form, "accountingMenuItem").Available);
            }
        }
    }
}
