namespace ValdaLor.SettingsUC
{
    partial class ThemeSettings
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
            this.backgroundLabel = new System.Windows.Forms.Label();
            this.backgroundComboBox = new System.Windows.Forms.ComboBox();
            this.backgroundLayoutLabel = new System.Windows.Forms.Label();
            this.backgroundLayoutComboBox = new System.Windows.Forms.ComboBox();
            this.mainToolbarLabel = new System.Windows.Forms.Label();
            this.mainToolbarComboBox = new System.Windows.Forms.ComboBox();
            this.toolbarLabel = new System.Windows.Forms.Label();
            this.toolbarComboBox = new System.Windows.Forms.ComboBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // backgroundLabel
            // 
            this.backgroundLabel.AutoSize = true;
            this.backgroundLabel.Location = new System.Drawing.Point(700, 23);
            this.backgroundLabel.Name = "backgroundLabel";
            this.backgroundLabel.Text = "زمینه پنجره اصلی:";
            // 
            // backgroundComboBox
            // 
            this.backgroundComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.backgroundComboBox.Items.AddRange(new object[] { "بدون تصویر", "تصویر زمینه (Background.jpg)" });
            this.backgroundComboBox.Location = new System.Drawing.Point(440, 20);
            this.backgroundComboBox.Name = "backgroundComboBox";
            this.backgroundComboBox.Size = new System.Drawing.Size(250, 21);
            this.backgroundComboBox.TabIndex = 0;
            // 
            // backgroundLayoutLabel
            // 
            this.backgroundLayoutLabel.AutoSize = true;
            this.backgroundLayoutLabel.Location = new System.Drawing.Point(700, 53);
            this.backgroundLayoutLabel.Name = "backgroundLayoutLabel";
            this.backgroundLayoutLabel.Text = "چیدمان تصویر زمینه:";
            // 
            // backgroundLayoutComboBox
            // 
            this.backgroundLayoutComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.backgroundLayoutComboBox.Items.AddRange(new object[] { "هیچ", "کاشی", "وسط", "کشیده", "بزرگنمایی" });
            this.backgroundLayoutComboBox.Location = new System.Drawing.Point(440, 50);
            this.backgroundLayoutComboBox.Name = "backgroundLayoutComboBox";
            this.backgroundLayoutComboBox.Size = new System.Drawing.Size(250, 21);
            this.backgroundLayoutComboBox.TabIndex = 1;
            // 
            // mainToolbarLabel
            // 
            this.mainToolbarLabel.AutoSize = true;
            this.mainToolbarLabel.Location = new System.Drawing.Point(700, 83);
            this.mainToolbarLabel.Name = "mainToolbarLabel";
            this.mainToolbarLabel.Text = "نوار ابزار اصلی:";
            // 
            // mainToolbarComboBox
            // 
            this.mainToolbarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mainToolbarComboBox.Items.AddRange(new object[] { "تصویر کوچک", "تصویر بزرگ" });
            this.mainToolbarComboBox.Location = new System.Drawing.Point(440, 80);
            this.mainToolbarComboBox.Name = "mainToolbarComboBox";
            this.mainToolbarComboBox.Size = new System.Drawing.Size(250, 21);
            this.mainToolbarComboBox.TabIndex = 2;
            // 
            // toolbarLabel
            // 
            this.toolbarLabel.AutoSize = true;
            this.toolbarLabel.Location = new System.Drawing.Point(700, 113);
            this.toolbarLabel.Name = "toolbarLabel";
            this.toolbarLabel.Text = "نوار ابزار فهرست‌ها:";
            // 
            // toolbarComboBox
            // 
            this.toolbarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolbarComboBox.Items.AddRange(new object[] { "تصویر کوچک", "تصویر بزرگ" });
            this.toolbarComboBox.Location = new System.Drawing.Point(440, 110);
            this.toolbarComboBox.Name = "toolbarComboBox";
            this.toolbarComboBox.Size = new System.Drawing.Size(250, 21);
            this.toolbarComboBox.TabIndex = 3;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.saveButton.Location = new System.Drawing.Point(12, 433);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(120, 37);
            this.saveButton.TabIndex = 4;
            this.saveButton.Text = "ذخیره";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // ThemeSettings
            // 
            this.Controls.Add(this.backgroundLabel);
            this.Controls.Add(this.backgroundComboBox);
            this.Controls.Add(this.backgroundLayoutLabel);
            this.Controls.Add(this.backgroundLayoutComboBox);
            this.Controls.Add(this.mainToolbarLabel);
            this.Controls.Add(this.mainToolbarComboBox);
            this.Controls.Add(this.toolbarLabel);
            this.Controls.Add(this.toolbarComboBox);
            this.Controls.Add(this.saveButton);
            this.Name = "ThemeSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(925, 478);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label backgroundLabel;
        private System.Windows.Forms.ComboBox backgroundComboBox;
        private System.Windows.Forms.Label backgroundLayoutLabel;
        private System.Windows.Forms.ComboBox backgroundLayoutComboBox;
        private System.Windows.Forms.Label mainToolbarLabel;
        private System.Windows.Forms.ComboBox mainToolbarComboBox;
        private System.Windows.Forms.Label toolbarLabel;
        private System.Windows.Forms.ComboBox toolbarComboBox;
        private System.Windows.Forms.Button saveButton;
    }
}
