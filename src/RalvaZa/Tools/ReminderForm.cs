using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using Formatting;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Tools
{
    /// <summary>The reminders whose day has come and that are still unread, shown when the program starts; a checked
    /// reminder marked as read is not shown again.</summary>
    public class ReminderForm : LocalForm
    {
        private System.ComponentModel.IContainer components = null;
        private ListView lvReminders;
        private ColumnHeader chDate;
        private ColumnHeader chDescription;
        private Panel pnlButtons;
        private Button btnRead;
        private Button btnClose;

        public ReminderForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        private void ReminderForm_Load(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void RefreshList()
        {
            lvReminders.Items.Clear();
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("SELECT ReminderID, [Date], Description FROM Reminders WHERE Status = 'Unread' AND [Date] <= @today ORDER BY [Date]", DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue("@today", DateTime.Today);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                ListViewItem item = new ListViewItem(new[] { PersianDateHelper.FormatPersianDateNumeric((DateTime)reader["Date"]), reader["Description"].ToString() });
                item.Tag = (int)reader["ReminderID"];
                lvReminders.Items.Add(item);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            foreach (ListViewItem item in lvReminders.CheckedItems)
                DatabaseHelper.ExecuteSql("UPDATE Reminders SET Status = 'Done' WHERE ReminderID = " + (int)item.Tag);
            DatabaseHelper.MainConnection.Close();
            RefreshList();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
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
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvReminders
            // 
            this.lvReminders.CheckBoxes = true;
            this.lvReminders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.chDate, this.chDescription });
            this.lvReminders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvReminders.FullRowSelect = true;
            this.lvReminders.GridLines = true;
            this.lvReminders.Name = "lvReminders";
            this.lvReminders.RightToLeftLayout = true;
            this.lvReminders.UseCompatibleStateImageBehavior = false;
            this.lvReminders.View = System.Windows.Forms.View.Details;
            this.chDate.Text = "تاریخ";
            this.chDate.Width = 100;
            this.chDescription.Text = "شرح";
            this.chDescription.Width = 330;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnRead);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(460, 40);
            this.btnRead.Location = new System.Drawing.Point(320, 8);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(130, 25);
            this.btnRead.Text = "خوانده شد";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            this.btnClose.Location = new System.Drawing.Point(10, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 25);
            this.btnClose.Text = "بستن";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ReminderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 280);
            this.Controls.Add(this.lvReminders);
            this.Controls.Add(this.pnlButtons);
            this.Name = "ReminderForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "یادآوری‌های امروز";
            this.Load += new System.EventHandler(this.ReminderForm_Load);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
