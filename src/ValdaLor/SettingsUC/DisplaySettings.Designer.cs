namespace ValdaLor.SettingsUC
{
    partial class DisplaySettings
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
            this.numberLanguageLabel = new System.Windows.Forms.Label();
            this.numberLanguageComboBox = new System.Windows.Forms.ComboBox();
            this.dateLanguageLabel = new System.Windows.Forms.Label();
            this.dateLanguageComboBox = new System.Windows.Forms.ComboBox();
            this.currencyLabel = new System.Windows.Forms.Label();
            this.currencyTextBox = new System.Windows.Forms.TextBox();
            this.titleColorLabel = new System.Windows.Forms.Label();
            this.titleColorTextBox = new System.Windows.Forms.TextBox();
            this.headerColorLabel = new System.Windows.Forms.Label();
            this.headerColorTextBox = new System.Windows.Forms.TextBox();
            this.oddColorLabel = new System.Windows.Forms.Label();
            this.oddColorTextBox = new System.Windows.Forms.TextBox();
            this.evenColorLabel = new System.Windows.Forms.Label();
            this.evenColorTextBox = new System.Windows.Forms.TextBox();
            this.lineColorLabel = new System.Windows.Forms.Label();
            this.lineColorTextBox = new System.Windows.Forms.TextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // numberLanguageLabel
            // 
            this.numberLanguageLabel.AutoSize = true;
            this.numberLanguageLabel.Location = new System.Drawing.Point(700, 23);
            this.numberLanguageLabel.Name = "numberLanguageLabel";
            this.numberLanguageLabel.Text = "رقم‌ها در چاپ:";
            // 
            // numberLanguageComboBox
            // 
            this.numberLanguageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.numberLanguageComboBox.Items.AddRange(new object[] { "انگلیسی (123)", "فارسی (۱۲۳)" });
            this.numberLanguageComboBox.Location = new System.Drawing.Point(440, 20);
            this.numberLanguageComboBox.Name = "numberLanguageComboBox";
            this.numberLanguageComboBox.Size = new System.Drawing.Size(250, 21);
            this.numberLanguageComboBox.TabIndex = 0;
            // 
            // dateLanguageLabel
            // 
            this.dateLanguageLabel.AutoSize = true;
            this.dateLanguageLabel.Location = new System.Drawing.Point(700, 53);
            this.dateLanguageLabel.Name = "dateLanguageLabel";
            this.dateLanguageLabel.Text = "تاریخ در چاپ:";
            // 
            // dateLanguageComboBox
            // 
            this.dateLanguageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dateLanguageComboBox.Items.AddRange(new object[] { "میلادی", "شمسی" });
            this.dateLanguageComboBox.Location = new System.Drawing.Point(440, 50);
            this.dateLanguageComboBox.Name = "dateLanguageComboBox";
            this.dateLanguageComboBox.Size = new System.Drawing.Size(250, 21);
            this.dateLanguageComboBox.TabIndex = 1;
            // 
            // currencyLabel
            // 
            this.currencyLabel.AutoSize = true;
            this.currencyLabel.Location = new System.Drawing.Point(700, 83);
            this.currencyLabel.Name = "currencyLabel";
            this.currencyLabel.Text = "واحد پول:";
            // 
            // currencyTextBox
            // 
            this.currencyTextBox.Location = new System.Drawing.Point(440, 80);
            this.currencyTextBox.Name = "currencyTextBox";
            this.currencyTextBox.Size = new System.Drawing.Size(250, 21);
            this.currencyTextBox.TabIndex = 2;
            // 
            // titleColorLabel
            // 
            this.titleColorLabel.AutoSize = true;
            this.titleColorLabel.Location = new System.Drawing.Point(700, 113);
            this.titleColorLabel.Name = "titleColorLabel";
            this.titleColorLabel.Text = "رنگ عنوان جدول:";
            // 
            // titleColorTextBox
            // 
            this.titleColorTextBox.Location = new System.Drawing.Point(440, 110);
            this.titleColorTextBox.Name = "titleColorTextBox";
            this.titleColorTextBox.Size = new System.Drawing.Size(250, 21);
            this.titleColorTextBox.TabIndex = 3;
            this.titleColorTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // headerColorLabel
            // 
            this.headerColorLabel.AutoSize = true;
            this.headerColorLabel.Location = new System.Drawing.Point(700, 143);
            this.headerColorLabel.Name = "headerColorLabel";
            this.headerColorLabel.Text = "رنگ سرستون‌ها:";
            // 
            // headerColorTextBox
            // 
            this.headerColorTextBox.Location = new System.Drawing.Point(440, 140);
            this.headerColorTextBox.Name = "headerColorTextBox";
            this.headerColorTextBox.Size = new System.Drawing.Size(250, 21);
            this.headerColorTextBox.TabIndex = 4;
            this.headerColorTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // oddColorLabel
            // 
            this.oddColorLabel.AutoSize = true;
            this.oddColorLabel.Location = new System.Drawing.Point(700, 173);
            this.oddColorLabel.Name = "oddColorLabel";
            this.oddColorLabel.Text = "رنگ ردیف‌های فرد:";
            // 
            // oddColorTextBox
            // 
            this.oddColorTextBox.Location = new System.Drawing.Point(440, 170);
            this.oddColorTextBox.Name = "oddColorTextBox";
            this.oddColorTextBox.Size = new System.Drawing.Size(250, 21);
            this.oddColorTextBox.TabIndex = 5;
            this.oddColorTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // evenColorLabel
            // 
            this.evenColorLabel.AutoSize = true;
            this.evenColorLabel.Location = new System.Drawing.Point(700, 203);
            this.evenColorLabel.Name = "evenColorLabel";
            this.evenColorLabel.Text = "رنگ ردیف‌های زوج:";
            // 
            // evenColorTextBox
            // 
            this.evenColorTextBox.Location = new System.Drawing.Point(440, 200);
            this.evenColorTextBox.Name = "evenColorTextBox";
            this.evenColorTextBox.Size = new System.Drawing.Size(250, 21);
            this.evenColorTextBox.TabIndex = 6;
            this.evenColorTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // lineColorLabel
            // 
            this.lineColorLabel.AutoSize = true;
            this.lineColorLabel.Location = new System.Drawing.Point(700, 233);
            this.lineColorLabel.Name = "lineColorLabel";
            this.lineColorLabel.Text = "رنگ خطوط جدول:";
            // 
            // lineColorTextBox
            // 
            this.lineColorTextBox.Location = new System.Drawing.Point(440, 230);
            this.lineColorTextBox.Name = "lineColorTextBox";
            this.lineColorTextBox.Size = new System.Drawing.Size(250, 21);
            this.lineColorTextBox.TabIndex = 7;
            this.lineColorTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.saveButton.Location = new System.Drawing.Point(12, 433);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(120, 37);
            this.saveButton.TabIndex = 8;
            this.saveButton.Text = "ذخیره";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // DisplaySettings
            // 
            this.Controls.Add(this.numberLanguageLabel);
            this.Controls.Add(this.numberLanguageComboBox);
            this.Controls.Add(this.dateLanguageLabel);
            this.Controls.Add(this.dateLanguageComboBox);
            this.Controls.Add(this.currencyLabel);
            this.Controls.Add(this.currencyTextBox);
            this.Controls.Add(this.titleColorLabel);
            this.Controls.Add(this.titleColorTextBox);
            this.Controls.Add(this.headerColorLabel);
            this.Controls.Add(this.headerColorTextBox);
            this.Controls.Add(this.oddColorLabel);
            this.Controls.Add(this.oddColorTextBox);
            this.Controls.Add(this.evenColorLabel);
            this.Controls.Add(this.evenColorTextBox);
            this.Controls.Add(this.lineColorLabel);
            this.Controls.Add(this.lineColorTextBox);
            this.Controls.Add(this.saveButton);
            this.Name = "DisplaySettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(925, 478);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label numberLanguageLabel;
        private System.Windows.Forms.ComboBox numberLanguageComboBox;
        private System.Windows.Forms.Label dateLanguageLabel;
        private System.Windows.Forms.ComboBox dateLanguageComboBox;
        private System.Windows.Forms.Label currencyLabel;
        private System.Windows.Forms.TextBox currencyTextBox;
        private System.Windows.Forms.Label titleColorLabel;
        private System.Windows.Forms.TextBox titleColorTextBox;
        private System.Windows.Forms.Label headerColorLabel;
        private System.Windows.Forms.TextBox headerColorTextBox;
        private System.Windows.Forms.Label oddColorLabel;
        private System.Windows.Forms.TextBox oddColorTextBox;
        private System.Windows.Forms.Label evenColorLabel;
        private System.Windows.Forms.TextBox evenColorTextBox;
        private System.Windows.Forms.Label lineColorLabel;
        private System.Windows.Forms.TextBox lineColorTextBox;
        private System.Windows.Forms.Button saveButton;
    }
}
