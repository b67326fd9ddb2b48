namespace ValdaLor.SettingsUC
{
    partial class PrintSettings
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
            this.printDateCheckBox = new System.Windows.Forms.CheckBox();
            this.printDateColorCheckBox = new System.Windows.Forms.CheckBox();
            this.factorDebtorCheckBox = new System.Windows.Forms.CheckBox();
            this.factorDebtorLetterCheckBox = new System.Windows.Forms.CheckBox();
            this.showPercentCheckBox = new System.Windows.Forms.CheckBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // printDateCheckBox
            // 
            this.printDateCheckBox.AutoSize = true;
            this.printDateCheckBox.Location = new System.Drawing.Point(440, 20);
            this.printDateCheckBox.Name = "printDateCheckBox";
            this.printDateCheckBox.TabIndex = 0;
            this.printDateCheckBox.Text = "تاریخ و ساعت چاپ در برگه چاپ شود";
            this.printDateCheckBox.UseVisualStyleBackColor = true;
            // 
            // printDateColorCheckBox
            // 
            this.printDateColorCheckBox.AutoSize = true;
            this.printDateColorCheckBox.Location = new System.Drawing.Point(440, 50);
            this.printDateColorCheckBox.Name = "printDateColorCheckBox";
            this.printDateColorCheckBox.TabIndex = 1;
            this.printDateColorCheckBox.Text = "تاریخ چاپ به رنگ قرمز باشد";
            this.printDateColorCheckBox.UseVisualStyleBackColor = true;
            // 
            // factorDebtorCheckBox
            // 
            this.factorDebtorCheckBox.AutoSize = true;
            this.factorDebtorCheckBox.Location = new System.Drawing.Point(440, 80);
            this.factorDebtorCheckBox.Name = "factorDebtorCheckBox";
            this.factorDebtorCheckBox.TabIndex = 2;
            this.factorDebtorCheckBox.Text = "مانده حساب شخص در فاکتور چاپ شود";
            this.factorDebtorCheckBox.UseVisualStyleBackColor = true;
            // 
            // factorDebtorLetterCheckBox
            // 
            this.factorDebtorLetterCheckBox.AutoSize = true;
            this.factorDebtorLetterCheckBox.Location = new System.Drawing.Point(440, 110);
            this.factorDebtorLetterCheckBox.Name = "factorDebtorLetterCheckBox";
            this.factorDebtorLetterCheckBox.TabIndex = 3;
            this.factorDebtorLetterCheckBox.Text = "مانده حساب به حروف چاپ شود";
            this.factorDebtorLetterCheckBox.UseVisualStyleBackColor = true;
            // 
            // showPercentCheckBox
            // 
            this.showPercentCheckBox.AutoSize = true;
            this.showPercentCheckBox.Location = new System.Drawing.Point(440, 140);
            this.showPercentCheckBox.Name = "showPercentCheckBox";
            this.showPercentCheckBox.TabIndex = 4;
            this.showPercentCheckBox.Text = "درصد تخفیف در فاکتور چاپ شود";
            this.showPercentCheckBox.UseVisualStyleBackColor = true;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.saveButton.Location = new System.Drawing.Point(12, 433);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(120, 37);
            this.saveButton.TabIndex = 5;
            this.saveButton.Text = "ذخیره";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // PrintSettings
            // 
            this.Controls.Add(this.printDateCheckBox);
            this.Controls.Add(this.printDateColorCheckBox);
            this.Controls.Add(this.factorDebtorCheckBox);
            this.Controls.Add(this.factorDebtorLetterCheckBox);
            this.Controls.Add(this.showPercentCheckBox);
            this.Controls.Add(this.saveButton);
            this.Name = "PrintSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(925, 478);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox printDateCheckBox;
        private System.Windows.Forms.CheckBox printDateColorCheckBox;
        private System.Windows.Forms.CheckBox factorDebtorCheckBox;
        private System.Windows.Forms.CheckBox factorDebtorLetterCheckBox;
        private System.Windows.Forms.CheckBox showPercentCheckBox;
        private System.Windows.Forms.Button saveButton;
    }
}
