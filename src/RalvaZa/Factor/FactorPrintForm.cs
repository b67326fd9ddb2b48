/*
 * Builds an HTML invoice for one stored document, shows it in an embedded browser, and offers
 * print, print preview, page setup and PDF export. The constructor picks the source table, title
 * and id columns from the document kind, and sizes the window for layout type 1, 2 (thermal roll)
 * or 3. Each change of the paper combo runs PrintMethod. PrintMethod first resets the shared lists
 * through InitialColumns, then reads the item rows and computes per-row and total amounts. It then
 * reads the header and account data, appends optional debt lines and finance XML, and passes
 * everything to a ReceiptFormatter method chosen by layout and display settings. The labels in fs
 * and the values in ss are appended in parallel order, so the formatter pairs them by position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using App.Licensing;
using Database;
using Formatting;
using Invoicing;
using ReceiptPrinting2;
using Reports;

namespace RalvaZa.Factor
{
    public class FactorPrintForm : LocalForm
    {
        /// <summary>
        /// Column headers for the item table; all three layouts add exactly 13, in the same order
        /// as the cell indices filled in PrintMethod.
        /// </summary>
        List<string> f;
        /// <summary>
        /// Formatted item rows, one string array per item, with the cells in the order of f.
        /// </summary>
        List<string[]> rows;
        /// <summary>
        /// Header and footer labels; each entry is paired by position with the entry at the same
        /// index in ss.
        /// </summary>
        List<string> fs;
        /// <summary>
        /// Values matching fs position by position. For layout types 1 and 2 both lists end with 16
        /// entries before any debt lines; for type 3 both end with 22.
        /// </summary>
        List<string> ss;
        /// <summary>
        /// Number of the document to print; it is used in every query's WHERE clause.
        /// </summary>
        int id;
        /// <summary>
        /// Layout type: 1 = sheet (A4 or A5, chosen by the combo), 2 = thermal roll, 3 = the layout
        /// that uses the FactorRasmi settings.
        /// </summary>
        int FType;
        DocTypes dt;
        /// <summary>
        /// Source table for the items and the header. Document kinds without a case in the
        /// constructor switch keep this default.
        /// </summary>
        string TableName = "___Factor";
        string FactorWord = "";
        /// <summary>
        /// Title text passed to the type 3 formatters in place of FactorWord.
        /// </summary>
        string GetID = "";
        /// <summary>
        /// Id column name handed to the finance report builders. It stays empty for PreSellFactor,
        /// which never builds finance XML.
        /// </summary>
        string Column = "";
        string IdColumn = "";
        private IContainer components = null;
        private ToolStripButton toolStripButton2;
        private WebBrowser webBrowser1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton3;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox toolStripComboBox1;
        private ToolStripButton toolStripButton8;
        /// <summary>
        /// Integer arithmetic scales the width: for a width of 750, type 2 gives 750*36/75 = 360
        /// and type 3 gives 750*90/75 = 900. The height is unchanged.
        /// </summary>
        public FactorPrintForm(int id, int type, DocTypes fm)
        {
            dt = DocTypes.Factor;
            InitializeComponent();
            ControlTools.SetFormFont(this);
            this.id = id;
            FType = type;
            dt = fm;
            // The roll layout ignores the A4/A5 choice, so the combo is hidden and the PDF button
            // is relabelled.
            if (type == 2)
            {
                this.Size = new Size(this.Size.Width * 36 / 75, this.Size.Height);
                toolStripComboBox1.Visible = false;
                toolStripButton8.Text = "کاغذ معمولی";
            }
            else if (type == 3)
            {
                this.Size = new Size(this.Size.Width * 90 / 75, this.Size.Height);
            }



            // Sets the window title, the table, the number label and the report columns for each
            // supported document kind. ReturnFactor and SellFactor share one IdColumn lookup, and
            // BuyFactor and BackFactor share the other.
            switch (dt)
            {
                case DocTypes.BuyFactor:
                    this.Text = "چاپ فاکتور خرید";
                    TableName = "___BuyFactor";
                    FactorWord = "شماره فاکتور خرید";
                    GetID = "[شماره] ";
                    Column = "BuyFactorID";
                    IdColumn = StringTable.StringDecoder.Lookup(179440);
                    break;
                case DocTypes.SellFactor:
                    this.Text = "چاپ فاکتور فروش";
                    TableName = "___SellFactor";
                    FactorWord = "شماره فاکتور فروش";
                    GetID = "[شماره] ";
                    Column = "SellFactorID";
                    IdColumn = StringTable.StringDecoder.Lookup(179456);
                    break;
                case DocTypes.ReturnFactor:
                    this.Text = "چاپ فاکتور برگشت از فروش";
                    TableName = "___ReturnFactor";
                    FactorWord = "شماره فاکتور برگشت از فروش";
                    GetID = "[شماره] ";
                    Column = "ReturnFactorID";
                    IdColumn = StringTable.StringDecoder.Lookup(179456);
                    break;
                case DocTypes.BackFactor:
                    this.Text = "چاپ فاکتور برگشت از خرید";
                    TableName = "___BackFactor";
                    FactorWord = "شماره فاکتور برگشت از خرید";
                    GetID = "[شماره] ";
                    Column = "BackFactorID";
                    IdColumn = StringTable.StringDecoder.Lookup(179440);
                    break;
                case DocTypes.PreSellFactor:
                    this.Text = "چاپ پیش فاکتور فروش";
                    FactorWord = "شماره پیش فاکتور فروش";
                    GetID = "[شماره] ";
                    TableName = "___PreSellFactor";
                    break;
            }
            // Setting SelectedIndex raises SelectedIndexChanged, which is already wired in
            // InitializeComponent, so this renders the document right away. For any other paper
            // size the combo stays unselected and the browser stays empty until the user picks an
            // entry.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == Constants.PaperSize.A5)
            {
                toolStripComboBox1.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == Constants.PaperSize.A4)
            {
                toolStripComboBox1.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// The browser takes keyboard focus, so the shortcuts are handled on its PreviewKeyDown
        /// rather than on the form.
        /// </summary>
        private void FactorPrintForm_Load(object sender, EventArgs e)
        {
            this.webBrowser1.PreviewKeyDown += new PreviewKeyDownEventHandler(webBrowser1_PreviewKeyDown);
        }
        /// <summary>
        /// Escape closes the form, Ctrl+P prints, Ctrl+Q previews and Ctrl+T exports a PDF; all
        /// other keys pass through untouched.
        /// </summary>
        void webBrowser1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                return;
            }

            if (e.Control && e.KeyCode == Keys.P)
            {
                webBrowser1.ShowPrintDialog();
                return;
            }

            if (e.Control && e.KeyCode == Keys.Q)
            {
                webBrowser1.ShowPrintPreviewDialog();
                return;
            }

            if (e.Control && e.KeyCode == Keys.T)
            {
                toolStripButton8_Click(sender, e);
                return;
            }
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintPreviewDialog();
        }
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPageSetupDialog();
        }
        /// <summary>
        /// Rebuilds the whole document, so every change of selection queries the database again.
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            webBrowser1.DocumentText = PrintMethod();
        }
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // An empty DocumentText means PrintMethod matched no layout setting or no paper has
            // been chosen yet, so there is nothing to export.
            if (webBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show("لطفا فاکتور خود را مجددا چاپ کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(webBrowser1);
        }
        /// <summary>
        /// Returns the complete document text, or an empty string when the layout setting for the
        /// current type matches none of the handled values. It needs the constructor's fields to be
        /// set and uses the main connection, which it opens and closes itself.
        /// </summary>
        public string PrintMethod()
        {
            // Tracks whether the quantity column was filled on every row, on none, or on a mix
            // (states 0 to 3; see NextBalanceLine). Later it decides the sell-document title.
            int balanceLine = 0;
            // True selects the A4 settings (FactorA4), false the A5 settings (FactorA5). Combo
            // index 0 and an unselected combo both count as true.
            bool PreFactor = true;
            if (toolStripComboBox1.SelectedIndex == 1)
            {
                PreFactor = false;
            }
            // Must run first: it replaces the four shared lists, so repeated renders do not pile
            // up old rows and labels.
            InitialColumns();
            List<Row> RowList = new List<Row>();
            // Opened here and closed after the header reader near the end. The debt and
            // internal-usage helpers reuse the same open connection.
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand(GetSelectCommand(), DatabaseHelper.MainConnection).ExecuteReader();

            while (dr.Read())
            {
                Row r = new Row();
                r.RowOrder = int.Parse(dr["شماره_ردیف"].ToString());
                // Return documents take the item code from a different joined column than the
                // other kinds.
                if (dt == DocTypes.ReturnFactor)
                {
                    r.Code = dr["کد_پایانه"].ToString();
                }
                else
                {
                    r.Code = dr["ساخت_داخل"].ToString();
                }
                r.ShortName = dr["نام_کالا"].ToString();
                r.Details = dr[StringTable.StringDecoder.Lookup(23784)].ToString();
                r.Size = dr["اندازه"].ToString().Trim();
                r.Color = dr["رنگ"].ToString().Trim();
                r.Name = Inventory2.ClosingTasks.FormatGoodsName(r.Code, r.Details, r.ShortName, r.Size, r.Color);

                r.Unit = dr["واحد"].ToString();
                // The numeric fields go through double.Parse on their text, so an empty or
                // non-numeric value throws.
                r.Count = double.Parse(dr["تعداد"].ToString());
                r.Fee = double.Parse(dr["مبلغ"].ToString());
                r.Discount = double.Parse(dr["تخفیف"].ToString());
                r.Tax = double.Parse(dr["مالیات_ارزش_افزوده"].ToString());
                // Example: count 3, fee 1000, discount 300, tax 243 gives Sum 3000, CountSum 2700,
                // Value 2943, DiscountPercent 10 and TaxPercent 243*100/2700 = 9.
                r.Sum = r.Count * r.Fee;
                r.CountSum = r.Sum - r.Discount;
                r.Value = r.Sum - r.Discount + r.Tax;
                r.DiscountPercent = r.Discount * 100 / r.Sum;
                r.TaxPercent = r.Tax * 100 / r.CountSum;

                // With the numbers above, MFee = 300/3 = 100 (the discount per unit) and MDiscount
                // = 1000 - 100 = 900 (the unit price after discount). Both stay 0 when the count
                // is zero or negative, which avoids dividing by it.
                r.MFee = 0;
                r.MDiscount = 0;
                if (r.Count > 0)
                {
                    r.MFee = r.Discount / r.Count;
                    r.MDiscount = r.Fee - r.MFee;
                }

                // Percent suffixes are added only when ShowPercent is on and the amount is
                // positive. Percent is appended to both the unit discount cell and the total
                // discount cell.
                r.Percent = "";
                r.TaxPercentage = "";
                if (Utils.DisplayData.ShowPercent == DisplayInfo.ENUM_DISPLAY.SHOW)
                {
                    if (r.Discount > 0)
                    {
                        r.Percent = " (" + Utils.ToNumberString(r.DiscountPercent, false) + "%) ";
                    }
                    if (r.Tax > 0)
                    {
                        r.TaxPercentage = " (" + Utils.ToNumberString(r.TaxPercent, false) + "%) ";
                    }
                }

                RowList.Add(r);
                //برای عنوان مغایرت
                if ((dt == DocTypes.SellFactor) || (dt == DocTypes.PreSellFactor))
                {
                    // Uses the raw text of the quantity column, so an empty value counts as a line
                    // without a quantity.
                    string p = dr["تعداد"].ToString();
                    balanceLine = NextBalanceLine(balanceLine, p);
                }
            }
            // Closed before the helper queries below open their own readers on the same
            // connection.
            dr.Close();

            //------------------------------------------------------------------
            double debt = 0;
            // Customer debt is read only for sell documents, and not in the Factor, Asset or
            // Taxpayer editions; elsewhere it stays 0.
            if (AppConfiguration.SelectedSoftware != Constants.Softwares.Factor && AppConfiguration.SelectedSoftware != Constants.Softwares.Asset && AppConfiguration.SelectedSoftware != Constants.Softwares.Taxpayer)
            {
                if (dt == DocTypes.SellFactor)
                {
                    debt = ReadCustomerDebt();
                }
            }
            //------------------------------------------------------------------
            string mv2 = "";
            if (AppConfiguration.SelectedSoftware != Constants.Softwares.Factor && AppConfiguration.SelectedSoftware != Constants.Softwares.Asset)
            {
                if (dt == DocTypes.SellFactor || dt == DocTypes.BackFactor)
                {
                    if (Utils.DisplayData.TpUID == DisplayInfo.ENUM_DISPLAY.SHOW)
                    {
                        mv2 = ReadInternalUsage();
                    }
                }
            }
            //------------------------------------------------------------------
            dr = new OleDbCommand("SELECT * FROM ___AccountInformation," + TableName + " WHERE " + TableName + ".کاربر = ___AccountInformation.کاربر AND " + TableName + ".شماره_فاکتور = ___AccountInformation.فاکتور AND " + TableName + ".شماره_فاکتور = " + id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            // One joined row supplies both the account-information columns and the document's
            // header totals read further down. The reader stays open until just before the
            // connection closes.
            dr.Read();
            string AnnouncementText = dr["متن_اعلان"].ToString();
            // When a due date is present it is put in front of the announcement text, separated by
            // four spaces.
            if (dr["تاریخ_سر رسید"].ToString() != "")
            {
                AnnouncementText = dr["تاریخ_سر رسید"].ToString() + "    " + AnnouncementText;
            }
            // The thermal type is passed to BuildAddress only for layout type 2; every other type
            // formats the address as A5.
            ValdaLor.Code.PrintTypes Print = PrintTypes.A5;
            if (FType == 2)
            {
                Print = PrintTypes.Thermal;
            }
            string AccountInformation = ReceiptPrinter.BuildAddress(AnnouncementText, dr["شماره_حسابها"].ToString(), dr["راه_پرداخت"].ToString(), dr["اطلاعات_حساب"].ToString(), Print);
            // Running totals over all rows: Peymanekar adds up counts, factorCount gross sums,
            // factorDiscount discounts, factorSumBill amounts after discount, factorSum final
            // values and factorTax taxes.
            double Peymanekar = 0;
            double factorCount = 0;
            double factorSumBill = 0;
            double factorDiscount = 0;
            double factorSum = 0;
            double factorTax = 0;
            bool PersianNumber = true;
            string PrepearedBy = "";
            bool FirstTime = true;
            foreach (Row r in RowList)
            {
                String[] str = new String[f.Count];

                // The first cell is the 1-based display position, and the second is the stored row
                // number. Because Row does not override equality, IndexOf finds the row by
                // reference.
                str[0] = (RowList.IndexOf(r) + 1).ToString();
                str[1] = r.RowOrder.ToString();
                str[2] = r.Name;
                str[3] = Utils.ToNumberString(r.Count, false);
                str[4] = r.Unit;
                str[5] = Utils.ToNumberString(r.Fee, true);
                str[6] = Utils.ToNumberString(r.MFee, true) + r.Percent;
                str[7] = Utils.ToNumberString(r.MDiscount, true);
                str[8] = Utils.ToNumberString(r.Sum, true);
                str[9] = Utils.ToNumberString(r.Discount, true) + r.Percent;
                str[10] = Utils.ToNumberString(r.CountSum, true);
                str[11] = Utils.ToNumberString(r.Tax, true) + r.TaxPercentage;
                str[12] = Utils.ToNumberString(r.Value, true);
                Peymanekar = Peymanekar + r.Count;
                factorCount = factorCount + r.Sum;
                factorDiscount = factorDiscount + r.Discount;
                factorSumBill = factorSumBill + r.CountSum;
                factorSum = factorSum + r.Value;
                factorTax = factorTax + r.Tax;
                // PrepearedBy holds the first row's unit. Any row with a different unit clears
                // PersianNumber, so the count total below is printed only when every row shares
                // one unit.
                if (FirstTime)
                {
                    PrepearedBy = r.Unit;
                    FirstTime = false;
                }
                if (PrepearedBy != r.Unit)
                {
                    PersianNumber = false;
                }
                int j = 0;
                // Copies all f.Count cells one-for-one into a fresh array, which is then stored in
                // rows.
                string[] strF = new String[f.Count];
                for (int i = 0; i < f.Count; i++)
                {
                    strF[j] = str[i];
                    j++;
                }
                rows.Add(strF);
            }
            // With mixed units, summed counts would mean nothing, so the total is printed as 0.
            if (!PersianNumber)
            {
                Peymanekar = 0;
            }
            // Document-level discount, tax and balance from the header. AllDebtor rebuilds the
            // pre-discount base: a balance of 9720, discount 1000 and tax 720 give 10000. The
            // discount is then 10% of it, and the tax is 720*100/(10000-1000) = 8%.
            double PreDiscount = double.Parse(dr[TableName + ".پیش پرداخت"].ToString());
            double PreTax = double.Parse(dr[TableName + ".مالیات_ارزش_افزوده"].ToString());
            double Debtor = double.Parse(dr[TableName + ".بدهکاری"].ToString());
            double AllDebtor = Debtor + PreDiscount - PreTax;
            string DiscountPercent = "";
            string TaxPercent = "";
            if (Utils.DisplayData.ShowPercent == DisplayInfo.ENUM_DISPLAY.SHOW)
            {
                double DiscountPer = 0;
                if (PreDiscount != 0)
                {
                    DiscountPer = PreDiscount * 100 / AllDebtor;
                    DiscountPercent = " (" + Utils.ToNumberString(DiscountPer, false) + "%) ";
                }
                double TaxPer = 0;
                if (PreTax != 0)
                {
                    TaxPer = (PreTax * 100) / (AllDebtor - PreDiscount);
                    TaxPercent = " (" + Utils.ToNumberString(TaxPer, false) + "%) ";
                }
            }
            // The paid amount is written out in words; it is later combined with the currency
            // name.
            string AllDebtorNames = PersianDateHelper.FormatMoneyAmount(double.Parse(dr[TableName + ".مبلغ_پرداختی"].ToString()));
            // From here on, ss must stay in the same order as the fs labels from InitialColumns.
            // Inserting, removing or moving an entry shifts every later label-value pair.
            ss.Add(dr[TableName + ".قیمت_کالا"].ToString());
            ss.Add(PersianDateHelper.PersianDateToWords(DateTime.Parse(dr[TableName + ".تاریخ_فاکتور"].ToString())));
            // Type 3 adds seven extra header values. It also overwrites the labels at fs positions
            // 2, 4 and 5: fixed literals for one specific name value, table strings otherwise.
            if (FType == 3)
            {
                ss.Add(AnnouncementText);
                ss.Add(dr["شماره_فاکتور"].ToString());
                ss.Add(dr["نام"].ToString());
                ss.Add(dr["لوگو"].ToString());
                ss.Add(dr["تلفن_همراه"].ToString());
                ss.Add(dr["آدرس"].ToString());
                ss.Add(dr[StringTable.StringDecoder.Lookup(412094)].ToString());
                if (dr["نام"].ToString() == "شرکت آلفا")
                {
                    fs[2] = "کاربر سیستم";
                    fs[4] = "تلفن: 021-00000000";
                    fs[5] = "خیابان نمونه - پلاک 1";
                }
                else
                {
                    fs[2] = StringTable.StringDecoder.Lookup(401420);
                    fs[4] = StringTable.StringDecoder.Lookup(171312);
                    fs[5] = StringTable.StringDecoder.Lookup(171328);
                }
            }
            else
            {
                // Types 1 and 2 put the whole formatted account block into the single slot type 3
                // fills with separate fields.
                ss.Add(AccountInformation);
            }
            ss.Add(Utils.ToNumberString(factorSum, true));
            ss.Add(Utils.ToNumberString(PreDiscount, true) + DiscountPercent);
            ss.Add(Utils.ToNumberString(PreTax, true) + TaxPercent);
            ss.Add(Utils.ToNumberString(Debtor, true));
            ss.Add(AllDebtorNames + "  " + ValdaLor.Controls.CurrencyLabel.Currency);
            ss.Add(dr[TableName + ".بدهکاریها"].ToString());
            ss.Add(Utils.ToNumberString(Peymanekar, false));
            ss.Add(Utils.ToNumberString(factorCount, true));
            ss.Add(Utils.ToNumberString(factorDiscount, true));
            // The total discount shown combines the row discounts and the document-level discount.
            ss.Add(Utils.ToNumberString(factorDiscount + PreDiscount, true));
            ss.Add(Utils.ToNumberString(factorSumBill, true));
            ss.Add(Utils.ToNumberString(factorTax, true));
            // Always appended, even when empty, to keep the pairing with the last fixed fs label.
            ss.Add(mv2);
            //------------------------------------------------
            if (AppConfiguration.SelectedSoftware != Constants.Softwares.Factor && AppConfiguration.SelectedSoftware != Constants.Softwares.Taxpayer)
            {
                if (dt == DocTypes.SellFactor)
                {
                    // The cast truncates toward zero, so a balance between -1 and 1 adds no line.
                    // A negative balance is shown as an amount owed to the customer, with the sign
                    // removed.
                    if ((long)debt < 0)
                    {
                        if (Utils.DisplayData.FactorDebtor == DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            fs.Add("مطالبات از شما  " + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(14228));
                            ss.Add(Utils.ToNumberString((debt * -1), true));
                        }
                        if (Utils.DisplayData.FactorDebtorLetter == DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            string Debt = PersianDateHelper.FormatMoneyAmount(debt * -1);
                            // The roll layout prints the amount in words with no label.
                            if (FType == 2)
                            {
                                fs.Add("");
                            }
                            else
                            {
                                fs.Add("بابت مطالبات سابق  ");
                            }
                            ss.Add(Debt + "  " + ValdaLor.Controls.CurrencyLabel.Currency);
                        }
                    }
                    else if ((long)debt > 0)
                    {
                        if (Utils.DisplayData.FactorDebtor == DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            fs.Add("بدهی سابق  " + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(14228));
                            ss.Add(Utils.ToNumberString(debt, true));
                        }
                        if (Utils.DisplayData.FactorDebtorLetter == DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            string Debt = PersianDateHelper.FormatMoneyAmount(debt);
                            if (FType == 2)
                            {
                                fs.Add("");
                            }
                            else
                            {
                                fs.Add("بابت بدهی سابق  ");
                            }
                            ss.Add(Debt + "  " + ValdaLor.Controls.CurrencyLabel.Currency);
                        }
                    }
                }
            }
            //------------------------------------------------
            string XMLString = "";
            // Pre-sell documents never get the finance block. For the other kinds it is built when
            // any of the three display settings equals 2; otherwise XMLString stays empty.
            if (dt != DocTypes.PreSellFactor)
            {
                if (Utils.DisplayData.FactorFinance == 2 || Utils.DisplayData.FactorFinanceDebtor == 2 || Utils.DisplayData.PreDebtor == 2)
                {
                    // The header balance (Debtor) is passed as the factorSum argument, together
                    // with the customer debt read earlier.
                    XMLString = BuildFinanceXml(PreFactor, Debtor, debt);
                }
            }
            // Everything the formatter needs is now in the lists, so the reader and the connection
            // are closed before formatting.
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            if (FType != 3)
            {
                // Retitles sell and pre-sell documents from the quantity pattern. State 1 (every
                // row had a quantity) gets one title, state 2 (none had one) another, and states 0
                // or 3 keep the combined title. The description column header f[2] changes with
                // it.
                if (dt == DocTypes.SellFactor || dt == DocTypes.PreSellFactor)
                {
                    FactorWord = "فاکتور فروش و خدمات";
                    string title1 = "شرح کالا یا خدمات";
                    string title2 = "نام کالا / خدمت";
                    if (balanceLine == 1)
                    {
                        FactorWord = "فاکتور فروش";
                        title1 = "شرح کالا";
                        title2 = "شرح کالا";
                    }
                    else if (balanceLine == 2)
                    {
                        FactorWord = "فاکتور خدمات";
                        title1 = "شرح خدمات";
                        title2 = "شرح خدمات";
                    }
                    if (FType == 2)
                    {
                        f[2] = title2;
                    }
                    else
                    {
                        f[2] = title1;
                    }
                    if (dt == DocTypes.PreSellFactor)
                    {
                        // Pre-sell documents keep the chosen title and get a fixed prefix in front
                        // of it.
                        FactorWord = "پیش فاکتور فروش کالا " + FactorWord;
                    }
                }
            }
            // Chooses the formatter from the layout type and its setting. For sheets, settings 5
            // to 7 select BuildReceiptText and anything else BuildReceiptText2. For roll and type
            // 3, only settings 2 to 4 and 5 to 7 produce output.
            if (FType == 1)
            {
                if (PreFactor)
                {
                    if (Utils.DisplayData.FactorA4 == 5 || Utils.DisplayData.FactorA4 == 6 || Utils.DisplayData.FactorA4 == 7)
                    {
                        return ReceiptFormatter.BuildReceiptText(FactorWord, f, rows, PreFactor, fs, ss, XMLString);
                    }
                    return ReceiptFormatter.BuildReceiptText2(FactorWord, f, rows, PreFactor, fs, ss, XMLString);
                }
                else
                {
                    if (Utils.DisplayData.FactorA5 == 5 || Utils.DisplayData.FactorA5 == 6 || Utils.DisplayData.FactorA5 == 7)
                    {
                        return ReceiptFormatter.BuildReceiptText(FactorWord, f, rows, PreFactor, fs, ss, XMLString);
                    }
                    return ReceiptFormatter.BuildReceiptText2(FactorWord, f, rows, PreFactor, fs, ss, XMLString);
                }
            }
            else if (FType == 2)
            {
                if (Utils.DisplayData.FactorRoll == 2 || Utils.DisplayData.FactorRoll == 3 || Utils.DisplayData.FactorRoll == 4)
                {
                    return ReceiptFormatter.BuildReceiptText2(FactorWord, f, rows, fs, ss, XMLString);
                }
                else if (Utils.DisplayData.FactorRoll == 5 || Utils.DisplayData.FactorRoll == 6 || Utils.DisplayData.FactorRoll == 7)
                {
                    return ReceiptFormatter.BuildReceiptText(FactorWord, f, rows, fs, ss, XMLString);
                }
            }
            else if (FType == 3)
            {
                if (Utils.DisplayData.FactorRasmi == 2 || Utils.DisplayData.FactorRasmi == 3 || Utils.DisplayData.FactorRasmi == 4)
                {
                    return ReceiptFormatter.BuildFactorText(GetID, f, rows, PreFactor, fs, ss, XMLString);
                }
                else if (Utils.DisplayData.FactorRasmi == 5 || Utils.DisplayData.FactorRasmi == 6 || Utils.DisplayData.FactorRasmi == 7)
                {
                    return ReceiptFormatter.BuildInvoice(GetID, f, rows, PreFactor, fs, ss, XMLString);
                }
            }
            // Any unmatched layout or setting falls through to an empty document, which the PDF
            // button then refuses to export.
            return "";
        }
        /// <summary>
        /// Rebuilds the shared lists for the current layout type. Each branch adds the same 13
        /// column headers in the order of the row cells. Types 1 and 2 add 16 footer labels and
        /// type 3 adds 22, matching the values PrintMethod appends to ss.
        /// </summary>
        private void InitialColumns()
        {
            f = new List<string>();
            fs = new List<string>();
            ss = new List<string>();
            rows = new List<string[]>();
            if (FType == 1)
            {
                f.Add("ردیف");
                f.Add("کد کالا");
                f.Add("شرح کالا");
                f.Add("تعداد");
                f.Add("واحد");
                f.Add("مبلغ واحد");
                f.Add("تخفیف واحد");
                f.Add("قیمت فروشگاه");
                f.Add("مبلغ کل");
                f.Add("مبلغ تخفیف");
                f.Add("مبلغ پس از تخفیف");
                f.Add(Utils.DisplayData.TaxText);
                f.Add("جمع مبلغ کل (" + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(14228));
                fs.Add("شماره :");
                fs.Add("تاریخ :");
                // Buy and return documents label the counterpart with one fixed text (seller); all
                // other kinds use the other (buyer).
                if ((dt == DocTypes.BuyFactor) || (dt == DocTypes.ReturnFactor))
                {
                    fs.Add("فروشنده :");
                }
                else
                {
                    fs.Add("خریدار :");
                }
                fs.Add("جمع");
                fs.Add("تخفیف" + " (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                fs.Add(Utils.DisplayData.TaxText + " (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                fs.Add("جمع کل" + " (" + ValdaLor.Controls.CurrencyLabel.Currency + ")");
                fs.Add("مبلغ به حروف:");
                fs.Add("توضیحات:");
                fs.Add("جمع تعداد");
                fs.Add("جمع مبلغ کالا");
                fs.Add("جمع تخفیف کالا" + " (" + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(14228));
                fs.Add("سود شما از این خرید");
                fs.Add("مبلغ بعد از تخفیف");
                fs.Add("جمع مالیات کالا");
                fs.Add("کد رهگیری سامانه مؤدیان");
                return;
            }
            if (FType == 2)
            {
                f.Add("ردیف");
                f.Add("کد کالا");
                f.Add("شرح کالا");
                f.Add("تعداد");
                f.Add("واحد");
                f.Add("مبلغ واحد");
                f.Add("تخفیف واحد");
                f.Add("قیمت فروشگاه");
                f.Add("مبلغ کل");
                f.Add("مبلغ تخفیف");
                f.Add("مبلغ پس از تخفیف");
                f.Add(Utils.DisplayData.TaxText);
                f.Add(StringTable.StringDecoder.Lookup(15158));
                fs.Add("شماره :");
                fs.Add("تاریخ :");
                if ((dt == DocTypes.BuyFactor) || (dt == DocTypes.ReturnFactor))
                {
                    fs.Add("فروشنده :");
                }
                else
                {
                    fs.Add("خریدار :");
                }
                fs.Add("جمع");
                fs.Add("تخفیف" + " " + ValdaLor.Controls.CurrencyLabel.Currency);
                fs.Add(Utils.DisplayData.TaxText + " " + ValdaLor.Controls.CurrencyLabel.Currency);
                fs.Add("جمع کل" + " " + ValdaLor.Controls.CurrencyLabel.Currency);
                // The roll layout leaves this label empty, so the amount in words prints without a
                // caption.
                fs.Add("");
                fs.Add("توضیحات:");
                fs.Add("جمع تعداد");
                fs.Add("جمع مبلغ کالا");
                fs.Add("جمع تخفیف کالا");
                fs.Add("سود شما از این خرید" + " " + ValdaLor.Controls.CurrencyLabel.Currency);
                fs.Add("مبلغ بعد از تخفیف");
                fs.Add(StringTable.StringDecoder.Lookup(14984));
                fs.Add(StringTable.StringDecoder.Lookup(15018));
                return;
            }
            if (FType == 3)
            {
                f.Add("ردیف");
                f.Add("کد کالا");
                f.Add("شرح کالا");
                f.Add("تعداد");
                f.Add("واحد");
                f.Add("مبلغ واحد");
                f.Add("تخفیف واحد");
                f.Add("قیمت فروشگاه");
                f.Add("مبلغ کل");
                f.Add("مبلغ تخفیف");
                f.Add("مبلغ پس از تخفیف");
                f.Add(Utils.DisplayData.TaxText);
                f.Add("جمع مبلغ کل (" + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(14228));
                fs.Add(StringTable.StringDecoder.Lookup(15290));
                fs.Add(StringTable.StringDecoder.Lookup(1200));
                fs.Add(StringTable.StringDecoder.Lookup(15304));
                fs.Add(StringTable.StringDecoder.Lookup(15348));
                fs.Add(StringTable.StringDecoder.Lookup(15378));
                fs.Add(StringTable.StringDecoder.Lookup(15408));
                fs.Add(StringTable.StringDecoder.Lookup(15450));
                fs.Add(StringTable.StringDecoder.Lookup(15484));
                fs.Add(StringTable.StringDecoder.Lookup(15522));
                fs.Add(StringTable.StringDecoder.Lookup(14718));
                fs.Add(StringTable.StringDecoder.Lookup(14728) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(14228));
                fs.Add(Utils.DisplayData.TaxText + StringTable.StringDecoder.Lookup(13662) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(14228));
                fs.Add(StringTable.StringDecoder.Lookup(14746) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(14228));
                fs.Add(StringTable.StringDecoder.Lookup(14766));
                fs.Add(StringTable.StringDecoder.Lookup(14796));
                fs.Add(StringTable.StringDecoder.Lookup(14816));
                fs.Add(StringTable.StringDecoder.Lookup(14838));
                fs.Add(StringTable.StringDecoder.Lookup(14868));
                fs.Add(StringTable.StringDecoder.Lookup(14900) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(14228));
                fs.Add(StringTable.StringDecoder.Lookup(14946));
                fs.Add(StringTable.StringDecoder.Lookup(14984));
                fs.Add(StringTable.StringDecoder.Lookup(15018));
            }
        }
        /// <summary>
        /// Inner-joins the item table with goods, information, imported, unit, size and colour
        /// data, so an item with no matching row in any of them is left out. Results are ordered by
        /// stored row number, then goods name. Only the integer id is concatenated in.
        /// </summary>
        private string GetSelectCommand()
        {
            return "SELECT * FROM ___Imported,___Information,___Goods,___Color,___Size,___Units," + TableName + " WHERE " + TableName + ".کالا = ___Goods.کد_کالا AND " + TableName + ".کالا = ___Imported.کد_پایانه AND " + TableName + ".کالا = ___Information.کد_کالا AND ___Goods.واحد_شمارش =___Units.شماره_واحد AND شماره_فاکتور = " + id.ToString() + " AND ___Size.شماره_اندازه = اندازه AND ___Color.شماره = رنگ ORDER BY " + TableName + ".شماره_ردیف,___Goods.نام";
        }
        /// <summary>
        /// A small state machine over the quantity texts. State 0 is the start, 1 means every
        /// quantity so far was non-empty, 2 means every one was empty, and 3 means mixed; 3 is
        /// never left. Example: "2", "", "5" goes 0 → 1 → 3 → 3.
        /// </summary>
        private int NextBalanceLine(int threedTable, string p)
        {
            switch (threedTable)
            {
                case 0:
                    if (p != "")
                    {
                        threedTable = 1;
                    }
                    else
                    {
                        threedTable = 2;
                    }
                    break;
                case 1:
                    if (p == "")
                    {
                        threedTable = 3;
                    }
                    break;
                case 2:
                    if (p != "")
                    {
                        threedTable = 3;
                    }
                    break;
            }
            return threedTable;
        }
        /// <summary>
        /// Returns 0 unless one of the three debt display settings asks for it. Otherwise it reads
        /// the customer code from this sell document and asks GetCustomerDebt for the balance.
        /// PrintMethod reads the sign: negative means owed to the customer, positive means owed by
        /// them.
        /// </summary>
        private double ReadCustomerDebt()
        {

            double debt = 0;
            if (Utils.DisplayData.FactorDebtor == DisplayInfo.ENUM_DISPLAY.SHOW || Utils.DisplayData.FactorDebtorLetter == DisplayInfo.ENUM_DISPLAY.SHOW || Utils.DisplayData.PreDebtor == 2)
            {
                string customerCode = "";
                //بدهی مشتری
                OleDbDataReader dr = new OleDbCommand("SELECT * FROM ___SellFactor WHERE شماره_فاکتور = " + id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
                dr.Read();
                // int.Parse on this text throws if the customer column is empty.
                customerCode = dr["کاربر"].ToString();
                dr.Close();
                debt = Inventory2.ClosingTasks.GetCustomerDebt(int.Parse(customerCode));
            }
            return debt;
        }
        /// <summary>
        /// Returns the internal-usage text from the first item row that joins to the information
        /// table, or an empty string when no row matches.
        /// </summary>
        private string ReadInternalUsage()
        {
            string mv2 = "";
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM " + TableName + ",___Information WHERE کالا = ___Information.کد_کالا AND شماره_فاکتور = " + id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            if (dr.Read())
            {
                mv2 = dr["مورد_مصرف_داخلی"].ToString();
            }
            dr.Close();
            return mv2;
        }
        /// <summary>
        /// Returns the finance XML for the current layout. The local TableName shadows the field,
        /// so the field keeps its print-table value.
        /// </summary>
        private string BuildFinanceXml(bool PreFactor, double factorSum, double debt)
        {
            string XMLString = "";
            // the payments are kept under the entry forms' names, not the print views'
            string TableName = dt == DocTypes.BuyFactor ? "frmBuy" : dt == DocTypes.ReturnFactor ? "frmBuyBack" : dt == DocTypes.BackFactor ? "frmSellBack" : "frmSell";
            // Roll prints get the summary report (FinanceSummaryReport for roll settings 2 to 4,
            // FinanceSummaryReportEn otherwise). Sheets get FinanceReportEn when the A4 or A5
            // setting is 5 to 7, and FinanceReport otherwise.
            if (FType == 2)
            {
                if (Utils.DisplayData.FactorRoll == 2 || Utils.DisplayData.FactorRoll == 3 || Utils.DisplayData.FactorRoll == 4)
                {
                    XMLString = ReportBuilder.FinanceSummaryReport(id, TableName, Column, IdColumn, factorSum, debt);
                }
                else
                {
                    XMLString = ReportBuilder.FinanceSummaryReportEn(id, TableName, Column, IdColumn, factorSum, debt);
                }
            }
            else if (PreFactor)
            {
                if (Utils.DisplayData.FactorA4 == 5 || Utils.DisplayData.FactorA4 == 6 || Utils.DisplayData.FactorA4 == 7)
                {
                    XMLString = ReportBuilder.FinanceReportEn(id, TableName, Column, IdColumn, PreFactor, factorSum, debt);
                }
                else
                {
                    XMLString = ReportBuilder.FinanceReport(id, TableName, Column, IdColumn, PreFactor, factorSum, debt);
                }
            }
            else
            {
                if (Utils.DisplayData.FactorA5 == 5 || Utils.DisplayData.FactorA5 == 6 || Utils.DisplayData.FactorA5 == 7)
                {
                    XMLString = ReportBuilder.FinanceReportEn(id, TableName, Column, IdColumn, PreFactor, factorSum, debt);
                }
                else
                {
                    XMLString = ReportBuilder.FinanceReport(id, TableName, Column, IdColumn, PreFactor, factorSum, debt);
                }
            }
            return XMLString;
        }
        /// <summary>
        /// Releases the designer components along with the form.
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
        /// Creates the browser and toolbar and wires every handler, including SelectedIndexChanged,
        /// before the constructor sets the combo's index. The combo's two items are ordered so that
        /// index 0 selects the A4 settings and index 1 the A5 settings.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FactorPrintForm));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 25);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(734, 387);
            this.webBrowser1.TabIndex = 6;
            this.toolStrip1.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(872), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripComboBox1,
            this.toolStripButton8});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(734, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = StringTable.StringDecoder.Lookup(43452);
            this.toolStripButton1.Image = global::RalvaZa.Properties.Resources.Print_16;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = StringTable.StringDecoder.Lookup(627458);
            this.toolStripButton1.ToolTipText = StringTable.StringDecoder.Lookup(627468);
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.toolStripButton2.Image = global::RalvaZa.Properties.Resources.PrintPreview_16;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(87, 22);
            this.toolStripButton2.Text = StringTable.StringDecoder.Lookup(627496);
            this.toolStripButton2.ToolTipText = StringTable.StringDecoder.Lookup(627518);
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.toolStripButton3.Image = global::RalvaZa.Properties.Resources.PrintSetup_16;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(101, 22);
            this.toolStripButton3.Text = StringTable.StringDecoder.Lookup(627558);
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.toolStripComboBox1.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(872), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripComboBox1.Items.AddRange(new object[] {
            StringTable.StringDecoder.Lookup(9254),
            StringTable.StringDecoder.Lookup(9966)});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(100, 25);
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            this.toolStripButton8.Image = global::RalvaZa.Properties.Resources.Pdf_16;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(92, 22);
            this.toolStripButton8.Text = StringTable.StringDecoder.Lookup(627736);
            this.toolStripButton8.ToolTipText = StringTable.StringDecoder.Lookup(627764);
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 412);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.StringDecoder.Lookup(40608))));
            this.Name = "FactorPrintForm";
            this.Text = StringTable.StringDecoder.Lookup(982926);
            this.Load += new System.EventHandler(this.FactorPrintForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// One item line as read from the database, plus the amounts PrintMethod derives from it
        /// before formatting.
        /// </summary>
        private class Row
        {
            public int RowOrder;
            public string Code;
            public string ShortName;
            public string Details;
            public string Size;
            public string Color;
            public string Name;
            public string Unit;
            public double Count;
            public double Fee;
            public double Discount;
            /// <summary>
            /// Unit price after the per-unit discount (Fee - MFee); 0 when Count is not positive.
            /// </summary>
            public double MDiscount;
            /// <summary>
            /// Discount per unit (Discount / Count); 0 when Count is not positive.
            /// </summary>
            public double MFee;
            /// <summary>
            /// Gross amount, Count × Fee.
            /// </summary>
            public double Sum;
            public double DiscountPercent;
            /// <summary>
            /// Amount after discount, before tax.
            /// </summary>
            public double CountSum;
            public double Tax;
            public double TaxPercent;
            /// <summary>
            /// Final line amount: after discount, plus tax.
            /// </summary>
            public double Value;
            /// <summary>
            /// Discount percentage suffix, or empty when percentages are hidden or the discount is
            /// zero.
            /// </summary>
            public string Percent;
            public string TaxPercentage;
        }
    }
}
