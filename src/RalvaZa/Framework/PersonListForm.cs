using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using App.Licensing;
using Database;
using Formatting;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Framework
{
    /// <summary>The persons (the Person table): add and edit through PersonAddForm, delete, search.</summary>
    public class PersonListForm : LocalForm
    {
        private UserAccess userAccess;

        private System.ComponentModel.IContainer components = null;
        private ToolStrip tsMain;
        private ToolStripButton buttonAdd;
        private ToolStripButton buttonEdit;
        private ToolStripButton buttonDelete;
        private ToolStripButton buttonRefresh;
        private ToolStripLabel lblSearch;
        private ToolStripTextBox txtSearch;
        private ListView lvwList;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel lblTotalCaption;
        private ToolStripStatusLabel lblTotal;

        private List<ListViewItem> allItems = new List<ListViewItem>();

        public PersonListForm()
        {
            InitializeComponent();
            userAccess = UserAccess.GetFromTag(this.Name);
            ControlTools.SetFormFont(this);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsMain = new ToolStrip();
            this.buttonAdd = new ToolStripButton();
            this.buttonEdit = new ToolStripButton();
            this.buttonDelete = new ToolStripButton();
            this.buttonRefresh = new ToolStripButton();
            this.lblSearch = new ToolStripLabel();
            this.txtSearch = new ToolStripTextBox();
            this.lvwList = new ListView();
            this.statusStrip = new StatusStrip();
            this.lblTotalCaption = new ToolStripStatusLabel();
            this.lblTotal = new ToolStripStatusLabel();
            this.tsMain.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.Items.AddRange(new ToolStripItem[] { this.buttonAdd, this.buttonEdit, this.buttonDelete, this.buttonRefresh, this.lblSearch, this.txtSearch });
            this.tsMain.Name = "tsMain";
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Text = "جدید";
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            this.buttonEdit.Enabled = false;
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Text = "ویرایش";
            this.buttonEdit.Click += new EventHandler(this.buttonEdit_Click);
            this.buttonDelete.Enabled = false;
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Text = "حذف";
            this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Text = "بازخوانی";
            this.buttonRefresh.Click += new EventHandler(this.buttonRefresh_Click);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Text = "جستجو:";
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            // 
            // lvwList
            // 
            this.lvwList.Columns.Add("code", "کد", 80);
            this.lvwList.Columns.Add("name", "نام", 160);
            this.lvwList.Columns.Add("company", "شرکت", 120);
            this.lvwList.Columns.Add("mobile", "تلفن همراه", 100);
            this.lvwList.Columns.Add("tel", "تلفن ثابت", 100);
            this.lvwList.Columns.Add("group", "گروه", 100);
            this.lvwList.Dock = DockStyle.Fill;
            this.lvwList.FullRowSelect = true;
            this.lvwList.HideSelection = false;
            this.lvwList.MultiSelect = false;
            this.lvwList.Name = "lvwList";
            this.lvwList.RightToLeftLayout = true;
            this.lvwList.View = View.Details;
            this.lvwList.SelectedIndexChanged += new EventHandler(this.lvwList_SelectedIndexChanged);
            this.lvwList.ColumnClick += new ColumnClickEventHandler(this.lvwList_ColumnClick);
            this.lvwList.DoubleClick += new EventHandler(this.buttonEdit_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new ToolStripItem[] { this.lblTotalCaption, this.lblTotal });
            this.statusStrip.Name = "statusStrip";
            this.lblTotalCaption.Text = "تعداد:";
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "0";
            // 
            // PersonListForm
            // 
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.lvwList);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.tsMain);
            this.KeyPreview = true;
            this.Name = "PersonListForm";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "اشخاص";
            this.Load += new EventHandler(this.PersonListForm_Load);
            this.KeyDown += new KeyEventHandler(this.PersonListForm_KeyDown);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void PersonListForm_Load(object sender, EventArgs e)
        {
            Reload();
        }

        private void Reload()
        {
            lvwList.Items.Clear();
            allItems.Clear();
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT Person.*, PersonGroup.PersonGroupName FROM Person LEFT JOIN PersonGroup ON Person.PersonGroupID = PersonGroup.PersonGroupID ORDER BY Person.PersonName", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                ListViewItem item = new ListViewItem(new string[] { reader["PersonCode"].ToString(), reader["PersonName"].ToString(), reader["PersonCompany"].ToString(), reader["PersonMobile"].ToString(), reader["PersonTel"].ToString(), reader["PersonGroupName"].ToString() });
                item.Tag = (int)reader["PersonID"];
                allItems.Add(item);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            FilterData();
        }

        private void FilterData()
        {
            lvwList.Items.Clear();
            string text = PersianDateHelper.NormalizePersianLetters(txtSearch.Text);
            foreach (ListViewItem item in allItems)
            {
                for (int i = 0; i < item.SubItems.Count; i++)
                {
                    if (text == "" || PersianDateHelper.NormalizePersianLetters(item.SubItems[i].Text).Contains(text))
                    {
                        lvwList.Items.Add(item);
                        break;
                    }
                }
            }
            lblTotal.Text = lvwList.Items.Count.ToString();
            buttonDelete.Enabled = buttonEdit.Enabled = false;
        }

        private void lvwList_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonDelete.Enabled = buttonEdit.Enabled = lvwList.SelectedItems.Count > 0;
        }

        private void lvwList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (lvwList.ListViewItemSorter == null)
                lvwList.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                ((ListViewItemComparer)lvwList.ListViewItemSorter).UpdateComparer(e.Column);
            lvwList.Sort();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (userAccess.HasAccess(AccessRules.Add, true) && new PersonAddForm(0).ShowDialog() == DialogResult.OK)
                Reload();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (lvwList.SelectedItems.Count == 0 || !userAccess.HasAccess(AccessRules.Edit, true))
                return;
            if (new PersonAddForm((int)lvwList.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
                Reload();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (lvwList.SelectedItems.Count == 0 || !userAccess.HasAccess(AccessRules.Delete, true))
                return;
            int id = (int)lvwList.SelectedItems[0].Tag;
            if (!App.Licensing2.LicenseValidator.ValidateModuleAccess(id))
                return;
            if (MessageBoxFa.Show("شخص انتخاب شده پاک خواهد شد. آیا اطمینان دارید؟", "حذف شخص", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM Person WHERE PersonID=" + id);
            DatabaseHelper.MainConnection.Close();
            string photo = AppConfiguration.AppDirectory + @"\Person" + id + ".jpg";
            if (File.Exists(photo))
                File.Delete(photo);
            Reload();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            txtSearch.Text = "";
            Reload();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            FilterData();
        }

        private void PersonListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                buttonRefresh_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.N)
                buttonAdd_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.E)
                buttonEdit_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.D)
                buttonDelete_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.F)
                txtSearch.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
