namespace RalvaZa.Backup
{
    partial class CheckBackupForm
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
            this.BackupButton = new System.Windows.Forms.Button();
            this.LaterButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // MessageLabel
            // 
            this.MessageLabel.Location = new System.Drawing.Point(12, 12);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(330, 45);
            this.MessageLabel.Text = "بیش از یک هفته از آخرین پشتیبان گیری اطلاعات گذشته است، آیا مایل به پشتیبان گیری هستید؟";
            // 
            // BackupButton
            // 
            this.BackupButton.Location = new System.Drawing.Point(93, 65);
            this.BackupButton.Name = "BackupButton";
            this.BackupButton.Size = new System.Drawing.Size(100, 23);
            this.BackupButton.TabIndex = 0;
            this.BackupButton.Text = "پشتیبان گیری";
            this.BackupButton.Click += new System.EventHandler(this.BackupButton_Click);
            // 
            // LaterButton
            // 
            this.LaterButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.LaterButton.Location = new System.Drawing.Point(12, 65);
            this.LaterButton.Name = "LaterButton";
            this.LaterButton.Size = new System.Drawing.Size(75, 23);
            this.LaterButton.TabIndex = 1;
            this.LaterButton.Text = "بعدا";
            // 
            // CheckBackupForm
            // 
            this.AcceptButton = this.BackupButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.LaterButton;
            this.ClientSize = new System.Drawing.Size(354, 100);
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.BackupButton);
            this.Controls.Add(this.LaterButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckBackupForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "یادآوری پشتیبان گیری";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.Button BackupButton;
        private System.Windows.Forms.Button LaterButton;
    }
}
