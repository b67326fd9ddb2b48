namespace ValdaLor.SettingsUC
{
    partial class MovadianSettings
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
            this.showTaxIdCheckBox = new System.Windows.Forms.CheckBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // showTaxIdCheckBox
            // 
            this.showTaxIdCheckBox.AutoSize = true;
            this.showTaxIdCheckBox.Location = new System.Drawing.Point(20, 20);
            this.showTaxIdCheckBox.Name = "showTaxIdCheckBox";
            this.showTaxIdCheckBox.TabIndex = 0;
            this.showTaxIdCheckBox.Text = "چاپ شماره منحصر به فرد مالیاتی در فاکتور";
            this.showTaxIdCheckBox.UseVisualStyleBackColor = true;
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(20, 55);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(90, 27);
            this.saveButton.TabIndex = 1;
            this.saveButton.Text = "ذخیره";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // MovadianSettings
            // 
            this.Controls.Add(this.showTaxIdCheckBox);
            this.Controls.Add(this.saveButton);
            this.Name = "MovadianSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(925, 478);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox showTaxIdCheckBox;
        private System.Windows.Forms.Button saveButton;
    }
}
