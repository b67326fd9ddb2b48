namespace RalvaZa.Factor
{
    partial class FactorListForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.il_Items = new System.Windows.Forms.ListView();
            this.starColumn = new System.Windows.Forms.ColumnHeader();
            this.factorCodeColumn = new System.Windows.Forms.ColumnHeader();
            this.factorNumberColumn = new System.Windows.Forms.ColumnHeader();
            this.customerColumn = new System.Windows.Forms.ColumnHeader();
            this.dateColumn = new System.Windows.Forms.ColumnHeader();
            this.totalColumn = new System.Windows.Forms.ColumnHeader();
            this.discountColumn = new System.Windows.Forms.ColumnHeader();
            this.taxColumn = new System.Windows.Forms.ColumnHeader();
            this.itemsTotalColumn = new System.Windows.Forms.ColumnHeader();
            this.paidColumn = new System.Windows.Forms.ColumnHeader();
            this.levyColumn = new System.Windows.Forms.ColumnHeader();
            this.taxPercentColumn = new System.Windows.Forms.ColumnHeader();
            this.economicCodeColumn = new System.Windows.Forms.ColumnHeader();
            this.statusColumn = new System.Windows.Forms.ColumnHeader();
            this.sellerColumn = new System.Windows.Forms.ColumnHeader();
            this.iconImages = new System.Windows.Forms.ImageList(this.components);
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.recordCountLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.CountLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.pageLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.TotalLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.searchToolStrip = new System.Windows.Forms.ToolStrip();
            this.searchLabel = new System.Windows.Forms.ToolStripLabel();
            this.searchBox = new System.Windows.Forms.ToolStripTextBox();
            this.ShowAllButton = new System.Windows.Forms.ToolStripButton();
            this.ShowAllSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.datePresetLabel = new System.Windows.Forms.ToolStripLabel();
            this.datePresetBox = new System.Windows.Forms.ToolStripComboBox();
            this.fromDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.fromDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.toDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.toDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.typeFilterLabel = new System.Windows.Forms.ToolStripLabel();
            this.TypeFilterBox = new System.Windows.Forms.ToolStripComboBox();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.NewButton = new System.Windows.Forms.ToolStripButton();
            this.EditButton = new System.Windows.Forms.ToolStripButton();
            this.CopyButton = new System.Windows.Forms.ToolStripButton();
            this.DeleteButton = new System.Windows.Forms.ToolStripButton();
            this.StarButton = new System.Windows.Forms.ToolStripButton();
            this.PrintFactorButton = new System.Windows.Forms.ToolStripButton();
            this.RollPrintButton = new System.Windows.Forms.ToolStripButton();
            this.OfficialPrintButton = new System.Windows.Forms.ToolStripButton();
            this.GroupPrintButton = new System.Windows.Forms.ToolStripButton();
            this.FinancialListButton = new System.Windows.Forms.ToolStripButton();
            this.AddFinanceButton = new System.Windows.Forms.ToolStripButton();
            this.PostLabelButton = new System.Windows.Forms.ToolStripButton();
            this.ProfitButton = new System.Windows.Forms.ToolStripButton();
            this.SmsButton = new System.Windows.Forms.ToolStripButton();
            this.DeletePreSellButton = new System.Windows.Forms.ToolStripButton();
            this.PayrollDeductionButton = new System.Windows.Forms.ToolStripButton();
            this.ColumnsButton = new System.Windows.Forms.ToolStripButton();
            this.PrintSettingsButton = new System.Windows.Forms.ToolStripButton();
            this.ShowButton = new System.Windows.Forms.ToolStripButton();
            this.exportButton = new System.Windows.Forms.ToolStripButton();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.helpButton = new System.Windows.Forms.ToolStripButton();
            this.statusBar.SuspendLayout();
            this.searchToolStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // il_Items
            // 
            this.il_Items.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.starColumn, this.factorCodeColumn, this.factorNumberColumn, this.customerColumn, this.dateColumn, this.totalColumn, this.discountColumn, this.taxColumn, this.itemsTotalColumn, this.paidColumn, this.levyColumn, this.taxPercentColumn, this.economicCodeColumn, this.statusColumn, this.sellerColumn });
            this.il_Items.Dock = System.Windows.Forms.DockStyle.Fill;
            this.il_Items.FullRowSelect = true;
            this.il_Items.HideSelection = false;
            this.il_Items.Name = "il_Items";
            this.il_Items.RightToLeftLayout = true;
            this.il_Items.SmallImageList = this.iconImages;
            this.il_Items.TabIndex = 0;
            this.il_Items.View = System.Windows.Forms.View.Details;
            this.il_Items.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.SortByColumn);
            this.il_Items.SelectedIndexChanged += new System.EventHandler(this.UpdateButtonStates);
            this.il_Items.DoubleClick += new System.EventHandler(this.EditFactor);
            this.starColumn.Text = "";
            this.starColumn.Width = 24;
            this.factorCodeColumn.Text = "کد فاکتور";
            this.factorCodeColumn.Width = 60;
            this.factorNumberColumn.Text = "شماره فاکتور";
            this.factorNumberColumn.Width = 90;
            this.customerColumn.Text = "خریدار";
            this.customerColumn.Width = 120;
            this.dateColumn.Text = "تاریخ";
            this.dateColumn.Width = 80;
            this.totalColumn.Text = "جمع کل فاکتور";
            this.totalColumn.Width = 100;
            this.discountColumn.Text = "تخفیف";
            this.discountColumn.Width = 80;
            this.taxColumn.Text = "مالیات";
            this.taxColumn.Width = 80;
            this.itemsTotalColumn.Text = "جمع اقلام";
            this.itemsTotalColumn.Width = 100;
            this.paidColumn.Text = "پرداختی";
            this.paidColumn.Width = 100;
            this.levyColumn.Text = "عوارض";
            this.levyColumn.Width = 80;
            this.taxPercentColumn.Text = "مالیات (%)";
            this.taxPercentColumn.Width = 80;
            this.economicCodeColumn.Text = "کد اقتصادی";
            this.economicCodeColumn.Width = 80;
            this.statusColumn.Text = "وضعیت دریافت";
            this.statusColumn.Width = 120;
            this.sellerColumn.Text = "مشخصات فروشنده";
            this.sellerColumn.Width = 100;
            // 
            // iconImages
            // 
            this.iconImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iconImages.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.recordCountLabel, this.CountLabel, this.pageLabel, this.TotalLabel });
            this.statusBar.Name = "statusBar";
            this.recordCountLabel.Text = "تعداد:";
            this.CountLabel.Name = "CountLabel";
            this.CountLabel.Text = "0";
            this.pageLabel.Name = "pageLabel";
            this.TotalLabel.Name = "TotalLabel";
            // 
            // searchToolStrip
            // 
            this.searchToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.searchLabel, this.searchBox, this.ShowAllButton, this.ShowAllSeparator,
                this.datePresetLabel, this.datePresetBox, this.fromDateLabel, this.fromDatePicker, this.toDateLabel, this.toDatePicker, this.typeFilterLabel, this.TypeFilterBox });
            this.searchToolStrip.Name = "searchToolStrip";
            this.searchLabel.Text = "جستجو:";
            this.searchBox.Name = "searchBox";
            this.searchBox.Size = new System.Drawing.Size(150, 25);
            this.searchBox.TextChanged += new System.EventHandler(this.OnAutoRefresh);
            this.ShowAllButton.Name = "ShowAllButton";
            this.ShowAllButton.Text = "نمایش همه";
            this.ShowAllButton.Visible = false;
            this.ShowAllButton.Click += new System.EventHandler(this.OnClearSearch);
            this.ShowAllSeparator.Name = "ShowAllSeparator";
            this.ShowAllSeparator.Visible = false;
            this.datePresetLabel.Text = "بازه:";
            this.datePresetBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.datePresetBox.Items.AddRange(new object[] { "دلخواه", "امروز", "این هفته", "این ماه", "امسال", "از تاریخ", "تا تاریخ", "کل دوره" });
            this.datePresetBox.Name = "datePresetBox";
            this.datePresetBox.SelectedIndexChanged += new System.EventHandler(this.OnDatePresetChanged);
            this.fromDateLabel.Text = "از تاریخ:";
            this.fromDatePicker.Name = "fromDatePicker";
            this.toDateLabel.Text = "تا تاریخ:";
            this.toDatePicker.Name = "toDatePicker";
            this.typeFilterLabel.Text = "فروشنده:";
            this.TypeFilterBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeFilterBox.Items.AddRange(new object[] { "همه" });
            this.TypeFilterBox.Name = "TypeFilterBox";
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.NewButton, this.EditButton, this.CopyButton, this.DeleteButton, this.StarButton, this.PrintFactorButton, this.RollPrintButton, this.OfficialPrintButton, this.GroupPrintButton, this.FinancialListButton, this.AddFinanceButton, this.PostLabelButton, this.ProfitButton, this.SmsButton, this.DeletePreSellButton, this.PayrollDeductionButton, this.ColumnsButton, this.PrintSettingsButton, this.ShowButton, this.exportButton, this.printButton, this.helpButton });
            this.mainToolStrip.Name = "mainToolStrip";
            this.NewButton.Name = "NewButton";
            this.NewButton.Text = "جدید";
            this.NewButton.Click += new System.EventHandler(this.AddFactor);
            this.EditButton.Name = "EditButton";
            this.EditButton.Text = "ویرایش";
            this.EditButton.Click += new System.EventHandler(this.EditFactor);
            this.CopyButton.Name = "CopyButton";
            this.CopyButton.Text = "کپی";
            this.CopyButton.Click += new System.EventHandler(this.CopyFactor);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Text = "حذف";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteFactors);
            this.StarButton.Name = "StarButton";
            this.StarButton.Text = "ستاره";
            this.StarButton.Click += new System.EventHandler(this.ToggleItemMark);
            this.PrintFactorButton.Name = "PrintFactorButton";
            this.PrintFactorButton.Text = "چاپ";
            this.PrintFactorButton.Click += new System.EventHandler(this.PrintFactor);
            this.RollPrintButton.Name = "RollPrintButton";
            this.RollPrintButton.Text = "چاپ رول";
            this.RollPrintButton.Click += new System.EventHandler(this.PrintFactorDuplicate);
            this.OfficialPrintButton.Name = "OfficialPrintButton";
            this.OfficialPrintButton.Text = "چاپ رسمی";
            this.OfficialPrintButton.Click += new System.EventHandler(this._tslExportBySampleHorizental_Click);
            this.GroupPrintButton.Name = "GroupPrintButton";
            this.GroupPrintButton.Text = "چاپ گروهی";
            this.GroupPrintButton.Click += new System.EventHandler(this.PrintSelectedFactor);
            this.FinancialListButton.Name = "FinancialListButton";
            this.FinancialListButton.Text = "دریافت و پرداخت";
            this.FinancialListButton.Click += new System.EventHandler(this.OpenFinancialList);
            this.AddFinanceButton.Name = "AddFinanceButton";
            this.AddFinanceButton.Text = "ثبت دریافت و پرداخت";
            this.AddFinanceButton.Click += new System.EventHandler(this.OpenFinancialList);
            this.PostLabelButton.Name = "PostLabelButton";
            this.PostLabelButton.Text = "برچسب پستی";
            this.PostLabelButton.Click += new System.EventHandler(this.OpenPostPrint);
            this.ProfitButton.Name = "ProfitButton";
            this.ProfitButton.Text = "سود فاکتور";
            this.ProfitButton.Click += new System.EventHandler(this.OpenProfitSellReport);
            this.SmsButton.Name = "SmsButton";
            this.SmsButton.Text = "ارسال پیامک";
            this.SmsButton.Click += new System.EventHandler(this.SendSmsToSelected);
            this.DeletePreSellButton.Name = "DeletePreSellButton";
            this.DeletePreSellButton.Text = "حذف پیش فاکتور";
            this.DeletePreSellButton.Click += new System.EventHandler(this.DeleteSelectedFactor);
            this.PayrollDeductionButton.Name = "PayrollDeductionButton";
            this.PayrollDeductionButton.Text = "کسر از حقوق";
            this.PayrollDeductionButton.Click += new System.EventHandler(this.NoOpAction);
            this.ColumnsButton.Name = "ColumnsButton";
            this.ColumnsButton.Text = "ستون ها";
            this.ColumnsButton.Click += new System.EventHandler(this.ConfigureColumns);
            this.PrintSettingsButton.Name = "PrintSettingsButton";
            this.PrintSettingsButton.Text = "تنظیمات چاپ";
            this.PrintSettingsButton.Click += new System.EventHandler(this.OpenPrintSettings);
            this.ShowButton.Name = "ShowButton";
            this.ShowButton.Text = "نمایش";
            this.ShowButton.Click += new System.EventHandler(this.OnShowClick);
            this.exportButton.Name = "exportButton";
            this.exportButton.Text = "اکسل";
            this.printButton.Name = "printButton";
            this.printButton.Text = "چاپ لیست";
            this.helpButton.Name = "helpButton";
            this.helpButton.Text = "راهنما";
            // 
            // FactorListForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.il_Items);
            this.Controls.Add(this.searchToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.statusBar);
            this.KeyPreview = true;
            this.Name = "FactorListForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Load += new System.EventHandler(this.HandleFormLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.searchToolStrip.ResumeLayout(false);
            this.searchToolStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStripButton SmsButton;
        private System.Windows.Forms.ToolStripButton AddFinanceButton;
        private System.Windows.Forms.ToolStripSeparator ShowAllSeparator;
    }
}
