/*
 * Builds a dated ledger report as an HTML table inside a WebBrowser control. The user chooses a
 * report type, a description mode and a date range on the second toolbar. ShowReport maps the
 * report type to a code, reads matching records through an OleDb reader and keeps a running
 * balance over them. It fills the shared Titles, reports and reports2 lists: reports is rendered
 * as HTML, and reports2 holds the same rows with a shortened description for the Excel export. The
 * print, preview, PDF and Excel actions then work on whatever ShowReport last produced, so a
 * report must be shown before exporting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.Classes;
using App.Licensing;
using Conversion;
using Database;
using Formatting;
using Invoicing;
using ReceiptPrinting2;
using StringTable;
using ReportData = Conversion.ReportData;

namespace RalvaZa.Dafater
{
    /// <summary>
    /// Form hosting the ledger report: two tool strips and a WebBrowser filled by ShowReport.
    /// </summary>
    public class DaftarKolReportForm : ValdaLor.Forms.LocalForm
    {
        // 1- Set Report Titles
        //----------------------
        private List<String> Titles = null;
        // 2- Set Reports Data
        //----------------------
        private List<String[]> reports = null;
        /// <summary>
        /// Same rows as reports, but the description cell is cut at the first Constants.Comment1
        /// marker; only the Excel export reads this list.
        /// </summary>
        private List<String[]> reports2 = null;
        private System.ComponentModel.IContainer components = null;
        // 3- Toolbar Button
        private ToolStripButton PrintForm;	// Page setup
        /// <summary>
        /// Wired in InitializeComponent to PageSetup, which opens the browser's print dialog.
        /// </summary>
        private ToolStripButton PrintPreviewForm;	// Print
        /// <summary>
        /// Wired to PrintGenlForm, which opens the print preview dialog.
        /// </summary>
        private ToolStripButton TestPrintForm;	// Print preview
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton Excel;
        private ValdaLor.ToolStripEasyDateTime dpFEra;
        private ValdaLor.ToolStripEasyDateTime dpTEra;
        private ToolStripComboBox ComboPaperSize;
        private SaveFileDialog saveFileDialog1;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private WebBrowser HtmlContent;
        private ToolStripButton Pdf;
        private ToolStripLabel toolStripLabel5;
        private ToolStripComboBox HelpComboBox;
        private ToolStripLabel lab_returnclean;
        private ToolStripComboBox tooct;
        private ToolStripLabel toolStripLabel3;
        private ToolStripComboBox tool_sh_ster;
        private ToolStripButton btnControl;
        //======================================================================
        // 3- Constructor
        public DaftarKolReportForm()
        {
            InitializeComponent();
            // Applies the application font to the form's controls after the designer has created
            // them.
            ControlTools.SetFormFont(this);
            //------------
            tooct.Items.RemoveAt(6);
            tooct.Items.Add(Utils.DisplayData.CompanyType + Messages.MDaftar);

            if (AppConfiguration.SelectedSoftware == Constants.Softwares.Finance ||
                AppConfiguration.SelectedSoftware == Constants.Softwares.Loan)
            {
                // The description-mode combo is hidden for these products; Load still sets it to
                // index 0, so ShowReport adds no extra description text.
                this.lab_returnclean.Visible = this.lab_returnclean.Enabled = false;
                this.tool_sh_ster.Visible = this.tool_sh_ster.Enabled = false;
                // Indices shift after each removal, so RemoveAt(2) then RemoveAt(4) drop the
                // original entries 2 and 5. What remains is the original 0, 1, 3, 4 and the
                // company entry, at indices 0 to 4, and ShowReport remaps indices 2 to 4 to match.
                this.tooct.Items.RemoveAt(2);
                this.tooct.Items.RemoveAt(4);
            }
        }
        //======================================================================
        // 5- Load Event
        private void DaftarKolReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 means no preset range; the change handler ignores it, so the default dates
            // below are kept.
            this.HelpComboBox.SelectedIndex = 0;
            // Set select items
            if (Utils.DisplayData.PaperSize == Constants.PaperSize.A5)
            {
                // Any other paper size leaves no selection (index -1), which ShowReport treats
                // like index 0.
                this.ComboPaperSize.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == Constants.PaperSize.A4)
            {
                this.ComboPaperSize.SelectedIndex = 0;
            }
            // Set Default Time
            this.dpFEra.Value = DateTime.Today.AddMonths(-1);
            this.dpTEra.Value = DateTime.Today;
            // DateTime Language
            if (Utils.DisplayData.DateLanguage == Constants.DateLanguage.English)
            {
                // Both pickers start in Persian format in the designer and switch only for
                // English.
                dpFEra.UsePersianFormat = false;
                dpTEra.UsePersianFormat = false;
            }

            // ShowReport's switch depends on this selection; with index -1 the report code would
            // stay 0.
            this.tooct.SelectedIndex = 0;
            this.tool_sh_ster.SelectedIndex = 0;
        }
        // Print
        private void PageSetup(object sender, EventArgs e)
        {
            this.HtmlContent.ShowPrintDialog();
        }
        // Print Preview
        private void PrintGenlForm(object sender, EventArgs e)
        {
            HtmlContent.ShowPrintPreviewDialog();
        }
        //---------- Setup Form -------------
        private void PageSetupForm_Click(object sender, EventArgs e)
        {
            HtmlContent.ShowPageSetupDialog();
        }
        //------------ Report --------------
        private void ListFatorahForm_Click(object sender, EventArgs e)
        {
            ShowReport();
        }
        //======================================================================
        // 7- Show Transfer Report (اظهار قائمة  التسليمة او التحصيل)
        private void ShowReport()
        {
            // Stays 0 when no case matches, so only records whose index column reads "0" would be
            // shown.
            int rep = 0;
            #region Set type
            // Maps the visible report-type index to a numeric code compared with the record's
            // index columns. For Finance/Loan the list is shorter, so index 2 gives 401, 3 gives
            // 501 and 4 gives 701. These are the codes of the entries those indices point to after
            // the constructor's removals.
            switch (tooct.SelectedIndex)
            {
                case 0:
                    rep = 101;
                    break;
                case 1:
                    rep = 201;
                    break;
                case 2:
                    rep = 301;
                    if (AppConfiguration.SelectedSoftware == Constants.Softwares.Finance ||
                        AppConfiguration.SelectedSoftware == Constants.Softwares.Loan)
                    {
                        rep = 401;
                    }
                    break;
                case 3:
                    rep = 401;
                    if (AppConfiguration.SelectedSoftware == Constants.Softwares.Finance ||
                        AppConfiguration.SelectedSoftware == Constants.Softwares.Loan)
                    {
                        rep = 501;
                    }
                    break;
                case 4:
                    rep = 501;
                    if (AppConfiguration.SelectedSoftware == Constants.Softwares.Finance ||
                        AppConfiguration.SelectedSoftware == Constants.Softwares.Loan)
                    {
                        rep = 701;
                    }
                    break;
                case 5:
                    rep = 601;
                    break;
                case 6:
                    rep = 701;
                    break;
            }
            #endregion
            #region LoadValues
            // The three lists are rebuilt on every run, so exports always reflect the latest
            // report.
            Titles = new List<string>();
            reports = new List<string[]>();
            reports2 = new List<string[]>();

            // Either date may be null; each is added to the header only when present.
            DateTime? date1 = this.dpFEra.Value;
            DateTime? date2 = this.dpTEra.Value;

            string head = Messages.MReportDaftar;
            // Selected Date
            if (date1.HasValue)
                head += Messages.SelectedFromDate + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(date1.Value));
            if (date2.HasValue)
                head += Messages.SelectedToDate + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(date2.Value));

            // Totals row: label, total of column 4, total of column 5, balance sign, balance
            // magnitude; cells 1 to 4 are filled after the loop.
            string[] rtTotals = new String[] { Messages.RTTotals, "", "", "", "" };

            // Passed to BuildTableWithHeader; only the second paper/colour choice (index 1) turns
            // it off.
            bool onlyBalance = true;
            if (ComboPaperSize.SelectedIndex == 1)
                onlyBalance = false;
            #endregion
            // Load Data
            Utils.OpenConnection();
            // The WHERE text from Titels() is combined with the configuration table and the date
            // range; the connection is opened first and closed after the loop.
            OleDbDataReader Reader = Utils.GetDateCmd(Titels(), Constants.TblConfiguration, date1, date2).ExecuteReader();
            // Calculat Data
            double M1 = 0, M2 = 0, M3 = 0;
            //----------------------
            // Load Titles
            Titles.Add(Messages.LDate);
            // Eight headings, one per cell of each row array built below.
            Titles.Add(Messages.LNamber);
            Titles.Add(Messages.LDescription);
            Titles.Add(Messages.LWhomName);
            Titles.Add(Messages.LDebit + CurrencyLabel.Currency + Messages.RCurrency);
            Titles.Add(Messages.LCredit + CurrencyLabel.Currency + Messages.RCurrency);
            Titles.Add(Messages.LRemainder);
            Titles.Add(Messages.LDebit + CurrencyLabel.Currency + Messages.RCurrency);
            //----------------------
            int i = 0;
            // Set records
            while (Reader.Read())
            {
                #region LoadData
                // Chooses which side the amount goes to; the second block below uses it the other
                // way round. A non-numeric type value makes int.Parse throw out of ShowReport.
                bool IsIn = ReportData.GetFlag(int.Parse(Reader[Constants.CTypeAccount].ToString()));
                string[] s1;
                // Set Description
                string Accounts = "";
                //=================================
                if (tool_sh_ster.SelectedIndex == 1)
                {
                    if (Reader[Constants.CTypeAccount].ToString() == StringDecoder.Lookup(4660) ||
                        Reader[Constants.CTypeAccount].ToString() == StringDecoder.Lookup(7252) ||
                        Reader[Constants.CTypeAccount].ToString() == StringDecoder.Lookup(7276) ||
                        Reader[Constants.CTypeAccount].ToString() == StringDecoder.Lookup(3906))
                    {
                        Accounts = ReceiptFormatter.BuildRecordSummary(int.Parse(Reader[Constants.CDocNumberIndex].ToString()),
                            int.Parse(Reader[Constants.CTypeAccount].ToString()));
                    }
                }
                else if (tool_sh_ster.SelectedIndex == 2)
                {
                    if (Reader[Constants.CTypeAccount].ToString() == StringDecoder.Lookup(4660) ||
                        Reader[Constants.CTypeAccount].ToString() == StringDecoder.Lookup(7252) ||
                        Reader[Constants.CTypeAccount].ToString() == StringDecoder.Lookup(7276) ||
                        Reader[Constants.CTypeAccount].ToString() == StringDecoder.Lookup(3906))
                    {
                        Accounts = ReceiptFormatter.BuildFactorText(int.Parse(Reader[Constants.CDocNumberIndex].ToString())
                            , int.Parse(Reader[Constants.CTypeAccount].ToString()));
                    }
                }
                // Each part is added only when its name column is non-empty, so missing accounts
                // leave no dangling label.
                string P1 = "";
                if (Reader[Constants.CtblAccounts + Constants.MName].ToString() != "")
                {
                    P1 = Messages.MDebit + Reader[Constants.CtblAccounts + Constants.MName].ToString();
                }
                string P2 = "";
                if (Reader[Constants.CtblAccounts2 + Constants.MName].ToString() != "")
                {
                    P2 = Messages.SCridt + Reader[Constants.CtblAccounts2 + Constants.MName].ToString() + Messages.SSpaceCredit;
                }
                string P4 = "";
                if (Reader[Constants.CtblAccounts2 + Constants.MAccountName].ToString() != "")
                {
                    P4 = Messages.SCridt + Reader[Constants.CtblAccounts2 + Constants.MAccountName].ToString() + Messages.SSpaceCredit;
                }
                #endregion

                // A record appears when its first index column equals the report code; the block
                // after it checks the second index column, so one record can produce two rows.
                if (rep.ToString() == Reader[Constants.CDatabaseIndex].ToString())
                {
                    #region Data
                    i++;
                    s1 = new String[8];
                    // Row number counts shown rows across both blocks, not records read.
                    s1[0] = i.ToString();
                    s1[1] = PersianDateHelper.FormatDateByLanguage(DateTime.Parse(Reader[Constants.CDate].ToString()));
                    s1[2] = ReportData.BuildLabel(int.Parse(Reader[Constants.CTypeAccount].ToString()), int.Parse(Reader[Constants.CDocNumberIndex].ToString()));
                    s1[3] = PersianDateHelper.ConvertDigitsByLanguage(Reader[Constants.CDocumentDesc].ToString() + Messages.WSpace + Reader[Constants.CDocNumberIndex].ToString() +
                        P1 + StringDecoder.Lookup(914) + Reader[StringDecoder.Lookup(636370)].ToString() + P2 + P4);
                    s1[3] += Accounts;
                    // When IsIn, the amount goes to column 5 and raises M1; otherwise it goes to
                    // column 4 and lowers M1. Example: 100 with IsIn, then 300 without gives M1 =
                    // 100, then -200.
                    if (IsIn)
                    {
                        s1[4] = Utils.ToNumberString(0, true);
                        s1[5] = Utils.ToNumberString(double.Parse(Reader[Constants.CMoneyValue].ToString()), true);
                        M1 += double.Parse(Reader[Constants.CMoneyValue].ToString());
                        M3 += double.Parse(Reader[Constants.CMoneyValue].ToString());
                    }
                    else
                    {
                        s1[4] = Utils.ToNumberString(double.Parse(Reader[Constants.CMoneyValue].ToString()), true);
                        s1[5] = Utils.ToNumberString(0, true);
                        M1 -= double.Parse(Reader[Constants.CMoneyValue].ToString());
                        M2 += double.Parse(Reader[Constants.CMoneyValue].ToString());
                    }
                    // The balance cell shows the sign label and the absolute value; M1 = -200
                    // gives LCredit and 200, and exactly 0 gives LDetor and 0.
                    if (M1 < 0)
                    {
                        s1[6] = Messages.LCredit;
                        s1[7] = Utils.ToNumberString(M1 * (-1), true);
                    }
                    else if (M1 > 0)
                    {
                        s1[6] = Messages.LDebit;
                        s1[7] = Utils.ToNumberString(M1, true);
                    }
                    else
                    {
                        s1[6] = Messages.LDetor;
                        s1[7] = Utils.ToNumberString(0, true);
                    }
                    string[] s1_1 = new String[8];
                    string[] s1_2 = new String[8];
                    int j2 = 0;
                    // j2 always equals j1, so both copies keep the same cell order; only cell 3
                    // differs between them.
                    for (int j1 = 0; j1 < 8; j1++)
                    {
                        s1_1[j2] = s1[j1];
                        if (j1 == 3)
                        {
                            // Remove(k1) drops the marker and everything after it; without a
                            // marker the full description is kept.
                            int k1 = s1[j1].IndexOf(Constants.Comment1);
                            if (k1 != -1)
                            {
                                s1_2[j2] = s1[j1].Remove(k1);
                            }
                            else
                            {
                                s1_2[j2] = s1[j1];
                            }
                        }
                        else
                        {
                            s1_2[j2] = s1[j1];
                        }
                        j2++;
                    }
                    reports.Add(s1_1);
                    reports2.Add(s1_2);
                    #endregion
                }
                // Mirror of the block above for records whose second index column matches: an IsIn
                // amount goes to column 4 and lowers M1, and any other goes to column 5 and raises
                // it.
                if (rep.ToString() == Reader[Constants.CDatabaseIndex2].ToString())
                {
                    #region Data
                    i++;
                    s1 = new String[8];
                    s1[0] = i.ToString();
                    s1[1] = PersianDateHelper.FormatDateByLanguage(DateTime.Parse(Reader[Constants.CDate].ToString()));
                    s1[2] = ReportData.BuildLabel(int.Parse(Reader[Constants.CTypeAccount].ToString()), int.Parse(Reader[Constants.CDocNumberIndex].ToString()));
                    s1[3] = PersianDateHelper.ConvertDigitsByLanguage(Reader[Constants.CDocumentDesc].ToString() + Messages.WSpace + Reader[Constants.CDocNumberIndex].ToString() +
                        P1 + StringDecoder.Lookup(914) + Reader[StringDecoder.Lookup(636416)].ToString());
                    s1[3] += Accounts;
                    if (IsIn)
                    {
                        s1[4] = Utils.ToNumberString(double.Parse(Reader[Constants.CMoneyValue].ToString()), true);
                        s1[5] = Utils.ToNumberString(0, true);
                        M1 -= double.Parse(Reader[Constants.CMoneyValue].ToString());
                        M2 += double.Parse(Reader[Constants.CMoneyValue].ToString());
                    }
                    else
                    {
                        s1[4] = Utils.ToNumberString(0, true);
                        s1[5] = Utils.ToNumberString(double.Parse(Reader[Constants.CMoneyValue].ToString()), true);
                        M1 += double.Parse(Reader[Constants.CMoneyValue].ToString());
                        M3 += double.Parse(Reader[Constants.CMoneyValue].ToString());
                    }
                    if (M1 < 0)
                    {
                        s1[6] = Messages.LCredit;
                        s1[7] = Utils.ToNumberString(M1 * (-1), true);
                    }
                    else if (M1 > 0)
                    {
                        s1[6] = Messages.LDebit;
                        s1[7] = Utils.ToNumberString(M1, true);
                    }
                    else
                    {
                        s1[6] = Messages.LDetor;
                        s1[7] = Utils.ToNumberString(0, true);
                    }
                    string[] s1_1 = new String[8];
                    string[] s1_2 = new String[8];
                    int j2 = 0;
                    for (int j1 = 0; j1 < 8; j1++)
                    {
                        s1_1[j2] = s1[j1];
                        if (j1 == 3)
                        {
                            int k1 = s1[j1].IndexOf(Constants.Comment1);
                            if (k1 != -1)
                            {
                                s1_2[j2] = s1[j1].Remove(k1);
                            }
                            else
                            {
                                s1_2[j2] = s1[j1];
                            }
                        }
                        else
                        {
                            s1_2[j2] = s1[j1];
                        }
                        j2++;
                    }
                    reports.Add(s1_1);
                    reports2.Add(s1_2);
                    #endregion
                }
            }
            // The reader is closed before the shared connection it was opened on.
            Reader.Close();
            DatabaseHelper.MainConnection.Close();

            // Resource Totals

            string M1Sign = Messages.LDetor;
            // The final balance is turned positive and its direction moved into M1Sign, as for
            // each row.
            if (M1 < 0)
            {
                M1Sign = Messages.LCredit;
                M1 *= -1;
            }
            else if (M1 > 0)
            {
                M1Sign = Messages.LDebit;
            }

            rtTotals[1] = Utils.ToNumberString(M2, true);
            rtTotals[2] = Utils.ToNumberString(M3, true);
            rtTotals[3] = M1Sign;
            rtTotals[4] = Utils.ToNumberString(M1, true);

            HtmlContent.Refresh();
            // Only reports is rendered; reports2 is kept for the Excel export.
            HtmlContent.DocumentText = ReceiptPrinter.BuildTableWithHeader(head, Titles, reports, rtTotals, onlyBalance, null);
        }
        //----------- New Daily Ledger ----------------
        private static string Titels()
        {
            // Set Standard Where
            string where = Constants.CTypeIndex + Messages.LigatureBetween + Utils.DisplayData.CompanyType + Messages.LigatureOr +
                Constants.CTypeIndex2 + Messages.LigatureBetween + Utils.DisplayData.CompanyType + StringDecoder.Lookup(1115128);
            // Finance and the three accounting products add the second-credit-account condition.
            if (AppConfiguration.SelectedSoftware == Constants.Softwares.Finance ||
                    AppConfiguration.SelectedSoftware == Constants.Softwares.Accounting ||
                    AppConfiguration.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                    AppConfiguration.SelectedSoftware == Constants.Softwares.AS)
            {
                where += Constants.QCreditAccountIndex2;
            }
            // Accounting products also append QLigatureDots.
            if (AppConfiguration.SelectedSoftware == Constants.Softwares.Accounting ||
                    AppConfiguration.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                    AppConfiguration.SelectedSoftware == Constants.Softwares.AS)
            {
                where += Constants.QLigatureDots;
            }
            // Loan and AS add a condition on the company type and a null account type.
            if (AppConfiguration.SelectedSoftware == Constants.Softwares.Loan ||
                    AppConfiguration.SelectedSoftware == Constants.Softwares.AS)
            {
                where += Constants.QLigatureAnd + Utils.DisplayData.CompanyType + Constants.CTypeAccountNull;
            }
            // AS alone adds one more OR branch, so it receives all four additions.
            if (AppConfiguration.SelectedSoftware == Constants.Softwares.AS)
            {
                where += Constants.QLigatureOr + Utils.DisplayData.CompanyType + StringDecoder.Lookup(1134090);
            }

            where += Constants.QRightParentheses;

            // Ends with the closing parenthesis appended just above; GetDateCmd in ShowReport
            // consumes it.
            return where;
        }
        //---------------- Excel  ----------------
        private void ExcelClick(object sender, EventArgs e)
        {
            // Check Exists any Record
            if (HtmlContent.DocumentText == "" || Titles.Count == 0)
            {
                // Shown when nothing has been rendered or no headings exist; the check on
                // DocumentText comes first, so Titles is read only when the page has content.
                MessageBoxFa.Show(Messages.FileNotExist, Messages.Warning, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else
            {
                // Writes the headings and the shortened rows of reports2 to the chosen .xlsx file.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    //Save Data
                    Utils.ExportExcel(saveFileDialog1.FileName, Titles, reports2);
                }
            }
        }
        //----------------- Pdf -----------------
        private void PdfClick(object sender, EventArgs e)
        {
            // PDF export needs a rendered page; it exports the browser content itself, not the
            // lists.
            if (HtmlContent.DocumentText == "")
            {
                MessageBoxFa.Show(Messages.RPageEmpty, Messages.Warning, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else
            {
                Utils.ExportPdf(HtmlContent);	// Show Pdf
            }
        }
        //------------------ DateTime --------------
        private void HelpComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means no preset; any other index lets Utils.SetDates compute both dates,
            // which overwrite the pickers.
            if (HelpComboBox.SelectedIndex > 0)
            {
                DateTime? t1 = DateTime.Today;
                DateTime? t2 = DateTime.Today;
                Utils.SetDates(HelpComboBox.SelectedIndex, ref t1, ref t2);
                dpFEra.Value = t1;
                dpTEra.Value = t2;
            }
        }
        //------------------ Key Down --------------
        private void DaftarKolReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these Ctrl shortcuts reach the form even when a child control
            // has focus.
            if (e.Control && e.KeyCode == Keys.R)
            {
                ShowReport();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                HtmlContent.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                HtmlContent.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                ExcelClick(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                PdfClick(sender, e);
            }
        }
        //------------- Set toolStrip  ---------------
        private void btnControl_Click(object sender, EventArgs e)
        {
            // Toggles the second tool strip and swaps the arrow icon to match its state.
            if (toolStrip2.Visible)
            {
                toolStrip2.Visible = false;
                btnControl.Image = Properties.Resources.down_1_16;
            }
            else
            {
                toolStrip2.Visible = true;
                btnControl.Image = Properties.Resources.up_1_16;
            }
        }
        //------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Standard disposal of designer components before the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //------------------------------------
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RalvaZa.Dafater.DaftarKolReportForm));
            this.PrintForm = new System.Windows.Forms.ToolStripButton();
            this.TestPrintForm = new System.Windows.Forms.ToolStripButton();
            this.PrintPreviewForm = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ComboPaperSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.Excel = new System.Windows.Forms.ToolStripButton();
            this.Pdf = new System.Windows.Forms.ToolStripButton();
            this.btnControl = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tooct = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.dpFEra = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.dpTEra = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.HelpComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.HtmlContent = new System.Windows.Forms.WebBrowser();
            this.lab_returnclean = new System.Windows.Forms.ToolStripLabel();
            this.tool_sh_ster = new System.Windows.Forms.ToolStripComboBox();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // PrintForm
            // 
            this.PrintForm.Image = global::RalvaZa.Properties.Resources.PrintSetup_16;
            this.PrintForm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintForm.Name = "PrintForm";
            this.PrintForm.Size = new System.Drawing.Size(101, 22);
            this.PrintForm.Text = "إعداد الطباعة";
            this.PrintForm.Click += new System.EventHandler(this.PageSetupForm_Click);
            // 
            // TestPrintForm
            // 
            this.TestPrintForm.Image = global::RalvaZa.Properties.Resources.PrintPreview_16;
            this.TestPrintForm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TestPrintForm.Name = "TestPrintForm";
            this.TestPrintForm.Size = new System.Drawing.Size(87, 22);
            this.TestPrintForm.Text = "معاينة طباعة";
            this.TestPrintForm.ToolTipText = "معاينة طباعة التقرير";
            this.TestPrintForm.Click += new System.EventHandler(this.PrintGenlForm);
            // 
            // PrintPreviewForm
            // 
            this.PrintPreviewForm.Image = global::RalvaZa.Properties.Resources.Print_16;
            this.PrintPreviewForm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintPreviewForm.Name = "PrintPreviewForm";
            this.PrintPreviewForm.Size = new System.Drawing.Size(49, 22);
            this.PrintPreviewForm.Text = "طباعة";
            this.PrintPreviewForm.ToolTipText = "طباعة التقرير";
            this.PrintPreviewForm.Click += new System.EventHandler(this.PageSetup);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintPreviewForm,
            this.TestPrintForm,
            this.PrintForm,
            this.toolStripSeparator1,
            this.ComboPaperSize,
            this.toolStripButton1,
            this.Excel,
            this.Pdf,
            this.btnControl});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(981, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ComboPaperSize
            // 
            this.ComboPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboPaperSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ComboPaperSize.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboPaperSize.Items.AddRange(new object[] {
            "لون",
            "أسود وأبيض"});
            this.ComboPaperSize.Name = "ComboPaperSize";
            this.ComboPaperSize.Size = new System.Drawing.Size(75, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::RalvaZa.Properties.Resources.Report_16;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton1.Text = "اظهار";
            this.toolStripButton1.ToolTipText = "اظهار تقرير";
            this.toolStripButton1.Click += new System.EventHandler(this.ListFatorahForm_Click);
            // 
            // Excel
            // 
            this.Excel.Image = global::RalvaZa.Properties.Resources.Excel_16;
            this.Excel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(102, 22);
            this.Excel.Text = "ملف اكسل";
            this.Excel.ToolTipText = "اظهار تقرير في ملف اكسل";
            this.Excel.Click += new System.EventHandler(this.ExcelClick);
            // 
            // Pdf
            // 
            this.Pdf.Image = global::RalvaZa.Properties.Resources.Pdf_16;
            this.Pdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Pdf.Name = "Pdf";
            this.Pdf.Size = new System.Drawing.Size(92, 22);
            this.Pdf.Text = "ملف بي دي اف";
            this.Pdf.ToolTipText = "اظهار تقرير في ملف بي دي اف";
            this.Pdf.Click += new System.EventHandler(this.PdfClick);
            // 
            // btnControl
            // 
            this.btnControl.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnControl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnControl.Image = global::RalvaZa.Properties.Resources.up_1_16;
            this.btnControl.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnControl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnControl.Name = "btnControl";
            this.btnControl.Size = new System.Drawing.Size(23, 22);
            this.btnControl.Click += new System.EventHandler(this.btnControl_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "تقرير شهري";
            this.saveFileDialog1.Filter = "ملفات اكسل|*.xlsx";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tooct,
            this.lab_returnclean,
            this.tool_sh_ster,
            this.toolStripLabel5,
            this.dpFEra,
            this.toolStripLabel2,
            this.dpTEra,
            this.toolStripLabel3,
            this.HelpComboBox});
            this.toolStrip2.Location = new System.Drawing.Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(981, 25);
            this.toolStrip2.TabIndex = 10;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 22);
            this.toolStripLabel1.Text = "نوع التقرير";
            // 
            // tooct
            // 
            this.tooct.AutoSize = false;
            this.tooct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tooct.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tooct.Font = new System.Drawing.Font("Arial", 9F);
            this.tooct.Items.AddRange(new object[] {
            "سجل تحصيل عملاء",
            "سجل تحصيل موردين",
            "سجل التفصيلية الدفترية - عملاء / موردين / العام",
            "سجل التحليلية الدفترية  - عملاء / موردين / العام",
            "سجل التفصيلية الدفترية مجمعة عملاء / موردين / العام",
            "سجل اليومية العام للعملاء/الموردين/ العام",
            "سجل التفصيلية مجمعة جميع الحسابات الدفترية"});
            this.tooct.Name = "tooct";
            this.tooct.Size = new System.Drawing.Size(165, 22);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel5.Text = "تاريخ من";
            // 
            // dpFEra
            // 
            this.dpFEra.BackColor = System.Drawing.SystemColors.Window;
            this.dpFEra.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dpFEra.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dpFEra.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpFEra.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dpFEra.Name = "dpFEra";
            this.dpFEra.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dpFEra.Size = new System.Drawing.Size(100, 22);
            this.dpFEra.UsePersianFormat = true;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel2.Text = "تاريخ الى";
            // 
            // dpTEra
            // 
            this.dpTEra.BackColor = System.Drawing.SystemColors.Window;
            this.dpTEra.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dpTEra.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dpTEra.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dpTEra.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dpTEra.Name = "dpTEra";
            this.dpTEra.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dpTEra.Size = new System.Drawing.Size(100, 22);
            this.dpTEra.UsePersianFormat = true;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(61, 22);
            this.toolStripLabel3.Text = "غير محددة";
            // 
            // HelpComboBox
            // 
            this.HelpComboBox.AutoSize = false;
            this.HelpComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HelpComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.HelpComboBox.Font = new System.Drawing.Font("Arial", 9F);
            this.HelpComboBox.Items.AddRange(new object[] {
            "غير محددة",
            "يومية",
            "أسبوعية",
            "شهر جاري",
            "ربع السنة الاول",
            "ربع السنة الثاني",
            "ربع السنة الثالث",
            "ربع السنة الرابع"});
            this.HelpComboBox.Name = "HelpComboBox";
            this.HelpComboBox.Size = new System.Drawing.Size(80, 22);
            this.HelpComboBox.SelectedIndexChanged += new System.EventHandler(this.HelpComboBoxSelectedIndexChanged);
            // 
            // HtmlContent
            // 
            this.HtmlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HtmlContent.Location = new System.Drawing.Point(0, 50);
            this.HtmlContent.MinimumSize = new System.Drawing.Size(20, 20);
            this.HtmlContent.Name = "HtmlContent";
            this.HtmlContent.Size = new System.Drawing.Size(981, 361);
            this.HtmlContent.TabIndex = 11;
            // 
            // lab_returnclean
            // 
            this.lab_returnclean.Name = "lab_returnclean";
            this.lab_returnclean.Size = new System.Drawing.Size(82, 22);
            this.lab_returnclean.Text = "عرض الكتاب:";
            // 
            // tool_sh_ster
            // 
            this.tool_sh_ster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tool_sh_ster.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tool_sh_ster.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tool_sh_ster.Items.AddRange(new object[] {
            "سند قبض/سند صرف",
            "رقم القيد",
            "إشعار دائن/إشعار مدين"});
            this.tool_sh_ster.Name = "tool_sh_ster";
            this.tool_sh_ster.Size = new System.Drawing.Size(125, 25);
            // 
            // DaftarKolReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 411);
            this.Controls.Add(this.HtmlContent);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "DaftarKolReportForm";
            this.Text = "سجل تحصيل - تسليم";
            this.Load += new System.EventHandler(this.DaftarKolReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DaftarKolReportForm_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
