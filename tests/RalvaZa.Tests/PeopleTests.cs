using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Licensing;
using Database;
using RalvaZa.Framework;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    /// <summary>Answers the modal dialogs a job opens, in turn, with the steps it is given: each new modal form
    /// goes to the next step, which sets its controls and presses its buttons.</summary>
    internal sealed class DialogDriver : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly Queue<Action<Form>> steps = new Queue<Action<Form>>();
        private readonly List<Form> seen = new List<Form>();

        public DialogDriver(params Action<Form>[] steps)
        {
            foreach (Action<Form> step in steps)
                this.steps.Enqueue(step);
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f.IsHandleCreated && !seen.Contains(f));
                if (form == null)
                    return;
                seen.Add(form);
                if (this.steps.Count > 0)
                {
                    Action<Form> step = this.steps.Dequeue();
                    form.BeginInvoke(new Action(() => step(form)));
                }
                else
                    form.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
        }

        public bool Done { get { return steps.Count == 0; } }

        /// <summary>A private field of the form (or of its base form).</summary>
        public static T Get<T>(object owner, string field)
        {
            Type type = owner.GetType();
            while (type.GetField(field, BindingFlags.NonPublic | BindingFlags.Instance) == null)
                type = type.BaseType;
            return (T)type.GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(object owner, string field)
        {
            object item = Get<object>(owner, field);
            if (item is ToolStripButton)
                ((ToolStripButton)item).PerformClick();
            else
                ((Button)item).PerformClick();
        }

        /// <summary>Presses the message box's Yes button.</summary>
        public static void Yes(Form box)
        {
            box.Controls.Find("btnYes", true).Cast<Button>().Single().PerformClick();
        }

        /// <summary>Types the file's path into Mono's file dialog and presses its Open button.</summary>
        public static void Open(Form fileDialog, string file)
        {
            // Mono's file dialog fills its folder view on a worker thread: let it finish before the dialog closes
            DateTime until = DateTime.Now.AddMilliseconds(500);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            List<Control> controls = All(fileDialog).ToList();
            controls.Single(c => c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            ((Button)controls.Single(c => c is Button && c.Text == "Open")).PerformClick();
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in All(control))
                    yield return child;
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    public class PeopleTests
    {
        private static void FillPerson(Form form, string name, string code)
        {
            DialogDriver.Get<TextBox>(form, "nameTextBox").Text = name;
            DialogDriver.Get<TextBox>(form, "phoneTextBox").Text = "09120000001";
            DialogDriver.Get<TextBox>(form, "idCardTextBox").Text = code;
        }

        [Fact]
        public void PersonIsAddedWithPhotoEditedRefusedTwiceAndDeleted()
        {
            TestDatabase.Create();
            string photo = Path.Combine(AppConfiguration.AppDirectory, "photo.jpg");
            using (Bitmap bitmap = new Bitmap(20, 20))
                bitmap.Save(photo, ImageFormat.Jpeg);
            PersonListForm list = new PersonListForm();
            list.Show();
            ListView rows = DialogDriver.Get<ListView>(list, "lvwList");
            Form refused = null;

            using (DialogDriver driver = new DialogDriver(
                form =>
                {
                    FillPerson(form, "علی رضایی", "1001");
                    DialogDriver.Get<OpenFileDialog>(form, "photoOpenFileDialog").InitialDirectory = Directory.CreateDirectory(Path.Combine(AppConfiguration.AppDirectory, "empty")).FullName;
                    DialogDriver.Get<TabControl>(form, "inputTabControl").SelectedIndex = 1;
                    DialogDriver.Click(form, "browseButton");
                    DialogDriver.Click(form, "saveButton");
                },
                fileDialog => DialogDriver.Open(fileDialog, photo)))
            {
                DialogDriver.Click(list, "buttonAdd");
                Assert.True(driver.Done);
            }
            Func<ListViewItem> added = () => rows.Items.Cast<ListViewItem>().Single(i => (int)i.Tag != 1);
            Assert.Equal("علی رضایی", added().SubItems[1].Text);
            int id = (int)added().Tag;
            Assert.True(File.Exists(Path.Combine(AppConfiguration.AppDirectory, "Person" + id + ".jpg")));

            added().Selected = true;
            using (new DialogDriver(form =>
            {
                Assert.Equal("1001", DialogDriver.Get<TextBox>(form, "idCardTextBox").Text);
                DialogDriver.Get<TextBox>(form, "nameTextBox").Text = "علی رضایی نیا";
                DialogDriver.Click(form, "saveButton");
            }))
                DialogDriver.Click(list, "buttonEdit");
            Assert.Equal("علی رضایی نیا", added().SubItems[1].Text);

            using (new DialogDriver(form =>
            {
                FillPerson(form, "حسن کریمی", "1001");
                DialogDriver.Click(form, "saveButton");
                refused = form;
                form.DialogResult = DialogResult.Cancel;
            }))
                DialogDriver.Click(list, "buttonAdd");
            Assert.Equal(2, rows.Items.Count);
            ErrorProvider errors = DialogDriver.Get<ErrorProvider>(DialogDriver.Get<ValdaLor.Controls.ValidatorExtender>(refused, "validator"), "errorProvider");
            Assert.Equal("این کد عضویت قبلا برای شخص دیگری ثبت شده است", errors.GetError(DialogDriver.Get<TextBox>(refused, "idCardTextBox")));

            // the guard keeps the program's default person and a person an invoice names
            rows.Items.Cast<ListViewItem>().Single(i => (int)i.Tag == 1).Selected = true;
            using (DialogCloser closer = new DialogCloser())
            {
                DialogDriver.Click(list, "buttonDelete");
                added().Selected = true;
                Utils.OpenConnection();
                DatabaseHelper.ExecuteSql("INSERT INTO Sell (SellID, PersonID, SellPreFactor) VALUES (1, " + id + ", 0)");
                DatabaseHelper.MainConnection.Close();
                DialogDriver.Click(list, "buttonDelete");
                Assert.Equal(2, closer.Closed.Count);
                Assert.Contains("این شخص در فاکتور فروش استفاده شده و قابل حذف نیست", closer.Texts[1]);
            }
            Assert.Equal(2, rows.Items.Count);
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM Sell");
            DatabaseHelper.MainConnection.Close();
            added().Selected = true;
            using (new DialogDriver(DialogDriver.Yes))
                DialogDriver.Click(list, "buttonDelete");
            Assert.Equal(1, (int)rows.Items.Cast<ListViewItem>().Single().Tag);
            Assert.False(File.Exists(Path.Combine(AppConfiguration.AppDirectory, "Person" + id + ".jpg")));
            list.Close();
        }

        [Fact]
        public void GroupAddedInItsListIsOfferedToPersonsAndShownWithThem()
        {
            TestDatabase.Create();
            PersonGroupListForm groups = new PersonGroupListForm();
            groups.Show();
            DialogDriver.Get<Panel>(groups, "editPanel").Controls["PersonGroupName"].Text = "همکاران";
            DialogDriver.Click(groups, "buttonSave");
            Assert.Equal("همکاران", DialogDriver.Get<ListView>(groups, "lvwList").Items.Cast<ListViewItem>().Single().Text);

            PersonListForm list = new PersonListForm();
            list.Show();
            using (new DialogDriver(form =>
            {
                FillPerson(form, "مریم احمدی", "2001");
                ComboBox group = DialogDriver.Get<ComboBox>(form, "groupComboBox");
                group.SelectedIndex = group.Items.Cast<object>().ToList().FindIndex(g => g.ToString() == "همکاران");
                DialogDriver.Click(form, "saveButton");
            }))
                DialogDriver.Click(list, "buttonAdd");
            Assert.Equal("همکاران", DialogDriver.Get<ListView>(list, "lvwList").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "مریم احمدی").SubItems[5].Text);
            list.Close();
            groups.Close();
        }

        [Fact]
        public void PhoneBookRowsAreAddedEditedAndDeleted()
        {
            TestDatabase.Create();
            RalvaZa.Tools.TellListForm book = new RalvaZa.Tools.TellListForm();
            book.Show();
            Panel boxes = DialogDriver.Get<Panel>(book, "editPanel");
            ListView rows = DialogDriver.Get<ListView>(book, "lvwList");
            boxes.Controls["TellName"].Text = "تعمیرگاه";
            boxes.Controls["TellTel"].Text = "02166554433";
            DialogDriver.Click(book, "buttonSave");
            Assert.Equal("02166554433", rows.Items.Cast<ListViewItem>().Single().SubItems[1].Text);

            rows.Items[0].Selected = true;
            Assert.Equal("تعمیرگاه", boxes.Controls["TellName"].Text);
            boxes.Controls["TellTel"].Text = "02166554434";
            DialogDriver.Click(book, "buttonSave");
            Assert.Equal("02166554434", rows.Items.Cast<ListViewItem>().Single().SubItems[1].Text);

            rows.Items[0].Selected = true;
            using (new DialogDriver(DialogDriver.Yes))
                DialogDriver.Click(book, "buttonDelete");
            Assert.Empty(rows.Items);
            book.Close();
        }
    }
}
