using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Database;
using Formatting;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.About
{
    /// <summary>The users' comments and suggestions about the program (table Comment): list, add and delete.</summary>
    public class CommentListForm : LocalForm
    {
        private ListView lvComments;
        private Panel pnlEdit;
        private TextBox commentBox;
        private Button btnAdd;
        private Button btnDelete;

        public CommentListForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        private void CommentListForm_Load(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void RefreshList()
        {
            lvComments.Items.Clear();
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT CommentID, CommentDate, CommentText, UserID FROM Comment ORDER BY CommentDate DESC", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                ListViewItem item = new ListViewItem(new[] { PersianDateHelper.FormatPersianDateNumeric((DateTime)reader["CommentDate"]), reader["CommentText"].ToString() });
                item.Tag = (int)reader["CommentID"];
                lvComments.Items.Add(item);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (commentBox.Text.Trim() == "") return;
            DatabaseHelper.InsertWithNewId(new List<DBQueryField>
            {
                new DBQueryField("CommentID", 0, DBDataType.Integer),
                new DBQueryField("CommentDate", DateTime.Now, DBDataType.Date),
                new DBQueryField("CommentText", commentBox.Text.Trim(), DBDataType.String),
                new DBQueryField("UserID", ValdaLor.Classes.User.CurrentUser.ID, DBDataType.Integer)
            }, "Comment");
            commentBox.Text = "";
            RefreshList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvComments.SelectedItems.Count == 0) return;
            if (MessageBoxFa.Show("نظر انتخاب شده حذف شود؟", "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("DELETE FROM Comment WHERE CommentID = " + (int)lvComments.SelectedItems[0].Tag);
            DatabaseHelper.MainConnection.Close();
            RefreshList();
        }

        private void InitializeComponent()
        {
            this.lvComments = new System.Windows.Forms.ListView();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.commentBox = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.pnlEdit.SuspendLayout();
            this.SuspendLayout();
            this.lvComments.Columns.Add("تاریخ", 90);
            this.lvComments.Columns.Add("نظر", 380);
            this.lvComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvComments.FullRowSelect = true;
            this.lvComments.GridLines = true;
            this.lvComments.HideSelection = false;
            this.lvComments.MultiSelect = false;
            this.lvComments.Name = "lvComments";
            this.lvComments.RightToLeftLayout = true;
            this.lvComments.UseCompatibleStateImageBehavior = false;
            this.lvComments.View = System.Windows.Forms.View.Details;
            this.pnlEdit.Controls.Add(this.commentBox);
            this.pnlEdit.Controls.Add(this.btnAdd);
            this.pnlEdit.Controls.Add(this.btnDelete);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(500, 40);
            this.commentBox.Location = new System.Drawing.Point(200, 9);
            this.commentBox.Name = "commentBox";
            this.commentBox.Size = new System.Drawing.Size(290, 21);
            this.btnAdd.Location = new System.Drawing.Point(105, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 27);
            this.btnAdd.Text = "ثبت نظر";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnDelete.Location = new System.Drawing.Point(10, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 27);
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 320);
            this.Controls.Add(this.lvComments);
            this.Controls.Add(this.pnlEdit);
            this.Name = "CommentListForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "نظرات";
            this.Load += new System.EventHandler(this.CommentListForm_Load);
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
