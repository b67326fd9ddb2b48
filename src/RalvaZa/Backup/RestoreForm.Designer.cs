namespace RalvaZa.Backup
{
    partial class RestoreForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestoreForm));
            this.PathGroupBox = new System.Windows.Forms.GroupBox();
            this.CheckBoxOld = new System.Windows.Forms.CheckBox();
            this.PathTextBox = new System.Windows.Forms.TextBox();
            this.PathLabel = new System.Windows.Forms.Label();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.RestoreButton = new System.Windows.Forms.Button();
            this.CancelRestoreButton = new System.Windows.Forms.Button();
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.PathGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // PathGroupBox
            // 
            this.PathGroupBox.Controls.Add(this.CheckBoxOld);
            this.PathGroupBox.Controls.Add(this.PathTextBox);
            this.PathGroupBox.Controls.Add(this.PathLabel);
            this.PathGroupBox.Controls.Add(this.BrowseButton);
            this.PathGroupBox.Location = new System.Drawing.Point(12, 12);
            this.PathGroupBox.Name = "PathGroupBox";
            this.PathGroupBox.Size = new System.Drawing.Size(360, 138);
            this.PathGroupBox.TabIndex = 0;
            this.PathGroupBox.TabStop = false;
            this.PathGroupBox.Text = "";
            // 
            // CheckBoxOld
            // 
            this.CheckBoxOld.AutoSize = true;
            this.CheckBoxOld.Location = new System.Drawing.Point(166, 100);
            this.CheckBoxOld.Name = "CheckBoxOld";
            this.CheckBoxOld.Size = new System.Drawing.Size(172, 17);
            this.CheckBoxOld.TabIndex = 4;
            this.CheckBoxOld.Text = "";
            this.CheckBoxOld.UseVisualStyleBackColor = true;
            this.CheckBoxOld.Visible = false;
            // 
            // PathTextBox
            // 
            this.PathTextBox.AccessibleName = "";
            this.PathTextBox.Location = new System.Drawing.Point(123, 60);
            this.PathTextBox.Name = "PathTextBox";
            this.PathTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PathTextBox.Size = new System.Drawing.Size(215, 21);
            this.PathTextBox.TabIndex = 2;
            this.PathTextBox.Text = "";
            // 
            // PathLabel
            // 
            this.PathLabel.AutoSize = true;
            this.PathLabel.Location = new System.Drawing.Point(128, 35);
            this.PathLabel.Name = "PathLabel";
            this.PathLabel.Size = new System.Drawing.Size(213, 13);
            this.PathLabel.TabIndex = 1;
            this.PathLabel.Text = "";
            // 
            // BrowseButton
            // 
            this.BrowseButton.Location = new System.Drawing.Point(17, 58);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(100, 23);
            this.BrowseButton.TabIndex = 3;
            this.BrowseButton.Text = "";
            this.BrowseButton.UseVisualStyleBackColor = true;
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // RestoreButton
            // 
            this.RestoreButton.Location = new System.Drawing.Point(166, 156);
            this.RestoreButton.Name = "RestoreButton";
            this.RestoreButton.Size = new System.Drawing.Size(100, 23);
            this.RestoreButton.TabIndex = 1;
            this.RestoreButton.Text = "";
            this.RestoreButton.UseVisualStyleBackColor = true;
            this.RestoreButton.Click += new System.EventHandler(this.RestoreButton_Click);
            // 
            // CancelRestoreButton
            // 
            this.CancelRestoreButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelRestoreButton.Location = new System.Drawing.Point(272, 156);
            this.CancelRestoreButton.Name = "CancelRestoreButton";
            this.CancelRestoreButton.Size = new System.Drawing.Size(100, 23);
            this.CancelRestoreButton.TabIndex = 2;
            this.CancelRestoreButton.Text = "";
            this.CancelRestoreButton.UseVisualStyleBackColor = true;
            this.CancelRestoreButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // RestoreForm
            // 
            this.AcceptButton = this.RestoreButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelRestoreButton;
            this.ClientSize = new System.Drawing.Size(384, 191);
            this.Controls.Add(this.CancelRestoreButton);
            this.Controls.Add(this.RestoreButton);
            this.Controls.Add(this.PathGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 230);
            this.Name = "RestoreForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.RestoreForm_Load);
            this.PathGroupBox.ResumeLayout(false);
            this.PathGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox PathGroupBox;
        private System.Windows.Forms.Button BrowseButton;
        private System.Windows.Forms.Button RestoreButton;
        private System.Windows.Forms.Button CancelRestoreButton;
        private System.Windows.Forms.TextBox PathTextBox;
        private System.Windows.Forms.Label PathLabel;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;
        private System.Windows.Forms.CheckBox CheckBoxOld;
    }
}
