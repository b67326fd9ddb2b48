namespace ValdaLor.SettingsUC
{
    partial class SMSSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.enableCheckBox = new System.Windows.Forms.CheckBox();
            this.panelLabel = new System.Windows.Forms.Label();
            this.panelComboBox = new System.Windows.Forms.ComboBox();
            this.telNumberLabel = new System.Windows.Forms.Label();
            this.telNumberTextBox = new System.Windows.Forms.TextBox();
            this.userNameLabel = new System.Windows.Forms.Label();
            this.userNameTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.apiKeyLabel = new System.Windows.Forms.Label();
            this.apiKeyTextBox = new System.Windows.Forms.TextBox();
            this.sectionLabel = new System.Windows.Forms.Label();
            this.sectionComboBox = new System.Windows.Forms.ComboBox();
            this.autoSendCheckBox = new System.Windows.Forms.CheckBox();
            this.sectionTextLabel = new System.Windows.Forms.Label();
            this.sectionTextBox = new System.Windows.Forms.TextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.keywordsListBox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // enableCheckBox
            // 
            this.enableCheckBox.AutoSize = true;
            this.enableCheckBox.Location = new System.Drawing.Point(440, 20);
            this.enableCheckBox.Name = "enableCheckBox";
            this.enableCheckBox.TabIndex = 0;
            this.enableCheckBox.Text = "ارسال پیام کوتاه فعال باشد";
            this.enableCheckBox.UseVisualStyleBackColor = true;
            // 
            // panelLabel
            // 
            this.panelLabel.AutoSize = true;
            this.panelLabel.Location = new System.Drawing.Point(700, 53);
            this.panelLabel.Name = "panelLabel";
            this.panelLabel.Text = "پنل پیام کوتاه:";
            // 
            // panelComboBox
            // 
            this.panelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.panelComboBox.Location = new System.Drawing.Point(440, 50);
            this.panelComboBox.Name = "panelComboBox";
            this.panelComboBox.Size = new System.Drawing.Size(250, 21);
            this.panelComboBox.TabIndex = 1;
            // 
            // telNumberLabel
            // 
            this.telNumberLabel.AutoSize = true;
            this.telNumberLabel.Location = new System.Drawing.Point(700, 83);
            this.telNumberLabel.Name = "telNumberLabel";
            this.telNumberLabel.Text = "شماره خط ارسال:";
            // 
            // telNumberTextBox
            // 
            this.telNumberTextBox.Location = new System.Drawing.Point(440, 80);
            this.telNumberTextBox.Name = "telNumberTextBox";
            this.telNumberTextBox.Size = new System.Drawing.Size(250, 21);
            this.telNumberTextBox.TabIndex = 2;
            this.telNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // userNameLabel
            // 
            this.userNameLabel.AutoSize = true;
            this.userNameLabel.Location = new System.Drawing.Point(700, 113);
            this.userNameLabel.Name = "userNameLabel";
            this.userNameLabel.Text = "نام کاربری:";
            // 
            // userNameTextBox
            // 
            this.userNameTextBox.Location = new System.Drawing.Point(440, 110);
            this.userNameTextBox.Name = "userNameTextBox";
            this.userNameTextBox.Size = new System.Drawing.Size(250, 21);
            this.userNameTextBox.TabIndex = 3;
            this.userNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(700, 143);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Text = "رمز عبور:";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new System.Drawing.Point(440, 140);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new System.Drawing.Size(250, 21);
            this.passwordTextBox.TabIndex = 4;
            this.passwordTextBox.UseSystemPasswordChar = true;
            this.passwordTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // apiKeyLabel
            // 
            this.apiKeyLabel.AutoSize = true;
            this.apiKeyLabel.Location = new System.Drawing.Point(700, 173);
            this.apiKeyLabel.Name = "apiKeyLabel";
            this.apiKeyLabel.Text = "کلید API:";
            // 
            // apiKeyTextBox
            // 
            this.apiKeyTextBox.Location = new System.Drawing.Point(440, 170);
            this.apiKeyTextBox.Name = "apiKeyTextBox";
            this.apiKeyTextBox.Size = new System.Drawing.Size(250, 21);
            this.apiKeyTextBox.TabIndex = 5;
            this.apiKeyTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // sectionLabel
            // 
            this.sectionLabel.AutoSize = true;
            this.sectionLabel.Location = new System.Drawing.Point(700, 203);
            this.sectionLabel.Name = "sectionLabel";
            this.sectionLabel.Text = "بخش:";
            // 
            // sectionComboBox
            // 
            this.sectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sectionComboBox.Location = new System.Drawing.Point(440, 200);
            this.sectionComboBox.Name = "sectionComboBox";
            this.sectionComboBox.Size = new System.Drawing.Size(250, 21);
            this.sectionComboBox.TabIndex = 6;
            this.sectionComboBox.SelectedIndexChanged += new System.EventHandler(this.SectionComboBox_SelectedIndexChanged);
            // 
            // autoSendCheckBox
            // 
            this.autoSendCheckBox.AutoSize = true;
            this.autoSendCheckBox.Location = new System.Drawing.Point(440, 230);
            this.autoSendCheckBox.Name = "autoSendCheckBox";
            this.autoSendCheckBox.TabIndex = 7;
            this.autoSendCheckBox.Text = "هنگام ثبت سند خودکار ارسال شود";
            this.autoSendCheckBox.UseVisualStyleBackColor = true;
            // 
            // sectionTextLabel
            // 
            this.sectionTextLabel.AutoSize = true;
            this.sectionTextLabel.Location = new System.Drawing.Point(700, 263);
            this.sectionTextLabel.Name = "sectionTextLabel";
            this.sectionTextLabel.Text = "متن پیام بخش:";
            // 
            // sectionTextBox
            // 
            this.sectionTextBox.Location = new System.Drawing.Point(440, 260);
            this.sectionTextBox.Name = "sectionTextBox";
            this.sectionTextBox.Size = new System.Drawing.Size(250, 60);
            this.sectionTextBox.TabIndex = 8;
            this.sectionTextBox.Multiline = true;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.saveButton.Location = new System.Drawing.Point(12, 433);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(120, 37);
            this.saveButton.TabIndex = 9;
            this.saveButton.Text = "ذخیره";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // keywordsListBox
            // 
            this.keywordsListBox.Location = new System.Drawing.Point(180, 200);
            this.keywordsListBox.Name = "keywordsListBox";
            this.keywordsListBox.Size = new System.Drawing.Size(250, 160);
            this.keywordsListBox.TabIndex = 10;
            this.keywordsListBox.DoubleClick += new System.EventHandler(this.KeywordsListBox_DoubleClick);
            this.Controls.Add(this.keywordsListBox);
            // 
            // SMSSettings
            // 
            this.Controls.Add(this.enableCheckBox);
            this.Controls.Add(this.panelLabel);
            this.Controls.Add(this.panelComboBox);
            this.Controls.Add(this.telNumberLabel);
            this.Controls.Add(this.telNumberTextBox);
            this.Controls.Add(this.userNameLabel);
            this.Controls.Add(this.userNameTextBox);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.passwordTextBox);
            this.Controls.Add(this.apiKeyLabel);
            this.Controls.Add(this.apiKeyTextBox);
            this.Controls.Add(this.sectionLabel);
            this.Controls.Add(this.sectionComboBox);
            this.Controls.Add(this.autoSendCheckBox);
            this.Controls.Add(this.sectionTextLabel);
            this.Controls.Add(this.sectionTextBox);
            this.Controls.Add(this.saveButton);
            this.Name = "SMSSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(925, 478);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox enableCheckBox;
        private System.Windows.Forms.Label panelLabel;
        private System.Windows.Forms.ComboBox panelComboBox;
        private System.Windows.Forms.Label telNumberLabel;
        private System.Windows.Forms.TextBox telNumberTextBox;
        private System.Windows.Forms.Label userNameLabel;
        private System.Windows.Forms.TextBox userNameTextBox;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.Label apiKeyLabel;
        private System.Windows.Forms.TextBox apiKeyTextBox;
        private System.Windows.Forms.Label sectionLabel;
        private System.Windows.Forms.ComboBox sectionComboBox;
        private System.Windows.Forms.CheckBox autoSendCheckBox;
        private System.Windows.Forms.Label sectionTextLabel;
        private System.Windows.Forms.TextBox sectionTextBox;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.ListBox keywordsListBox;
    }
}
