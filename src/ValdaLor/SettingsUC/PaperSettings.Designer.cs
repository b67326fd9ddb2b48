namespace ValdaLor.SettingsUC
{
    partial class PaperSettings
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
            this.logoSizeLabel = new System.Windows.Forms.Label();
            this.logoSizeTextBox = new System.Windows.Forms.TextBox();
            this.widthLabel = new System.Windows.Forms.Label();
            this.widthTextBox = new System.Windows.Forms.TextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.previewButton = new System.Windows.Forms.Button();
            this.previewBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // logoSizeLabel
            // 
            this.logoSizeLabel.AutoSize = true;
            this.logoSizeLabel.Location = new System.Drawing.Point(700, 23);
            this.logoSizeLabel.Name = "logoSizeLabel";
            this.logoSizeLabel.Text = "اندازه لوگو (پیکسل):";
            // 
            // logoSizeTextBox
            // 
            this.logoSizeTextBox.Location = new System.Drawing.Point(440, 20);
            this.logoSizeTextBox.Name = "logoSizeTextBox";
            this.logoSizeTextBox.Size = new System.Drawing.Size(250, 21);
            this.logoSizeTextBox.TabIndex = 0;
            this.logoSizeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // widthLabel
            // 
            this.widthLabel.AutoSize = true;
            this.widthLabel.Location = new System.Drawing.Point(700, 53);
            this.widthLabel.Name = "widthLabel";
            this.widthLabel.Text = "پهنای فیش (پیکسل):";
            // 
            // widthTextBox
            // 
            this.widthTextBox.Location = new System.Drawing.Point(440, 50);
            this.widthTextBox.Name = "widthTextBox";
            this.widthTextBox.Size = new System.Drawing.Size(250, 21);
            this.widthTextBox.TabIndex = 1;
            this.widthTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.saveButton.Location = new System.Drawing.Point(12, 433);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(120, 37);
            this.saveButton.TabIndex = 2;
            this.saveButton.Text = "ذخیره";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // previewButton
            // 
            this.previewButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.previewButton.Location = new System.Drawing.Point(138, 433);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(120, 37);
            this.previewButton.TabIndex = 4;
            this.previewButton.Text = "پیش نمایش";
            this.previewButton.UseVisualStyleBackColor = true;
            this.previewButton.Click += new System.EventHandler(this.PreviewButton_Click);
            // 
            // previewBrowser
            // 
            this.previewBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.previewBrowser.Location = new System.Drawing.Point(12, 20);
            this.previewBrowser.Name = "previewBrowser";
            this.previewBrowser.Size = new System.Drawing.Size(410, 400);
            this.previewBrowser.TabIndex = 5;
            this.Controls.Add(this.previewButton);
            this.Controls.Add(this.previewBrowser);
            // 
            // PaperSettings
            // 
            this.Controls.Add(this.logoSizeLabel);
            this.Controls.Add(this.logoSizeTextBox);
            this.Controls.Add(this.widthLabel);
            this.Controls.Add(this.widthTextBox);
            this.Controls.Add(this.saveButton);
            this.Name = "PaperSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(925, 478);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label logoSizeLabel;
        private System.Windows.Forms.TextBox logoSizeTextBox;
        private System.Windows.Forms.Label widthLabel;
        private System.Windows.Forms.TextBox widthTextBox;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button previewButton;
        private System.Windows.Forms.WebBrowser previewBrowser;
    }
}
