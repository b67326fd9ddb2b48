using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using Formatting;
using RalvaZa.Financial;
using RalvaZa.Framework;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.Forms
{
    /// <summary>A list of documents that move an amount from one party to another (table T with TID, TDate, the two party
    /// columns, TPrice, TDesc): list, add, edit, delete and print the voucher. TransferListForm (between two bank accounts)
    /// and DealingListForm (between two people) are its two kinds.</summary>
    public class PairListForm : LocalForm
    {
        private System.ComponentModel.IContainer components = null;
        private ListView lvItems;
        private Panel pnlEdit;
        private EasyDateTime ItemDate;
        private ComboBox Party1;
        private ComboBox Party2;
        private NumericTextBox ItemPrice;
        private TextBox ItemDesc;
        private readonly string table;
        private readonly string party;
        private readonly string partySql;
        private readonly FinanceTypes financeType;
        private Button btnAdd;
        private Button btnSave;
        private Button btnDelete;
        private Button btnPrint;

        protected PairListForm(string table, string party, string partySql, FinanceTypes financeType, string title, string from, string to)
        {
            this.table = table;
            this.party = party;
            this.partySql = partySql;
            this.financeType = financeType;
            InitializeComponent();
            Name = table + "ListForm";
            Text = title;
            lvItems.Columns[2].Text = from;
            lvItems.Columns[3].Text = to;
            ((Label)pnlEdit.Controls[2]).Text = from + ":";
            ((Label)pnlEdit.Controls[4]).Text = to + ":";
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        private void PairListForm_Load(object sender, EventArgs e)
        {
            ItemDate.Value = DateTime.Today;
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand(partySql, DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                PartyItem party = new PartyItem { ID = (int)reader["ID"], Name = reader["Name"].ToString() };
                Party1.Items.Add(party);
                Party2.Items.Add(party);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            RefreshList();
        }

        private class PartyItem
        {
            public int ID;
            public string Name;
            public override string ToString() { return Name; }
        }

        private void RefreshList()
        {
            lvItems.Items.Clear();
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT " + table + ".*, P1." + party + "Name AS Name1, P2." + party + "Name AS Name2 FROM (" + table + " LEFT JOIN " + party + " AS P1 ON "
                + table + "." + party + "1ID = P1." + party + "ID) LEFT JOIN " + party + " AS P2 ON " + table + "." + party + "2ID = P2." + party + "ID ORDER BY " + table + "Date, " + table + "ID", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                ListViewItem item = new ListViewItem(new[] { reader[table + "ID"].ToString(), PersianDateHelper.FormatPersianDateNumeric((DateTime)reader[table + "Date"]),
                    reader["Name1"].ToString(), reader["Name2"].ToString(), Utils.ToNumberString((double)reader[table + "Price"], true), reader[table + "Desc"].ToString() });
                item.Tag = new[] { (int)reader[table + "ID"], (int)reader[party + "1ID"], (int)reader[party + "2ID"] };
                lvItems.Items.Add(item);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
        }

        private int SelectedId
        {
            get { return lvItems.SelectedItems.Count == 0 ? 0 : ((int[])lvItems.SelectedItems[0].Tag)[0]; }
        }

        private List<DBQueryField> Fields(int id)
        {
            return new List<DBQueryField>
            {
                new DBQueryField(table + "ID", id, DBDataType.Integer),
                new DBQueryField(table + "Date", ItemDate.Value, DBDataType.Date),
                new DBQueryField(party + "1ID", ((PartyItem)Party1.SelectedItem).ID, DBDataType.Integer),
                new DBQueryField(party + "2ID", ((PartyItem)Party2.SelectedItem).ID, DBDataType.Integer),
                new DBQueryField(table + "Price", ItemPrice.GetValue(), DBDataType.Double),
                new DBQueryField(table + "Desc", ItemDesc.Text.Trim(), DBDataType.String),
                new DBQueryField("UserID", ValdaLor.Classes.User.CurrentUser.ID, DBDataType.Integer)
            };
        }

        private bool CheckFields()
        {
            string message = null;
            if (Party1.SelectedItem == null || Party2.SelectedItem == null) message = "هر دو طرف را انتخاب نمایید.";
            else if (Party1.SelectedItem == Party2.SelectedItem) message = "دو طرف یکی است.";
            else if (ItemPrice.GetValue() <= 0) message = "مبلغ را وارد نمایید.";
            if (message == null) return true;
            MessageBoxFa.Show(message, Text);
            return false;
        }

        private static void Select(ComboBox combo, int partyId)
        {
            foreach (PartyItem party in combo.Items)
                if (party.ID == partyId) combo.SelectedItem = party;
        }

        private void lvItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvItems.SelectedItems.Count == 0) return;
            ListViewItem item = lvItems.SelectedItems[0];
            int[] ids = (int[])item.Tag;
            ItemDate.Text = item.SubItems[1].Text;
            Select(Party1, ids[1]);
            Select(Party2, ids[2]);
            ItemPrice.Text = item.SubItems[4].Text.Replace(",", "");
            ItemDesc.Text = item.SubItems[5].Text;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!CheckFields()) return;
            DatabaseHelper.InsertWithNewId(Fields(0), table);
            RefreshList();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SelectedId == 0 || !CheckFields()) return;
            DatabaseHelper.SaveRecord(Fields(SelectedId), table);
            RefreshList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (SelectedId == 0) return;
            if (MessageBoxFa.Show("سند انتخاب شده حذف شود؟", "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM " + table + " WHERE " + table + "ID = " + SelectedId);
            DatabaseHelper.MainConnection.Close();
            RefreshList();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (SelectedId == 0) return;
            new FinancialPrintForm(SelectedId, PrintTypes.A5, financeType).ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lvItems = new System.Windows.Forms.ListView();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.ItemDate = new ValdaLor.EasyDateTime();
            this.Party1 = new System.Windows.Forms.ComboBox();
            this.Party2 = new System.Windows.Forms.ComboBox();
            this.ItemPrice = new ValdaLor.Controls.NumericTextBox();
            this.ItemDesc = new System.Windows.Forms.TextBox();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvItems
            // 
            this.lvItems.Columns.Add("شماره", 60);
            this.lvItems.Columns.Add("تاریخ", 90);
            this.lvItems.Columns.Add("از بانک", 130);
            this.lvItems.Columns.Add("به بانک", 130);
            this.lvItems.Columns.Add("مبلغ", 110);
            this.lvItems.Columns.Add("توضیحات", 160);
            this.lvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItems.FullRowSelect = true;
            this.lvItems.GridLines = true;
            this.lvItems.HideSelection = false;
            this.lvItems.MultiSelect = false;
            this.lvItems.Name = "lvItems";
            this.lvItems.RightToLeftLayout = true;
            this.lvItems.UseCompatibleStateImageBehavior = false;
            this.lvItems.View = System.Windows.Forms.View.Details;
            this.lvItems.SelectedIndexChanged += new System.EventHandler(this.lvItems_SelectedIndexChanged);
            // 
            // pnlEdit
            // 
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(720, 104);
            this.ItemDate.Name = table + "Date";
            this.Party1.Name = party + "1ID";
            this.Party1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Party2.Name = party + "2ID";
            this.Party2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ItemPrice.Name = table + "Price";
            this.ItemDesc.Name = table + "Desc";
            BankListForm.AddField(this.pnlEdit, "تاریخ:", this.ItemDate, 490, 8, 130);
            BankListForm.AddField(this.pnlEdit, "از بانک:", this.Party1, 260, 8, 130);
            BankListForm.AddField(this.pnlEdit, "به بانک:", this.Party2, 20, 8, 130);
            BankListForm.AddField(this.pnlEdit, "مبلغ:", this.ItemPrice, 490, 36, 130);
            BankListForm.AddField(this.pnlEdit, "توضیحات:", this.ItemDesc, 20, 36, 370);
            this.btnAdd = BankListForm.AddButton(this.pnlEdit, "btnAdd", "جدید", 610, 68, this.btnAdd_Click);
            this.btnSave = BankListForm.AddButton(this.pnlEdit, "btnSave", "ویرایش", 500, 68, this.btnSave_Click);
            this.btnDelete = BankListForm.AddButton(this.pnlEdit, "btnDelete", "حذف", 390, 68, this.btnDelete_Click);
            this.btnPrint = BankListForm.AddButton(this.pnlEdit, "btnPrint", "چاپ", 280, 68, this.btnPrint_Click);
            // 
            // PairListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 420);
            this.Controls.Add(this.lvItems);
            this.Controls.Add(this.pnlEdit);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Load += new System.EventHandler(this.PairListForm_Load);
            this.pnlEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
