namespace ValdaLor.Forms
{
    partial class FinanceAddForm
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

        private void InitializeComponent()
        {
            this.lblNumber = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dateBox = new ValdaLor.EasyDateTime();
            this.lblPerson = new System.Windows.Forms.Label();
            this.cmbPerson = new System.Windows.Forms.ComboBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new ValdaLor.Controls.NumericTextBox();
            this.lblPayType = new System.Windows.Forms.Label();
            this.cmbPayType = new System.Windows.Forms.ComboBox();
            this.lblBank = new System.Windows.Forms.Label();
            this.cmbBank = new System.Windows.Forms.ComboBox();
            this.lblPeygiri = new System.Windows.Forms.Label();
            this.txtPeygiri = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNumber
            // 
            this.lblNumber.Location = new System.Drawing.Point(280, 18);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(100, 22);
            this.lblNumber.Text = "شماره:";
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(20, 15);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(250, 22);
            this.txtNumber.TabIndex = 0;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(280, 50);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(100, 22);
            this.lblDate.Text = "تاریخ:";
            // 
            // dateBox
            // 
            this.dateBox.Location = new System.Drawing.Point(20, 47);
            this.dateBox.Name = "dateBox";
            this.dateBox.Size = new System.Drawing.Size(250, 22);
            this.dateBox.TabIndex = 1;
            // 
            // lblPerson
            // 
            this.lblPerson.Location = new System.Drawing.Point(280, 82);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(100, 22);
            this.lblPerson.Text = "طرف حساب:";
            // 
            // cmbPerson
            // 
            this.cmbPerson.Location = new System.Drawing.Point(20, 79);
            this.cmbPerson.Name = "cmbPerson";
            this.cmbPerson.Size = new System.Drawing.Size(250, 22);
            this.cmbPerson.TabIndex = 2;
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(280, 114);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(100, 22);
            this.lblPrice.Text = "مبلغ:";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(20, 111);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(250, 22);
            this.txtPrice.TabIndex = 3;
            // 
            // lblPayType
            // 
            this.lblPayType.Location = new System.Drawing.Point(280, 146);
            this.lblPayType.Name = "lblPayType";
            this.lblPayType.Size = new System.Drawing.Size(100, 22);
            this.lblPayType.Text = "نوع پرداخت:";
            // 
            // cmbPayType
            // 
            this.cmbPayType.Location = new System.Drawing.Point(20, 143);
            this.cmbPayType.Name = "cmbPayType";
            this.cmbPayType.Size = new System.Drawing.Size(250, 22);
            this.cmbPayType.TabIndex = 4;
            // 
            // lblBank
            // 
            this.lblBank.Location = new System.Drawing.Point(280, 178);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(100, 22);
            this.lblBank.Text = "بانک:";
            // 
            // cmbBank
            // 
            this.cmbBank.Location = new System.Drawing.Point(20, 175);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new System.Drawing.Size(250, 22);
            this.cmbBank.TabIndex = 5;
            // 
            // lblPeygiri
            // 
            this.lblPeygiri.Location = new System.Drawing.Point(280, 210);
            this.lblPeygiri.Name = "lblPeygiri";
            this.lblPeygiri.Size = new System.Drawing.Size(100, 22);
            this.lblPeygiri.Text = "شماره پیگیری:";
            // 
            // txtPeygiri
            // 
            this.txtPeygiri.Location = new System.Drawing.Point(20, 207);
            this.txtPeygiri.Name = "txtPeygiri";
            this.txtPeygiri.Size = new System.Drawing.Size(250, 22);
            this.txtPeygiri.TabIndex = 6;
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(280, 242);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(100, 22);
            this.lblDesc.Text = "توضیحات:";
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(20, 239);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(250, 22);
            this.txtDesc.TabIndex = 7;
            this.txtNumber.ReadOnly = true;
            this.cmbPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayType.SelectedIndexChanged += new System.EventHandler(this.cmbPayType_SelectedIndexChanged);
            this.cmbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtPrice.HasDecimal = true;
            this.txtPrice.Format = "#,0.##";
            this.txtDesc.Multiline = true;
            this.txtDesc.Size = new System.Drawing.Size(250, 50);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(200, 300);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 28);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(295, 300);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FinanceAddForm
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 340);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dateBox);
            this.Controls.Add(this.lblPerson);
            this.Controls.Add(this.cmbPerson);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.lblPayType);
            this.Controls.Add(this.cmbPayType);
            this.Controls.Add(this.lblBank);
            this.Controls.Add(this.cmbBank);
            this.Controls.Add(this.lblPeygiri);
            this.Controls.Add(this.txtPeygiri);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FinanceAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FinanceAddForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.Label lblNumber;
        protected System.Windows.Forms.TextBox txtNumber;
        protected System.Windows.Forms.Label lblDate;
        protected ValdaLor.EasyDateTime dateBox;
        protected System.Windows.Forms.Label lblPerson;
        protected System.Windows.Forms.ComboBox cmbPerson;
        protected System.Windows.Forms.Label lblPrice;
        protected ValdaLor.Controls.NumericTextBox txtPrice;
        protected System.Windows.Forms.Label lblPayType;
        protected System.Windows.Forms.ComboBox cmbPayType;
        protected System.Windows.Forms.Label lblBank;
        protected System.Windows.Forms.ComboBox cmbBank;
        protected System.Windows.Forms.Label lblPeygiri;
        protected System.Windows.Forms.TextBox txtPeygiri;
        protected System.Windows.Forms.Label lblDesc;
        protected System.Windows.Forms.TextBox txtDesc;
        protected System.Windows.Forms.Button btnSave;
        protected System.Windows.Forms.Button btnCancel;
    }
}
