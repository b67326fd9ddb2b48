using System;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa
{
    /// <summary>The login: picks one of the program's users and checks its password; on success sets User.CurrentUser.</summary>
    public partial class LoginForm : LocalForm
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            foreach (User user in User.GetList())
                userComboBox.Items.Add(user);
            if (userComboBox.Items.Count > 0)
                userComboBox.SelectedIndex = 0;
        }

        private void LoginButton_Click(object sender, EventArgs e)
        {
            User user = userComboBox.SelectedItem as User;
            if (user == null || user.Password != passwordTextBox.Text)
            {
                MessageBoxFa.Show("نام کاربری یا رمز عبور اشتباه است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                passwordTextBox.SelectAll();
                passwordTextBox.Focus();
                return;
            }
            User.CurrentUser = User.Get(user.ID);
            User.SetDefault(user.ID);
            Log.Insert(new Log { Name = "ورود به برنامه", Type = 0, Desc = user.Name });
            DialogResult = DialogResult.OK;
        }

        private void CancelLoginButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
