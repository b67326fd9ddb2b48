using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Framework
{
    /// <summary>The company's bank accounts (table Bank): list with each account's balance, add, edit and delete.
    /// The balance is the opening amount plus the documents paid through the account and the transfers to and from it.</summary>
    public class BankListForm : LocalForm
    {
        private System.ComponentModel.IContainer components = null;
        private ListView lvBanks;
        private Panel pnlEdit;
        private TextBox BankName;
        private TextBox BankAccount;
        private TextBox BankBranch;
        private NumericTextBox BankFirst;
        private Button btnAdd;
        private Button btnSave;
        private Button btnDelete;

        public BankListForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        private void BankListForm_Load(object sender, EventArgs e)
        {
            RefreshList();
        }

        private static double Sum(string sql)
        {
            object value = new OleDbCommand(sql, DatabaseHelper.MainConnection).ExecuteScalar();
            return value == null || value == DBNull.Value ? 0 : Convert.ToDouble(value);
        }

        /// <summary>What the account holds now: its opening amount, money in, less money out.</summary>
        public static double Balance(int bankId)
        {
            Utils.OpenConnection();
            double balance = Sum("SELECT BankFirst FROM Bank WHERE BankID = " + bankId);
            foreach (string t in new[] { "Receive", "Fund", "Income" })
                balance += Sum("SELECT SUM(" + t + "Price) FROM [" + t + "] WHERE BankID = " + bankId);
            foreach (string t in new[] { "Pay", "Harvest", "Cost" })
                balance -= Sum("SELECT SUM(" + t + "Price) FROM [" + t + "] WHERE BankID = " + bankId);
            balance += Sum("SELECT SUM(TransferPrice) FROM Transfer WHERE Bank2ID = " + bankId);
            balance -= Sum("SELECT SUM(TransferPrice) FROM Transfer WHERE Bank1ID = " + bankId);
            DatabaseHelper.MainConnection.Close();
            return balance;
        }

        private void RefreshList()
        {
            lvBanks.Items.Clear();
            List<ListViewItem> items = new List<ListViewItem>();
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT BankID, BankName, BankAccount, BankBranch, BankFirst FROM Bank WHERE BankID <> 0 ORDER BY BankName", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                ListViewItem item = new ListViewItem(new[] { reader["BankName"].ToString(), reader["BankAccount"].ToString(), reader["BankBranch"].ToString(),
                    Utils.ToNumberString(reader["BankFirst"] == DBNull.Value ? 0 : (double)reader["BankFirst"], true), "" });
                item.Tag = (int)reader["BankID"];
                items.Add(item);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            foreach (ListViewItem item in items)
                item.SubItems[4].Text = Utils.ToNumberString(Balance((int)item.Tag), true);
            lvBanks.Items.AddRange(items.ToArray());
        }

        private int SelectedId
        {
            get { return lvBanks.SelectedItems.Count == 0 ? 0 : (int)lvBanks.SelectedItems[0].Tag; }
        }

        private List<DBQueryField> Fields(int id)
        {
            return new List<DBQueryField>
            {
                new DBQueryField("BankID", id, DBDataType.Integer),
                new DBQueryField("BankName", BankName.Text.Trim(), DBDataType.String),
                new DBQueryField("BankAccount", BankAccount.Text.Trim(), DBDataType.String),
                new DBQueryField("BankBranch", BankBranch.Text.Trim(), DBDataType.String),
                new DBQueryField("BankFirst", BankFirst.GetValue(), DBDataType.Double)
            };
        }

        private bool CheckFields()
        {
            if (BankName.Text.Trim() != "") return true;
            MessageBoxFa.Show("نام بانک را وارد نمایید.", "حساب‌های بانکی");
            return false;
        }

        private void lvBanks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvBanks.SelectedItems.Count == 0) return;
            ListViewItem item = lvBanks.SelectedItems[0];
            BankName.Text = item.Text;
            BankAccount.Text = item.SubItems[1].Text;
            BankBranch.Text = item.SubItems[2].Text;
            BankFirst.Text = item.SubItems[3].Text.Replace(",", "");
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!CheckFields()) return;
            DatabaseHelper.InsertWithNewId(Fields(0), "Bank");
            RefreshList();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SelectedId == 0 || !CheckFields()) return;
            DatabaseHelper.SaveRecord(Fields(SelectedId), "Bank");
            RefreshList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (SelectedId == 0) return;
            if (MessageBoxFa.Show("حساب بانکی انتخاب شده حذف شود؟", "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            if (!App.Licensing2.LicenseValidator.ValidateReportAccess(SelectedId)) return;
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM Bank WHERE BankID = " + SelectedId);
            DatabaseHelper.MainConnection.Close();
            RefreshList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        internal static void AddField(Panel panel, string caption, Control box, int x, int y, int width)
        {
            Label label = new Label { Text = caption, Location = new System.Drawing.Point(x + width + 4, y + 3), Size = new System.Drawing.Size(80, 20) };
            box.Location = new System.Drawing.Point(x, y);
            box.Size = new System.Drawing.Size(width, 21);
            panel.Controls.Add(label);
            panel.Controls.Add(box);
        }

        internal static Button AddButton(Panel panel, string name, string text, int x, int y, EventHandler click)
        {
            Button button = new Button { Name = name, Text = text, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(100, 27) };
            button.Click += click;
            panel.Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            this.lvBanks = new System.Windows.Forms.ListView();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.BankName = new System.Windows.Forms.TextBox();
            this.BankAccount = new System.Windows.Forms.TextBox();
            this.BankBranch = new System.Windows.Forms.TextBox();
            this.BankFirst = new ValdaLor.Controls.NumericTextBox();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvBanks
            // 
            this.lvBanks.Columns.Add("نام بانک", 150);
            this.lvBanks.Columns.Add("شماره حساب", 140);
            this.lvBanks.Columns.Add("شعبه", 120);
            this.lvBanks.Columns.Add("موجودی اول دوره", 110);
            this.lvBanks.Columns.Add("مانده", 110);
            this.lvBanks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvBanks.FullRowSelect = true;
            this.lvBanks.GridLines = true;
            this.lvBanks.HideSelection = false;
            this.lvBanks.MultiSelect = false;
            this.lvBanks.Name = "lvBanks";
            this.lvBanks.RightToLeftLayout = true;
            this.lvBanks.UseCompatibleStateImageBehavior = false;
            this.lvBanks.View = System.Windows.Forms.View.Details;
            this.lvBanks.SelectedIndexChanged += new System.EventHandler(this.lvBanks_SelectedIndexChanged);
            // 
            // pnlEdit
            // 
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(700, 104);
            this.BankName.Name = "BankName";
            this.BankAccount.Name = "BankAccount";
            this.BankBranch.Name = "BankBranch";
            this.BankFirst.Name = "BankFirst";
            AddField(this.pnlEdit, "نام بانک:", this.BankName, 460, 8, 140);
            AddField(this.pnlEdit, "شماره حساب:", this.BankAccount, 220, 8, 140);
            AddField(this.pnlEdit, "شعبه:", this.BankBranch, 460, 36, 140);
            AddField(this.pnlEdit, "موجودی اول:", this.BankFirst, 220, 36, 140);
            this.btnAdd = AddButton(this.pnlEdit, "btnAdd", "جدید", 590, 68, this.btnAdd_Click);
            this.btnSave = AddButton(this.pnlEdit, "btnSave", "ویرایش", 480, 68, this.btnSave_Click);
            this.btnDelete = AddButton(this.pnlEdit, "btnDelete", "حذف", 370, 68, this.btnDelete_Click);
            // 
            // BankListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.lvBanks);
            this.Controls.Add(this.pnlEdit);
            this.Name = "BankListForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "حساب‌های بانکی";
            this.Load += new System.EventHandler(this.BankListForm_Load);
            this.pnlEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
