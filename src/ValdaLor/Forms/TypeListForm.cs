using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.Forms
{
    /// <summary>The list of the kinds of cost or income (table &lt;T&gt;Type: &lt;T&gt;TypeID, &lt;T&gt;TypeName): the shared base of
    /// CostTypeListForm and IncomeTypeListForm. A name is typed in the tool bar, then added, or given to the row chosen.</summary>
    public partial class TypeListForm : LocalForm
    {
        private readonly string table;

        public TypeListForm()
        {
            InitializeComponent();
        }

        public TypeListForm(string table, string title)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            this.table = table + "Type";
            Text = title;
        }

        private void TypeListForm_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            listView1.Items.Clear();
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT " + table + "ID, " + table + "Name FROM " + table + " ORDER BY " + table + "Name", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                ListViewItem item = new ListViewItem(new string[] { reader[0].ToString(), reader[1].ToString() });
                item.Tag = (int)reader[0];
                listView1.Items.Add(item);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            editToolStripButton.Enabled = deleteToolStripButton.Enabled = false;
        }

        private bool NameGiven()
        {
            if (nameTextBox.Text.Trim() == "")
            {
                MessageBoxFa.Show("نام را وارد کنید", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Warning);
                return false;
            }
            return true;
        }

        private void Execute(string sql, params object[] values)
        {
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand(sql, DatabaseHelper.MainConnection);
            foreach (object value in values)
            {
                command.Parameters.AddWithValue("?", value);
            }
            command.ExecuteNonQuery();
            DatabaseHelper.MainConnection.Close();
        }

        private void addToolStripButton_Click(object sender, EventArgs e)
        {
            if (!NameGiven())
            {
                return;
            }
            Utils.OpenConnection();
            object max = new OleDbCommand("SELECT MAX(" + table + "ID) FROM " + table, DatabaseHelper.MainConnection).ExecuteScalar();
            DatabaseHelper.MainConnection.Close();
            Execute("INSERT INTO " + table + " (" + table + "ID, " + table + "Name) VALUES (?, ?)", (max == DBNull.Value ? 0 : (int)max) + 1, nameTextBox.Text.Trim());
            nameTextBox.Text = "";
            LoadData();
        }

        private void editToolStripButton_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0 || !NameGiven())
            {
                return;
            }
            Execute("UPDATE " + table + " SET " + table + "Name = ? WHERE " + table + "ID = ?", nameTextBox.Text.Trim(), (int)listView1.SelectedItems[0].Tag);
            nameTextBox.Text = "";
            LoadData();
        }

        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
            {
                return;
            }
            if (MessageBoxFa.Show("ردیف انتخاب شده حذف شود؟", Text, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                Execute("DELETE FROM " + table + " WHERE " + table + "ID = ?", (int)listView1.SelectedItems[0].Tag);
                LoadData();
            }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            editToolStripButton.Enabled = deleteToolStripButton.Enabled = listView1.SelectedItems.Count > 0;
            if (listView1.SelectedItems.Count > 0)
            {
                nameTextBox.Text = listView1.SelectedItems[0].SubItems[1].Text;
            }
        }
    }
}
