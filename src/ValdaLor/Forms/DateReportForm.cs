using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Database;
using Formatting;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ReceiptPrinting2;

namespace ValdaLor.Forms
{
    /// <summary>A report of one table's rows in a date range with the total of their amounts, printed through ReceiptPrinter
    /// and sent to Excel as the other reports are. TransferReportForm, DealingReportForm,
    /// SellCheckReportForm, BuyCheckReportForm, AssetReportForm and ProfitFactorReportForm are its kinds: each gives its query (with @from and @to), its columns and
    /// the column of the amount.</summary>
    public class DateReportForm : LocalForm
    {
        /// <summary>A column of the report: its caption and how a row's text is read.</summary>
        public class Column
        {
            public string Caption;
            public Func<OleDbDataReader, string> Read;
            public Column(string caption, Func<OleDbDataReader, string> read) { Caption = caption; Read = read; }
        }

        private readonly string sql;
        private readonly Column[] columns;
        private readonly string priceColumn;

        public static Column TextColumn(string caption, string name) { return new Column(caption, r => r[name].ToString()); }
        public static Column DateColumn(string caption, string name) { return new Column(caption, r => PersianDateHelper.FormatPersianDateNumeric((DateTime)r[name])); }
        public static Column PriceColumn(string caption, string name) { return new Column(caption, r => Utils.ToNumberString((double)r[name], true)); }

        private System.ComponentModel.IContainer components = null;
        private Panel pnlFilter;
        private Label lblFrom;
        private EasyDateTime fromDate;
        private Label lblTo;
        private EasyDateTime toDate;
        private Button btnReport;
        private Button btnExcel;
        private Button btnPrint;
        private Button btnPreview;
        private ListView lvReport;
        private WebBrowser wb;
        private Label lblTotal;

        /// <summary>The caption of the total under the rows.</summary>
        protected string TotalCaption = "جمع مبالغ: ";

        /// <summary>The printable document of the last report.</summary>
        public string DocumentHtml { get; private set; } = "";

        protected DateReportForm(string name, string title, string sql, string priceColumn, params Column[] columns)
        {
            this.sql = sql;
            this.priceColumn = priceColumn;
            this.columns = columns;
            InitializeComponent();
            Name = name;
            Text = title;
            foreach (Column column in columns)
                lvReport.Columns.Add(column.Caption, 110);
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            fromDate.Value = PersianDateHelper.GetPersianMonthStartDate(PersianDateHelper.GetPersianYear(DateTime.Today), 1);
            toDate.Value = DateTime.Today;
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            lvReport.Items.Clear();
            double total = 0;
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand(sql, DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue("@from", fromDate.Value.Date);
            command.Parameters.AddWithValue("@to", toDate.Value.Date.AddDays(1));
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                total += (double)reader[priceColumn];
                lvReport.Items.Add(new ListViewItem(new[] { (lvReport.Items.Count + 1).ToString() }.Concat(columns.Select(c => c.Read(reader))).ToArray()));
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            Total = total;
            lblTotal.Text = TotalCaption + Utils.ToNumberString(total, true);
            string title = Text + " از " + PersianDateHelper.FormatPersianDateNumeric(fromDate.Value) + " تا " + PersianDateHelper.FormatPersianDateNumeric(toDate.Value);
            DocumentHtml = ReceiptPrinter.BuildTableWithHeader(title, Headers(), Rows(), new[] { "جمع", Utils.ToNumberString(total, true) }, true, null);
            wb.DocumentText = DocumentHtml;
        }

        /// <summary>The total of the last report.</summary>
        public double Total { get; private set; }

        private List<string> Headers()
        {
            return lvReport.Columns.Cast<ColumnHeader>().Select(c => c.Text).ToList();
        }

        private List<string[]> Rows()
        {
            return lvReport.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToList();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (DocumentHtml != "") wb.ShowPrintDialog();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (DocumentHtml != "") wb.ShowPrintPreviewDialog();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx", FileName = Text + ".xlsx" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                if (Utils.ExportExcel(dialog.FileName, Headers(), Rows()))
                    MessageBoxFa.Show("گزارش در فایل اکسل ذخیره شد.", Text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.lblFrom = new System.Windows.Forms.Label();
            this.fromDate = new ValdaLor.EasyDateTime();
            this.lblTo = new System.Windows.Forms.Label();
            this.toDate = new ValdaLor.EasyDateTime();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.lvReport = new System.Windows.Forms.ListView();
            this.wb = new System.Windows.Forms.WebBrowser();
            this.lblTotal = new System.Windows.Forms.Label();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.lblFrom);
            this.pnlFilter.Controls.Add(this.fromDate);
            this.pnlFilter.Controls.Add(this.lblTo);
            this.pnlFilter.Controls.Add(this.toDate);
            this.pnlFilter.Controls.Add(this.btnReport);
            this.pnlFilter.Controls.Add(this.btnExcel);
            this.pnlFilter.Controls.Add(this.btnPrint);
            this.pnlFilter.Controls.Add(this.btnPreview);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(720, 40);
            this.lblFrom.Location = new System.Drawing.Point(580, 11);
            this.lblFrom.Size = new System.Drawing.Size(50, 20);
            this.lblFrom.Text = "از تاریخ:";
            this.fromDate.Location = new System.Drawing.Point(480, 8);
            this.fromDate.Name = "fromDate";
            this.fromDate.Size = new System.Drawing.Size(95, 21);
            this.lblTo.Location = new System.Drawing.Point(420, 11);
            this.lblTo.Size = new System.Drawing.Size(50, 20);
            this.lblTo.Text = "تا تاریخ:";
            this.toDate.Location = new System.Drawing.Point(320, 8);
            this.toDate.Name = "toDate";
            this.toDate.Size = new System.Drawing.Size(95, 21);
            this.btnReport.Location = new System.Drawing.Point(210, 6);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(100, 27);
            this.btnReport.Text = "نمایش گزارش";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            this.btnExcel.Location = new System.Drawing.Point(145, 6);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(60, 27);
            this.btnExcel.Text = "اکسل";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            this.btnPrint.Location = new System.Drawing.Point(10, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(55, 27);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPreview.Location = new System.Drawing.Point(70, 6);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(70, 27);
            this.btnPreview.Text = "پیش‌نمایش";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // lvReport
            // 
            this.lvReport.Columns.Add("ردیف", 45);
            this.lvReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvReport.FullRowSelect = true;
            this.lvReport.GridLines = true;
            this.lvReport.Name = "lvReport";
            this.lvReport.RightToLeftLayout = true;
            this.lvReport.UseCompatibleStateImageBehavior = false;
            this.lvReport.View = System.Windows.Forms.View.Details;
            // 
            // wb
            // 
            this.wb.Name = "wb";
            this.wb.Visible = false;
            // 
            // lblTotal
            // 
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(640, 24);
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DateReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.lvReport);
            this.Controls.Add(this.wb);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.pnlFilter);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.pnlFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
