namespace RalvaZa.Factor
{
    partial class ReturnAddForm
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
            this.numberBox = new System.Windows.Forms.TextBox();
            this.numberBoxLabel = new System.Windows.Forms.Label();
            this.DateBox = new ValdaLor.EasyDateTime();
            this.DateBoxLabel = new System.Windows.Forms.Label();
            this.AccountComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.AccountComboBoxLabel = new System.Windows.Forms.Label();
            this.ProductComboBox = new ValdaLor.Controls.EasyCompletionComboBox();
            this.ProductComboBoxLabel = new System.Windows.Forms.Label();
            this.QuantityBox = new ValdaLor.Controls.NumericTextBox();
            this.QuantityBoxLabel = new System.Windows.Forms.Label();
            this.PriceBox = new ValdaLor.Controls.NumericTextBox();
            this.PriceBoxLabel = new System.Windows.Forms.Label();
            this.SubtotalBox = new ValdaLor.Controls.NumericTextBox();
            this.SubtotalBoxLabel = new System.Windows.Forms.Label();
            this.DiscountPercentBox = new ValdaLor.Controls.NumericTextBox();
            this.DiscountPercentBoxLabel = new System.Windows.Forms.Label();
            this.DiscountAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.DiscountAmountBoxLabel = new System.Windows.Forms.Label();
            this.TaxPercentBox = new ValdaLor.Controls.NumericTextBox();
            this.TaxPercentBoxLabel = new System.Windows.Forms.Label();
            this.TaxAmountBox = new ValdaLor.Controls.NumericTextBox();
            this.TaxAmountBoxLabel = new System.Windows.Forms.Label();
            this.NetTotalBox = new ValdaLor.Controls.NumericTextBox();
            this.NetTotalBoxLabel = new System.Windows.Forms.Label();
            this.DescriptionBox = new System.Windows.Forms.TextBox();
            this.DescriptionBoxLabel = new System.Windows.Forms.Label();
            this.PosRequestSource = new ValdaLor.Controls.NumericTextBox();
            this.PosRequestSourceLabel = new System.Windows.Forms.Label();
            this.addLineButton = new System.Windows.Forms.Button();
            this.removeLineButton = new System.Windows.Forms.Button();
            this.ItemListView = new System.Windows.Forms.ListView();
            this.financeStrip = new System.Windows.Forms.ToolStrip();
            this.addFinanceButton = new System.Windows.Forms.ToolStripButton();
            this.DeleteToolStripItem = new System.Windows.Forms.ToolStripButton();
            this.FinanceListView = new System.Windows.Forms.ListView();
            this.PosButton = new System.Windows.Forms.Button();
            this.SecondPosButton = new System.Windows.Forms.Button();
            this.PosToolTip = new ValdaLor.Controls.EasyToolTip();
            this.components.Add(this.PosToolTip);
            this.TotalLabel = new System.Windows.Forms.Label();
            this.BalanceLabel = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.financeStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // numberBox
            // 
            this.numberBoxLabel.Location = new System.Drawing.Point(695, 12);
            this.numberBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.numberBoxLabel.Text = "شماره فاکتور";
            this.numberBox.Location = new System.Drawing.Point(560, 10);
            this.numberBox.Name = "numberBox";
            this.numberBox.Size = new System.Drawing.Size(130, 21);
            this.numberBox.TabIndex = 0;
            // 
            // DateBox
            // 
            this.DateBoxLabel.Location = new System.Drawing.Point(485, 12);
            this.DateBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.DateBoxLabel.Text = "تاریخ";
            this.DateBox.Location = new System.Drawing.Point(370, 10);
            this.DateBox.Name = "DateBox";
            this.DateBox.Size = new System.Drawing.Size(110, 21);
            this.DateBox.TabIndex = 1;
            // 
            // AccountComboBox
            // 
            this.AccountComboBoxLabel.Location = new System.Drawing.Point(297, 42);
            this.AccountComboBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.AccountComboBoxLabel.Text = "فروشنده";
            this.AccountComboBox.Location = new System.Drawing.Point(12, 40);
            this.AccountComboBox.Name = "AccountComboBox";
            this.AccountComboBox.Size = new System.Drawing.Size(280, 21);
            this.AccountComboBox.TabIndex = 2;
            // 
            // ProductComboBox
            // 
            this.ProductComboBoxLabel.Location = new System.Drawing.Point(695, 72);
            this.ProductComboBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.ProductComboBoxLabel.Text = "کالا";
            this.ProductComboBox.Location = new System.Drawing.Point(430, 70);
            this.ProductComboBox.Name = "ProductComboBox";
            this.ProductComboBox.Size = new System.Drawing.Size(260, 21);
            this.ProductComboBox.TabIndex = 3;
            this.ProductComboBox.SelectedIndexChanged += new System.EventHandler(this.OnProductChanged);
            // 
            // QuantityBox
            // 
            this.QuantityBoxLabel.Location = new System.Drawing.Point(355, 72);
            this.QuantityBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.QuantityBoxLabel.Text = "تعداد";
            this.QuantityBox.Location = new System.Drawing.Point(270, 70);
            this.QuantityBox.Name = "QuantityBox";
            this.QuantityBox.Size = new System.Drawing.Size(80, 21);
            this.QuantityBox.TabIndex = 4;
            this.QuantityBox.HasDecimal = true;
            this.QuantityBox.TextChanged += new System.EventHandler(this.QuantityChanged);
            // 
            // PriceBox
            // 
            this.PriceBoxLabel.Location = new System.Drawing.Point(195, 72);
            this.PriceBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.PriceBoxLabel.Text = "قیمت واحد";
            this.PriceBox.Location = new System.Drawing.Point(100, 70);
            this.PriceBox.Name = "PriceBox";
            this.PriceBox.Size = new System.Drawing.Size(90, 21);
            this.PriceBox.TabIndex = 5;
            this.PriceBox.TextChanged += new System.EventHandler(this.PriceChanged);
            // 
            // SubtotalBox
            // 
            this.SubtotalBoxLabel.Location = new System.Drawing.Point(695, 102);
            this.SubtotalBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.SubtotalBoxLabel.Text = "مبلغ کل";
            this.SubtotalBox.Location = new System.Drawing.Point(600, 100);
            this.SubtotalBox.Name = "SubtotalBox";
            this.SubtotalBox.Size = new System.Drawing.Size(90, 21);
            this.SubtotalBox.TabIndex = 6;
            this.SubtotalBox.ReadOnly = true;
            this.SubtotalBox.Text = "0";
            this.SubtotalBox.TextChanged += new System.EventHandler(this.UpdateNetTotal);
            // 
            // DiscountPercentBox
            // 
            this.DiscountPercentBoxLabel.Location = new System.Drawing.Point(540, 102);
            this.DiscountPercentBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.DiscountPercentBoxLabel.Text = "تخفیف %";
            this.DiscountPercentBox.Location = new System.Drawing.Point(490, 100);
            this.DiscountPercentBox.Name = "DiscountPercentBox";
            this.DiscountPercentBox.Size = new System.Drawing.Size(45, 21);
            this.DiscountPercentBox.TabIndex = 7;
            this.DiscountPercentBox.HasDecimal = true;
            this.DiscountPercentBox.TextChanged += new System.EventHandler(this.DiscountPercentChanged);
            // 
            // DiscountAmountBox
            // 
            this.DiscountAmountBoxLabel.Location = new System.Drawing.Point(440, 102);
            this.DiscountAmountBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.DiscountAmountBoxLabel.Text = "تخفیف";
            this.DiscountAmountBox.Location = new System.Drawing.Point(360, 100);
            this.DiscountAmountBox.Name = "DiscountAmountBox";
            this.DiscountAmountBox.Size = new System.Drawing.Size(75, 21);
            this.DiscountAmountBox.TabIndex = 8;
            this.DiscountAmountBox.Text = "0";
            this.DiscountAmountBox.TextChanged += new System.EventHandler(this.UpdateNetTotal);
            // 
            // TaxPercentBox
            // 
            this.TaxPercentBoxLabel.Location = new System.Drawing.Point(300, 102);
            this.TaxPercentBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.TaxPercentBoxLabel.Text = "مالیات %";
            this.TaxPercentBox.Location = new System.Drawing.Point(250, 100);
            this.TaxPercentBox.Name = "TaxPercentBox";
            this.TaxPercentBox.Size = new System.Drawing.Size(45, 21);
            this.TaxPercentBox.TabIndex = 9;
            this.TaxPercentBox.HasDecimal = true;
            this.TaxPercentBox.Text = "0";
            this.TaxPercentBox.TextChanged += new System.EventHandler(this.TaxPercentChanged);
            // 
            // TaxAmountBox
            // 
            this.TaxAmountBoxLabel.Location = new System.Drawing.Point(200, 102);
            this.TaxAmountBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.TaxAmountBoxLabel.Text = "مالیات";
            this.TaxAmountBox.Location = new System.Drawing.Point(120, 100);
            this.TaxAmountBox.Name = "TaxAmountBox";
            this.TaxAmountBox.Size = new System.Drawing.Size(75, 21);
            this.TaxAmountBox.TabIndex = 10;
            this.TaxAmountBox.Text = "0";
            this.TaxAmountBox.TextChanged += new System.EventHandler(this.UpdateNetTotal);
            // 
            // NetTotalBox
            // 
            this.NetTotalBoxLabel.Location = new System.Drawing.Point(82, 102);
            this.NetTotalBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.NetTotalBoxLabel.Text = "خالص";
            this.NetTotalBox.Location = new System.Drawing.Point(12, 100);
            this.NetTotalBox.Name = "NetTotalBox";
            this.NetTotalBox.Size = new System.Drawing.Size(65, 21);
            this.NetTotalBox.TabIndex = 11;
            this.NetTotalBox.ReadOnly = true;
            // 
            // DescriptionBox
            // 
            this.DescriptionBoxLabel.Location = new System.Drawing.Point(695, 322);
            this.DescriptionBoxLabel.Size = new System.Drawing.Size(85, 20);
            this.DescriptionBoxLabel.Text = "توضیحات";
            this.DescriptionBox.Location = new System.Drawing.Point(12, 320);
            this.DescriptionBox.Name = "DescriptionBox";
            this.DescriptionBox.Size = new System.Drawing.Size(678, 21);
            this.DescriptionBox.TabIndex = 12;
            // 
            // PosRequestSource
            // 
            this.PosRequestSourceLabel.Location = new System.Drawing.Point(565, 352);
            this.PosRequestSourceLabel.Size = new System.Drawing.Size(85, 20);
            this.PosRequestSourceLabel.Text = "مبلغ کارتخوان";
            this.PosRequestSource.Location = new System.Drawing.Point(450, 350);
            this.PosRequestSource.Name = "PosRequestSource";
            this.PosRequestSource.Size = new System.Drawing.Size(110, 21);
            this.PosRequestSource.TabIndex = 13;
            // 
            // lines
            // 
            this.addLineButton.Location = new System.Drawing.Point(615, 128);
            this.addLineButton.Name = "addLineButton";
            this.addLineButton.Size = new System.Drawing.Size(75, 25);
            this.addLineButton.TabIndex = 20;
            this.addLineButton.Text = "افزودن";
            this.addLineButton.Click += new System.EventHandler(this.OnAddLineClick);
            this.removeLineButton.Location = new System.Drawing.Point(535, 128);
            this.removeLineButton.Name = "removeLineButton";
            this.removeLineButton.Size = new System.Drawing.Size(75, 25);
            this.removeLineButton.TabIndex = 21;
            this.removeLineButton.Text = "حذف";
            this.removeLineButton.Click += new System.EventHandler(this.OnRemoveLineClick);
            this.ItemListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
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
            this.ItemListView.FullRowSelect = true;
            this.ItemListView.Location = new System.Drawing.Point(12, 158);
            this.ItemListView.Name = "ItemListView";
            this.ItemListView.RightToLeftLayout = true;
            this.ItemListView.Size = new System.Drawing.Size(768, 155);
            this.ItemListView.TabIndex = 22;
            this.ItemListView.View = System.Windows.Forms.View.Details;
            // 
            // payments
            // 
            this.financeStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.financeStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.addFinanceButton, this.DeleteToolStripItem });
            this.financeStrip.Location = new System.Drawing.Point(12, 350);
            this.financeStrip.Name = "financeStrip";
            this.addFinanceButton.Name = "addFinanceButton";
            this.addFinanceButton.Text = "افزودن دریافت";
            this.addFinanceButton.Click += new System.EventHandler(this.AddFinance_Click);
            this.DeleteToolStripItem.Enabled = false;
            this.DeleteToolStripItem.Name = "DeleteToolStripItem";
            this.DeleteToolStripItem.Text = "حذف دریافت";
            this.DeleteToolStripItem.Click += new System.EventHandler(this.DeleteFinance_Click);
            this.FinanceListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                new System.Windows.Forms.ColumnHeader { Text = "شماره", Width = 50 },
                new System.Windows.Forms.ColumnHeader { Text = "تاریخ", Width = 80 },
                new System.Windows.Forms.ColumnHeader { Text = "مبلغ", Width = 90 },
                new System.Windows.Forms.ColumnHeader { Text = "نوع", Width = 60 },
                new System.Windows.Forms.ColumnHeader { Text = "بانک", Width = 90 },
                new System.Windows.Forms.ColumnHeader { Text = "توضیحات", Width = 150 } });
            this.FinanceListView.FullRowSelect = true;
            this.FinanceListView.Location = new System.Drawing.Point(12, 378);
            this.FinanceListView.Name = "FinanceListView";
            this.FinanceListView.RightToLeftLayout = true;
            this.FinanceListView.Size = new System.Drawing.Size(768, 100);
            this.FinanceListView.TabIndex = 23;
            this.FinanceListView.View = System.Windows.Forms.View.Details;
            this.FinanceListView.SelectedIndexChanged += new System.EventHandler(this.FinanceListView_SelectedIndexChanged);
            this.FinanceListView.SizeChanged += new System.EventHandler(this.AutoSizeFinanceColumns);
            this.PosButton.Location = new System.Drawing.Point(330, 348);
            this.PosButton.Name = "PosButton";
            this.PosButton.Size = new System.Drawing.Size(110, 25);
            this.PosButton.Text = "کارتخوان ۱";
            this.PosButton.Click += new System.EventHandler(this.PosButton_Click);
            this.SecondPosButton.Location = new System.Drawing.Point(215, 348);
            this.SecondPosButton.Name = "SecondPosButton";
            this.SecondPosButton.Size = new System.Drawing.Size(110, 25);
            this.SecondPosButton.Text = "کارتخوان ۲";
            this.SecondPosButton.Click += new System.EventHandler(this.SecondPosButton_Click);
            this.TotalLabel.Location = new System.Drawing.Point(520, 484);
            this.TotalLabel.Name = "TotalLabel";
            this.TotalLabel.Size = new System.Drawing.Size(260, 20);
            this.BalanceLabel.Location = new System.Drawing.Point(250, 484);
            this.BalanceLabel.Name = "BalanceLabel";
            this.BalanceLabel.Size = new System.Drawing.Size(260, 20);
            this.saveButton.Location = new System.Drawing.Point(93, 512);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 25);
            this.saveButton.TabIndex = 24;
            this.saveButton.Text = "ثبت";
            this.saveButton.Click += new System.EventHandler(this.OnSaveClick);
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(12, 512);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 25;
            this.cancelButton.Text = "انصراف";
            // 
            // ReturnAddForm
            // 
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(792, 549);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.numberBoxLabel, this.numberBox, this.DateBoxLabel, this.DateBox, this.AccountComboBoxLabel, this.AccountComboBox, this.ProductComboBoxLabel, this.ProductComboBox, this.QuantityBoxLabel, this.QuantityBox, this.PriceBoxLabel, this.PriceBox, this.SubtotalBoxLabel, this.SubtotalBox, this.DiscountPercentBoxLabel, this.DiscountPercentBox, this.DiscountAmountBoxLabel, this.DiscountAmountBox, this.TaxPercentBoxLabel, this.TaxPercentBox, this.TaxAmountBoxLabel, this.TaxAmountBox, this.NetTotalBoxLabel, this.NetTotalBox, this.DescriptionBoxLabel, this.DescriptionBox, this.PosRequestSourceLabel, this.PosRequestSource,
                this.addLineButton, this.removeLineButton, this.ItemListView, this.financeStrip, this.FinanceListView, this.PosButton, this.SecondPosButton,
                this.TotalLabel, this.BalanceLabel, this.saveButton, this.cancelButton });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReturnAddForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "فاکتور برگشت از خرید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReturnAddForm_FormClosing);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.financeStrip.ResumeLayout(false);
            this.financeStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox numberBox;
        private System.Windows.Forms.Label numberBoxLabel;
        private ValdaLor.EasyDateTime DateBox;
        private System.Windows.Forms.Label DateBoxLabel;
        private ValdaLor.Controls.EasyCompletionComboBox AccountComboBox;
        private System.Windows.Forms.Label AccountComboBoxLabel;
        private ValdaLor.Controls.EasyCompletionComboBox ProductComboBox;
        private System.Windows.Forms.Label ProductComboBoxLabel;
        private ValdaLor.Controls.NumericTextBox QuantityBox;
        private System.Windows.Forms.Label QuantityBoxLabel;
        private ValdaLor.Controls.NumericTextBox PriceBox;
        private System.Windows.Forms.Label PriceBoxLabel;
        private ValdaLor.Controls.NumericTextBox SubtotalBox;
        private System.Windows.Forms.Label SubtotalBoxLabel;
        private ValdaLor.Controls.NumericTextBox DiscountPercentBox;
        private System.Windows.Forms.Label DiscountPercentBoxLabel;
        private ValdaLor.Controls.NumericTextBox DiscountAmountBox;
        private System.Windows.Forms.Label DiscountAmountBoxLabel;
        private ValdaLor.Controls.NumericTextBox TaxPercentBox;
        private System.Windows.Forms.Label TaxPercentBoxLabel;
        private ValdaLor.Controls.NumericTextBox TaxAmountBox;
        private System.Windows.Forms.Label TaxAmountBoxLabel;
        private ValdaLor.Controls.NumericTextBox NetTotalBox;
        private System.Windows.Forms.Label NetTotalBoxLabel;
        private System.Windows.Forms.TextBox DescriptionBox;
        private System.Windows.Forms.Label DescriptionBoxLabel;
        private ValdaLor.Controls.NumericTextBox PosRequestSource;
        private System.Windows.Forms.Label PosRequestSourceLabel;
        private System.Windows.Forms.Button addLineButton;
        private System.Windows.Forms.Button removeLineButton;
        private System.Windows.Forms.ListView ItemListView;
        private System.Windows.Forms.ToolStrip financeStrip;
        private System.Windows.Forms.ToolStripButton addFinanceButton;
        private System.Windows.Forms.ToolStripButton DeleteToolStripItem;
        private System.Windows.Forms.ListView FinanceListView;
        private System.Windows.Forms.Button PosButton;
        private System.Windows.Forms.Button SecondPosButton;
        private ValdaLor.Controls.EasyToolTip PosToolTip;
        private System.Windows.Forms.Label TotalLabel;
        private System.Windows.Forms.Label BalanceLabel;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
