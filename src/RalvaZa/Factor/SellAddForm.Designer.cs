namespace RalvaZa.Factor
{
    partial class SellAddForm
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
            this.components = new System.ComponentModel.Container();
            this.invoiceNumberBox = new System.Windows.Forms.TextBox();
            this.invoiceNumberBoxLabel = new System.Windows.Forms.Label();
            this.FactorDate = new ValdaLor.EasyDateTime();
            this.FactorDateLabel = new System.Windows.Forms.Label();
            this.AccountComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.AccountComboBoxLabel = new System.Windows.Forms.Label();
            this.barcodeCombo = new System.Windows.Forms.ComboBox();
            this.barcodeComboLabel = new System.Windows.Forms.Label();
            this.ProductComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.ProductComboBoxLabel = new System.Windows.Forms.Label();
            this.QuantityBox = new ValdaLor.Controls.NumericTextBox();
            this.QuantityBoxLabel = new System.Windows.Forms.Label();
            this.PriceBox = new ValdaLor.Controls.NumericTextBox();
            this.PriceBoxLabel = new System.Windows.Forms.Label();
            this.TotalBox = new ValdaLor.Controls.NumericTextBox();
            this.TotalBoxLabel = new System.Windows.Forms.Label();
            this.DiscountPercentBox = new ValdaLor.Controls.NumericTextBox();
            this.DiscountPercentBoxLabel = new System.Windows.Forms.Label();
            this.DiscountBox = new ValdaLor.Controls.NumericTextBox();
            this.DiscountBoxLabel = new System.Windows.Forms.Label();
            this.TaxPercentBox = new ValdaLor.Controls.NumericTextBox();
            this.TaxPercentBoxLabel = new System.Windows.Forms.Label();
            this.TaxBox = new ValdaLor.Controls.NumericTextBox();
            this.TaxBoxLabel = new System.Windows.Forms.Label();
            this.NetBox = new ValdaLor.Controls.NumericTextBox();
            this.NetBoxLabel = new System.Windows.Forms.Label();
            this.subtotalBox = new ValdaLor.Controls.NumericTextBox();
            this.subtotalBoxLabel = new System.Windows.Forms.Label();
            this.discountBox = new ValdaLor.Controls.NumericTextBox();
            this.discountBoxLabel = new System.Windows.Forms.Label();
            this.taxBox = new ValdaLor.Controls.NumericTextBox();
            this.taxBoxLabel = new System.Windows.Forms.Label();
            this.AmountBox = new ValdaLor.Controls.NumericTextBox();
            this.AmountBoxLabel = new System.Windows.Forms.Label();
            this.NoteTextBox = new System.Windows.Forms.TextBox();
            this.NoteTextBoxLabel = new System.Windows.Forms.Label();
            this.paymentCombo = new System.Windows.Forms.ComboBox();
            this.paymentComboLabel = new System.Windows.Forms.Label();
            this.bankCombo = new System.Windows.Forms.ComboBox();
            this.bankComboLabel = new System.Windows.Forms.Label();
            this.addLineButton = new System.Windows.Forms.Button();
            this.removeLineButton = new System.Windows.Forms.Button();
            this.ItemsList = new System.Windows.Forms.ListView();
            this.financeStrip = new System.Windows.Forms.ToolStrip();
            this.addFinanceButton = new System.Windows.Forms.ToolStripButton();
            this.DeleteButton = new System.Windows.Forms.ToolStripButton();
            this.FinanceList = new System.Windows.Forms.ListView();
            this.PosButton = new System.Windows.Forms.Button();
            this.PosToolTip = new ValdaLor.Controls.EasyToolTip();
            this.components.Add(this.PosToolTip);
            this.statusLabel = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.financeStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // invoiceNumberBox
            // 
            this.invoiceNumberBoxLabel.Location = new System.Drawing.Point(695, 12);
            this.invoiceNumberBoxLabel.Size = new System.Drawing.Size(90, 20);
            this.invoiceNumberBoxLabel.Text = "شماره فاکتور";
            this.invoiceNumberBox.Location = new System.Drawing.Point(560, 10);
            this.invoiceNumberBox.Name = "invoiceNumberBox";
            this.invoiceNumberBox.Size = new System.Drawing.Size(130, 21);
            this.invoiceNumberBox.TabIndex = 0;
            // 
            // FactorDate
            // 
            this.FactorDateLabel.Location = new System.Drawing.Point(485, 12);
            this.FactorDateLabel.Size = new System.Drawing.Size(90, 20);
            this.FactorDateLabel.Text = "تاریخ";
            this.FactorDate.Location = new System.Drawing.Point(370, 10);
            this.FactorDate.Name = "FactorDate";
            this.FactorDate.Size = new System.Drawing.Size(110, 21);
            this.FactorDate.TabIndex = 1;
            // 
            // AccountComboBox
            // 
            this.AccountComboBoxLabel.Location = new System.Drawing.Point(297, 42);
            this.AccountComboBoxLabel.Size = new System.Drawing.Size(90, 20);
            this.AccountComboBoxLabel.Text = "خریدار";
            this.AccountComboBox.Location = new System.Drawing.Point(12, 40);
            this.AccountComboBox.Name = "AccountComboBox";
            this.AccountComboBox.Size = new System.Drawing.Size(280, 21);
            this.AccountComboBox.TabIndex = 2;
            // 
            // barcodeCombo
            // 
            this.barcodeComboLabel.Location = new System.Drawing.Point(485, 42);
            this.barcodeComboLabel.Size = new System.Drawing.Size(90, 20);
            this.barcodeComboLabel.Text = "بارکد";
            this.barcodeCombo.Location = new System.Drawing.Point(370, 40);
            this.barcodeCombo.Name = "barcodeCombo";
            this.barcodeCombo.Size = new System.Drawing.Size(110, 21);
            this.barcodeCombo.TabIndex = 3;
            // 
            // ProductComboBox
            // 
            this.ProductComboBoxLabel.Location = new System.Drawing.Point(695, 72);
            this.ProductComboBoxLabel.Size = new System.Drawing.Size(90, 20);
            this.ProductComboBoxLabel.Text = "کالا";
            this.ProductComboBox.Location = new System.Drawing.Point(430, 70);
            this.ProductComboBox.Name = "ProductComboBox";
            this.ProductComboBox.Size = new System.Drawing.Size(260, 21);
            this.ProductComboBox.TabIndex = 4;
            this.ProductComboBox.SelectedIndexChanged += new System.EventHandler(this.OnProductChanged);
            // 
            // QuantityBox
            // 
            this.QuantityBoxLabel.Location = new System.Drawing.Point(355, 72);
            this.QuantityBoxLabel.Size = new System.Drawing.Size(90, 20);
            this.QuantityBoxLabel.Text = "تعداد";
            this.QuantityBox.Location = new System.Drawing.Point(270, 70);
            this.QuantityBox.Name = "QuantityBox";
            this.QuantityBox.Size = new System.Drawing.Size(80, 21);
            this.QuantityBox.TabIndex = 5;
            this.QuantityBox.HasDecimal = true;
            this.QuantityBox.TextChanged += new System.EventHandler(this.RecalculateTotals);
            // 
            // PriceBox
            // 
            this.PriceBoxLabel.Location = new System.Drawing.Point(195, 72);
            this.PriceBoxLabel.Size = new System.Drawing.Size(90, 20);
            this.PriceBoxLabel.Text = "قیمت واحد";
            this.PriceBox.Location = new System.Drawing.Point(100, 70);
            this.PriceBox.Name = "PriceBox";
            this.PriceBox.Size = new System.Drawing.Size(90, 21);
            this.PriceBox.TabIndex = 6;
            this.PriceBox.TextChanged += new System.EventHandler(this.UpdateGross);
            // 
            // TotalBox
            // 
            this.TotalBoxLabel.Location = new System.Drawing.Point(695, 102);
            this.TotalBoxLabel.Size = new System.Drawing.Size(90, 20);
            this.TotalBoxLabel.Text = "مبلغ کل";
            this.TotalBox.Location = new System.Drawing.Point(600, 100);
            this.TotalBox.Name = "TotalBox";
            this.TotalBox.Size = new System.Drawing.Size(90, 21);
            this.TotalBox.TabIndex = 7;
            this.TotalBox.ReadOnly = true;
            this.TotalBox.Text = "0";
            this.TotalBox.TextChanged += new System.EventHandler(this.RecalcNetTotal);
            // 
            // DiscountPercentBox
            // 
            this.DiscountPercentBoxLabel.Location = new System.Drawing.Point(540, 102);
            this.DiscountPercentBoxLabel.Size = new System.Drawing.Size(90, 20);
            this.DiscountPercentBoxLabel.Text = "تخفیف %";
            this.DiscountPercentBox.Location = new System.Drawing.Point(490, 100);
            this.DiscountPercentBox.Name = "DiscountPercentBox";
            this.DiscountPercentBox.Size = new System.Drawing.Size(45, 21);
            this.DiscountPercentBox.TabIndex = 8;
            this.DiscountPercentBox.HasDecimal = true;
            this.DiscountPercentBox.TextChanged += new System.EventHandler(this.RecalcDiscountFromPercent);
            // 
            // DiscountBox
            // 
            this.DiscountBoxLabel.Location = new System.Drawing.Point(440, 102);
            this.DiscountBoxLabel.Size = new System.Drawing.Size(90, 20);
            this.DiscountBoxLabel.Text = "تخفیف";
            this.DiscountBox.Location = new System.Drawing.Point(360, 100);
            this.DiscountBox.Name = "DiscountBox";
            this.DiscountBox.Size = new System.Drawing.Size(75, 21);
            this.DiscountBox.TabIndex = 9;
            this.DiscountBox.Text = "0";
            this.DiscountBox.TextChanged += new System.EventHandler(this.RecalcDiscountAmount);
            // 
            // TaxPercentBox
            // 
            this.TaxPercentBoxLabel.Location = new System.Drawing.Point(300, 102);
            this.TaxPercentBoxLabel.Size = new System.Drawing.Size(90, 20);
            this.TaxPercentBoxLabel.Text = "مالیات %";
            this.TaxPercentBox.Location = new System.Drawing.Point(250, 100);
            this.TaxPercentBox.Name = "TaxPercentBox";
            this.TaxPercentBox.Size = new System.Drawing.Size(45, 21);
            this.TaxPercentBox.TabIndex = 10;
            this.TaxPercentBox.HasDecimal = true;
            this.TaxPercentBox.Text = "0";
            this.TaxPercentBox.TextChanged += new System.EventHandler(this.RecalculateTotals);
            // 
            // TaxBox
            // 
            this.TaxBoxLabel.Location = new System.Drawing.Point(200, 102);
            this.TaxBoxLabel.Size = new System.Drawing.Size(90, 20);
            this.TaxBoxLabel.Text = "مالیات";
            this.TaxBox.Location = new System.Drawing.Point(120, 100);
            this.TaxBox.Name = "TaxBox";
            this.TaxBox.Size = new System.Drawing.Size(75, 21);
            this.TaxBox.TabIndex = 11;
            this.TaxBox.Text = "0";
            this.TaxBox.TextChanged += new System.EventHandler(this.RecalcTaxAmount);
            // 
            // NetBox
            // 
            this.NetBoxLabel.Location = new System.Drawing.Point(82, 102);
            this.NetBoxLabel.Size = new System.Drawing.Size(90, 20);
            this.NetBoxLabel.Text = "خالص";
            this.NetBox.Location = new System.Drawing.Point(12, 100);
            this.NetBox.Name = "NetBox";
            this.NetBox.Size = new System.Drawing.Size(65, 21);
            this.NetBox.TabIndex = 12;
            this.NetBox.ReadOnly = true;
            // 
            // subtotalBox
            // 
            this.subtotalBoxLabel.Location = new System.Drawing.Point(695, 322);
            this.subtotalBoxLabel.Size = new System.Drawing.Size(90, 20);
            this.subtotalBoxLabel.Text = "جمع اقلام";
            this.subtotalBox.Location = new System.Drawing.Point(600, 320);
            this.subtotalBox.Name = "subtotalBox";
            this.subtotalBox.Size = new System.Drawing.Size(90, 21);
            this.subtotalBox.TabIndex = 13;
            this.subtotalBox.ReadOnly = true;
            this.subtotalBox.Text = "0";
            // 
            // discountBox
            // 
            this.discountBoxLabel.Location = new System.Drawing.Point(515, 322);
            this.discountBoxLabel.Size = new System.Drawing.Size(90, 20);
            this.discountBoxLabel.Text = "تخفیف فاکتور";
            this.discountBox.Location = new System.Drawing.Point(420, 320);
            this.discountBox.Name = "discountBox";
            this.discountBox.Size = new System.Drawing.Size(90, 21);
            this.discountBox.TabIndex = 14;
            this.discountBox.Text = "0";
            this.discountBox.TextChanged += new System.EventHandler(this.OnFactorTotalChanged);
            // 
            // taxBox
            // 
            this.taxBoxLabel.Location = new System.Drawing.Point(325, 322);
            this.taxBoxLabel.Size = new System.Drawing.Size(90, 20);
            this.taxBoxLabel.Text = "مالیات فاکتور";
            this.taxBox.Location = new System.Drawing.Point(230, 320);
            this.taxBox.Name = "taxBox";
            this.taxBox.Size = new System.Drawing.Size(90, 21);
            this.taxBox.TabIndex = 15;
            this.taxBox.Text = "0";
            this.taxBox.TextChanged += new System.EventHandler(this.OnFactorTotalChanged);
            // 
            // AmountBox
            // 
            this.AmountBoxLabel.Location = new System.Drawing.Point(137, 322);
            this.AmountBoxLabel.Size = new System.Drawing.Size(90, 20);
            this.AmountBoxLabel.Text = "مبلغ قابل پرداخت";
            this.AmountBox.Location = new System.Drawing.Point(12, 320);
            this.AmountBox.Name = "AmountBox";
            this.AmountBox.Size = new System.Drawing.Size(120, 21);
            this.AmountBox.TabIndex = 16;
            this.AmountBox.ReadOnly = true;
            this.AmountBox.Text = "0";
            // 
            // NoteTextBox
            // 
            this.NoteTextBoxLabel.Location = new System.Drawing.Point(695, 352);
            this.NoteTextBoxLabel.Size = new System.Drawing.Size(90, 20);
            this.NoteTextBoxLabel.Text = "توضیحات";
            this.NoteTextBox.Location = new System.Drawing.Point(12, 350);
            this.NoteTextBox.Name = "NoteTextBox";
            this.NoteTextBox.Size = new System.Drawing.Size(678, 21);
            this.NoteTextBox.TabIndex = 17;
            // 
            // paymentCombo
            // 
            this.paymentComboLabel.Location = new System.Drawing.Point(695, 382);
            this.paymentComboLabel.Size = new System.Drawing.Size(90, 20);
            this.paymentComboLabel.Text = "نوع پرداخت";
            this.paymentCombo.Location = new System.Drawing.Point(560, 380);
            this.paymentCombo.Name = "paymentCombo";
            this.paymentCombo.Size = new System.Drawing.Size(130, 21);
            this.paymentCombo.TabIndex = 18;
            this.paymentCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paymentCombo.SelectedIndexChanged += new System.EventHandler(this.OnPaymentTypeChanged);
            // 
            // bankCombo
            // 
            this.bankComboLabel.Location = new System.Drawing.Point(465, 382);
            this.bankComboLabel.Size = new System.Drawing.Size(90, 20);
            this.bankComboLabel.Text = "بانک";
            this.bankCombo.Location = new System.Drawing.Point(300, 380);
            this.bankCombo.Name = "bankCombo";
            this.bankCombo.Size = new System.Drawing.Size(160, 21);
            this.bankCombo.TabIndex = 19;
            this.bankCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paymentCombo.Items.AddRange(new object[] { "نسیه", "کارت / بانک", "نقد", "پرداخت های متعدد" });
            // 
            // lines
            // 
            this.addLineButton.Location = new System.Drawing.Point(615, 128);
            this.addLineButton.Name = "addLineButton";
            this.addLineButton.Size = new System.Drawing.Size(75, 25);
            this.addLineButton.TabIndex = 30;
            this.addLineButton.Text = "افزودن";
            this.addLineButton.Click += new System.EventHandler(this.OnAddLineClick);
            this.removeLineButton.Location = new System.Drawing.Point(535, 128);
            this.removeLineButton.Name = "removeLineButton";
            this.removeLineButton.Size = new System.Drawing.Size(75, 25);
            this.removeLineButton.TabIndex = 31;
            this.removeLineButton.Text = "حذف";
            this.removeLineButton.Click += new System.EventHandler(this.OnRemoveLineClick);
            this.ItemsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                new System.Windows.Forms.ColumnHeader { Text = "ردیف", Width = 40 },
                new System.Windows.Forms.ColumnHeader { Text = "کالا", Width = 160 },
                new System.Windows.Forms.ColumnHeader { Text = "انبار", Width = 50 },
                new System.Windows.Forms.ColumnHeader { Text = "تعداد", Width = 60 },
                new System.Windows.Forms.ColumnHeader { Text = "قیمت واحد", Width = 80 },
                new System.Windows.Forms.ColumnHeader { Text = "مبلغ کل", Width = 80 },
                new System.Windows.Forms.ColumnHeader { Text = "تخفیف", Width = 70 },
                new System.Windows.Forms.ColumnHeader { Text = "مالیات", Width = 70 },
                new System.Windows.Forms.ColumnHeader { Text = "خالص", Width = 80 },
                new System.Windows.Forms.ColumnHeader { Text = "توضیحات", Width = 80 } });
            this.ItemsList.FullRowSelect = true;
            this.ItemsList.Location = new System.Drawing.Point(12, 158);
            this.ItemsList.Name = "ItemsList";
            this.ItemsList.RightToLeftLayout = true;
            this.ItemsList.Size = new System.Drawing.Size(768, 155);
            this.ItemsList.TabIndex = 32;
            this.ItemsList.View = System.Windows.Forms.View.Details;
            // 
            // payments
            // 
            this.financeStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.financeStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.addFinanceButton, this.DeleteButton });
            this.financeStrip.Location = new System.Drawing.Point(12, 410);
            this.financeStrip.Name = "financeStrip";
            this.addFinanceButton.Name = "addFinanceButton";
            this.addFinanceButton.Text = "افزودن دریافت";
            this.addFinanceButton.Click += new System.EventHandler(this.AddNewFinance);
            this.DeleteButton.Enabled = false;
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Text = "حذف دریافت";
            this.DeleteButton.Click += new System.EventHandler(this.OnRemoveFinanceClick);
            this.FinanceList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                new System.Windows.Forms.ColumnHeader { Text = "شماره", Width = 50 },
                new System.Windows.Forms.ColumnHeader { Text = "تاریخ", Width = 80 },
                new System.Windows.Forms.ColumnHeader { Text = "مبلغ", Width = 90 },
                new System.Windows.Forms.ColumnHeader { Text = "نوع", Width = 60 },
                new System.Windows.Forms.ColumnHeader { Text = "بانک", Width = 90 },
                new System.Windows.Forms.ColumnHeader { Text = "توضیحات", Width = 150 } });
            this.FinanceList.FullRowSelect = true;
            this.FinanceList.Location = new System.Drawing.Point(12, 438);
            this.FinanceList.Name = "FinanceList";
            this.FinanceList.RightToLeftLayout = true;
            this.FinanceList.Size = new System.Drawing.Size(768, 100);
            this.FinanceList.TabIndex = 33;
            this.FinanceList.View = System.Windows.Forms.View.Details;
            this.FinanceList.SelectedIndexChanged += new System.EventHandler(this.UpdateDeleteButton);
            this.FinanceList.SizeChanged += new System.EventHandler(this.AutoSizeFinanceColumns);
            this.PosButton.Location = new System.Drawing.Point(190, 379);
            this.PosButton.Name = "PosButton";
            this.PosButton.Size = new System.Drawing.Size(100, 25);
            this.PosButton.Text = "کارتخوان";
            this.PosButton.Click += new System.EventHandler(this.ShowPosPrompt);
            this.statusLabel.Location = new System.Drawing.Point(420, 544);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(360, 20);
            this.saveButton.Location = new System.Drawing.Point(93, 570);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 25);
            this.saveButton.TabIndex = 34;
            this.saveButton.Text = "ثبت";
            this.saveButton.Click += new System.EventHandler(this.OnSaveClick);
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(12, 570);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 35;
            this.cancelButton.Text = "انصراف";
            // 
            // SellAddForm
            // 
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(792, 607);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.invoiceNumberBoxLabel, this.invoiceNumberBox, this.FactorDateLabel, this.FactorDate, this.AccountComboBoxLabel, this.AccountComboBox, this.barcodeComboLabel, this.barcodeCombo, this.ProductComboBoxLabel, this.ProductComboBox, this.QuantityBoxLabel, this.QuantityBox, this.PriceBoxLabel, this.PriceBox, this.TotalBoxLabel, this.TotalBox, this.DiscountPercentBoxLabel, this.DiscountPercentBox, this.DiscountBoxLabel, this.DiscountBox, this.TaxPercentBoxLabel, this.TaxPercentBox, this.TaxBoxLabel, this.TaxBox, this.NetBoxLabel, this.NetBox, this.subtotalBoxLabel, this.subtotalBox, this.discountBoxLabel, this.discountBox, this.taxBoxLabel, this.taxBox, this.AmountBoxLabel, this.AmountBox, this.NoteTextBoxLabel, this.NoteTextBox, this.paymentComboLabel, this.paymentCombo, this.bankComboLabel, this.bankCombo,
                this.addLineButton, this.removeLineButton, this.ItemsList, this.financeStrip, this.FinanceList, this.PosButton, this.statusLabel,
                this.saveButton, this.cancelButton });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SellAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "فاکتور فروش";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmClose);
            this.Load += new System.EventHandler(this.HandleFormLoad);
            this.financeStrip.ResumeLayout(false);
            this.financeStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox invoiceNumberBox;
        private System.Windows.Forms.Label invoiceNumberBoxLabel;
        private System.Windows.Forms.Label FactorDateLabel;
        private System.Windows.Forms.Label AccountComboBoxLabel;
        private System.Windows.Forms.ComboBox barcodeCombo;
        private System.Windows.Forms.Label barcodeComboLabel;
        private System.Windows.Forms.Label ProductComboBoxLabel;
        private System.Windows.Forms.Label QuantityBoxLabel;
        private System.Windows.Forms.Label PriceBoxLabel;
        private System.Windows.Forms.Label TotalBoxLabel;
        private System.Windows.Forms.Label DiscountPercentBoxLabel;
        private System.Windows.Forms.Label DiscountBoxLabel;
        private System.Windows.Forms.Label TaxPercentBoxLabel;
        private System.Windows.Forms.Label TaxBoxLabel;
        private System.Windows.Forms.Label NetBoxLabel;
        private ValdaLor.Controls.NumericTextBox subtotalBox;
        private System.Windows.Forms.Label subtotalBoxLabel;
        private ValdaLor.Controls.NumericTextBox discountBox;
        private System.Windows.Forms.Label discountBoxLabel;
        private ValdaLor.Controls.NumericTextBox taxBox;
        private System.Windows.Forms.Label taxBoxLabel;
        private System.Windows.Forms.Label AmountBoxLabel;
        private System.Windows.Forms.Label NoteTextBoxLabel;
        private System.Windows.Forms.ComboBox paymentCombo;
        private System.Windows.Forms.Label paymentComboLabel;
        private System.Windows.Forms.ComboBox bankCombo;
        private System.Windows.Forms.Label bankComboLabel;
        private System.Windows.Forms.Button addLineButton;
        private System.Windows.Forms.Button removeLineButton;
        private System.Windows.Forms.ToolStrip financeStrip;
        private System.Windows.Forms.ToolStripButton addFinanceButton;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
