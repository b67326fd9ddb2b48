/*
 * Shows invoice line rows from a database view as an HTML table in an embedded browser, filtered
 * by customer, invoice, product and status, with print, Excel and PDF output. On load the filter
 * combos are filled from the CUSTOMER and PRODUCT tables, and any saved sort and hidden-column
 * settings are applied. ShowReport builds a WHERE clause from the filters and an ORDER BY from
 * Sort(), reads each row into a fixed column order, and keeps only the checked columns. It stores
 * the result in headerList and dataList, which the Excel export reads later. When
 * AppConfiguration.SelectedSoftware is Softwares.Order, it uses its own tables, view, columns and
 * sort mapping, and no totals row; every query opens the shared connection with
 * Utils.OpenConnection and closes DatabaseHelper.MainConnection afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using App.Licensing;
using Database;
using Formatting;
using ReceiptPrinting2;

namespace RalvaZa.Report
{
    public class ProductReportForm : LocalForm
    {
        /// <summary>
        /// Header texts of the checked columns in list order. ShowReport rebuilds it on each run
        /// and excelButton_Click exports it.
        /// </summary>
        List<string> headerList;
        /// <summary>
        /// One array per report row, each the same length and order as headerList.
        /// </summary>
        List<string[]> dataList;

        /// <summary>
        /// Holds the tooltip so that Dispose releases it with the form.
        /// </summary>
        private IContainer components;
        private ToolStripButton pageSetupButton;
        private ToolStripButton printPreviewButton;
        private ToolStripButton printButton;
        private ToolStrip mainToolStrip;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton reportButton;
        private ToolStripComboBox paperSizeComboBox;
        private SplitContainer splitContainer;
        private CheckedListBox columnsCheckedListBox;
        /// <summary>
        /// Holds the generated HTML; the print, preview, page setup and PDF actions all work on
        /// whatever document it currently shows.
        /// </summary>
        private WebBrowser webBrowser1;
        private ToolStripButton excelButton;
        private SaveFileDialog saveFileDialog;
        private ToolStrip filterToolStrip;
        private ToolStripLabel customerLabel;
        private ToolStripComboBox customerComboBox;
        private ToolStripLabel invoiceLabel;
        private ToolStripComboBox invoiceComboBox;
        /// <summary>
        /// Index 0 holds a plain placeholder string and later entries are ReportItem objects, so
        /// ShowReport's cast can fail and is wrapped in try/catch.
        /// </summary>
        private EasyCompletionToolStripComboBox productComboBox;
        private ToolStripButton pdfButton;
        private ToolStripComboBox productFilterTypeComboBox;
        private EasyCompletionToolStripComboBox industryProductComboBox;
        private ToolStrip optionsToolStrip;
        private ToolStripButton togglePanelButton;
        private ToolStripLabel amountFilterLabel;
        private ToolStripComboBox amountFilterComboBox;
        private ToolStripLabel statusLabel;
        private ToolStripComboBox statusComboBox;
        private ToolStripTextBox productCodeTextBox;
        private StatusStrip columnsStatusStrip;
        private ToolStripButton selectAllButton;
        private ToolStripButton deselectAllButton;
        private ToolStripButton selectDefaultButton;
        private Button showReportButton;
        private ToolStripButton toggleToolbarsButton;
        private ToolStripButton saveSettingsButton;
        private GroupBox sortGroupBox;
        private TableLayoutPanel sortTableLayoutPanel;
        private Button level2SortDirectionButton;
        private ComboBox level1SortComboBox;
        private ComboBox level2SortComboBox;
        private Button level1SortDirectionButton;
        private Label sortFieldLabel;
        private Label sortDirectionLabel;
        private ToolTip toolTip;

        #region Public Properties

        /// <summary>
        /// The setter keeps the field, the arrow image and the tooltip in step, so assign through
        /// the property rather than the field; Sort() reads it to decide whether to append DESC.
        /// </summary>
        protected bool Level1Ascending
        {
            get
            {
                return _level1Ascending;
            }
            set
            {
                _level1Ascending = value;
                level1SortDirectionButton.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip.SetToolTip(level1SortDirectionButton, value ? "?? ?? ?? ??" : "?? ?? ?? ??");
            }
        }

        /// <summary>
        /// Same as Level1Ascending, for the second sort level.
        /// </summary>
        protected bool Level2Ascending
        {
            get
            {
                return _level2Ascending;
            }
            set
            {
                _level2Ascending = value;
                level2SortDirectionButton.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip.SetToolTip(level2SortDirectionButton, value ? "?? ?? ?? ??" : "?? ?? ?? ??");
            }
        }

        #endregion

        /// <summary>
        /// Defaults to ascending, which matches the up-arrow images the designer assigns to both
        /// direction buttons.
        /// </summary>
        private bool _level1Ascending = true;
        private bool _level2Ascending = true;

        /// <summary>
        /// Fonts are applied after the designer builds the controls. In Order mode the designer's
        /// 22 column labels are replaced by 15 labels, matching the 15 cells ShowReport fills in
        /// that mode.
        /// </summary>
        public ProductReportForm()
        {
            InitializeComponent();

            ControlTools.SetFormFont(this);
            showReportButton.Font = ControlTools.GetSoftwareFont();
            sortTableLayoutPanel.Font = Utils.DisplayData.SoftwareFont;
            Utils.EditCheckedListCurrency(ref columnsCheckedListBox);
            // The early return keeps the Order list out of the tax-label rewrite below and leaves
            // the amount filter hidden, so ShowReport never reads it in that mode.
            if (AppConfiguration.SelectedSoftware == Softwares.Order)
            {
                amountFilterLabel.Visible = amountFilterComboBox.Visible = false;
                columnsCheckedListBox.Items.Clear();
                columnsCheckedListBox.Items.AddRange(new object[] { "??", "????", "????", "??", "??", "?? ????", "?? ????", "?? ????", "??", "????", "????", "???", "????",
                    "??", "????" });
                return;
            }
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                // Substitutes Utils.DisplayData.TaxText for a fixed fragment in each label, so the
                // labels shown, saved and matched by the sort mapping carry the configured tax
                // text.
                columnsCheckedListBox.Items[i] = columnsCheckedListBox.Items[i].ToString().Replace("(+???)", "(+" + Utils.DisplayData.TaxText);
            }
        }

        /// <summary>
        /// Order matters here: the sort combos are filled from the column list before LoadSortItems
        /// selects by index, and the customer list is filled before the invoice list is loaded for
        /// it.
        /// </summary>
        private void ProductReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 fires productFilterTypeComboBox_SelectedIndexChanged, which leaves only the
            // product list visible.
            productFilterTypeComboBox.SelectedIndex = 0;
            // Any other paper size leaves no selection; ShowReport then keeps newPage true because
            // only index 1 clears it.
            if (Utils.DisplayData.PaperSize == Constants.PaperSize.A5)
            {
                paperSizeComboBox.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == Constants.PaperSize.A4)
            {
                paperSizeComboBox.SelectedIndex = 0;
            }
            // Every column starts checked. Column 0 holds the running row number and is not
            // offered for sorting, so sort combo index k corresponds to column k+1.
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);
                if (i != 0)
                {
                    level1SortComboBox.Items.Add(columnsCheckedListBox.Items[i]);
                    level2SortComboBox.Items.Add(columnsCheckedListBox.Items[i]);
                }
            }
            amountFilterComboBox.SelectedIndex = 0;
            statusComboBox.SelectedIndex = 0;

            // An Id of 0 marks the "all" entry; ShowReport adds a customer filter only for a
            // nonzero Id.
            ReportItem item = new ReportItem();
            item.Name = "-- ?? --";
            item.Id = 0;
            customerComboBox.Items.Add(item);
            Utils.OpenConnection();
            // ORDER BY 2 sorts by the concatenated code-and-name text; the Order schema reads
            // CUS_NAME instead of CUS_NAME_FA.
            string sql = "SELECT CUS_ID, CUS_CODE + ' - ' + CUS_NAME_FA FROM CUSTOMER WHERE CUS_DEL = 0 ORDER BY 2";
            if (AppConfiguration.SelectedSoftware == Softwares.Order)
                sql = "SELECT CUS_ID, CUS_CODE + ' - ' + CUS_NAME FROM CUSTOMER WHERE CUS_DEL = 0 ORDER BY 2";
            OleDbDataReader odr = new OleDbCommand(sql, DatabaseHelper.MainConnection).ExecuteReader();
            while (odr.Read())
            {
                item = new ReportItem();
                item.Name = odr[1].ToString();
                // The unboxing cast requires CUS_ID to come back as a 32-bit integer; any other
                // type throws InvalidCastException.
                item.Id = (int)odr[0];
                customerComboBox.Items.Add(item);
            }
            odr.Close();
            // Both product lists start with a plain string, so SelectedIndex 0 means no product
            // filter.
            productComboBox.Items.Add("-- ?? --");
            industryProductComboBox.Items.Add("-- ?? --");
            sql = "SELECT PRO_ID, PRO_CODE + ' - ' + PRO_NAME_FA, PRO_CAT_INDUS FROM PRODUCT WHERE PRO_DEL = 0 ORDER BY 2";
            if (AppConfiguration.SelectedSoftware == Softwares.Order)
                sql = "SELECT PRO_ID, PRO_CODE + ' - ' + PRO_NAME, PRO_CAT_INDUS FROM PRODUCT WHERE PRO_DEL = 0 ORDER BY 2";
            odr = new OleDbCommand(sql, DatabaseHelper.MainConnection).ExecuteReader();
            while (odr.Read())
            {
                item = new ReportItem();
                item.Name = odr[1].ToString();
                item.Id = (int)odr[0];
                productComboBox.Items.Add(item);
                // Only products with a non-empty PRO_CAT_INDUS appear in the industry list. Each
                // entry displays that value but carries the product's PRO_ID.
                if (odr[2].ToString() != "")
                {
                    item = new ReportItem();
                    item.Name = odr[2].ToString();
                    item.Id = (int)odr[0];
                    industryProductComboBox.Items.Add(item);
                }
            }
            odr.Close();
            // Saved settings are looked up by the form title and applied only after all combos are
            // filled, in LoadSortItems.
            CustomSort cs = CustomSort.Get(this.Text);
            List<CustomShow> csl = CustomShow.GetList(this.Text);

            DatabaseHelper.MainConnection.Close();
            customerComboBox.SelectedIndex = 0;
            productComboBox.SelectedIndex = 0;
            industryProductComboBox.SelectedIndex = 0;
            // Called directly so that the invoice list is loaded for the customer selected at
            // index 0.
            customerComboBox_SelectedIndexChanged(sender, e);
            LoadSortItems(cs, csl);
        }

        /// <summary>
        /// Without saved settings, sorting uses combo indexes 1 and 2, both ascending. A saved name
        /// that is no longer in the list keeps its default index, but its saved direction still
        /// applies. Saved hidden columns are unchecked only when UseCustomShow is set, and names
        /// not found are ignored.
        /// </summary>
        private void LoadSortItems(CustomSort cs, List<CustomShow> csl)
        {
            int iniA1 = 1, iniA2 = 2;
            bool iniA3 = true, iniA4 = true;
            if (cs != null)
            {
                int index = level1SortComboBox.Items.IndexOf(cs.Level1Name);
                if (index >= 0) iniA1 = index;
                iniA3 = cs.Level1Asc;
                index = level2SortComboBox.Items.IndexOf(cs.Level2Name);
                if (index >= 0) iniA2 = index;
                iniA4 = cs.Level2Asc;
                if (cs.UseCustomShow)
                {
                    foreach (CustomShow customShow in csl)
                    {
                        index = columnsCheckedListBox.Items.IndexOf(customShow.ColumnNameFa);
                        if (index >= 0)
                        {
                            columnsCheckedListBox.SetItemChecked(index, false);
                        }
                    }
                }
            }
            // Assigned through the properties so that the direction buttons show the restored
            // arrows.
            level1SortComboBox.SelectedIndex = iniA1;
            Level1Ascending = iniA3;
            level2SortComboBox.SelectedIndex = iniA2;
            Level2Ascending = iniA4;
        }

        /// <summary>
        /// Produces "" or "ORDER BY a[ DESC][, b[ DESC]]" from the two sort combos. For example, if
        /// level 1 maps to INV_TIME ascending and level 2 to INV_DOC descending, the result is
        /// "ORDER BY INV_TIME, INV_DOC DESC"; if level 1 has no mapping, the result is "ORDER BY
        /// INV_DOC DESC".
        /// </summary>
        private string Sort()
        {
            string s1 = level1SortComboBox.Text;
            string s2 = level2SortComboBox.Text;
            // Text is cut only when the marker is found past position 0. Substring(0, index - 1)
            // also drops the character just before the marker, so "X marker" becomes "X".
            int indexOfTax = s1.IndexOf("??");
            if (indexOfTax > 0) s1 = s1.Substring(0, indexOfTax - 1);
            indexOfTax = s2.IndexOf("??");
            if (indexOfTax > 0) s2 = s2.Substring(0, indexOfTax - 1);

            // Both tables are always evaluated; in Order mode their results are overwritten by the
            // Order mapping.
            string sort1 = GetSellSortColumn(s1);
            string sort2 = GetSellSortColumn(s2);
            if (AppConfiguration.SelectedSoftware == Softwares.Order)
            {
                sort1 = GetOrderSortColumn(s1);
                sort2 = GetOrderSortColumn(s2);
            }

            if (sort1 == "" && sort2 == "") return "";
            string result = "ORDER BY ";
            if (sort1 != "")
            {
                result += sort1;
                if (!Level1Ascending) result += " DESC";
            }
            if (sort1 != "" && sort2 != "") result += ", ";
            if (sort2 != "")
            {
                result += sort2;
                if (!Level2Ascending) result += " DESC";
            }
            return result;
        }

        /// <summary>
        /// Prints whatever document the browser holds, including an empty one before the first
        /// report.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();
        }

        private void printPreviewButton_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintPreviewDialog();
        }

        private void pageSetupButton_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPageSetupDialog();
        }

        /// <summary>
        /// Runs from both report buttons and Ctrl+R. It rebuilds headerList and dataList, queries
        /// the view, and replaces the browser document.
        /// </summary>
        private void ShowReport(object sender, EventArgs e)
        {
            // With no checked columns, no query runs and the previous lists and document stay as
            // they were.
            if (columnsCheckedListBox.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("?? ?? ?????? ???? ?????.", "????", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            headerList = new List<string>();
            dataList = new List<string[]>();

            // Every item in these two combos is a ReportItem, so both casts hold.
            ReportItem customer = (ReportItem)customerComboBox.SelectedItem;
            ReportItem invoice = (ReportItem)invoiceComboBox.SelectedItem;

            // Passed to BuildTableWithHeader; it is false only when paper index 1 is selected.
            bool newPage = true;
            if (paperSizeComboBox.SelectedIndex == 1) newPage = false;

            // strCustomer accumulates the SQL conditions, while strFactor and strInvoice only add
            // to the title text.
            string strCustomer = "", strFactor = "", strInvoice = "";
            // A chosen invoice replaces the customer condition with one on the invoice's Id. For
            // example, customer Id 7 with invoice Id 0 gives " AND CUS_ID_SEL = 7" outside Order
            // mode.
            if (customer.Id != 0)
            {
                if (AppConfiguration.SelectedSoftware == Softwares.Order)
                {
                    if (invoice.Id == 0)
                    {
                        strCustomer = " AND CUS_ID = " + customer.Id.ToString();
                        strFactor = " ???: " + customer.Name;
                    }
                    else
                    {
                        strCustomer = " AND INV_CUST_ID = " + invoice.Id.ToString();
                        strInvoice = " ???: " + invoice.Name;
                    }
                }
                else
                {
                    if (invoice.Id == 0)
                    {
                        strCustomer = " AND CUS_ID_SEL = " + customer.Id.ToString();
                        strFactor = " ???: " + customer.Name;
                    }
                    else
                    {
                        strCustomer = " AND INV_CUST_ID_BUY = " + invoice.Id.ToString();
                        strInvoice = " ???: " + invoice.Name;
                    }
                }
            }

            // A value of 0 means no product filter; -1 is set when the selection is not a
            // ReportItem, and it still adds a condition below.
            int catProductId = 0;
            string strCatProduct = "";
            // Filter type index 0 uses the product list, index 1 the industry list, and any other
            // index the typed product code.
            if (productFilterTypeComboBox.SelectedIndex == 0)
            {
                if (productComboBox.SelectedIndex > 0)
                {
                    // strCatProduct feeds only the report title (strProductPlace); the SQL filter
                    // uses catProductId below.
                    strCatProduct = " AND PRO_CAT = " + productComboBox.Text;
                    try
                    {
                        catProductId = ((ReportItem)productComboBox.SelectedItem).Id;
                    }
                    catch
                    {
                        catProductId = -1;
                    }
                }
            }
            else if (productFilterTypeComboBox.SelectedIndex == 1)
            {
                if (industryProductComboBox.SelectedIndex > 0)
                {
                    strCatProduct = " AND PRO_CAT_INDUS = " + industryProductComboBox.Text;
                    try
                    {
                        catProductId = ((ReportItem)industryProductComboBox.SelectedItem).Id;
                    }
                    catch
                    {
                        catProductId = -1;
                    }
                }
            }
            else if (!string.IsNullOrEmpty(productCodeTextBox.Text))
            {
                // The title gets the trimmed code as typed, while the SQL condition doubles any
                // single quotes, so O'B becomes 'O''B'.
                strCatProduct = " AND PRO_FARM_MUST_PRO_CODE = '" + productCodeTextBox.Text.Trim();
                strCustomer = strCustomer + " AND PRO_FARM_MUST_PRO_CODE = '" + productCodeTextBox.Text.Trim().Replace("'", "''") + "'";
            }
            // Filters by product Id, using PRO_CAT in Order mode and INV_CAT_ID otherwise.
            if (catProductId != 0)
            {
                if (AppConfiguration.SelectedSoftware == Softwares.Order)
                    strCustomer += " AND PRO_CAT = " + catProductId.ToString();
                else
                    strCustomer += " AND INV_CAT_ID = " + catProductId.ToString();
            }

            // NULL sums and payments count as 0. For example, INV_SUM NULL with INV_PAY 500 gives
            // 0 < 500, so the row matches index 2; index 0 adds no condition.
            string strStatus = "";
            if (statusComboBox.SelectedIndex == 1)
                strStatus = " AND ISNULL(INV_SUM, 0) >= ISNULL(INV_PAY, 0)";
            else if (statusComboBox.SelectedIndex == 2)
                strStatus = " AND ISNULL(INV_SUM, 0) < ISNULL(INV_PAY, 0)";

            // Headers follow the list order of checked items, which is the same order sRow is
            // filled in below.
            foreach (object col in columnsCheckedListBox.CheckedItems)
            {
                headerList.Add(col.ToString());
            }
            // The title is a fixed text plus the customer or invoice name, replaced by the product
            // text when a product filter is set.
            string strProductPlace = "??" + strFactor + strInvoice;
            if (strCatProduct != "") strProductPlace = "??" + strCatProduct;

            // Totals row: a label cell followed by three cells filled after the loop.
            string[] headerTotal = new string[] { "??", "", "", "" };

            Utils.OpenConnection();

            // "WHERE 1 = 1" lets every appended condition start with AND; Sort() may return "",
            // which leaves the query unsorted.
            string sql = "SELECT * FROM VIEW_REPORT_INVOICE_SELL WHERE 1 = 1" + strCustomer + strStatus + " " + Sort();
            if (AppConfiguration.SelectedSoftware == Softwares.Order)
            {
                sql = "SELECT * FROM VIEW_REPORT_INVOICE WHERE 1 = 1" + strCustomer + strStatus + " " + Sort();
            }
            OleDbDataReader invDr = new OleDbCommand(sql, DatabaseHelper.MainConnection).ExecuteReader();
            // These sums are accumulated only outside Order mode, and only from rows that pass the
            // amount filter.
            double sumAmount = 0;
            double sumTax = 0;
            double sumAmountPlusTax = 0;
            bool newType = true;
            bool firstTime = true;
            string prevType = "";

            int docNum = 0;
            while (invDr.Read())
            {
                // The amount filter is applied here per row, so skipped rows advance neither
                // docNum nor the totals.
                double amount = 0;
                if (AppConfiguration.SelectedSoftware != Softwares.Order)
                {
                    amount = double.Parse(invDr["INV_SUM"].ToString());
                    if (amountFilterComboBox.SelectedIndex > 0 && ShouldSkipAmount(amount))
                        continue;
                    sumAmount += double.Parse(invDr["sum"].ToString());
                    sumTax += double.Parse(invDr["Tax"].ToString());
                    sumAmountPlusTax += double.Parse(invDr["amountPlusTax"].ToString());
                }
                // newType stays true only while every row has the same xType as the first. One
                // differing row clears it for good, which suppresses the first total below.
                if (firstTime)
                {
                    prevType = invDr["xType"].ToString();
                    firstTime = false;
                }
                if (prevType != invDr["xType"].ToString())
                    newType = false;

                int indexCol = 0;
                docNum++;
                // dataRow is sized to the whole column list and filled in fixed list order, so
                // dataRow[i] always belongs to list item i. Reordering the designer labels without
                // reordering these assignments misaligns every column.
                string[] dataRow = new string[columnsCheckedListBox.Items.Count];
                dataRow[indexCol++] = docNum.ToString();
                // The date is parsed from its string form, so it depends on the current culture,
                // and is shown through PersianDateHelper.
                dataRow[indexCol++] = PersianDateHelper.FormatDateTimeByLanguage(DateTime.Parse(invDr["date"].ToString()));
                dataRow[indexCol++] = invDr["doc"].ToString();
                if (AppConfiguration.SelectedSoftware == Softwares.Order)
                {
                    dataRow[indexCol++] = invDr["????????"].ToString();
                    dataRow[indexCol++] = invDr["?????"].ToString();
                    dataRow[indexCol++] = invDr["??????"].ToString();
                    dataRow[indexCol++] = invDr["?????"].ToString();
                    dataRow[indexCol++] = StringTools.AddHiddenChar(invDr["????"].ToString());
                    dataRow[indexCol++] = StringTools.AddHiddenChar(invDr["???????"].ToString());
                    dataRow[indexCol++] = invDr["????"].ToString();
                    // bool.Parse accepts only "True" or "False" text (case-insensitive); a NULL
                    // field converts to "" and throws FormatException.
                    if (bool.Parse(invDr["????"].ToString()))
                        dataRow[indexCol++] = "???????";
                    else
                        dataRow[indexCol++] = "????????";
                    dataRow[indexCol++] = Utils.ToNumberString(double.Parse(invDr["HANDLING"].ToString()), true);
                    dataRow[indexCol++] = Utils.ToNumberString(double.Parse(invDr["TRANSPORTATION"].ToString()), true);
                    dataRow[indexCol++] = invDr["CARPET_TYPE"].ToString();
                    dataRow[indexCol++] = Utils.ToNumberString(double.Parse(invDr["sumamount"].ToString()), false);
                }
                else
                {
                    // The 22 assignments in this branch match the 22 designer labels one for one.
                    dataRow[indexCol++] = invDr["cusname"].ToString();
                    dataRow[indexCol++] = invDr["title"].ToString();
                    dataRow[indexCol++] = invDr["caption"].ToString();
                    dataRow[indexCol++] = invDr["xType"].ToString();
                    dataRow[indexCol++] = StringTools.AddHiddenChar(invDr["code"].ToString());
                    dataRow[indexCol++] = StringTools.AddHiddenChar(invDr["name"].ToString());
                    dataRow[indexCol++] = invDr["Quantity"].ToString();
                    dataRow[indexCol++] = invDr["Unit"].ToString();
                    dataRow[indexCol++] = invDr["sellPrice"].ToString();
                    if (bool.Parse(invDr["sell"].ToString()))
                        dataRow[indexCol++] = "??????";
                    else
                        dataRow[indexCol++] = "??????????";

                    dataRow[indexCol++] = Utils.ToNumberString(double.Parse(invDr["forwarding"].ToString()), true);
                    dataRow[indexCol++] = Utils.ToNumberString(double.Parse(invDr["priceTotalTax"].ToString()), true);
                    dataRow[indexCol++] = Utils.ToNumberString(double.Parse(invDr["discount"].ToString()), true);
                    dataRow[indexCol++] = Utils.ToNumberString(double.Parse(invDr["??"].ToString()), true);
                    dataRow[indexCol++] = invDr["??"].ToString();
                    dataRow[indexCol++] = Utils.ToNumberString(double.Parse(invDr["TotalQuantity"].ToString()), false);
                    dataRow[indexCol++] = Utils.ToNumberString(double.Parse(invDr["sum"].ToString()), false);
                    dataRow[indexCol++] = Utils.ToNumberString(double.Parse(invDr["Tax"].ToString()), true);
                    dataRow[indexCol++] = Utils.ToNumberString(double.Parse(invDr["amountPlusTax"].ToString()), true);
                }
                // Compacts the checked cells into sRow. For example, with 22 columns and only 0, 1
                // and 21 checked, sRow is { dataRow[0], dataRow[1], dataRow[21] }.
                int indexRow = 0;
                string[] sRow = new string[headerList.Count];
                for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
                {
                    if (columnsCheckedListBox.GetItemChecked(i))
                    {
                        sRow[indexRow] = dataRow[i];
                        indexRow++;
                    }
                }
                dataList.Add(sRow);
            }
            bool shutDown = true;
            // The last three list entries are the columns filled from sum, Tax and amountPlusTax.
            // The sum total appears only when its column is checked and all rows share one xType.
            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 3) && newType)
            {
                headerTotal[1] = Utils.ToNumberString(sumAmount, false);
                shutDown = false;
            }
            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 2))
            {
                headerTotal[2] = Utils.ToNumberString(sumTax, true);
                shutDown = false;
            }
            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 1))
            {
                headerTotal[3] = Utils.ToNumberString(sumAmountPlusTax, true);
                shutDown = false;
            }
            // When none of the three total columns is checked, null is passed instead of a totals
            // array.
            if (shutDown) headerTotal = null; 
            
            // Order mode never accumulates the sums, so it always passes null.
            if (AppConfiguration.SelectedSoftware == Softwares.Order)
                headerTotal = null;
            
            // The reader is closed before the connection it uses.
            invDr.Close();
            DatabaseHelper.MainConnection.Close();
            webBrowser1.Refresh();
            // BuildTableWithHeader returns the HTML, and assigning DocumentText loads it into the
            // browser.
            webBrowser1.DocumentText = ReceiptPrinter.BuildTableWithHeader(strProductPlace, headerList, dataList, headerTotal, newPage, null);
        }

        /// <summary>
        /// Rebuilds the invoice list for the selected customer, with an Id 0 placeholder first. The
        /// query also runs for the "all" customer, using Id 0.
        /// </summary>
        private void customerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReportItem selectedItem = (ReportItem)customerComboBox.SelectedItem;
            invoiceComboBox.Items.Clear();
            ReportItem item = new ReportItem();
            item.Name = "-- ?? --";
            item.Id = 0;
            invoiceComboBox.Items.Add(item);
            Utils.OpenConnection();
            // Outside Order mode the entries come from tblDocument, and doc_ref multiplied by 0.1
            // is shown as the name.
            string sql = "SELECT doc_Id, doc_ref * 0.1 doc_ref FROM tblDocument WHERE CUS_ID = " + selectedItem.Id.ToString();
            if (AppConfiguration.SelectedSoftware == Softwares.Order)
                sql = "SELECT INV_ID, INV_NUM FROM INVOICE WHERE INV_DEL = 0 AND CUS_ID = " + selectedItem.Id.ToString();
            OleDbDataReader odr = new OleDbCommand(sql, DatabaseHelper.MainConnection).ExecuteReader();
            while (odr.Read())
            {
                item = new ReportItem();
                item.Name = odr[1].ToString();
                // The cast requires the key column to come back as a 32-bit integer.
                item.Id = (int)odr[0];
                invoiceComboBox.Items.Add(item);
            }
            odr.Close();
            DatabaseHelper.MainConnection.Close();
            // Resetting to the placeholder clears any earlier invoice choice whenever the customer
            // changes.
            invoiceComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Exports the stored headerList and dataList rather than the HTML, so the file holds no
        /// title or totals row. The empty-document check runs first, and || short-circuits before
        /// headerList is read.
        /// </summary>
        private void excelButton_Click(object sender, EventArgs e)
        {
            if (webBrowser1.DocumentText == "" || headerList.Count == 0)
            {
                MessageBoxFa.Show("?? ?? ??? ?????", "?????", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveFileDialog.FileName, headerList, dataList);
            }
        }

        /// <summary>
        /// Passes the browser itself to the PDF export, so the output matches the rendered table.
        /// </summary>
        private void pdfButton_Click(object sender, EventArgs e)
        {
            if (webBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show("?? ?? ??? ?????", "?????", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(webBrowser1);
        }

        /// <summary>
        /// Keeps exactly one of the three product inputs visible for filter type 0, 1 or any other
        /// index, which mirrors the branches in ShowReport.
        /// </summary>
        private void productFilterTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (productFilterTypeComboBox.SelectedIndex == 0)
            {
                productComboBox.Visible = true;
                industryProductComboBox.Visible = productCodeTextBox.Visible = false;
            }
            else if (productFilterTypeComboBox.SelectedIndex == 1)
            {
                industryProductComboBox.Visible = true;
                productComboBox.Visible = productCodeTextBox.Visible = false;
            }
            else
            {
                productCodeTextBox.Visible = true;
                productComboBox.Visible = industryProductComboBox.Visible = false;
            }
        }

        /// <summary>
        /// Panel1 holds the column list, sort settings and report button; the arrow image shows
        /// which way the next click moves it.
        /// </summary>
        private void togglePanelButton_Click(object sender, EventArgs e)
        {
            if (splitContainer.Panel1Collapsed)
            {
                splitContainer.Panel1Collapsed = false;
                splitContainer.Panel1.Show();
                togglePanelButton.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer.Panel1Collapsed = true;
                splitContainer.Panel1.Hide();
                togglePanelButton.Image = Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Returns true to drop the row. amount2 is the amount as formatted by ToNumberStringList
        /// with commas removed, negated when the original was negative. Index 1 keeps only
        /// negatives, 2 keeps non-positives, 3 keeps only zero, 4 keeps non-negatives, and 5 keeps
        /// only positives; index 0 never reaches here.
        /// </summary>
        private bool ShouldSkipAmount(double amount)
        {
            double amount2 = double.Parse(Utils.ToNumberStringList(amount, false).Replace(",", ""));
            if (amount < 0) amount2 *= -1;
            if (amountFilterComboBox.SelectedIndex == 1)
            {
                if (amount2 >= 0) return true;
            }
            else if (amountFilterComboBox.SelectedIndex == 2)
            {
                if (amount2 > 0) return true;
            }
            else if (amountFilterComboBox.SelectedIndex == 3)
            {
                if (amount2 != 0) return true;
            }
            else if (amountFilterComboBox.SelectedIndex == 4)
            {
                if (amount2 < 0) return true;
            }
            else if (amountFilterComboBox.SelectedIndex == 5)
            {
                if (amount2 <= 0) return true;
            }
            return false;
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these shortcuts work while any control has focus:
        /// Ctrl+R report, P print, Q preview, X Excel, T PDF.
        /// </summary>
        private void ProductReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                ShowReport(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                webBrowser1.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                webBrowser1.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                excelButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                pdfButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Checks every column, including any saved as hidden.
        /// </summary>
        private void SelectAllColumns(object sender, EventArgs e)
        {
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);
            }
        }

        private void DeselectAllColumns(object sender, EventArgs e)
        {
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Checks every column and then unchecks the saved hidden ones, whether or not the saved
        /// sort has UseCustomShow set.
        /// </summary>
        private void SelectAllDefaultColumns(object sender, EventArgs e)
        {
            List<CustomShow> csl = CustomShow.GetList(this.Text);
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);
            }
            foreach (CustomShow customShow in csl)
            {
                int index = columnsCheckedListBox.Items.IndexOf(customShow.ColumnNameFa);
                if (index >= 0)
                {
                    columnsCheckedListBox.SetItemChecked(index, false);
                }
            }
        }

        /// <summary>
        /// Both filter strips follow the current visibility of filterToolStrip, so they always
        /// appear or hide together.
        /// </summary>
        private void toggleToolbarsButton_Click(object sender, EventArgs e)
        {
            if (filterToolStrip.Visible)
            {
                filterToolStrip.Visible = optionsToolStrip.Visible = false;
                toggleToolbarsButton.Image = Properties.Resources.down_1_16;
            }
            else
            {
                filterToolStrip.Visible = optionsToolStrip.Visible = true;
                toggleToolbarsButton.Image = Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// Goes through the property so the arrow and tooltip flip with the value.
        /// </summary>
        private void level1SortDirectionButton_Click(object sender, EventArgs e)
        {
            Level1Ascending = !Level1Ascending;
        }

        private void level2SortDirectionButton_Click(object sender, EventArgs e)
        {
            Level2Ascending = !Level2Ascending;
        }

        /// <summary>
        /// Updates the CustomSort row found by form title, keeping its ID, or inserts a new one.
        /// The saved names are combo texts, which LoadSortItems matches with IndexOf.
        /// </summary>
        private void SaveReportSortAndColumn(object sender, EventArgs e)
        {
            CustomSort oldCS = CustomSort.Get(this.Text);
            CustomSort newCS = new CustomSort(0, this.Text)
            {
                Level1Name = level1SortComboBox.Text,
                Level1Asc = Level1Ascending,
                Level2Name = level2SortComboBox.Text,
                Level2Asc = Level2Ascending,
                UseCustomShow = true
            };

            // Insert returns the new ID; an update keeps the ID of the existing row.
            if (oldCS == null)
                newCS.ID = CustomSort.Insert(newCS);
            else
            {
                newCS.ID = oldCS.ID;
                CustomSort.Update(newCS);
            }

            // Every unchecked column is saved as a hidden entry; InsertGroup receives the whole
            // list under the form title.
            List<CustomShow> CSL = new List<CustomShow>();
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                if (!columnsCheckedListBox.GetItemChecked(i))
                {
                    CustomShow cs = new CustomShow()
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)columnsCheckedListBox.Items[i]
                    };
                    CSL.Add(cs);
                }
            }
            CustomShow.InsertGroup(this.Text, CSL);
            MessageBoxFa.Show("????? ?? ???? ??? ????", "????", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Maps a column label to a column of VIEW_REPORT_INVOICE_SELL. An unmatched label returns
        /// "", and Sort() leaves that level out.
        /// </summary>
        private string GetSellSortColumn(string columnName)
        {
            string result = "";
            if (columnName == "??")
                result = "INV_TIME";
            else if (columnName == "??? ??????")
                result = "INV_SUM";
            else if (columnName == "??")
                result = "INV_DOC";
            else if (columnName == "????")
                result = "CUS_NAME_SEL";
            else if (columnName == "??")
                result = "title";
            else if (columnName == "????")
                result = "caption";
            else if (columnName == "????")
                result = "INV_TYPE";
            else if (columnName == "??")
                result = "code";
            else if (columnName == "??")
                result = "name";
            else if (columnName == "??")
                result = "quantity";
            else if (columnName == "??")
                result = "unit";
            else if (columnName == "??? ??????")
                result = "sellPrice";
            else if (columnName == "?????")
                result = "forwarding";
            else if (columnName == "?? ??? (???)")
                result = "priceTotal";
            else if (columnName == "?????? ???")
                result = "amount";
            else if (columnName == "?? ??? (??+?????)")
                result = "sum";
            else if (columnName == "?? ??? (?????)")
                result = "Tax";
            else if (columnName == "?? ??? (???????)")
                result = "amountPlusTax";
            else if (columnName == "?????")
                result = "discount";
            return result;
        }

        /// <summary>
        /// Maps a label to a bracketed column of VIEW_REPORT_INVOICE; the brackets quote
        /// identifiers that are not plain names.
        /// </summary>
        private string GetOrderSortColumn(string columnName)
        {
            string result = "";
            if (columnName == "??")
                result = "[????]";
            else if (columnName == "??")
                result = "[??????]";
            else if (columnName == "????")
                result = "[?????]";
            else if (columnName == "????")
                result = "[????]";
            else if (columnName == "??")
                result = "[????]";
            else if (columnName == "??")
                result = "[???????]";
            else if (columnName == "??")
                result = "[????]";
            else if (columnName == "??")
                result = "[????]";
            else if (columnName == "?????")
                result = "[???]";
            else if (columnName == "??? ??????")
                result = "[??? ??????]";
            else if (columnName == "?? ??? (???)")
                result = "[??? ??]";
            else if (columnName == "????")
                result = "[?????]";
            return result;
        }

        /// <summary>
        /// Disposes the designer container, which holds the tooltip, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column label list built here has 22 entries, and its order must match the dataRow
        /// assignments in ShowReport. Both report buttons are wired to ShowReport.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProductReportForm));
            this.saveFileDialog = new SaveFileDialog();
            this.splitContainer = new SplitContainer();
            this.columnsCheckedListBox = new CheckedListBox();
            this.sortGroupBox = new GroupBox();
            this.sortTableLayoutPanel = new TableLayoutPanel();
            this.level2SortDirectionButton = new Button();
            this.level1SortComboBox = new ComboBox();
            this.level2SortComboBox = new ComboBox();
            this.level1SortDirectionButton = new Button();
            this.sortFieldLabel = new Label();
            this.sortDirectionLabel = new Label();
            this.showReportButton = new Button();
            this.columnsStatusStrip = new StatusStrip();
            this.selectAllButton = new ToolStripButton();
            this.deselectAllButton = new ToolStripButton();
            this.selectDefaultButton = new ToolStripButton();
            this.saveSettingsButton = new ToolStripButton();
            this.webBrowser1 = new WebBrowser();
            this.filterToolStrip = new ToolStrip();
            this.customerLabel = new ToolStripLabel();
            this.customerComboBox = new ToolStripComboBox();
            this.invoiceLabel = new ToolStripLabel();
            this.invoiceComboBox = new ToolStripComboBox();
            this.productFilterTypeComboBox = new ToolStripComboBox();
            this.productComboBox = new EasyCompletionToolStripComboBox();
            this.industryProductComboBox = new EasyCompletionToolStripComboBox();
            this.productCodeTextBox = new ToolStripTextBox();
            this.mainToolStrip = new ToolStrip();
            this.printButton = new ToolStripButton();
            this.printPreviewButton = new ToolStripButton();
            this.pageSetupButton = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.paperSizeComboBox = new ToolStripComboBox();
            this.reportButton = new ToolStripButton();
            this.excelButton = new ToolStripButton();
            this.pdfButton = new ToolStripButton();
            this.toggleToolbarsButton = new ToolStripButton();
            this.optionsToolStrip = new ToolStrip();
            this.togglePanelButton = new ToolStripButton();
            this.amountFilterLabel = new ToolStripLabel();
            this.amountFilterComboBox = new ToolStripComboBox();
            this.statusLabel = new ToolStripLabel();
            this.statusComboBox = new ToolStripComboBox();
            this.toolTip = new ToolTip(this.components);
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.sortGroupBox.SuspendLayout();
            this.sortTableLayoutPanel.SuspendLayout();
            this.columnsStatusStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.optionsToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "??";
            this.saveFileDialog.Filter = "??|*.*";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.FixedPanel = FixedPanel.Panel1;
            this.splitContainer.Location = new Point(0, 75);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.columnsCheckedListBox);
            this.splitContainer.Panel1.Controls.Add(this.sortGroupBox);
            this.splitContainer.Panel1.Controls.Add(this.showReportButton);
            this.splitContainer.Panel1.Controls.Add(this.columnsStatusStrip);
            this.splitContainer.Panel1.RightToLeft = RightToLeft.Yes;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer.Size = new Size(1184, 322);
            this.splitContainer.SplitterDistance = 200;
            this.splitContainer.TabIndex = 9;
            // 
            // columnsCheckedListBox
            // 
            this.columnsCheckedListBox.Dock = DockStyle.Fill;
            this.columnsCheckedListBox.FormattingEnabled = true;
            this.columnsCheckedListBox.Items.AddRange(new object[] {
            "??",
            "??",
            "??",
            "??",
            "??",
            "??",
            "??",
            "??",
            "??",
            "??",
            "??",
            "??",
            "??",
            "??",
            "??",
            "??",
            "??",
            "??",
            "??",
            "??",
            "??",
            "??"});
            this.columnsCheckedListBox.Location = new Point(0, 171);
            this.columnsCheckedListBox.Name = "columnsCheckedListBox";
            this.columnsCheckedListBox.Size = new Size(200, 129);
            this.columnsCheckedListBox.TabIndex = 10;
            // 
            // sortGroupBox
            // 
            this.sortGroupBox.AutoSize = true;
            this.sortGroupBox.Controls.Add(this.sortTableLayoutPanel);
            this.sortGroupBox.Dock = DockStyle.Top;
            this.sortGroupBox.Location = new Point(0, 60);
            this.sortGroupBox.Name = "sortGroupBox";
            this.sortGroupBox.Size = new Size(200, 111);
            this.sortGroupBox.TabIndex = 34;
            this.sortGroupBox.TabStop = false;
            this.sortGroupBox.Text = "??";
            // 
            // sortTableLayoutPanel
            // 
            this.sortTableLayoutPanel.AutoSize = true;
            this.sortTableLayoutPanel.ColumnCount = 2;
            this.sortTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.sortTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.sortTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.sortTableLayoutPanel.Controls.Add(this.level2SortDirectionButton, 1, 2);
            this.sortTableLayoutPanel.Controls.Add(this.level1SortComboBox, 0, 1);
            this.sortTableLayoutPanel.Controls.Add(this.level2SortComboBox, 0, 2);
            this.sortTableLayoutPanel.Controls.Add(this.level1SortDirectionButton, 1, 1);
            this.sortTableLayoutPanel.Controls.Add(this.sortFieldLabel, 0, 0);
            this.sortTableLayoutPanel.Controls.Add(this.sortDirectionLabel, 1, 0);
            this.sortTableLayoutPanel.Dock = DockStyle.Fill;
            this.sortTableLayoutPanel.Font = new Font("??", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.sortTableLayoutPanel.Location = new Point(3, 17);
            this.sortTableLayoutPanel.Margin = new Padding(1);
            this.sortTableLayoutPanel.Name = "sortTableLayoutPanel";
            this.sortTableLayoutPanel.Padding = new Padding(0, 3, 0, 3);
            this.sortTableLayoutPanel.RowCount = 3;
            this.sortTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.sortTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.sortTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.sortTableLayoutPanel.Size = new Size(194, 91);
            this.sortTableLayoutPanel.TabIndex = 23;
            // 
            // level2SortDirectionButton
            // 
            this.level2SortDirectionButton.Dock = DockStyle.Fill;
            this.level2SortDirectionButton.Image = Properties.Resources.up_1_16;
            this.level2SortDirectionButton.Location = new Point(1, 59);
            this.level2SortDirectionButton.Margin = new Padding(1);
            this.level2SortDirectionButton.Name = "level2SortDirectionButton";
            this.level2SortDirectionButton.Size = new Size(48, 28);
            this.level2SortDirectionButton.TabIndex = 32;
            this.level2SortDirectionButton.UseVisualStyleBackColor = true;
            this.level2SortDirectionButton.Click += new EventHandler(this.level2SortDirectionButton_Click);
            // 
            // level1SortComboBox
            // 
            this.level1SortComboBox.Dock = DockStyle.Fill;
            this.level1SortComboBox.DropDownHeight = 300;
            this.level1SortComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.level1SortComboBox.DropDownWidth = 142;
            this.level1SortComboBox.FormattingEnabled = true;
            this.level1SortComboBox.IntegralHeight = false;
            this.level1SortComboBox.Location = new Point(51, 29);
            this.level1SortComboBox.Margin = new Padding(1);
            this.level1SortComboBox.Name = "level1SortComboBox";
            this.level1SortComboBox.Size = new Size(142, 22);
            this.level1SortComboBox.TabIndex = 30;
            // 
            // level2SortComboBox
            // 
            this.level2SortComboBox.Dock = DockStyle.Fill;
            this.level2SortComboBox.DropDownHeight = 300;
            this.level2SortComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.level2SortComboBox.FormattingEnabled = true;
            this.level2SortComboBox.IntegralHeight = false;
            this.level2SortComboBox.Location = new Point(51, 59);
            this.level2SortComboBox.Margin = new Padding(1);
            this.level2SortComboBox.Name = "level2SortComboBox";
            this.level2SortComboBox.Size = new Size(142, 22);
            this.level2SortComboBox.TabIndex = 29;
            // 
            // level1SortDirectionButton
            // 
            this.level1SortDirectionButton.Dock = DockStyle.Fill;
            this.level1SortDirectionButton.Image = Properties.Resources.up_1_16;
            this.level1SortDirectionButton.Location = new Point(1, 29);
            this.level1SortDirectionButton.Margin = new Padding(1);
            this.level1SortDirectionButton.Name = "level1SortDirectionButton";
            this.level1SortDirectionButton.Size = new Size(48, 28);
            this.level1SortDirectionButton.TabIndex = 31;
            this.level1SortDirectionButton.UseVisualStyleBackColor = true;
            this.level1SortDirectionButton.Click += new EventHandler(this.level1SortDirectionButton_Click);
            // 
            // sortFieldLabel
            // 
            this.sortFieldLabel.Dock = DockStyle.Fill;
            this.sortFieldLabel.Location = new Point(53, 3);
            this.sortFieldLabel.Name = "sortFieldLabel";
            this.sortFieldLabel.Size = new Size(138, 25);
            this.sortFieldLabel.TabIndex = 34;
            this.sortFieldLabel.Text = "??";
            this.sortFieldLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // sortDirectionLabel
            // 
            this.sortDirectionLabel.AutoSize = true;
            this.sortDirectionLabel.Dock = DockStyle.Fill;
            this.sortDirectionLabel.Location = new Point(1, 4);
            this.sortDirectionLabel.Margin = new Padding(1);
            this.sortDirectionLabel.Name = "sortDirectionLabel";
            this.sortDirectionLabel.Size = new Size(48, 23);
            this.sortDirectionLabel.TabIndex = 35;
            this.sortDirectionLabel.Text = "??";
            this.sortDirectionLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // showReportButton
            // 
            this.showReportButton.Dock = DockStyle.Top;
            this.showReportButton.Image = Properties.Resources.Report_48;
            this.showReportButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.showReportButton.Location = new Point(0, 0);
            this.showReportButton.Name = "showReportButton";
            this.showReportButton.Size = new Size(200, 60);
            this.showReportButton.TabIndex = 25;
            this.showReportButton.Text = "??";
            this.showReportButton.UseVisualStyleBackColor = true;
            this.showReportButton.Click += new EventHandler(this.ShowReport);
            // 
            // columnsStatusStrip
            // 
            this.columnsStatusStrip.Items.AddRange(new ToolStripItem[] {
            this.selectAllButton,
            this.deselectAllButton,
            this.selectDefaultButton,
            this.saveSettingsButton});
            this.columnsStatusStrip.Location = new Point(0, 300);
            this.columnsStatusStrip.Name = "columnsStatusStrip";
            this.columnsStatusStrip.ShowItemToolTips = true;
            this.columnsStatusStrip.Size = new Size(200, 22);
            this.columnsStatusStrip.TabIndex = 20;
            this.columnsStatusStrip.Text = "??";
            // 
            // selectAllButton
            // 
            this.selectAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.selectAllButton.Image = Properties.Resources.SelectAll_16;
            this.selectAllButton.ImageTransparentColor = Color.Magenta;
            this.selectAllButton.Name = "selectAllButton";
            this.selectAllButton.Size = new Size(23, 20);
            this.selectAllButton.ToolTipText = "??";
            this.selectAllButton.Click += new EventHandler(this.SelectAllColumns);
            // 
            // deselectAllButton
            // 
            this.deselectAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.deselectAllButton.Image = Properties.Resources.DeselectAll_16;
            this.deselectAllButton.ImageTransparentColor = Color.Magenta;
            this.deselectAllButton.Name = "deselectAllButton";
            this.deselectAllButton.Size = new Size(23, 20);
            this.deselectAllButton.ToolTipText = "??";
            this.deselectAllButton.Click += new EventHandler(this.DeselectAllColumns);
            // 
            // selectDefaultButton
            // 
            this.selectDefaultButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.selectDefaultButton.Image = Properties.Resources.SelectDefault_16;
            this.selectDefaultButton.ImageTransparentColor = Color.Magenta;
            this.selectDefaultButton.Name = "selectDefaultButton";
            this.selectDefaultButton.Size = new Size(23, 20);
            this.selectDefaultButton.ToolTipText = "??";
            this.selectDefaultButton.Click += new EventHandler(this.SelectAllDefaultColumns);
            // 
            // saveSettingsButton
            // 
            this.saveSettingsButton.Alignment = ToolStripItemAlignment.Right;
            this.saveSettingsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.saveSettingsButton.Image = Properties.Resources.Save_16;
            this.saveSettingsButton.ImageTransparentColor = Color.Magenta;
            this.saveSettingsButton.Name = "saveSettingsButton";
            this.saveSettingsButton.Size = new Size(23, 20);
            this.saveSettingsButton.ToolTipText = "??";
            this.saveSettingsButton.Click += new EventHandler(this.SaveReportSortAndColumn);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(980, 322);
            this.webBrowser1.TabIndex = 9;
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.Font = new Font("??", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.filterToolStrip.Items.AddRange(new ToolStripItem[] {
            this.customerLabel,
            this.customerComboBox,
            this.invoiceLabel,
            this.invoiceComboBox,
            this.productFilterTypeComboBox,
            this.productComboBox,
            this.industryProductComboBox,
            this.productCodeTextBox});
            this.filterToolStrip.Location = new Point(0, 25);
            this.filterToolStrip.Name = "filterToolStrip";
            this.filterToolStrip.Size = new Size(1184, 25);
            this.filterToolStrip.TabIndex = 10;
            this.filterToolStrip.Text = "??";
            // 
            // customerLabel
            // 
            this.customerLabel.Name = "customerLabel";
            this.customerLabel.Size = new Size(33, 22);
            this.customerLabel.Text = "??";
            // 
            // customerComboBox
            // 
            this.customerComboBox.DropDownHeight = 300;
            this.customerComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.customerComboBox.FlatStyle = FlatStyle.Standard;
            this.customerComboBox.Font = new Font("??", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.customerComboBox.IntegralHeight = false;
            this.customerComboBox.Name = "customerComboBox";
            this.customerComboBox.Size = new Size(120, 25);
            this.customerComboBox.SelectedIndexChanged += new EventHandler(this.customerComboBox_SelectedIndexChanged);
            // 
            // invoiceLabel
            // 
            this.invoiceLabel.Name = "invoiceLabel";
            this.invoiceLabel.Size = new Size(45, 22);
            this.invoiceLabel.Text = "??";
            // 
            // invoiceComboBox
            // 
            this.invoiceComboBox.DropDownHeight = 300;
            this.invoiceComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.invoiceComboBox.FlatStyle = FlatStyle.Standard;
            this.invoiceComboBox.Font = new Font("??", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.invoiceComboBox.IntegralHeight = false;
            this.invoiceComboBox.Name = "invoiceComboBox";
            this.invoiceComboBox.Size = new Size(120, 25);
            // 
            // productFilterTypeComboBox
            // 
            this.productFilterTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.productFilterTypeComboBox.FlatStyle = FlatStyle.Standard;
            this.productFilterTypeComboBox.Font = new Font("??", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.productFilterTypeComboBox.Items.AddRange(new object[] {
            "??",
            "??",
            "??"});
            this.productFilterTypeComboBox.Name = "productFilterTypeComboBox";
            this.productFilterTypeComboBox.Size = new Size(100, 25);
            this.productFilterTypeComboBox.SelectedIndexChanged += new EventHandler(this.productFilterTypeComboBox_SelectedIndexChanged);
            // 
            // productComboBox
            // 
            this.productComboBox.DropDownHeight = 300;
            this.productComboBox.DropDownWidth = 350;
            this.productComboBox.FlatStyle = FlatStyle.Standard;
            this.productComboBox.Font = new Font("??", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.productComboBox.HighlightMatches = false;
            this.productComboBox.IntegralHeight = false;
            this.productComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.productComboBox.Name = "productComboBox";
            this.productComboBox.Size = new Size(225, 25);
            // 
            // industryProductComboBox
            // 
            this.industryProductComboBox.DropDownHeight = 300;
            this.industryProductComboBox.DropDownWidth = 350;
            this.industryProductComboBox.FlatStyle = FlatStyle.Standard;
            this.industryProductComboBox.Font = new Font("??", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.industryProductComboBox.HighlightMatches = false;
            this.industryProductComboBox.IntegralHeight = false;
            this.industryProductComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.industryProductComboBox.Name = "industryProductComboBox";
            this.industryProductComboBox.Size = new Size(225, 25);
            this.industryProductComboBox.Visible = false;
            // 
            // productCodeTextBox
            // 
            this.productCodeTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.productCodeTextBox.Font = new Font("??", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.productCodeTextBox.Name = "productCodeTextBox";
            this.productCodeTextBox.Size = new Size(225, 25);
            this.productCodeTextBox.Visible = false;
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Font = new Font("??", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.Items.AddRange(new ToolStripItem[] {
            this.printButton,
            this.printPreviewButton,
            this.pageSetupButton,
            this.toolStripSeparator1,
            this.paperSizeComboBox,
            this.reportButton,
            this.excelButton,
            this.pdfButton,
            this.toggleToolbarsButton});
            this.mainToolStrip.Location = new Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new Size(1184, 25);
            this.mainToolStrip.TabIndex = 7;
            this.mainToolStrip.Text = "??";
            // 
            // printButton
            // 
            this.printButton.Image = Properties.Resources.Print_16;
            this.printButton.ImageTransparentColor = Color.Magenta;
            this.printButton.Name = "printButton";
            this.printButton.Size = new Size(49, 22);
            this.printButton.Text = "??";
            this.printButton.ToolTipText = "??";
            this.printButton.Click += new EventHandler(this.printButton_Click);
            // 
            // printPreviewButton
            // 
            this.printPreviewButton.Image = Properties.Resources.PrintPreview_16;
            this.printPreviewButton.ImageTransparentColor = Color.Magenta;
            this.printPreviewButton.Name = "printPreviewButton";
            this.printPreviewButton.Size = new Size(87, 22);
            this.printPreviewButton.Text = "??";
            this.printPreviewButton.ToolTipText = "??";
            this.printPreviewButton.Click += new EventHandler(this.printPreviewButton_Click);
            // 
            // pageSetupButton
            // 
            this.pageSetupButton.Image = Properties.Resources.PrintSetup_16;
            this.pageSetupButton.ImageTransparentColor = Color.Magenta;
            this.pageSetupButton.Name = "pageSetupButton";
            this.pageSetupButton.Size = new Size(101, 22);
            this.pageSetupButton.Text = "??";
            this.pageSetupButton.Click += new EventHandler(this.pageSetupButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // paperSizeComboBox
            // 
            this.paperSizeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.paperSizeComboBox.FlatStyle = FlatStyle.Standard;
            this.paperSizeComboBox.Font = new Font("??", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.paperSizeComboBox.Items.AddRange(new object[] {
            "??",
            "??"});
            this.paperSizeComboBox.Name = "paperSizeComboBox";
            this.paperSizeComboBox.Size = new Size(75, 25);
            // 
            // reportButton
            // 
            this.reportButton.Image = Properties.Resources.Report_16;
            this.reportButton.ImageTransparentColor = Color.Magenta;
            this.reportButton.Name = "reportButton";
            this.reportButton.Size = new Size(60, 22);
            this.reportButton.Text = "??";
            this.reportButton.ToolTipText = "??";
            this.reportButton.Click += new EventHandler(this.ShowReport);
            // 
            // excelButton
            // 
            this.excelButton.Image = Properties.Resources.Excel_16;
            this.excelButton.ImageTransparentColor = Color.Magenta;
            this.excelButton.Name = "excelButton";
            this.excelButton.Size = new Size(102, 22);
            this.excelButton.Text = "??";
            this.excelButton.ToolTipText = "??";
            this.excelButton.Click += new EventHandler(this.excelButton_Click);
            // 
            // pdfButton
            // 
            this.pdfButton.Image = Properties.Resources.Pdf_16;
            this.pdfButton.ImageTransparentColor = Color.Magenta;
            this.pdfButton.Name = "pdfButton";
            this.pdfButton.Size = new Size(92, 22);
            this.pdfButton.Text = "??";
            this.pdfButton.ToolTipText = "??";
            this.pdfButton.Click += new EventHandler(this.pdfButton_Click);
            // 
            // toggleToolbarsButton
            // 
            this.toggleToolbarsButton.Alignment = ToolStripItemAlignment.Right;
            this.toggleToolbarsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toggleToolbarsButton.Image = Properties.Resources.up_1_16;
            this.toggleToolbarsButton.ImageScaling = ToolStripItemImageScaling.None;
            this.toggleToolbarsButton.ImageTransparentColor = Color.Magenta;
            this.toggleToolbarsButton.Name = "toggleToolbarsButton";
            this.toggleToolbarsButton.Size = new Size(23, 22);
            this.toggleToolbarsButton.Click += new EventHandler(this.toggleToolbarsButton_Click);
            // 
            // optionsToolStrip
            // 
            this.optionsToolStrip.Font = new Font("??", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.optionsToolStrip.Items.AddRange(new ToolStripItem[] {
            this.togglePanelButton,
            this.amountFilterLabel,
            this.amountFilterComboBox,
            this.statusLabel,
            this.statusComboBox});
            this.optionsToolStrip.Location = new Point(0, 50);
            this.optionsToolStrip.Name = "optionsToolStrip";
            this.optionsToolStrip.Size = new Size(1184, 25);
            this.optionsToolStrip.TabIndex = 12;
            this.optionsToolStrip.Text = "??";
            // 
            // togglePanelButton
            // 
            this.togglePanelButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.togglePanelButton.Image = Properties.Resources.Right_1_16;
            this.togglePanelButton.ImageTransparentColor = Color.Magenta;
            this.togglePanelButton.Name = "togglePanelButton";
            this.togglePanelButton.Size = new Size(23, 22);
            this.togglePanelButton.Click += new EventHandler(this.togglePanelButton_Click);
            // 
            // amountFilterLabel
            // 
            this.amountFilterLabel.Name = "amountFilterLabel";
            this.amountFilterLabel.Size = new Size(51, 22);
            this.amountFilterLabel.Text = "??";
            // 
            // amountFilterComboBox
            // 
            this.amountFilterComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.amountFilterComboBox.FlatStyle = FlatStyle.Standard;
            this.amountFilterComboBox.Font = new Font("??", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.amountFilterComboBox.Items.AddRange(new object[] {
            "??",
            "??",
            "??",
            "??",
            "??",
            "??"});
            this.amountFilterComboBox.Name = "amountFilterComboBox";
            this.amountFilterComboBox.Size = new Size(120, 25);
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new Size(46, 22);
            this.statusLabel.Text = "??";
            // 
            // statusComboBox
            // 
            this.statusComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.statusComboBox.FlatStyle = FlatStyle.Standard;
            this.statusComboBox.Font = new Font("??", 8.25F);
            this.statusComboBox.Items.AddRange(new object[] {
            "??",
            "??",
            "??"});
            this.statusComboBox.Name = "statusComboBox";
            this.statusComboBox.Size = new Size(75, 25);
            // 
            // ProductReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1184, 397);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.optionsToolStrip);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ProductReportForm";
            this.Text = "??";
            this.Load += new EventHandler(this.ProductReportForm_Load);
            this.KeyDown += new KeyEventHandler(this.ProductReportForm_KeyDown);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.sortGroupBox.ResumeLayout(false);
            this.sortGroupBox.PerformLayout();
            this.sortTableLayoutPanel.ResumeLayout(false);
            this.sortTableLayoutPanel.PerformLayout();
            this.columnsStatusStrip.ResumeLayout(false);
            this.columnsStatusStrip.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.optionsToolStrip.ResumeLayout(false);
            this.optionsToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Combo entry pairing a display name with a database Id. ToString returns Name so the
        /// combos display it; Id 0 marks the "all" entry.
        /// </summary>
        private class ReportItem
        {
            public int Id;
            public string Name;

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
