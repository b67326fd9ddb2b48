using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Products
{
    /// <summary>Adds or edits one product group (PGroup): a group when its parent is "-", else a sub-group of the parent.</summary>
    public partial class GroupAddForm : LocalForm
    {
        private int groupId;
        private List<int> parentIds = new List<int>();

        public GroupAddForm(int id)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            groupId = id;
        }

        private void GroupAddForm_Load(object sender, EventArgs e)
        {
            int parentId = 0;
            parentComboBox.Items.Add("-");
            parentIds.Add(0);
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT GId, GName FROM PGroup WHERE Connection=0 AND GId<>" + groupId + " ORDER BY priority, GId", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                parentIds.Add((int)reader[0]);
                parentComboBox.Items.Add(reader[1].ToString());
            }
            reader.Close();
            if (groupId != 0)
            {
                reader = new OleDbCommand("SELECT GName, Connection FROM PGroup WHERE GId=" + groupId, DatabaseHelper.MainConnection).ExecuteReader();
                if (reader.Read())
                {
                    nameTextBox.Text = reader[0].ToString();
                    parentId = (int)reader[1];
                }
                reader.Close();
            }
            DatabaseHelper.MainConnection.Close();
            parentComboBox.SelectedIndex = Math.Max(0, parentIds.IndexOf(parentId));
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            string name = nameTextBox.Text.Trim();
            int parentId = parentIds[Math.Max(0, parentComboBox.SelectedIndex)];
            if (name == "")
            {
                MessageBoxFa.Show("نام گروه را وارد کنید", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (DatabaseHelper.RecordExistsWithSecondField("PGroup", "GName", name, "Connection", parentId.ToString(), "GId", groupId))
            {
                MessageBoxFa.Show("گروهی با این نام ثبت شده است", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            Utils.OpenConnection();
            OleDbCommand command;
            if (groupId == 0)
            {
                int id = 1;
                object max = DatabaseHelper.ExecuteScalarSql("SELECT max(GId) FROM PGroup");
                if (max != DBNull.Value)
                {
                    id = (int)max + 1;
                }
                command = new OleDbCommand("INSERT INTO PGroup (GName, Connection, GroupOwner, priority, GId) VALUES (?, ?, 0, ?, ?)", DatabaseHelper.MainConnection);
                command.Parameters.AddWithValue("@GName", name);
                command.Parameters.AddWithValue("@Connection", parentId);
                command.Parameters.AddWithValue("@priority", id);
                command.Parameters.AddWithValue("@GId", id);
            }
            else
            {
                command = new OleDbCommand("UPDATE PGroup SET GName=?, Connection=? WHERE GId=?", DatabaseHelper.MainConnection);
                command.Parameters.AddWithValue("@GName", name);
                command.Parameters.AddWithValue("@Connection", parentId);
                command.Parameters.AddWithValue("@GId", groupId);
            }
            command.ExecuteNonQuery();
            if (groupId != 0)
            {
                DatabaseHelper.ExecuteSql("UPDATE Product SET ProductGroupID=" + parentId + " WHERE ProductSubID=" + groupId);
            }
            DatabaseHelper.MainConnection.Close();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
