namespace RalvaZa.Report
{
    partial class AllFactorReportForm
    {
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
            this.components = new System.ComponentModel.Container();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.reportButton = new System.Windows.Forms.ToolStripButton();
            this.refreshButton = new System.Windows.Forms.ToolStripButton();
            this.previewButton = new System.Windows.Forms.ToolStripButton();
            this.extraButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.excelExportButton = new System.Windows.Forms.ToolStripButton();
            this.exportButton = new System.Windows.Forms.ToolStripButton();
            this.ViewModeCombo = new System.Windows.Forms.ToolStripComboBox();
            this.ReportKindCombo = new System.Windows.Forms.ToolStripComboBox();
            this.saveSettingsButton = new System.Windows.Forms.ToolStripButton();
            this.auxiliaryButton = new System.Windows.Forms.ToolStripButton();
            this.helpButton = new System.Windows.Forms.ToolStripButton();
            this.closeButton = new System.Windows.Forms.ToolStripButton();
            this.clearButton = new System.Windows.Forms.ToolStripButton();
            this.searchButton = new System.Windows.Forms.ToolStripButton();
            this.filterToolStrip = new System.Windows.Forms.ToolStrip();
            this.fromDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.FromDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.toDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.ToDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.rangeSelector = new System.Windows.Forms.ToolStripComboBox();
            this.firstFilterLabel = new System.Windows.Forms.ToolStripLabel();
            this.FirstFilterCombo = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.secondFilterLabel = new System.Windows.Forms.ToolStripLabel();
            this.SecondFilterCombo = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.thirdFilterLabel = new System.Windows.Forms.ToolStripLabel();
            this.ThirdFilterCombo = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.bottomToolStrip = new System.Windows.Forms.ToolStrip();
            this.firstFilterLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.personFilterCombo = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.groupFilterLabel = new System.Windows.Forms.ToolStripLabel();
            this.groupFilterCombo = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.codeLabel = new System.Windows.Forms.ToolStripLabel();
            this.itemTypeSelector = new System.Windows.Forms.ToolStripComboBox();
            this.codeFilterCombo = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.rangeFilterCombo = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.searchTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.columnLabel = new System.Windows.Forms.ToolStripLabel();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.ColumnsList = new System.Windows.Forms.CheckedListBox();
            this.detailColumnsList = new System.Windows.Forms.CheckedListBox();
            this.leftGroupBox = new System.Windows.Forms.GroupBox();
            this.primaryLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.primaryLevel1Label = new System.Windows.Forms.Label();
            this.level1Combo = new System.Windows.Forms.ComboBox();
            this.primarySortButton = new System.Windows.Forms.Button();
            this.primaryLevel2Label = new System.Windows.Forms.Label();
            this.level2Combo = new System.Windows.Forms.ComboBox();
            this.secondarySortButton = new System.Windows.Forms.Button();
            this.detailGroupBox = new System.Windows.Forms.GroupBox();
            this.detailLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.detailLevel1Label = new System.Windows.Forms.Label();
            this.detailLevel1Combo = new System.Windows.Forms.ComboBox();
            this.detailLevel1AscButton = new System.Windows.Forms.Button();
            this.detailLevel2Label = new System.Windows.Forms.Label();
            this.detailLevel2Combo = new System.Windows.Forms.ComboBox();
            this.detailLevel2AscButton = new System.Windows.Forms.Button();
            this.titleButton = new System.Windows.Forms.Button();
            this.reportBrowser = new System.Windows.Forms.WebBrowser();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.saveReportDialog = new System.Windows.Forms.SaveFileDialog();
            this.buttonToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mainToolStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.bottomToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).BeginInit();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.leftGroupBox.SuspendLayout();
            this.primaryLayoutPanel.SuspendLayout();
            this.detailGroupBox.SuspendLayout();
            this.detailLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reportButton,
            this.refreshButton,
            this.previewButton,
            this.extraButton,
            this.toolSeparator,
            this.excelExportButton,
            this.exportButton,
            this.ViewModeCombo,
            this.ReportKindCombo,
            this.saveSettingsButton,
            this.auxiliaryButton,
            this.helpButton,
            this.closeButton,
            this.clearButton,
            this.searchButton});
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mainToolStrip.TabIndex = 0;
            this.reportButton.Name = "reportButton";
            this.reportButton.Text = "گزارش (Ctrl+R)";
            this.reportButton.Click += new System.EventHandler(this.OnGenerateClick);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Text = "چاپ (Ctrl+P)";
            this.refreshButton.Click += new System.EventHandler(this.OnPrintClick);
            this.previewButton.Name = "previewButton";
            this.previewButton.Text = "پیش نمایش (Ctrl+Q)";
            this.previewButton.Click += new System.EventHandler(this.OnPrintPreviewClick);
            this.extraButton.Name = "extraButton";
            this.extraButton.Text = "تنظیمات صفحه";
            this.extraButton.Click += new System.EventHandler(this.OnPageSetupClick);
            this.toolSeparator.Name = "toolSeparator";
            this.excelExportButton.Name = "excelExportButton";
            this.excelExportButton.Text = "اکسل (Ctrl+X)";
            this.excelExportButton.Click += new System.EventHandler(this.ExportClick);
            this.exportButton.Name = "exportButton";
            this.exportButton.Text = "PDF (Ctrl+T)";
            this.exportButton.Click += new System.EventHandler(this.ExportPdfClick);
            this.ViewModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ViewModeCombo.Items.AddRange(new object[] {
            "عمودی",
            "افقی"});
            this.ViewModeCombo.Name = "ViewModeCombo";
            this.ReportKindCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReportKindCombo.Items.AddRange(new object[] {
            "خلاصه فاکتورها",
            "ریز اقلام: همه اشخاص",
            "ریز اقلام: مشتریان",
            "ریز اقلام: همکاران"});
            this.ReportKindCombo.Name = "ReportKindCombo";
            this.ReportKindCombo.Size = new System.Drawing.Size(150, 23);
            this.ReportKindCombo.SelectedIndexChanged += new System.EventHandler(this.OnModeChanged);
            this.saveSettingsButton.Name = "saveSettingsButton";
            this.saveSettingsButton.Text = "ذخیره ترتیب و ستون‌ها";
            this.saveSettingsButton.Click += new System.EventHandler(this.OnSortClick);
            this.auxiliaryButton.Name = "auxiliaryButton";
            this.auxiliaryButton.Text = "انتخاب همه ستون‌ها";
            this.auxiliaryButton.Click += new System.EventHandler(this.CheckAllItems);
            this.helpButton.Name = "helpButton";
            this.helpButton.Text = "حذف همه ستون‌ها";
            this.helpButton.Click += new System.EventHandler(this.UncheckAllItems);
            this.closeButton.Name = "closeButton";
            this.closeButton.Text = "بستن";
            this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
            this.clearButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.clearButton.Image = global::RalvaZa.Properties.Resources.up_1_16;
            this.clearButton.Name = "clearButton";
            this.clearButton.Text = "نمایش یا پنهان کردن فیلترها";
            this.clearButton.Click += new System.EventHandler(this.OnTopToggleClick);
            this.searchButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.searchButton.Image = global::RalvaZa.Properties.Resources.Right_1_16;
            this.searchButton.Name = "searchButton";
            this.searchButton.Text = "نمایش یا پنهان کردن ستون‌ها";
            this.searchButton.Click += new System.EventHandler(this.OnSplitterToggleClick);
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fromDateLabel,
            this.FromDatePicker,
            this.toDateLabel,
            this.ToDatePicker,
            this.rangeSelector,
            this.firstFilterLabel,
            this.FirstFilterCombo,
            this.secondFilterLabel,
            this.SecondFilterCombo,
            this.thirdFilterLabel,
            this.ThirdFilterCombo});
            this.filterToolStrip.Name = "filterToolStrip";
            this.filterToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.filterToolStrip.TabIndex = 1;
            this.fromDateLabel.Text = "از تاریخ:";
            this.FromDatePicker.Name = "FromDatePicker";
            this.toDateLabel.Text = "تا تاریخ:";
            this.ToDatePicker.Name = "ToDatePicker";
            this.rangeSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rangeSelector.Items.AddRange(new object[] {
            "بازه دلخواه",
            "امروز",
            "دیروز",
            "هفته جاری",
            "ماه جاری",
            "سال جاری"});
            this.rangeSelector.Name = "rangeSelector";
            this.rangeSelector.SelectedIndexChanged += new System.EventHandler(this.OnRangeChanged);
            this.firstFilterLabel.Text = "گروه:";
            this.FirstFilterCombo.Name = "FirstFilterCombo";
            this.FirstFilterCombo.Size = new System.Drawing.Size(140, 23);
            this.FirstFilterCombo.SelectedIndexChanged += new System.EventHandler(this.LoadSecondFilterItems);
            this.secondFilterLabel.Text = "شخص:";
            this.SecondFilterCombo.Name = "SecondFilterCombo";
            this.SecondFilterCombo.Size = new System.Drawing.Size(160, 23);
            this.thirdFilterLabel.Text = "کالا:";
            this.ThirdFilterCombo.Name = "ThirdFilterCombo";
            this.ThirdFilterCombo.Size = new System.Drawing.Size(160, 23);
            // 
            // bottomToolStrip
            // 
            this.bottomToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firstFilterLabel2,
            this.personFilterCombo,
            this.groupFilterLabel,
            this.groupFilterCombo,
            this.codeLabel,
            this.itemTypeSelector,
            this.codeFilterCombo,
            this.rangeFilterCombo,
            this.searchTextBox,
            this.columnLabel});
            this.bottomToolStrip.Name = "bottomToolStrip";
            this.bottomToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bottomToolStrip.TabIndex = 2;
            this.firstFilterLabel2.Text = "گروه کالا:";
            this.personFilterCombo.Name = "personFilterCombo";
            this.personFilterCombo.Size = new System.Drawing.Size(140, 23);
            this.personFilterCombo.SelectedIndexChanged += new System.EventHandler(this.OnFirstFilterChanged);
            this.groupFilterLabel.Text = "زیر گروه:";
            this.groupFilterCombo.Name = "groupFilterCombo";
            this.groupFilterCombo.Size = new System.Drawing.Size(140, 23);
            this.codeLabel.Text = "شخص بر اساس:";
            this.itemTypeSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemTypeSelector.Items.AddRange(new object[] {
            "نام",
            "کد ملی",
            "جستجو"});
            this.itemTypeSelector.Name = "itemTypeSelector";
            this.itemTypeSelector.SelectedIndexChanged += new System.EventHandler(this.OnItemTypeChanged);
            this.codeFilterCombo.Name = "codeFilterCombo";
            this.codeFilterCombo.Size = new System.Drawing.Size(160, 23);
            this.rangeFilterCombo.Name = "rangeFilterCombo";
            this.rangeFilterCombo.Size = new System.Drawing.Size(160, 23);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(160, 23);
            this.columnLabel.Name = "columnLabel";
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.Name = "mainSplitContainer";
            this.mainSplitContainer.Panel1.Controls.Add(this.ColumnsList);
            this.mainSplitContainer.Panel1.Controls.Add(this.detailColumnsList);
            this.mainSplitContainer.Panel1.Controls.Add(this.leftGroupBox);
            this.mainSplitContainer.Panel1.Controls.Add(this.detailGroupBox);
            this.mainSplitContainer.Panel1.Controls.Add(this.titleButton);
            this.mainSplitContainer.Panel2.Controls.Add(this.reportBrowser);
            this.mainSplitContainer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mainSplitContainer.Size = new System.Drawing.Size(1000, 520);
            this.mainSplitContainer.SplitterDistance = 230;
            this.mainSplitContainer.TabIndex = 3;
            // 
            // ColumnsList
            // 
            this.ColumnsList.CheckOnClick = true;
            this.ColumnsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ColumnsList.Items.AddRange(new object[] {
            "ردیف",
            "شماره فاکتور",
            "تاریخ ثبت",
            "نوع",
            "تعداد اقلام",
            "کاربر",
            "گروه شخص",
            "کد شخص",
            "نام شخص",
            "تاریخ فاکتور",
            "زمان ثبت",
            "توضیحات",
            "جمع کل ریال",
            "[مالیات] جمع مشمول ریال",
            "[مالیات] جمع معاف ریال",
            "تخفیف ریال",
            "[مالیات] مالیات ریال",
            "پرداخت شده ریال",
            "مبلغ فاکتور ریال",
            "وضعیت",
            "مانده ریال"});
            this.ColumnsList.Name = "ColumnsList";
            // 
            // detailColumnsList
            // 
            this.detailColumnsList.CheckOnClick = true;
            this.detailColumnsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailColumnsList.Items.AddRange(new object[] {
            "ردیف",
            "شماره فاکتور",
            "تاریخ فاکتور",
            "کد شخص",
            "نام شخص",
            "کد کالا",
            "نام کالا",
            "تعداد",
            "فی ریال",
            "تخفیف ریال",
            "مالیات ریال",
            "جمع ریال"});
            this.detailColumnsList.Name = "detailColumnsList";
            this.detailColumnsList.Visible = false;
            // 
            // leftGroupBox
            // 
            this.leftGroupBox.Controls.Add(this.primaryLayoutPanel);
            this.leftGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.leftGroupBox.Name = "leftGroupBox";
            this.leftGroupBox.Size = new System.Drawing.Size(230, 90);
            this.leftGroupBox.Text = "مرتب سازی";
            this.primaryLayoutPanel.ColumnCount = 3;
            this.primaryLayoutPanel.Controls.Add(this.primaryLevel1Label, 0, 0);
            this.primaryLayoutPanel.Controls.Add(this.level1Combo, 1, 0);
            this.primaryLayoutPanel.Controls.Add(this.primarySortButton, 2, 0);
            this.primaryLayoutPanel.Controls.Add(this.primaryLevel2Label, 0, 1);
            this.primaryLayoutPanel.Controls.Add(this.level2Combo, 1, 1);
            this.primaryLayoutPanel.Controls.Add(this.secondarySortButton, 2, 1);
            this.primaryLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.primaryLayoutPanel.Name = "primaryLayoutPanel";
            this.primaryLayoutPanel.RowCount = 2;
            this.primaryLevel1Label.Text = "سطح اول:";
            this.level1Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.level1Combo.Name = "level1Combo";
            this.primarySortButton.Name = "primarySortButton";
            this.primarySortButton.Size = new System.Drawing.Size(24, 24);
            this.primarySortButton.Click += new System.EventHandler(this.OnLevel1AscClick);
            this.primaryLevel2Label.Text = "سطح دوم:";
            this.level2Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.level2Combo.Name = "level2Combo";
            this.secondarySortButton.Name = "secondarySortButton";
            this.secondarySortButton.Size = new System.Drawing.Size(24, 24);
            this.secondarySortButton.Click += new System.EventHandler(this.OnLevel2AscClick);
            // 
            // detailGroupBox
            // 
            this.detailGroupBox.Controls.Add(this.detailLayoutPanel);
            this.detailGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.detailGroupBox.Name = "detailGroupBox";
            this.detailGroupBox.Size = new System.Drawing.Size(230, 90);
            this.detailGroupBox.Text = "مرتب سازی";
            this.detailGroupBox.Visible = false;
            this.detailLayoutPanel.ColumnCount = 3;
            this.detailLayoutPanel.Controls.Add(this.detailLevel1Label, 0, 0);
            this.detailLayoutPanel.Controls.Add(this.detailLevel1Combo, 1, 0);
            this.detailLayoutPanel.Controls.Add(this.detailLevel1AscButton, 2, 0);
            this.detailLayoutPanel.Controls.Add(this.detailLevel2Label, 0, 1);
            this.detailLayoutPanel.Controls.Add(this.detailLevel2Combo, 1, 1);
            this.detailLayoutPanel.Controls.Add(this.detailLevel2AscButton, 2, 1);
            this.detailLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailLayoutPanel.Name = "detailLayoutPanel";
            this.detailLayoutPanel.RowCount = 2;
            this.detailLevel1Label.Text = "سطح اول:";
            this.detailLevel1Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.detailLevel1Combo.Name = "detailLevel1Combo";
            this.detailLevel1AscButton.Name = "detailLevel1AscButton";
            this.detailLevel1AscButton.Size = new System.Drawing.Size(24, 24);
            this.detailLevel1AscButton.Click += new System.EventHandler(this.OnDetailLevel1AscClick);
            this.detailLevel2Label.Text = "سطح دوم:";
            this.detailLevel2Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.detailLevel2Combo.Name = "detailLevel2Combo";
            this.detailLevel2AscButton.Name = "detailLevel2AscButton";
            this.detailLevel2AscButton.Size = new System.Drawing.Size(24, 24);
            this.detailLevel2AscButton.Click += new System.EventHandler(this.OnDetailLevel2AscClick);
            // 
            // titleButton
            // 
            this.titleButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleButton.Name = "titleButton";
            this.titleButton.Size = new System.Drawing.Size(230, 30);
            this.titleButton.Text = "ستون‌های ذخیره شده";
            this.titleButton.Click += new System.EventHandler(this.LoadCustomShow);
            // 
            // reportBrowser
            // 
            this.reportBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportBrowser.Name = "reportBrowser";
            // 
            // statusStrip
            // 
            this.statusStrip.Name = "statusStrip";
            this.saveReportDialog.Filter = "Excel (*.xlsx)|*.xlsx";
            // 
            // AllFactorReportForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.mainSplitContainer);
            this.Controls.Add(this.bottomToolStrip);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.statusStrip);
            this.KeyPreview = true;
            this.Name = "AllFactorReportForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.bottomToolStrip.ResumeLayout(false);
            this.bottomToolStrip.PerformLayout();
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).EndInit();
            this.mainSplitContainer.ResumeLayout(false);
            this.leftGroupBox.ResumeLayout(false);
            this.primaryLayoutPanel.ResumeLayout(false);
            this.detailGroupBox.ResumeLayout(false);
            this.detailLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
