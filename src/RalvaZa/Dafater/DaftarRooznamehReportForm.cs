/*
 * Builds and shows a journal-style report of accounting documents for a chosen date range, then
 * lets the user print it or export it to Excel or PDF. DisplayDaftarRoozname runs the query from
 * GetReportTitle and turns each record into two table rows, one per side of the entry, with debit
 * and credit amounts swapped between them. Those rows fill three list fields that the export
 * handlers read later, and the rows are rendered as HTML into the Viewer browser control.
 * Printing, preview, page setup and PDF all act on whatever HTML the Viewer holds. Excel export
 * needs a report to have been built first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using App.Licensing;
using Conversion;
using Database;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using RalvaZa.Properties;
using Formatting;
using Invoicing;
using ReceiptPrinting2;
using ReportData = Conversion.ReportData;

namespace RalvaZa.Dafater
{
    /// <summary>
    /// The form holds two tool strips for commands and filters above a WebBrowser that shows the
    /// generated table. Report state lives in the three list fields, which are rebuilt on every
    /// run.
    /// </summary>
    public class DaftarRooznamehReportForm : LocalForm
    {
        /// <summary>
        /// Column headers for both display and Excel. The field stays null until the first report
        /// and is replaced with a new list on each run rather than cleared.
        /// </summary>
        private List<string>   ColumnNames;
        /// <summary>
        /// Rows rendered in the Viewer. Each row has seven cells matching the seven column names.
        /// </summary>
        private List<string[]> ReportItems;
        /// <summary>
        /// The same rows as ReportItems, but the description cell is cut at its first line break so
        /// each Excel cell holds a single line.
        /// </summary>
        private List<string[]> ExcelItems;
        private IContainer components;
        private ToolStripButton mnuPageSetup;
        private ToolStripButton mnuPrintPreview;
        private ToolStripButton mnuPrint;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton mnuReport;
        private ToolStripComboBox cboPaperSize;
        private ToolStripButton mnuExcel;
        private SaveFileDialog saveFileDialog1;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private WebBrowser Viewer;
        private ToolStripButton mnuPdf;
        private ToolStripLabel toolStripLabel3;
        private ToolStripComboBox cboPeriods;
        private ToolStripEasyDateTime ToDate;
        private ToolStripEasyDateTime FromDate;
        private ToolStripButton mnuExpand;
        private ToolStripLabel lblBank;
        private ToolStripComboBox cboCurrency;

        public DaftarRooznamehReportForm()
        {
            this.InitializeComponent();

            ControlTools.SetFormFont(this);

            // In the Finance and Loan products the currency filter is hidden and disabled.
            // Report_Load still selects index 0, so the report adds no currency text.
            if (AppConfiguration.SelectedSoftware == Constants.Softwares.Finance || AppConfiguration.SelectedSoftware == Constants.Softwares.Loan)
            {
                this.lblBank.Visible = this.lblBank.Enabled = false;
                this.cboCurrency.Visible = this.cboCurrency.Enabled = false;
            }
        }

        private void Report_Load(object sender, EventArgs e)
        {
            // Selecting index 0 raises cboPeriods_SelectedIndexChanged, but that handler ignores
            // index 0, so the default dates set below are kept.
            this.cboPeriods.SelectedIndex = 0;
            // An A5 setting selects the second paper option, which makes the report non-colorful.
            // Any paper size other than A4 or A5 leaves the combo at -1, which counts as colorful.
            if (Utils.DisplayData.PaperSize == Constants.PaperSize.A5)
            {
                this.cboPaperSize.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == Constants.PaperSize.A4)
            {
                this.cboPaperSize.SelectedIndex = 0;
            }

            // The default range runs from the same day one month back up to today.
            this.FromDate.Value = DateTime.Today.AddMonths(-1);
            this.ToDate.Value   = DateTime.Today;

            // InitializeComponent turns Persian format on for both pickers, and it is switched off
            // here when dates are shown in English.
            if (Utils.DisplayData.DateLanguage == Constants.DateLanguage.English)
            {
                this.FromDate.UsePersianFormat = false;
                this.ToDate.UsePersianFormat   = false;
            }

            this.cboCurrency.SelectedIndex = 0;
        }

        /// <summary>
        /// The print, preview and page-setup handlers open the browser's own dialogs for the
        /// current Viewer document.
        /// </summary>
        private void mnuPageSetup_Click(object sender, EventArgs e)
        {
            this.Viewer.ShowPageSetupDialog();
        }

        private void mnuPrintPreview_Click(object sender, EventArgs e)
        {
            this.Viewer.ShowPrintPreviewDialog();
        }

        private void mnuPrint_Click(object sender, EventArgs e)
        {
            this.Viewer.ShowPrintDialog();
        }

        private void mnuReport_Click(object sender, EventArgs e)
        {
            this.DisplayDaftarRoozname();
        }

        /// <summary>
        /// Rebuilds the whole report. It reads every matching record, writes two rows per record
        /// into ReportItems and ExcelItems, keeps a running total, and replaces the Viewer's HTML.
        /// The export handlers depend on the lists it leaves behind.
        /// </summary>
        private void DisplayDaftarRoozname()
        {
            this.ColumnNames  = new List<string>();
            this.ReportItems  = new List<string[]>();
            this.ExcelItems   = new List<string[]>();

            // Either bound may be null. Only the bounds that are present are added to the title,
            // and both are passed to the query as they are.
            DateTime? fromDate = this.FromDate.Value;
            DateTime? toDate   = this.ToDate.Value;

            string title = "دفتر روزنامه";

            if (fromDate.HasValue)
            {
                title += " از تاریخ " + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(fromDate.Value));
            }

            if (toDate.HasValue)
            {
                title += " تا تاریخ " + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(toDate.Value));
            }

            // The first cell is the totals label and the other two are the debit and credit
            // totals. Both receive the same sum, because each record adds its amount once to each
            // side.
            string[] totalItems = new string[3] { "جمع معاملات", "", "" };

            // Paper option index 1 gives plain, non-colorful output. Every other index, including
            // -1, gives colorful output.
            bool isColorful = true;
            if (this.cboPaperSize.SelectedIndex == 1)
            {
                isColorful = false;
            }

            // The query from GetReportTitle ends in two ? placeholders for the date range, and
            // these are passed together with fromDate and toDate. The connection opened here is
            // closed through DatabaseHelper.MainConnection after the reader is closed.
            Utils.OpenConnection();
            OleDbCommand cmd = Utils.GetDateCmd(GetReportTitle(), "DocDate", fromDate, toDate);
            OleDbDataReader reader = cmd.ExecuteReader();
            double sum = 0;
            this.ColumnNames.Add("ردیف");
            this.ColumnNames.Add("تاریخ");
            this.ColumnNames.Add("شماره سند");
            this.ColumnNames.Add("سند حسابداری");
            this.ColumnNames.Add("شرح");
            this.ColumnNames.Add("مبلغ بدهکار " + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(14228));
            this.ColumnNames.Add("مبلغ بستانکار " + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(14228));

            int row = 0;
            while (reader.Read())
            {
                // The status flag decides which column the amount goes to in each of the two rows
                // built below.
                bool isDocNegative = ReportData.GetFlag(int.Parse(reader["Status"].ToString()));

                string currencyTitle = "";
                // Currency options 1 and 2 add extra text from two different ReceiptFormatter
                // builders, but only for the four listed status values. For any other status, and
                // for option 0, no text is added.
                if (this.cboCurrency.SelectedIndex == 1)
                {
                    if (reader["Status"].ToString() == StringTable.StringDecoder.Lookup(4660) ||
                        reader["Status"].ToString() == StringTable.StringDecoder.Lookup(7252) ||
                        reader["Status"].ToString() == StringTable.StringDecoder.Lookup(7276) ||
                        reader["Status"].ToString() == StringTable.StringDecoder.Lookup(3906))
                    {
                        currencyTitle = ReceiptFormatter.BuildRecordSummary(int.Parse(reader["DocNumber"].ToString()), int.Parse(reader["Status"].ToString()));
                    }
                }
                else if (this.cboCurrency.SelectedIndex == 2)
                {
                    if (reader["Status"].ToString() == StringTable.StringDecoder.Lookup(4660) ||
                        reader["Status"].ToString() == StringTable.StringDecoder.Lookup(7252) ||
                        reader["Status"].ToString() == StringTable.StringDecoder.Lookup(7276) ||
                        reader["Status"].ToString() == StringTable.StringDecoder.Lookup(3906))
                    {
                        currencyTitle = ReceiptFormatter.BuildFactorText(int.Parse(reader["DocNumber"].ToString()), int.Parse(reader["Status"].ToString()));
                    }
                }
                
                // Each party fragment is added only when its column is non-empty. The buyer text
                // appears in both rows, while the saler and Tashkilat text appear only in the
                // first row.
                string buyer = "";
                if (reader["BuyerTitle"].ToString() != "")
                {
                    buyer = " با طرف حسابداری " + reader["BuyerTitle"].ToString();
                }
                string saler = "";
                if (reader["SalerTitle"].ToString() != "")
                {
                    saler = " با طرف حسابداری خریدار " + reader["SalerTitle"].ToString() + StringTable.StringDecoder.Lookup(14228);
                }

                string Tashkilat = "";
                if (reader["TShowTitle"].ToString() != "")
                {
                    Tashkilat = " تحت سرفصل تشکیلاتی " + reader["TShowTitle"].ToString() + StringTable.StringDecoder.Lookup(14228);
                }

                // The counter advances once for each row, so record 1 gives rows 1 and 2 and
                // record 2 gives rows 3 and 4.
                row++;
                string[] rowItems = new string[7];
                rowItems[0] = row.ToString();
                rowItems[1] = PersianDateHelper.FormatDateByLanguage(DateTime.Parse(reader["DocDate"].ToString()));
                
                rowItems[2] = ReportData.BuildLabel(int.Parse(reader["Status"].ToString()), int.Parse(reader["DocNumber"].ToString()));
                rowItems[3] = reader["BookTitle"].ToString();

                // Digit conversion covers everything except currencyTitle, which is appended after
                // the conversion and keeps its own digits.
                rowItems[4] = PersianDateHelper.ConvertDigitsByLanguage(reader[StringTable.StringDecoder.Lookup(1037348)].ToString() + StringTable.StringDecoder.Lookup(920614) + reader["DocNumber"].ToString() + buyer + StringTable.StringDecoder.Lookup(914) + reader["Description"].ToString() + saler + Tashkilat) + currencyTitle;

                // When the flag is set the amount goes in the credit column, otherwise in the
                // debit column. Both rows take their amount from the Debit field.
                if (isDocNegative)
                {
                    rowItems[5] = Utils.ToNumberString(0, true);
                    rowItems[6] = Utils.ToNumberString(double.Parse(reader["Debit"].ToString()), true);
                }
                else
                {
                    rowItems[5] = Utils.ToNumberString(double.Parse(reader["Debit"].ToString()), true);
                    rowItems[6] = Utils.ToNumberString(0, true);
                }

                // j always equals i, so exelRow is a plain copy of rowItems. exelRow1 differs only
                // in cell 4, which is cut before its first newline. For example, "A" + NewLine +
                // "B" becomes "A".
                int j = 0;
                string[] exelRow = new string[7];
                string[] exelRow1 = new string[7];
                for (int i = 0; i < 7; i++)
                {
                    exelRow[j] = rowItems[i];
                    if (i == 4)
                    {
                        int ind = rowItems[i].IndexOf(Environment.NewLine);
                        if (ind != -1)
                        {
                            exelRow1[j] = rowItems[i].Remove(ind);
                        }
                        else
                        {
                            exelRow1[j] = rowItems[i];
                        }
                    }
                    else
                    {
                        exelRow1[j] = rowItems[i];
                    }
                    
                    j++;
                }
                this.ReportItems.Add(exelRow);
                this.ExcelItems.Add(exelRow1);

                // The second row records the other side of the same entry. Column 3 comes from a
                // different field, and the description uses a different last field and leaves out
                // the saler and Tashkilat text.
                row++;
                rowItems = new string[7];
                rowItems[0] = row.ToString();
                rowItems[1] = PersianDateHelper.FormatDateByLanguage(DateTime.Parse(reader["DocDate"].ToString()));
                rowItems[2] = ReportData.BuildLabel(int.Parse(reader["Status"].ToString()), int.Parse(reader["DocNumber"].ToString()));
                rowItems[3] = reader[StringTable.StringDecoder.Lookup(636400)].ToString();
                rowItems[4] = PersianDateHelper.ConvertDigitsByLanguage(reader[StringTable.StringDecoder.Lookup(1037348)].ToString() + StringTable.StringDecoder.Lookup(920614) + reader["DocNumber"].ToString() + buyer + StringTable.StringDecoder.Lookup(914) + reader[StringTable.StringDecoder.Lookup(636416)].ToString()) + currencyTitle;
                // The amounts are swapped relative to the first row, so each record puts the same
                // amount once on the debit side and once on the credit side.
                if (isDocNegative)
                {
                    rowItems[5] = Utils.ToNumberString(double.Parse(reader["Debit"].ToString()), true);
                    rowItems[6] = Utils.ToNumberString(0, true);
                }
                else
                {
                    rowItems[5] = Utils.ToNumberString(0, true);
                    rowItems[6] = Utils.ToNumberString(double.Parse(reader["Debit"].ToString()), true);
                }
                
                j = 0;
                exelRow = new string[7];
                exelRow1 = new string[7];
                for (int i = 0; i < 7; i++)
                {
                    exelRow[j] = rowItems[i];
                    if (i == 4)
                    {
                        int ind = rowItems[i].IndexOf(Environment.NewLine);
                        if (ind != -1)
                        {
                            exelRow1[j] = rowItems[i].Remove(ind);
                        }
                        else
                        {
                            exelRow1[j] = rowItems[i];
                        }
                    }
                    else
                    {
                        exelRow1[j] = rowItems[i];
                    }
                    
                    j++;
                }
                this.ReportItems.Add(exelRow);
                this.ExcelItems.Add(exelRow1);
                // The amount is added once per record, not once per row. That single sum is used
                // as both the debit and the credit total.
                sum += double.Parse(reader["Debit"].ToString());
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();

            totalItems[1] = totalItems[2] = Utils.ToNumberString(sum, true);
            // The HTML is built from the title, the columns, the display rows and the totals row,
            // with the colour choice passed through.
            this.Viewer.Refresh();
            this.Viewer.DocumentText = ReceiptPrinter.BuildTableWithHeader(title, this.ColumnNames, this.ReportItems, totalItems, isColorful, null);
        }

        /// <summary>
        /// Returns the SQL text for the report rather than a title. Table names carry the
        /// CompanyType suffix. Buyers is joined for Finance, Accounting, AccountingPlus and AS;
        /// Salers for Accounting, AccountingPlus and AS; TashkilatShow for Loan and AS; and TPlace
        /// only for AS.
        /// </summary>
        private static string GetReportTitle()
        {
            string title = "SELECT ";

            title += " BookTitle, DocNumber, DocDate,";
            title += " BookNumber, Description, Credit,";
            title += " Debit, BuyerTitle, SalerTitle, ";
            title += " Status, CurrencyValue1, CurrencyValue2,";
            title += " Currency1, Currency2, TShowTitle";

            title += " FROM Books" + Utils.DisplayData.CompanyType + " INNER JOIN Docs" + Utils.DisplayData.CompanyType + " ON Books.BookNumber = Docs.BookNum";

            if (AppConfiguration.SelectedSoftware == Constants.Softwares.Finance || AppConfiguration.SelectedSoftware == Constants.Softwares.Accounting ||
                AppConfiguration.SelectedSoftware == Constants.Softwares.AccountingPlus || AppConfiguration.SelectedSoftware == Constants.Softwares.AS)
            {
                title += " LEFT OUTER JOIN Buyers ON Buyers.BuyerCode = Docs.BuyerCode";
            }
            
            if (AppConfiguration.SelectedSoftware == Constants.Softwares.Accounting || AppConfiguration.SelectedSoftware == Constants.Softwares.AccountingPlus || 
                AppConfiguration.SelectedSoftware == Constants.Softwares.AS)
            {
                title += " LEFT OUTER JOIN Salers ON Salers.SalerCode = Docs.SalerCode";
            }

            if (AppConfiguration.SelectedSoftware == Constants.Softwares.Loan || AppConfiguration.SelectedSoftware == Constants.Softwares.AS)
            {
                title = title + " LEFT OUTER JOIN TashkilatShow" + Utils.DisplayData.CompanyType + " ON TashkilatShow.TShowTitleCode = Docs.TashkilatShowCode";
            }

            if (AppConfiguration.SelectedSoftware == Constants.Softwares.AS)
            {
                title = title + " LEFT OUTER JOIN TPlace" + Utils.DisplayData.CompanyType + " ON TPlace.TPlaceCode = Docs.TPlaceCode";
            }
            
            // The two positional placeholders take the from date and then the to date. Ordering by
            // DocNumber fixes the row order in the report.
            title += " WHERE (DocDate >= ?) AND (DocDate <= ?) ORDER BY DocNumber";
            
            return title;
        }

        private void mnuExcel_Click(object sender, EventArgs e)
        {
            // If the Viewer is empty, the check returns before ColumnNames is read. Otherwise at
            // least one report run is required before exporting.
            if (this.Viewer.DocumentText == "" || this.ColumnNames.Count == 0)
            {
                MessageBoxFa.Show("لیست را تهیه ننموده اید.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // ExcelItems is exported rather than ReportItems, so every description cell in the
                // file holds a single line.
                Utils.ExportExcel(this.saveFileDialog1.FileName, this.ColumnNames, this.ExcelItems);
            }
        }

        private void mnuPdf_Click(object sender, EventArgs e)
        {
            // PDF export only needs the Viewer to hold some HTML.
            if (this.Viewer.DocumentText == "")
            {
                MessageBoxFa.Show(StringTable.StringDecoder.Lookup(535812), "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            Utils.ExportPdf(this.Viewer);
        }

        /// <summary>
        /// Index 0 leaves the pickers unchanged. Any higher index lets Utils.SetDates work out a
        /// range starting from today, and the result is written back to both pickers.
        /// </summary>
        private void cboPeriods_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboPeriods.SelectedIndex > 0)
            {
                DateTime? fromDate = DateTime.Today;
                DateTime? toDate   = DateTime.Today;

                Utils.SetDates(this.cboPeriods.SelectedIndex, ref fromDate, ref toDate);

                this.FromDate.Value = fromDate;
                this.ToDate.Value   = toDate;
            }
        }

        /// <summary>
        /// The shortcuts are Ctrl+R to build, Ctrl+P to print, Ctrl+Q to preview, Ctrl+X to export
        /// to Excel and Ctrl+T to export to PDF. KeyPreview is set in InitializeComponent so the
        /// form sees these keys before the focused control does.
        /// </summary>
        private void Report_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                this.DisplayDaftarRoozname();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                this.Viewer.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                this.Viewer.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                this.mnuExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                this.mnuPdf_Click(sender, e);
            }
        }
        
        /// <summary>
        /// Shows or hides the filter strip, and the icon switches between the up and down images to
        /// match.
        /// </summary>
        private void mnuExpand_Click(object sender, EventArgs e)
        {
            if (this.toolStrip2.Visible)
            {
                this.toolStrip2.Visible = false;
                this.mnuExpand.Image    = Resources.down_1_16;
            }
            else
            {
                this.toolStrip2.Visible = true;
                this.mnuExpand.Image    = Resources.up_1_16;
            }
        }

        /// <summary>
        /// Disposes the designer components container when disposing, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, fills the combo lists and wires the Click, SelectedIndexChanged,
        /// Load and KeyDown handlers. The Viewer fills the space left below the two tool strips.
        /// Report_Load runs after the constructor, so the currency visibility is already set by the
        /// time defaults are chosen.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DaftarRooznamehReportForm));
            this.mnuPageSetup = new ToolStripButton();
            this.mnuPrintPreview = new ToolStripButton();
            this.mnuPrint = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.cboPaperSize = new ToolStripComboBox();
            this.mnuReport = new ToolStripButton();
            this.mnuExcel = new ToolStripButton();
            this.mnuPdf = new ToolStripButton();
            this.mnuExpand = new ToolStripButton();
            this.saveFileDialog1 = new SaveFileDialog();
            this.toolStrip2 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.FromDate = new ToolStripEasyDateTime();
            this.toolStripLabel2 = new ToolStripLabel();
            this.ToDate = new ToolStripEasyDateTime();
            this.toolStripLabel3 = new ToolStripLabel();
            this.cboPeriods = new ToolStripComboBox();
            this.Viewer = new WebBrowser();
            this.lblBank = new ToolStripLabel();
            this.cboCurrency = new ToolStripComboBox();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();

            this.mnuPageSetup.Image = Resources.PrintSetup_16;
            this.mnuPageSetup.ImageTransparentColor = Color.Magenta;
            this.mnuPageSetup.Name = "mnuPageSetup";
            this.mnuPageSetup.Size = new Size(101, 22);
            this.mnuPageSetup.Text = StringTable.StringDecoder.Lookup(627558);
            this.mnuPageSetup.Click += new EventHandler(this.mnuPageSetup_Click);

            this.mnuPrintPreview.Image = Resources.PrintPreview_16;
            this.mnuPrintPreview.ImageTransparentColor = Color.Magenta;
            this.mnuPrintPreview.Name = "mnuPrintPreview";
            this.mnuPrintPreview.Size = new Size(87, 22);
            this.mnuPrintPreview.Text = StringTable.StringDecoder.Lookup(627496);
            this.mnuPrintPreview.ToolTipText = StringTable.StringDecoder.Lookup(627518);
            this.mnuPrintPreview.Click += new EventHandler(this.mnuPrintPreview_Click);

            this.mnuPrint.Image = Resources.Print_16;
            this.mnuPrint.ImageTransparentColor = Color.Magenta;
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Size = new Size(49, 22);
            this.mnuPrint.Text = StringTable.StringDecoder.Lookup(627458);
            this.mnuPrint.ToolTipText = StringTable.StringDecoder.Lookup(627468);
            this.mnuPrint.Click += new EventHandler(this.mnuPrint_Click);

            this.toolStrip1.Font = new Font(StringTable.StringDecoder.Lookup(872), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.mnuPrint,
                this.mnuPrintPreview,
                this.mnuPageSetup,
                this.toolStripSeparator2,
                this.cboPaperSize,
                this.mnuReport,
                this.mnuExcel,
                this.mnuPdf,
                this.mnuExpand});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(928, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";

            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);

            this.cboPaperSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPaperSize.FlatStyle = FlatStyle.Standard;
            this.cboPaperSize.Font = new Font(StringTable.StringDecoder.Lookup(872), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboPaperSize.Items.AddRange(new object[] {
                StringTable.StringDecoder.Lookup(9254),
                StringTable.StringDecoder.Lookup(9966)});
            this.cboPaperSize.Name = "cboPaperSize";
            this.cboPaperSize.Size = new Size(75, 25);

            this.mnuReport.Image = Resources.Report_16;
            this.mnuReport.ImageTransparentColor = Color.Magenta;
            this.mnuReport.Name = "mnuReport";
            this.mnuReport.Size = new Size(60, 22);
            this.mnuReport.Text = StringTable.StringDecoder.Lookup(526034);
            this.mnuReport.ToolTipText = StringTable.StringDecoder.Lookup(627626);
            this.mnuReport.Click += new EventHandler(this.mnuReport_Click);

            this.mnuExcel.Image = Resources.Excel_16;
            this.mnuExcel.ImageTransparentColor = Color.Magenta;
            this.mnuExcel.Name = "mnuExcel";
            this.mnuExcel.Size = new Size(102, 22);
            this.mnuExcel.Text = StringTable.StringDecoder.Lookup(627658);
            this.mnuExcel.ToolTipText = StringTable.StringDecoder.Lookup(627688);
            this.mnuExcel.Click += new EventHandler(this.mnuExcel_Click);

            this.mnuPdf.Image = Resources.Pdf_16;
            this.mnuPdf.ImageTransparentColor = Color.Magenta;
            this.mnuPdf.Name = "mnuPdf";
            this.mnuPdf.Size = new Size(92, 22);
            this.mnuPdf.Text = StringTable.StringDecoder.Lookup(627736);
            this.mnuPdf.ToolTipText = StringTable.StringDecoder.Lookup(627764);
            this.mnuPdf.Click += new EventHandler(this.mnuPdf_Click);

            this.mnuExpand.Alignment = ToolStripItemAlignment.Right;
            this.mnuExpand.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.mnuExpand.Image = Resources.up_1_16;
            this.mnuExpand.ImageScaling = ToolStripItemImageScaling.None;
            this.mnuExpand.ImageTransparentColor = Color.Magenta;
            this.mnuExpand.Name = "mnuExpand";
            this.mnuExpand.Size = new Size(23, 22);
            this.mnuExpand.Click += new EventHandler(this.mnuExpand_Click);

            this.saveFileDialog1.FileName = StringTable.StringDecoder.Lookup(626052);
            this.saveFileDialog1.Filter = StringTable.StringDecoder.Lookup(38680);

            this.toolStrip2.Font = new Font(StringTable.StringDecoder.Lookup(872), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
                this.lblBank,
                this.cboCurrency,
                this.toolStripLabel1,
                this.FromDate,
                this.toolStripLabel2,
                this.ToDate,
                this.toolStripLabel3,
                this.cboPeriods});
            this.toolStrip2.Location = new Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(928, 25);
            this.toolStrip2.TabIndex = 10;
            this.toolStrip2.Text = "toolStrip2";

            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(44, 22);
            this.toolStripLabel1.Text = StringTable.StringDecoder.Lookup(526214);

            this.FromDate.BackColor = SystemColors.Window;
            this.FromDate.CalendarRightToLeft = RightToLeft.Yes;
            this.FromDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.FromDate.Font = new Font(StringTable.StringDecoder.Lookup(872), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FromDate.ForeColor = SystemColors.WindowText;
            this.FromDate.Name = "FromDate";
            this.FromDate.RightToLeft = RightToLeft.No;
            this.FromDate.Size = new Size(100, 22);
            this.FromDate.UsePersianFormat = true;

            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(44, 22);
            this.toolStripLabel2.Text = StringTable.StringDecoder.Lookup(526314);

            this.ToDate.BackColor = SystemColors.Window;
            this.ToDate.CalendarRightToLeft = RightToLeft.Yes;
            this.ToDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.ToDate.Font = new Font(StringTable.StringDecoder.Lookup(872), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ToDate.ForeColor = SystemColors.WindowText;
            this.ToDate.Name = "ToDate";
            this.ToDate.RightToLeft = RightToLeft.No;
            this.ToDate.Size = new Size(100, 22);
            this.ToDate.UsePersianFormat = true;

            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(61, 22);
            this.toolStripLabel3.Text = StringTable.StringDecoder.Lookup(526410);

            this.cboPeriods.AutoSize = false;
            this.cboPeriods.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPeriods.FlatStyle = FlatStyle.Standard;
            this.cboPeriods.Font = new Font(StringTable.StringDecoder.Lookup(872), 9F);
            this.cboPeriods.Items.AddRange(new object[] {
                StringTable.StringDecoder.Lookup(526460),
                StringTable.StringDecoder.Lookup(526476),
                StringTable.StringDecoder.Lookup(526496),
                StringTable.StringDecoder.Lookup(526518),
                StringTable.StringDecoder.Lookup(526538),
                StringTable.StringDecoder.Lookup(526236),
                StringTable.StringDecoder.Lookup(526336),
                StringTable.StringDecoder.Lookup(526558)});
            this.cboPeriods.Name = "cboPeriods";
            this.cboPeriods.Size = new Size(80, 22);
            this.cboPeriods.SelectedIndexChanged += new EventHandler(this.cboPeriods_SelectedIndexChanged);

            this.Viewer.Dock = DockStyle.Fill;
            this.Viewer.Location = new Point(0, 50);
            this.Viewer.MinimumSize = new Size(20, 20);
            this.Viewer.Name = "Viewer";
            this.Viewer.Size = new Size(928, 361);
            this.Viewer.TabIndex = 11;

            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new Size(82, 22);
            this.lblBank.Text = StringTable.StringDecoder.Lookup(1071054);

            this.cboCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCurrency.FlatStyle = FlatStyle.Standard;
            this.cboCurrency.Font = new Font(StringTable.StringDecoder.Lookup(872), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboCurrency.Items.AddRange(new object[] {
                StringTable.StringDecoder.Lookup(1071084),
                StringTable.StringDecoder.Lookup(1071120),
                StringTable.StringDecoder.Lookup(1071158)});
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new Size(125, 25);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(928, 411);
            this.Controls.Add(this.Viewer);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = (Icon)resources.GetObject(StringTable.StringDecoder.Lookup(40608));
            this.KeyPreview = true;
            this.Name = "DaftarRooznamehReportForm";
            this.Text = "دفتر روزنامه";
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
