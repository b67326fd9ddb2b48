namespace LicensingSupport
{
    partial class ActivationForm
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
            this.machineCodeLabel = new System.Windows.Forms.Label();
            this.machineCodeTextBox = new System.Windows.Forms.TextBox();
            this.codeLabel = new System.Windows.Forms.Label();
            this.codeTextBox = new System.Windows.Forms.TextBox();
            this.keyLabel = new System.Windows.Forms.Label();
            this.keyTextBox = new System.Windows.Forms.TextBox();
            this.activateButton = new System.Windows.Forms.Button();
            this.cancelActivationButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // machineCodeLabel
            // 
            this.machineCodeLabel.AutoSize = true;
            this.machineCodeLabel.Location = new System.Drawing.Point(370, 18);
            this.machineCodeLabel.Name = "machineCodeLabel";
            this.machineCodeLabel.Size = new System.Drawing.Size(60, 13);
            this.machineCodeLabel.TabIndex = 0;
            this.machineCodeLabel.Text = "کد دستگاه:";
            // 
            // machineCodeTextBox
            // 
            this.machineCodeTextBox.Location = new System.Drawing.Point(12, 15);
            this.machineCodeTextBox.Name = "machineCodeTextBox";
            this.machineCodeTextBox.ReadOnly = true;
            this.machineCodeTextBox.Size = new System.Drawing.Size(340, 20);
            this.machineCodeTextBox.TabIndex = 1;
            // 
            // codeLabel
            // 
            this.codeLabel.AutoSize = true;
            this.codeLabel.Location = new System.Drawing.Point(370, 50);
            this.codeLabel.Name = "codeLabel";
            this.codeLabel.Size = new System.Drawing.Size(68, 13);
            this.codeLabel.TabIndex = 2;
            this.codeLabel.Text = "کد فعالسازی:";
            // 
            // codeTextBox
            // 
            this.codeTextBox.Location = new System.Drawing.Point(12, 47);
            this.codeTextBox.Name = "codeTextBox";
            this.codeTextBox.Size = new System.Drawing.Size(340, 20);
            this.codeTextBox.TabIndex = 3;
            // 
            // keyLabel
            // 
            this.keyLabel.AutoSize = true;
            this.keyLabel.Location = new System.Drawing.Point(370, 82);
            this.keyLabel.Name = "keyLabel";
            this.keyLabel.Size = new System.Drawing.Size(72, 13);
            this.keyLabel.TabIndex = 4;
            this.keyLabel.Text = "کلید فعالسازی:";
            // 
            // keyTextBox
            // 
            this.keyTextBox.Location = new System.Drawing.Point(12, 79);
            this.keyTextBox.Name = "keyTextBox";
            this.keyTextBox.Size = new System.Drawing.Size(340, 20);
            this.keyTextBox.TabIndex = 5;
            // 
            // activateButton
            // 
            this.activateButton.Location = new System.Drawing.Point(196, 115);
            this.activateButton.Name = "activateButton";
            this.activateButton.Size = new System.Drawing.Size(75, 25);
            this.activateButton.TabIndex = 6;
            this.activateButton.Text = "فعالسازی";
            this.activateButton.UseVisualStyleBackColor = true;
            this.activateButton.Click += new System.EventHandler(this.ActivateButton_Click);
            // 
            // cancelActivationButton
            // 
            this.cancelActivationButton.Location = new System.Drawing.Point(115, 115);
            this.cancelActivationButton.Name = "cancelActivationButton";
            this.cancelActivationButton.Size = new System.Drawing.Size(75, 25);
            this.cancelActivationButton.TabIndex = 7;
            this.cancelActivationButton.Text = "انصراف";
            this.cancelActivationButton.UseVisualStyleBackColor = true;
            this.cancelActivationButton.Click += new System.EventHandler(this.CancelActivationButton_Click);
            // 
            // ActivationForm
            // 
            this.AcceptButton = this.activateButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelActivationButton;
            this.ClientSize = new System.Drawing.Size(450, 152);
            this.Controls.Add(this.machineCodeLabel);
            this.Controls.Add(this.machineCodeTextBox);
            this.Controls.Add(this.codeLabel);
            this.Controls.Add(this.codeTextBox);
            this.Controls.Add(this.keyLabel);
            this.Controls.Add(this.keyTextBox);
            this.Controls.Add(this.activateButton);
            this.Controls.Add(this.cancelActivationButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActivationForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فعالسازی نرم افزار";
            this.Load += new System.EventHandler(this.ActivationForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label machineCodeLabel;
        private System.Windows.Forms.TextBox machineCodeTextBox;
        private System.Windows.Forms.Label codeLabel;
        private System.Windows.Forms.TextBox codeTextBox;
        private System.Windows.Forms.Label keyLabel;
        private System.Windows.Forms.TextBox keyTextBox;
        private System.Windows.Forms.Button activateButton;
        private System.Windows.Forms.Button cancelActivationButton;
    }
}
