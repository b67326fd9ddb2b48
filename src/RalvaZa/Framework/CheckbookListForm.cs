using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using Formatting;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Framework
{
    /// <summary>The company's chequebooks (table Checkbook): a new book makes one Checksheets row a leaf, free
    /// ('Sayadshodeh'); the list shows how many leaves are used. A book with a used leaf is not deleted.</summary>
    public class CheckbookListForm : LocalForm
    {
        private System.ComponentModel.IContainer components = null;
        private ListView lvBooks;
        private Panel pnlEdit;
        private ComboBox BankID;
        private NumericTextBox CheckbookFirst;
        private NumericTextBox CheckbookCount;
        private EasyDateTime CheckbookDate;
        private TextBox CheckbookDesc;
        private Button btnAdd;
        private Button btnDelete;

        public CheckbookListForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        private void CheckbookListForm_Load(object sender, EventArgs e)
        {
            CheckbookDate.Value = DateTime.Today;
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT BankID AS ID, BankName AS Name FROM Bank WHERE BankID <> 0 ORDER BY BankName", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
                BankID.Items.Add(new CheckAddForm.Item { ID = (int)reader["ID"], Name = reader["Name"].ToString() });
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            RefreshList();
        }

        private void RefreshList()
        {
            lvBooks.Items.Clear();
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT Checkbook.*, Bank.BankName, (SELECT COUNT(*) FROM Checksheets WHERE Checksheets.CheckbookID = Checkbook.CheckbookID AND Status = 'Used') AS UsedCount FROM Checkbook LEFT JOIN Bank ON Checkbook.BankID = Bank.BankID ORDER BY CheckbookDate, CheckbookID", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                int first = (int)reader["CheckbookFirst"], count = (int)reader["CheckbookCount"], used = Convert.ToInt32(reader["UsedCount"]);
                ListViewItem item = new ListViewItem(new[] { reader["BankName"].ToString(), first.ToString(), (first + count - 1).ToString(), count.ToString(),
                    used.ToString(), (count - used).ToString(), PersianDateHelper.FormatPersianDateNumeric((DateTime)reader["CheckbookDate"]), reader["CheckbookDesc"].ToString() });
                item.Tag = (int)reader["CheckbookID"];
                lvBooks.Items.Add(item);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            int first = (int)CheckbookFirst.GetValue(), count = (int)CheckbookCount.GetValue();
            if (BankID.SelectedItem == null || first <= 0 || count <= 0)
            {
                MessageBoxFa.Show("بانک، شماره اولین برگ و تعداد برگ‌ها را وارد نمایید.", Text);
                return;
            }
            int id = DatabaseHelper.InsertWithNewId(new List<DBQueryField>
            {
                new DBQueryField("CheckbookID", 0, DBDataType.Integer),
                new DBQueryField("BankID", ((CheckAddForm.Item)BankID.SelectedItem).ID, DBDataType.Integer),
                new DBQueryField("CheckbookFirst", first, DBDataType.Integer),
                new DBQueryField("CheckbookCount", count, DBDataType.Integer),
                new DBQueryField("CheckbookDate", CheckbookDate.Value, DBDataType.Date),
                new DBQueryField("CheckbookDesc", CheckbookDesc.Text.Trim(), DBDataType.String),
                new DBQueryField("UserID", ValdaLor.Classes.User.CurrentUser.ID, DBDataType.Integer)
            }, "Checkbook");
            Utils.OpenConnection();
            int sheetId = DatabaseHelper.GetNextId("Checksheets", "CheckSheetID");
            for (int i = 0; i < count; i++)
                DatabaseHelper.ExecuteSql("INSERT INTO Checksheets (CheckSheetID, CheckbookID, Status, CheckSheetNumber) VALUES (" + (sheetId + i) + ", " + id + ", 'Sayadshodeh', '" + (first + i) + "')");
            DatabaseHelper.MainConnection.Close();
            RefreshList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvBooks.SelectedItems.Count == 0) return;
            if (lvBooks.SelectedItems[0].SubItems[4].Text != "0")
            {
                MessageBoxFa.Show("از این دسته چک، چک صادر شده و قابل حذف نیست", Text);
                return;
            }
            if (MessageBoxFa.Show("دسته چک انتخاب شده حذف شود؟", "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            int id = (int)lvBooks.SelectedItems[0].Tag;
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM Checksheets WHERE CheckbookID = " + id);
            DatabaseHelper.ExecuteSql("DELETE FROM Checkbook WHERE CheckbookID = " + id);
            DatabaseHelper.MainConnection.Close();
            RefreshList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lvBooks = new System.Windows.Forms.ListView();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.BankID = new System.Windows.Forms.ComboBox();
            this.CheckbookFirst = new ValdaLor.Controls.NumericTextBox();
            this.CheckbookCount = new ValdaLor.Controls.NumericTextBox();
            this.CheckbookDate = new ValdaLor.EasyDateTime();
            this.CheckbookDesc = new System.Windows.Forms.TextBox();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvBooks
            // 
            this.lvBooks.Columns.Add("بانک", 120);
            this.lvBooks.Columns.Add("از شماره", 80);
            this.lvBooks.Columns.Add("تا شماره", 80);
            this.lvBooks.Columns.Add("تعداد برگ", 70);
            this.lvBooks.Columns.Add("صادر شده", 70);
            this.lvBooks.Columns.Add("باقی‌مانده", 70);
            this.lvBooks.Columns.Add("تاریخ", 90);
            this.lvBooks.Columns.Add("توضیحات", 140);
            this.lvBooks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvBooks.FullRowSelect = true;
            this.lvBooks.GridLines = true;
            this.lvBooks.HideSelection = false;
            this.lvBooks.MultiSelect = false;
            this.lvBooks.Name = "lvBooks";
            this.lvBooks.RightToLeftLayout = true;
            this.lvBooks.UseCompatibleStateImageBehavior = false;
            this.lvBooks.View = System.Windows.Forms.View.Details;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(720, 104);
            this.BankID.Name = "BankID";
            this.BankID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CheckbookFirst.Name = "CheckbookFirst";
            this.CheckbookCount.Name = "CheckbookCount";
            this.CheckbookDate.Name = "CheckbookDate";
            this.CheckbookDesc.Name = "CheckbookDesc";
            BankListForm.AddField(this.pnlEdit, "بانک:", this.BankID, 490, 8, 130);
            BankListForm.AddField(this.pnlEdit, "اولین برگ:", this.CheckbookFirst, 260, 8, 130);
            BankListForm.AddField(this.pnlEdit, "تعداد برگ:", this.CheckbookCount, 20, 8, 130);
            BankListForm.AddField(this.pnlEdit, "تاریخ:", this.CheckbookDate, 490, 36, 130);
            BankListForm.AddField(this.pnlEdit, "توضیحات:", this.CheckbookDesc, 20, 36, 370);
            this.btnAdd = BankListForm.AddButton(this.pnlEdit, "btnAdd", "جدید", 610, 68, this.btnAdd_Click);
            this.btnDelete = BankListForm.AddButton(this.pnlEdit, "btnDelete", "حذف", 500, 68, this.btnDelete_Click);
            // 
            // CheckbookListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 400);
            this.Controls.Add(this.lvBooks);
            this.Controls.Add(this.pnlEdit);
            this.Name = "CheckbookListForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "دسته چک‌ها";
            this.Load += new System.EventHandler(this.CheckbookListForm_Load);
            this.pnlEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
