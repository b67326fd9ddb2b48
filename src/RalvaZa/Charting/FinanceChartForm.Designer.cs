namespace RalvaZa.Charting
{
    partial class FinanceChartForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripButton reportButton;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ToolStripButton previewButton;
        private System.Windows.Forms.ToolStripButton excelButton;
        private System.Windows.Forms.ToolStripButton pdfButton;
        private System.Windows.Forms.ToolStrip filterToolStrip;
        private System.Windows.Forms.ToolStripLabel docTypeLabel;
        private System.Windows.Forms.ToolStripComboBox docTypeComboBox;
        private System.Windows.Forms.ToolStripLabel fromLabel;
        private ValdaLor.ToolStripEasyDateTime fromDate;
        private System.Windows.Forms.ToolStripLabel toLabel;
        private ValdaLor.ToolStripEasyDateTime toDate;
        private System.Windows.Forms.ToolStripLabel periodLabel;
        private System.Windows.Forms.ToolStripComboBox periodComboBox;
        private System.Windows.Forms.ToolStripLabel outputLabel;
        private System.Windows.Forms.ToolStripComboBox outputComboBox;
        private System.Windows.Forms.ToolStripLabel chartTypeLabel;
        private System.Windows.Forms.ToolStripComboBox chartTypeComboBox;
        private System.Windows.Forms.WebBrowser webBrowser1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.reportButton = new System.Windows.Forms.ToolStripButton();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.previewButton = new System.Windows.Forms.ToolStripButton();
            this.excelButton = new System.Windows.Forms.ToolStripButton();
            this.pdfButton = new System.Windows.Forms.ToolStripButton();
            this.filterToolStrip = new System.Windows.Forms.ToolStrip();
            this.docTypeLabel = new System.Windows.Forms.ToolStripLabel();
            this.docTypeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.fromLabel = new System.Windows.Forms.ToolStripLabel();
            this.fromDate = new ValdaLor.ToolStripEasyDateTime();
            this.toLabel = new System.Windows.Forms.ToolStripLabel();
            this.toDate = new ValdaLor.ToolStripEasyDateTime();
            this.periodLabel = new System.Windows.Forms.ToolStripLabel();
            this.periodComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.outputLabel = new System.Windows.Forms.ToolStripLabel();
            this.outputComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.chartTypeLabel = new System.Windows.Forms.ToolStripLabel();
            this.chartTypeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.mainToolStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.reportButton, this.printButton, this.previewButton, this.excelButton, this.pdfButton });
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.reportButton.Name = "reportButton";
            this.reportButton.Text = "گزارش";
            this.reportButton.Click += new System.EventHandler(this.reportButton_Click);
            this.printButton.Name = "printButton";
            this.printButton.Text = "چاپ";
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            this.previewButton.Name = "previewButton";
            this.previewButton.Text = "پیش‌نمایش";
            this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
            this.excelButton.Name = "excelButton";
            this.excelButton.Text = "اکسل";
            this.excelButton.Click += new System.EventHandler(this.excelButton_Click);
            this.pdfButton.Name = "pdfButton";
            this.pdfButton.Text = "PDF";
            this.pdfButton.Click += new System.EventHandler(this.pdfButton_Click);
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.docTypeLabel, this.docTypeComboBox, this.fromLabel, this.fromDate, this.toLabel, this.toDate,
                this.periodLabel, this.periodComboBox, this.outputLabel, this.outputComboBox, this.chartTypeLabel, this.chartTypeComboBox });
            this.filterToolStrip.Name = "filterToolStrip";
            this.filterToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.docTypeLabel.Text = "نوع سند:";
            this.docTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.docTypeComboBox.Items.AddRange(new object[] { "دریافت‌ها", "پرداخت‌ها", "آورده‌ها", "برداشت‌ها", "درآمدها", "هزینه‌ها" });
            this.docTypeComboBox.Name = "docTypeComboBox";
            this.fromLabel.Text = "از تاریخ:";
            this.fromDate.Name = "fromDate";
            this.toLabel.Text = "تا تاریخ:";
            this.toDate.Name = "toDate";
            this.periodLabel.Text = "دوره نمودار:";
            this.periodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.periodComboBox.Items.AddRange(new object[] { "روزانه", "ماهانه", "فصلی", "سالانه" });
            this.periodComboBox.Name = "periodComboBox";
            this.outputLabel.Text = "نوع:";
            this.outputComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.outputComboBox.Items.AddRange(new object[] { "نمودار", "جدول" });
            this.outputComboBox.Name = "outputComboBox";
            this.outputComboBox.SelectedIndexChanged += new System.EventHandler(this.outputComboBox_SelectedIndexChanged);
            this.chartTypeLabel.Text = "نوع نمودار:";
            this.chartTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chartTypeComboBox.Items.AddRange(new object[] { "ستونی", "خطی", "میله‌ای", "سطحی", "نقطه‌ای", "دایره‌ای", "دایره‌ای سه بعدی" });
            this.chartTypeComboBox.Name = "chartTypeComboBox";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Name = "webBrowser1";
            // 
            // FinanceChartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Name = "FinanceChartForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "نمودار اسناد مالی";
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
