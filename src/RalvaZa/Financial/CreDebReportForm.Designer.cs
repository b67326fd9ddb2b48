namespace RalvaZa.Financial
{
    partial class CreDebReportForm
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

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.fromLabel = new System.Windows.Forms.ToolStripLabel();
            this.dateFrom = new ValdaLor.ToolStripEasyDateTime();
            this.toLabel = new System.Windows.Forms.ToolStripLabel();
            this.dateTo = new ValdaLor.ToolStripEasyDateTime();
            this.showButton = new System.Windows.Forms.ToolStripButton();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.labelRows = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelTotal = new System.Windows.Forms.ToolStripStatusLabel();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.fromLabel, this.dateFrom, this.toLabel, this.dateTo, this.showButton, this.printButton });
            this.toolStrip1.Name = "toolStrip1";
            this.fromLabel.Text = "از تاریخ:";
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Size = new System.Drawing.Size(90, 23);
            this.toLabel.Text = "تا تاریخ:";
            this.dateTo.Name = "dateTo";
            this.dateTo.Size = new System.Drawing.Size(90, 23);
            this.showButton.Name = "showButton";
            this.showButton.Text = "نمایش";
            this.showButton.Click += new System.EventHandler(this.showButton_Click);
            this.printButton.Name = "printButton";
            this.printButton.Text = "چاپ";
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5 });
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Name = "listView1";
            this.listView1.RightToLeftLayout = true;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.columnHeader1.Text = "طرف حساب";
            this.columnHeader1.Width = 200;
            this.columnHeader2.Text = "بستانکار";
            this.columnHeader2.Width = 120;
            this.columnHeader3.Text = "بدهکار";
            this.columnHeader3.Width = 120;
            this.columnHeader4.Text = "مانده";
            this.columnHeader4.Width = 120;
            this.columnHeader5.Text = "وضعیت";
            this.columnHeader5.Width = 80;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.labelRows, this.labelTotal });
            this.statusStrip1.Name = "statusStrip1";
            this.labelRows.Name = "labelRows";
            this.labelTotal.Name = "labelTotal";
            // 
            // webBrowser
            // 
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Visible = false;
            // 
            // CreDebReportForm
            // 
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "CreDebReportForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Load += new System.EventHandler(this.CreDebReportForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel fromLabel;
        private ValdaLor.ToolStripEasyDateTime dateFrom;
        private System.Windows.Forms.ToolStripLabel toLabel;
        private ValdaLor.ToolStripEasyDateTime dateTo;
        private System.Windows.Forms.ToolStripButton showButton;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel labelRows;
        private System.Windows.Forms.ToolStripStatusLabel labelTotal;
        private System.Windows.Forms.WebBrowser webBrowser;
    }
}
