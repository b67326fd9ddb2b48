using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using Formatting;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.Forms
{
    /// <summary>The list of one table's rows (product groups, sub-groups, units, services) with the add, edit and delete of
    /// its tool strip and a search box. Each list names its query (the row's id first), its add and edit, and what a
    /// delete removes; a list with a name box (units) adds and renames rows by the name typed in it.</summary>
    public partial class TableListForm : LocalForm
    {
        protected UserAccess userAccess;
        private List<ListViewItem> allItems = new List<ListViewItem>();

        public TableListForm()
        {
            InitializeComponent();
        }

        /// <summary>Gives the list its title and columns; the form's class name is its access tag.</summary>
        protected void SetupList(string title, params string[] columns)
        {
            Name = GetType().Name;
            Text = title;
            foreach (string column in columns)
            {
                listView.Columns.Add(column, 150);
            }
            userAccess = UserAccess.GetFromTag(Name);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(mainToolStrip);
            }
        }

        protected virtual string ListQuery
        {
            get { return ""; }
        }

        protected virtual bool AddRow()
        {
            return false;
        }

        protected virtual bool EditRow(int id)
        {
            return false;
        }

        /// <summary>Says why the row can't go (and returns false), or deletes it.</summary>
        protected virtual bool DeleteRow(int id)
        {
            return false;
        }

        protected string NameText
        {
            get { return nameTextBox.Text.Trim(); }
        }

        protected void ShowNameBox(string caption)
        {
            nameLabel.Text = caption;
            nameLabel.Visible = nameTextBox.Visible = true;
        }

        protected void Reload()
        {
            listView.Items.Clear();
            allItems.Clear();
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand(ListQuery, DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                string[] data = new string[listView.Columns.Count];
                for (int i = 0; i < data.Length; i++)
                {
                    object value = reader[i + 1];
                    data[i] = value is double ? Utils.ToNumberStringList((double)value, true) : value.ToString();
                }
                ListViewItem item = new ListViewItem(data);
                item.Tag = (int)reader[0];
                allItems.Add(item);
                listView.Items.Add(item);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            if (!string.IsNullOrEmpty(searchTextBox.Text))
            {
                FilterData();
            }
            recordCountLabel.Text = listView.Items.Count.ToString();
            editButton.Enabled = deleteButton.Enabled = false;
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(listView);
            }
        }

        private void FilterData()
        {
            listView.Items.Clear();
            string text = PersianDateHelper.NormalizePersianLetters(searchTextBox.Text);
            foreach (ListViewItem item in allItems)
            {
                foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                {
                    if (PersianDateHelper.NormalizePersianLetters(subItem.Text).Contains(text))
                    {
                        listView.Items.Add(item);
                        break;
                    }
                }
            }
            recordCountLabel.Text = listView.Items.Count.ToString();
        }

        private void TableListForm_Load(object sender, EventArgs e)
        {
            Reload();
        }

        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            editButton.Enabled = deleteButton.Enabled = listView.SelectedItems.Count > 0;
            if (nameTextBox.Visible && listView.SelectedItems.Count > 0)
            {
                nameTextBox.Text = listView.SelectedItems[0].SubItems[0].Text;
            }
        }

        private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (listView.ListViewItemSorter == null)
            {
                listView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)listView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            listView.Sort();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            if (userAccess.HasAccess(AccessRules.Add, true) && AddRow())
            {
                Reload();
            }
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count > 0 && userAccess.HasAccess(AccessRules.Edit, true) && EditRow((int)listView.SelectedItems[0].Tag))
            {
                Reload();
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count == 0 || !userAccess.HasAccess(AccessRules.Delete, true))
            {
                return;
            }
            if (MessageBoxFa.Show("آیا مایل به حذف این سطر هستید؟", "هشدار", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes
                && DeleteRow((int)listView.SelectedItems[0].Tag))
            {
                Reload();
            }
        }

        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            FilterData();
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            searchTextBox.Text = "";
            Reload();
        }

        private void TableListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                refreshButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                addButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                editButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.D)
            {
                deleteButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                searchTextBox.Focus();
            }
        }
    }
}
