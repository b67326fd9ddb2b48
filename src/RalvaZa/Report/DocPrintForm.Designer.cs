namespace RalvaZa.Report
{
    partial class DocPrintForm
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
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.printPreviewButton = new System.Windows.Forms.ToolStripButton();
            this.paperSizeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.pdfButton = new System.Windows.Forms.ToolStripButton();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.mainToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.printButton, this.printPreviewButton, this.paperSizeComboBox, this.pdfButton });
            this.mainToolStrip.Name = "mainToolStrip";
            this.printButton.Name = "printButton";
            this.printButton.Text = "چاپ";
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            this.printPreviewButton.Name = "printPreviewButton";
            this.printPreviewButton.Text = "پیش‌نمایش";
            this.printPreviewButton.Click += new System.EventHandler(this.printPreviewButton_Click);
            this.paperSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paperSizeComboBox.Items.AddRange(new object[] { "A4", "A5" });
            this.paperSizeComboBox.Name = "paperSizeComboBox";
            this.paperSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.paperSizeComboBox_SelectedIndexChanged);
            this.pdfButton.Name = "pdfButton";
            this.pdfButton.Text = "PDF";
            this.pdfButton.Click += new System.EventHandler(this.pdfButton_Click);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Name = "webBrowser";
            // 
            // DocPrintForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.mainToolStrip);
            this.Name = "DocPrintForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "چاپ سند حسابداری";
            this.Load += new System.EventHandler(this.DocPrintForm_Load);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ToolStripButton printPreviewButton;
        private System.Windows.Forms.ToolStripComboBox paperSizeComboBox;
        private System.Windows.Forms.ToolStripButton pdfButton;
        private System.Windows.Forms.WebBrowser webBrowser;
    }
}
