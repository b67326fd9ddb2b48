namespace ValdaLor.SettingsUC
{
    partial class PriceBarcodeSettings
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
            this.enableCheckBox = new System.Windows.Forms.CheckBox();
            this.productLabel = new System.Windows.Forms.Label();
            this.productTextBox = new ValdaLor.Controls.NumericTextBox();
            this.preCountLabel = new System.Windows.Forms.Label();
            this.preCountTextBox = new ValdaLor.Controls.NumericTextBox();
            this.countLabel = new System.Windows.Forms.Label();
            this.countTextBox = new ValdaLor.Controls.NumericTextBox();
            this.postCountLabel = new System.Windows.Forms.Label();
            this.postCountTextBox = new ValdaLor.Controls.NumericTextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // enableCheckBox
            // 
            this.enableCheckBox.AutoSize = true;
            this.enableCheckBox.Location = new System.Drawing.Point(20, 20);
            this.enableCheckBox.Name = "enableCheckBox";
            this.enableCheckBox.Text = "استفاده از بارکد ترازو";
            this.enableCheckBox.TabIndex = 0;
            this.enableCheckBox.UseVisualStyleBackColor = true;
            // 
            // productLabel
            // 
            this.productLabel.AutoSize = true;
            this.productLabel.Location = new System.Drawing.Point(20, 52);
            this.productLabel.Name = "productLabel";
            this.productLabel.Text = "کد کالای ترازو:";
            // 
            // productTextBox
            // 
            this.productTextBox.Location = new System.Drawing.Point(200, 52);
            this.productTextBox.Name = "productTextBox";
            this.productTextBox.Size = new System.Drawing.Size(100, 21);
            this.productTextBox.TabIndex = 1;
            // 
            // preCountLabel
            // 
            this.preCountLabel.AutoSize = true;
            this.preCountLabel.Location = new System.Drawing.Point(20, 84);
            this.preCountLabel.Name = "preCountLabel";
            this.preCountLabel.Text = "تعداد ارقام پیشوند:";
            // 
            // preCountTextBox
            // 
            this.preCountTextBox.Location = new System.Drawing.Point(200, 84);
            this.preCountTextBox.Name = "preCountTextBox";
            this.preCountTextBox.Size = new System.Drawing.Size(100, 21);
            this.preCountTextBox.TabIndex = 2;
            // 
            // countLabel
            // 
            this.countLabel.AutoSize = true;
            this.countLabel.Location = new System.Drawing.Point(20, 116);
            this.countLabel.Name = "countLabel";
            this.countLabel.Text = "تعداد ارقام مقدار:";
            // 
            // countTextBox
            // 
            this.countTextBox.Location = new System.Drawing.Point(200, 116);
            this.countTextBox.Name = "countTextBox";
            this.countTextBox.Size = new System.Drawing.Size(100, 21);
            this.countTextBox.TabIndex = 3;
            // 
            // postCountLabel
            // 
            this.postCountLabel.AutoSize = true;
            this.postCountLabel.Location = new System.Drawing.Point(20, 148);
            this.postCountLabel.Name = "postCountLabel";
            this.postCountLabel.Text = "تعداد ارقام پسوند:";
            // 
            // postCountTextBox
            // 
            this.postCountTextBox.Location = new System.Drawing.Point(200, 148);
            this.postCountTextBox.Name = "postCountTextBox";
            this.postCountTextBox.Size = new System.Drawing.Size(100, 21);
            this.postCountTextBox.TabIndex = 4;
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(20, 180);
            this.saveButton.Name = "saveButton";
            this.saveButton.Text = "ذخیره";
            this.saveButton.TabIndex = 5;
            this.saveButton.Size = new System.Drawing.Size(90, 27);
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // PriceBarcodeSettings
            // 
            this.Controls.Add(this.enableCheckBox);
            this.Controls.Add(this.productLabel);
            this.Controls.Add(this.productTextBox);
            this.Controls.Add(this.preCountLabel);
            this.Controls.Add(this.preCountTextBox);
            this.Controls.Add(this.countLabel);
            this.Controls.Add(this.countTextBox);
            this.Controls.Add(this.postCountLabel);
            this.Controls.Add(this.postCountTextBox);
            this.Controls.Add(this.saveButton);
            this.Name = "PriceBarcodeSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(925, 478);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox enableCheckBox;
        private System.Windows.Forms.Label productLabel;
        private ValdaLor.Controls.NumericTextBox productTextBox;
        private System.Windows.Forms.Label preCountLabel;
        private ValdaLor.Controls.NumericTextBox preCountTextBox;
        private System.Windows.Forms.Label countLabel;
        private ValdaLor.Controls.NumericTextBox countTextBox;
        private System.Windows.Forms.Label postCountLabel;
        private ValdaLor.Controls.NumericTextBox postCountTextBox;
        private System.Windows.Forms.Button saveButton;
    }
}
