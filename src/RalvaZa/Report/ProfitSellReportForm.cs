using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Database;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ReceiptPrinting2;

namespace RalvaZa.Report
{
    /// <summary>The profit of one sell invoice (from the invoice list): each line's sale after its discount, less the
    /// product's buy price times its count; printed through ReceiptPrinter as the other reports are.</summary>
    public class ProfitSellReportForm : LocalForm
    {
        private readonly int factorId;
        private readonly string currency;
        private System.ComponentModel.IContainer components = null;
        private Panel pnlTop;
        private Button btnPrint;
        private Button btnPreview;
        private ListView lvReport;
        private WebBrowser wb;
        private Label lblTotal;

        /// <summary>The printable document of the report.</summary>
        public string DocumentHtml { get; private set; } = "";

        /// <summary>The invoice's profit.</summary>
        public double Profit { get; private set; }

        public ProfitSellReportForm(int factorId, string currency)
        {
            this.factorId = factorId;
            this.currency = currency == "" ? CurrencyLabel.Currency : currency;
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        private void ProfitSellReportForm_Load(object sender, EventArgs e)
        {
            double sale = 0, cost = 0;
            string number = "";
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT s.SellNumber, d.ProductName, d.Amount, d.Price, d.Discount, Nz(p.BPrice, 0) AS BPrice FROM (Sell AS s INNER JOIN SellDetail AS d ON s.SellID = d.SellID) " +
                "LEFT JOIN Product AS p ON d.ProductID = p.ProductID WHERE s.SellID = " + factorId + " ORDER BY d.SellDetailID", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                number = reader["SellNumber"].ToString();
                double amount = (double)reader["Amount"], lineSale = amount * (double)reader["Price"] - (double)reader["Discount"], lineCost = amount * (double)reader["BPrice"];
                sale += lineSale;
                cost += lineCost;
                lvReport.Items.Add(new ListViewItem(new[] { (lvReport.Items.Count + 1).ToString(), reader["ProductName"].ToString(), Utils.ToNumberString(amount, false),
                    Utils.ToNumberString(lineSale, true), Utils.ToNumberString((double)reader["BPrice"], true), Utils.ToNumberString(lineCost, true), Utils.ToNumberString(lineSale - lineCost, true) }));
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            Profit = sale - cost;
            Text = "سود فاکتور فروش شماره " + number + " (" + currency + ")";
            lblTotal.Text = "سود فاکتور: " + Utils.ToNumberString(Profit, true) + " " + currency;
            List<string> headers = lvReport.Columns.Cast<ColumnHeader>().Select(c => c.Text).ToList();
            List<string[]> rows = lvReport.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToList();
            DocumentHtml = ReceiptPrinter.BuildTable(Text, headers, rows, new[] { "جمع", Utils.ToNumberString(sale, true), " ", Utils.ToNumberString(cost, true), Utils.ToNumberString(Profit, true) }, true);
            wb.DocumentText = DocumentHtml;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            wb.ShowPrintDialog();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            wb.ShowPrintPreviewDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.lvReport = new System.Windows.Forms.ListView();
            this.wb = new System.Windows.Forms.WebBrowser();
            this.lblTotal = new System.Windows.Forms.Label();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnPrint);
            this.pnlTop.Controls.Add(this.btnPreview);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(640, 40);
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
            this.lvReport.Columns.Add("کالا", 170);
            this.lvReport.Columns.Add("تعداد", 60);
            this.lvReport.Columns.Add("مبلغ فروش", 100);
            this.lvReport.Columns.Add("قیمت خرید", 90);
            this.lvReport.Columns.Add("بهای خرید", 100);
            this.lvReport.Columns.Add("سود", 100);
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
            // ProfitSellReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.lvReport);
            this.Controls.Add(this.wb);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.pnlTop);
            this.Name = "ProfitSellReportForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "سود فاکتور فروش";
            this.Load += new System.EventHandler(this.ProfitSellReportForm_Load);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
