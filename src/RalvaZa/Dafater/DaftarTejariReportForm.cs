/*
 * Builds a journal-style report for a chosen date range, shows it as an HTML table in a
 * WebBrowser, and lets the user print it, preview it, or export it to Excel or PDF. ReportWorks
 * reads records through an OleDb reader and fills the shared Accounts and Values fields. It then
 * hands them to ReceiptPrinter to produce the page. The Excel export reuses those two lists, while
 * print and PDF act on the browser's current HTML, so a report must be built before any export
 * gives output. Each record becomes two table rows, with the amount placed on opposite sides.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;

using App.Licensing;
using Conversion;
using Database;
using Formatting;
using ReceiptPrinting2;
using ReportData = Conversion.ReportData;

namespace RalvaZa.Dafater
{
    /// <summary>
    /// The form holds no report state except Accounts, Values and the browser's HTML, and all of
    /// these are replaced together by each report run.
    /// </summary>
    public class DaftarTejariReportForm : ValdaLor.Forms.LocalForm
    {
        #region متغیر ها
        /// <summary>
        /// Column headings of the last report, in the same order as the cells of each Values row;
        /// null until the first report is built.
        /// </summary>
        List<string> Accounts;

        /// <summary>
        /// One nine-cell row per table line, filled two per record by ReportWorks and reused
        /// unchanged by the Excel export.
        /// </summary>
        List<string[]> Values;

        /// <summary>
        /// محرک کامپوننت
        /// </summary>
        private IContainer components;

        private ToolStripButton printSetupToolStripButton;

        private ToolStripButton printPreviewToolStripButton;

        private ToolStripButton printToolStripButton;

        private ToolStrip reportToolStrip;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripButton reportToolStripButton;

        private ToolStripComboBox paperToolStripComboBox;

        private ToolStripButton exportExcelToolStripButton;

        private SaveFileDialog exportSaveFileDialog;

        private ToolStrip dateToolStrip;

        private ToolStripLabel fromToolStripLabel;

        private ToolStripLabel toToolStripLabel;

        private WebBrowser vw;

        private ToolStripButton exportPdfToolStripButton;

        private ToolStripLabel toolStripLabel1;

        private ToolStripComboBox dateComboBox;

        private ValdaLor.ToolStripEasyDateTime dateBeginToolStripTextBox;

        private ValdaLor.ToolStripEasyDateTime dateEndToolStripTextBox;

        private ToolStripButton hideToolStripButton;
        #endregion

        #region ایجاد شیء
        /// <summary>
        /// ایجاد شیء
        /// </summary>
        public DaftarTejariReportForm()
        {
            #region InitializeComponent
            this.InitializeComponent();
            #endregion
            #region
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            #endregion
        }
        #endregion

        #region ریخت باز
        /// <summary>
        /// ریخت باز
        /// </summary>
        private void Report2Form_Load(object sender, EventArgs e)
        {
            #region اصلاح مشخصات فرم
            #region بازنشانی کن تن ها
            // Index 0 is the custom range; its change event ignores index 0, so the default dates
            // set below are not overwritten.
            this.dateComboBox.SelectedIndex = 0;

            // Combo indices follow the designer's Items order, 0 = A4 and 1 = A5. Any other paper
            // setting leaves the combo unselected (-1), which ReportWorks treats like A4.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == Constants.PaperSize.A5)
            {
                this.paperToolStripComboBox.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == Constants.PaperSize.A4)
            {
                this.paperToolStripComboBox.SelectedIndex = 0;
            }
            #endregion
            #region بازنشانی کن تن ها
            // The default range runs from one month ago to today; the date boxes accept null, so
            // either bound can later be cleared.
            this.dateBeginToolStripTextBox.Value = DateTime.Today.AddMonths(-1);
            this.dateEndToolStripTextBox.Value = DateTime.Today;
            #endregion
            #region تاریخ انگلیسی
            // Only the English setting turns Persian formatting off; every other value keeps the
            // designer's true.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == Constants.DateLanguage.English)
            {
                this.dateBeginToolStripTextBox.UsePersianFormat = false;
                this.dateEndToolStripTextBox.UsePersianFormat = false;

            }
            #endregion
            #endregion
        }
        #endregion

        #region کلید های چاپ
        /// <summary>
        /// چاپ
        /// </summary>
        private void printToolStripButton_Click(object sender, EventArgs e)
        {
            #region چاپ
            // The print, preview and page-setup dialogs all work on whatever HTML the browser
            // holds, which may be empty if no report has run.
            this.vw.ShowPrintDialog();
            #endregion
        }

        /// <summary>
        /// پیش نمایش چاپ
        /// </summary>
        private void printPreviewToolStripButton_Click(object sender, EventArgs e)
        {
            #region چاپ
            this.vw.ShowPrintPreviewDialog();
            #endregion
        }

        /// <summary>
        /// پیکر بندی چاپ
        /// </summary>
        private void printSetupToolStripButton_Click(object sender, EventArgs e)
        {
            #region چاپ
            this.vw.ShowPageSetupDialog();
            #endregion
        }

        #endregion

        #region کلید تهیه گزارش
        /// <summary>
        /// کلید تهیه گزارش
        /// </summary>
        private void reportToolStripButton_Click(object sender, EventArgs e)
        {
            this.ReportWorks();
        }

        /// <summary>
        /// Rebuilds both lists from scratch, then reads the records for the current range and
        /// renders them. Running it again discards the previous report entirely.
        /// </summary>
        private void ReportWorks()
        {
            #region متغیر ها
            this.Accounts = new List<string>();
            this.Values = new List<string[]>();
            DateTime? _dateBegin = this.dateBeginToolStripTextBox.Value;
            DateTime? _dateEnd = this.dateEndToolStripTextBox.Value;

            // The header begins with a fixed label, and date text is appended only for bounds that
            // are set. With both dates set it reads label, begin date, " - ", end date. With only
            // an end date, just " - " and the end date are added.
            string _option = "شرکت: ";

            if (_dateBegin.HasValue)
            {
                _option += "در تاریخ: " + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(_dateBegin.Value));
            }

            if (_dateEnd.HasValue)
            {
                _option += " - " + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(_dateEnd.Value));
            }

            // Only the A5 selection (index 1) turns this off; A4 and an unselected combo both pass
            // true to BuildTableWithHeader.
            bool _addBook = true;

            if (this.paperToolStripComboBox.SelectedIndex == 1)
                _addBook = false;
            #endregion

            #region بازخوئی اطلاعات
            Utils.OpenConnection();

            // GetDateCmd receives the query text, the date column name and both nullable bounds,
            // and returns the command whose reader is consumed below.
            OleDbDataReader _dr = ValdaLor.Code.Utils.GetDateCmd(_Query(), "تاریخ", _dateBegin, _dateEnd).ExecuteReader();

            // Exactly nine headings, matching the nine cells filled per row; adding or moving one
            // here means changing both row builders and the array sizes.
            this.Accounts.Add("شماره بند");
            this.Accounts.Add("تاریخ");
            this.Accounts.Add("شماره سند");
            this.Accounts.Add("نوع سند");
            this.Accounts.Add("شماره حساب");
            this.Accounts.Add("موضوع");
            this.Accounts.Add("توضیحات");
            this.Accounts.Add("بدهکار " + CurrencyLabel.Currency);
            this.Accounts.Add("بستانکار " + CurrencyLabel.Currency);

            int _i = 0;
            while (_dr.Read())
            {
                // Empty description fields add nothing. The first is joined with " - ", and the
                // second and third are wrapped in <br> tags because the cell ends up in HTML.
                string _desc = "";

                if (_dr["توضیحات"].ToString() != "")
                {
                    _desc = " - " + _dr["توضیحات"].ToString();
                }

                string _desc2 = "";

                if (_dr["توضیحات ۲"].ToString() != "")
                {
                    _desc2 = "<br>" + _dr["توضیحات ۲"].ToString() + "<br>";
                }

                string _desc3 = "";

                if (_dr["توضیحات ۳"].ToString() != "")
                {
                    _desc3 = "<br>" + _dr["توضیحات ۳"].ToString() + "<br>";
                }

                // int.Parse throws on an empty or non-numeric account type. The resulting flag
                // decides which side the first row's amount goes on, and the second row uses the
                // opposite side.
                bool _bestankar = ReportData.GetFlag(int.Parse(_dr["نوع حساب"].ToString()));

                // _i is incremented once per emitted row, so record n gets row numbers 2n-1 and
                // 2n; for example three records give rows 1 through 6.
                _i++;
                string[] _sss = new string[9];
                int _j = 0;
                _sss[_j++] = _i.ToString();
                // DateTime.Parse reads the column's string form under the current culture before
                // it is reformatted for the display language.
                _sss[_j++] = PersianDateHelper.FormatDateByLanguage(DateTime.Parse(_dr["تاریخ"].ToString()));
                _sss[_j++] = _dr["شماره دفتر"].ToString();
                _sss[_j++] = this.TranslateDocumentType(_dr["نوع سند"].ToString());
                _sss[_j++] = _dr["شماره حساب طرف حساب"].ToString();
                _sss[_j++] = _dr["موضوع"].ToString();
                // Digit conversion is applied to the whole composed text, including account, title
                // and all descriptions.
                _sss[_j++] = PersianDateHelper.ConvertDigitsByLanguage(_dr["حساب"].ToString() + " - " + _dr["عنوان"].ToString() + _desc + _desc2 + _desc3);


                if (_bestankar)
                {
                    _sss[_j++] = ValdaLor.Code.Utils.ToNumberString(0d, true);
                    _sss[_j++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(_dr["بستانکار"].ToString()), true);
                    ;
                }
                else
                {
                    _sss[_j++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(_dr["بدهکار"].ToString()), true);
                    _sss[_j++] = ValdaLor.Code.Utils.ToNumberString(0d, true);
                }

                // Copies the nine cells into a new array, which is the one stored in Values.
                int _k = 0;
                string[] _ss = new string[9];
                for (int i = 0; i < 9; i++)
                {
                    _ss[_k] = _sss[i];
                    _k++;
                }
                this.Values.Add(_ss);
                #region تجدید
                // Second row for the same record: identical text cells, but the amount comes from
                // the other amount column and sits on the other side. For example, with the flag
                // set, row one shows debit 0 and credit from بستانکار, and this row shows debit
                // from بدهکار and credit 0.
                _i++;
                _j = 0;
                _sss = new string[9];
                _sss[_j++] = _i.ToString();
                _sss[_j++] = PersianDateHelper.FormatDateByLanguage(DateTime.Parse(_dr["تاریخ"].ToString()));
                _sss[_j++] = _dr["شماره دفتر"].ToString();
                _sss[_j++] = this.TranslateDocumentType(_dr["نوع سند"].ToString());
                _sss[_j++] = _dr["شماره حساب طرف حساب"].ToString();
                _sss[_j++] = _dr["موضوع"].ToString();

                _sss[_j++] = PersianDateHelper.ConvertDigitsByLanguage(_dr["حساب"].ToString() + " - " + _dr["عنوان"].ToString() + _desc + _desc2 + _desc3);


                if (_bestankar)
                {
                    _sss[_j++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(_dr["بدهکار"].ToString()), true);
                    _sss[_j++] = ValdaLor.Code.Utils.ToNumberString(0d, true);
                }
                else
                {
                    _sss[_j++] = ValdaLor.Code.Utils.ToNumberString(0d, true);
                    _sss[_j++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(_dr["بستانکار"].ToString()), true);
                    ;
                }

                _k = 0;
                _ss = new string[9];
                for (int i = 0; i < 9; i++)
                {
                    _ss[_k] = _sss[i];
                    _k++;
                }
                this.Values.Add(_ss);
                #endregion
            }
            // The reader is closed before the shared main connection, and both closes happen only
            // after every record has been read.
            _dr.Close();

            DatabaseHelper.MainConnection.Close();
            #endregion

            #region نمایش اطلاعات
            this.vw.Refresh();
            // The rendered HTML is what print, preview and PDF export later use.
            this.vw.DocumentText = ReceiptPrinter.BuildTableWithHeader(_option, Accounts, Values, null, _addBook, null);
            #endregion
        }

        /// <summary>
        /// Builds a SELECT of every column of the parameter table plus blank constant columns. Some
        /// of their aliases end with the company type from the display settings. Which extra
        /// columns are added depends on the selected software, and AS receives all four groups.
        /// </summary>
        private static string _Query()
        {
            string _return = " SELECT *, 0 AS کد,'' AS نوع,'' AS گروه,'' AS كل,'' AS موضوع,''AS ساخت,'' AS كد_ساخت" + ValdaLor.Code.Utils.DisplayData.CompanyType + ",'' AS واحد,'' AS موجودی_اولیه" + ValdaLor.Code.Utils.DisplayData.CompanyType + ",'' AS ارزش_اولیه ";

            // Finance, Accounting, AccountingPlus and AS get the extra group column; the checks
            // below narrow the set step by step.
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Finance || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                _return += @", '' AS گروه_اسناد ";
            }

            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                _return += @", '' AS پروژه ";
            }

            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Loan || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                _return += @",'' AS ترازش_سود" + ValdaLor.Code.Utils.DisplayData.CompanyType + ",'' AS حساب_مدیر ";
            }

            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                _return += @",'' AS حساب_جاری" + ValdaLor.Code.Utils.DisplayData.CompanyType + ",'' AS شماره_جاری,'' AS حساب_سود,'' AS طرف_قرارداد ";
            }

            // The query ends with a token that is passed to GetDateCmd along with the date bounds.
            _return += " FROM  پارامتر @@[Where] ==ARG== ";
            return _return;
        }

        /// <summary>
        /// .ترجمه اصطلاح سند
        /// </summary>
        private string TranslateDocumentType(string pType)
        {
            // Maps a document-type name to a one-letter code. Two names both give "A", and any
            // unknown name, including an empty one, gives an empty cell.
            switch (pType)
            {
                case "باز گشائیه":
                    return "A";
                case "عملیات":
                    return "A";
                case "خاتمه":
                    return "B";
                case "تعدیلی":
                    return "R";
                case "ثبت با سند جمع":
                    return "S";
                default:
                    return "";
            }
        }
        #endregion

        #region کلید چاپ اکسل
        /// <summary>
        /// کلید چاپ اکسل
        /// </summary>
        private void exportExcelToolStripButton_Click(object sender, EventArgs e)
        {
            // The Excel export needs both rendered HTML and headings. It writes the Accounts and
            // Values strings as they are, so description cells keep their <br> text.
            if (this.vw.DocumentText == "" || this.Accounts.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("گزارش تهیه نشده است", Constants.PROGRAM_NAME, ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }

            // The dialog defaults to a file named Report with an .xls filter; cancelling exports
            // nothing.
            if (this.exportSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(this.exportSaveFileDialog.FileName, this.Accounts, this.Values);
            }
        }
        #endregion

        #region کلید چاپ pdf
        /// <summary>
        /// کلید چاپ pdf
        /// </summary>
        private void exportPdfToolStripButton_Click(object sender, EventArgs e)
        {
            #region متغیر ها
            // PDF export only checks that the browser holds HTML, since it works from the browser
            // rather than from the lists.
            if (this.vw.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show("گزارش تهیه نشده است", Constants.PROGRAM_NAME, ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            #endregion

            #region چاپ در بی دی اف
            ValdaLor.Code.Utils.ExportPdf(this.vw);
            #endregion
        }
        #endregion

        #region تغییر تاریخ
        /// <summary>
        /// تغییر تاریخ
        /// </summary>
        private void dateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region Code
            // Index 0 is the custom range and leaves the boxes for manual entry. The other
            // indices, in the Items order, are passed to SetDates with today as the starting value
            // for both bounds, so reordering the Items changes which range is requested.
            if (this.dateComboBox.SelectedIndex > 0)
            {
                DateTime? _dateBegin = DateTime.Today, _dateEnd = DateTime.Today;

                ValdaLor.Code.Utils.SetDates(this.dateComboBox.SelectedIndex, ref _dateBegin, ref _dateEnd);

                this.dateBeginToolStripTextBox.Value = _dateBegin;
                this.dateEndToolStripTextBox.Value = _dateEnd;
            }
            #endregion
        }
        #endregion

        #region مشخص کردن کلید هاي میانبر
        /// <summary>
        /// KeyPreview is set in the designer so the form receives these keys before the focused
        /// control. The shortcuts route to the same handlers or browser dialogs as the toolbar
        /// buttons.
        /// </summary>
        private void DaftarTejariReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            #region Control
            if (e.Control && e.KeyCode == Keys.R)
            {
                this.reportToolStripButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                this.vw.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                this.vw.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                this.exportExcelToolStripButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                this.exportPdfToolStripButton_Click(sender, e);
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Hiding the date strip lets the docked browser take its space. The arrow icon shows which
        /// way the strip will move on the next click.
        /// </summary>
        private void hideToolStripButton_Click(object sender, EventArgs e)
        {
            if (this.dateToolStrip.Visible)
            {
                this.dateToolStrip.Visible = false;
                this.hideToolStripButton.Image = global::RalvaZa.Properties.Resources.down_1_16;
            }
            else
            {
                this.dateToolStrip.Visible = true;
                this.hideToolStripButton.Image = global::RalvaZa.Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// Frees the designer's component container before the base form releases its own
        /// resources.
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
        /// Designer layout. Controls are added as browser, date strip, then report strip, so the
        /// report strip docks on top, the date strip sits below it, and the browser fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaftarTejariReportForm));
            this.printSetupToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printPreviewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.reportToolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.paperToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.reportToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.exportExcelToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.exportPdfToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.hideToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.exportSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.dateToolStrip = new System.Windows.Forms.ToolStrip();
            this.fromToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.dateBeginToolStripTextBox = new ValdaLor.ToolStripEasyDateTime();
            this.toToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.dateEndToolStripTextBox = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.dateComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.vw = new System.Windows.Forms.WebBrowser();
            this.reportToolStrip.SuspendLayout();
            this.dateToolStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // printSetupToolStripButton
            //
            this.printSetupToolStripButton.Image = global::RalvaZa.Properties.Resources.PrintSetup_16;
            this.printSetupToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printSetupToolStripButton.Name = "printSetupToolStripButton";
            this.printSetupToolStripButton.Size = new System.Drawing.Size(101, 22);
            this.printSetupToolStripButton.Text = "پیکر بندی چاپ";
            this.printSetupToolStripButton.Click += new System.EventHandler(this.printSetupToolStripButton_Click);
            //
            // printPreviewToolStripButton
            //
            this.printPreviewToolStripButton.Image = global::RalvaZa.Properties.Resources.PrintPreview_16;
            this.printPreviewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printPreviewToolStripButton.Name = "printPreviewToolStripButton";
            this.printPreviewToolStripButton.Size = new System.Drawing.Size(87, 22);
            this.printPreviewToolStripButton.Text = "پیش نمایش";
            this.printPreviewToolStripButton.ToolTipText = "پیش نمایش چاپ (Ctrl+Q)";
            this.printPreviewToolStripButton.Click += new System.EventHandler(this.printPreviewToolStripButton_Click);
            //
            // printToolStripButton
            //
            this.printToolStripButton.Image = global::RalvaZa.Properties.Resources.Print_16;
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(49, 22);
            this.printToolStripButton.Text = "چاپ";
            this.printToolStripButton.ToolTipText = "چاپ (Ctrl+P)";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
            //
            // reportToolStrip
            //
            this.reportToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reportToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printToolStripButton,
            this.printPreviewToolStripButton,
            this.printSetupToolStripButton,
            this.toolStripSeparator1,
            this.paperToolStripComboBox,
            this.reportToolStripButton,
            this.exportExcelToolStripButton,
            this.exportPdfToolStripButton,
            this.hideToolStripButton});
            this.reportToolStrip.Location = new System.Drawing.Point(0, 0);
            this.reportToolStrip.Name = "reportToolStrip";
            this.reportToolStrip.Size = new System.Drawing.Size(928, 25);
            this.reportToolStrip.TabIndex = 7;
            this.reportToolStrip.Text = "reportToolStrip";
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            //
            // paperToolStripComboBox
            //
            this.paperToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paperToolStripComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.paperToolStripComboBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paperToolStripComboBox.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.paperToolStripComboBox.Name = "paperToolStripComboBox";
            this.paperToolStripComboBox.Size = new System.Drawing.Size(75, 25);
            //
            // reportToolStripButton
            //
            this.reportToolStripButton.Image = global::RalvaZa.Properties.Resources.Report_16;
            this.reportToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reportToolStripButton.Name = "reportToolStripButton";
            this.reportToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.reportToolStripButton.Text = "گزارش";
            this.reportToolStripButton.ToolTipText = "تهیه گزارش (Ctrl+R)";
            this.reportToolStripButton.Click += new System.EventHandler(this.reportToolStripButton_Click);
            //
            // exportExcelToolStripButton
            //
            this.exportExcelToolStripButton.Image = global::RalvaZa.Properties.Resources.Excel_16;
            this.exportExcelToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exportExcelToolStripButton.Name = "exportExcelToolStripButton";
            this.exportExcelToolStripButton.Size = new System.Drawing.Size(102, 22);
            this.exportExcelToolStripButton.Text = "خروجی اکسل";
            this.exportExcelToolStripButton.ToolTipText = "خروجی اکسل (Ctrl+X)";
            this.exportExcelToolStripButton.Click += new System.EventHandler(this.exportExcelToolStripButton_Click);
            //
            // exportPdfToolStripButton
            //
            this.exportPdfToolStripButton.Image = global::RalvaZa.Properties.Resources.Pdf_16;
            this.exportPdfToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exportPdfToolStripButton.Name = "exportPdfToolStripButton";
            this.exportPdfToolStripButton.Size = new System.Drawing.Size(92, 22);
            this.exportPdfToolStripButton.Text = "خروجی PDF";
            this.exportPdfToolStripButton.ToolTipText = "خروجی PDF (Ctrl+T)";
            this.exportPdfToolStripButton.Click += new System.EventHandler(this.exportPdfToolStripButton_Click);
            //
            // hideToolStripButton
            //
            this.hideToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.hideToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.hideToolStripButton.Image = global::RalvaZa.Properties.Resources.up_1_16;
            this.hideToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.hideToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.hideToolStripButton.Name = "hideToolStripButton";
            this.hideToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.hideToolStripButton.Click += new System.EventHandler(this.hideToolStripButton_Click);
            //
            // exportSaveFileDialog
            //
            this.exportSaveFileDialog.FileName = "Report";
            this.exportSaveFileDialog.Filter = "Excel Files|*.xls";
            //
            // dateToolStrip
            //
            this.dateToolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fromToolStripLabel,
            this.dateBeginToolStripTextBox,
            this.toToolStripLabel,
            this.dateEndToolStripTextBox,
            this.toolStripLabel1,
            this.dateComboBox});
            this.dateToolStrip.Location = new System.Drawing.Point(0, 25);
            this.dateToolStrip.Name = "dateToolStrip";
            this.dateToolStrip.Size = new System.Drawing.Size(928, 25);
            this.dateToolStrip.TabIndex = 10;
            this.dateToolStrip.Text = "dateToolStrip";
            //
            // fromToolStripLabel
            //
            this.fromToolStripLabel.Name = "fromToolStripLabel";
            this.fromToolStripLabel.Size = new System.Drawing.Size(44, 22);
            this.fromToolStripLabel.Text = "از تاریخ:";
            //
            // dateBeginToolStripTextBox
            //
            this.dateBeginToolStripTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.dateBeginToolStripTextBox.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateBeginToolStripTextBox.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dateBeginToolStripTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateBeginToolStripTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dateBeginToolStripTextBox.Name = "dateBeginToolStripTextBox";
            this.dateBeginToolStripTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateBeginToolStripTextBox.Size = new System.Drawing.Size(100, 22);
            this.dateBeginToolStripTextBox.UsePersianFormat = true;
            //
            // toToolStripLabel
            //
            this.toToolStripLabel.Name = "toToolStripLabel";
            this.toToolStripLabel.Size = new System.Drawing.Size(44, 22);
            this.toToolStripLabel.Text = "تا تاریخ:";
            //
            // dateEndToolStripTextBox
            //
            this.dateEndToolStripTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.dateEndToolStripTextBox.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateEndToolStripTextBox.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dateEndToolStripTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEndToolStripTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dateEndToolStripTextBox.Name = "dateEndToolStripTextBox";
            this.dateEndToolStripTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateEndToolStripTextBox.Size = new System.Drawing.Size(100, 22);
            this.dateEndToolStripTextBox.UsePersianFormat = true;
            //
            // toolStripLabel1
            //
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(61, 22);
            this.toolStripLabel1.Text = "بازه زمانی:";
            //
            // dateComboBox
            //
            this.dateComboBox.AutoSize = false;
            this.dateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dateComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dateComboBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dateComboBox.Items.AddRange(new object[] {
            "دلخواه",
            "امروز",
            "دیروز",
            "هفته جاری",
            "ماه جاری",
            "ماه گذشته",
            "سال جاری",
            "سال گذشته"});
            this.dateComboBox.Name = "dateComboBox";
            this.dateComboBox.Size = new System.Drawing.Size(80, 22);
            this.dateComboBox.SelectedIndexChanged += new System.EventHandler(this.dateComboBox_SelectedIndexChanged);
            //
            // vw
            //
            this.vw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vw.Location = new System.Drawing.Point(0, 50);
            this.vw.MinimumSize = new System.Drawing.Size(20, 20);
            this.vw.Name = "vw";
            this.vw.Size = new System.Drawing.Size(928, 361);
            this.vw.TabIndex = 11;
            //
            // DaftarTejariReportForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 411);
            this.Controls.Add(this.vw);
            this.Controls.Add(this.dateToolStrip);
            this.Controls.Add(this.reportToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "DaftarTejariReportForm";
            this.Text = "دفتر تجاری";
            this.Load += new System.EventHandler(this.Report2Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DaftarTejariReportForm_KeyDown);
            this.reportToolStrip.ResumeLayout(false);
            this.reportToolStrip.PerformLayout();
            this.dateToolStrip.ResumeLayout(false);
            this.dateToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
