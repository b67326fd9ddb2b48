namespace RalvaZa.Backup
{
    partial class DatabaseOptimiseForm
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
            this.ResultLabel = new System.Windows.Forms.Label();
            this.OptimiseButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // MessageLabel
            // 
            this.MessageLabel.Location = new System.Drawing.Point(12, 12);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(330, 30);
            this.MessageLabel.Text = "پیش از بهینه سازی، همه کاربران از نرم افزار خارج شوند.";
            // 
            // ResultLabel
            // 
            this.ResultLabel.Location = new System.Drawing.Point(12, 45);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(330, 30);
            // 
            // OptimiseButton
            // 
            this.OptimiseButton.Location = new System.Drawing.Point(93, 80);
            this.OptimiseButton.Name = "OptimiseButton";
            this.OptimiseButton.Size = new System.Drawing.Size(100, 23);
            this.OptimiseButton.TabIndex = 0;
            this.OptimiseButton.Text = "بهینه سازی";
            this.OptimiseButton.Click += new System.EventHandler(this.OptimiseButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.Location = new System.Drawing.Point(12, 80);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 1;
            this.CloseButton.Text = "بستن";
            // 
            // DatabaseOptimiseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CloseButton;
            this.ClientSize = new System.Drawing.Size(354, 115);
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.ResultLabel);
            this.Controls.Add(this.OptimiseButton);
            this.Controls.Add(this.CloseButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DatabaseOptimiseForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بهینه سازی اطلاعات";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.Label ResultLabel;
        private System.Windows.Forms.Button OptimiseButton;
        private System.Windows.Forms.Button CloseButton;
    }
}
