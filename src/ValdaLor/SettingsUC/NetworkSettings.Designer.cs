namespace ValdaLor.SettingsUC
{
    partial class NetworkSettings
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
            this.pathLabel = new System.Windows.Forms.Label();
            this.pathTextBox = new System.Windows.Forms.TextBox();
            this.activeCheckBox = new System.Windows.Forms.CheckBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pathLabel
            // 
            this.pathLabel.AutoSize = true;
            this.pathLabel.Location = new System.Drawing.Point(20, 20);
            this.pathLabel.Name = "pathLabel";
            this.pathLabel.Text = "مسیر پوشه اطلاعات در شبکه:";
            // 
            // pathTextBox
            // 
            this.pathTextBox.Location = new System.Drawing.Point(20, 45);
            this.pathTextBox.Name = "pathTextBox";
            this.pathTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pathTextBox.Size = new System.Drawing.Size(400, 21);
            this.pathTextBox.TabIndex = 0;
            // 
            // activeCheckBox
            // 
            this.activeCheckBox.AutoSize = true;
            this.activeCheckBox.Location = new System.Drawing.Point(20, 80);
            this.activeCheckBox.Name = "activeCheckBox";
            this.activeCheckBox.TabIndex = 1;
            this.activeCheckBox.Text = "کار با اطلاعات شبکه";
            this.activeCheckBox.UseVisualStyleBackColor = true;
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(20, 115);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(90, 27);
            this.saveButton.TabIndex = 2;
            this.saveButton.Text = "ذخیره";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // NetworkSettings
            // 
            this.Controls.Add(this.pathLabel);
            this.Controls.Add(this.pathTextBox);
            this.Controls.Add(this.activeCheckBox);
            this.Controls.Add(this.saveButton);
            this.Name = "NetworkSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(925, 478);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label pathLabel;
        private System.Windows.Forms.TextBox pathTextBox;
        private System.Windows.Forms.CheckBox activeCheckBox;
        private System.Windows.Forms.Button saveButton;
    }
}
