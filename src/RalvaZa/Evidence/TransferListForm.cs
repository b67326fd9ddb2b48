using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using Formatting;
using RalvaZa.Financial;
using RalvaZa.Framework;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Evidence
{
    /// <summary>Transfers of money between two of the company's bank accounts (table Transfer: Bank1ID from, Bank2ID to):
    /// list, add, edit, delete and print the voucher.</summary>
    public class TransferListForm : LocalForm
    {
        private System.ComponentModel.IContainer components = null;
        private ListView lvTransfers;
        private Panel pnlEdit;
        private EasyDateTime TransferDate;
        private ComboBox Bank1ID;
        private ComboBox Bank2ID;
        private NumericTextBox TransferPrice;
        private TextBox TransferDesc;
        private Button btnAdd;
        private Button btnSave;
        private Button btnDelete;
        private Button btnPrint;

        public TransferListForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        private void TransferListForm_Load(object sender, EventArgs e)
        {
            TransferDate.Value = DateTime.Today;
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT BankID, BankName FROM Bank WHERE BankID <> 0 ORDER BY BankName ASC", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                BankItem bank = new BankItem { ID = (int)reader["BankID"], Name = reader["BankName"].ToString() };
                Bank1ID.Items.Add(bank);
                Bank2ID.Items.Add(bank);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            RefreshList();
        }

        private class BankItem
        {
            public int ID;
            public string Name;
            public override string ToString() { return Name; }
        }

        private void RefreshList()
        {
            lvTransfers.Items.Clear();
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT Transfer.*, B1.BankName, B2.BankName AS ToBankName FROM (Transfer LEFT JOIN Bank AS B1 ON Transfer.Bank1ID = B1.BankID) LEFT JOIN Bank AS B2 ON Transfer.Bank2ID = B2.BankID ORDER BY TransferDate, TransferID", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                ListViewItem item = new ListViewItem(new[] { reader["TransferID"].ToString(), PersianDateHelper.FormatPersianDateNumeric((DateTime)reader["TransferDate"]),
                    reader["BankName"].ToString(), reader["ToBankName"].ToString(), Utils.ToNumberString((double)reader["TransferPrice"], true), reader["TransferDesc"].ToString() });
                item.Tag = new[] { (int)reader["TransferID"], (int)reader["Bank1ID"], (int)reader["Bank2ID"] };
                lvTransfers.Items.Add(item);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
        }

        private int SelectedId
        {
            get { return lvTransfers.SelectedItems.Count == 0 ? 0 : ((int[])lvTransfers.SelectedItems[0].Tag)[0]; }
        }

        private List<DBQueryField> Fields(int id)
        {
            return new List<DBQueryField>
            {
                new DBQueryField("TransferID", id, DBDataType.Integer),
                new DBQueryField("TransferDate", TransferDate.Value, DBDataType.Date),
                new DBQueryField("Bank1ID", ((BankItem)Bank1ID.SelectedItem).ID, DBDataType.Integer),
                new DBQueryField("Bank2ID", ((BankItem)Bank2ID.SelectedItem).ID, DBDataType.Integer),
                new DBQueryField("TransferPrice", TransferPrice.GetValue(), DBDataType.Double),
                new DBQueryField("TransferDesc", TransferDesc.Text.Trim(), DBDataType.String),
                new DBQueryField("UserID", ValdaLor.Classes.User.CurrentUser.ID, DBDataType.Integer)
            };
        }

        private bool CheckFields()
        {
            string message = null;
            if (Bank1ID.SelectedItem == null || Bank2ID.SelectedItem == null) message = "بانک مبدا و مقصد را انتخاب نمایید.";
            else if (Bank1ID.SelectedItem == Bank2ID.SelectedItem) message = "بانک مبدا و مقصد یکی است.";
            else if (TransferPrice.GetValue() <= 0) message = "مبلغ انتقال را وارد نمایید.";
            if (message == null) return true;
            MessageBoxFa.Show(message, "انتقال بین بانک‌ها");
            return false;
        }

        private static void Select(ComboBox combo, int bankId)
        {
            foreach (BankItem bank in combo.Items)
                if (bank.ID == bankId) combo.SelectedItem = bank;
        }

        private void lvTransfers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvTransfers.SelectedItems.Count == 0) return;
            ListViewItem item = lvTransfers.SelectedItems[0];
            int[] ids = (int[])item.Tag;
            TransferDate.Text = item.SubItems[1].Text;
            Select(Bank1ID, ids[1]);
            Select(Bank2ID, ids[2]);
            TransferPrice.Text = item.SubItems[4].Text.Replace(",", "");
            TransferDesc.Text = item.SubItems[5].Text;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!CheckFields()) return;
            DatabaseHelper.InsertWithNewId(Fields(0), "Transfer");
            RefreshList();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SelectedId == 0 || !CheckFields()) return;
            DatabaseHelper.SaveRecord(Fields(SelectedId), "Transfer");
            RefreshList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (SelectedId == 0) return;
            if (MessageBoxFa.Show("انتقال انتخاب شده حذف شود؟", "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM Transfer WHERE TransferID = " + SelectedId);
            DatabaseHelper.MainConnection.Close();
            RefreshList();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (SelectedId == 0) return;
            new FinancialPrintForm(SelectedId, PrintTypes.A5, FinanceTypes.Transfer).ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lvTransfers = new System.Windows.Forms.ListView();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.TransferDate = new ValdaLor.EasyDateTime();
            this.Bank1ID = new System.Windows.Forms.ComboBox();
            this.Bank2ID = new System.Windows.Forms.ComboBox();
            this.TransferPrice = new ValdaLor.Controls.NumericTextBox();
            this.TransferDesc = new System.Windows.Forms.TextBox();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvTransfers
            // 
            this.lvTransfers.Columns.Add("شماره", 60);
            this.lvTransfers.Columns.Add("تاریخ", 90);
            this.lvTransfers.Columns.Add("از بانک", 130);
            this.lvTransfers.Columns.Add("به بانک", 130);
            this.lvTransfers.Columns.Add("مبلغ", 110);
            this.lvTransfers.Columns.Add("توضیحات", 160);
            this.lvTransfers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTransfers.FullRowSelect = true;
            this.lvTransfers.GridLines = true;
            this.lvTransfers.HideSelection = false;
            this.lvTransfers.MultiSelect = false;
            this.lvTransfers.Name = "lvTransfers";
            this.lvTransfers.RightToLeftLayout = true;
            this.lvTransfers.UseCompatibleStateImageBehavior = false;
            this.lvTransfers.View = System.Windows.Forms.View.Details;
            this.lvTransfers.SelectedIndexChanged += new System.EventHandler(this.lvTransfers_SelectedIndexChanged);
            // 
            // pnlEdit
            // 
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(720, 104);
            this.TransferDate.Name = "TransferDate";
            this.Bank1ID.Name = "Bank1ID";
            this.Bank1ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Bank2ID.Name = "Bank2ID";
            this.Bank2ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TransferPrice.Name = "TransferPrice";
            this.TransferDesc.Name = "TransferDesc";
            BankListForm.AddField(this.pnlEdit, "تاریخ:", this.TransferDate, 490, 8, 130);
            BankListForm.AddField(this.pnlEdit, "از بانک:", this.Bank1ID, 260, 8, 130);
            BankListForm.AddField(this.pnlEdit, "به بانک:", this.Bank2ID, 20, 8, 130);
            BankListForm.AddField(this.pnlEdit, "مبلغ:", this.TransferPrice, 490, 36, 130);
            BankListForm.AddField(this.pnlEdit, "توضیحات:", this.TransferDesc, 20, 36, 370);
            this.btnAdd = BankListForm.AddButton(this.pnlEdit, "btnAdd", "جدید", 610, 68, this.btnAdd_Click);
            this.btnSave = BankListForm.AddButton(this.pnlEdit, "btnSave", "ویرایش", 500, 68, this.btnSave_Click);
            this.btnDelete = BankListForm.AddButton(this.pnlEdit, "btnDelete", "حذف", 390, 68, this.btnDelete_Click);
            this.btnPrint = BankListForm.AddButton(this.pnlEdit, "btnPrint", "چاپ", 280, 68, this.btnPrint_Click);
            // 
            // TransferListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 420);
            this.Controls.Add(this.lvTransfers);
            this.Controls.Add(this.pnlEdit);
            this.Name = "TransferListForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "انتقال بین بانک‌ها";
            this.Load += new System.EventHandler(this.TransferListForm_Load);
            this.pnlEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
