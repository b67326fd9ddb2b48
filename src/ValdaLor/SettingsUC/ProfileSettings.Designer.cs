namespace ValdaLor.SettingsUC
{
    partial class ProfileSettings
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
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.nameModeLabel = new System.Windows.Forms.Label();
            this.nameComboBox = new System.Windows.Forms.ComboBox();
            this.telLabel = new System.Windows.Forms.Label();
            this.telTextBox = new System.Windows.Forms.TextBox();
            this.telModeLabel = new System.Windows.Forms.Label();
            this.telComboBox = new System.Windows.Forms.ComboBox();
            this.addressLabel = new System.Windows.Forms.Label();
            this.addressTextBox = new System.Windows.Forms.TextBox();
            this.addressModeLabel = new System.Windows.Forms.Label();
            this.addressComboBox = new System.Windows.Forms.ComboBox();
            this.postalCodeLabel = new System.Windows.Forms.Label();
            this.postalCodeTextBox = new System.Windows.Forms.TextBox();
            this.economicalCodeLabel = new System.Windows.Forms.Label();
            this.economicalCodeTextBox = new System.Windows.Forms.TextBox();
            this.nationalCodeLabel = new System.Windows.Forms.Label();
            this.nationalCodeTextBox = new System.Windows.Forms.TextBox();
            this.sellerLabel = new System.Windows.Forms.Label();
            this.sellerTextBox = new System.Windows.Forms.TextBox();
            this.companyTypeLabel = new System.Windows.Forms.Label();
            this.companyTypeTextBox = new System.Windows.Forms.TextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(700, 23);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Text = "نام فروشگاه یا شرکت:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(440, 20);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(250, 21);
            this.nameTextBox.TabIndex = 0;
            // 
            // nameModeLabel
            // 
            this.nameModeLabel.AutoSize = true;
            this.nameModeLabel.Location = new System.Drawing.Point(700, 53);
            this.nameModeLabel.Name = "nameModeLabel";
            this.nameModeLabel.Text = "نمایش نام:";
            // 
            // nameComboBox
            // 
            this.nameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nameComboBox.Items.AddRange(new object[] { "نمایش داده نشود", "در سربرگ" });
            this.nameComboBox.Location = new System.Drawing.Point(440, 50);
            this.nameComboBox.Name = "nameComboBox";
            this.nameComboBox.Size = new System.Drawing.Size(250, 21);
            this.nameComboBox.TabIndex = 1;
            // 
            // telLabel
            // 
            this.telLabel.AutoSize = true;
            this.telLabel.Location = new System.Drawing.Point(700, 83);
            this.telLabel.Name = "telLabel";
            this.telLabel.Text = "تلفن:";
            // 
            // telTextBox
            // 
            this.telTextBox.Location = new System.Drawing.Point(440, 80);
            this.telTextBox.Name = "telTextBox";
            this.telTextBox.Size = new System.Drawing.Size(250, 21);
            this.telTextBox.TabIndex = 2;
            this.telTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // telModeLabel
            // 
            this.telModeLabel.AutoSize = true;
            this.telModeLabel.Location = new System.Drawing.Point(700, 113);
            this.telModeLabel.Name = "telModeLabel";
            this.telModeLabel.Text = "نمایش تلفن:";
            // 
            // telComboBox
            // 
            this.telComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.telComboBox.Items.AddRange(new object[] { "نمایش داده نشود", "در سربرگ", "در پایین برگه" });
            this.telComboBox.Location = new System.Drawing.Point(440, 110);
            this.telComboBox.Name = "telComboBox";
            this.telComboBox.Size = new System.Drawing.Size(250, 21);
            this.telComboBox.TabIndex = 3;
            // 
            // addressLabel
            // 
            this.addressLabel.AutoSize = true;
            this.addressLabel.Location = new System.Drawing.Point(700, 143);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Text = "آدرس:";
            // 
            // addressTextBox
            // 
            this.addressTextBox.Location = new System.Drawing.Point(440, 140);
            this.addressTextBox.Name = "addressTextBox";
            this.addressTextBox.Size = new System.Drawing.Size(250, 60);
            this.addressTextBox.TabIndex = 4;
            this.addressTextBox.Multiline = true;
            // 
            // addressModeLabel
            // 
            this.addressModeLabel.AutoSize = true;
            this.addressModeLabel.Location = new System.Drawing.Point(700, 212);
            this.addressModeLabel.Name = "addressModeLabel";
            this.addressModeLabel.Text = "نمایش آدرس:";
            // 
            // addressComboBox
            // 
            this.addressComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.addressComboBox.Items.AddRange(new object[] { "نمایش داده نشود", "در سربرگ", "در پایین برگه" });
            this.addressComboBox.Location = new System.Drawing.Point(440, 209);
            this.addressComboBox.Name = "addressComboBox";
            this.addressComboBox.Size = new System.Drawing.Size(250, 21);
            this.addressComboBox.TabIndex = 5;
            // 
            // postalCodeLabel
            // 
            this.postalCodeLabel.AutoSize = true;
            this.postalCodeLabel.Location = new System.Drawing.Point(700, 242);
            this.postalCodeLabel.Name = "postalCodeLabel";
            this.postalCodeLabel.Text = "کد پستی:";
            // 
            // postalCodeTextBox
            // 
            this.postalCodeTextBox.Location = new System.Drawing.Point(440, 239);
            this.postalCodeTextBox.Name = "postalCodeTextBox";
            this.postalCodeTextBox.Size = new System.Drawing.Size(250, 21);
            this.postalCodeTextBox.TabIndex = 6;
            this.postalCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // economicalCodeLabel
            // 
            this.economicalCodeLabel.AutoSize = true;
            this.economicalCodeLabel.Location = new System.Drawing.Point(700, 272);
            this.economicalCodeLabel.Name = "economicalCodeLabel";
            this.economicalCodeLabel.Text = "کد اقتصادی:";
            // 
            // economicalCodeTextBox
            // 
            this.economicalCodeTextBox.Location = new System.Drawing.Point(440, 269);
            this.economicalCodeTextBox.Name = "economicalCodeTextBox";
            this.economicalCodeTextBox.Size = new System.Drawing.Size(250, 21);
            this.economicalCodeTextBox.TabIndex = 7;
            this.economicalCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // nationalCodeLabel
            // 
            this.nationalCodeLabel.AutoSize = true;
            this.nationalCodeLabel.Location = new System.Drawing.Point(700, 302);
            this.nationalCodeLabel.Name = "nationalCodeLabel";
            this.nationalCodeLabel.Text = "شناسه ملی:";
            // 
            // nationalCodeTextBox
            // 
            this.nationalCodeTextBox.Location = new System.Drawing.Point(440, 299);
            this.nationalCodeTextBox.Name = "nationalCodeTextBox";
            this.nationalCodeTextBox.Size = new System.Drawing.Size(250, 21);
            this.nationalCodeTextBox.TabIndex = 8;
            this.nationalCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // sellerLabel
            // 
            this.sellerLabel.AutoSize = true;
            this.sellerLabel.Location = new System.Drawing.Point(700, 332);
            this.sellerLabel.Name = "sellerLabel";
            this.sellerLabel.Text = "نام فروشنده:";
            // 
            // sellerTextBox
            // 
            this.sellerTextBox.Location = new System.Drawing.Point(440, 329);
            this.sellerTextBox.Name = "sellerTextBox";
            this.sellerTextBox.Size = new System.Drawing.Size(250, 21);
            this.sellerTextBox.TabIndex = 9;
            // 
            // companyTypeLabel
            // 
            this.companyTypeLabel.AutoSize = true;
            this.companyTypeLabel.Location = new System.Drawing.Point(700, 362);
            this.companyTypeLabel.Name = "companyTypeLabel";
            this.companyTypeLabel.Text = "نوع فعالیت:";
            // 
            // companyTypeTextBox
            // 
            this.companyTypeTextBox.Location = new System.Drawing.Point(440, 359);
            this.companyTypeTextBox.Name = "companyTypeTextBox";
            this.companyTypeTextBox.Size = new System.Drawing.Size(250, 21);
            this.companyTypeTextBox.TabIndex = 10;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.saveButton.Location = new System.Drawing.Point(12, 433);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(120, 37);
            this.saveButton.TabIndex = 11;
            this.saveButton.Text = "ذخیره";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // ProfileSettings
            // 
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.nameModeLabel);
            this.Controls.Add(this.nameComboBox);
            this.Controls.Add(this.telLabel);
            this.Controls.Add(this.telTextBox);
            this.Controls.Add(this.telModeLabel);
            this.Controls.Add(this.telComboBox);
            this.Controls.Add(this.addressLabel);
            this.Controls.Add(this.addressTextBox);
            this.Controls.Add(this.addressModeLabel);
            this.Controls.Add(this.addressComboBox);
            this.Controls.Add(this.postalCodeLabel);
            this.Controls.Add(this.postalCodeTextBox);
            this.Controls.Add(this.economicalCodeLabel);
            this.Controls.Add(this.economicalCodeTextBox);
            this.Controls.Add(this.nationalCodeLabel);
            this.Controls.Add(this.nationalCodeTextBox);
            this.Controls.Add(this.sellerLabel);
            this.Controls.Add(this.sellerTextBox);
            this.Controls.Add(this.companyTypeLabel);
            this.Controls.Add(this.companyTypeTextBox);
            this.Controls.Add(this.saveButton);
            this.Name = "ProfileSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(925, 478);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label nameModeLabel;
        private System.Windows.Forms.ComboBox nameComboBox;
        private System.Windows.Forms.Label telLabel;
        private System.Windows.Forms.TextBox telTextBox;
        private System.Windows.Forms.Label telModeLabel;
        private System.Windows.Forms.ComboBox telComboBox;
        private System.Windows.Forms.Label addressLabel;
        private System.Windows.Forms.TextBox addressTextBox;
        private System.Windows.Forms.Label addressModeLabel;
        private System.Windows.Forms.ComboBox addressComboBox;
        private System.Windows.Forms.Label postalCodeLabel;
        private System.Windows.Forms.TextBox postalCodeTextBox;
        private System.Windows.Forms.Label economicalCodeLabel;
        private System.Windows.Forms.TextBox economicalCodeTextBox;
        private System.Windows.Forms.Label nationalCodeLabel;
        private System.Windows.Forms.TextBox nationalCodeTextBox;
        private System.Windows.Forms.Label sellerLabel;
        private System.Windows.Forms.TextBox sellerTextBox;
        private System.Windows.Forms.Label companyTypeLabel;
        private System.Windows.Forms.TextBox companyTypeTextBox;
        private System.Windows.Forms.Button saveButton;
    }
}
