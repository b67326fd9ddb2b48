using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using Database;
using Formatting;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Assets
{
    /// <summary>The company's fixed assets (table Asset): list, add, edit and delete; AssetReportForm reports them.</summary>
    public class AssetListForm : LocalForm
    {
        private System.ComponentModel.IContainer components = null;
        private ListView lvAssets;
        private Panel pnlEdit;
        private TextBox AssetCode;
        private TextBox AssetName;
        private EasyDateTime AssetDate;
        private NumericTextBox AssetPrice;
        private TextBox AssetPlace;
        private TextBox AssetDesc;
        private Button btnAdd;
        private Button btnSave;
        private Button btnDelete;

        public AssetListForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        private void AssetListForm_Load(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void RefreshList()
        {
            lvAssets.Items.Clear();
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT AssetID, AssetCode, AssetName, AssetDate, AssetPrice, AssetPlace, AssetDesc FROM Asset ORDER BY AssetCode", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                ListViewItem item = new ListViewItem(new[] { reader["AssetCode"].ToString(), reader["AssetName"].ToString(),
                    PersianDateHelper.FormatPersianDateNumeric((DateTime)reader["AssetDate"]), ((double)reader["AssetPrice"]).ToString("N0", CultureInfo.InvariantCulture),
                    reader["AssetPlace"].ToString(), reader["AssetDesc"].ToString() });
                item.Tag = (int)reader["AssetID"];
                lvAssets.Items.Add(item);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
        }

        private int SelectedId
        {
            get { return lvAssets.SelectedItems.Count == 0 ? 0 : (int)lvAssets.SelectedItems[0].Tag; }
        }

        private List<DBQueryField> Fields(int id)
        {
            double price = AssetPrice.GetValue();
            return new List<DBQueryField>
            {
                new DBQueryField("AssetID", id, DBDataType.Integer),
                new DBQueryField("AssetCode", AssetCode.Text.Trim(), DBDataType.String),
                new DBQueryField("AssetName", AssetName.Text.Trim(), DBDataType.String),
                new DBQueryField("AssetDate", AssetDate.Value, DBDataType.Date),
                new DBQueryField("AssetPrice", price, DBDataType.Double),
                new DBQueryField("AssetPlace", AssetPlace.Text.Trim(), DBDataType.String),
                new DBQueryField("AssetDesc", AssetDesc.Text.Trim(), DBDataType.String),
                new DBQueryField("UserID", ValdaLor.Classes.User.CurrentUser.ID, DBDataType.Integer)
            };
        }

        private bool CheckFields()
        {
            if (AssetName.Text.Trim() != "") return true;
            MessageBoxFa.Show("نام دارایی را وارد نمایید.", "دارایی‌ها");
            return false;
        }

        private void lvAssets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvAssets.SelectedItems.Count == 0) return;
            ListViewItem item = lvAssets.SelectedItems[0];
            AssetCode.Text = item.Text;
            AssetName.Text = item.SubItems[1].Text;
            AssetDate.Text = item.SubItems[2].Text;
            AssetPrice.Text = item.SubItems[3].Text.Replace(",", "");
            AssetPlace.Text = item.SubItems[4].Text;
            AssetDesc.Text = item.SubItems[5].Text;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!CheckFields()) return;
            DatabaseHelper.InsertWithNewId(Fields(0), "Asset");
            RefreshList();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SelectedId == 0 || !CheckFields()) return;
            DatabaseHelper.SaveRecord(Fields(SelectedId), "Asset");
            RefreshList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (SelectedId == 0) return;
            if (MessageBoxFa.Show("دارایی انتخاب شده حذف شود؟", "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM Asset WHERE AssetID = " + SelectedId);
            DatabaseHelper.MainConnection.Close();
            RefreshList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private static Label AddField(Panel panel, string caption, Control box, int x, int y, int width)
        {
            Label label = new Label { Text = caption, Location = new System.Drawing.Point(x + width + 4, y + 3), Size = new System.Drawing.Size(70, 20) };
            box.Location = new System.Drawing.Point(x, y);
            box.Size = new System.Drawing.Size(width, 21);
            panel.Controls.Add(label);
            panel.Controls.Add(box);
            return label;
        }

        private void InitializeComponent()
        {
            this.lvAssets = new System.Windows.Forms.ListView();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.AssetCode = new System.Windows.Forms.TextBox();
            this.AssetName = new System.Windows.Forms.TextBox();
            this.AssetDate = new ValdaLor.EasyDateTime();
            this.AssetPrice = new ValdaLor.Controls.NumericTextBox();
            this.AssetPlace = new System.Windows.Forms.TextBox();
            this.AssetDesc = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvAssets
            // 
            this.lvAssets.Columns.Add("کد", 70);
            this.lvAssets.Columns.Add("نام دارایی", 160);
            this.lvAssets.Columns.Add("تاریخ خرید", 90);
            this.lvAssets.Columns.Add("بهای خرید", 100);
            this.lvAssets.Columns.Add("محل", 100);
            this.lvAssets.Columns.Add("توضیحات", 160);
            this.lvAssets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAssets.FullRowSelect = true;
            this.lvAssets.GridLines = true;
            this.lvAssets.HideSelection = false;
            this.lvAssets.MultiSelect = false;
            this.lvAssets.Name = "lvAssets";
            this.lvAssets.RightToLeftLayout = true;
            this.lvAssets.UseCompatibleStateImageBehavior = false;
            this.lvAssets.View = System.Windows.Forms.View.Details;
            this.lvAssets.SelectedIndexChanged += new System.EventHandler(this.lvAssets_SelectedIndexChanged);
            // 
            // pnlEdit
            // 
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(700, 118);
            this.AssetCode.Name = "AssetCode";
            this.AssetName.Name = "AssetName";
            this.AssetDate.Name = "AssetDate";
            this.AssetPrice.Name = "AssetPrice";
            this.AssetPlace.Name = "AssetPlace";
            this.AssetDesc.Name = "AssetDesc";
            AddField(this.pnlEdit, "کد:", this.AssetCode, 470, 8, 140);
            AddField(this.pnlEdit, "نام دارایی:", this.AssetName, 240, 8, 140);
            AddField(this.pnlEdit, "تاریخ خرید:", this.AssetDate, 10, 8, 140);
            AddField(this.pnlEdit, "بهای خرید:", this.AssetPrice, 470, 36, 140);
            AddField(this.pnlEdit, "محل:", this.AssetPlace, 240, 36, 140);
            AddField(this.pnlEdit, "توضیحات:", this.AssetDesc, 10, 36, 140);
            this.pnlEdit.Controls.Add(this.btnAdd);
            this.pnlEdit.Controls.Add(this.btnSave);
            this.pnlEdit.Controls.Add(this.btnDelete);
            this.btnAdd.Location = new System.Drawing.Point(590, 80);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 27);
            this.btnAdd.Text = "جدید";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnSave.Location = new System.Drawing.Point(480, 80);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.Text = "ویرایش";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(370, 80);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 27);
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // AssetListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.lvAssets);
            this.Controls.Add(this.pnlEdit);
            this.Name = "AssetListForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "دارایی‌ها";
            this.Load += new System.EventHandler(this.AssetListForm_Load);
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
