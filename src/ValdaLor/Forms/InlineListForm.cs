using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.Forms
{
    /// <summary>The list of a small table whose rows are typed in the form itself (person groups, the phone book):
    /// a row is picked in the list, edited in the boxes below it and saved, or deleted; New empties the boxes.</summary>
    public class InlineListForm : LocalForm
    {
        private readonly string table;
        private readonly string idColumn;
        private readonly string[] columns;
        private UserAccess userAccess;
        private int rowId;

        private ToolStrip tsMain;
        private ToolStripButton buttonAdd;
        private ToolStripButton buttonSave;
        private ToolStripButton buttonDelete;
        private ListView lvwList;
        private Panel editPanel;
        private List<TextBox> boxes = new List<TextBox>();

        public InlineListForm(string name, string text, string table, string idColumn, string[] columns, string[] captions)
        {
            this.table = table;
            this.idColumn = idColumn;
            this.columns = columns;
            InitializeComponent(name, text, captions);
            userAccess = UserAccess.GetFromTag(this.Name);
            ControlTools.SetFormFont(this);
        }

        private void InitializeComponent(string name, string text, string[] captions)
        {
            this.tsMain = new ToolStrip();
            this.buttonAdd = new ToolStripButton();
            this.buttonSave = new ToolStripButton();
            this.buttonDelete = new ToolStripButton();
            this.lvwList = new ListView();
            this.editPanel = new Panel();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.Items.AddRange(new ToolStripItem[] { this.buttonAdd, this.buttonSave, this.buttonDelete });
            this.tsMain.Name = "tsMain";
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Text = "جدید";
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Text = "ذخیره";
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            this.buttonDelete.Enabled = false;
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Text = "حذف";
            this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
            // 
            // lvwList and editPanel: a column and a box for each field
            // 
            this.editPanel.Dock = DockStyle.Bottom;
            this.editPanel.Height = captions.Length * 28 + 8;
            this.editPanel.Name = "editPanel";
            for (int i = 0; i < captions.Length; i++)
            {
                this.lvwList.Columns.Add(columns[i], captions[i], 140);
                TextBox box = new TextBox { Name = columns[i], Location = new System.Drawing.Point(12, 8 + i * 28), Size = new System.Drawing.Size(300, 21) };
                this.editPanel.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(320, 11 + i * 28), Text = captions[i] });
                this.editPanel.Controls.Add(box);
                this.boxes.Add(box);
            }
            this.lvwList.Dock = DockStyle.Fill;
            this.lvwList.FullRowSelect = true;
            this.lvwList.HideSelection = false;
            this.lvwList.MultiSelect = false;
            this.lvwList.Name = "lvwList";
            this.lvwList.RightToLeftLayout = true;
            this.lvwList.View = View.Details;
            this.lvwList.SelectedIndexChanged += new EventHandler(this.lvwList_SelectedIndexChanged);
            // 
            // the form
            // 
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.lvwList);
            this.Controls.Add(this.editPanel);
            this.Controls.Add(this.tsMain);
            this.Name = name;
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = text;
            this.Load += new EventHandler(this.InlineListForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void InlineListForm_Load(object sender, EventArgs e)
        {
            Reload();
        }

        private void Reload()
        {
            lvwList.Items.Clear();
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT * FROM " + table + " ORDER BY " + columns[0], DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                string[] data = new string[columns.Length];
                for (int i = 0; i < columns.Length; i++)
                    data[i] = reader[columns[i]].ToString();
                lvwList.Items.Add(new ListViewItem(data) { Tag = (int)reader[idColumn] });
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            buttonAdd_Click(this, EventArgs.Empty);
        }

        private void lvwList_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonDelete.Enabled = lvwList.SelectedItems.Count > 0;
            if (lvwList.SelectedItems.Count == 0)
                return;
            rowId = (int)lvwList.SelectedItems[0].Tag;
            for (int i = 0; i < boxes.Count; i++)
                boxes[i].Text = lvwList.SelectedItems[0].SubItems[i].Text;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            lvwList.SelectedItems.Clear();
            rowId = 0;
            foreach (TextBox box in boxes)
                box.Text = "";
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(rowId == 0 ? AccessRules.Add : AccessRules.Edit, true))
                return;
            if (boxes[0].Text.Trim() == "")
            {
                MessageBoxFa.Show("این قسمت نباید خالی باشد", Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Warning);
                boxes[0].Focus();
                return;
            }
            List<DBQueryField> fields = new List<DBQueryField> { new DBQueryField(idColumn, rowId, DBDataType.Integer) };
            for (int i = 0; i < boxes.Count; i++)
                fields.Add(new DBQueryField(columns[i], boxes[i].Text.Trim(), DBDataType.String));
            if (rowId == 0)
                DatabaseHelper.InsertWithNewId(fields, table);
            else
                DatabaseHelper.SaveRecord(fields, table);
            Reload();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (lvwList.SelectedItems.Count == 0 || !userAccess.HasAccess(AccessRules.Delete, true))
                return;
            if (MessageBoxFa.Show("ردیف انتخاب شده پاک خواهد شد. آیا اطمینان دارید؟", Text, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM " + table + " WHERE " + idColumn + "=" + (int)lvwList.SelectedItems[0].Tag);
            DatabaseHelper.MainConnection.Close();
            Reload();
        }
    }
}
