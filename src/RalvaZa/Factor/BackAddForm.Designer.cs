namespace RalvaZa.Factor
{
    partial class BackAddForm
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
            this.headerStrip = new System.Windows.Forms.ToolStrip();
            this.dateLabel = new System.Windows.Forms.ToolStripLabel();
            this.DateBox = new ValdaLor.ToolStripEasyDateTime();
            this.NumberBox = new System.Windows.Forms.TextBox();
            this.NumberBoxLabel = new System.Windows.Forms.Label();
            this.AccountComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.AccountComboBoxLabel = new System.Windows.Forms.Label();
            this.ModeBox = new System.Windows.Forms.ComboBox();
            this.ModeBoxLabel = new System.Windows.Forms.Label();
            this.BankBox = new System.Windows.Forms.ComboBox();
            this.BankBoxLabel = new System.Windows.Forms.Label();
            this.ProductComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.ProductComboBoxLabel = new System.Windows.Forms.Label();
            this.QuantityBox = new ValdaLor.Controls.NumericTextBox();
            this.QuantityBoxLabel = new System.Windows.Forms.Label();
            this.PriceBox = new ValdaLor.Controls.NumericTextBox();
            this.PriceBoxLabel = new System.Windows.Forms.Label();
            this.SubtotalBox = new ValdaLor.Controls.NumericTextBox();
            this.SubtotalBoxLabel = new System.Windows.Forms.Label();
            this.DiscountRateBox = new ValdaLor.Controls.NumericTextBox();
            this.DiscountRateBoxLabel = new System.Windows.Forms.Label();
            this.DiscountBox = new ValdaLor.Controls.NumericTextBox();
            this.DiscountBoxLabel = new System.Windows.Forms.Label();
            this.TaxRateBox = new ValdaLor.Controls.NumericTextBox();
            this.TaxRateBoxLabel = new System.Windows.Forms.Label();
            this.TaxBox = new ValdaLor.Controls.NumericTextBox();
            this.TaxBoxLabel = new System.Windows.Forms.Label();
            this.NetBox = new ValdaLor.Controls.NumericTextBox();
            this.NetBoxLabel = new System.Windows.Forms.Label();
            this.AmountBox = new ValdaLor.Controls.NumericTextBox();
            this.AmountBoxLabel = new System.Windows.Forms.Label();
            this.DiscountTotalBox = new ValdaLor.Controls.NumericTextBox();
            this.DiscountTotalBoxLabel = new System.Windows.Forms.Label();
            this.NoteBox = new System.Windows.Forms.TextBox();
            this.NoteBoxLabel = new System.Windows.Forms.Label();
            this.addLineButton = new System.Windows.Forms.Button();
            this.removeLineButton = new System.Windows.Forms.Button();
            this.ItemsList = new System.Windows.Forms.ListView();
            this.financeStrip = new System.Windows.Forms.ToolStrip();
            this.addFinanceButton = new System.Windows.Forms.ToolStripButton();
            this.removeFinanceButton = new System.Windows.Forms.ToolStripButton();
            this.FinanceList = new System.Windows.Forms.ListView();
            this.TotalLabel = new System.Windows.Forms.Label();
            this.BalanceLabel = new System.Windows.Forms.Label();
            this.CountLabel = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.Validator = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.headerStrip.SuspendLayout();
            this.financeStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerStrip
            // 
            this.headerStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.dateLabel, this.DateBox });
            this.headerStrip.Location = new System.Drawing.Point(0, 0);
            this.headerStrip.Name = "headerStrip";
            this.dateLabel.Text = "تاریخ";
            this.DateBox.Name = "DateBox";
            // 
            // NumberBox
            // 
            this.NumberBoxLabel.Location = new System.Drawing.Point(695, 42);
            this.NumberBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.NumberBoxLabel.Text = "شماره فاکتور";
            this.NumberBox.Location = new System.Drawing.Point(560, 40);
            this.NumberBox.Name = "NumberBox";
            this.NumberBox.Size = new System.Drawing.Size(130, 21);
            this.NumberBox.TabIndex = 1;
            // 
            // AccountComboBox
            // 
            this.AccountComboBoxLabel.Location = new System.Drawing.Point(297, 42);
            this.AccountComboBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.AccountComboBoxLabel.Text = "خریدار";
            this.AccountComboBox.Location = new System.Drawing.Point(12, 40);
            this.AccountComboBox.Name = "AccountComboBox";
            this.AccountComboBox.Size = new System.Drawing.Size(280, 21);
            this.AccountComboBox.TabIndex = 2;
            // 
            // ModeBox
            // 
            this.ModeBoxLabel.Location = new System.Drawing.Point(695, 72);
            this.ModeBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.ModeBoxLabel.Text = "نوع پرداخت";
            this.ModeBox.Location = new System.Drawing.Point(560, 70);
            this.ModeBox.Name = "ModeBox";
            this.ModeBox.Size = new System.Drawing.Size(130, 21);
            this.ModeBox.TabIndex = 3;
            this.ModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // BankBox
            // 
            this.BankBoxLabel.Location = new System.Drawing.Point(297, 72);
            this.BankBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.BankBoxLabel.Text = "صندوق / بانک";
            this.BankBox.Location = new System.Drawing.Point(12, 70);
            this.BankBox.Name = "BankBox";
            this.BankBox.Size = new System.Drawing.Size(280, 21);
            this.BankBox.TabIndex = 4;
            this.BankBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // ProductComboBox
            // 
            this.ProductComboBoxLabel.Location = new System.Drawing.Point(695, 102);
            this.ProductComboBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.ProductComboBoxLabel.Text = "کالا";
            this.ProductComboBox.Location = new System.Drawing.Point(430, 100);
            this.ProductComboBox.Name = "ProductComboBox";
            this.ProductComboBox.Size = new System.Drawing.Size(260, 21);
            this.ProductComboBox.TabIndex = 5;
            this.ProductComboBox.SelectedIndexChanged += new System.EventHandler(this.OnProductChanged);
            // 
            // QuantityBox
            // 
            this.QuantityBoxLabel.Location = new System.Drawing.Point(355, 102);
            this.QuantityBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.QuantityBoxLabel.Text = "تعداد";
            this.QuantityBox.Location = new System.Drawing.Point(270, 100);
            this.QuantityBox.Name = "QuantityBox";
            this.QuantityBox.Size = new System.Drawing.Size(80, 21);
            this.QuantityBox.TabIndex = 6;
            this.QuantityBox.HasDecimal = true;
            this.QuantityBox.TextChanged += new System.EventHandler(this.RecalculateAll);
            // 
            // PriceBox
            // 
            this.PriceBoxLabel.Location = new System.Drawing.Point(195, 102);
            this.PriceBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.PriceBoxLabel.Text = "قیمت واحد";
            this.PriceBox.Location = new System.Drawing.Point(100, 100);
            this.PriceBox.Name = "PriceBox";
            this.PriceBox.Size = new System.Drawing.Size(90, 21);
            this.PriceBox.TabIndex = 7;
            this.PriceBox.TextChanged += new System.EventHandler(this.RecalculateSubtotal);
            // 
            // SubtotalBox
            // 
            this.SubtotalBoxLabel.Location = new System.Drawing.Point(695, 132);
            this.SubtotalBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.SubtotalBoxLabel.Text = "مبلغ کل";
            this.SubtotalBox.Location = new System.Drawing.Point(600, 130);
            this.SubtotalBox.Name = "SubtotalBox";
            this.SubtotalBox.Size = new System.Drawing.Size(90, 21);
            this.SubtotalBox.TabIndex = 8;
            this.SubtotalBox.ReadOnly = true;
            this.SubtotalBox.Text = "0";
            this.SubtotalBox.TextChanged += new System.EventHandler(this.RecalculateNet);
            // 
            // DiscountRateBox
            // 
            this.DiscountRateBoxLabel.Location = new System.Drawing.Point(540, 132);
            this.DiscountRateBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.DiscountRateBoxLabel.Text = "تخفیف %";
            this.DiscountRateBox.Location = new System.Drawing.Point(490, 130);
            this.DiscountRateBox.Name = "DiscountRateBox";
            this.DiscountRateBox.Size = new System.Drawing.Size(45, 21);
            this.DiscountRateBox.TabIndex = 9;
            this.DiscountRateBox.HasDecimal = true;
            this.DiscountRateBox.TextChanged += new System.EventHandler(this.RecalculateDiscount);
            // 
            // DiscountBox
            // 
            this.DiscountBoxLabel.Location = new System.Drawing.Point(440, 132);
            this.DiscountBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.DiscountBoxLabel.Text = "تخفیف";
            this.DiscountBox.Location = new System.Drawing.Point(360, 130);
            this.DiscountBox.Name = "DiscountBox";
            this.DiscountBox.Size = new System.Drawing.Size(75, 21);
            this.DiscountBox.TabIndex = 10;
            this.DiscountBox.Text = "0";
            this.DiscountBox.TextChanged += new System.EventHandler(this.RecalculateNet);
            // 
            // TaxRateBox
            // 
            this.TaxRateBoxLabel.Location = new System.Drawing.Point(300, 132);
            this.TaxRateBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.TaxRateBoxLabel.Text = "مالیات %";
            this.TaxRateBox.Location = new System.Drawing.Point(250, 130);
            this.TaxRateBox.Name = "TaxRateBox";
            this.TaxRateBox.Size = new System.Drawing.Size(45, 21);
            this.TaxRateBox.TabIndex = 11;
            this.TaxRateBox.HasDecimal = true;
            this.TaxRateBox.Text = "0";
            this.TaxRateBox.TextChanged += new System.EventHandler(this.RecalculateTax);
            // 
            // TaxBox
            // 
            this.TaxBoxLabel.Location = new System.Drawing.Point(200, 132);
            this.TaxBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.TaxBoxLabel.Text = "مالیات";
            this.TaxBox.Location = new System.Drawing.Point(120, 130);
            this.TaxBox.Name = "TaxBox";
            this.TaxBox.Size = new System.Drawing.Size(75, 21);
            this.TaxBox.TabIndex = 12;
            this.TaxBox.Text = "0";
            this.TaxBox.TextChanged += new System.EventHandler(this.RecalculateNet);
            // 
            // NetBox
            // 
            this.NetBoxLabel.Location = new System.Drawing.Point(82, 132);
            this.NetBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.NetBoxLabel.Text = "خالص";
            this.NetBox.Location = new System.Drawing.Point(12, 130);
            this.NetBox.Name = "NetBox";
            this.NetBox.Size = new System.Drawing.Size(65, 21);
            this.NetBox.TabIndex = 13;
            this.NetBox.ReadOnly = true;
            // 
            // AmountBox
            // 
            this.AmountBoxLabel.Location = new System.Drawing.Point(695, 352);
            this.AmountBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.AmountBoxLabel.Text = "جمع فاکتور";
            this.AmountBox.Location = new System.Drawing.Point(560, 350);
            this.AmountBox.Name = "AmountBox";
            this.AmountBox.Size = new System.Drawing.Size(130, 21);
            this.AmountBox.TabIndex = 14;
            this.AmountBox.ReadOnly = true;
            this.AmountBox.Text = "0";
            // 
            // DiscountTotalBox
            // 
            this.DiscountTotalBoxLabel.Location = new System.Drawing.Point(435, 352);
            this.DiscountTotalBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.DiscountTotalBoxLabel.Text = "جمع تخفیف";
            this.DiscountTotalBox.Location = new System.Drawing.Point(300, 350);
            this.DiscountTotalBox.Name = "DiscountTotalBox";
            this.DiscountTotalBox.Size = new System.Drawing.Size(130, 21);
            this.DiscountTotalBox.TabIndex = 15;
            this.DiscountTotalBox.ReadOnly = true;
            this.DiscountTotalBox.Text = "0";
            // 
            // NoteBox
            // 
            this.NoteBoxLabel.Location = new System.Drawing.Point(695, 382);
            this.NoteBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.NoteBoxLabel.Text = "توضیحات";
            this.NoteBox.Location = new System.Drawing.Point(12, 380);
            this.NoteBox.Name = "NoteBox";
            this.NoteBox.Size = new System.Drawing.Size(678, 21);
            this.NoteBox.TabIndex = 16;
            this.ModeBox.Items.AddRange(new object[] { "نقدی", "کارت / بانک", "نسیه", "چک" });
            // 
            // line buttons and ItemsList
            // 
            this.addLineButton.Location = new System.Drawing.Point(615, 158);
            this.addLineButton.Name = "addLineButton";
            this.addLineButton.Size = new System.Drawing.Size(75, 25);
            this.addLineButton.TabIndex = 20;
            this.addLineButton.Text = "افزودن";
            this.addLineButton.Click += new System.EventHandler(this.OnAddLineClick);
            this.removeLineButton.Location = new System.Drawing.Point(535, 158);
            this.removeLineButton.Name = "removeLineButton";
            this.removeLineButton.Size = new System.Drawing.Size(75, 25);
            this.removeLineButton.TabIndex = 21;
            this.removeLineButton.Text = "حذف";
            this.removeLineButton.Click += new System.EventHandler(this.OnRemoveLineClick);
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
            this.ItemsList.Location = new System.Drawing.Point(12, 188);
            this.ItemsList.Name = "ItemsList";
            this.ItemsList.RightToLeftLayout = true;
            this.ItemsList.Size = new System.Drawing.Size(768, 155);
            this.ItemsList.TabIndex = 22;
            this.ItemsList.View = System.Windows.Forms.View.Details;
            // 
            // payments
            // 
            this.financeStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.financeStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.addFinanceButton, this.removeFinanceButton });
            this.financeStrip.Location = new System.Drawing.Point(12, 408);
            this.financeStrip.Name = "financeStrip";
            this.addFinanceButton.Name = "addFinanceButton";
            this.addFinanceButton.Text = "افزودن پرداخت";
            this.addFinanceButton.Click += new System.EventHandler(this.AddFinance);
            this.removeFinanceButton.Enabled = false;
            this.removeFinanceButton.Name = "removeFinanceButton";
            this.removeFinanceButton.Text = "حذف پرداخت";
            this.removeFinanceButton.Click += new System.EventHandler(this.RemoveSelectedFinances);
            this.FinanceList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                new System.Windows.Forms.ColumnHeader { Text = "شماره", Width = 50 },
                new System.Windows.Forms.ColumnHeader { Text = "تاریخ", Width = 80 },
                new System.Windows.Forms.ColumnHeader { Text = "مبلغ", Width = 90 },
                new System.Windows.Forms.ColumnHeader { Text = "نوع", Width = 60 },
                new System.Windows.Forms.ColumnHeader { Text = "بانک", Width = 90 },
                new System.Windows.Forms.ColumnHeader { Text = "توضیحات", Width = 150 } });
            this.FinanceList.FullRowSelect = true;
            this.FinanceList.Location = new System.Drawing.Point(12, 436);
            this.FinanceList.Name = "FinanceList";
            this.FinanceList.RightToLeftLayout = true;
            this.FinanceList.Size = new System.Drawing.Size(768, 100);
            this.FinanceList.TabIndex = 23;
            this.FinanceList.View = System.Windows.Forms.View.Details;
            this.FinanceList.SelectedIndexChanged += new System.EventHandler(this.UpdateDeleteButtonState);
            this.FinanceList.SizeChanged += new System.EventHandler(this.AutoSizeFinanceColumns);
            this.TotalLabel.Location = new System.Drawing.Point(520, 542);
            this.TotalLabel.Name = "TotalLabel";
            this.TotalLabel.Size = new System.Drawing.Size(260, 20);
            this.BalanceLabel.Location = new System.Drawing.Point(250, 542);
            this.BalanceLabel.Name = "BalanceLabel";
            this.BalanceLabel.Size = new System.Drawing.Size(260, 20);
            this.CountLabel.Location = new System.Drawing.Point(190, 542);
            this.CountLabel.Name = "CountLabel";
            this.CountLabel.Size = new System.Drawing.Size(50, 20);
            this.CountLabel.Text = "0";
            this.saveButton.Location = new System.Drawing.Point(93, 570);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 25);
            this.saveButton.TabIndex = 24;
            this.saveButton.Text = "ثبت";
            this.saveButton.Click += new System.EventHandler(this.OnSaveClick);
            this.cancelButton.Location = new System.Drawing.Point(12, 570);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 25;
            this.cancelButton.Text = "انصراف";
            this.cancelButton.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // Validator
            // 
            this.Validator.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.OnValidateControl);
            // 
            // BackAddForm
            // 
            this.ClientSize = new System.Drawing.Size(792, 607);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.headerStrip, this.NumberBoxLabel, this.NumberBox, this.AccountComboBoxLabel, this.AccountComboBox, this.ModeBoxLabel, this.ModeBox, this.BankBoxLabel, this.BankBox, this.ProductComboBoxLabel, this.ProductComboBox, this.QuantityBoxLabel, this.QuantityBox, this.PriceBoxLabel, this.PriceBox, this.SubtotalBoxLabel, this.SubtotalBox, this.DiscountRateBoxLabel, this.DiscountRateBox, this.DiscountBoxLabel, this.DiscountBox, this.TaxRateBoxLabel, this.TaxRateBox, this.TaxBoxLabel, this.TaxBox, this.NetBoxLabel, this.NetBox, this.AmountBoxLabel, this.AmountBox, this.DiscountTotalBoxLabel, this.DiscountTotalBox, this.NoteBoxLabel, this.NoteBox,
                this.addLineButton, this.removeLineButton, this.ItemsList, this.financeStrip, this.FinanceList, this.TotalLabel, this.BalanceLabel, this.CountLabel,
                this.saveButton, this.cancelButton });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "فاکتور برگشت از فروش";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmUnsavedClose);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.headerStrip.ResumeLayout(false);
            this.headerStrip.PerformLayout();
            this.financeStrip.ResumeLayout(false);
            this.financeStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip headerStrip;
        private System.Windows.Forms.ToolStripLabel dateLabel;
        private ValdaLor.ToolStripEasyDateTime DateBox;
        private System.Windows.Forms.TextBox NumberBox;
        private System.Windows.Forms.Label NumberBoxLabel;
        private ValdaLor.Controls.EasyCompletionComboBox AccountComboBox;
        private System.Windows.Forms.Label AccountComboBoxLabel;
        private System.Windows.Forms.ComboBox ModeBox;
        private System.Windows.Forms.Label ModeBoxLabel;
        private System.Windows.Forms.ComboBox BankBox;
        private System.Windows.Forms.Label BankBoxLabel;
        private ValdaLor.Controls.EasyCompletionComboBox ProductComboBox;
        private System.Windows.Forms.Label ProductComboBoxLabel;
        private ValdaLor.Controls.NumericTextBox QuantityBox;
        private System.Windows.Forms.Label QuantityBoxLabel;
        private ValdaLor.Controls.NumericTextBox PriceBox;
        private System.Windows.Forms.Label PriceBoxLabel;
        private ValdaLor.Controls.NumericTextBox SubtotalBox;
        private System.Windows.Forms.Label SubtotalBoxLabel;
        private ValdaLor.Controls.NumericTextBox DiscountRateBox;
        private System.Windows.Forms.Label DiscountRateBoxLabel;
        private ValdaLor.Controls.NumericTextBox DiscountBox;
        private System.Windows.Forms.Label DiscountBoxLabel;
        private ValdaLor.Controls.NumericTextBox TaxRateBox;
        private System.Windows.Forms.Label TaxRateBoxLabel;
        private ValdaLor.Controls.NumericTextBox TaxBox;
        private System.Windows.Forms.Label TaxBoxLabel;
        private ValdaLor.Controls.NumericTextBox NetBox;
        private System.Windows.Forms.Label NetBoxLabel;
        private ValdaLor.Controls.NumericTextBox AmountBox;
        private System.Windows.Forms.Label AmountBoxLabel;
        private ValdaLor.Controls.NumericTextBox DiscountTotalBox;
        private System.Windows.Forms.Label DiscountTotalBoxLabel;
        private System.Windows.Forms.TextBox NoteBox;
        private System.Windows.Forms.Label NoteBoxLabel;
        private System.Windows.Forms.Button addLineButton;
        private System.Windows.Forms.Button removeLineButton;
        private System.Windows.Forms.ListView ItemsList;
        private System.Windows.Forms.ToolStrip financeStrip;
        private System.Windows.Forms.ToolStripButton addFinanceButton;
        private System.Windows.Forms.ToolStripButton removeFinanceButton;
        private System.Windows.Forms.ListView FinanceList;
        private System.Windows.Forms.Label TotalLabel;
        private System.Windows.Forms.Label BalanceLabel;
        private System.Windows.Forms.Label CountLabel;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;
        private ValdaLor.Controls.ValidatorExtender Validator;
    }
}
