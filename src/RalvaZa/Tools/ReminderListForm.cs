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

namespace RalvaZa.Tools
{
    /// <summary>The reminders (table Reminders, which cheques with a reminder also fill): list, add, edit, mark done and
    /// delete. A reminder whose day has come and that is still unread shows in ReminderForm when the program starts.</summary>
    public class ReminderListForm : LocalForm
    {
        private System.ComponentModel.IContainer components = null;
        private ListView lvReminders;
        private ColumnHeader chDate;
        private ColumnHeader chDescription;
        private ColumnHeader chStatus;
        private Panel pnlEdit;
        private Label lblDate;
        private EasyDateTime dateBox;
        private Label lblDescription;
        private TextBox descriptionBox;
        private Button btnAdd;
        private Button btnSave;
        private Button btnDone;
        private Button btnDelete;

        public ReminderListForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        private void ReminderListForm_Load(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void RefreshList()
        {
            lvReminders.Items.Clear();
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT ReminderID, [Date], Description, Status FROM Reminders ORDER BY [Date]", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                ListViewItem item = new ListViewItem(new[] { PersianDateHelper.FormatPersianDateNumeric((DateTime)reader["Date"]),
                    reader["Description"].ToString(), reader["Status"].ToString() == "Done" ? "انجام شده" : "خوانده نشده" });
                item.Tag = (int)reader["ReminderID"];
                lvReminders.Items.Add(item);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
        }

        private int SelectedId
        {
            get { return lvReminders.SelectedItems.Count == 0 ? 0 : (int)lvReminders.SelectedItems[0].Tag; }
        }

        private List<DBQueryField> Fields(int id)
        {
            return new List<DBQueryField>
            {
                new DBQueryField("ReminderID", id, DBDataType.Integer),
                new DBQueryField("Date", dateBox.Value, DBDataType.Date),
                new DBQueryField("Description", descriptionBox.Text.Trim(), DBDataType.String),
                new DBQueryField("UserID", ValdaLor.Classes.User.CurrentUser.ID, DBDataType.Integer)
            };
        }

        private void lvReminders_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvReminders.SelectedItems.Count == 0) return;
            dateBox.Text = lvReminders.SelectedItems[0].Text;
            descriptionBox.Text = lvReminders.SelectedItems[0].SubItems[1].Text;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (descriptionBox.Text.Trim() == "")
            {
                MessageBoxFa.Show("متن یادآوری را وارد نمایید.", "یادآوری");
                return;
            }
            List<DBQueryField> fields = Fields(0);
            fields.Add(new DBQueryField("Status", "Unread", DBDataType.String));
            fields.Add(new DBQueryField("ReminderNumber", 0, DBDataType.Integer));
            fields.Add(new DBQueryField("Procedure", "یادآوری", DBDataType.String));
            fields.Add(new DBQueryField("Type", "Remark", DBDataType.String));
            fields.Add(new DBQueryField("Receive", 0, DBDataType.Integer));
            DatabaseHelper.InsertWithNewId(fields, "Reminders");
            descriptionBox.Text = "";
            RefreshList();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SelectedId == 0) return;
            DatabaseHelper.SaveRecord(Fields(SelectedId), "Reminders");
            RefreshList();
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            if (SelectedId == 0) return;
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("UPDATE Reminders SET Status = 'Done' WHERE ReminderID = " + SelectedId);
            DatabaseHelper.MainConnection.Close();
            RefreshList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (SelectedId == 0) return;
            if (MessageBoxFa.Show("یادآوری انتخاب شده حذف شود؟", "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM Reminders WHERE ReminderID = " + SelectedId);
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
            this.lvReminders = new System.Windows.Forms.ListView();
            this.chDate = new System.Windows.Forms.ColumnHeader();
            this.chDescription = new System.Windows.Forms.ColumnHeader();
            this.chStatus = new System.Windows.Forms.ColumnHeader();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.lblDate = new System.Windows.Forms.Label();
            this.dateBox = new ValdaLor.EasyDateTime();
            this.lblDescription = new System.Windows.Forms.Label();
            this.descriptionBox = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDone = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvReminders
            // 
            this.lvReminders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.chDate, this.chDescription, this.chStatus });
            this.lvReminders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvReminders.FullRowSelect = true;
            this.lvReminders.GridLines = true;
            this.lvReminders.HideSelection = false;
            this.lvReminders.MultiSelect = false;
            this.lvReminders.Name = "lvReminders";
            this.lvReminders.RightToLeftLayout = true;
            this.lvReminders.UseCompatibleStateImageBehavior = false;
            this.lvReminders.View = System.Windows.Forms.View.Details;
            this.lvReminders.SelectedIndexChanged += new System.EventHandler(this.lvReminders_SelectedIndexChanged);
            this.chDate.Text = "تاریخ";
            this.chDate.Width = 90;
            this.chDescription.Text = "شرح";
            this.chDescription.Width = 320;
            this.chStatus.Text = "وضعیت";
            this.chStatus.Width = 90;
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.lblDate);
            this.pnlEdit.Controls.Add(this.dateBox);
            this.pnlEdit.Controls.Add(this.lblDescription);
            this.pnlEdit.Controls.Add(this.descriptionBox);
            this.pnlEdit.Controls.Add(this.btnAdd);
            this.pnlEdit.Controls.Add(this.btnSave);
            this.pnlEdit.Controls.Add(this.btnDone);
            this.pnlEdit.Controls.Add(this.btnDelete);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(540, 66);
            this.lblDate.Location = new System.Drawing.Point(470, 10);
            this.lblDate.Size = new System.Drawing.Size(60, 20);
            this.lblDate.Text = "تاریخ:";
            this.dateBox.Location = new System.Drawing.Point(370, 8);
            this.dateBox.Name = "dateBox";
            this.dateBox.Size = new System.Drawing.Size(95, 21);
            this.lblDescription.Location = new System.Drawing.Point(300, 10);
            this.lblDescription.Size = new System.Drawing.Size(60, 20);
            this.lblDescription.Text = "شرح:";
            this.descriptionBox.Location = new System.Drawing.Point(10, 8);
            this.descriptionBox.Name = "descriptionBox";
            this.descriptionBox.Size = new System.Drawing.Size(285, 21);
            this.btnAdd.Location = new System.Drawing.Point(440, 36);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 25);
            this.btnAdd.Text = "جدید";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnSave.Location = new System.Drawing.Point(340, 36);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 25);
            this.btnSave.Text = "ویرایش";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDone.Location = new System.Drawing.Point(240, 36);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(90, 25);
            this.btnDone.Text = "انجام شد";
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            this.btnDelete.Location = new System.Drawing.Point(140, 36);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 25);
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // ReminderListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 360);
            this.Controls.Add(this.lvReminders);
            this.Controls.Add(this.pnlEdit);
            this.Name = "ReminderListForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "یادآوری‌ها";
            this.Load += new System.EventHandler(this.ReminderListForm_Load);
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
