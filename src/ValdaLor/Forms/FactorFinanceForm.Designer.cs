namespace ValdaLor.Forms
{
    partial class FactorFinanceForm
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
            this.dateLabel = new System.Windows.Forms.Label();
            this.dateBox = new ValdaLor.EasyDateTime();
            this.priceLabel = new System.Windows.Forms.Label();
            this.priceBox = new ValdaLor.Controls.NumericTextBox();
            this.typeLabel = new System.Windows.Forms.Label();
            this.typeBox = new System.Windows.Forms.ComboBox();
            this.peygiriLabel = new System.Windows.Forms.Label();
            this.peygiriBox = new System.Windows.Forms.TextBox();
            this.descLabel = new System.Windows.Forms.Label();
            this.descBox = new System.Windows.Forms.TextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labels and boxes
            // 
            this.dateLabel.Location = new System.Drawing.Point(250, 15);
            this.dateLabel.Size = new System.Drawing.Size(80, 20);
            this.dateLabel.Text = "تاریخ";
            this.dateBox.Location = new System.Drawing.Point(20, 12);
            this.dateBox.Name = "dateBox";
            this.dateBox.Size = new System.Drawing.Size(220, 21);
            this.dateBox.TabIndex = 0;
            this.priceLabel.Location = new System.Drawing.Point(250, 42);
            this.priceLabel.Size = new System.Drawing.Size(80, 20);
            this.priceLabel.Text = "مبلغ";
            this.priceBox.Location = new System.Drawing.Point(20, 39);
            this.priceBox.Name = "priceBox";
            this.priceBox.Size = new System.Drawing.Size(220, 21);
            this.priceBox.TabIndex = 1;
            this.typeLabel.Location = new System.Drawing.Point(250, 69);
            this.typeLabel.Size = new System.Drawing.Size(80, 20);
            this.typeLabel.Text = "نوع";
            this.typeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeBox.Location = new System.Drawing.Point(20, 66);
            this.typeBox.Name = "typeBox";
            this.typeBox.Size = new System.Drawing.Size(220, 21);
            this.typeBox.TabIndex = 2;
            this.peygiriLabel.Location = new System.Drawing.Point(250, 96);
            this.peygiriLabel.Size = new System.Drawing.Size(80, 20);
            this.peygiriLabel.Text = "شماره پیگیری";
            this.peygiriBox.Location = new System.Drawing.Point(20, 93);
            this.peygiriBox.Name = "peygiriBox";
            this.peygiriBox.Size = new System.Drawing.Size(220, 21);
            this.peygiriBox.TabIndex = 3;
            this.descLabel.Location = new System.Drawing.Point(250, 123);
            this.descLabel.Size = new System.Drawing.Size(80, 20);
            this.descLabel.Text = "توضیحات";
            this.descBox.Location = new System.Drawing.Point(20, 120);
            this.descBox.Name = "descBox";
            this.descBox.Size = new System.Drawing.Size(220, 21);
            this.descBox.TabIndex = 4;
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(165, 155);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 25);
            this.saveButton.TabIndex = 5;
            this.saveButton.Text = "ثبت";
            this.saveButton.Click += new System.EventHandler(this.OnSaveClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(84, 155);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "انصراف";
            this.cancelButton.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // FactorFinanceForm
            // 
            this.AcceptButton = this.saveButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(340, 192);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dateLabel, this.dateBox, this.priceLabel, this.priceBox, this.typeLabel, this.typeBox, this.peygiriLabel, this.peygiriBox, this.descLabel, this.descBox, this.saveButton, this.cancelButton });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FactorFinanceForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label dateLabel;
        private ValdaLor.EasyDateTime dateBox;
        private System.Windows.Forms.Label priceLabel;
        private ValdaLor.Controls.NumericTextBox priceBox;
        private System.Windows.Forms.Label typeLabel;
        private System.Windows.Forms.ComboBox typeBox;
        private System.Windows.Forms.Label peygiriLabel;
        private System.Windows.Forms.TextBox peygiriBox;
        private System.Windows.Forms.Label descLabel;
        private System.Windows.Forms.TextBox descBox;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
