using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using RalvaZa.Framework;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Tools
{
    /// <summary>What every bank account of the company holds now, and all of them together (BankListForm's balances).</summary>
    public class AllBankListForm : LocalForm
    {
        private System.ComponentModel.IContainer components = null;
        private ListView lvBanks;
        private Label lblTotal;

        public AllBankListForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        private void AllBankListForm_Load(object sender, EventArgs e)
        {
            List<string[]> banks = new List<string[]>();
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT BankID, BankName, BankAccount, BankBranch FROM Bank WHERE BankID <> 0 ORDER BY BankName", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
                banks.Add(new[] { reader["BankID"].ToString(), reader["BankName"].ToString(), reader["BankAccount"].ToString(), reader["BankBranch"].ToString() });
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            double total = 0;
            foreach (string[] bank in banks)
            {
                double balance = BankListForm.Balance(int.Parse(bank[0]));
                total += balance;
                lvBanks.Items.Add(new ListViewItem(new[] { bank[1], bank[2], bank[3], Utils.ToNumberString(balance, true) }));
            }
            lblTotal.Text = "موجودی همه حساب‌ها: " + Utils.ToNumberString(total, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lvBanks = new System.Windows.Forms.ListView();
            this.lblTotal = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lvBanks
            // 
            this.lvBanks.Columns.Add("نام بانک", 150);
            this.lvBanks.Columns.Add("شماره حساب", 140);
            this.lvBanks.Columns.Add("شعبه", 120);
            this.lvBanks.Columns.Add("مانده", 120);
            this.lvBanks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvBanks.FullRowSelect = true;
            this.lvBanks.GridLines = true;
            this.lvBanks.Name = "lvBanks";
            this.lvBanks.RightToLeftLayout = true;
            this.lvBanks.UseCompatibleStateImageBehavior = false;
            this.lvBanks.View = System.Windows.Forms.View.Details;
            // 
            // lblTotal
            // 
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(560, 24);
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AllBankListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.Controls.Add(this.lvBanks);
            this.Controls.Add(this.lblTotal);
            this.Name = "AllBankListForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "موجودی حساب‌های بانکی";
            this.Load += new System.EventHandler(this.AllBankListForm_Load);
            this.ResumeLayout(false);
        }
    }
}
