using System;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Framework
{
    /// <summary>Changes a user's password, given the one in use.</summary>
    public class UserPassForm : LocalForm
    {
        private int userId;

        private Label oldPasswordLabel;
        private TextBox oldPasswordTextBox;
        private Label newPasswordLabel;
        private TextBox newPasswordTextBox;
        private Label repeatPasswordLabel;
        private TextBox repeatPasswordTextBox;
        private Button saveButton;
        private Button cancelButton;

        public UserPassForm(int userId)
        {
            InitializeComponent();
            this.userId = userId;
            ControlTools.SetFormFont(this);
        }

        private void InitializeComponent()
        {
            this.oldPasswordLabel = new Label();
            this.oldPasswordTextBox = new TextBox();
            this.newPasswordLabel = new Label();
            this.newPasswordTextBox = new TextBox();
            this.repeatPasswordLabel = new Label();
            this.repeatPasswordTextBox = new TextBox();
            this.saveButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            this.SetRow(this.oldPasswordLabel, "رمز فعلی", this.oldPasswordTextBox, 12);
            this.oldPasswordTextBox.Name = "oldPasswordTextBox";
            this.SetRow(this.newPasswordLabel, "رمز جدید", this.newPasswordTextBox, 40);
            this.newPasswordTextBox.Name = "newPasswordTextBox";
            this.SetRow(this.repeatPasswordLabel, "تکرار رمز جدید", this.repeatPasswordTextBox, 68);
            this.repeatPasswordTextBox.Name = "repeatPasswordTextBox";
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(217, 100);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 25);
            this.saveButton.Text = "ذخیره";
            this.saveButton.Click += new EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(136, 100);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.Text = "انصراف";
            // 
            // UserPassForm
            // 
            this.AcceptButton = this.saveButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(300, 135);
            this.Controls.AddRange(new Control[] { this.oldPasswordLabel, this.oldPasswordTextBox, this.newPasswordLabel, this.newPasswordTextBox, this.repeatPasswordLabel, this.repeatPasswordTextBox, this.saveButton, this.cancelButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserPassForm";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "تغییر رمز عبور";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void SetRow(Label label, string text, TextBox field, int top)
        {
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(200, top + 3);
            label.Text = text;
            field.Location = new System.Drawing.Point(12, top);
            field.Size = new System.Drawing.Size(180, 21);
            field.UseSystemPasswordChar = true;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            User user = User.Get(userId);
            if (user.Password != oldPasswordTextBox.Text)
            {
                MessageBoxFa.Show("رمز فعلی درست نیست", "تغییر رمز عبور", MessageBoxFaButtons.OK, MessageBoxFaIcon.Warning);
                return;
            }
            if (newPasswordTextBox.Text.Trim() == "" || newPasswordTextBox.Text != repeatPasswordTextBox.Text)
            {
                MessageBoxFa.Show("رمز جدید و تکرار آن یکسان نیستند", "تغییر رمز عبور", MessageBoxFaButtons.OK, MessageBoxFaIcon.Warning);
                return;
            }
            user.Password = newPasswordTextBox.Text;
            User.Update(user);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
