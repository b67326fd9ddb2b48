/*
 * Builds a per-product price report from the database and shows it as HTML in an embedded browser,
 * which can be printed, previewed or exported to Excel or PDF. On load the form fills the
 * category, product and filter lists from queries, checks every column and then restores the saved
 * sort levels and hidden columns. When the report is shown, all purchase rows are first loaded
 * into purchaseEntries. A second query, built from the chosen filters plus the sort text from
 * FormatOrders, then supplies the report rows; each row's unit price and total come from the
 * selected pricing mode, and GetPFCP costs quantities against the loaded purchases. Only the
 * checked columns are kept in ExportCols and sDatas, which the Excel export later reuses.
 */
using RalvaZa.Help;
#region using

using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

#endregion

namespace RalvaZa.Report
{
    /// <summary>
    /// The column positions in CCA are tied to the order in which ShowReport_Click fills each row
    /// array. Adding, removing or reordering items in InitializeComponent therefore shifts every
    /// column, the last-three-column summary row and the indices skipped in Sorting_Load.
    /// </summary>
    public class ProductPriceReportForm : LocalForm
    {
        #region Declarations

        /// <summary>
        /// Holds the headers of the columns that were checked when ShowReport_Click last ran. It is
        /// rebuilt on every run, and the Excel export reuses it as the header row.
        /// </summary>
        private List<string> ExportCols;
        /// <summary>
        /// Holds one array per kept report row, with values only for the checked columns and in CCA
        /// order. Each array is as long as ExportCols, so both lists must come from the same run.
        /// </summary>
        private List<string[]> sDatas;
        private System.ComponentModel.IContainer components;
        private ToolStripButton printSetupToolStripButton;
        private ToolStripButton printPreviewToolStripButton;
        private ToolStripButton toolStripButton7;
        private ToolStrip toolStrip2;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton ViewButton;
        private ToolStripComboBox booth;
        private SplitContainer splitContainer1;
        private CheckedListBox CCA;
        private WebBrowser HtmlViewer;
        private ToolStripButton ExcelToolStripButton;
        private SaveFileDialog FileSaveDialog;
        private ToolStrip toolStrip3;
        private ToolStripLabel toolStripLabel2;
        private ToolStripComboBox CatCombo;
        private ToolStripLabel toolStripLabel16;
        private ToolStripComboBox SubCatCombo;
        private EasyCompletionToolStripComboBox AllDtsCombo;
        private ToolStripButton toolStripButton4;
        private ToolStripComboBox typeCombo;
        private EasyCompletionToolStripComboBox NCCombo;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel8;
        private ToolStripComboBox currency;
        private ToolStripButton toolStripButton8;
        private ToolStripLabel toolStripLabel10;
        private ToolStripCheckBox useOrgChk;
        private ToolStripButton toolStripButton6;
        private ToolStripTextBox FCkt;
        private ToolStripLabel toolStripLabel3;
        private ToolStripComboBox PBlanceCombo;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox btwnCombo;
        private StatusStrip statusStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton9;
        private Button ShowReportButton;
        private ToolStripButton toolStripButton5;
        private GroupBox groupBox34;
        private TableLayoutPanel tableLayoutPanel1;
        private Button bAsc2;
        private ComboBox Order1Combo;
        private ComboBox Order2Combo;
        private Button bAsc1;
        private Label Label1;
        private Label Label2;
        private ToolStripButton SaveSettingsButton;
        private ToolTip toolTip1;
        /// <summary>
        /// Every purchase row is reloaded into this list on each report run. GetPFCP reads it in
        /// the order the query returned it, so that order decides which purchases count as first
        /// and last.
        /// </summary>
        private List<PurchaseEntry> purchaseEntries = new List<PurchaseEntry>();
        /// <summary>
        /// These are the backing fields for Level1Ascending and Level2Ascending. Set them only
        /// through the properties so the arrow image and tooltip stay in step with the value.
        /// </summary>
        private bool level1Ascending = true;
        private bool level2Ascending = true;

        #endregion

        #region Level1Ascending

        /// <summary>
        /// Sets the direction of the first sort level. FormatOrders reads it, and when it is false
        /// a descending marker is added after the first field. SetSortObject restores it from the
        /// saved settings, and bAsc1_Click toggles it.
        /// </summary>
        protected bool Level1Ascending
        {
            get
            {
                return level1Ascending;
            }
            set
            {
                level1Ascending = value;
                // The image and tooltip are set together with the flag, so the button always shows
                // the direction that FormatOrders will use.
                this.bAsc1.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip1.SetToolTip(bAsc1, value ? StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162914209) : StringTable.StringDecoder.Lookup(-655715979 ^ -655731645));
            }
        }

        #endregion

        #region Level2Ascending

