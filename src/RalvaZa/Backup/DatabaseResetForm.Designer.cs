namespace RalvaZa.Backup
{
    partial class DatabaseResetForm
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
            this.ClearLogCheckBox = new System.Windows.Forms.CheckBox();
            this.ResetButton = new System.Windows.Forms.Button();
            this.CancelResetButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // MessageLabel
            // 
            this.MessageLabel.Location = new System.Drawing.Point(12, 12);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(330, 45);
            this.MessageLabel.Text = "فاکتورها، دریافت و پرداخت ها و چک ها پاک می شوند؛ اشخاص، کالاها، تنظیمات و کاربران باقی می مانند.";
            // 
            // ClearLogCheckBox
            // 
            this.ClearLogCheckBox.AutoSize = true;
            this.ClearLogCheckBox.Location = new System.Drawing.Point(150, 60);
            this.ClearLogCheckBox.Name = "ClearLogCheckBox";
            this.ClearLogCheckBox.TabIndex = 0;
            this.ClearLogCheckBox.Text = "رخدادهای ثبت شده نیز پاک شوند";
            // 
            // ResetButton
            // 
            this.ResetButton.Location = new System.Drawing.Point(93, 90);
            this.ResetButton.Name = "ResetButton";
            this.ResetButton.Size = new System.Drawing.Size(100, 23);
            this.ResetButton.TabIndex = 1;
            this.ResetButton.Text = "بازنشانی";
            this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // CancelResetButton
            // 
            this.CancelResetButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelResetButton.Location = new System.Drawing.Point(12, 90);
            this.CancelResetButton.Name = "CancelResetButton";
            this.CancelResetButton.Size = new System.Drawing.Size(75, 23);
            this.CancelResetButton.TabIndex = 2;
            this.CancelResetButton.Text = "انصراف";
            // 
            // DatabaseResetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelResetButton;
            this.ClientSize = new System.Drawing.Size(354, 125);
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.ClearLogCheckBox);
            this.Controls.Add(this.ResetButton);
            this.Controls.Add(this.CancelResetButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DatabaseResetForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بازنشانی اطلاعات";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.CheckBox ClearLogCheckBox;
        private System.Windows.Forms.Button ResetButton;
        private System.Windows.Forms.Button CancelResetButton;
    }
}
