namespace RalvaZa.Backup
{
    partial class AutoBackupForm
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
            this.BackupAutoCheckBox = new System.Windows.Forms.CheckBox();
            this.BackupDaysLabel = new System.Windows.Forms.Label();
            this.BackupDaysNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.BackupPathLabel = new System.Windows.Forms.Label();
            this.BackupPathTextBox = new System.Windows.Forms.TextBox();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.LastBackupLabel = new System.Windows.Forms.Label();
            this.SaveButton = new System.Windows.Forms.Button();
            this.CancelSaveButton = new System.Windows.Forms.Button();
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.BackupDaysNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // BackupAutoCheckBox
            // 
            this.BackupAutoCheckBox.AutoSize = true;
            this.BackupAutoCheckBox.Location = new System.Drawing.Point(180, 12);
            this.BackupAutoCheckBox.Name = "BackupAutoCheckBox";
            this.BackupAutoCheckBox.TabIndex = 0;
            this.BackupAutoCheckBox.Text = "پشتیبان گیری خودکار هنگام خروج";
            // 
            // BackupDaysLabel
            // 
            this.BackupDaysLabel.AutoSize = true;
            this.BackupDaysLabel.Location = new System.Drawing.Point(260, 42);
            this.BackupDaysLabel.Name = "BackupDaysLabel";
            this.BackupDaysLabel.Text = "هر چند روز:";
            // 
            // BackupDaysNumericUpDown
            // 
            this.BackupDaysNumericUpDown.Location = new System.Drawing.Point(180, 40);
            this.BackupDaysNumericUpDown.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.BackupDaysNumericUpDown.Name = "BackupDaysNumericUpDown";
            this.BackupDaysNumericUpDown.Size = new System.Drawing.Size(70, 21);
            this.BackupDaysNumericUpDown.TabIndex = 1;
            // 
            // BackupPathLabel
            // 
            this.BackupPathLabel.AutoSize = true;
            this.BackupPathLabel.Location = new System.Drawing.Point(300, 72);
            this.BackupPathLabel.Name = "BackupPathLabel";
            this.BackupPathLabel.Text = "مسیر:";
            // 
            // BackupPathTextBox
            // 
            this.BackupPathTextBox.Location = new System.Drawing.Point(93, 69);
            this.BackupPathTextBox.Name = "BackupPathTextBox";
            this.BackupPathTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BackupPathTextBox.Size = new System.Drawing.Size(200, 21);
            this.BackupPathTextBox.TabIndex = 2;
            // 
            // BrowseButton
            // 
            this.BrowseButton.Location = new System.Drawing.Point(12, 68);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(75, 23);
            this.BrowseButton.TabIndex = 3;
            this.BrowseButton.Text = "انتخاب...";
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // LastBackupLabel
            // 
            this.LastBackupLabel.AutoSize = true;
            this.LastBackupLabel.Location = new System.Drawing.Point(180, 100);
            this.LastBackupLabel.Name = "LastBackupLabel";
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(93, 125);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.TabIndex = 4;
            this.SaveButton.Text = "ذخیره";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelSaveButton
            // 
            this.CancelSaveButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSaveButton.Location = new System.Drawing.Point(12, 125);
            this.CancelSaveButton.Name = "CancelSaveButton";
            this.CancelSaveButton.Size = new System.Drawing.Size(75, 23);
            this.CancelSaveButton.TabIndex = 5;
            this.CancelSaveButton.Text = "انصراف";
            // 
            // AutoBackupForm
            // 
            this.AcceptButton = this.SaveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelSaveButton;
            this.ClientSize = new System.Drawing.Size(354, 160);
            this.Controls.Add(this.BackupAutoCheckBox);
            this.Controls.Add(this.BackupDaysLabel);
            this.Controls.Add(this.BackupDaysNumericUpDown);
            this.Controls.Add(this.BackupPathLabel);
            this.Controls.Add(this.BackupPathTextBox);
            this.Controls.Add(this.BrowseButton);
            this.Controls.Add(this.LastBackupLabel);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.CancelSaveButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoBackupForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پشتیبان گیری خودکار";
            this.Load += new System.EventHandler(this.AutoBackupForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BackupDaysNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox BackupAutoCheckBox;
        private System.Windows.Forms.Label BackupDaysLabel;
        private System.Windows.Forms.NumericUpDown BackupDaysNumericUpDown;
        private System.Windows.Forms.Label BackupPathLabel;
        private System.Windows.Forms.TextBox BackupPathTextBox;
        private System.Windows.Forms.Button BrowseButton;
        private System.Windows.Forms.Label LastBackupLabel;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button CancelSaveButton;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;
    }
}
