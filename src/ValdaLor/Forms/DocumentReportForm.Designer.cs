namespace ValdaLor.Forms
{
    partial class DocumentReportForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlFilter;
        private System.Windows.Forms.Label lblFrom;
        protected ValdaLor.EasyDateTime fromDate;
        private System.Windows.Forms.Label lblTo;
        private ValdaLor.EasyDateTime toDate;
        protected System.Windows.Forms.Label lblFilter;
        protected System.Windows.Forms.ComboBox cmbFilter;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.Button btnPdf;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.ListView lvReport;
        private System.Windows.Forms.WebBrowser wb;
        private System.Windows.Forms.Label lblTotal;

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
            this.lblFilter = new System.Windows.Forms.Label();
            this.cmbFilter = new System.Windows.Forms.ComboBox();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnPdf = new System.Windows.Forms.Button();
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
            this.pnlFilter.Controls.Add(this.lblFilter);
            this.pnlFilter.Controls.Add(this.cmbFilter);
            this.pnlFilter.Controls.Add(this.btnReport);
            this.pnlFilter.Controls.Add(this.btnExcel);
            this.pnlFilter.Controls.Add(this.btnPdf);
            this.pnlFilter.Controls.Add(this.btnPrint);
            this.pnlFilter.Controls.Add(this.btnPreview);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(900, 40);
            this.lblFrom.Location = new System.Drawing.Point(830, 11);
            this.lblFrom.Size = new System.Drawing.Size(55, 20);
            this.lblFrom.Text = "از تاریخ:";
            this.fromDate.Location = new System.Drawing.Point(730, 8);
            this.fromDate.Name = "fromDate";
            this.fromDate.Size = new System.Drawing.Size(95, 21);
            this.lblTo.Location = new System.Drawing.Point(670, 11);
            this.lblTo.Size = new System.Drawing.Size(55, 20);
            this.lblTo.Text = "تا تاریخ:";
            this.toDate.Location = new System.Drawing.Point(570, 8);
            this.toDate.Name = "toDate";
            this.toDate.Size = new System.Drawing.Size(95, 21);
            this.lblFilter.Location = new System.Drawing.Point(510, 11);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(55, 20);
            this.lblFilter.Text = "کالا:";
            this.cmbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilter.Location = new System.Drawing.Point(360, 8);
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.Size = new System.Drawing.Size(145, 21);
            this.btnReport.Location = new System.Drawing.Point(255, 6);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(95, 27);
            this.btnReport.Text = "نمایش گزارش";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            this.btnExcel.Location = new System.Drawing.Point(195, 6);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(55, 27);
            this.btnExcel.Text = "اکسل";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            this.btnPdf.Location = new System.Drawing.Point(140, 6);
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Size = new System.Drawing.Size(50, 27);
            this.btnPdf.Text = "PDF";
            this.btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
            this.btnPrint.Location = new System.Drawing.Point(10, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(55, 27);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPreview.Location = new System.Drawing.Point(70, 6);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(65, 27);
            this.btnPreview.Text = "پیش‌نمایش";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // lvReport
            // 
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
            this.lblTotal.Size = new System.Drawing.Size(900, 24);
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DocumentReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 480);
            this.Controls.Add(this.lvReport);
            this.Controls.Add(this.wb);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.pnlFilter);
            this.Name = "DocumentReportForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Load += new System.EventHandler(this.DocumentReportForm_Load);
            this.pnlFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