        /// <summary>
        /// This is the second sort level, kept in the same way as Level1Ascending: bAsc2_Click
        /// toggles it, SetSortObject restores it and FormatOrders reads it.
        /// </summary>
        protected bool Level2Ascending
        {
            get
            {
                return level2Ascending;
            }
            set
            {
                level2Ascending = value;
                this.bAsc2.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip1.SetToolTip(bAsc2, value ? StringTable.StringDecoder.Lookup(-1365633708 ^ -1365585796) : StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176739727));
            }
        }

        #endregion

        #region ProductPriceReportForm()

        /// <summary>
        /// The fonts are set after InitializeComponent because the designer code assigns its own
        /// fonts to these controls, and the later calls override them.
        /// </summary>
        public ProductPriceReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            ShowReportButton.Font = ControlTools.GetSoftwareFont();
            tableLayoutPanel1.Font = Utils.DisplayData.SoftwareFont;
            // The column list is passed by reference to a shared helper before the labels are
            // rewritten. The loop below then works on whatever items the helper leaves.
            Utils.EditCheckedListCurrency(ref CCA);
            for (int i = 0; i < CCA.Items.Count; i++)
            {
                // Each column label has a looked-up fragment replaced by another fragment plus the
                // current TaxText. Saved hidden-column names and sort-level names are compared
                // against this rewritten text, so a different TaxText makes older saved names stop
                // matching, and they are skipped.
                CCA.Items[i] = CCA.Items[i].ToString().Replace(StringTable.StringDecoder.Lookup(-1167675373 ^ -1167839669), StringTable.StringDecoder.Lookup(-1282640977 ^ -1283000439) + Utils.DisplayData.TaxText);
            }
        }

        #endregion

        #region FormatOrders()

        /// <summary>
        /// Turns the two sort-level selections into the text that is appended to the report query.
        /// It returns an empty string when neither label maps to a field, so no sort part is added.
        /// For example, if only level one maps and it is descending, the result is the looked-up
        /// prefix, then field1, then the descending marker.
        /// </summary>
        private string FormatOrders()
        {
            string item1 = Order1Combo.Text;
            string item2 = Order2Combo.Text;
            // The labels may carry a suffix that starts with a looked-up marker. When the marker
            // is found after position 0, Substring(0, i - 1) drops the marker and the one
            // character before it. For example, if the marker is at index 6, the first 5
            // characters are kept.
            int i = item1.IndexOf(StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39262142));
            if (i > 0)
            {
                item1 = item1.Substring(0, i - 1);
            }
            i = item2.IndexOf(StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 419035896));
            if (i > 0)
            {
                item2 = item2.Substring(0, i - 1);
            }
            // GetCur returns an empty string for any label it does not know. Such a level adds
            // nothing, and no separator is written for it.
            string field1 = GetCur(item1);
            string field2 = GetCur(item2);
            if (field1 == "" && field2 == "")
            {
                return "";
            }
            string str = StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830987009);
            if (field1 != "")
            {
                str = string.Concat(str, field1);
                if (!Level1Ascending)
                {
                    str = string.Concat(str, StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764267677));
                }
            }
            // The separator is written only when both fields are present, so a single level never
            // leaves a dangling separator.
            if (field1 != "" && field2 != "")
            {
                str = string.Concat(str, StringTable.StringDecoder.Lookup(237625218 ^ 237725296));
            }
            if (field2 != "")
            {
                str = string.Concat(str, field2);
                if (!Level2Ascending)
                {
                    str = string.Concat(str, StringTable.StringDecoder.Lookup(-1051640749 ^ -1051490933));
                }
            }
            return str;
        }

        #endregion

        #region Print_Click()

        /// <summary>
        /// Printing, preview and page setup all work on whatever HTML the browser currently holds,
        /// which is the last rendered report.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            HtmlViewer.ShowPrintDialog();
        }

        #endregion

        #region PrintPreview_Click()

        private void PrintPreview_Click(object sender, EventArgs e)
        {
            HtmlViewer.ShowPrintPreviewDialog();
        }

        #endregion

        #region PageSetup_Click()

        private void PageSetup_Click(object sender, EventArgs e)
        {
            HtmlViewer.ShowPageSetupDialog();
        }

        #endregion

        #region ShowReport_Click()

        /// <summary>
        /// Builds and renders the whole report. It collects the filter fragments, loads the
        /// purchases for GetPFCP, runs the report query, works out each row's price and total,
        /// keeps the checked columns, adds an optional summary row and hands everything to the HTML
        /// table builder.
        /// </summary>
        private void ShowReport_Click(object sender, EventArgs e)
        {
            //برای نمایش گزارش
            if (CCA.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-1189040691 ^ -1188514159), StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244836738), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Both lists are replaced rather than cleared, so the Excel export always sees exactly
            // one run's headers and rows.
            this.ExportCols = new List<string>();
            this.sDatas = new List<string[]>();
            // Both casts rely on every category and subcategory item being a ComboItem.
            // Sorting_Load and CatCombo_SelectedIndexChanged only ever add ComboItems, with Id 0
            // meaning "all".
            ComboItem category = (ComboItem)CatCombo.SelectedItem;
            ComboItem subCategory = (ComboItem)SubCatCombo.SelectedItem;
            bool displayPrice = true;
            // Picking the second item of the print-size list hides prices in the rendered table.
            // Sorting_Load selects this item for A5 paper and the first item for A4.
            if (booth.SelectedIndex == 1)
            {
                displayPrice = false;
            }
            string order1 = "";
            string order2 = "";
            string order3 = "";
            // A subcategory takes priority over its category. When one is chosen, order1 filters
            // by the subcategory id and order3 holds its name for the title; otherwise the
            // category id and name are used.
            if (category.Id != 0)
            {
                if (subCategory.Id == 0)
                {
                    order1 = StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -870829956) + category.Id.ToString();
                    order2 = StringTable.StringDecoder.Lookup(-1051640749 ^ -1051122725) + category.Name;
                }
                else
                {
                    order1 = StringTable.StringDecoder.Lookup(404862922 ^ 405484178) + subCategory.Id.ToString();
                    order3 = StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -14461363) + subCategory.Name;
                }
            }
            int selectedId = 0;
            string strW = "";
            // typeCombo chooses between three filters: the full product list, the list of products
            // that have the extra field, or free text. The matching control is the one
            // typeCombo_SelectedIndexChanged made visible.
            if (typeCombo.SelectedIndex == 0)
            {
                // Index 0 of the product list is a plain string item added in Sorting_Load, so
                // only later indices are cast to ComboItem.
                if (AllDtsCombo.SelectedIndex > 0)
                {
                    strW = StringTable.StringDecoder.Lookup(1698825688 ^ 1699250298) + AllDtsCombo.Text;
                    try
                    {
                        selectedId = ((ComboItem)AllDtsCombo.SelectedItem).Id;
                    }
                    catch
                    {
                        // A selection that is not a ComboItem gives -1. That is still nonzero, so
                        // it replaces order1 below just like a real id.
                        selectedId = -1;
                    }
                }
            }
            else if (typeCombo.SelectedIndex == 1)
            {
                if (NCCombo.SelectedIndex > 0)
                {
                    strW = StringTable.StringDecoder.Lookup(-72017439 ^ -71484979) + NCCombo.Text;
                    try
                    {
                        selectedId = ((ComboItem)NCCombo.SelectedItem).Id;
                    }
                    catch
                    {
                        selectedId = -1;
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(FCkt.Text))
                {
                    strW = StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 15837456) + FCkt.Text.Trim();
                    // For the text filter, the trimmed text has each single quote doubled before
                    // it is placed between two looked-up fragments and appended to order1.
                    order1 = string.Concat(order1, StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278900142), FCkt.Text.Trim().Replace("'", "''"), StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534627799));
                }
            }
            // A chosen product replaces order1 entirely, so any category or subcategory filter
            // built above is dropped for that run.
            if (selectedId != 0)
            {
                order1 = StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095440222) + selectedId.ToString();
            }
            string filterTT = "";
            // filterTT adds one of two fixed looked-up conditions for btwnCombo indices 1 and 2,
            // and nothing for index 0.
            if (btwnCombo.SelectedIndex == 1)
            {
                filterTT = StringTable.StringDecoder.Lookup(~307172915 ^ -306548760);
            }
            else if (btwnCombo.SelectedIndex == 2)
            {
                filterTT = StringTable.StringDecoder.Lookup(-1865673342 ^ -1866034220);
            }
            foreach (object obj in this.CCA.CheckedItems)
            {
                this.ExportCols.Add(obj.ToString());
            }
            // The report title is a looked-up prefix followed by the category or subcategory name.
            // When a product or text filter is set, a title built from strW replaces it.
            string str1 = StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79678334) + order2 + order3;
            if (strW != "")
            {
                str1 = StringTable.StringDecoder.Lookup(-72017439 ^ -71857079) + strW;
            }
            // This is the summary row. Slot 0 is a fixed label, and slots 1 to 3 are filled only
            // if the matching last three columns are checked; otherwise the row is dropped.
            string[] strArray = new string[] { StringTable.StringDecoder.Lookup(-486045973 ^ -485512533), "", "", "" };
            Utils.OpenConnection();
            // The list is cleared before reloading so that purchases from an earlier run are not
            // counted twice by GetPFCP.
            this.purchaseEntries.Clear();
            // This query has nothing from the form appended to it, so every purchase row it
            // returns is loaded whatever filters are chosen.
            OleDbDataReader oDr = new OleDbCommand(StringTable.StringDecoder.Lookup(2065457693 ^ 2065097883), DatabaseHelper.MainConnection).ExecuteReader();
            while (oDr.Read())
            {
                PurchaseEntry entry = new PurchaseEntry();
                entry.ProductId = (int)oDr[StringTable.StringDecoder.Lookup(2030474622 ^ 2030488006)];
                entry.Date = DateTime.Parse(oDr[StringTable.StringDecoder.Lookup(944915362 ^ 945342968)].ToString());
                entry.Quantity = double.Parse(oDr[StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642710177)].ToString());
                entry.Total = double.Parse(oDr[StringTable.StringDecoder.Lookup(1884042494 ^ 1883512616)].ToString());
                entry.Subtotal = double.Parse(oDr[StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278074640)].ToString());
                entry.Cost = double.Parse(oDr[StringTable.StringDecoder.Lookup(1743095623 ^ 1743629503)].ToString());
                entry.CostWithTax = double.Parse(oDr[StringTable.StringDecoder.Lookup(-369521761 ^ -370038907)].ToString());
                this.purchaseEntries.Add(entry);
            }
            oDr.Close();
            // The command text is a fixed prefix, then the filter in order1, then filterTT, then
            // the sort text from FormatOrders. Each fragment has to supply its own leading keyword
            // or separator for this plain concatenation to give valid SQL.
            oDr = new OleDbCommand(StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 418631596) + order1 + filterTT + FormatOrders(), DatabaseHelper.MainConnection).ExecuteReader();
            double SumCyB = 0, SumTB = 0;
            // flag3 stays true only while every kept row has the same value in the field that is
            // compared below. The quantity sum is shown only in that case. flag4 marks the first
            // kept row, whose value becomes the reference.
            bool flag3 = true;
            bool flag4 = true;
            string str3 = "";
            int num = 0;
            while (oDr.Read())
            {
                double num3 = double.Parse(oDr[StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -896035678)].ToString());
                // A row is kept when no balance filter is chosen (index 0 or none), or when
                // GetCompareResult returns false for it. A true result means the row is excluded.
                if (PBlanceCombo.SelectedIndex <= 0 || !GetCompareResult(num3))
                {
                    if (flag4)
                    {
                        str3 = oDr[StringTable.StringDecoder.Lookup(604594785 ^ 604585805)].ToString();
                        flag4 = false;
                    }
                    if (str3 != oDr[StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054258301)].ToString())
                    {
                        flag3 = false;
                    }
                    double num4 = double.Parse(oDr[StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253205174)].ToString());
                    double num5 = double.Parse(oDr[StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408760289)].ToString());
                    // num6 is the part of the row quantity num5 that is not covered by num4.
                    // GetPFCP costs that part from the purchase history, and num8 prices num4 at
                    // the fee.
                    double num6 = num5 - num4;
                    double fFee = double.Parse(oDr[StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 15930066)].ToString());
                    double num7 = double.Parse(oDr[StringTable.StringDecoder.Lookup(-1419697735 ^ -1419003381)].ToString());
                    // When the checkbox is on, both the fee and the second unit value are read
                    // from alternate fields. The same flag makes GetPFCP use CostWithTax instead
                    // of Cost.
                    if (useOrgChk.Checked)
                    {
                        fFee = double.Parse(oDr[StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431577799)].ToString());
                        num7 = double.Parse(oDr[StringTable.StringDecoder.Lookup(404862922 ^ 405482552)].ToString());
                    }
                    double num8 = num4 * fFee;
                    double num9 = 0;
                    double num10 = 0;
                    // Modes 0 and 1 take the unit value and total straight from fields. Modes 2 to
                    // 4 derive them: for example, with num4 = 2, fFee = 15 and num5 = 10, GetPFCP
                    // costs 8 units, say at 110, so num10 = 110 + 30 = 140 and num9 = 140 / 10 =
                    // 14.
                    switch (currency.SelectedIndex)
                    {
                        case 0:
                            num9 = fFee;
                            if (useOrgChk.Checked)
                            {
                                num10 = double.Parse(oDr[StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 141531374)].ToString());
                            }
                            else
                            {
                                num10 = double.Parse(oDr[StringTable.StringDecoder.Lookup(-1123098292 ^ -1123779206)].ToString());
                            }
                            break;
                        case 1:
                            num9 = num7;
                            if (useOrgChk.Checked)
                            {
                                num10 = double.Parse(oDr[StringTable.StringDecoder.Lookup(-486045973 ^ -485680453)].ToString());
                            }
                            else
                            {
                                num10 = double.Parse(oDr[StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534698569)].ToString());
                            }
                            break;
                        case 2:
                        case 3:
                        case 4:
                            // The derived modes are skipped when num5 is zero or negative. That
                            // avoids dividing by num5, and the price and total stay 0.
                            if (num5 > 0)
                            {
                                num10 = GetPFCP(int.Parse(oDr[StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121516502)].ToString()), num6, currency.SelectedIndex) + num8;
                                num9 = num10 / num5;
                            }
                            break;
                    }
                    // Only positive quantities go into the running sums, so returned or negative
                    // rows do not change the summary total or the average.
                    if (num5 > 0)
                    {
                        SumCyB += num5;
                        SumTB += num10;
                    }
                    // num is the running row number. It counts only rows that passed the balance
                    // filter.
                    num++;
                    int count = 0;
                    // The array has one slot per CCA item and is filled in the fixed column order:
                    // the row number first, and the quantity, unit price and total in the last
                    // three slots.
                    string[] strings = new string[CCA.Items.Count];
                    strings[count++] = num.ToString();
                    strings[count++] = oDr[StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054258665)].ToString();
                    strings[count++] = oDr[StringTable.StringDecoder.Lookup(1224177223 ^ 1224158031)].ToString();
                    strings[count++] = oDr[StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278230256)].ToString();
                    strings[count++] = oDr[StringTable.StringDecoder.Lookup(1553791176 ^ 1553769478)].ToString();
                    strings[count++] = oDr[StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009131976)].ToString();
                    strings[count++] = StringTools.AddHiddenChar(oDr[StringTable.StringDecoder.Lookup(~307172915 ^ -306979978)].ToString());
                    strings[count++] = StringTools.AddHiddenChar(oDr[StringTable.StringDecoder.Lookup(404862922 ^ 404915458)].ToString());
                    strings[count++] = oDr[StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1588230371)].ToString();
                    strings[count++] = oDr[StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 78155798)].ToString();
                    // The field is parsed as a bool, and one of two looked-up texts is shown in
                    // its place.
                    if (bool.Parse(oDr[StringTable.StringDecoder.Lookup(~307172915 ^ -306547358)].ToString()))
                    {
                        strings[count++] = StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121564222);
                    }
                    else
                    {
                        strings[count++] = StringTable.StringDecoder.Lookup(-1865673342 ^ -1866036914);
                    }
                    strings[count++] = oDr[StringTable.StringDecoder.Lookup(1863725817 ^ 1863741397)].ToString();
                    strings[count++] = Utils.ToNumberString(num5, false);
                    // For a negative quantity, two fixed looked-up texts replace the unit price
                    // and total.
                    if (num5 < 0)
                    {
                        strings[count++] = StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1088087490);
                        strings[count++] = StringTable.StringDecoder.Lookup(1447767909 ^ 1447130239);
                    }
                    else
                    {
                        strings[count++] = Utils.ToNumberString(num9, true);
                        strings[count++] = Utils.ToNumberString(num10, true);
                    }
                    int num14 = 0;
                    // Only the checked positions are copied, in list order. This keeps each row
                    // the same length as ExportCols and in step with it.
                    string[] selectedValues = new string[ExportCols.Count];
                    for (int iN = 0; iN < CCA.Items.Count; iN++)
                    {
                        if (CCA.GetItemChecked(iN))
                        {
                            selectedValues[num14] = strings[iN];
                            num14++;
                        }
                    }
                    this.sDatas.Add(selectedValues);
                }
            }
            bool flag5 = true;
            // The last three CCA items are the quantity, unit price and total columns. The
            // quantity sum is shown only if that column is checked and flag3 found one common
            // value in every kept row.
            if (CCA.GetItemChecked(this.CCA.Items.Count - 3) & flag3)
            {
                strArray[1] = Utils.ToNumberString(SumCyB, false);
                flag5 = false;
            }
            if (CCA.GetItemChecked(this.CCA.Items.Count - 2))
            {
                // The average unit price is the total divided by the quantity sum. For example,
                // totals of 140 and 60 over quantities of 10 and 5 give 200 / 15.
                strArray[2] = Utils.ToNumberString(SumTB / SumCyB, true);
                int num17;
                // After a looked-up fragment is removed, the formatted average must parse as an
                // int. If it does not, the slot is replaced by a fixed looked-up text.
                if (!int.TryParse(strArray[2].Replace(StringTable.StringDecoder.Lookup(1524631828 ^ 1524716128), ""), out num17))
                {
                    strArray[2] = StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085240957);
                }
                flag5 = false;
            }
            if (CCA.GetItemChecked(this.CCA.Items.Count - 1))
            {
                strArray[3] = Utils.ToNumberString(SumTB, true);
                flag5 = false;
            }
            // If none of the last three columns is checked, the table builder is given null and no
            // summary row is added.
            if (flag5)
            {
                strArray = null;
            }
            oDr.Close();
            DatabaseHelper.MainConnection.Close();
            // The document is refreshed before new text is assigned. The resulting HTML is also
            // what the PDF export and printing use.
            HtmlViewer.Refresh();
            HtmlViewer.DocumentText = ReceiptPrinting2.ReceiptPrinter.BuildTableWithHeader(str1, this.ExportCols, this.sDatas, strArray, displayPrice, null);
        }

        #endregion

        #region GetPFCP()

        /// <summary>
        /// Returns the cost of amt units of product model, taken from purchaseEntries. Mode 2 uses
        /// the average unit cost, mode 3 uses purchases in list order and mode 4 uses them in
        /// reverse order. Any other mode returns 0.
        /// </summary>
        private double GetPFCP(int model, double amt, int selectedindex)
        {
            double sumTB = 0;
            double sumCyB = 0;
            switch (selectedindex)
            {
                // The average is the summed cost divided by the summed quantity. For example,
                // entries of 4 units costing 40 and 6 units costing 90 give 130 / 10 = 13, so amt
                // = 5 costs 65. With no purchases of the product, the average is 0.
                case 2:
                    double avg;
                    foreach (PurchaseEntry x in purchaseEntries)
                    {
                        if (x.ProductId == model)
                        {
                            sumCyB += x.Quantity;
                            if (useOrgChk.Checked)
                            {
                                sumTB += x.CostWithTax;
                            }
                            else
                            {
                                sumTB += x.Cost;
                            }
                        }
                    }
                    avg = 0;
                    if (sumCyB != 0)
                    {
                        avg = sumTB / sumCyB;
                    }
                    sumTB = avg * amt;
                    break;
                // Walks the purchases from first to last. Whole entries are taken while they fit
                // into amt, and the first entry that does not fit is costed pro rata. For example,
                // 5 units at 50 and 10 units at 200 with amt = 8 give 50 + 200 / 10 * 3 = 110.
                case 3:
                    foreach (PurchaseEntry x in purchaseEntries)
                    {
                        if (x.ProductId == model)
                        {
                            // An entry that fits exactly is added whole. The check below then
                            // stops the walk once amt is reached, so no zero-length part is added.
                            if (sumCyB + x.Quantity <= amt)
                            {
                                sumCyB += x.Quantity;
                                if (useOrgChk.Checked)
                                {
                                    sumTB += x.CostWithTax;
                                }
                                else
                                {
                                    sumTB += x.Cost;
                                }
                            }
                            else
                            {
                                if (useOrgChk.Checked)
                                {
                                    sumTB += ((x.CostWithTax / x.Quantity) * (amt - sumCyB));
                                }
                                else
                                {
                                    sumTB += ((x.Cost / x.Quantity) * (amt - sumCyB));
                                }
                                break;
                            }
                            // If the purchases run out before amt is reached, the loop ends with
                            // only the available cost. The units that are not covered add nothing.
                            if (sumCyB >= amt)
                            {
                                break;
                            }
                        }
                    }
                    break;
                // Same as mode 3, but the index runs from the end of the list, so the most
                // recently returned purchases are used first.
                case 4:
                    for (int i = purchaseEntries.Count - 1; i >= 0; i--)
                    {
                        if (purchaseEntries[i].ProductId == model)
                        {
                            if (sumCyB + purchaseEntries[i].Quantity <= amt)
                            {
                                sumCyB += purchaseEntries[i].Quantity;
                                if (useOrgChk.Checked)
                                {
                                    sumTB += purchaseEntries[i].CostWithTax;
                                }
                                else
                                {
                                    sumTB += purchaseEntries[i].Cost;
                                }
                            }
                            else
                            {
                                if (useOrgChk.Checked)
                                {
                                    sumTB += ((purchaseEntries[i].CostWithTax / purchaseEntries[i].Quantity) * (amt - sumCyB));
                                }
                                else
                                {
                                    sumTB += ((purchaseEntries[i].Cost / purchaseEntries[i].Quantity) * (amt - sumCyB));
                                }
                                break;
                            }
                            if (sumCyB >= amt)
                            {
                                break;
                            }
                        }
                    }
                    break;
            }
            return sumTB;
        }

        #endregion

        #region Sorting_Load()

        /// <summary>
        /// Runs on form load. It sets the default selections, checks every column, fills the
        /// sort-level lists and loads the categories and products. It closes the connection,
        /// selects the first items, loads the subcategories and then applies the saved sort and
        /// hidden-column settings.
        /// </summary>
        private void Sorting_Load(object sender, EventArgs e)
        {
            typeCombo.SelectedIndex = 0;
            // The print-size list is set from the configured paper size. Any other size leaves it
            // unselected, and ShowReport_Click then shows prices.
            if (Utils.DisplayData.PaperSize == Constants.PaperSize.A5)
            {
                booth.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == Constants.PaperSize.A4)
            {
                booth.SelectedIndex = 0;
            }
            currency.SelectedIndex = 0;
            for (int i = 0; i < CCA.Items.Count; i++)
            {
                CCA.SetItemChecked(i, true);
                // Index 0 holds the row number, and indices 13 and 14 hold the computed unit price
                // and total. These three are left out of the sort-level lists, because they are
                // not database fields.
                switch (i)
                {
                    case 0:
                        continue;
                    case 13:
                        continue;
                    case 14:
                        continue;
                    default:
                        {
                            Order1Combo.Items.Add(CCA.Items[i]);
                            Order2Combo.Items.Add(CCA.Items[i]);
                            continue;
                        }
                }
            }
            // These two filters start at their first item, which ShowReport_Click treats as no
            // balance filter and no extra condition.
            PBlanceCombo.SelectedIndex = 0;
            btwnCombo.SelectedIndex = 0;
            // The "all" entry has Id 0, which ShowReport_Click reads as "no category filter".
            ComboItem sm = new ComboItem();
            sm.Name = StringTable.StringDecoder.Lookup(~1616439396 ^ -1616014417);
            sm.Id = 0;
            CatCombo.Items.Add(sm);
            Utils.OpenConnection();
            OleDbDataReader oDr = new OleDbCommand(StringTable.StringDecoder.Lookup(-370340105 ^ -370862867), DatabaseHelper.MainConnection).ExecuteReader();
            while (oDr.Read())
            {
                sm = new ComboItem();
                sm.Name = oDr[1].ToString();
                sm.Id = (int)oDr[0];
                CatCombo.Items.Add(sm);
            }
            oDr.Close();
            // Each product list starts with a plain string item at index 0. ShowReport_Click only
            // casts indices above 0, so this item is never treated as a product.
            AllDtsCombo.Items.Add(StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884303602));
            NCCombo.Items.Add(StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -831344139));
            oDr = new OleDbCommand(StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014102115), DatabaseHelper.MainConnection).ExecuteReader();
            while (oDr.Read())
            {
                sm = new ComboItem();
                sm.Name = oDr[StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077131190)].ToString();
                sm.Id = (int)oDr[StringTable.StringDecoder.Lookup(-213747162 ^ -213768546)];
                AllDtsCombo.Items.Add(sm);
                // Every product goes into the full list, but only rows whose extra field is not
                // empty are also added to the second list. That entry uses the second name and id
                // fields.
                if (oDr[StringTable.StringDecoder.Lookup(-1419697735 ^ -1419635931)].ToString() != "")
                {
                    sm = new ComboItem();
                    sm.Name = oDr[StringTable.StringDecoder.Lookup(1447767909 ^ 1447566841)].ToString();
                    sm.Id = (int)oDr[StringTable.StringDecoder.Lookup(1722162927 ^ 1722171991)];
                    NCCombo.Items.Add(sm);
                }
            }
            oDr.Close();
            // Both saved-settings lookups are keyed by the form's Text. They run before the
            // connection is closed on the next line.
            CustomSort cs = CustomSort.Get(this.Text);
            var fCustomShows = CustomShow.GetList(this.Text);
            DatabaseHelper.MainConnection.Close();
            CatCombo.SelectedIndex = 0;
            AllDtsCombo.SelectedIndex = 0;
            NCCombo.SelectedIndex = 0;
            // This loads the subcategories for the now-selected "all" category, so the subcategory
            // list is never left empty.
            CatCombo_SelectedIndexChanged(sender, e);
            SetSortObject(cs, fCustomShows);

        }

        #endregion

        #region SetSortObject()

        /// <summary>
        /// Restores the saved sort levels and, when enabled, unchecks the saved hidden columns.
        /// Without saved settings, or when a saved name is not found in the list, level one
        /// defaults to index 1, level two to index 2 and both run ascending.
        /// </summary>
        private void SetSortObject(CustomSort cs, List<CustomShow> fCustomshows)
        {
            int order1Combo = 1;
            int order2Combo = 2;
            bool b1 = true;
            bool b2 = true;

            if (cs != null)
            {
                int a = Order1Combo.Items.IndexOf(cs.Level1Name);
                if (a >= 0)
                {
                    order1Combo = a;
                }
                b1 = cs.Level1Asc;
                a = Order2Combo.Items.IndexOf(cs.Level2Name);
                if (a >= 0)
                {
                    order2Combo = a;
                }
                b2 = cs.Level2Asc;
                if (cs.UseCustomShow)
                {
                    foreach (var fCustomshow in fCustomshows)
                    {
                        // Columns are matched by their displayed label. A saved name that no
                        // longer exists gives -1 and is ignored.
                        int ic = CCA.Items.IndexOf(fCustomshow.ColumnNameFa);
                        if (ic >= 0)
                        {
                            CCA.SetItemChecked(ic, false);
                        }
                    }
                }
            }
            // The properties are set, not the fields, so the arrow images and tooltips match the
            // restored directions.
            Order1Combo.SelectedIndex = order1Combo;
            Level1Ascending = b1;
            Order2Combo.SelectedIndex = order2Combo;
            Level2Ascending = b2;
        }

        #endregion

        #region CatCombo_SelectedIndexChanged()

        /// <summary>
        /// Reloads the subcategory list for the selected category. It always starts with an "all"
        /// item with Id 0, and opens and closes its own connection.
        /// </summary>
        private void CatCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboItem category = (ComboItem)CatCombo.SelectedItem;
            SubCatCombo.Items.Clear();
            ComboItem sm = new ComboItem();
            sm.Name = StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 570341536);
            sm.Id = 0;
            SubCatCombo.Items.Add(sm);
            Utils.OpenConnection();
            // The category id is appended to the query text. Id 0, the "all" category, is queried
            // in the same way as any other id.
            OleDbDataReader oDr = new OleDbCommand(StringTable.StringDecoder.Lookup(1705203789 ^ 1705624909) + category.Id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            while (oDr.Read())
            {
                sm = new ComboItem();
                sm.Name = oDr[1].ToString();
                sm.Id = (int)oDr[0];
                SubCatCombo.Items.Add(sm);
            }
            oDr.Close();
            DatabaseHelper.MainConnection.Close();
            // Selecting index 0 resets the subcategory to "all" whenever the category changes.
            SubCatCombo.SelectedIndex = 0;
        }

        #endregion

        #region ExportExcel_Click()

        /// <summary>
        /// Exports the rows and headers kept from the last report run. Changing the column checks
        /// after a run has no effect until the report is shown again.
        /// </summary>
        private void ExportExcel_Click(object sender, EventArgs e)
        {
            //ایجاد اکسل
            if (HtmlViewer.DocumentText == "" || ExportCols.Count == 0)
            {
                MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-1919908198 ^ -1919374434), StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114008950), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (FileSaveDialog.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(FileSaveDialog.FileName, ExportCols, sDatas);
            }
        }

        #endregion

        #region ExportPdf_Click()

        /// <summary>
        /// Exports the browser control itself, so the PDF matches the last rendered HTML.
        /// </summary>
        private void ExportPdf_Click(object sender, EventArgs e)
        {
            if (HtmlViewer.DocumentText == "")
            {
                MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -14457817), StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356113012), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(HtmlViewer);
        }

        #endregion

        #region typeCombo_SelectedIndexChanged()

        /// <summary>
        /// Shows only the input that matches the selected filter type. ShowReport_Click reads that
        /// same input for the same index.
        /// </summary>
        private void typeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            //تغییر در نوع گزارش
            if (typeCombo.SelectedIndex == 0)
            {
                AllDtsCombo.Visible = true;
                this.NCCombo.Visible = this.FCkt.Visible = false;
            }
            else if (typeCombo.SelectedIndex == 1)
            {
                NCCombo.Visible = true;
                this.AllDtsCombo.Visible = this.FCkt.Visible = false;
            }
            else
            {
                FCkt.Visible = true;
                AllDtsCombo.Visible = NCCombo.Visible = false;
            }
        }

        #endregion

        #region toolStripButton8_Click()

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            new AlgorithmHelpForm().ShowDialog();
        }

        #endregion

        #region toolStripButton6_Click()

        /// <summary>
        /// Collapses or restores the settings panel and swaps the arrow image to show which way the
        /// next click goes.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                toolStripButton6.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                splitContainer1.Panel1.Hide();
                toolStripButton6.Image = Properties.Resources.Left_1_16;
            }
        }

        #endregion

        #region GetCompareResult()

        /// <summary>
        /// Returns true when a row should be excluded by the balance filter. The kept rows are:
        /// index 1 negative, index 2 zero or negative, index 3 exactly zero, index 4 zero or
        /// positive, and index 5 positive. Any other index excludes nothing.
        /// </summary>
        private bool GetCompareResult(double tmp)
        {
            // The value is formatted, a looked-up fragment is removed from the text and the result
            // is parsed back. The comparison therefore uses the value as displayed, not the raw
            // double.
            double amt = double.Parse(Utils.ToNumberStringList(tmp, false).Replace(StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114033294), ""));
            // When the raw value is negative, the sign of the parsed value is flipped.
            if (tmp < 0) amt *= -1;
            if (PBlanceCombo.SelectedIndex == 1)
            {
                if (!(amt < 0))
                {
                    return true;
                }
            }
            else if (PBlanceCombo.SelectedIndex == 2)
            {
                if (!(amt <= 0))
                {
                    return true;
                }
            }
            else if (PBlanceCombo.SelectedIndex == 3)
            {
                if (amt != 0)
                {
                    return true;
                }
            }
            else if (PBlanceCombo.SelectedIndex == 4)
            {
                if (!(amt >= 0))
                {
                    return true;
                }
            }
            else if (PBlanceCombo.SelectedIndex == 5)
            {
                if (!(amt > 0))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region toolStripButton5_Click()

        /// <summary>
        /// Hides or shows both filter toolbars together and swaps the arrow image.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (toolStrip3.Visible)
            {
                toolStrip3.Visible = toolStrip1.Visible = false;
                toolStripButton5.Image = Properties.Resources.down_1_16;
            }
            else
            {
                toolStrip3.Visible = toolStrip1.Visible = true;
                toolStripButton5.Image = Properties.Resources.up_1_16;
            }
        }

        #endregion

        #region SelectAll_Click()

        /// <summary>
        /// Checks every column. This also re-checks columns hidden by saved settings, but only
        /// until SelectDefault_Click or the next form load.
        /// </summary>
        private void SelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < CCA.Items.Count; i++)
            {
                CCA.SetItemChecked(i, true);
            }
        }

        #endregion

        #region DeselectAll_Click()

        private void DeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < CCA.Items.Count; i++)
            {
                CCA.SetItemChecked(i, false);
            }
        }

        #endregion

        #region SelectDefault_Click()

        /// <summary>
        /// Resets the columns to the saved layout: everything is checked, then each saved hidden
        /// column is unchecked. Unlike SetSortObject, this does not look at UseCustomShow.
        /// </summary>
        private void SelectDefault_Click(object sender, EventArgs e)
        {
            var fCustomshows = CustomShow.GetList(this.Text);
            for (int i = 0; i < CCA.Items.Count; i++)
            {
                CCA.SetItemChecked(i, true);
            }
            foreach (var fCustomshow in fCustomshows)
            {
                int ic = CCA.Items.IndexOf(fCustomshow.ColumnNameFa);
                if (ic >= 0)
                {
                    CCA.SetItemChecked(ic, false);
                }
            }
        }

        #endregion

        #region bAsc1_Click()

        private void bAsc1_Click(object sender, EventArgs e)
        {
            Level1Ascending = !Level1Ascending;
        }

        #endregion

        #region bAsc2_Click()

        private void bAsc2_Click(object sender, EventArgs e)
        {
            Level2Ascending = !Level2Ascending;
        }

        #endregion

        #region SaveSettings_Click()

        /// <summary>
        /// Saves the current sort levels and hidden columns under the form's Text. An existing sort
        /// record keeps its ID and is updated; otherwise a new one is inserted. UseCustomShow is
        /// always saved as true.
        /// </summary>
        private void SaveSettings_Click(object sender, EventArgs e)
        {
            var cs = CustomSort.Get(this.Text);
            var sw = new CustomSort(0, this.Text)
            {
                Level1Name = Order1Combo.Text,
                //اولویت اول
                Level1Asc = Level1Ascending,
                Level2Name = Order2Combo.Text,
                //اولویت دوم
                Level2Asc = Level2Ascending,
                UseCustomShow = true
            };
            if (cs == null)
            {
                sw.ID = CustomSort.Insert(sw);
            }
            else
            {
                sw.ID = cs.ID;
                CustomSort.Update(sw);
            }

            //CustomShow
            var cm = new List<CustomShow>();
            // Only unchecked columns are recorded, by their displayed label. That label includes
            // the TaxText added in the constructor.
            for (int i = 0; i < CCA.Items.Count; i++)
            {
                if (!CCA.GetItemChecked(i))
                {
                    CustomShow c = new CustomShow()
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)CCA.Items[i],
                    };
                    cm.Add(c);
                }
            }
            // The group insert receives the form's Text along with the full list of hidden
            // columns, even when that list is empty.
            CustomShow.InsertGroup(this.Text, cm);
            MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163519609), StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121562170), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

        }

        #endregion

        #region GetCur()

        /// <summary>
        /// اسم فیلد دیتابیس را بر می گرداند
        /// </summary>
        private string GetCur(string tmp)
        {
            // Each known column label maps to one field name. An unknown label gives an empty
            // string, which FormatOrders treats as no sort for that level.
            string s = "";
            if (tmp == StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244791438)) s = StringTable.StringDecoder.Lookup(-1365633708 ^ -1366259462);
            else if (tmp == StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549421134)) s = StringTable.StringDecoder.Lookup(735564787 ^ 735547131);
            else if (tmp == StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095970818)) s = StringTable.StringDecoder.Lookup(-2070242077 ^ -2070233077);
            else if (tmp == StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326742937)) s = StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278230230);
            else if (tmp == StringTable.StringDecoder.Lookup(-88607531 ^ -88774295)) s = StringTable.StringDecoder.Lookup(1863725817 ^ 1863647333);
            else if (tmp == StringTable.StringDecoder.Lookup(1521682207 ^ 1521588949)) s = StringTable.StringDecoder.Lookup(-1513721920 ^ -1513102616);
            else if (tmp == StringTable.StringDecoder.Lookup(-1167675373 ^ -1167839797)) s = StringTable.StringDecoder.Lookup(-1865673342 ^ -1865472182);
            else if (tmp == StringTable.StringDecoder.Lookup(-1051640749 ^ -1051483543)) s = StringTable.StringDecoder.Lookup(1863725817 ^ 1864150673);
            else if (tmp == StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748364184)) s = StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 529982957);
            else if (tmp == StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549424578)) s = StringTable.StringDecoder.Lookup(-1919908198 ^ -1919280588);
            else if (tmp == StringTable.StringDecoder.Lookup(944915362 ^ 944929754)) s = StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021433579);
            else if (tmp == StringTable.StringDecoder.Lookup(-1365633708 ^ -1366259518)) s = StringTable.StringDecoder.Lookup(-213747162 ^ -213325848);
            return s;
        }

        #endregion

        #region mydispose()

        /// <summary>
        /// Disposes the designer container, and with it the tooltip created with it, before the
        /// base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent()

        /// <summary>
        /// Designer code that creates and lays out the controls and wires the click, load and
        /// selection events. It adds fifteen column labels to CCA, and their positions must match
        /// the row array built in ShowReport_Click. It also starts the alternate-field checkbox as
        /// checked.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductPriceReportForm));
            printSetupToolStripButton = new System.Windows.Forms.ToolStripButton();
            printPreviewToolStripButton = new System.Windows.Forms.ToolStripButton();
            toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            toolStrip2 = new System.Windows.Forms.ToolStrip();
            toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            booth = new System.Windows.Forms.ToolStripComboBox();
            ViewButton = new System.Windows.Forms.ToolStripButton();
            ExcelToolStripButton = new System.Windows.Forms.ToolStripButton();
            toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            CCA = new System.Windows.Forms.CheckedListBox();
            groupBox34 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            bAsc2 = new System.Windows.Forms.Button();
            Order1Combo = new System.Windows.Forms.ComboBox();
            Order2Combo = new System.Windows.Forms.ComboBox();
            bAsc1 = new System.Windows.Forms.Button();
            Label1 = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            ShowReportButton = new System.Windows.Forms.Button();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            SaveSettingsButton = new System.Windows.Forms.ToolStripButton();
            HtmlViewer = new System.Windows.Forms.WebBrowser();
            FileSaveDialog = new System.Windows.Forms.SaveFileDialog();
            toolStrip3 = new System.Windows.Forms.ToolStrip();
            toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            CatCombo = new System.Windows.Forms.ToolStripComboBox();
            toolStripLabel16 = new System.Windows.Forms.ToolStripLabel();
            SubCatCombo = new System.Windows.Forms.ToolStripComboBox();
            typeCombo = new System.Windows.Forms.ToolStripComboBox();
            AllDtsCombo = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            NCCombo = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            FCkt = new System.Windows.Forms.ToolStripTextBox();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            PBlanceCombo = new System.Windows.Forms.ToolStripComboBox();
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            btwnCombo = new System.Windows.Forms.ToolStripComboBox();
            toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            currency = new System.Windows.Forms.ToolStripComboBox();
            toolStripLabel10 = new System.Windows.Forms.ToolStripLabel();
            useOrgChk = new ValdaLor.Controls.ToolStripCheckBox();
            toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            toolStrip2.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            groupBox34.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            statusStrip1.SuspendLayout();
            toolStrip3.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // printSetupToolStripButton
            // 
            printSetupToolStripButton.Image = Properties.Resources.PrintSetup_16;
            printSetupToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            printSetupToolStripButton.Name = StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087834638);
            printSetupToolStripButton.Size = new System.Drawing.Size(101, 22);
            printSetupToolStripButton.Text = StringTable.StringDecoder.Lookup(-1365633708 ^ -1366063566);
            printSetupToolStripButton.Click += new System.EventHandler(this.PageSetup_Click);
            // 
            // printPreviewToolStripButton
            // 
            printPreviewToolStripButton.Image = Properties.Resources.PrintPreview_16;
            printPreviewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            printPreviewToolStripButton.Name = StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569610858);
            printPreviewToolStripButton.Size = new System.Drawing.Size(87, 22);
            printPreviewToolStripButton.Text = StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882879031);
            printPreviewToolStripButton.Click += new System.EventHandler(this.PrintPreview_Click);
            // 
            // toolStripButton7
            // 
            toolStripButton7.Image = Properties.Resources.Print_16;
            toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton7.Name = StringTable.StringDecoder.Lookup(-392576309 ^ -393195491);
            toolStripButton7.Size = new System.Drawing.Size(49, 22);
            toolStripButton7.Text = StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884267322);
            toolStripButton7.Click += new System.EventHandler(this.Print_Click);
            // 
            // toolStrip2
            // 
            toolStrip2.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(-1898013432 ^ -1898013088), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton7, printPreviewToolStripButton, printSetupToolStripButton, toolStripSeparator17, booth, ViewButton, ExcelToolStripButton, toolStripButton4, toolStripButton5 });
            toolStrip2.Location = new System.Drawing.Point(0, 0);
            toolStrip2.Name = StringTable.StringDecoder.Lookup(944915362 ^ 944957982);
            toolStrip2.Size = new System.Drawing.Size(1184, 25);
            toolStrip2.TabIndex = 7;
            toolStrip2.Text = StringTable.StringDecoder.Lookup(2049848695 ^ 2049875147);
            // 
            // toolStripSeparator17
            // 
            toolStripSeparator17.Name = StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431740485);
            toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            // 
            // booth
            // 
            booth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            booth.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            booth.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42719637), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            booth.Items.AddRange(new object[] { StringTable.StringDecoder.Lookup(-394553237 ^ -394544051), StringTable.StringDecoder.Lookup(~2103904859 ^ -2103913654) });
            booth.Name = StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 418436674);
            booth.Size = new System.Drawing.Size(75, 25);
            // 
            // ViewButton
            // 
            ViewButton.Image = Properties.Resources.Report_16;
            ViewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            ViewButton.Name = StringTable.StringDecoder.Lookup(-1365633708 ^ -1365401114);
            ViewButton.Size = new System.Drawing.Size(60, 22);
            ViewButton.Text = StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121459182);
            ViewButton.Click += new System.EventHandler(this.ShowReport_Click);
            // 
            // ExcelToolStripButton
            // 
            ExcelToolStripButton.Image = Properties.Resources.Excel_16;
            ExcelToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            ExcelToolStripButton.Name = StringTable.StringDecoder.Lookup(148904906 ^ 149401392);
            ExcelToolStripButton.Size = new System.Drawing.Size(102, 22);
            ExcelToolStripButton.Text = StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 898540750);
            ExcelToolStripButton.Click += new System.EventHandler(this.ExportExcel_Click);
            // 
            // toolStripButton4
            // 
            toolStripButton4.Image = Properties.Resources.Pdf_16;
            toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton4.Name = StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409256693);
            toolStripButton4.Size = new System.Drawing.Size(92, 22);
            toolStripButton4.Text = StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233799714);
            toolStripButton4.Click += new System.EventHandler(this.ExportPdf_Click);
            // 
            // toolStripButton5
            // 
            toolStripButton5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton5.Image = Properties.Resources.up_1_16;
            toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton5.Name = StringTable.StringDecoder.Lookup(~307172915 ^ -306760778);
            toolStripButton5.Size = new System.Drawing.Size(23, 22);
            toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 75);
            splitContainer1.Name = StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354213436);
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(CCA);
            splitContainer1.Panel1.Controls.Add(groupBox34);
            splitContainer1.Panel1.Controls.Add(ShowReportButton);
            splitContainer1.Panel1.Controls.Add(statusStrip1);
            splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(HtmlViewer);
            splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            splitContainer1.Size = new System.Drawing.Size(1184, 296);
            splitContainer1.SplitterDistance = 186;
            splitContainer1.TabIndex = 9;
            // 
            // CCA
            // 
            CCA.Dock = System.Windows.Forms.DockStyle.Fill;
            CCA.FormattingEnabled = true;
            CCA.Items.AddRange(new object[] { StringTable.StringDecoder.Lookup(1698825688 ^ 1698839956), StringTable.StringDecoder.Lookup(-2093659045 ^ -2093648893), StringTable.StringDecoder.Lookup(-1770700618 ^ -1770532024), StringTable.StringDecoder.Lookup(-27293061 ^ -27454253), StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263810577), StringTable.StringDecoder.Lookup(2030474622 ^ 2030307522), StringTable.StringDecoder.Lookup(944915362 ^ 944823912), StringTable.StringDecoder.Lookup(-875337580 + 1923320435 ^ 1047817951), StringTable.StringDecoder.Lookup(1524631828 ^ 1524799278), StringTable.StringDecoder.Lookup(-486045973 ^ -486205261), StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735380174), StringTable.StringDecoder.Lookup(-(-151670346) ^ 151680562), StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 418633814), StringTable.StringDecoder.Lookup(-1911792827 ^ -1912158543), StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -870630552) });
            CCA.Location = new System.Drawing.Point(0, 171);
            CCA.Name = StringTable.StringDecoder.Lookup(-2070242077 ^ -2070259393);
            CCA.Size = new System.Drawing.Size(186, 103);
            CCA.TabIndex = 10;
            // 
            // groupBox34
            // 
            groupBox34.AutoSize = true;
            groupBox34.Controls.Add(tableLayoutPanel1);
            groupBox34.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox34.Location = new System.Drawing.Point(0, 60);
            groupBox34.Name = StringTable.StringDecoder.Lookup(735564787 ^ 735986629);
            groupBox34.Size = new System.Drawing.Size(186, 111);
            groupBox34.TabIndex = 35;
            groupBox34.TabStop = false;
            groupBox34.Text = StringTable.StringDecoder.Lookup(1503966762 ^ 1504524658);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Controls.Add(bAsc2, 1, 2);
            tableLayoutPanel1.Controls.Add(Order1Combo, 0, 1);
            tableLayoutPanel1.Controls.Add(Order2Combo, 0, 2);
            tableLayoutPanel1.Controls.Add(bAsc1, 1, 1);
            tableLayoutPanel1.Controls.Add(Label1, 0, 0);
            tableLayoutPanel1.Controls.Add(Label2, 1, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(-369521761 ^ -369522441), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            tableLayoutPanel1.Name = StringTable.StringDecoder.Lookup(1521682207 ^ 1522177873);
            tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.Size = new System.Drawing.Size(180, 91);
            tableLayoutPanel1.TabIndex = 23;
            // 
            // bAsc2
            // 
            bAsc2.Dock = System.Windows.Forms.DockStyle.Fill;
            bAsc2.Image = Properties.Resources.up_1_16;
            bAsc2.Location = new System.Drawing.Point(1, 59);
            bAsc2.Margin = new System.Windows.Forms.Padding(1);
            bAsc2.Name = StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114600520);
            bAsc2.Size = new System.Drawing.Size(48, 28);
            bAsc2.TabIndex = 32;
            bAsc2.UseVisualStyleBackColor = true;
            bAsc2.Click += new System.EventHandler(this.bAsc2_Click);
            // 
            // Order1Combo
            // 
            Order1Combo.Dock = System.Windows.Forms.DockStyle.Fill;
            Order1Combo.DropDownHeight = 300;
            Order1Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Order1Combo.DropDownWidth = 142;
            Order1Combo.FormattingEnabled = true;
            Order1Combo.IntegralHeight = false;
            Order1Combo.Location = new System.Drawing.Point(51, 29);
            Order1Combo.Margin = new System.Windows.Forms.Padding(1);
            Order1Combo.Name = StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 747646908);
            Order1Combo.Size = new System.Drawing.Size(128, 22);
            Order1Combo.TabIndex = 30;
            // 
            // Order2Combo
            // 
            Order2Combo.Dock = System.Windows.Forms.DockStyle.Fill;
            Order2Combo.DropDownHeight = 300;
            Order2Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Order2Combo.FormattingEnabled = true;
            Order2Combo.IntegralHeight = false;
            Order2Combo.Location = new System.Drawing.Point(51, 59);
            Order2Combo.Margin = new System.Windows.Forms.Padding(1);
            Order2Combo.Name = StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134546981);
            Order2Combo.Size = new System.Drawing.Size(128, 22);
            Order2Combo.TabIndex = 29;
            // 
            // bAsc1
            // 
            bAsc1.Dock = System.Windows.Forms.DockStyle.Fill;
            bAsc1.Image = Properties.Resources.up_1_16;
            bAsc1.Location = new System.Drawing.Point(1, 29);
            bAsc1.Margin = new System.Windows.Forms.Padding(1);
            bAsc1.Name = StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884267676);
            bAsc1.Size = new System.Drawing.Size(48, 28);
            bAsc1.TabIndex = 31;
            bAsc1.UseVisualStyleBackColor = true;
            bAsc1.Click += new System.EventHandler(this.bAsc1_Click);
            // 
            // Label1
            // 
            Label1.Dock = System.Windows.Forms.DockStyle.Fill;
            Label1.Location = new System.Drawing.Point(53, 3);
            Label1.Name = StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39729216);
            Label1.Size = new System.Drawing.Size(124, 25);
            Label1.TabIndex = 34;
            Label1.Text = StringTable.StringDecoder.Lookup(-690839235 ^ -690278101);
            Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Dock = System.Windows.Forms.DockStyle.Fill;
            Label2.Location = new System.Drawing.Point(1, 4);
            Label2.Margin = new System.Windows.Forms.Padding(1);
            Label2.Name = StringTable.StringDecoder.Lookup(-1397183281 ^ -1397670909);
            Label2.Size = new System.Drawing.Size(48, 23);
            Label2.TabIndex = 35;
            Label2.Text = StringTable.StringDecoder.Lookup(-903627286 ^ -903205438);
            Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ShowReportButton
            // 
            ShowReportButton.Dock = System.Windows.Forms.DockStyle.Top;
            ShowReportButton.Image = Properties.Resources.Report_48;
            ShowReportButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ShowReportButton.Location = new System.Drawing.Point(0, 0);
            ShowReportButton.Name = StringTable.StringDecoder.Lookup(1674160567 ^ 1673541975);
            ShowReportButton.Size = new System.Drawing.Size(186, 60);
            ShowReportButton.TabIndex = 27;
            ShowReportButton.Text = StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871476975);
            ShowReportButton.UseVisualStyleBackColor = true;
            ShowReportButton.Click += new System.EventHandler(this.ShowReport_Click);
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton1, toolStripButton2, toolStripButton9, SaveSettingsButton });
            statusStrip1.Location = new System.Drawing.Point(0, 274);
            statusStrip1.Name = StringTable.StringDecoder.Lookup(-892737463 ^ -892761097);
            statusStrip1.ShowItemToolTips = true;
            statusStrip1.Size = new System.Drawing.Size(186, 22);
            statusStrip1.TabIndex = 21;
            statusStrip1.Text = StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882268833);
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = Properties.Resources.SelectAll_16;
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = StringTable.StringDecoder.Lookup(~-2096063659 ^ 2096039792);
            toolStripButton1.Size = new System.Drawing.Size(23, 20);
            toolStripButton1.ToolTipText = StringTable.StringDecoder.Lookup(-27293061 ^ -27267467);
            toolStripButton1.Click += new System.EventHandler(this.SelectAll_Click);
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = Properties.Resources.DeselectAll_16;
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Name = StringTable.StringDecoder.Lookup(-1167675373 ^ -1167666123);
            toolStripButton2.Size = new System.Drawing.Size(23, 20);
            toolStripButton2.ToolTipText = StringTable.StringDecoder.Lookup(2029107516 ^ 2029116770);
            toolStripButton2.Click += new System.EventHandler(this.DeselectAll_Click);
            // 
            // toolStripButton9
            // 
            toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton9.Image = Properties.Resources.SelectDefault_16;
            toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton9.Name = StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -895496454);
            toolStripButton9.Size = new System.Drawing.Size(23, 20);
            toolStripButton9.ToolTipText = StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77777422);
            toolStripButton9.Click += new System.EventHandler(this.SelectDefault_Click);
            // 
            // SaveSettingsButton
            // 
            SaveSettingsButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            SaveSettingsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            SaveSettingsButton.Image = Properties.Resources.Save_16;
            SaveSettingsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            SaveSettingsButton.Name = StringTable.StringDecoder.Lookup(~-743672600 ^ 744102493);
            SaveSettingsButton.Size = new System.Drawing.Size(23, 20);
            SaveSettingsButton.ToolTipText = StringTable.StringDecoder.Lookup(-88607531 ^ -88185439);
            SaveSettingsButton.Click += new System.EventHandler(this.SaveSettings_Click);
            // 
            // HtmlViewer
            // 
            HtmlViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            HtmlViewer.Location = new System.Drawing.Point(0, 0);
            HtmlViewer.MinimumSize = new System.Drawing.Size(20, 20);
            HtmlViewer.Name = StringTable.StringDecoder.Lookup(1521682207 ^ 1521688995);
            HtmlViewer.Size = new System.Drawing.Size(994, 296);
            HtmlViewer.TabIndex = 9;
            // 
            // FileSaveDialog
            // 
            FileSaveDialog.FileName = StringTable.StringDecoder.Lookup(-394553237 ^ -395176465);
            FileSaveDialog.Filter = StringTable.StringDecoder.Lookup(1743095623 ^ 1743065183);
            // 
            // toolStrip3
            // 
            toolStrip3.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(-1377291775 ^ -1377291927), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripLabel2, CatCombo, toolStripLabel16, SubCatCombo, typeCombo, AllDtsCombo, NCCombo, FCkt });
            toolStrip3.Location = new System.Drawing.Point(0, 25);
            toolStrip3.Name = StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1588009133);
            toolStrip3.Size = new System.Drawing.Size(1184, 25);
            toolStrip3.TabIndex = 10;
            toolStrip3.Text = StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830643943);
            // 
            // toolStripLabel2
            // 
            toolStripLabel2.Name = StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -177204359);
            toolStripLabel2.Size = new System.Drawing.Size(33, 22);
            toolStripLabel2.Text = StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087942634);
            // 
            // CatCombo
            // 
            CatCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CatCombo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            CatCombo.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421137104), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            CatCombo.Name = StringTable.StringDecoder.Lookup(-88607531 ^ -88190081);
            CatCombo.Size = new System.Drawing.Size(120, 25);
            CatCombo.SelectedIndexChanged += new System.EventHandler(this.CatCombo_SelectedIndexChanged);
            // 
            // toolStripLabel16
            // 
            toolStripLabel16.Name = StringTable.StringDecoder.Lookup(-1189040691 ^ -1188517207);
            toolStripLabel16.Size = new System.Drawing.Size(45, 22);
            toolStripLabel16.Text = StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -31701953);
            // 
            // SubCatCombo
            // 
            SubCatCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SubCatCombo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            SubCatCombo.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(-1338301230 ^ -1338300486), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            SubCatCombo.Name = StringTable.StringDecoder.Lookup(~307172915 ^ -306546750);
            SubCatCombo.Size = new System.Drawing.Size(120, 25);
            // 
            // typeCombo
            // 
            typeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            typeCombo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            typeCombo.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(~-2096063659 ^ 2096064450), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            typeCombo.Items.AddRange(new object[] { StringTable.StringDecoder.Lookup(-1051640749 ^ -1050951781), StringTable.StringDecoder.Lookup(-1919908198 ^ -1919347838), StringTable.StringDecoder.Lookup(944915362 ^ 945542800) });
            typeCombo.Name = StringTable.StringDecoder.Lookup(371085336 ^ 370656578);
            typeCombo.Size = new System.Drawing.Size(100, 25);
            typeCombo.SelectedIndexChanged += new System.EventHandler(this.typeCombo_SelectedIndexChanged);
            // 
            // AllDtsCombo
            // 
            AllDtsCombo.DropDownHeight = 300;
            AllDtsCombo.DropDownWidth = 350;
            AllDtsCombo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            AllDtsCombo.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(-2070242077 ^ -2070241397), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            AllDtsCombo.HighlightMatches = false;
            AllDtsCombo.IntegralHeight = false;
            AllDtsCombo.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            AllDtsCombo.Name = StringTable.StringDecoder.Lookup(1884042494 ^ 1884050796);
            AllDtsCombo.Size = new System.Drawing.Size(225, 25);
            // 
            // NCCombo
            // 
            NCCombo.DropDownHeight = 300;
            NCCombo.DropDownWidth = 350;
            NCCombo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            NCCombo.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(~2003121601 ^ -2003121834), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            NCCombo.HighlightMatches = false;
            NCCombo.IntegralHeight = false;
            NCCombo.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            NCCombo.Name = StringTable.StringDecoder.Lookup(-1911792827 ^ -1912222155);
            NCCombo.Size = new System.Drawing.Size(225, 25);
            NCCombo.Visible = false;
            // 
            // FCkt
            // 
            FCkt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            FCkt.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(-1338301230 ^ -1338300486), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            FCkt.Name = StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163366633);
            FCkt.Size = new System.Drawing.Size(225, 25);
            FCkt.Visible = false;
            // 
            // toolStrip1
            // 
            toolStrip1.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263804245), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton6, toolStripLabel3, PBlanceCombo, toolStripLabel1, btwnCombo, toolStripLabel8, currency, toolStripLabel10, useOrgChk, toolStripButton8 });
            toolStrip1.Location = new System.Drawing.Point(0, 50);
            toolStrip1.Name = StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087974074);
            toolStrip1.Size = new System.Drawing.Size(1184, 25);
            toolStrip1.TabIndex = 14;
            toolStrip1.Text = StringTable.StringDecoder.Lookup(~235327713 ^ -235881604);
            // 
            // toolStripButton6
            // 
            toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton6.Image = Properties.Resources.Right_1_16;
            toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton6.Name = StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 570273850);
            toolStripButton6.Size = new System.Drawing.Size(23, 22);
            toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripLabel3
            // 
            toolStripLabel3.Name = StringTable.StringDecoder.Lookup(1698825688 ^ 1699451928);
            toolStripLabel3.Size = new System.Drawing.Size(51, 22);
            toolStripLabel3.Text = StringTable.StringDecoder.Lookup(1521682207 ^ 1522112825);
            // 
            // PBlanceCombo
            // 
            PBlanceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            PBlanceCombo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            PBlanceCombo.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530348557), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            PBlanceCombo.Items.AddRange(new object[] { StringTable.StringDecoder.Lookup(-903627286 ^ -903212602), StringTable.StringDecoder.Lookup(-88607531 ^ -88249619), StringTable.StringDecoder.Lookup(1521682207 ^ 1522112841), StringTable.StringDecoder.Lookup(440674665 ^ 441366291), StringTable.StringDecoder.Lookup(109938916 + 532364649 ^ 641882331), StringTable.StringDecoder.Lookup(-755438391 + 1637698646 ^ 882681765) });
            PBlanceCombo.Name = StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43800848);
            PBlanceCombo.Size = new System.Drawing.Size(120, 25);
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Name = StringTable.StringDecoder.Lookup(1884042494 ^ 1883612788);
            toolStripLabel1.Size = new System.Drawing.Size(46, 22);
            toolStripLabel1.Text = StringTable.StringDecoder.Lookup(-690839235 ^ -690287327);
            // 
            // btwnCombo
            // 
            btwnCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            btwnCombo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            btwnCombo.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(~235327713 ^ -235328394), 8.25F);
            btwnCombo.Items.AddRange(new object[] { StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 984225430), StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263257407), StringTable.StringDecoder.Lookup(1674160567 ^ 1673527993) });
            btwnCombo.Name = StringTable.StringDecoder.Lookup(~307172915 ^ -306625030);
            btwnCombo.Size = new System.Drawing.Size(75, 25);
            // 
            // toolStripLabel8
            // 
            toolStripLabel8.Name = StringTable.StringDecoder.Lookup(1722162927 ^ 1722685735);
            toolStripLabel8.Size = new System.Drawing.Size(92, 22);
            toolStripLabel8.Text = StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149156169);
            // 
            // currency
            // 
            currency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            currency.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            currency.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(237625218 ^ 237624554), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            currency.Items.AddRange(new object[] { StringTable.StringDecoder.Lookup(-27293061 ^ -27978391), StringTable.StringDecoder.Lookup(~2103904859 ^ -2104333670), StringTable.StringDecoder.Lookup(-1513721920 ^ -1513295702), StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054635721), StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095446812) });
            currency.Name = StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1588231007);
            currency.Size = new System.Drawing.Size(150, 25);
            // 
            // toolStripLabel10
            // 
            toolStripLabel10.Name = StringTable.StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1784745508);
            toolStripLabel10.Size = new System.Drawing.Size(11, 22);
            toolStripLabel10.Text = StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054261507);
            // 
            // useOrgChk
            // 
            useOrgChk.BackColor = System.Drawing.Color.Transparent;
            useOrgChk.Checked = true;
            useOrgChk.CheckState = System.Windows.Forms.CheckState.Checked;
            useOrgChk.Font = new System.Drawing.Font(StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462820638), 9F);
            useOrgChk.Name = StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1245226278);
            useOrgChk.Size = new System.Drawing.Size(83, 22);
            useOrgChk.Text = StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233616436);
            // 
            // toolStripButton8
            // 
            toolStripButton8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton8.Image = Properties.Resources.info_16;
            toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton8.Name = StringTable.StringDecoder.Lookup(440674665 ^ 441354573);
            toolStripButton8.Size = new System.Drawing.Size(23, 22);
            toolStripButton8.Text = StringTable.StringDecoder.Lookup(~1455519614 ^ -1456199479);
            toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // ProductPriceReportForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1184, 371);
            Controls.Add(splitContainer1);
            Controls.Add(toolStrip1);
            Controls.Add(toolStrip3);
            Controls.Add(toolStrip2);
            Icon = (System.Drawing.Icon)resources.GetObject(StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79544438));
            Name = StringTable.StringDecoder.Lookup(-486045973 ^ -486154439);
            Text = StringTable.StringDecoder.Lookup(-88607531 ^ -88776323);
            Load += new System.EventHandler(this.Sorting_Load);
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            groupBox34.ResumeLayout(false);
            groupBox34.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            toolStrip3.ResumeLayout(false);
            toolStrip3.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #region ComboItem

        /// <summary>
        /// A list entry that pairs a database id with a display name. ToString returns Name, so the
        /// combo boxes show the name. Id 0 marks the "all" entry in the category and subcategory
        /// lists.
        /// </summary>
        private class ComboItem
        {
            public int Id;
            public string Name;

            public override string ToString()
            {
                return Name;
            }
        }

        #endregion

        #region PurchaseEntry

        /// <summary>
        /// One loaded purchase row. GetPFCP matches rows by ProductId and uses Quantity, Cost and
        /// CostWithTax. Because this is a struct, the list holds its own copy of each entry.
        /// </summary>
        private struct PurchaseEntry
        {
            public int ProductId;
            public DateTime Date;
            public double Quantity;
            public double Subtotal;
            public double Total;
            public double Cost;
            public double CostWithTax;
        }

        #endregion
    }
}
