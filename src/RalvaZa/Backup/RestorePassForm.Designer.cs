namespace RalvaZa.Backup
{
    partial class RestorePassForm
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
            this.PassLabel = new System.Windows.Forms.Label();
            this.PassTextBox = new System.Windows.Forms.TextBox();
            this.ConfirmPassLabel = new System.Windows.Forms.Label();
            this.ConfirmPassTextBox = new System.Windows.Forms.TextBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelPassButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // PassLabel
            // 
            this.PassLabel.AutoSize = true;
            this.PassLabel.Location = new System.Drawing.Point(200, 15);
            this.PassLabel.Name = "PassLabel";
            this.PassLabel.Text = "رمز فایل:";
            // 
            // PassTextBox
            // 
            this.PassTextBox.Location = new System.Drawing.Point(12, 12);
            this.PassTextBox.Name = "PassTextBox";
            this.PassTextBox.PasswordChar = '*';
            this.PassTextBox.Size = new System.Drawing.Size(180, 21);
            this.PassTextBox.TabIndex = 0;
            // 
            // ConfirmPassLabel
            // 
            this.ConfirmPassLabel.AutoSize = true;
            this.ConfirmPassLabel.Location = new System.Drawing.Point(200, 42);
            this.ConfirmPassLabel.Name = "ConfirmPassLabel";
            this.ConfirmPassLabel.Text = "رمز اتصال:";
            // 
            // ConfirmPassTextBox
            // 
            this.ConfirmPassTextBox.Location = new System.Drawing.Point(12, 39);
            this.ConfirmPassTextBox.Name = "ConfirmPassTextBox";
            this.ConfirmPassTextBox.PasswordChar = '*';
            this.ConfirmPassTextBox.Size = new System.Drawing.Size(180, 21);
            this.ConfirmPassTextBox.TabIndex = 1;
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(93, 72);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(80, 23);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "تایید";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelPassButton
            // 
            this.CancelPassButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelPassButton.Location = new System.Drawing.Point(12, 72);
            this.CancelPassButton.Name = "CancelPassButton";
            this.CancelPassButton.Size = new System.Drawing.Size(75, 23);
            this.CancelPassButton.TabIndex = 3;
            this.CancelPassButton.Text = "انصراف";
            // 
            // RestorePassForm
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelPassButton;
            this.ClientSize = new System.Drawing.Size(274, 107);
            this.Controls.Add(this.PassLabel);
            this.Controls.Add(this.PassTextBox);
            this.Controls.Add(this.ConfirmPassLabel);
            this.Controls.Add(this.ConfirmPassTextBox);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelPassButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RestorePassForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "رمز فایل پشتیبان";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label PassLabel;
        private System.Windows.Forms.TextBox PassTextBox;
        private System.Windows.Forms.Label ConfirmPassLabel;
        private System.Windows.Forms.TextBox ConfirmPassTextBox;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CancelPassButton;
    }
}
