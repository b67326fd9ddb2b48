namespace RalvaZa.Backup
{
    partial class BackupForm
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
            this.PathLabel = new System.Windows.Forms.Label();
            this.PathTextBox = new System.Windows.Forms.TextBox();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.DescLabel = new System.Windows.Forms.Label();
            this.DescTextBox = new System.Windows.Forms.TextBox();
            this.FileLabel = new System.Windows.Forms.Label();
            this.BackupButton = new System.Windows.Forms.Button();
            this.CancelBackupButton = new System.Windows.Forms.Button();
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // PathLabel
            // 
            this.PathLabel.AutoSize = true;
            this.PathLabel.Location = new System.Drawing.Point(300, 15);
            this.PathLabel.Name = "PathLabel";
            this.PathLabel.Text = "مسیر پشتیبان:";
            // 
            // PathTextBox
            // 
            this.PathTextBox.Location = new System.Drawing.Point(93, 12);
            this.PathTextBox.Name = "PathTextBox";
            this.PathTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PathTextBox.Size = new System.Drawing.Size(200, 21);
            this.PathTextBox.TabIndex = 0;
            // 
            // BrowseButton
            // 
            this.BrowseButton.Location = new System.Drawing.Point(12, 11);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(75, 23);
            this.BrowseButton.TabIndex = 1;
            this.BrowseButton.Text = "انتخاب...";
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // DescLabel
            // 
            this.DescLabel.AutoSize = true;
            this.DescLabel.Location = new System.Drawing.Point(300, 42);
            this.DescLabel.Name = "DescLabel";
            this.DescLabel.Text = "توضیحات:";
            // 
            // DescTextBox
            // 
            this.DescTextBox.Location = new System.Drawing.Point(93, 39);
            this.DescTextBox.Name = "DescTextBox";
            this.DescTextBox.Size = new System.Drawing.Size(200, 21);
            this.DescTextBox.TabIndex = 2;
            // 
            // FileLabel
            // 
            this.FileLabel.Location = new System.Drawing.Point(12, 66);
            this.FileLabel.Name = "FileLabel";
            this.FileLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FileLabel.Size = new System.Drawing.Size(360, 30);
            // 
            // BackupButton
            // 
            this.BackupButton.Location = new System.Drawing.Point(93, 100);
            this.BackupButton.Name = "BackupButton";
            this.BackupButton.Size = new System.Drawing.Size(100, 23);
            this.BackupButton.TabIndex = 3;
            this.BackupButton.Text = "پشتیبان گیری";
            this.BackupButton.Click += new System.EventHandler(this.BackupButton_Click);
            // 
            // CancelBackupButton
            // 
            this.CancelBackupButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBackupButton.Location = new System.Drawing.Point(12, 100);
            this.CancelBackupButton.Name = "CancelBackupButton";
            this.CancelBackupButton.Size = new System.Drawing.Size(75, 23);
            this.CancelBackupButton.TabIndex = 4;
            this.CancelBackupButton.Text = "بستن";
            // 
            // BackupForm
            // 
            this.AcceptButton = this.BackupButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBackupButton;
            this.ClientSize = new System.Drawing.Size(384, 135);
            this.Controls.Add(this.PathLabel);
            this.Controls.Add(this.PathTextBox);
            this.Controls.Add(this.BrowseButton);
            this.Controls.Add(this.DescLabel);
            this.Controls.Add(this.DescTextBox);
            this.Controls.Add(this.FileLabel);
            this.Controls.Add(this.BackupButton);
            this.Controls.Add(this.CancelBackupButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackupForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پشتیبان گیری";
            this.Load += new System.EventHandler(this.BackupForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label PathLabel;
        private System.Windows.Forms.TextBox PathTextBox;
        private System.Windows.Forms.Button BrowseButton;
        private System.Windows.Forms.Label DescLabel;
        private System.Windows.Forms.TextBox DescTextBox;
        private System.Windows.Forms.Label FileLabel;
        private System.Windows.Forms.Button BackupButton;
        private System.Windows.Forms.Button CancelBackupButton;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;
    }
}
