namespace RalvaZa.Backup
{
    partial class WebBackupForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.FtpGroupBox = new System.Windows.Forms.GroupBox();
            this.MailGroupBox = new System.Windows.Forms.GroupBox();
            this.FtpRadioButton = new System.Windows.Forms.RadioButton();
            this.MailRadioButton = new System.Windows.Forms.RadioButton();
            this.FtpServerLabel = new System.Windows.Forms.Label();
            this.FtpServerTextBox = new System.Windows.Forms.TextBox();
            this.FtpUserLabel = new System.Windows.Forms.Label();
            this.FtpUserTextBox = new System.Windows.Forms.TextBox();
            this.FtpPassLabel = new System.Windows.Forms.Label();
            this.FtpPassTextBox = new System.Windows.Forms.TextBox();
            this.MailServerLabel = new System.Windows.Forms.Label();
            this.MailServerTextBox = new System.Windows.Forms.TextBox();
            this.MailUserLabel = new System.Windows.Forms.Label();
            this.MailUserTextBox = new System.Windows.Forms.TextBox();
            this.MailPassLabel = new System.Windows.Forms.Label();
            this.MailPassTextBox = new System.Windows.Forms.TextBox();
            this.MailSenderLabel = new System.Windows.Forms.Label();
            this.MailSenderTextBox = new System.Windows.Forms.TextBox();
            this.MailReceiverLabel = new System.Windows.Forms.Label();
            this.MailReceiverTextBox = new System.Windows.Forms.TextBox();
            this.MailPortLabel = new System.Windows.Forms.Label();
            this.MailPortNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.MailSslCheckBox = new System.Windows.Forms.CheckBox();
            this.BackupWebAutoCheckBox = new System.Windows.Forms.CheckBox();
            this.BackupWebDaysNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.SendButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.CancelSaveButton = new System.Windows.Forms.Button();
            this.FtpGroupBox.SuspendLayout();
            this.MailGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MailPortNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackupWebDaysNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // FtpRadioButton
            // 
            this.FtpRadioButton.AutoSize = true;
            this.FtpRadioButton.Location = new System.Drawing.Point(250, 12);
            this.FtpRadioButton.Name = "FtpRadioButton";
            this.FtpRadioButton.TabIndex = 1;
            this.FtpRadioButton.Text = "ارسال به FTP";
            // 
            // MailRadioButton
            // 
            this.MailRadioButton.AutoSize = true;
            this.MailRadioButton.Location = new System.Drawing.Point(120, 12);
            this.MailRadioButton.Name = "MailRadioButton";
            this.MailRadioButton.TabIndex = 2;
            this.MailRadioButton.Text = "ارسال با ایمیل";
            // 
            // FtpServerLabel
            // 
            this.FtpServerLabel.AutoSize = true;
            this.FtpServerLabel.Location = new System.Drawing.Point(250, 23);
            this.FtpServerLabel.Name = "FtpServerLabel";
            this.FtpServerLabel.Text = "سرور FTP:";
            // 
            // FtpServerTextBox
            // 
            this.FtpServerTextBox.Location = new System.Drawing.Point(12, 20);
            this.FtpServerTextBox.Name = "FtpServerTextBox";
            this.FtpServerTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FtpServerTextBox.Size = new System.Drawing.Size(230, 21);
            this.FtpServerTextBox.TabIndex = 3;
            this.FtpGroupBox.Controls.Add(this.FtpServerLabel);
            this.FtpGroupBox.Controls.Add(this.FtpServerTextBox);
            // 
            // FtpUserLabel
            // 
            this.FtpUserLabel.AutoSize = true;
            this.FtpUserLabel.Location = new System.Drawing.Point(250, 50);
            this.FtpUserLabel.Name = "FtpUserLabel";
            this.FtpUserLabel.Text = "نام کاربری:";
            // 
            // FtpUserTextBox
            // 
            this.FtpUserTextBox.Location = new System.Drawing.Point(12, 47);
            this.FtpUserTextBox.Name = "FtpUserTextBox";
            this.FtpUserTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FtpUserTextBox.Size = new System.Drawing.Size(230, 21);
            this.FtpUserTextBox.TabIndex = 4;
            this.FtpGroupBox.Controls.Add(this.FtpUserLabel);
            this.FtpGroupBox.Controls.Add(this.FtpUserTextBox);
            // 
            // FtpPassLabel
            // 
            this.FtpPassLabel.AutoSize = true;
            this.FtpPassLabel.Location = new System.Drawing.Point(250, 77);
            this.FtpPassLabel.Name = "FtpPassLabel";
            this.FtpPassLabel.Text = "رمز:";
            // 
            // FtpPassTextBox
            // 
            this.FtpPassTextBox.Location = new System.Drawing.Point(12, 74);
            this.FtpPassTextBox.Name = "FtpPassTextBox";
            this.FtpPassTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FtpPassTextBox.Size = new System.Drawing.Size(230, 21);
            this.FtpPassTextBox.TabIndex = 5;
            this.FtpPassTextBox.PasswordChar = '*';
            this.FtpGroupBox.Controls.Add(this.FtpPassLabel);
            this.FtpGroupBox.Controls.Add(this.FtpPassTextBox);
            // 
            // FtpGroupBox
            // 
            this.FtpGroupBox.Location = new System.Drawing.Point(12, 38);
            this.FtpGroupBox.Name = "FtpGroupBox";
            this.FtpGroupBox.Size = new System.Drawing.Size(330, 106);
            this.FtpGroupBox.TabStop = false;
            this.FtpGroupBox.Text = "FTP";
            // 
            // MailServerLabel
            // 
            this.MailServerLabel.AutoSize = true;
            this.MailServerLabel.Location = new System.Drawing.Point(250, 23);
            this.MailServerLabel.Name = "MailServerLabel";
            this.MailServerLabel.Text = "سرور ایمیل:";
            // 
            // MailServerTextBox
            // 
            this.MailServerTextBox.Location = new System.Drawing.Point(12, 20);
            this.MailServerTextBox.Name = "MailServerTextBox";
            this.MailServerTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MailServerTextBox.Size = new System.Drawing.Size(230, 21);
            this.MailServerTextBox.TabIndex = 6;
            this.MailGroupBox.Controls.Add(this.MailServerLabel);
            this.MailGroupBox.Controls.Add(this.MailServerTextBox);
            // 
            // MailUserLabel
            // 
            this.MailUserLabel.AutoSize = true;
            this.MailUserLabel.Location = new System.Drawing.Point(250, 50);
            this.MailUserLabel.Name = "MailUserLabel";
            this.MailUserLabel.Text = "نام کاربری:";
            // 
            // MailUserTextBox
            // 
            this.MailUserTextBox.Location = new System.Drawing.Point(12, 47);
            this.MailUserTextBox.Name = "MailUserTextBox";
            this.MailUserTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MailUserTextBox.Size = new System.Drawing.Size(230, 21);
            this.MailUserTextBox.TabIndex = 7;
            this.MailGroupBox.Controls.Add(this.MailUserLabel);
            this.MailGroupBox.Controls.Add(this.MailUserTextBox);
            // 
            // MailPassLabel
            // 
            this.MailPassLabel.AutoSize = true;
            this.MailPassLabel.Location = new System.Drawing.Point(250, 77);
            this.MailPassLabel.Name = "MailPassLabel";
            this.MailPassLabel.Text = "رمز:";
            // 
            // MailPassTextBox
            // 
            this.MailPassTextBox.Location = new System.Drawing.Point(12, 74);
            this.MailPassTextBox.Name = "MailPassTextBox";
            this.MailPassTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MailPassTextBox.Size = new System.Drawing.Size(230, 21);
            this.MailPassTextBox.TabIndex = 8;
            this.MailPassTextBox.PasswordChar = '*';
            this.MailGroupBox.Controls.Add(this.MailPassLabel);
            this.MailGroupBox.Controls.Add(this.MailPassTextBox);
            // 
            // MailSenderLabel
            // 
            this.MailSenderLabel.AutoSize = true;
            this.MailSenderLabel.Location = new System.Drawing.Point(250, 104);
            this.MailSenderLabel.Name = "MailSenderLabel";
            this.MailSenderLabel.Text = "فرستنده:";
            // 
            // MailSenderTextBox
            // 
            this.MailSenderTextBox.Location = new System.Drawing.Point(12, 101);
            this.MailSenderTextBox.Name = "MailSenderTextBox";
            this.MailSenderTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MailSenderTextBox.Size = new System.Drawing.Size(230, 21);
            this.MailSenderTextBox.TabIndex = 9;
            this.MailGroupBox.Controls.Add(this.MailSenderLabel);
            this.MailGroupBox.Controls.Add(this.MailSenderTextBox);
            // 
            // MailReceiverLabel
            // 
            this.MailReceiverLabel.AutoSize = true;
            this.MailReceiverLabel.Location = new System.Drawing.Point(250, 131);
            this.MailReceiverLabel.Name = "MailReceiverLabel";
            this.MailReceiverLabel.Text = "گیرنده:";
            // 
            // MailReceiverTextBox
            // 
            this.MailReceiverTextBox.Location = new System.Drawing.Point(12, 128);
            this.MailReceiverTextBox.Name = "MailReceiverTextBox";
            this.MailReceiverTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MailReceiverTextBox.Size = new System.Drawing.Size(230, 21);
            this.MailReceiverTextBox.TabIndex = 10;
            this.MailGroupBox.Controls.Add(this.MailReceiverLabel);
            this.MailGroupBox.Controls.Add(this.MailReceiverTextBox);
            // 
            // MailPortLabel
            // 
            this.MailPortLabel.AutoSize = true;
            this.MailPortLabel.Location = new System.Drawing.Point(250, 158);
            this.MailPortLabel.Name = "MailPortLabel";
            this.MailPortLabel.Text = "پورت:";
            // 
            // MailPortNumericUpDown
            // 
            this.MailPortNumericUpDown.Location = new System.Drawing.Point(162, 155);
            this.MailPortNumericUpDown.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.MailPortNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.MailPortNumericUpDown.Name = "MailPortNumericUpDown";
            this.MailPortNumericUpDown.Size = new System.Drawing.Size(80, 21);
            this.MailPortNumericUpDown.TabIndex = 11;
            this.MailPortNumericUpDown.Value = new decimal(new int[] { 25, 0, 0, 0 });
            // 
            // MailSslCheckBox
            // 
            this.MailSslCheckBox.AutoSize = true;
            this.MailSslCheckBox.Location = new System.Drawing.Point(12, 157);
            this.MailSslCheckBox.Name = "MailSslCheckBox";
            this.MailSslCheckBox.TabIndex = 12;
            this.MailSslCheckBox.Text = "SSL";
            this.MailGroupBox.Controls.Add(this.MailPortLabel);
            this.MailGroupBox.Controls.Add(this.MailPortNumericUpDown);
            this.MailGroupBox.Controls.Add(this.MailSslCheckBox);
            // 
            // MailGroupBox
            // 
            this.MailGroupBox.Location = new System.Drawing.Point(12, 150);
            this.MailGroupBox.Name = "MailGroupBox";
            this.MailGroupBox.Size = new System.Drawing.Size(330, 187);
            this.MailGroupBox.TabStop = false;
            this.MailGroupBox.Text = "ایمیل";
            // 
            // BackupWebAutoCheckBox
            // 
            this.BackupWebAutoCheckBox.AutoSize = true;
            this.BackupWebAutoCheckBox.Location = new System.Drawing.Point(150, 344);
            this.BackupWebAutoCheckBox.Name = "BackupWebAutoCheckBox";
            this.BackupWebAutoCheckBox.TabIndex = 13;
            this.BackupWebAutoCheckBox.Text = "ارسال خودکار هنگام خروج، هر چند روز:";
            // 
            // BackupWebDaysNumericUpDown
            // 
            this.BackupWebDaysNumericUpDown.Location = new System.Drawing.Point(80, 342);
            this.BackupWebDaysNumericUpDown.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.BackupWebDaysNumericUpDown.Name = "BackupWebDaysNumericUpDown";
            this.BackupWebDaysNumericUpDown.Size = new System.Drawing.Size(60, 21);
            this.BackupWebDaysNumericUpDown.TabIndex = 14;
            // 
            // SendButton
            // 
            this.SendButton.Location = new System.Drawing.Point(174, 374);
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(75, 23);
            this.SendButton.TabIndex = 15;
            this.SendButton.Text = "ارسال اکنون";
            this.SendButton.Click += new System.EventHandler(this.SendButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(93, 374);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.TabIndex = 16;
            this.SaveButton.Text = "ذخیره";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelSaveButton
            // 
            this.CancelSaveButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSaveButton.Location = new System.Drawing.Point(12, 374);
            this.CancelSaveButton.Name = "CancelSaveButton";
            this.CancelSaveButton.Size = new System.Drawing.Size(75, 23);
            this.CancelSaveButton.TabIndex = 17;
            this.CancelSaveButton.Text = "انصراف";
            // 
            // WebBackupForm
            // 
            this.AcceptButton = this.SaveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelSaveButton;
            this.ClientSize = new System.Drawing.Size(354, 409);
            this.Controls.Add(this.FtpGroupBox);
            this.Controls.Add(this.MailGroupBox);
            this.Controls.Add(this.FtpRadioButton);
            this.Controls.Add(this.MailRadioButton);
            this.Controls.Add(this.BackupWebAutoCheckBox);
            this.Controls.Add(this.BackupWebDaysNumericUpDown);
            this.Controls.Add(this.SendButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.CancelSaveButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WebBackupForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پشتیبان گیری اینترنتی";
            this.Load += new System.EventHandler(this.WebBackupForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MailPortNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackupWebDaysNumericUpDown)).EndInit();
            this.FtpGroupBox.ResumeLayout(false);
            this.FtpGroupBox.PerformLayout();
            this.MailGroupBox.ResumeLayout(false);
            this.MailGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox FtpGroupBox;
        private System.Windows.Forms.GroupBox MailGroupBox;
        private System.Windows.Forms.RadioButton FtpRadioButton;
        private System.Windows.Forms.RadioButton MailRadioButton;
        private System.Windows.Forms.Label FtpServerLabel;
        private System.Windows.Forms.TextBox FtpServerTextBox;
        private System.Windows.Forms.Label FtpUserLabel;
        private System.Windows.Forms.TextBox FtpUserTextBox;
        private System.Windows.Forms.Label FtpPassLabel;
        private System.Windows.Forms.TextBox FtpPassTextBox;
        private System.Windows.Forms.Label MailServerLabel;
        private System.Windows.Forms.TextBox MailServerTextBox;
        private System.Windows.Forms.Label MailUserLabel;
        private System.Windows.Forms.TextBox MailUserTextBox;
        private System.Windows.Forms.Label MailPassLabel;
        private System.Windows.Forms.TextBox MailPassTextBox;
        private System.Windows.Forms.Label MailSenderLabel;
        private System.Windows.Forms.TextBox MailSenderTextBox;
        private System.Windows.Forms.Label MailReceiverLabel;
        private System.Windows.Forms.TextBox MailReceiverTextBox;
        private System.Windows.Forms.Label MailPortLabel;
        private System.Windows.Forms.NumericUpDown MailPortNumericUpDown;
        private System.Windows.Forms.CheckBox MailSslCheckBox;
        private System.Windows.Forms.CheckBox BackupWebAutoCheckBox;
        private System.Windows.Forms.NumericUpDown BackupWebDaysNumericUpDown;
        private System.Windows.Forms.Button SendButton;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button CancelSaveButton;
    }
}
