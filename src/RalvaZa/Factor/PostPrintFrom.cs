/*
 * A print-preview form that reads one post record from the database by its id, builds a
 * right-to-left HTML page from the display settings and the record's fields, and shows it in an
 * embedded WebBrowser. From there the user can print, preview, set up the page or export to PDF.
 * Changing the paper-size combo or the check box both rebuild the page through ReloadingHtml. On
 * Load, the combo index is set from the configured paper size, and that change triggers the first
 * build.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using App.Licensing;
using Database;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Formatting;
using ReceiptPrinting2;
using Utils = ValdaLor.Code.Utils;
using static ValdaLor.Code.Utils;

namespace RalvaZa.Factor
{
    public class PostPrintFrom : LocalForm
    {
        // Fields
        private int _postId;
        private System.ComponentModel.IContainer components = null;
        private ToolStripButton toolStripButton4;
        private WebBrowser webBrowser1;
        private ToolStripButton toolStripButton5;
        private ToolStripButton printSetupToolStripButton1;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripComboBox comboBox1;
        private ToolStripButton toolStripExportPDFButton1;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripCheckBox toolStripCheckBox1;

        // Methods
        public PostPrintFrom(int id)
        {
            this.InitializeComponent();
            ControlTools.SetFormFont(this);
            _postId = id;
        }

        private void PostPrintFrom_Load(object sender, EventArgs e)
        {
            // The combo starts at index -1, so setting it here fires
            // comboBox1_SelectedIndexChanged and builds the first page. If the paper size is
            // neither A5 nor A4, the index stays -1 and the browser stays blank until the user
            // picks a size.
            if (DisplayData.PaperSize == Constants.PaperSize.A5)
            {
                comboBox1.SelectedIndex = 1;
            }
            else if (DisplayData.PaperSize == Constants.PaperSize.A4)
            {
                comboBox1.SelectedIndex = 0;
            }

            // PreviewKeyDown comes from the browser control, so these shortcuts respond only while
            // the browser has focus.
            webBrowser1.PreviewKeyDown += new PreviewKeyDownEventHandler(webBrowser1_PreviewKeyDown);
        }

        private void webBrowser1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                webBrowser1.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                webBrowser1.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {                
                // Ctrl+T reuses the export handler, so the same empty-page check applies.
                toolStripExportPDFButton1_Click(sender, e);
            }
        }

        /// <summary>
        /// Wired to toolStripButton4 in InitializeComponent.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();
        }

        /// <summary>
        /// Wired to toolStripButton5 in InitializeComponent.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintPreviewDialog();
        }

        private void printSetupToolStripButton1_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPageSetupDialog();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReloadingHtml();
        }

        private void toolStripExportPDFButton1_Click(object sender, EventArgs e)
        {
            // A missing record still yields a page containing the header, so this check only
            // catches a page that was never built, such as when no paper size was selected.
            if (webBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show(CaptionMessages.PrintNull, MessageCaptions.Error,
                                    MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(webBrowser1);
        }

        private void ReloadingHtml()
        {
            // Index 1 switches to the A5 fonts (8 and 9) and the A5 logo size. Index 0, and any
            // other index, keeps the A4 values (fonts 3 and 4).
            string logo = DisplayData.LogoSizeA4;
            Font textFont = DisplayData.Fonts[3];
            Font addressFont = DisplayData.Fonts[4];
            if (comboBox1.SelectedIndex == 1)
            {
                textFont = DisplayData.Fonts[8];
                addressFont = DisplayData.Fonts[9];
                logo = DisplayData.LogoSizeA5;
            }


            var header = "";
            // Each optional line (address, postal code, phone) is added only when its text is
            // non-empty, separated by line breaks.
            header += "<div class=\"box-title\">" + DisplayData.NameText + "";
            if (DisplayData.AddressText != "")
                header += "<br />" + DisplayData.AddressText + "";
            if (DisplayData.PostalCodeText != "")
                header += "<br/>\u0643\u062F\u067E\u0633\u062A\u06CC: " + DisplayData.PostalCodeText + "";
            if (DisplayData.TelText != "")
                header += "<br/>\u062A\u0644\u0641\u0646: " + DisplayData.TelText;

            string content = "";

            Utils.OpenConnection();
            // The table and key column depend on the selected software: Order reads Posts by Id,
            // and every other software reads Post by PostId.
            var query = "select * from Post where PostId=" + _postId;
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order)
            {
                query = "select * from Posts where Id=" + _postId;
            }
            OleDbCommand sqlCommand = new OleDbCommand(query, DatabaseHelper.MainConnection);
            OleDbDataReader rd = sqlCommand.ExecuteReader();
            string spacer, detailText;
            // Only the first row is read. With no rows, content stays empty and the page shows
            // just the header.
            if (rd.HasRows)
            {
                rd.Read();

                string social = rd["Number"].ToString();
                // With TaxCode "12" and Number "5", social becomes "12 (5". An empty TaxCode
                // leaves just "5".
                if (rd["TaxCode"].ToString() != "")
                {
                    social = rd["TaxCode"] + " (" + social;
                }
                string detail = "";
                // The first non-empty source wins. EntryRecord and EntryTime must both be set,
                // e.g. "A"-"9"; EntryRecord "A" with an empty EntryTime falls through to
                // ReferenceText, then Description.
                if (rd["EntryRecord"].ToString() != "" && rd["EntryTime"].ToString() != "")
                {
                    detail = rd["EntryRecord"] + "-" + rd["EntryTime"];
                }
                else if (rd["ReferenceText"].ToString() != "")
                {
                    detail = rd["ReferenceText"].ToString();
                }
                else if (rd["Description"].ToString() != "")
                {
                    detail = rd["Description"].ToString();
                }
                content += "<div class=\"box-msg2\"><table dir=\"rtl\"  cellspacing=\"1\" cellpadding=\"0\" border=\"0\" width=\"100%\"><tbody><tr><td width=\"40%\"><b>" + social + "</b></td></tr></tbody></table></div>";
                if (rd["LetterText"].ToString() != "")
                {
                    content += "<div class=\"box-body2\" dir=\"rtl\">" + rd["LetterText"] + "</div>";
                }
                if (rd["SystemSerial"].ToString() != "")
                {
                    content += "<div class=\"box-msg2\"><table dir=\"rtl\"  cellspacing=\"1\" cellpadding=\"0\" border=\"0\" width=\"100%\"><tbody><tr><td width=\"40%\"><b>" + rd["SystemSerial"] + "</b></td></tr></tbody></table></div>";
                }
                if (detail != "")
                {
                    content += "<div class=\"box-body\">" + detail;
                }

            }
            // The reader is closed before the connection that OpenConnection opened is closed.
            rd.Close();
            DatabaseHelper.MainConnection.Close();
            spacer = "<br /><br /><br /><br />";
            // The logo size value is reused as the footer's CSS font-size, and the footer shows
            // the application directory.
            detailText = "<div class=\"box-footer\" style=\"text-align: left; font-size:" + logo + "\">" +
                          AppConfiguration.AppDirectory + "</div>";
            StringBuilder html = new StringBuilder();
            
            html.Append("<body class=\"body\">");
            html.Append("<table width=\"144mm\" border=\"0\"><tr><td valign=\"top\">");
            html.Append("<style type=\"text/css\">" + ReceiptPrinter.FormatFontTag(textFont, "") + "</style>");
            // When checked, four line breaks go above the header and the footer text goes below
            // it.
            if (toolStripCheckBox1.Checked)
                html.Append(spacer);
            // Header and content are passed through digit conversion before the font wrapper is
            // applied.
            html.Append(ReceiptPrinter.FormatFontTag(addressFont, PersianDateHelper.ConvertDigitsByLanguage(header)));
            if (toolStripCheckBox1.Checked)
                html.Append(detailText);
            html.Append("<hr /><br />");
            html.Append("<style type=\"text/css\">" + ReceiptPrinter.FormatFontTag(textFont, "") + "</style>");
            html.Append(ReceiptPrinter.FormatFontTag(addressFont, PersianDateHelper.ConvertDigitsByLanguage(content)));
            html.Append("</td></tr></table>");

            html.Append("</body>");
            // Assigning DocumentText replaces the whole page, so each combo or check box change
            // queries the database again and re-renders.
            webBrowser1.DocumentText = html.ToString();
        }
        
        private void toolStripCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            ReloadingHtml();
        }        

        /// <summary>
        /// Disposes the designer container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostPrintFrom));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.printSetupToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.comboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripExportPDFButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripCheckBox1 = new ValdaLor.Controls.ToolStripCheckBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 25);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(584, 386);
            this.webBrowser1.TabIndex = 6;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton5,
            this.printSetupToolStripButton1,
            this.toolStripSeparator4,
            this.comboBox1,
            this.toolStripExportPDFButton1,
            this.toolStripSeparator5,
            this.toolStripCheckBox1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(584, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::RalvaZa.Properties.Resources.Print_16;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton4.Text = "چاپ";
            this.toolStripButton4.ToolTipText = "Esc";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::RalvaZa.Properties.Resources.PrintPreview_16;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(87, 22);
            this.toolStripButton5.Text = "پیش نمایش";
            this.toolStripButton5.ToolTipText = "Ctrl+T";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // printSetupToolStripButton1
            // 
            this.printSetupToolStripButton1.Image = global::RalvaZa.Properties.Resources.PrintSetup_16;
            this.printSetupToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printSetupToolStripButton1.Name = "printSetupToolStripButton1";
            this.printSetupToolStripButton1.Size = new System.Drawing.Size(101, 22);
            this.printSetupToolStripButton1.Text = "تنظیم صفحه";
            this.printSetupToolStripButton1.Click += new System.EventHandler(this.printSetupToolStripButton1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.comboBox1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.Items.AddRange(new object[] {
            "کاغذ A4",
            "کاغذ A5"});
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(100, 25);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // toolStripExportPDFButton1
            // 
            this.toolStripExportPDFButton1.Image = global::RalvaZa.Properties.Resources.Pdf_16;
            this.toolStripExportPDFButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripExportPDFButton1.Name = "toolStripExportPDFButton1";
            this.toolStripExportPDFButton1.Size = new System.Drawing.Size(92, 22);
            this.toolStripExportPDFButton1.Text = "خروجی PDF";
            this.toolStripExportPDFButton1.ToolTipText = "Ctrl+T";
            this.toolStripExportPDFButton1.Click += new System.EventHandler(this.toolStripExportPDFButton1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripCheckBox1
            // 
            this.toolStripCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripCheckBox1.Checked = false;
            this.toolStripCheckBox1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.toolStripCheckBox1.Font = new System.Drawing.Font("B Yekan", 9F);
            this.toolStripCheckBox1.Name = "toolStripCheckBox1";
            this.toolStripCheckBox1.Size = new System.Drawing.Size(45, 22);
            this.toolStripCheckBox1.Text = "تزریق";
            this.toolStripCheckBox1.CheckedChanged += new System.EventHandler(this.toolStripCheckBox1_CheckedChanged);
            // 
            // PostPrintFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 411);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PostPrintFrom";
            this.Text = "پیش نمایش";
            this.Load += new System.EventHandler(this.PostPrintFrom_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
