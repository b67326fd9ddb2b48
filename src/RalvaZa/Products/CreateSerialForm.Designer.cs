namespace RalvaZa.Products
{
    partial class CreateSerialForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label sectionLabel;
        private System.Windows.Forms.ComboBox sectionComboBox;
        private System.Windows.Forms.Label startLabel;
        private ValdaLor.Controls.NumericTextBox startTextBox;
        private System.Windows.Forms.Label countLabel;
        private ValdaLor.Controls.NumericTextBox countTextBox;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;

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
            this.sectionLabel = new System.Windows.Forms.Label();
            this.sectionComboBox = new System.Windows.Forms.ComboBox();
            this.startLabel = new System.Windows.Forms.Label();
            this.startTextBox = new ValdaLor.Controls.NumericTextBox();
            this.countLabel = new System.Windows.Forms.Label();
            this.countTextBox = new ValdaLor.Controls.NumericTextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // sectionLabel
            // 
            this.sectionLabel.Location = new System.Drawing.Point(260, 15);
            this.sectionLabel.Name = "sectionLabel";
            this.sectionLabel.Size = new System.Drawing.Size(90, 20);
            this.sectionLabel.TabIndex = 0;
            this.sectionLabel.Text = "زیرگروه";
            // 
            // sectionComboBox
            // 
            this.sectionComboBox.Location = new System.Drawing.Point(20, 15);
            this.sectionComboBox.Name = "sectionComboBox";
            this.sectionComboBox.Size = new System.Drawing.Size(230, 21);
            this.sectionComboBox.TabIndex = 1;
            this.sectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // startLabel
            // 
            this.startLabel.Location = new System.Drawing.Point(260, 45);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(90, 20);
            this.startLabel.TabIndex = 2;
            this.startLabel.Text = "شروع از";
            // 
            // startTextBox
            // 
            this.startTextBox.Location = new System.Drawing.Point(20, 45);
            this.startTextBox.Name = "startTextBox";
            this.startTextBox.Size = new System.Drawing.Size(230, 21);
            this.startTextBox.TabIndex = 3;
            this.startTextBox.Text = "1";
            // 
            // countLabel
            // 
            this.countLabel.Location = new System.Drawing.Point(260, 75);
            this.countLabel.Name = "countLabel";
            this.countLabel.Size = new System.Drawing.Size(90, 20);
            this.countLabel.TabIndex = 4;
            this.countLabel.Text = "تعداد سریال";
            // 
            // countTextBox
            // 
            this.countTextBox.Location = new System.Drawing.Point(20, 75);
            this.countTextBox.Name = "countTextBox";
            this.countTextBox.Size = new System.Drawing.Size(230, 21);
            this.countTextBox.TabIndex = 5;
            this.countTextBox.Text = "10";
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(170, 110);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(80, 27);
            this.saveButton.TabIndex = 6;
            this.saveButton.Text = "ایجاد";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(80, 110);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 27);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "انصراف";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // CreateSerialForm
            // 
            this.AcceptButton = this.saveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(360, 150);
            this.Controls.Add(this.sectionLabel);
            this.Controls.Add(this.sectionComboBox);
            this.Controls.Add(this.startLabel);
            this.Controls.Add(this.startTextBox);
            this.Controls.Add(this.countLabel);
            this.Controls.Add(this.countTextBox);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateSerialForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ایجاد سریال";
            this.Load += new System.EventHandler(this.CreateSerialForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

