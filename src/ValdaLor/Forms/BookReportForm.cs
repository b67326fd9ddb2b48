using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Formatting;
using ReceiptPrinting2;
using ValdaLor.Code;
using ValdaLor.Controls;
using RalvaZa.Properties;

namespace ValdaLor.Forms
{
    /// <summary>The layout the accounting books share (DaftarMoeenReportForm, TarazAzmayeshiReportForm): print, preview,
    /// page setup, paper size, report, Excel and PDF on one tool strip, the date range on a second, the report in a browser.
    /// A book fills ColumnNames and ReportItems in FillReport and returns its totals row.</summary>
    public class BookReportForm : LocalForm
    {
        protected List<string> ColumnNames = new List<string>();
        protected List<string[]> ReportItems = new List<string[]>();
        private IContainer components;
        protected ToolStrip toolStrip1;
        protected ToolStrip toolStrip2;
        private ToolStripButton mnuPrint;
        private ToolStripButton mnuPrintPreview;
        private ToolStripButton mnuPageSetup;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox cboPaperSize;
        protected ToolStripButton mnuReport;
        private ToolStripButton mnuExcel;
        private ToolStripButton mnuPdf;
        private ToolStripLabel lblFrom;
        protected ToolStripEasyDateTime FromDate;
        private ToolStripLabel lblTo;
        protected ToolStripEasyDateTime ToDate;
        private ToolStripLabel lblPeriod;
        private ToolStripComboBox cboPeriods;
        private SaveFileDialog saveFileDialog1;
        protected WebBrowser Viewer;

        public BookReportForm()
        {
            this.InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        /// <summary>Fills ColumnNames and ReportItems for the dates chosen and returns the totals row (or null).</summary>
        protected virtual string[] FillReport(DateTime? fromDate, DateTime? toDate)
        {
            return null;
        }

        private void Report_Load(object sender, EventArgs e)
        {
            this.cboPeriods.SelectedIndex = 0;
            this.cboPaperSize.SelectedIndex = Utils.DisplayData.PaperSize == ValdaLor.Classes.Constants.PaperSize.A5 ? 1 : 0;
            this.FromDate.Value = DateTime.Today.AddMonths(-1);
            this.ToDate.Value = DateTime.Today;
            if (Utils.DisplayData.DateLanguage == ValdaLor.Classes.Constants.DateLanguage.English)
            {
                this.FromDate.UsePersianFormat = false;
                this.ToDate.UsePersianFormat = false;
            }
        }

        protected void ShowReport()
        {
            this.ColumnNames = new List<string>();
            this.ReportItems = new List<string[]>();
            DateTime? fromDate = this.FromDate.Value;
            DateTime? toDate = this.ToDate.Value;
            string title = this.Text;
            if (fromDate.HasValue)
                title += " از تاریخ " + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(fromDate.Value));
            if (toDate.HasValue)
                title += " تا تاریخ " + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(toDate.Value));
            string[] totals = this.FillReport(fromDate, toDate);
            this.Viewer.Refresh();
            this.Viewer.DocumentText = ReceiptPrinter.BuildTableWithHeader(title, this.ColumnNames, this.ReportItems, totals, this.cboPaperSize.SelectedIndex != 1, null);
        }

        private void mnuReport_Click(object sender, EventArgs e)
        {
            this.ShowReport();
        }

        private void mnuPrint_Click(object sender, EventArgs e)
        {
            this.Viewer.ShowPrintDialog();
        }

        private void mnuPrintPreview_Click(object sender, EventArgs e)
        {
            this.Viewer.ShowPrintPreviewDialog();
        }

        private void mnuPageSetup_Click(object sender, EventArgs e)
        {
            this.Viewer.ShowPageSetupDialog();
        }

