/*
 * Builds a ledger report form that lists ledger lines for one account or for all of them over a
 * date range, optionally opening with a carried-forward balance, and shows it as HTML in an
 * embedded browser. On load it fills the account list from the Dafater table and sets default
 * dates, and it runs the report at once when opened for a specific account. GetReport opens the
 * shared MainConnection, runs the carried-forward query and then the main query, and closes the
 * connection when done. It fills reportTitles, reportRows and a footer row with a running balance.
 * The export handlers read those lists, or the browser, afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System.Data.OleDb;
using App.Licensing;
using Database;
using Formatting;
using Conversion;
using ReceiptPrinting2;
using ReportData = Conversion.ReportData;
namespace RalvaZa.Dafater
{
    public class DaftarMHReportForm : LocalForm
    {

        #region متغیرها

        /// <summary>
        /// Account entry shown in the account combo box; ToString returns AccountName, so the combo
        /// box shows the SanadNo text while the ID stays available for SQL filters.
        /// </summary>
        private struct AccountOption
        {
            public int AccountId;
            public string AccountName;
            public override string ToString()
            {
                return AccountName;
            }
        }
        /// <summary>
        /// لیست عناوین گزارش
        /// </summary>
        private List<string> reportTitles;

        /// <summary>
        /// لیست سطرهای گزارش
        /// </summary>
        private List<string[]> reportRows;

        /// <summary>
        /// Account to preselect on load; -1 means none, and the form then starts on the
        /// all-accounts entry without running a report.
        /// </summary>
        private int selectedAccountId;

        /// <summary>
        /// Holds the same options that follow the all-accounts entry in WayComboBox, in the same
        /// order, so Load can find the preselected account by ID.
        /// </summary>
        private List<AccountOption> accountOptions = new List<AccountOption>();

        #endregion

        #region متدها

        /// <summary>
        /// bID is the account ID to preselect, or -1 for none. SetFormFont runs after
        /// InitializeComponent so that it applies to controls that already exist.
        /// </summary>
        public DaftarMHReportForm(int bID)
        {
            InitializeComponent();
            selectedAccountId = bID;
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }
        #region ========================================== FormEvents

        /// <summary>
        /// Sets the defaults and fills the account list. When an account was passed in, it also
        /// builds the report straight away.
        /// </summary>
        private void DaftarMHReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 is the custom period; the change handler ignores index 0, so the dates set
            // below are not overwritten.
            PeriodComboBox.SelectedIndex = 0;
            // Maps the display paper size to combo index 1 for A5 and 0 for A4. Any other size
            // leaves no selection, and GetReport then treats it as full page, since only index 1
            // turns fullPage off.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == Constants.PaperSize.A5) PageSizeComboBox.SelectedIndex = 1;
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == Constants.PaperSize.A4) PageSizeComboBox.SelectedIndex = 0;
            // The default range runs from one month back up to today.
            FromDateToolStripEasyDateTime.Value = DateTime.Today.AddMonths(-1);
            ToDateToolStripEasyDateTime.Value = DateTime.Today;
            //نوع تقویم
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == Constants.DateLanguage.English)
            {
                FromDateToolStripEasyDateTime.UsePersianFormat = false;
                ToDateToolStripEasyDateTime.UsePersianFormat = false;
            }
            #region فرم دافتر
            // Index 0 is the all-accounts entry; GetReport treats any index above 0 as an
            // AccountOption.
            WayComboBox.Items.Add("کلیه حساب ها");

            var selectSql = "SELECT ID, SanadNo FROM Dafater ORDER BY SanadNo DESC";
            OleDbDataReader reader;
            ValdaLor.Code.Utils.OpenConnection();
            // Reads IDs with the shared MainConnection, which is closed right after the loop. The
            // ID column must hold an Int32, because of the direct cast below.
            reader = new OleDbCommand(selectSql, DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                var option = new AccountOption();
                option.AccountId = (int)reader["ID"];
                option.AccountName = reader["SanadNo"].ToString();
                accountOptions.Add(option);
                WayComboBox.Items.Add(option);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            #endregion
            if (selectedAccountId != -1)
            {
                // Index 7 is the last period entry. Setting it fires
                // PeriodComboBox_SelectedIndexChanged, which calls SetDates with 7 and replaces
                // the default dates before GetReport runs.
                PeriodComboBox.SelectedIndex = 7;
                // List.Find returns a default AccountOption (ID 0, null name) when no account has
                // the passed ID.
                WayComboBox.SelectedItem = accountOptions.Find((a => a.AccountId == selectedAccountId));

                GetReport();
            }
            else
            {
                WayComboBox.SelectedIndex = 0;
            }
        }

        #region CommandEvents

        private void PrintToolStripButton_Click(object sender, EventArgs e)
        {
            HtmlViewer.ShowPrintDialog();
        }

        private void PrintPreviewToolStripButton_Click(object sender, EventArgs e)
        {
            HtmlViewer.ShowPrintPreviewDialog();
        }

        private void PageSetupToolStripButton_Click(object sender, EventArgs e)
        {
            HtmlViewer.ShowPageSetupDialog();
        }

        private void ReportToolStripButton_Click(object sender, EventArgs e)
        {
            GetReport();
        }

        #endregion

        #region متدها

        /// <summary>
        /// Rebuilds the whole report from the current filters: carried-forward balance, then ledger
        /// rows with a running balance, then footer totals. It then hands everything to
        /// ReceiptPrinter as the browser's DocumentText.
        /// </summary>
        private void GetReport()
        {
            #region مشخصات و عنوان ها و سطرها


            // New lists on every run, so the Excel export always sees the latest report only.
            reportTitles = new List<string>();

            reportRows = new List<string[]>();

            DateTime? TafsiliCodeAz = FromDateToolStripEasyDateTime.Value;
            DateTime? TafsiliCodeTa = ToDateToolStripEasyDateTime.Value;

            string TafsiliCodeSql = "";
            string WhereTafsiliCodeAz = "";
            string WhereTafsiliCodeTa = "";
            string DafaterIDSql = "";
            string WhereDateAzSql = "";
            string accountTitle = "";
            // An index above 0 means a real account is selected, so the WHERE fragments get its
            // ID; index 0 leaves them all empty and no account filter applies.
            if (WayComboBox.SelectedIndex > 0)
            {
                // If the cast fails, the empty catch leaves every fragment empty, and the report
                // runs unfiltered.
                try
                {
                    var selectedOption = (AccountOption)WayComboBox.SelectedItem;

                    // For AccountId 12 this gives " Dafater.ID=12 And", which is placed right
                    // after "Where" in the main query.
                    DafaterIDSql = " Dafater.ID=" + selectedOption.AccountId + " And";
                    // Appended to each date subquery of the carried-forward sum.
                    WhereDateAzSql = " and Dafater.ID=" + selectedOption.AccountId + "";
                    // Appended to the first subquery of the carried-forward sum, after
                    // "Dafater.ID>0".
                    TafsiliCodeSql = " And Dafater.ID=" + selectedOption.AccountId;
                    WhereTafsiliCodeAz = " and Dafater.ID<" + selectedOption.AccountId + "";
                    WhereTafsiliCodeTa = " and Dafater.ID<=" + selectedOption.AccountId + "";
                    // Adds a header cell with the account name; it stays empty for all accounts.
                    accountTitle = "</td><td style=\\\"text-align:center\\\"width=50> " + selectedOption.AccountName;
                }
                catch { }
            }
            string headerHtml = "\" style=\"width: 202mm; direction: rtl; unicode-bidi: embed\"><tr><td style=\"text-align: right\">" + accountTitle;
            // A date cell is added only when that date has a value.
            if (TafsiliCodeAz.HasValue)
                headerHtml += "</td><td style=\"text-align: left\"width=50>" + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(TafsiliCodeAz.Value));
            if (TafsiliCodeTa.HasValue)
                headerHtml += "</td><td style=\"text-align: left\"width=20 >" + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(TafsiliCodeTa.Value));

            // Five footer cells: label, debit total, credit total, balance status, balance amount.
            // The numeric cells are filled after the row loop.
            string[] footerRow = new string[]{"جمع گردش، نقل از برگ قبل","","","",""};
            // Three cells: label, balance status, balance amount. It is set to null when the
            // carried-forward option is off.
            string[] previousRow = new string[]{"گردش مشخصات بالا به شماره حساب  ","",""};
            #endregion

            bool fullPage = true;
            // Index 1 is A5, which builds the table at less than full page width.
            if (PageSizeComboBox.SelectedIndex == 1) fullPage = false;
            // This connection is shared by both queries below and closed after the main reader.
            ValdaLor.Code.Utils.OpenConnection();
            double previousBalance = 0;


            #region نقل از برگ قبل

            // Carried-forward balance: sums debit minus credit over earlier documents, so a
            // positive result is a debit balance and a negative one a credit balance.
            if (cbxPersonFF.Checked)
            {
                var previousSql = "Select Sum(TotalBedehkari-TotalBestankari) as A From DafaterRizheh Where ID_Dafater IN(Select ID From Dafater Where Dafater.ID>0" + TafsiliCodeSql;
                // Without a from-date, the query has no date limit and sums every matching
                // document.
                if (TafsiliCodeAz.HasValue)
                {
                    previousSql = previousSql + " And Dafater.Date<@DateAz0" + WhereDateAzSql
                        + ") Or ID_Dafater In (Select ID From Dafater Where Dafater.Date<@DateAz0" + WhereDateAzSql
                        + ") Or ID_Dafater In (Select ID From Dafater Where Dafater.Date<@DateAz0" + WhereDateAzSql
                        + ") Or ID_Dafater In (Select ID From Dafater Where Dafater.Date<@DateAz0" + WhereDateAzSql
                        + ") Or ID_Dafater In (Select ID From Dafater Where Dafater.Date<@DateAz0" + WhereDateAzSql
                        + ") Or ID_Dafater In (Select ID From Dafater Where Dafater.Date<@DateAz0" + WhereDateAzSql
                        + ") Or ID_Dafater In (Select ID From Dafater Where Dafater.Date<@DateAz0" + WhereDateAzSql
                        + ") Or ID_Dafater In (Select ID From Dafater Where Dafater.Date<@DateAz0" + WhereDateAzSql;
                    // Accounting-type software adds two more date subqueries, Loan-type two more,
                    // and AS one more besides both.
                    if (AppConfiguration.SelectedSoftware == Constants.Softwares.Accounting || AppConfiguration.SelectedSoftware == Constants.Softwares.AccountingPlus || AppConfiguration.SelectedSoftware == Constants.Softwares.AS)
                    {
                        previousSql = previousSql + ") Or ID_Dafater In (Select ID From Dafater Where Dafater.Date<@DateAz0" + WhereDateAzSql + ") Or ID_Dafater In (Select ID From Dafater Where Dafater.Date<@DateAz0" + WhereDateAzSql;
                    }
                    if (AppConfiguration.SelectedSoftware == Constants.Softwares.Loan || AppConfiguration.SelectedSoftware == Constants.Softwares.AS)
                    {
                        previousSql = previousSql + ") Or ID_Dafater In (Select ID From Dafater Where Dafater.Date<@DateAz0" + WhereDateAzSql + ") Or ID_Dafater In (Select ID From Dafater Where Dafater.Date<@DateAz0" + WhereDateAzSql;
                    }
                    if (AppConfiguration.SelectedSoftware == Constants.Softwares.AS)
                    {
                        previousSql = previousSql + ") Or ID_Dafater In (Select ID From Dafater Where Dafater.Date<@DateAz0" + WhereDateAzSql;
                    }
                }
                // Closes the parenthesis of the last IN subquery opened above.
                previousSql += ")";
                OleDbCommand previousCommand = new OleDbCommand(previousSql, DatabaseHelper.MainConnection);
                if (TafsiliCodeAz.HasValue)
                {
                    // Bound only when the from-date exists, matching the date clauses, which are
                    // added only in that case.
                    previousCommand.Parameters.AddWithValue("DateAz0", TafsiliCodeAz.Value);
                }
                OleDbDataReader previousReader = previousCommand.ExecuteReader();
                if (previousReader.HasRows)
                {
                    previousReader.Read();
                    // An empty text value, such as a SUM over no rows, leaves previousBalance at
                    // 0.
                    if (previousReader["A"].ToString() != "") previousBalance = double.Parse(previousReader["A"].ToString());
                }
                previousReader.Close();
                var previousStatus = "";
                var previousAmount = previousBalance;
                // Example: -1500 gives the credit status text and 1500; +800 gives the debit
                // status and 800; 0 gives an empty status.
                if (previousAmount < 0)
                {
                    previousStatus = "بستانکار";
                    previousAmount = previousAmount * (-1);
                }
                else if (previousAmount > 0) previousStatus = "بدهکار";
                else previousStatus = "";
                previousRow[1] = previousStatus;
                previousRow[2] = ValdaLor.Code.Utils.ToNumberString(previousAmount, true);
            }
            else previousRow = null;
            #endregion

            // One result row per ledger line, with columns for the date, reference codes,
            // description and debit and credit amounts.
            var reportSql = "Select Cast(Dafater.Date as String)+Cast(DafaterRizheh.TafsilCode as String)+Cast(DafaterRizheh.H1Code as String) As MarjaeGroup,Dafater.Date,DafaterRizheh.TafsilCode,DafaterRizheh.ID_DafaterWhy,DafaterRizheh.ID,DafaterRegister.Sharh,DafaterRegister.SanadNo,DafaterRizheh.H1Code,DafaterRizheh.H2Code,DafaterRizheh.H3Code,DafaterRizheh.H4Code,DafaterRizheh.H5Code,DafaterRizheh.H6Code,DafaterRizheh.H7Code,Cast(DafaterRizheh.TafsilCode as String) as CTafsilCode,DafaterRizheh.TotalBedehkari,DafaterRizheh.TotalBestankari ";

            // Extra sum columns depend on the selected software; the row loop below does not read
            // them.
            if (AppConfiguration.SelectedSoftware == Constants.Softwares.Accounting || AppConfiguration.SelectedSoftware == Constants.Softwares.AccountingPlus || AppConfiguration.SelectedSoftware == Constants.Softwares.AS)
            {
                reportSql += ",Sum(DafaterRizheh.TotalBedehkari) AS SumTotalBedehkari,Sum(DafaterRizheh.TotalBestankari) AS SumTotalBestankari ";
            }
            if (AppConfiguration.SelectedSoftware == Constants.Softwares.Loan || AppConfiguration.SelectedSoftware == Constants.Softwares.AS)
            {
                reportSql += ",Sum(DafaterRizheh.MandehBedehkari) AS SumMandehBedehkari, Sum(DafaterRizheh.MandehBestankari) AS SumMandehBestankari ";
            }
            if (AppConfiguration.SelectedSoftware == Constants.Softwares.AS)
            {
                reportSql += ",Sum(DafaterRizheh.MandehBedehkariArz) AS SumMandehBedehkariArz, Sum(DafaterRizheh.MandehBestankariArz) AS SumMandehBestankariArz";
            }
            // With no account, the WHERE is just the date range; with one, it becomes "Where
            // Dafater.ID=12 And (...)". Rows are ordered by date, then document, so the running
            // balance follows that order.
            reportSql = reportSql + " From ((DafaterRizheh Inner Join Dafater On DafaterRizheh.ID_Dafater=Dafater.ID) Left Join DafaterRegister On DafaterRizheh.ID_Dafater=DafaterRegister.ID_Dafater) Where" + DafaterIDSql + " (Dafater.Date>=@DateAz0 And Dafater.Date<=@DateTa0) GROUP BY Dafater.Date,Dafater.SanadNo,Dafater.ID_DafaterWhy,Dafater.ID,DafaterRizheh.ID,DafaterRizheh.TafsilCode,DafaterRizheh.ID_DafaterWhy,DafaterRegister.Sharh,DafaterRegister.SanadNo,DafaterRizheh.H1Code,DafaterRizheh.H2Code,DafaterRizheh.H3Code,DafaterRizheh.H4Code,DafaterRizheh.H5Code,DafaterRizheh.H6Code,DafaterRizheh.H7Code,DafaterRizheh.TotalBedehkari,DafaterRizheh.TotalBestankari ORDER BY Dafater.Date,Dafater.Sanadno,Dafater.ID_DafaterWhy,Dafater.ID,DafaterRizheh.ID";
            // The @DateAz0 and @DateTa0 placeholders are left to GetDateCmd, which gets both dates
            // and the date column name.
            OleDbDataReader reader = ValdaLor.Code.Utils.GetDateCmd(reportSql, "Dafater.Date", TafsiliCodeAz, TafsiliCodeTa).ExecuteReader();

            #region ایجاد سطرها و عنوان ها
            var balance = 0.0;
            var creditTotal = 0.0;
            var debitTotal = 0.0;

            // Eight titles match the eight row cells. The balance title sits over the status cell,
            // and the bare currency title sits over the amount cell.
            reportTitles.Add("ردیف");
            reportTitles.Add("تاریخ");
            reportTitles.Add("به شماره");
            reportTitles.Add("شرح");
            reportTitles.Add("بدهکار (" + CurrencyLabel.Currency + ")");
            reportTitles.Add("بستانکار (" + CurrencyLabel.Currency + ")");
            reportTitles.Add("ماندة");
            reportTitles.Add("(" + CurrencyLabel.Currency + ")");
            // The running balance and totals start from the carried-forward amount, so the footer
            // totals include it. A negative carried amount is added to the credit total as a
            // positive number.
            balance += previousBalance;
            if (previousBalance < 0) creditTotal += previousBalance * (-1);
            else debitTotal += previousBalance;

            var rowNumber = 0;
            while (reader.Read())
            {
                // TafsilCode, H1Code and ID_DafaterWhy must parse as integers; int.Parse throws
                // otherwise. GetFlag decides whether the line goes in the debit or the credit
                // column.
                var isDebitRow = ReportData.GetFlag(int.Parse(reader["TafsilCode"].ToString()));
                var CodeM = "";
                // The document number is added to the description only in the all-accounts view.
                if (WayComboBox.SelectedIndex <= 0) CodeM = "   " + reader["SanadNo"].ToString();
                var ArzCode = "";
                // Each non-empty code adds "/" and its value to the end of the description.
                if (reader["CTafsilCode"].ToString() != "") ArzCode = "/" + reader["CTafsilCode"].ToString() + "";
                var ArzCode1 = "";
                if (reader["TafsilCode"].ToString() != "") ArzCode1 = "/" + reader["TafsilCode"].ToString() + "";
                rowNumber = rowNumber + 1;
                var row = new string[8];
                row[0] = rowNumber.ToString();
                row[1] = PersianDateHelper.FormatDateByLanguage(DateTime.Parse(reader["Date"].ToString()));
                row[2] = ReportData.BuildLabel(int.Parse(reader["H1Code"].ToString()), int.Parse(reader["ID_DafaterWhy"].ToString()));
                row[3] = reader["Sharh"].ToString() + " " + reader["H2Code"] + CodeM + "/" + reader["H3Code"] + ArzCode + ArzCode1;
                // A debit line uses only TotalBedehkari, and a credit line only TotalBestankari;
                // the other column is shown as 0 whatever it holds.
                if (isDebitRow)
                {
                    row[4] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["TotalBedehkari"].ToString()), true);
                    row[5] = ValdaLor.Code.Utils.ToNumberString(0, true);
                    balance += double.Parse(reader["TotalBedehkari"].ToString());
                    debitTotal += double.Parse(reader["TotalBedehkari"].ToString());
                }
                else
                {
                    row[4] = ValdaLor.Code.Utils.ToNumberString(0, true);
                    row[5] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader["TotalBestankari"].ToString()), true);
                    balance -= double.Parse(reader["TotalBestankari"].ToString());
                    creditTotal += double.Parse(reader["TotalBestankari"].ToString());
                }

                // Example: carried forward 1000, then a debit of 500, gives balance 1500 (debit).
                // A credit of 2000 after that gives -500, shown as credit 500.
                if (balance < 0)
                {
                    row[6] = "بستانکار";
                    row[7] = ValdaLor.Code.Utils.ToNumberString(balance * (-1), true);
                }
                else if (balance > 0)
                {
                    row[6] = "بدهکار";
                    row[7] = ValdaLor.Code.Utils.ToNumberString(balance, true);
                }
                else
                {
                    row[6] = "";
                    row[7] = ValdaLor.Code.Utils.ToNumberString(0, true);
                }
                reportRows.Add(row);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            // The final balance is turned into status text and an absolute amount; zero leaves the
            // status empty.
            var balanceStatus = "";
            if (balance < 0)
            {
                balanceStatus = "بستانکار";
                balance = balance * (-1);
            }
            else if (balance > 0) balanceStatus = "بدهکار";

            footerRow[1] = ValdaLor.Code.Utils.ToNumberString(debitTotal, true);
            footerRow[2] = ValdaLor.Code.Utils.ToNumberString(creditTotal, true);
            footerRow[3] = balanceStatus;
            footerRow[4] = ValdaLor.Code.Utils.ToNumberString(balance, true);
            HtmlViewer.Refresh();
            #endregion
            // previousRow is null when the carried-forward option is off.
            HtmlViewer.DocumentText = ReceiptPrinter.BuildTableWithHeader(headerHtml, reportTitles, reportRows, footerRow, fullPage, previousRow);
        }

        /// <summary>
        /// Exports only the titles and rows. The header, carried-forward row and footer are not
        /// passed to ExportExcel.
        /// </summary>
        private void ExcelToolStripButton_Click(object sender, EventArgs e)
        {

            // Blocks the export when no report has been built yet or it has no titles.
            if (HtmlViewer.DocumentText == "" || reportTitles.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("به دلیل پر نشدن متن گزارش امکان ساخت فایل وجود ندارد", "هشدار",
                    ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(SaveFileDialog1.FileName, reportTitles, reportRows);
            }
        }

        /// <summary>
        /// Exports what the browser holds, so GetReport must have run first.
        /// </summary>
        private void PdfToolStripButton_Click(object sender, EventArgs e)
        {
            if (HtmlViewer.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show("به دلیل پر نشدن متن گزارش امکان ذخیره فایل PDF وجود ندارد", "هشدار",
                    ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(HtmlViewer);
        }

        /// <summary>
        /// Index 0 (custom) keeps the dates typed by the user. Any other index lets SetDates fill
        /// both dates for that preset.
        /// </summary>
        private void PeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PeriodComboBox.SelectedIndex > 0)
            {
                DateTime? dt1 = DateTime.Today;
                DateTime? dt2 = DateTime.Today;
                ValdaLor.Code.Utils.SetDates(PeriodComboBox.SelectedIndex, ref dt1, ref dt2);
                FromDateToolStripEasyDateTime.Value = dt1;
                ToDateToolStripEasyDateTime.Value = dt2;
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work whichever control has focus: Ctrl+R report, P
        /// print, Q preview, X Excel, T PDF.
        /// </summary>
        private void DaftarMHReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control&&e.KeyCode==Keys.R) GetReport();
            else if (e.Control && e.KeyCode == Keys.P) HtmlViewer.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q) HtmlViewer.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.X) ExcelToolStripButton_Click(sender,e);
            else if (e.Control && e.KeyCode == Keys.T) PdfToolStripButton_Click(sender, e);
        }

        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Shows or hides the filter strip and swaps the arrow icon to match its state.
        /// </summary>
        private void ShowToolStripButton_Click(object sender, EventArgs e)
        {
            if (FindToolStrip.Visible)
            {
                FindToolStrip.Visible = false;
                ShowToolStripButton.Image = RalvaZa.Properties.Resources.down_1_16;
            }
            else
            {
                FindToolStrip.Visible = true;
                ShowToolStripButton.Image = RalvaZa.Properties.Resources.up_1_16;
            }
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripButton PageSetupToolStripButton;
        private System.Windows.Forms.ToolStripButton PrintPreviewToolStripButton;
        private System.Windows.Forms.ToolStripButton PrintToolStripButton;
        private System.Windows.Forms.ToolStrip MainToolStrip;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        private System.Windows.Forms.ToolStripButton ReportToolStripButton;
        private System.Windows.Forms.ToolStripComboBox PageSizeComboBox;
        private System.Windows.Forms.ToolStripButton ExcelToolStripButton;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog1;
        private System.Windows.Forms.ToolStrip FindToolStrip;
        private System.Windows.Forms.ToolStripLabel AccountToolStripLabel;
        private System.Windows.Forms.ToolStripLabel FromDateToolStripLabel;
        private System.Windows.Forms.ToolStripLabel ToDateToolStripLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox WayComboBox;
        private System.Windows.Forms.WebBrowser HtmlViewer;
        private System.Windows.Forms.ToolStripButton PdfToolStripButton;
        private System.Windows.Forms.ToolStripLabel PeriodToolStripLabel;
        private System.Windows.Forms.ToolStripComboBox PeriodComboBox;
        private ValdaLor.ToolStripEasyDateTime FromDateToolStripEasyDateTime;
        private ValdaLor.ToolStripEasyDateTime ToDateToolStripEasyDateTime;
        private ValdaLor.Controls.ToolStripCheckBox cbxPersonFF;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        private System.Windows.Forms.ToolStripButton ShowToolStripButton;

        /// <summary>
        /// Disposes designer components when disposing; the form itself holds no connection or
        /// reader open between calls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The PageSizeComboBox order (A4 at 0, A5 at 1) and the PeriodComboBox order (custom at 0,
        /// the last entry at 7) must stay as they are, because Load, GetReport and SetDates use
        /// those indices. The carried-forward checkbox starts checked, and the save dialog offers
        /// .xls files only.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaftarMHReportForm));
            this.PageSetupToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.PrintPreviewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.PrintToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.MainToolStrip = new System.Windows.Forms.ToolStrip();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.PageSizeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.ReportToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ExcelToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.PdfToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ShowToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.FindToolStrip = new System.Windows.Forms.ToolStrip();
            this.AccountToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.WayComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.cbxPersonFF = new ValdaLor.Controls.ToolStripCheckBox();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.FromDateToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.FromDateToolStripEasyDateTime = new ValdaLor.ToolStripEasyDateTime();
            this.ToDateToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.ToDateToolStripEasyDateTime = new ValdaLor.ToolStripEasyDateTime();
            this.PeriodToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.PeriodComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.HtmlViewer = new System.Windows.Forms.WebBrowser();
            this.MainToolStrip.SuspendLayout();
            this.FindToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // PageSetupToolStripButton
            // 
            this.PageSetupToolStripButton.Image = RalvaZa.Properties.Resources.PrintSetup_16;
            this.PageSetupToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PageSetupToolStripButton.Name = "PageSetupToolStripButton";
            this.PageSetupToolStripButton.Size = new System.Drawing.Size(101, 22);
            this.PageSetupToolStripButton.Text = "تنظیم صفحه";
            this.PageSetupToolStripButton.Click += new System.EventHandler(this.PageSetupToolStripButton_Click);
            // 
            // PrintPreviewToolStripButton
            // 
            this.PrintPreviewToolStripButton.Image = RalvaZa.Properties.Resources.PrintPreview_16;
            this.PrintPreviewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintPreviewToolStripButton.Name = "PrintPreviewToolStripButton";
            this.PrintPreviewToolStripButton.Size = new System.Drawing.Size(87, 22);
            this.PrintPreviewToolStripButton.Text = "پیش نمایش";
            this.PrintPreviewToolStripButton.ToolTipText = "پیش نمایش (Ctrl+Q)";
            this.PrintPreviewToolStripButton.Click += new System.EventHandler(this.PrintPreviewToolStripButton_Click);
            // 
            // PrintToolStripButton
            // 
            this.PrintToolStripButton.Image = RalvaZa.Properties.Resources.Print_16;
            this.PrintToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintToolStripButton.Name = "PrintToolStripButton";
            this.PrintToolStripButton.Size = new System.Drawing.Size(49, 22);
            this.PrintToolStripButton.Text = "چاپ";
            this.PrintToolStripButton.ToolTipText = "چاپ (Ctrl+P)";
            this.PrintToolStripButton.Click += new System.EventHandler(this.PrintToolStripButton_Click);
            // 
            // MainToolStrip
            // 
            this.MainToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintToolStripButton,
            this.PrintPreviewToolStripButton,
            this.PageSetupToolStripButton,
            this.ToolStripSeparator1,
            this.PageSizeComboBox,
            this.ReportToolStripButton,
            this.ExcelToolStripButton,
            this.PdfToolStripButton,
            this.ShowToolStripButton});
            this.MainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.MainToolStrip.Name = "MainToolStrip";
            this.MainToolStrip.Size = new System.Drawing.Size(1081, 25);
            this.MainToolStrip.TabIndex = 7;
            this.MainToolStrip.Text = "MainToolStrip";
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // PageSizeComboBox
            // 
            this.PageSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PageSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.PageSizeComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageSizeComboBox.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.PageSizeComboBox.Name = "PageSizeComboBox";
            this.PageSizeComboBox.Size = new System.Drawing.Size(75, 25);
            // 
            // ReportToolStripButton
            // 
            this.ReportToolStripButton.Image = RalvaZa.Properties.Resources.Report_16;
            this.ReportToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReportToolStripButton.Name = "ReportToolStripButton";
            this.ReportToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.ReportToolStripButton.Text = "گزارش";
            this.ReportToolStripButton.ToolTipText = "گزارش (Ctrl+R)";
            this.ReportToolStripButton.Click += new System.EventHandler(this.ReportToolStripButton_Click);
            // 
            // ExcelToolStripButton
            // 
            this.ExcelToolStripButton.Image = RalvaZa.Properties.Resources.Excel_16;
            this.ExcelToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExcelToolStripButton.Name = "ExcelToolStripButton";
            this.ExcelToolStripButton.Size = new System.Drawing.Size(102, 22);
            this.ExcelToolStripButton.Text = "خروجی اکسل";
            this.ExcelToolStripButton.ToolTipText = "خروجی اکسل (Ctrl+X)";
            this.ExcelToolStripButton.Click += new System.EventHandler(this.ExcelToolStripButton_Click);
            // 
            // PdfToolStripButton
            // 
            this.PdfToolStripButton.Image = RalvaZa.Properties.Resources.Pdf_16;
            this.PdfToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PdfToolStripButton.Name = "PdfToolStripButton";
            this.PdfToolStripButton.Size = new System.Drawing.Size(92, 22);
            this.PdfToolStripButton.Text = "خروجی PDF";
            this.PdfToolStripButton.ToolTipText = "خروجی PDF (Ctrl+T)";
            this.PdfToolStripButton.Click += new System.EventHandler(this.PdfToolStripButton_Click);
            // 
            // ShowToolStripButton
            // 
            this.ShowToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ShowToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ShowToolStripButton.Image = RalvaZa.Properties.Resources.up_1_16;
            this.ShowToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ShowToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowToolStripButton.Name = "ShowToolStripButton";
            this.ShowToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ShowToolStripButton.Click += new System.EventHandler(this.ShowToolStripButton_Click);
            // 
            // SaveFileDialog1
            // 
            this.SaveFileDialog1.FileName = "Report";
            this.SaveFileDialog1.Filter = "Excel Files (*.xls)|*.xls";
            // 
            // FindToolStrip
            // 
            this.FindToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FindToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AccountToolStripLabel,
            this.WayComboBox,
            this.cbxPersonFF,
            this.ToolStripSeparator2,
            this.FromDateToolStripLabel,
            this.FromDateToolStripEasyDateTime,
            this.ToDateToolStripLabel,
            this.ToDateToolStripEasyDateTime,
            this.PeriodToolStripLabel,
            this.PeriodComboBox});
            this.FindToolStrip.Location = new System.Drawing.Point(0, 25);
            this.FindToolStrip.Name = "FindToolStrip";
            this.FindToolStrip.Size = new System.Drawing.Size(1081, 25);
            this.FindToolStrip.TabIndex = 10;
            this.FindToolStrip.Text = "FindToolStrip";
            // 
            // AccountToolStripLabel
            // 
            this.AccountToolStripLabel.Name = "AccountToolStripLabel";
            this.AccountToolStripLabel.Size = new System.Drawing.Size(46, 22);
            this.AccountToolStripLabel.Text = "حساب:";
            // 
            // WayComboBox
            // 
            this.WayComboBox.DropDownWidth = 200;
            this.WayComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.WayComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WayComboBox.HighlightMatches = false;
            this.WayComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.WayComboBox.Name = "WayComboBox";
            this.WayComboBox.Size = new System.Drawing.Size(200, 25);
            // 
            // cbxPersonFF
            // 
            this.cbxPersonFF.BackColor = System.Drawing.Color.Transparent;
            this.cbxPersonFF.Checked = true;
            this.cbxPersonFF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxPersonFF.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbxPersonFF.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.cbxPersonFF.Name = "cbxPersonFF";
            this.cbxPersonFF.Size = new System.Drawing.Size(127, 22);
            this.cbxPersonFF.Text = "نقل از برگ قبل";
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // FromDateToolStripLabel
            // 
            this.FromDateToolStripLabel.Name = "FromDateToolStripLabel";
            this.FromDateToolStripLabel.Size = new System.Drawing.Size(44, 22);
            this.FromDateToolStripLabel.Text = "از تاریخ";
            // 
            // FromDateToolStripEasyDateTime
            // 
            this.FromDateToolStripEasyDateTime.BackColor = System.Drawing.SystemColors.Window;
            this.FromDateToolStripEasyDateTime.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FromDateToolStripEasyDateTime.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.FromDateToolStripEasyDateTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FromDateToolStripEasyDateTime.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FromDateToolStripEasyDateTime.Name = "FromDateToolStripEasyDateTime";
            this.FromDateToolStripEasyDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FromDateToolStripEasyDateTime.Size = new System.Drawing.Size(100, 22);
            this.FromDateToolStripEasyDateTime.UsePersianFormat = true;
            // 
            // ToDateToolStripLabel
            // 
            this.ToDateToolStripLabel.Name = "ToDateToolStripLabel";
            this.ToDateToolStripLabel.Size = new System.Drawing.Size(44, 22);
            this.ToDateToolStripLabel.Text = "تا تاریخ";
            // 
            // ToDateToolStripEasyDateTime
            // 
            this.ToDateToolStripEasyDateTime.BackColor = System.Drawing.SystemColors.Window;
            this.ToDateToolStripEasyDateTime.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToDateToolStripEasyDateTime.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ToDateToolStripEasyDateTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToDateToolStripEasyDateTime.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ToDateToolStripEasyDateTime.Name = "ToDateToolStripEasyDateTime";
            this.ToDateToolStripEasyDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ToDateToolStripEasyDateTime.Size = new System.Drawing.Size(100, 22);
            this.ToDateToolStripEasyDateTime.UsePersianFormat = true;
            // 
            // PeriodToolStripLabel
            // 
            this.PeriodToolStripLabel.Name = "PeriodToolStripLabel";
            this.PeriodToolStripLabel.Size = new System.Drawing.Size(61, 22);
            this.PeriodToolStripLabel.Text = "بازه زمانی";
            // 
            // PeriodComboBox
            // 
            this.PeriodComboBox.AutoSize = false;
            this.PeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PeriodComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.PeriodComboBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this.PeriodComboBox.Items.AddRange(new object[] {
            "دلخواه",
            "امروز",
            "دیروز",
            "هفته جاری",
            "ماه جاری",
            "ماه قبل",
            "سال جاری",
            "کل دوره"});
            this.PeriodComboBox.Name = "PeriodComboBox";
            this.PeriodComboBox.Size = new System.Drawing.Size(80, 22);
            this.PeriodComboBox.SelectedIndexChanged += new System.EventHandler(this.PeriodComboBox_SelectedIndexChanged);
            // 
            // HtmlViewer
            // 
            this.HtmlViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HtmlViewer.Location = new System.Drawing.Point(0, 50);
            this.HtmlViewer.MinimumSize = new System.Drawing.Size(20, 20);
            this.HtmlViewer.Name = "HtmlViewer";
            this.HtmlViewer.Size = new System.Drawing.Size(1081, 324);
            this.HtmlViewer.TabIndex = 11;
            // 
            // DaftarMHReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1081, 374);
            this.Controls.Add(this.HtmlViewer);
            this.Controls.Add(this.FindToolStrip);
            this.Controls.Add(this.MainToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "DaftarMHReportForm";
            this.Text = "گزارش دفتر";
            this.Load += new System.EventHandler(this.DaftarMHReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DaftarMHReportForm_KeyDown);
            this.MainToolStrip.ResumeLayout(false);
            this.MainToolStrip.PerformLayout();
            this.FindToolStrip.ResumeLayout(false);
            this.FindToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
