namespace RalvaZa.Factor
{
    partial class BuyAddForm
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
            this.numberLabel = new System.Windows.Forms.Label();
            this.numberBox = new System.Windows.Forms.TextBox();
            this.dateLabel = new System.Windows.Forms.Label();
            this.DateBox = new ValdaLor.EasyDateTime();
            this.personLabel = new System.Windows.Forms.Label();
            this.AccountComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.productLabel = new System.Windows.Forms.Label();
            this.ProductComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.countLabel = new System.Windows.Forms.Label();
            this.QuantityBox = new ValdaLor.Controls.NumericTextBox();
            this.priceLabel = new System.Windows.Forms.Label();
            this.PriceBox = new ValdaLor.Controls.NumericTextBox();
            this.totalLabel = new System.Windows.Forms.Label();
            this.TotalBox = new ValdaLor.Controls.NumericTextBox();
            this.offPercentLabel = new System.Windows.Forms.Label();
            this.DiscountPercentBox = new ValdaLor.Controls.NumericTextBox();
            this.offLabel = new System.Windows.Forms.Label();
            this.DiscountBox = new ValdaLor.Controls.NumericTextBox();
            this.taxPercentLabel = new System.Windows.Forms.Label();
            this.TaxPercentBox = new ValdaLor.Controls.NumericTextBox();
            this.taxLabel = new System.Windows.Forms.Label();
            this.TaxBox = new ValdaLor.Controls.NumericTextBox();
            this.netLabel = new System.Windows.Forms.Label();
            this.NetBox = new ValdaLor.Controls.NumericTextBox();
            this.addLineButton = new System.Windows.Forms.Button();
            this.removeLineButton = new System.Windows.Forms.Button();
            this.ItemsList = new System.Windows.Forms.ListView();
            this.descLabel = new System.Windows.Forms.Label();
            this.DescriptionBox = new System.Windows.Forms.TextBox();
            this.financeToolStrip = new System.Windows.Forms.ToolStrip();
            this.addFinanceButton = new System.Windows.Forms.ToolStripButton();
            this.RemoveFinanceButton = new System.Windows.Forms.ToolStripButton();
            this.FinanceList = new System.Windows.Forms.ListView();
            this.PaidLabel = new System.Windows.Forms.Label();
            this.BalanceLabel = new System.Windows.Forms.Label();
            this.FinanceCountLabel = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.financeToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // header: number, date, seller
            // 
            this.numberLabel.Location = new System.Drawing.Point(700, 12);
            this.numberLabel.Size = new System.Drawing.Size(80, 20);
            this.numberLabel.Text = "شماره فاکتور";
            this.numberBox.Location = new System.Drawing.Point(560, 10);
            this.numberBox.Name = "numberBox";
            this.numberBox.Size = new System.Drawing.Size(130, 21);
            this.numberBox.TabIndex = 0;
            this.dateLabel.Location = new System.Drawing.Point(490, 12);
            this.dateLabel.Size = new System.Drawing.Size(60, 20);
            this.dateLabel.Text = "تاریخ";
            this.DateBox.Location = new System.Drawing.Point(370, 10);
            this.DateBox.Name = "DateBox";
            this.DateBox.Size = new System.Drawing.Size(110, 21);
            this.DateBox.TabIndex = 1;
            this.personLabel.Location = new System.Drawing.Point(300, 12);
            this.personLabel.Size = new System.Drawing.Size(60, 20);
            this.personLabel.Text = "فروشنده";
            this.AccountComboBox.Location = new System.Drawing.Point(12, 10);
            this.AccountComboBox.Name = "AccountComboBox";
            this.AccountComboBox.Size = new System.Drawing.Size(280, 21);
            this.AccountComboBox.TabIndex = 2;
            // 
            // the line being entered
            // 
            this.productLabel.Location = new System.Drawing.Point(700, 42);
            this.productLabel.Size = new System.Drawing.Size(80, 20);
            this.productLabel.Text = "کالا";
            this.ProductComboBox.Location = new System.Drawing.Point(430, 40);
            this.ProductComboBox.Name = "ProductComboBox";
            this.ProductComboBox.Size = new System.Drawing.Size(260, 21);
            this.ProductComboBox.TabIndex = 3;
            this.ProductComboBox.SelectedIndexChanged += new System.EventHandler(this.OnProductChanged);
            this.countLabel.Location = new System.Drawing.Point(360, 42);
            this.countLabel.Size = new System.Drawing.Size(60, 20);
            this.countLabel.Text = "تعداد";
            this.QuantityBox.HasDecimal = true;
            this.QuantityBox.Location = new System.Drawing.Point(270, 40);
            this.QuantityBox.Name = "QuantityBox";
            this.QuantityBox.Size = new System.Drawing.Size(80, 21);
            this.QuantityBox.TabIndex = 4;
            this.QuantityBox.TextChanged += new System.EventHandler(this.OnQuantityChanged);
            this.priceLabel.Location = new System.Drawing.Point(200, 42);
            this.priceLabel.Size = new System.Drawing.Size(60, 20);
            this.priceLabel.Text = "قیمت واحد";
            this.PriceBox.Location = new System.Drawing.Point(100, 40);
            this.PriceBox.Name = "PriceBox";
            this.PriceBox.Size = new System.Drawing.Size(90, 21);
            this.PriceBox.TabIndex = 5;
            this.PriceBox.TextChanged += new System.EventHandler(this.OnPriceChanged);
            this.totalLabel.Location = new System.Drawing.Point(700, 72);
            this.totalLabel.Size = new System.Drawing.Size(80, 20);
            this.totalLabel.Text = "مبلغ کل";
            this.TotalBox.Location = new System.Drawing.Point(600, 70);
            this.TotalBox.Name = "TotalBox";
            this.TotalBox.ReadOnly = true;
            this.TotalBox.Size = new System.Drawing.Size(90, 21);
            this.TotalBox.TabIndex = 6;
            this.TotalBox.Text = "0";
            this.TotalBox.TextChanged += new System.EventHandler(this.txtTotalPrice_TextChanged);
            this.offPercentLabel.Location = new System.Drawing.Point(540, 72);
            this.offPercentLabel.Size = new System.Drawing.Size(55, 20);
            this.offPercentLabel.Text = "تخفیف %";
            this.DiscountPercentBox.HasDecimal = true;
            this.DiscountPercentBox.Location = new System.Drawing.Point(490, 70);
            this.DiscountPercentBox.Name = "DiscountPercentBox";
            this.DiscountPercentBox.Size = new System.Drawing.Size(45, 21);
            this.DiscountPercentBox.TabIndex = 7;
            this.DiscountPercentBox.TextChanged += new System.EventHandler(this.OnDiscountPercentChanged);
            this.offLabel.Location = new System.Drawing.Point(440, 72);
            this.offLabel.Size = new System.Drawing.Size(45, 20);
            this.offLabel.Text = "تخفیف";
            this.DiscountBox.Location = new System.Drawing.Point(360, 70);
            this.DiscountBox.Name = "DiscountBox";
            this.DiscountBox.Size = new System.Drawing.Size(75, 21);
            this.DiscountBox.TabIndex = 8;
            this.DiscountBox.Text = "0";
            this.DiscountBox.TextChanged += new System.EventHandler(this.txtTotalPrice_TextChanged);
            this.taxPercentLabel.Location = new System.Drawing.Point(300, 72);
            this.taxPercentLabel.Size = new System.Drawing.Size(55, 20);
            this.taxPercentLabel.Text = "مالیات %";
            this.TaxPercentBox.HasDecimal = true;
            this.TaxPercentBox.Location = new System.Drawing.Point(250, 70);
            this.TaxPercentBox.Name = "TaxPercentBox";
            this.TaxPercentBox.Size = new System.Drawing.Size(45, 21);
            this.TaxPercentBox.TabIndex = 9;
            this.TaxPercentBox.Text = "0";
            this.TaxPercentBox.TextChanged += new System.EventHandler(this.OnTaxPercentChanged);
            this.taxLabel.Location = new System.Drawing.Point(200, 72);
            this.taxLabel.Size = new System.Drawing.Size(45, 20);
            this.taxLabel.Text = "مالیات";
            this.TaxBox.Location = new System.Drawing.Point(120, 70);
            this.TaxBox.Name = "TaxBox";
            this.TaxBox.Size = new System.Drawing.Size(75, 21);
            this.TaxBox.TabIndex = 10;
            this.TaxBox.Text = "0";
            this.TaxBox.TextChanged += new System.EventHandler(this.txtTotalPrice_TextChanged);
            this.netLabel.Location = new System.Drawing.Point(80, 72);
            this.netLabel.Size = new System.Drawing.Size(35, 20);
            this.netLabel.Text = "خالص";
            this.NetBox.Location = new System.Drawing.Point(12, 70);
            this.NetBox.Name = "NetBox";
            this.NetBox.ReadOnly = true;
            this.NetBox.Size = new System.Drawing.Size(65, 21);
            this.NetBox.TabIndex = 11;
            this.addLineButton.Location = new System.Drawing.Point(615, 98);
            this.addLineButton.Name = "addLineButton";
            this.addLineButton.Size = new System.Drawing.Size(75, 25);
            this.addLineButton.TabIndex = 12;
            this.addLineButton.Text = "افزودن";
            this.addLineButton.Click += new System.EventHandler(this.OnAddLineClick);
            this.removeLineButton.Location = new System.Drawing.Point(535, 98);
            this.removeLineButton.Name = "removeLineButton";
            this.removeLineButton.Size = new System.Drawing.Size(75, 25);
            this.removeLineButton.TabIndex = 13;
            this.removeLineButton.Text = "حذف";
            this.removeLineButton.Click += new System.EventHandler(this.OnRemoveLineClick);
            // 
            // ItemsList: the lines
            // 
            this.ItemsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                new System.Windows.Forms.ColumnHeader { Text = "ردیف", Width = 40 },
                new System.Windows.Forms.ColumnHeader { Text = "کالا", Width = 160 },
                new System.Windows.Forms.ColumnHeader { Text = "واحد", Width = 50 },
                new System.Windows.Forms.ColumnHeader { Text = "تعداد", Width = 60 },
                new System.Windows.Forms.ColumnHeader { Text = "قیمت واحد", Width = 80 },
                new System.Windows.Forms.ColumnHeader { Text = "مبلغ کل", Width = 80 },
                new System.Windows.Forms.ColumnHeader { Text = "تخفیف", Width = 70 },
                new System.Windows.Forms.ColumnHeader { Text = "مالیات", Width = 70 },
                new System.Windows.Forms.ColumnHeader { Text = "خالص", Width = 80 },
                new System.Windows.Forms.ColumnHeader { Text = "توضیحات", Width = 80 } });
            this.ItemsList.FullRowSelect = true;
            this.ItemsList.Location = new System.Drawing.Point(12, 128);
            this.ItemsList.Name = "ItemsList";
            this.ItemsList.RightToLeftLayout = true;
            this.ItemsList.Size = new System.Drawing.Size(768, 180);
            this.ItemsList.TabIndex = 14;
            this.ItemsList.View = System.Windows.Forms.View.Details;
            this.descLabel.Location = new System.Drawing.Point(700, 318);
            this.descLabel.Size = new System.Drawing.Size(80, 20);
            this.descLabel.Text = "توضیحات";
            this.DescriptionBox.Location = new System.Drawing.Point(12, 316);
            this.DescriptionBox.Name = "DescriptionBox";
            this.DescriptionBox.Size = new System.Drawing.Size(678, 21);
            this.DescriptionBox.TabIndex = 15;
            // 
            // payments
            // 
            this.financeToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.financeToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.addFinanceButton, this.RemoveFinanceButton });
            this.financeToolStrip.Location = new System.Drawing.Point(12, 344);
            this.financeToolStrip.Name = "financeToolStrip";
            this.addFinanceButton.Name = "addFinanceButton";
            this.addFinanceButton.Text = "افزودن پرداخت";
            this.addFinanceButton.Click += new System.EventHandler(this.btnInsPrice_Click);
            this.RemoveFinanceButton.Enabled = false;
            this.RemoveFinanceButton.Name = "RemoveFinanceButton";
            this.RemoveFinanceButton.Text = "حذف پرداخت";
            this.RemoveFinanceButton.Click += new System.EventHandler(this.tsbRemFinance_Click);
            this.FinanceList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                new System.Windows.Forms.ColumnHeader { Text = "شماره", Width = 50 },
                new System.Windows.Forms.ColumnHeader { Text = "تاریخ", Width = 80 },
                new System.Windows.Forms.ColumnHeader { Text = "مبلغ", Width = 90 },
                new System.Windows.Forms.ColumnHeader { Text = "نوع", Width = 60 },
                new System.Windows.Forms.ColumnHeader { Text = "بانک", Width = 90 },
                new System.Windows.Forms.ColumnHeader { Text = "توضیحات", Width = 150 } });
            this.FinanceList.FullRowSelect = true;
            this.FinanceList.Location = new System.Drawing.Point(12, 372);
            this.FinanceList.Name = "FinanceList";
            this.FinanceList.RightToLeftLayout = true;
            this.FinanceList.Size = new System.Drawing.Size(768, 110);
            this.FinanceList.TabIndex = 16;
            this.FinanceList.View = System.Windows.Forms.View.Details;
            this.FinanceList.SelectedIndexChanged += new System.EventHandler(this.lstFinances_SelectedIndexChanged);
            this.FinanceList.SizeChanged += new System.EventHandler(this.lstFinances_SizeChanged);
            this.PaidLabel.Location = new System.Drawing.Point(520, 490);
            this.PaidLabel.Name = "PaidLabel";
            this.PaidLabel.Size = new System.Drawing.Size(260, 20);
            this.BalanceLabel.Location = new System.Drawing.Point(250, 490);
            this.BalanceLabel.Name = "BalanceLabel";
            this.BalanceLabel.Size = new System.Drawing.Size(260, 20);
            this.FinanceCountLabel.Location = new System.Drawing.Point(190, 490);
            this.FinanceCountLabel.Name = "FinanceCountLabel";
            this.FinanceCountLabel.Size = new System.Drawing.Size(50, 20);
            this.FinanceCountLabel.Text = "0";
            this.saveButton.Location = new System.Drawing.Point(93, 518);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 25);
            this.saveButton.TabIndex = 17;
            this.saveButton.Text = "ثبت";
            this.saveButton.Click += new System.EventHandler(this.OnSaveClick);
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(12, 518);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 18;
            this.cancelButton.Text = "انصراف";
            // 
            // BuyAddForm
            // 
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(792, 555);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.numberLabel, this.numberBox, this.dateLabel, this.DateBox, this.personLabel, this.AccountComboBox,
                this.productLabel, this.ProductComboBox, this.countLabel, this.QuantityBox, this.priceLabel, this.PriceBox, this.totalLabel, this.TotalBox,
                this.offPercentLabel, this.DiscountPercentBox, this.offLabel, this.DiscountBox, this.taxPercentLabel, this.TaxPercentBox, this.taxLabel, this.TaxBox,
                this.netLabel, this.NetBox, this.addLineButton, this.removeLineButton, this.ItemsList, this.descLabel, this.DescriptionBox,
                this.financeToolStrip, this.FinanceList, this.PaidLabel, this.BalanceLabel, this.FinanceCountLabel, this.saveButton, this.cancelButton });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BuyAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "فاکتور خرید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BuyAddForm_FormClosing);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.financeToolStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label numberLabel;
        private System.Windows.Forms.TextBox numberBox;
        private System.Windows.Forms.Label dateLabel;
        private ValdaLor.EasyDateTime DateBox;
        private System.Windows.Forms.Label personLabel;
        private ValdaLor.Controls.EasyCompletionComboBox AccountComboBox;
        private System.Windows.Forms.Label productLabel;
        private ValdaLor.Controls.EasyCompletionComboBox ProductComboBox;
        private System.Windows.Forms.Label countLabel;
        private ValdaLor.Controls.NumericTextBox QuantityBox;
        private System.Windows.Forms.Label priceLabel;
        private ValdaLor.Controls.NumericTextBox PriceBox;
        private System.Windows.Forms.Label totalLabel;
        private ValdaLor.Controls.NumericTextBox TotalBox;
        private System.Windows.Forms.Label offPercentLabel;
        private ValdaLor.Controls.NumericTextBox DiscountPercentBox;
        private System.Windows.Forms.Label offLabel;
        private ValdaLor.Controls.NumericTextBox DiscountBox;
        private System.Windows.Forms.Label taxPercentLabel;
        private ValdaLor.Controls.NumericTextBox TaxPercentBox;
        private System.Windows.Forms.Label taxLabel;
        private ValdaLor.Controls.NumericTextBox TaxBox;
        private System.Windows.Forms.Label netLabel;
        private ValdaLor.Controls.NumericTextBox NetBox;
        private System.Windows.Forms.Button addLineButton;
        private System.Windows.Forms.Button removeLineButton;
        private System.Windows.Forms.ListView ItemsList;
        private System.Windows.Forms.Label descLabel;
        private System.Windows.Forms.TextBox DescriptionBox;
        private System.Windows.Forms.ToolStrip financeToolStrip;
        private System.Windows.Forms.ToolStripButton addFinanceButton;
        private System.Windows.Forms.ToolStripButton RemoveFinanceButton;
        private System.Windows.Forms.ListView FinanceList;
        private System.Windows.Forms.Label PaidLabel;
        private System.Windows.Forms.Label BalanceLabel;
        private System.Windows.Forms.Label FinanceCountLabel;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