        private void mnuExcel_Click(object sender, EventArgs e)
        {
            if (this.ReportItems.Count == 0)
            {
                MessageBoxFa.Show("ابتدا گزارش را تهیه کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(this.saveFileDialog1.FileName, this.ColumnNames, this.ReportItems);
            }
        }

        private void mnuPdf_Click(object sender, EventArgs e)
        {
            if (this.ReportItems.Count == 0)
            {
                MessageBoxFa.Show("ابتدا گزارش را تهیه کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(this.Viewer);
        }

        private void cboPeriods_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboPeriods.SelectedIndex > 0)
            {
                DateTime? fromDate = DateTime.Today;
                DateTime? toDate = DateTime.Today;
                Utils.SetDates(this.cboPeriods.SelectedIndex, ref fromDate, ref toDate);
                this.FromDate.Value = fromDate;
                this.ToDate.Value = toDate;
            }
        }

        private void Report_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
                this.ShowReport();
            else if (e.Control && e.KeyCode == Keys.P)
                this.Viewer.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                this.Viewer.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.X)
                this.mnuExcel_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.T)
                this.mnuPdf_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.toolStrip1 = new ToolStrip();
            this.toolStrip2 = new ToolStrip();
            this.mnuPrint = new ToolStripButton();
            this.mnuPrintPreview = new ToolStripButton();
            this.mnuPageSetup = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.cboPaperSize = new ToolStripComboBox();
            this.mnuReport = new ToolStripButton();
            this.mnuExcel = new ToolStripButton();
            this.mnuPdf = new ToolStripButton();
            this.lblFrom = new ToolStripLabel();
            this.FromDate = new ToolStripEasyDateTime();
            this.lblTo = new ToolStripLabel();
            this.ToDate = new ToolStripEasyDateTime();
            this.lblPeriod = new ToolStripLabel();
            this.cboPeriods = new ToolStripComboBox();
            this.saveFileDialog1 = new SaveFileDialog();
            this.Viewer = new WebBrowser();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();

            this.mnuPrint.Image = Resources.Print_16;
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Text = "چاپ";
            this.mnuPrint.ToolTipText = "چاپ (Ctrl+P)";
            this.mnuPrint.Click += new EventHandler(this.mnuPrint_Click);
            this.mnuPrintPreview.Image = Resources.PrintPreview_16;
            this.mnuPrintPreview.Name = "mnuPrintPreview";
            this.mnuPrintPreview.Text = "پیش‌نمایش";
            this.mnuPrintPreview.ToolTipText = "پیش‌نمایش چاپ (Ctrl+Q)";
            this.mnuPrintPreview.Click += new EventHandler(this.mnuPrintPreview_Click);
            this.mnuPageSetup.Image = Resources.PrintSetup_16;
            this.mnuPageSetup.Name = "mnuPageSetup";
            this.mnuPageSetup.Text = "تنظیم صفحه";
            this.mnuPageSetup.Click += new EventHandler(this.mnuPageSetup_Click);
            this.cboPaperSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPaperSize.Items.AddRange(new object[] { "A4", "A5" });
            this.cboPaperSize.Name = "cboPaperSize";
            this.cboPaperSize.Size = new Size(75, 25);
            this.mnuReport.Image = Resources.Report_16;
            this.mnuReport.Name = "mnuReport";
            this.mnuReport.Text = "گزارش";
            this.mnuReport.ToolTipText = "گزارش (Ctrl+R)";
            this.mnuReport.Click += new EventHandler(this.mnuReport_Click);
            this.mnuExcel.Image = Resources.Excel_16;
            this.mnuExcel.Name = "mnuExcel";
            this.mnuExcel.Text = "ذخیره در اکسل";
            this.mnuExcel.ToolTipText = "ذخیره در اکسل (Ctrl+X)";
            this.mnuExcel.Click += new EventHandler(this.mnuExcel_Click);
            this.mnuPdf.Image = Resources.Pdf_16;
            this.mnuPdf.Name = "mnuPdf";
            this.mnuPdf.Text = "PDF";
            this.mnuPdf.ToolTipText = "ذخیره به صورت PDF (Ctrl+T)";
            this.mnuPdf.Click += new EventHandler(this.mnuPdf_Click);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.mnuPrint, this.mnuPrintPreview, this.mnuPageSetup, this.toolStripSeparator1, this.cboPaperSize,
                this.mnuReport, this.mnuExcel, this.mnuPdf });
            this.toolStrip1.Name = "toolStrip1";

            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "از تاریخ:";
            this.FromDate.Name = "FromDate";
            this.FromDate.Size = new Size(100, 22);
            this.FromDate.UsePersianFormat = true;
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "تا تاریخ:";
            this.ToDate.Name = "ToDate";
            this.ToDate.Size = new Size(100, 22);
            this.ToDate.UsePersianFormat = true;
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Text = "دوره:";
            this.cboPeriods.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPeriods.Items.AddRange(new object[] { "دلخواه", "امروز", "این هفته", "این ماه", "امسال", "از تاریخ", "تا تاریخ", "کل دوره" });
            this.cboPeriods.Name = "cboPeriods";
            this.cboPeriods.Size = new Size(80, 22);
            this.cboPeriods.SelectedIndexChanged += new EventHandler(this.cboPeriods_SelectedIndexChanged);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.lblFrom, this.FromDate, this.lblTo, this.ToDate, this.lblPeriod, this.cboPeriods });
            this.toolStrip2.Name = "toolStrip2";

            this.saveFileDialog1.FileName = "گزارش";
            this.saveFileDialog1.Filter = "فایل اکسل (*.xlsx)|*.xlsx";
            this.Viewer.Dock = DockStyle.Fill;
            this.Viewer.MinimumSize = new Size(20, 20);
            this.Viewer.Name = "Viewer";

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(928, 411);
            this.Controls.Add(this.Viewer);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "BookReportForm";
            this.RightToLeft = RightToLeft.Yes;
            this.Load += new EventHandler(this.Report_Load);
            this.KeyDown += new KeyEventHandler(this.Report_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
