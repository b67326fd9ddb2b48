/*
 * Produces a balance-sheet report. When Show is called by the report button or Ctrl+R, it runs the
 * query from BuildQuery over the chosen date range and reads one total per Mode row into local
 * sums. It then sorts each sum into a debit or credit column by its sign, adds the totals, and has
 * ReportRenderer turn these into HTML shown in wbReport. Print, preview, page setup and PDF export
 * all work on the WebBrowser's current document, so they only have content after Show has run.
 * Load and the date-range combo seed the controls that Show later reads.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using App.Licensing;
using Conversion;
using Database;
using Formatting;
using ReportRendering;
using ReportData = Conversion.ReportData;

namespace RalvaZa.Dafater
{
    public partial class TaraznamehReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Three pairs of parallel lists: the title at index i goes with the value at index i. Show
        /// replaces all six on each run so that rows from an earlier run do not build up.
        /// </summary>
        private List<string> DebitTitles;
        private List<string> CreditTitles;
        private List<string> SummaryTitles;
        private List<string> DebitValues;
        private List<string> CreditValues;
        private List<string> SummaryValues;

        /// <summary>
        /// Controls must exist before SetFormFont can walk them, so InitializeComponent runs first.
        /// </summary>
        public TaraznamehReportForm()
        {
            InitializeComponent();

            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        #region ایجاد فرم
        /// <summary>
        /// Handles the form's Load event, which fires before the user can press the report button.
        /// </summary>
        private void RDr_Load(object sender, EventArgs e)
        {
            // Paper index 1 is taken for A5 and 0 for A4. Any other paper size leaves cmbPaper
            // with no selection (index -1).
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == Constants.PaperSize.A5)
            {
                cmbPaper.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == Constants.PaperSize.A4)
            {
                cmbPaper.SelectedIndex = 0;
            }

            // Setting the index raises barDate_SelectedIndexChanged, because the value changes
            // from -1. That handler fills edF and eTo through SetDates, so the form opens with a
            // preset range.
            cmbDate.SelectedIndex = 4;
            
            if(ValdaLor.Code.Utils.DisplayData.DateLanguage == Constants.DateLanguage.English)
            {
                edF.UsePersianFormat = false;
                eTo.UsePersianFormat = false;
            }

            // The tax checkbox is hidden for Finance and Loan. BuildQuery leaves out one of its
            // fragments for those same two softwares.
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Finance || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Loan)
            {
                chkMaliat.Visible = false;
            }
        }

        #endregion

        #region پرینت، پیش نمایش، تنظیم صفحه

        private void barPrint_Click(object sender, EventArgs e)
        {
            wbReport.ShowPrintDialog();
        }

        private void barPreview_Click(object sender, EventArgs e)
        {
            wbReport.ShowPrintPreviewDialog();
        }

        private void barSetting_Click(object sender, EventArgs e)
        {
            wbReport.ShowPageSetupDialog();
        }
        #endregion

        #region نمایش گزارش

        /// <summary>
        /// Builds the report on demand. Ctrl+R in rDr_KeyDown runs the same Show.
        /// </summary>
        private void barReport_Click(object sender, EventArgs e)
        {
            #region صدور گزارش
            Show();
            #endregion
        }

        /// <summary>
        /// Collects the sums, arranges them into columns and renders the HTML. It opens the shared
        /// main connection and closes it again after the optional opening-balance read.
        /// </summary>
        private void Show()
        {
           
            #region صدور گزارش

            DebitTitles = new List<string>();
            CreditTitles = new List<string>();
            SummaryTitles = new List<string>();
            DebitValues = new List<string>();
            CreditValues = new List<string>();
            SummaryValues = new List<string>();

            // A null date is passed through to GetDateCmd unchanged and is left out of the title.
            DateTime? date1 = edF.Value;
            DateTime? date2 = eTo.Value;


            string Title1 = "گزارش طراز نامه";

            // Example: with only a start date, the title gets the " از " part and no " تا " part.
            if (date1 != null)
                Title1 += " از " + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(date1.Value));
            if (date2 != null)
                Title1 += " تا " + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(date2.Value));

            // The amount flag passed to the renderer depends on the paper choice. It is false only
            // when the second paper entry (A5 in RDr_Load) is selected.
            bool IsRial = true;
            if (cmbPaper.SelectedIndex == 1)
            {
                IsRial = false;
            }

            // Each variable keeps the total for one Mode. Any Mode the reader never returns stays
            // 0.
            double Jari = 0;
            double Es = 0;
            double Faa = 0;
            double Tas = 0;

            double Mog = 0;
            double Bed = 0;
            double Ars = 0;
            double Dar = 0;
            double Dig = 0;
            double Ati = 0;
            double Pesan = 0;
            double Kala = 0;
            double Zamen = 0;
            double Digar = 0;
            double Company = 0;
            double Sayer = 0;

            double Maliat = 0;

            // محاسبات
            ValdaLor.Code.Utils.OpenConnection();
            // The query text comes from BuildQuery. Both nullable dates are passed with it, so the
            // database filters the rows by date.
            OleDbDataReader Reader = ValdaLor.Code.Utils.GetDateCmd(BuildQuery(), StringTable.StringDecoder.Lookup(-1051640749 ^ -1051162119),
                date1,
                date2).ExecuteReader();
            // Each row has to carry a Value column and a Mode column. A repeated Mode overwrites
            // the earlier value instead of adding to it, and a Mode matching no branch is ignored.
            while (Reader.Read())
            {
                // Value is parsed from its text form. Text that does not parse makes double.Parse
                // throw, which ends the report.
                double value = double.Parse(Reader["Value"].ToString());
                string mode = Reader["Mode"].ToString();

                // Some modes are stored negated (Mog, Dar, Bed, Dig, Zamen, Sayer), so their signs
                // match the debit rules further down.
                if (mode == StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -353146520))
                    Jari = value;
                else if (mode == StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1420108522))
                    Es = value;
                else if (mode == StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -177765363))
                    Kala = value;
                else if (mode == StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 533116261))
                    Mog = -value;
                else if (mode == StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -12927935))
                    Faa = value;
                else if (mode == StringTable.StringDecoder.Lookup(-201847313 ^ -202770301))
                    Dar = -value;
                else if (mode == StringTable.StringDecoder.Lookup(~1659286962 ^ -1660346087))
                    Ars = value;
                else if (mode == StringTable.StringDecoder.Lookup(1447767909 ^ 1448794643))
                    Tas = value;
                else if (mode == StringTable.StringDecoder.Lookup(1705203789 ^ 1706242835))
                    Pesan = value;
                else if (mode == StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -38257646))
                    Bed = -value;
                else if (mode == StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 747230386))
                    Dig = -value;
                else if (mode == StringTable.StringDecoder.Lookup(-201847313 ^ -202770321))
                    Ati = value;
                else if (mode == StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 152812480))
                    Zamen = -value;
                else if (mode == StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 42414684))
                    Digar = value;
                else if (mode == StringTable.StringDecoder.Lookup(-903627286 ^ -902572394))
                    Company = value;
                else if (mode == StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 747129438))
                    Sayer = -value;
            }

            Reader.Close();

            // When checked, the opening balance is added into Company before its sign is tested
            // below. The same amount is also kept in Maliat for the summary.
            if (chkMaliat.Checked)
            {
                Maliat = ReportData.GetOpeningBalance();

                Company += Maliat;
            }

            DatabaseHelper.MainConnection.Close();
            #endregion

            // Running totals of the rows actually placed in each column.
            double fBed = 0; //جمع بدهکار
            double fBes = 0; // جمع بستانکار

            #region صدور بدهکار
            // Sign decides the column. For example, Jari = -500 adds a debit row of 500, while
            // Jari = 300 adds a credit row of 300. Because the test uses <=, a zero Jari or Es
            // still shows as a 0 debit row.
            if (Jari <= 0)
            {
                DebitTitles.Add("جاری طلبکاران");
                DebitValues.Add(ValdaLor.Code.Utils.ToNumberString(-Jari, true));
                fBed += -Jari;
            }
            if (Es <= 0)
            {
                DebitTitles.Add("اسنادپرداختنی");
                DebitValues.Add(ValdaLor.Code.Utils.ToNumberString(-Es, true));
                fBed += -Es;
            }
            // Ars and Tas use strict tests on both sides, so a zero value appears in neither
            // column.
            if (Ars < 0)
            {
                DebitTitles.Add("هزینه اشخاص پرداختنی");
                DebitValues.Add(ValdaLor.Code.Utils.ToNumberString(-Ars, true));
                fBed += -Ars;
            }
            if (Tas < 0)
            {
                DebitTitles.Add(StringTable.StringDecoder.Lookup(-903627286 ^ -903486412));
                DebitValues.Add(ValdaLor.Code.Utils.ToNumberString(-Tas, true));
                fBed += -Tas;
            }

            // Bank and cash rows are always added, whatever their value.
            DebitTitles.Add("موجودی بانک");
            DebitValues.Add(ValdaLor.Code.Utils.ToNumberString(Mog, true));
            fBed += Mog;

            DebitTitles.Add("موجودی صندوق");
            DebitValues.Add(ValdaLor.Code.Utils.ToNumberString(Bed, true));
            fBed += Bed;

            // Dar and Dig show only when positive. A negative value appears in neither column.
            if (Dar > 0)
            {
                DebitTitles.Add("ضمانتنامه بانکی پرداختنی");
                DebitValues.Add(ValdaLor.Code.Utils.ToNumberString(Dar, true));
                fBed += Dar;
            }
            if (Dig > 0)
            {
                DebitTitles.Add(StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -897078692));
                DebitValues.Add(ValdaLor.Code.Utils.ToNumberString(Dig, true));
                fBed += Dig;
            }
            // Zamen and Sayer show whenever they are nonzero. A negative value is printed as it is
            // and lowers fBed.
            if (Zamen != 0)
            {
                DebitTitles.Add(StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 410157477));
                DebitValues.Add(ValdaLor.Code.Utils.ToNumberString(Zamen, true));
                fBed += Zamen;
            }
            if (Sayer != 0)
            {
                DebitTitles.Add(StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -831821599));
                DebitValues.Add(ValdaLor.Code.Utils.ToNumberString(Sayer, true));
                fBed += Sayer;
            }
            // The row title is the company-type text from DisplayData, which BuildQuery also puts
            // into the query.
            if (Company <= 0)
            {
                DebitTitles.Add(ValdaLor.Code.Utils.DisplayData.CompanyType);
                DebitValues.Add(ValdaLor.Code.Utils.ToNumberString(-Company, true));
                fBed += -Company;
            }


            #endregion

            #region صدور بستانکار
            // Mirrors the debit tests: positive Jari, Es, Ars and Tas go here, as their own
            // positive values.
            if (Jari > 0)
            {
                CreditTitles.Add("جاری بدهکاران");
                CreditValues.Add(ValdaLor.Code.Utils.ToNumberString(Jari, true));
                fBes += Jari;
            }
            if (Es > 0)
            {
                CreditTitles.Add("اسناد دریافتنی");
                CreditValues.Add(ValdaLor.Code.Utils.ToNumberString(Es, true));
                fBes += Es;
            }
            if (Ars > 0)
            {
                CreditTitles.Add("هزینه اشخاص دریافتنی");
                CreditValues.Add(ValdaLor.Code.Utils.ToNumberString(Ars, true));
                fBes += Ars;
            }
            if (Tas > 0)
            {
                CreditTitles.Add("پیش پرداخت خرید");
                CreditValues.Add(ValdaLor.Code.Utils.ToNumberString(Tas, true));
                fBes += Tas;
            }
            // Stock and savings are always listed, even at 0.
            CreditTitles.Add("موجودی کالا");
            CreditValues.Add(ValdaLor.Code.Utils.ToNumberString(Kala, true));
            fBes += Kala;
            CreditTitles.Add("پس انداز");
            CreditValues.Add(ValdaLor.Code.Utils.ToNumberString(Pesan, true));
            fBes += Pesan;

            if(Ati != 0)
            {
                CreditTitles.Add("ضمانتنامه بانکی دریافتنی");
                CreditValues.Add(ValdaLor.Code.Utils.ToNumberString(Ati, true));
                fBes += Ati;
            }
            if (Digar != 0)
            {
                CreditTitles.Add(StringTable.StringDecoder.Lookup(~-743672600 ^ 742554897));
                CreditValues.Add(ValdaLor.Code.Utils.ToNumberString(Digar, true));
                fBes += Digar;
            }
            // A positive Company, including any added opening balance, is listed as a credit under
            // the company-type title.
            if (Company > 0)
            {
                CreditTitles.Add(ValdaLor.Code.Utils.DisplayData.CompanyType);
                CreditValues.Add(ValdaLor.Code.Utils.ToNumberString(Company, true));
                fBes += Company;
            }



            #endregion

            #region مقدار دهی جمع ها
            // Six title/value pairs follow, in a fixed order that ReportRenderer receives
            // unchanged.
            SummaryTitles.Add(StringTable.StringDecoder.Lookup(1503966762 ^ 1505050626));
            SummaryValues.Add(ValdaLor.Code.Utils.ToNumberString(fBed, true));
            SummaryTitles.Add("جمع");
            SummaryValues.Add(ValdaLor.Code.Utils.ToNumberString(fBes, true));
            SummaryTitles.Add("مالیات بر ارزش افزوده پرداختنی");
            SummaryValues.Add(ValdaLor.Code.Utils.ToNumberString(Maliat, true));
            SummaryTitles.Add("جمع طلبکاران");
            // Faa is placed in no column. It shows up only in the summary here and in the last
            // total.
            SummaryValues.Add(ValdaLor.Code.Utils.ToNumberString(Faa, true));
            SummaryTitles.Add("جمع سرمایه و برداشت و سود سال");
            // Example: with Maliat = 100 and fBed = 900, this row shows 1000.
            SummaryValues.Add(ValdaLor.Code.Utils.ToNumberString(Maliat + fBed, true));
            SummaryTitles.Add(StringTable.StringDecoder.Lookup(1039846130 ^ 1038826600));
            SummaryValues.Add(ValdaLor.Code.Utils.ToNumberString(Faa + fBes, true));

            #endregion


            // Setting DocumentText replaces the page shown in the browser.
            wbReport.Refresh();

            // The renderer builds the page from the title, the six lists and the amount flag.
            wbReport.DocumentText = ReportRenderer.RenderReport(Title1, SummaryTitles, SummaryValues, DebitTitles, DebitValues, CreditTitles, CreditValues, IsRial);
        }
        #endregion

        #region صدور pdf
        /// <summary>
        /// Also reached through Ctrl+T.
        /// </summary>
        private void barExportPDF_Click(object sender, EventArgs e)
        {
            #region اصدور فایل PDF
            // DocumentText stays empty until Show has rendered a report, so exporting stops here
            // with an error message.
            if (wbReport.DocumentText == "")
            {
                MessageBoxFa.Show("برای ایجاد فایل PDF ابتدا بر روی دکمه نمایش کلیک کنید", "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(wbReport);
            #endregion
        }

        #endregion
      
        #region تغییر بازه تاریخ
        /// <summary>
        /// Index 0 leaves the dates as they are. Any other index lets SetDates fill both ends, with
        /// both starting from today.
        /// </summary>
        private void barDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDate.SelectedIndex > 0)
            {
                DateTime? d1 = DateTime.Today;
                DateTime? d2 = DateTime.Today;
                ValdaLor.Code.Utils.SetDates(cmbDate.SelectedIndex, ref d1, ref d2);
                edF.Value = d1;
                eTo.Value = d2;
            }
        }
        #endregion

        /// <summary>
        /// Puts the company-type text into the query twice, then adds fragments that depend on the
        /// selected software. Worked cases: AS matches all four conditions and gets all four
        /// fragments, Accounting gets the first two, and Finance and Loan each get exactly one. The
        /// closing fragment is always added last.
        /// </summary>
        private string BuildQuery()
        {
            string query = StringTable.StringDecoder.Lookup(388064172 << 5 ^ -465752482) + ValdaLor.Code.Utils.DisplayData.CompanyType + StringTable.StringDecoder.Lookup(-27293061 ^ -28410697) + ValdaLor.Code.Utils.DisplayData.CompanyType + StringTable.StringDecoder.Lookup(64147375 ^ 63125015);

            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Finance || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                query += StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 899067640);
            }
            // This condition is true for every software except Finance and Loan.
            if (AppConfiguration.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Finance && AppConfiguration.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Loan)
            {
                query += StringTable.StringDecoder.Lookup(1790461617 ^ 1789519505);
            }
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Loan || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                query += StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1420107180);
            }
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                query += StringTable.StringDecoder.Lookup(-1338301230 ^ -1339368854);
            }

            query += StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -897078008);
            return query;
        }

        #region دستورالعمل های کلید
        /// <summary>
        /// The form has KeyPreview set, so these shortcuts fire even while a toolbar control has
        /// focus. Keys that match no branch do nothing.
        /// </summary>
        private void rDr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                Show();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                wbReport.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                wbReport.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                // The KeyEventArgs is passed on as plain EventArgs. The export handler does not
                // read it.
                barExportPDF_Click(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// Shows or hides the second toolbar, with the date and tax controls, and flips the arrow
        /// icon to match. The up arrow means the toolbar is visible.
        /// </summary>
        private void cmdVC_Click(object sender, EventArgs e)
        {
            if (cmdVC.Visible)
            {
                cmdVC.Visible = false;
                cmdVisibility.Image = RalvaZa.Properties.Resources.down_1_16;
            }
            else
            {
                cmdVC.Visible = true;
                cmdVisibility.Image = RalvaZa.Properties.Resources.up_1_16;
            }
        }
    }
}
