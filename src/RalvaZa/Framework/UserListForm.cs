using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Framework
{
    /// <summary>The users (ValdaLor.Classes.User): add, edit and delete them with their rights on each form of
    /// UserAccess.AccessForms (view, add, edit, delete); a right unticked is taken away.</summary>
    public class UserListForm : LocalForm
    {
        private UserAccess userAccess;
        private int userId;

        private System.ComponentModel.IContainer components = null;
        private ToolStrip tsMain;
        private ToolStripButton buttonAdd;
        private ToolStripButton buttonSave;
        private ToolStripButton buttonDelete;
        private ListView lvwList;
        private Panel editPanel;
        private Label userNameLabel;
        private TextBox userNameTextBox;
        private Label passwordLabel;
        private TextBox passwordTextBox;
        private Label firstNameLabel;
        private TextBox firstNameTextBox;
        private Label lastNameLabel;
        private TextBox lastNameTextBox;
        private DataGridView rightsGrid;

        public UserListForm()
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
            this.buttonSave = new ToolStripButton();
            this.buttonDelete = new ToolStripButton();
            this.lvwList = new ListView();
            this.editPanel = new Panel();
            this.userNameLabel = new Label();
            this.userNameTextBox = new TextBox();
            this.passwordLabel = new Label();
            this.passwordTextBox = new TextBox();
            this.firstNameLabel = new Label();
            this.firstNameTextBox = new TextBox();
            this.lastNameLabel = new Label();
            this.lastNameTextBox = new TextBox();
            this.rightsGrid = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.rightsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.Items.AddRange(new ToolStripItem[] { this.buttonAdd, this.buttonSave, this.buttonDelete });
            this.tsMain.Name = "tsMain";
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Text = "جدید";
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Text = "ذخیره";
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            this.buttonDelete.Enabled = false;
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Text = "حذف";
            this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
            // 
            // lvwList
            // 
            this.lvwList.Columns.Add("userName", "نام کاربری", 100);
            this.lvwList.Columns.Add("fullName", "نام و نام خانوادگی", 140);
            this.lvwList.Dock = DockStyle.Right;
            this.lvwList.FullRowSelect = true;
            this.lvwList.HideSelection = false;
            this.lvwList.MultiSelect = false;
            this.lvwList.Name = "lvwList";
            this.lvwList.RightToLeftLayout = true;
            this.lvwList.Size = new System.Drawing.Size(250, 400);
            this.lvwList.View = View.Details;
            this.lvwList.SelectedIndexChanged += new EventHandler(this.lvwList_SelectedIndexChanged);
            // 
            // editPanel
            // 
            this.editPanel.Controls.Add(this.rightsGrid);
            this.editPanel.Controls.Add(this.userNameLabel);
            this.editPanel.Controls.Add(this.userNameTextBox);
            this.editPanel.Controls.Add(this.passwordLabel);
            this.editPanel.Controls.Add(this.passwordTextBox);
            this.editPanel.Controls.Add(this.firstNameLabel);
            this.editPanel.Controls.Add(this.firstNameTextBox);
            this.editPanel.Controls.Add(this.lastNameLabel);
            this.editPanel.Controls.Add(this.lastNameTextBox);
            this.editPanel.Dock = DockStyle.Fill;
            this.editPanel.Name = "editPanel";
            this.SetRow(this.userNameLabel, "نام کاربری", this.userNameTextBox, 8);
            this.userNameTextBox.Name = "userNameTextBox";
            this.SetRow(this.passwordLabel, "رمز عبور", this.passwordTextBox, 36);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.UseSystemPasswordChar = true;
            this.SetRow(this.firstNameLabel, "نام", this.firstNameTextBox, 64);
            this.firstNameTextBox.Name = "firstNameTextBox";
            this.SetRow(this.lastNameLabel, "نام خانوادگی", this.lastNameTextBox, 92);
            this.lastNameTextBox.Name = "lastNameTextBox";
            // 
            // rightsGrid
            // 
            this.rightsGrid.AllowUserToAddRows = false;
            this.rightsGrid.AllowUserToDeleteRows = false;
            this.rightsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rightsGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "formName", HeaderText = "فرم", ReadOnly = true, Width = 160 });
            this.rightsGrid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "view", HeaderText = "مشاهده", Width = 55 });
            this.rightsGrid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "add", HeaderText = "افزودن", Width = 55 });
            this.rightsGrid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "edit", HeaderText = "ویرایش", Width = 55 });
            this.rightsGrid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "delete", HeaderText = "حذف", Width = 55 });
            this.rightsGrid.Location = new System.Drawing.Point(8, 124);
            this.rightsGrid.Name = "rightsGrid";
            this.rightsGrid.RowHeadersVisible = false;
            this.rightsGrid.Size = new System.Drawing.Size(434, 270);
            // 
            // UserListForm
            // 
            this.ClientSize = new System.Drawing.Size(700, 425);
            this.Controls.Add(this.editPanel);
            this.Controls.Add(this.lvwList);
            this.Controls.Add(this.tsMain);
            this.Name = "UserListForm";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "کاربران";
            this.Load += new EventHandler(this.UserListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rightsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void SetRow(Label label, string text, TextBox field, int top)
        {
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(340, top + 3);
            label.Text = text;
            field.Location = new System.Drawing.Point(130, top);
            field.Size = new System.Drawing.Size(200, 21);
        }

        private void UserListForm_Load(object sender, EventArgs e)
        {
            foreach (AccessForm form in UserAccess.AccessForms)
            {
                int row = rightsGrid.Rows.Add(form.NameFa, true, true, true, true);
                rightsGrid.Rows[row].Tag = form;
                for (int i = 0; i < 4; i++)
                    rightsGrid.Rows[row].Cells[i + 1].ReadOnly = (form.AccessValue & (1 << i)) == 0;
            }
            Reload();
            buttonAdd_Click(sender, e);
        }

        private void Reload()
        {
            lvwList.Items.Clear();
            foreach (User user in User.GetList())
                lvwList.Items.Add(new ListViewItem(new[] { user.UserName, user.FullName }) { Tag = user.ID });
        }

        private void lvwList_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonDelete.Enabled = lvwList.SelectedItems.Count > 0;
            if (lvwList.SelectedItems.Count == 0)
                return;
            User user = User.Get((int)lvwList.SelectedItems[0].Tag);
            userId = user.ID;
            userNameTextBox.Text = user.UserName;
            passwordTextBox.Text = user.Password;
            firstNameTextBox.Text = user.FirstName;
            lastNameTextBox.Text = user.LastName;
            foreach (DataGridViewRow row in rightsGrid.Rows)
            {
                UserAccess access = user.AccessList.Find(a => a.FormTag == ((AccessForm)row.Tag).Tag);
                for (int i = 0; i < 4; i++)
                    row.Cells[i + 1].Value = access == null || !access.TypesEnable[i];
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            lvwList.SelectedItems.Clear();
            userId = 0;
            userNameTextBox.Text = passwordTextBox.Text = firstNameTextBox.Text = lastNameTextBox.Text = "";
            foreach (DataGridViewRow row in rightsGrid.Rows)
                for (int i = 0; i < 4; i++)
                    row.Cells[i + 1].Value = true;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(userId == 0 ? AccessRules.Add : AccessRules.Edit, true))
                return;
            if (userNameTextBox.Text.Trim() == "" || passwordTextBox.Text.Trim() == "")
            {
                MessageBoxFa.Show("نام کاربری و رمز عبور را وارد کنید", "کاربران", MessageBoxFaButtons.OK, MessageBoxFaIcon.Warning);
                return;
            }
            if (User.CheckDuplicate(userId, userNameTextBox.Text))
            {
                MessageBoxFa.Show("این نام کاربری قبلا ثبت شده است", "کاربران", MessageBoxFaButtons.OK, MessageBoxFaIcon.Warning);
                return;
            }
            User user = new User(userId, userNameTextBox.Text.Trim()) { Password = passwordTextBox.Text, FirstName = firstNameTextBox.Text, LastName = lastNameTextBox.Text };
            rightsGrid.EndEdit();
            foreach (DataGridViewRow row in rightsGrid.Rows)
            {
                UserAccess access = new UserAccess(userId, ((AccessForm)row.Tag).Tag);
                for (int i = 0; i < 4; i++)
                    access.TypesEnable[i] = !(bool)row.Cells[i + 1].Value;
                if (Array.IndexOf(access.TypesEnable, true) >= 0)
                    user.AccessList.Add(access);
            }
            if (userId == 0)
                userId = User.Insert(user);
            else
                User.Update(user);
            Utils.OpenConnection();
            DatabaseHelper.ExecuteSql("INSERT INTO f_users SELECT ID, Username, [Firstname] & ' ' & [Lastname] FROM Users WHERE ID NOT IN (SELECT UserID FROM f_users)");
            DatabaseHelper.MainConnection.Close();
            Reload();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (lvwList.SelectedItems.Count == 0 || !userAccess.HasAccess(AccessRules.Delete, true))
                return;
            int id = (int)lvwList.SelectedItems[0].Tag;
            if (User.CanDelete(id) != UserDeleteState.OK)
            {
                MessageBoxFa.Show(User.GetHasError(id), "حذف کاربر", MessageBoxFaButtons.OK, MessageBoxFaIcon.Warning);
                return;
            }
            if (MessageBoxFa.Show("کاربر انتخاب شده پاک خواهد شد. آیا اطمینان دارید؟", "حذف کاربر", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            User.Delete(id);
            Reload();
            buttonAdd_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
