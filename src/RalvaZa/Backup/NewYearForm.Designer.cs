namespace RalvaZa.Backup
{
    partial class NewYearForm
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
            this.MessageLabel = new System.Windows.Forms.Label();
            this.BackupPathLabel = new System.Windows.Forms.Label();
            this.BackupPathTextBox = new System.Windows.Forms.TextBox();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.KeepLogCheckBox = new System.Windows.Forms.CheckBox();
            this.StartButton = new System.Windows.Forms.Button();
            this.CancelStartButton = new System.Windows.Forms.Button();
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // MessageLabel
            // 
            this.MessageLabel.Location = new System.Drawing.Point(12, 12);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(360, 45);
            this.MessageLabel.Text = "از اطلاعات سال جاری در مسیر زیر پشتیبان گرفته می شود و اسناد آن پاک می شوند؛ اشخاص، کالاها، تنظیمات و کاربران به سال جدید منتقل می شوند.";
            // 
            // BackupPathLabel
            // 
            this.BackupPathLabel.AutoSize = true;
            this.BackupPathLabel.Location = new System.Drawing.Point(320, 63);
            this.BackupPathLabel.Name = "BackupPathLabel";
            this.BackupPathLabel.Text = "مسیر:";
            // 
            // BackupPathTextBox
            // 
            this.BackupPathTextBox.Location = new System.Drawing.Point(93, 60);
            this.BackupPathTextBox.Name = "BackupPathTextBox";
            this.BackupPathTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BackupPathTextBox.Size = new System.Drawing.Size(220, 21);
            this.BackupPathTextBox.TabIndex = 0;
            // 
            // BrowseButton
            // 
            this.BrowseButton.Location = new System.Drawing.Point(12, 59);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(75, 23);
            this.BrowseButton.TabIndex = 1;
            this.BrowseButton.Text = "انتخاب...";
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // KeepLogCheckBox
            // 
            this.KeepLogCheckBox.AutoSize = true;
            this.KeepLogCheckBox.Checked = true;
            this.KeepLogCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.KeepLogCheckBox.Location = new System.Drawing.Point(170, 90);
            this.KeepLogCheckBox.Name = "KeepLogCheckBox";
            this.KeepLogCheckBox.TabIndex = 2;
            this.KeepLogCheckBox.Text = "رخدادهای ثبت شده نگهداری شوند";
            // 
            // StartButton
            // 
            this.StartButton.Location = new System.Drawing.Point(93, 120);
            this.StartButton.Name = "StartButton";
            this.StartButton.Size = new System.Drawing.Size(100, 23);
            this.StartButton.TabIndex = 3;
            this.StartButton.Text = "شروع سال جدید";
            this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
            // 
            // CancelStartButton
            // 
            this.CancelStartButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelStartButton.Location = new System.Drawing.Point(12, 120);
            this.CancelStartButton.Name = "CancelStartButton";
            this.CancelStartButton.Size = new System.Drawing.Size(75, 23);
            this.CancelStartButton.TabIndex = 4;
            this.CancelStartButton.Text = "انصراف";
            // 
            // NewYearForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelStartButton;
            this.ClientSize = new System.Drawing.Size(384, 155);
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.BackupPathLabel);
            this.Controls.Add(this.BackupPathTextBox);
            this.Controls.Add(this.BrowseButton);
            this.Controls.Add(this.KeepLogCheckBox);
            this.Controls.Add(this.StartButton);
            this.Controls.Add(this.CancelStartButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewYearForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سال مالی جدید";
            this.Load += new System.EventHandler(this.NewYearForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.Label BackupPathLabel;
        private System.Windows.Forms.TextBox BackupPathTextBox;
        private System.Windows.Forms.Button BrowseButton;
        private System.Windows.Forms.CheckBox KeepLogCheckBox;
        private System.Windows.Forms.Button StartButton;
        private System.Windows.Forms.Button CancelStartButton;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;
    }
}
