using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.Forms
{
    /// <summary>Adds, edits or copies one cheque row: the base of SellCheckAddForm (table SellCheck) and BuyCheckAddForm
    /// (table BuyCheck). The controls are named after the columns they hold; a new cheque starts in hand (CheckStatus '1').</summary>
    public class CheckAddForm : LocalForm
    {
        public class Item
        {
            public int ID;
            public string Name;
            public override string ToString() { return Name; }
        }

        protected readonly string table;
        protected readonly int id;
        protected readonly string mode;
        protected readonly TableLayoutPanel fieldsPanel = new TableLayoutPanel();
        protected readonly Dictionary<string, Control> boxes = new Dictionary<string, Control>();
        protected Button btnSave;
        protected Button btnCancel;

        public CheckAddForm() : this("SellCheck", 0, "add") { }

        protected CheckAddForm(string table, int id, string mode)
        {
            this.table = table;
            this.id = id;
            this.mode = mode;
            InitializeComponent();
            AddBox(table + "Number", "شماره چک:", new TextBox());
            AddBox(table + "Sayyad", "شناسه صیادی:", new TextBox());
            AddBox("PersonID", table == "SellCheck" ? "دریافت از:" : "پرداخت به:", Combo("SELECT PersonID AS ID, PersonName AS Name FROM Person ORDER BY PersonName"));
            AddBox("CheckTo", "در وجه:", new TextBox());
            AddBox("BankID", "بانک:", Combo("SELECT BankID AS ID, BankName AS Name FROM Bank WHERE BankID <> 0 ORDER BY BankName"));
            AddBox("CheckDate", "تاریخ ثبت:", new EasyDateTime { Value = DateTime.Today });
            AddBox("CheckDate2", "تاریخ سررسید:", new EasyDateTime { Value = DateTime.Today });
            AddBox("CheckPrice", "مبلغ:", new NumericTextBox());
            AddBox("CheckDesc", "توضیحات:", new TextBox());
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        protected void AddBox(string column, string caption, Control box)
        {
            box.Name = column;
            box.Width = 220;
            fieldsPanel.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Right });
            fieldsPanel.Controls.Add(box);
            boxes[column] = box;
        }

        private static ComboBox Combo(string sql)
        {
            ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand(sql, DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
                combo.Items.Add(new Item { ID = (int)reader["ID"], Name = reader["Name"].ToString() });
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            return combo;
        }

        /// <summary>Fills the boxes from a row of <paramref name="fromTable"/>; a column of another cheque table is read
        /// under this table's name (SellCheckNumber for BuyCheckNumber).</summary>
        protected void LoadRow(string fromTable, int rowId)
        {
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT * FROM " + fromTable + " WHERE " + fromTable + "ID = " + rowId, DatabaseHelper.MainConnection).ExecuteReader();
            if (reader.Read())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    string column = reader.GetName(i).Replace(fromTable, table);
                    Control box;
                    if (!boxes.TryGetValue(column, out box) || reader[i] == DBNull.Value) continue;
                    if (box is ComboBox)
                    {
                        foreach (Item item in ((ComboBox)box).Items)
                            if (item.ID == (int)reader[i]) ((ComboBox)box).SelectedItem = item;
                    }
                    else if (box is EasyDateTime) ((EasyDateTime)box).Value = (DateTime)reader[i];
                    else if (box is NumericTextBox) box.Text = ((double)reader[i]).ToString("0.##");
                    else box.Text = reader[i].ToString();
                }
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
        }

        protected Item Selected(string column)
        {
            return ((ComboBox)boxes[column]).SelectedItem as Item;
        }

        protected virtual List<DBQueryField> Fields(int rowId, bool isNew)
        {
            Item person = Selected("PersonID");
            Item bank = Selected("BankID");
            List<DBQueryField> fields = new List<DBQueryField>
            {
                new DBQueryField(table + "ID", rowId, DBDataType.Integer),
                new DBQueryField(table + "Number", boxes[table + "Number"].Text.Trim(), DBDataType.String),
                new DBQueryField(table + "Sayyad", boxes[table + "Sayyad"].Text.Trim(), DBDataType.String),
                new DBQueryField("PersonID", person.ID, DBDataType.Integer),
                new DBQueryField("PersonName", person.Name, DBDataType.String),
                new DBQueryField("CheckTo", boxes["CheckTo"].Text.Trim(), DBDataType.String),
                new DBQueryField("BankID", bank == null ? 0 : bank.ID, DBDataType.Integer),
                new DBQueryField("BankName", bank == null ? "" : bank.Name, DBDataType.String),
                new DBQueryField("CheckDate", ((EasyDateTime)boxes["CheckDate"]).Value, DBDataType.Date),
                new DBQueryField("CheckDate2", ((EasyDateTime)boxes["CheckDate2"]).Value, DBDataType.Date),
                new DBQueryField("CheckPrice", ((NumericTextBox)boxes["CheckPrice"]).GetValue(), DBDataType.Double),
                new DBQueryField("CheckDesc", boxes["CheckDesc"].Text.Trim(), DBDataType.String),
                new DBQueryField("UserID", ValdaLor.Classes.User.CurrentUser.ID, DBDataType.Integer)
            };
            if (isNew)
                fields.Add(new DBQueryField("CheckStatus", "1", DBDataType.String));
            foreach (KeyValuePair<string, Control> box in boxes)
                if (box.Value.Parent == fieldsPanel && fields.TrueForAll(f => f.Name != box.Key))
                    fields.Add(new DBQueryField(box.Key, box.Value.Text.Trim(), DBDataType.String));
            return fields;
        }

        protected virtual bool CheckFields()
        {
            string message = null;
            if (boxes[table + "Number"].Text.Trim() == "") message = "شماره چک را وارد نمایید.";
            else if (Selected("PersonID") == null) message = "طرف حساب را انتخاب نمایید.";
            else if (((NumericTextBox)boxes["CheckPrice"]).GetValue() <= 0) message = "مبلغ چک را وارد نمایید.";
            if (message == null) return true;
            MessageBoxFa.Show(message, Text);
            return false;
        }

        /// <summary>Writes the row: a new one for add and copy (and what a subclass counts as new), else the row edited.</summary>
        protected virtual void SaveRow()
        {
            if (mode == "edit")
                DatabaseHelper.SaveRecord(Fields(id, false), table);
            else
                DatabaseHelper.InsertWithNewId(Fields(0, true), table);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFields()) return;
            SaveRow();
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // fieldsPanel
            // 
            this.fieldsPanel.ColumnCount = 2;
            this.fieldsPanel.AutoSize = true;
            this.fieldsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.fieldsPanel.Name = "fieldsPanel";
            this.fieldsPanel.Padding = new System.Windows.Forms.Padding(8);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(250, 380);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(150, 380);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CheckAddForm
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 420);
            this.Controls.Add(this.fieldsPanel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
