/*
 * Lets the user pick a document type, customer, person, group and item filters, a grouping period
 * and a date range, then reads dated amounts over OleDb and shows their totals per period in an
 * embedded WebBrowser, either as a chart or as a table. Load fills the customer, group and item
 * lists from the shared DatabaseHelper.MainConnection. Selection handlers then rebuild the lists
 * that depend on other choices: persons from the customer, subgroups from the group, and item
 * lists from the search mode. BuildReport turns the control state into filter fragments, a title
 * and column headings, and groups the rows through Chart.GetChartData. It keeps the headings and
 * rows in fields that the Excel export reads later, while print, preview and PDF export work on
 * whatever the browser currently shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ChartReports;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Formatting;
using ReceiptPrinting2;
using StringDecoder = StringTable.StringDecoder;

namespace RalvaZa.Charting
{
    /// <summary>
    /// Report window for one document type at a time. Every combo box is read by its SelectedIndex,
    /// so the item order set in InitializeComponent is part of the logic: reordering items there
    /// changes which filter, period or chart type is used.
    /// </summary>
    public class FactorChartForm : LocalForm
    {
        /// <summary>
        /// Headings of the last built report; recreated on each BuildReport and read by the Excel
        /// export together with tableRows.
        /// </summary>
        private List<string> columnTitles;
        /// <summary>
        /// One string[3] per period point of the last built report (row number, period label,
        /// formatted amount), kept for the Excel export.
        /// </summary>
        private List<string[]> tableRows;
        /// <summary>
        /// Designer container disposed in Dispose; it is null unless the designer added components
        /// to it.
        /// </summary>
        private IContainer components;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton2;
        private ToolStrip mainToolStrip;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton reportButton;
        private ToolStripComboBox paperSizeComboBox;
        private ToolStripButton toolStripButton4;
        private SaveFileDialog saveFileDialog1;
        private SplitContainer splitContainer1;
        private WebBrowser webBrowser1;
        private ToolStrip toolStrip1;
        private ToolStripLabel personLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox personDropDown;
        private ToolStripLabel searchLabel;
        private ToolStripComboBox searchCombobox;
        private ToolStripButton toolStripButton3;
        private ToolStripLabel customerLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox customerDropDown;
        private ToolStrip toolStrip2;
        private ToolStripLabel groupLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox groupDropDown;
        private ToolStripLabel subGroupLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox subGroupDropDown;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox itemsDropDown;
        private ToolStripComboBox itemFilterComboBox;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox subNameDropDown;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStrip toolStrip3;
        private ToolStripLabel outputLabel;
        private ToolStripComboBox outputComboBox;
        private ToolStripLabel fromLabel;
        /// <summary>
        /// Start of the date range; its value goes into the query as the lower bound and into the
        /// title when set.
        /// </summary>
        private ValdaLor.ToolStripEasyDateTime toolStripEasyDateTime1;
        private ToolStripLabel toLabel;
        /// <summary>
        /// End of the date range, used like toolStripEasyDateTime1 as the upper bound.
        /// </summary>
        private ValdaLor.ToolStripEasyDateTime toolStripEasyDateTime2;
        private ToolStripLabel dateRangeLabel;
        private ToolStripComboBox dateRangeComboBox;
        private ToolStripLabel chartTypeLabel;
        /// <summary>
        /// Chart type selector, mapped to a Chart.ChartModel by GetChartModel; it is enabled only
        /// while chart output is chosen.
        /// </summary>
        private ToolStripComboBox toolStripComboBox3;
        private ToolStripLabel periodLabel;
        /// <summary>
        /// Grouping period selector. Its index picks the second column heading, the label format of
        /// each row and the too-few-points message, and index + 1 is passed to Chart.GetChartData
        /// and ReportBuilder.
        /// </summary>
        private ToolStripComboBox monthComboBox;
        private ToolStripLabel docTypeLabel;
        private ToolStripComboBox docTypeComboBox;
        private ToolStripButton toolStripButton6;
        /// <summary>
        /// Every item row read once in Load; searchCombobox_SelectedIndexChanged rebuilds the item
        /// and sub-name drop-downs from this list without querying again.
        /// </summary>
        private List<FactorChartForm.ItemEntry> items = new List<FactorChartForm.ItemEntry>();

        public FactorChartForm()
        {
            // Controls must exist before ControlTools.SetFormFont walks them, so the font is
            // applied after InitializeComponent.
            this.InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        /// <summary>
        /// Assigning SelectedIndex below raises the SelectedIndexChanged handlers wired in
        /// InitializeComponent, so this method also runs those handlers. The order matters:
        /// searchCombobox is set to 0 before this.items is loaded, which works only because the
        /// index-0 path of its handler never reads the items.
        /// </summary>
        private void FactorChartForm_Load(object sender, EventArgs e)
        {
            this.itemFilterComboBox.SelectedIndex = 0;
            this.outputComboBox.SelectedIndex = 0;
            this.toolStripComboBox3.SelectedIndex = 0;
            this.monthComboBox.SelectedIndex = 1;
            this.docTypeComboBox.SelectedIndex = 1;
            // Matches the paper size combo to the stored display setting; any other PaperSize
            // value leaves the combo unselected, and BuildReport then treats that as index not 1,
            // meaning flag true.
            if (Utils.DisplayData.PaperSize == Constants.PaperSize.A5)
                this.paperSizeComboBox.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == Constants.PaperSize.A4)
                this.paperSizeComboBox.SelectedIndex = 0;
            // Default range of one month back to today. The dateRangeComboBox assignment further
            // down raises toolStripComboBox1_SelectedIndexChanged with index 4, which replaces
            // both values with whatever Utils.SetDates returns for that index.
            this.toolStripEasyDateTime1.Value = new DateTime?(DateTime.Today.AddMonths(-1));
            this.toolStripEasyDateTime2.Value = new DateTime?(DateTime.Today);
            // The date pickers start in Persian format from the designer and switch to Gregorian
            // only when the display language is English.
            if (Utils.DisplayData.DateLanguage == Constants.DateLanguage.English)
            {
                this.toolStripEasyDateTime1.UsePersianFormat = false;
                this.toolStripEasyDateTime2.UsePersianFormat = false;
            }
            this.searchCombobox.SelectedIndex = 0;
            this.dateRangeComboBox.SelectedIndex = 4;
            // Extra condition appended to the customer query only when PersonSeparation is 2;
            // otherwise an empty string joins the two query fragments.
            string item = "";
            if (Utils.DisplayData.PersonSeparation == 2)
                item = StringDecoder.Lookup(1447767909 ^ 1447245733);
            // Placeholder entries go first, so index 0 means no filter and real entries start at
            // index 1; BuildReport relies on this through its SelectedIndex > 0 checks.
            this.customerDropDown.Items.Add(StringDecoder.Lookup(-1377291775 ^ -1377813695));
            this.groupDropDown.Items.Add(StringDecoder.Lookup(1884042494 ^ 1883520446));
            // Each reader below is closed before the next command runs on the shared
            // MainConnection, and the connection is closed once all three lists are filled.
            Utils.OpenConnection();
            OleDbDataReader dateCmd1 = new OleDbCommand(StringDecoder.Lookup(-1989882370 << 5 ^ 747742938) + item + StringDecoder.Lookup(-993749654 << 5 ^ -1734691814), DatabaseHelper.MainConnection).ExecuteReader();
            while (dateCmd1.Read())
            {
                // ItemEntry is a struct, so each loop pass fills a fresh copy and adds it to the
                // combo box.
                FactorChartForm.ItemEntry customer = default(FactorChartForm.ItemEntry);
                customer.Id = (int)dateCmd1[StringDecoder.Lookup(2010168083 << 2 ^ -549313402)];
                customer.Name = dateCmd1[StringDecoder.Lookup(-903627286 ^ -903645246)].ToString();
                this.customerDropDown.Items.Add(customer);
            }
            dateCmd1.Close();
            OleDbDataReader dateCmd2 = new OleDbCommand(StringDecoder.Lookup(1561915210 ^ 1561392838), DatabaseHelper.MainConnection).ExecuteReader();
            while (dateCmd2.Read())
            {
                FactorChartForm.ItemEntry entry = default(FactorChartForm.ItemEntry);
                // Id and Kind are read through ToString and int.Parse, so they accept any column
                // type whose text is an integer; a non-numeric value throws and stops Load.
                entry.Id = int.Parse(dateCmd2[StringDecoder.Lookup(-683519945 >> 4 ^ -42698309)].ToString());
                entry.Name = dateCmd2[StringDecoder.Lookup(1722162927 ^ 1722171937)].ToString();
                // Kind decides which search modes list this item: mode 2 keeps Kind > 0 and mode 3
                // keeps Kind == 0.
                entry.Kind = int.Parse(dateCmd2[StringDecoder.Lookup(-(-1785267724) ^ 1785345622)].ToString());
                entry.SubName = dateCmd2[StringDecoder.Lookup(-(-1587602571) ^ 1587795479)].ToString();
                this.items.Add(entry);
            }
            dateCmd2.Close();
            OleDbDataReader dateCmd3 = new OleDbCommand(StringDecoder.Lookup(-903627286 ^ -903108624), DatabaseHelper.MainConnection).ExecuteReader();
            while (dateCmd3.Read())
            {
                // Groups use the GroupEntry class; the Id read here is later cast back from
                // SelectedItem to build groupFilter and to load subgroups.
                FactorChartForm.GroupEntry group = new FactorChartForm.GroupEntry();
                group.Name = dateCmd3[StringDecoder.Lookup(-657995218 << 5 ^ 418977992)].ToString();
                group.Id = (int)dateCmd3[StringDecoder.Lookup(-796405615 << 6 ^ 569838194)];
                this.groupDropDown.Items.Add(group);
            }
            dateCmd3.Close();
            DatabaseHelper.MainConnection.Close();
            // Selecting the placeholder raises toolStripComboBox2_SelectedIndexChanged, which
            // loads the full person list because no customer filter applies.
            this.customerDropDown.SelectedIndex = 0;
            // Raises groupDropDown_SelectedIndexChanged, which resets the subgroup list to its
            // placeholder and returns without a query.
            this.groupDropDown.SelectedIndex = 0;
            // Hooked here rather than in InitializeComponent; the handler gives the browser
            // keyboard shortcuts that call the toolbar actions.
            this.webBrowser1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.webBrowser1_PreviewKeyDown);
        }

        /// <summary>
        /// Ctrl+R builds the report, Ctrl+P prints, Ctrl+Q previews, Ctrl+X exports to Excel and
        /// Ctrl+T exports to PDF. Each match returns, so at most one action runs per key press.
        /// </summary>
        private void webBrowser1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                this.reportButton_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                this.webBrowser1.ShowPrintDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.Q)
            {
                this.webBrowser1.ShowPrintPreviewDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.X)
            {
                this.toolStripButton4_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.T)
            {
                this.toolStripButton3_Click(sender, e);
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPrintDialog();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPrintPreviewDialog();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPageSetupDialog();
        }

        private void reportButton_Click(object sender, EventArgs e)
        {
            this.BuildReport();
        }

        /// <summary>
        /// Builds the whole report from the current control state in four steps: choose the
        /// document table, collect filter and title fragments, run the query and group the rows by
        /// period, then render either a chart or a table into the browser.
        /// </summary>
        private void BuildReport()
        {
            // Extra condition used only by the SellFactor and PreSellFactor choices; the other
            // document types add nothing here.
            string extraFilter = "";
            string tableName = StringDecoder.Lookup(-369521761 ^ -369568581);
            // Defaults to SellFactor with its table name, so a docTypeComboBox index outside 0 to
            // 4 reports that table without the extra condition.
            DocTypes docType = DocTypes.SellFactor;
            switch (this.docTypeComboBox.SelectedIndex)
            {
                case 0:
                    docType = DocTypes.BuyFactor;
                    tableName = StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151720164);
                    break;
                case 1:
                    docType = DocTypes.SellFactor;
                    tableName = StringDecoder.Lookup(-72017439 ^ -72071483);
                    extraFilter = StringDecoder.Lookup(1060696778 >> 1 ^ 529454847);
                    break;
                case 2:
                    docType = DocTypes.PreSellFactor;
                    tableName = StringDecoder.Lookup(-1989882370 << 5 ^ 748216548);
                    extraFilter = StringDecoder.Lookup(-892737463 ^ -891598969);
                    break;
                case 3:
                    docType = DocTypes.ReturnFactor;
                    tableName = StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023746584);
                    break;
                case 4:
                    docType = DocTypes.BackFactor;
                    tableName = StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826308241);
                    break;
            }
            DateTime? nullable1 = this.toolStripEasyDateTime1.Value;
            DateTime? nullable2 = this.toolStripEasyDateTime2.Value;
            this.columnTitles = new List<string>();
            this.tableRows = new List<string[]>();
            string customerFilter = "";
            string customerTitle = "";
            // Each filter follows the same pattern: index 0 is the placeholder, and a real entry
            // is cast back from SelectedItem. If the cast throws, the empty catch leaves both the
            // filter and the title empty, so the report runs unfiltered on that field.
            if (this.customerDropDown.SelectedIndex > 0)
            {
                try
                {
                    FactorChartForm.ItemEntry customer = (FactorChartForm.ItemEntry)this.customerDropDown.SelectedItem;
                    customerFilter = StringDecoder.Lookup(-(-1021414343) ^ 1021841743) + customer.Id.ToString() + StringDecoder.Lookup(-(-151670346) ^ 151765814);
                    customerTitle = StringDecoder.Lookup(440674665 ^ 441201283) + customer.Name;
                }
                catch
                {
                }
            }
            string personFilter = "";
            string personTitle = "";
            if (this.personDropDown.SelectedIndex > 0)
            {
                try
                {
                    FactorChartForm.ItemEntry person = (FactorChartForm.ItemEntry)this.personDropDown.SelectedItem;
                    personFilter = StringDecoder.Lookup(1790461617 ^ 1789942455) + person.Id.ToString() + StringDecoder.Lookup(-690839235 ^ -690803647);
                    personTitle = StringDecoder.Lookup(unchecked(-(-543089302)) ^ 542572206) + person.Name;
                }
                catch
                {
                }
            }
            string groupFilter = "";
            string groupTitle = "";
            string subGroupTitle = "";
            string itemFilter = "";
            string itemTitle = "";
            // Group and item filters apply only when a search mode other than 0 is chosen, and
            // only the longer query used in that case includes groupFilter and itemFilter.
            if (this.searchCombobox.SelectedIndex > 0)
            {
                // Mode 3 skips group filtering, which matches searchCombobox_SelectedIndexChanged
                // disabling the group controls in that mode.
                if (this.searchCombobox.SelectedIndex != 3 && this.groupDropDown.SelectedIndex > 0)
                {
                    // A chosen subgroup takes precedence over its group: only one of the two sets
                    // groupFilter and its title.
                    if (this.subGroupDropDown.SelectedIndex > 0)
                    {
                        try
                        {
                            FactorChartForm.GroupEntry subGroup = (FactorChartForm.GroupEntry)this.subGroupDropDown.SelectedItem;
                            groupFilter = StringDecoder.Lookup(1698825688 ^ 1699355370) + subGroup.Id.ToString() + StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764467257);
                            subGroupTitle = StringDecoder.Lookup(237625218 ^ 237093100) + subGroup.Name;
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            FactorChartForm.GroupEntry group = (FactorChartForm.GroupEntry)this.groupDropDown.SelectedItem;
                            groupFilter = StringDecoder.Lookup(264320394 ^ 264841750) + group.Id.ToString() + StringDecoder.Lookup(735564787 ^ 735469199);
                            groupTitle = StringDecoder.Lookup(-400943141 << 3 ^ 1087938896) + group.Name;
                        }
                        catch
                        {
                        }
                    }
                }
                // itemFilterComboBox picks the item source: 0 is the item list, 1 is the sub-name
                // list, and any other index is the free-text box.
                if (this.itemFilterComboBox.SelectedIndex == 0)
                {
                    if (this.itemsDropDown.SelectedIndex > 0)
                    {
                        try
                        {
                            FactorChartForm.ItemEntry entry = (FactorChartForm.ItemEntry)this.itemsDropDown.SelectedItem;
                            itemFilter = StringDecoder.Lookup(1524631828 ^ 1525428490) + entry.Id.ToString() + StringDecoder.Lookup(-796405615 << 6 ^ 569747772);
                            itemTitle = StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253043154) + entry.Name;
                        }
                        catch
                        {
                        }
                    }
                }
                else if (this.itemFilterComboBox.SelectedIndex == 1)
                {
                    if (this.subNameDropDown.SelectedIndex > 0)
                    {
                        try
                        {
                            FactorChartForm.GroupEntry subName = (FactorChartForm.GroupEntry)this.subNameDropDown.SelectedItem;
                            // Sub-name entries are GroupEntry objects whose Id is the owning
                            // item's Id, set in searchCombobox_SelectedIndexChanged.
                            itemFilter = StringDecoder.Lookup(-1513721920 ^ -1513465890) + subName.Id.ToString() + StringDecoder.Lookup(~1455519614 ^ -1455487491);
                            itemTitle = StringDecoder.Lookup(-88607531 ^ -88091399) + subName.Name;
                        }
                        catch
                        {
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(this.toolStripTextBox1.Text))
                {
                    itemTitle = StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884304490) + this.toolStripTextBox1.Text.Trim();
                    // The typed text is trimmed and every single quote is doubled before being
                    // placed between the quote-carrying fragments, so a name such as O'Neil is
                    // written as O''Neil inside the literal.
                    itemFilter = StringDecoder.Lookup(1743095623 ^ 1744254791) + this.toolStripTextBox1.Text.Trim().Replace("'", "''") + StringDecoder.Lookup(~307172915 ^ -306656928);
                }
                // When no specific item was chosen, modes 2 and 3 still add a fixed condition of
                // their own; mode 1 adds nothing.
                if (itemFilter == "")
                {
                    if (this.searchCombobox.SelectedIndex == 2)
                        itemFilter = StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884304518);
                    else if (this.searchCombobox.SelectedIndex == 3)
                        itemFilter = StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421670050);
                }
            }
            Chart.ChartModel chartModel = this.GetChartModel();
            string title = this.GetReportTitle(docType) + customerTitle + personTitle + groupTitle + subGroupTitle + itemTitle;
            // Each set date adds its own fragment in numeric Persian form with digits converted
            // for the display language; an empty date picker adds nothing to the title.
            if (nullable1.HasValue)
                title = title + StringDecoder.Lookup(2065457693 ^ 2064940695) + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(nullable1.Value));
            if (nullable2.HasValue)
                title = title + StringDecoder.Lookup(1243662825 >> 4 ^ 78254136) + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(nullable2.Value));
            // flag is passed to both renderers and is false only when paper size index 1 is
            // chosen; for example index 0, or no selection (-1), keeps it true.
            bool flag = true;
            if (this.paperSizeComboBox.SelectedIndex == 1)
                flag = false;
            // Three headings in total: a fixed first one, one chosen by the period index (none if
            // the index is outside 0 to 3), and an amount heading that includes
            // CurrencyLabel.Currency.
            this.columnTitles.Add(StringDecoder.Lookup(~-2096063659 ^ 2096061670));
            if (this.monthComboBox.SelectedIndex == 0)
                this.columnTitles.Add(StringDecoder.Lookup(~-743672600 ^ 743694317));
            else if (this.monthComboBox.SelectedIndex == 1)
                this.columnTitles.Add(StringDecoder.Lookup(1224177223 ^ 1224155809));
            else if (this.monthComboBox.SelectedIndex == 2)
                this.columnTitles.Add(StringDecoder.Lookup(-1338301230 ^ -1339454360));
            else if (this.monthComboBox.SelectedIndex == 3)
                this.columnTitles.Add(StringDecoder.Lookup(-628787289 >> 4 ^ -38076482));
            this.columnTitles.Add(StringDecoder.Lookup(2065457693 ^ 2065484991) + CurrencyLabel.Currency + StringDecoder.Lookup(~-2134051510 ^ 2134064417));
            Utils.OpenConnection();
            // The query text is assembled from fixed fragments, tableName repeated in several
            // places and the filter strings in order; an empty filter contributes nothing.
            string sqlStr = StringDecoder.Lookup(-1335273570 - 688382976 ^ -2023506376) + tableName + StringDecoder.Lookup(-(-1462819958) ^ 1461875896) + tableName + StringDecoder.Lookup(109938916 + 532364649 ^ 643460943) + tableName + StringDecoder.Lookup(-623669732 >> 2 ^ -155524741) + tableName + StringDecoder.Lookup(-1397183281 ^ -1398143599) + extraFilter + personFilter + customerFilter + StringDecoder.Lookup(-892737463 ^ -891600495) + tableName + StringDecoder.Lookup(-1983353770 ^ -1982151262) + tableName + StringDecoder.Lookup(~-2134051510 ^ 2134302823);
            if (this.searchCombobox.SelectedIndex > 0)
            {
                // With a search mode chosen, this longer query replaces the one above and also
                // takes groupFilter and itemFilter after the other filters.
                sqlStr = StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149660161) + tableName + StringDecoder.Lookup(-628787289 >> 4 ^ -38082754) + tableName + StringDecoder.Lookup(~-1085234736 ^ 1084316883) + tableName + StringDecoder.Lookup(~1830991101 ^ -1831863698) + tableName + StringDecoder.Lookup(-623669732 >> 2 ^ -156872305) + tableName + StringDecoder.Lookup(604594785 ^ 605802551) + tableName + StringDecoder.Lookup(702406028 - -182414508 ^ 884170250) + tableName + StringDecoder.Lookup(79759085 + 1131213744 ^ 1210828075) + tableName + StringDecoder.Lookup(2049848695 ^ 2050786885) + tableName + StringDecoder.Lookup(702406028 - -182414508 ^ 883947892) + extraFilter + personFilter + customerFilter + groupFilter + itemFilter + StringDecoder.Lookup(~1830991101 ^ -1831869734) + tableName + StringDecoder.Lookup(-1898013432 ^ -1899219716) + tableName + StringDecoder.Lookup(347487813 >> 3 ^ 43199770);
            }
            // The from/to values go to Utils.GetDateCmd along with a name built from tableName;
            // the command it returns is what is actually executed.
            OleDbDataReader dateCmd = Utils.GetDateCmd(sqlStr, tableName + StringDecoder.Lookup(~1830991101 ^ -1831296560), nullable1, nullable2).ExecuteReader();
            List<ChartData> chartDataList1 = new List<ChartData>();
            while (dateCmd.Read())
            {
                ChartData chartData = new ChartData();
                // Date and amount are read through ToString and parsed, so a null amount or an
                // unparsable value throws here.
                chartData.date = DateTime.Parse(dateCmd[StringDecoder.Lookup(604594785 ^ 604483769)].ToString());
                chartData.amount = double.Parse(dateCmd[StringDecoder.Lookup(1705203789 ^ 1705872235)].ToString());
                if (Utils.DisplayData.DateLanguage == Constants.DateLanguage.English)
                {
                    // In English mode the month key is the Gregorian year's digits followed by the
                    // formatted month, parsed back to an int, and the year is the Gregorian year;
                    // otherwise all three keys come from the Persian calendar helpers.
                    chartData.month = int.Parse(chartData.date.Year.ToString() + chartData.date.Month.ToString(StringDecoder.Lookup(-2055980039 >> 6 ^ -32122659)));
                    chartData.season = PersianDateHelper.GetPersianYearQuarterKey(chartData.date);
                    chartData.year = chartData.date.Year;
                }
                else
                {
                    chartData.month = PersianDateHelper.GetPersianYearMonthKey(chartData.date);
                    chartData.season = PersianDateHelper.GetPersianYearSeasonKey(chartData.date);
                    chartData.year = PersianDateHelper.GetPersianYear(chartData.date);
                }
                chartDataList1.Add(chartData);
            }
            dateCmd.Close();
            DatabaseHelper.MainConnection.Close();
            // Groups the raw rows into period points; the period index is shifted by one, so index
            // 0 becomes 1 and index 3 becomes 4. The date bounds are read again from the pickers
            // here.
            List<ChartData> chartDataList3 = Chart.GetChartData(this.monthComboBox.SelectedIndex + 1, chartDataList1, this.toolStripEasyDateTime1.Value, this.toolStripEasyDateTime2.Value);
            // Rows are numbered from 1, so the third point gets "1"-based label "3"; the second
            // cell depends on the period, and the third is the amount formatted by
            // Utils.ToNumberString.
            for (int index = 0; index < chartDataList3.Count; ++index)
            {
                string[] strArray = new string[3];
                strArray[0] = (index + 1).ToString();
                // Period 0 labels rows with the numeric Persian date in both languages; periods 1
                // and 2 choose a spelling helper by language, and period 3 prints the year key.
                if (this.monthComboBox.SelectedIndex == 0)
                    strArray[1] = PersianDateHelper.FormatPersianDateNumeric(chartDataList3[index].date);
                else if (this.monthComboBox.SelectedIndex == 1)
                {
                    if (Utils.DisplayData.DateLanguage == Constants.DateLanguage.English)
                        strArray[1] = PersianDateHelper.SpellHundredsNumber(chartDataList3[index].month);
                    else
                        strArray[1] = PersianDateHelper.SpellHundredsWithTwoDigits(chartDataList3[index].month);
                }
                else if (this.monthComboBox.SelectedIndex == 2)
                {
                    if (Utils.DisplayData.DateLanguage == Constants.DateLanguage.English)
                        strArray[1] = PersianDateHelper.SpellTensNumber(chartDataList3[index].season);
                    else
                        strArray[1] = PersianDateHelper.SpellTensWithUnits(chartDataList3[index].season);
                }
                else if (this.monthComboBox.SelectedIndex == 3)
                    strArray[1] = chartDataList3[index].year.ToString();
                strArray[2] = Utils.ToNumberString(chartDataList3[index].amount, true);
                this.tableRows.Add(strArray);
            }
            if (this.outputComboBox.SelectedIndex == 0)
            {
                // A chart needs at least three points. With fewer, a message is shown and the
                // method returns without changing the browser, but columnTitles and tableRows
                // already hold the new data, so a later Excel export uses it.
                if (chartDataList3.Count < 3)
                {
                    MessageBoxFa.Show(this.GetTooFewPointsMessage(), StringDecoder.Lookup(1503966762 ^ 1503936382), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
                this.webBrowser1.Refresh();
                // The chart receives the title with one looked-up fragment removed, the grouped
                // points and the period index + 1; the table branch below gets the full title and
                // the string rows.
                this.webBrowser1.DocumentText = ReportBuilder.BuildChartReport(title.Replace(StringDecoder.Lookup(1923304432 ^ 1923829026), ""), this.columnTitles, chartDataList3, flag, chartModel, this.monthComboBox.SelectedIndex + 1);
                return;
            }
            this.webBrowser1.Refresh();
            this.webBrowser1.DocumentText = ReceiptPrinter.BuildTable(title, this.columnTitles, this.tableRows, null, flag);
        }

        /// <summary>
        /// Returns the message matching the chosen period, or an empty string if the index is
        /// outside 0 to 3.
        /// </summary>
        private string GetTooFewPointsMessage()
        {
            string str = "";
            if (this.monthComboBox.SelectedIndex == 0)
                str = StringDecoder.Lookup(1243662825 >> 4 ^ 78685818);
            else if (this.monthComboBox.SelectedIndex == 1)
                str = StringDecoder.Lookup(-72017439 ^ -72895861);
            else if (this.monthComboBox.SelectedIndex == 2)
                str = StringDecoder.Lookup(-1167675373 ^ -1166795805);
            else if (this.monthComboBox.SelectedIndex == 3)
                str = StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1825082855);
            return str;
        }

        /// <summary>
        /// Index 0, and any index not listed, gives Column; for example index 5 gives Pie.
        /// </summary>
        private Chart.ChartModel GetChartModel()
        {
            Chart.ChartModel chartModel = Chart.ChartModel.Column;
            if (this.toolStripComboBox3.SelectedIndex == 1)
                chartModel = Chart.ChartModel.Line;
            else if (this.toolStripComboBox3.SelectedIndex == 2)
                chartModel = Chart.ChartModel.Bar;
            else if (this.toolStripComboBox3.SelectedIndex == 3)
                chartModel = Chart.ChartModel.Area;
            else if (this.toolStripComboBox3.SelectedIndex == 4)
                chartModel = Chart.ChartModel.Scatter;
            else if (this.toolStripComboBox3.SelectedIndex == 5)
                chartModel = Chart.ChartModel.Pie;
            else if (this.toolStripComboBox3.SelectedIndex == 6)
                chartModel = Chart.ChartModel.Pie3D;
            return chartModel;
        }

        /// <summary>
        /// Export needs a shown document and at least one heading; it then writes the stored
        /// headings and rows, not the browser content, to the chosen file.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (this.webBrowser1.DocumentText == "" || this.columnTitles.Count == 0)
            {
                MessageBoxFa.Show(StringDecoder.Lookup(unchecked(-(235476944)) ^ -234961838), StringDecoder.Lookup(~1616439396 ^ -1616404785), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                Utils.ExportExcel(this.saveFileDialog1.FileName, this.columnTitles, this.tableRows);
        }

        /// <summary>
        /// Mode 0 hides the second toolbar and disables its controls. Any other mode shows and
        /// enables them, then refills both item lists from this.items with a placeholder first,
        /// using a filter on Kind: mode 1 keeps every item, mode 2 keeps Kind &gt; 0 and mode 3
        /// keeps Kind == 0.
        /// </summary>
        private void searchCombobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.searchCombobox.SelectedIndex == 0)
            {
                this.toolStrip2.Visible = false;
                this.itemFilterComboBox.Enabled = this.itemsDropDown.Enabled = this.subNameDropDown.Enabled = this.toolStripTextBox1.Enabled = false;
                this.groupLabel.Enabled = this.groupDropDown.Enabled = false;
                this.subGroupLabel.Enabled = this.subGroupDropDown.Enabled = false;
                return;
            }
            this.toolStrip2.Visible = true;
            this.itemFilterComboBox.Enabled = this.itemsDropDown.Enabled = this.subNameDropDown.Enabled = this.toolStripTextBox1.Enabled = true;
            this.groupLabel.Enabled = this.groupDropDown.Enabled = true;
            this.subGroupLabel.Enabled = this.subGroupDropDown.Enabled = true;
            // Both lists are cleared before refilling, so switching modes never leaves entries
            // from the previous mode.
            this.itemsDropDown.Items.Clear();
            this.subNameDropDown.Items.Clear();
            if (this.searchCombobox.SelectedIndex == 1)
            {
                this.itemsDropDown.Items.Add(StringDecoder.Lookup(-683519945 >> 4 ^ -42202721));
                this.subNameDropDown.Items.Add(StringDecoder.Lookup(~-2134051510 ^ 2134582825));
                foreach (FactorChartForm.ItemEntry entry in this.items)
                {
                    this.itemsDropDown.Items.Add(entry);
                    // Only items with a non-empty SubName appear in the sub-name list, so it can
                    // be shorter than the item list.
                    if (entry.SubName != "")
                    {
                        FactorChartForm.GroupEntry subName = new FactorChartForm.GroupEntry();
                        subName.Name = entry.SubName;
                        subName.Id = entry.Id;
                        this.subNameDropDown.Items.Add(subName);
                    }
                }
            }
            else if (this.searchCombobox.SelectedIndex == 2)
            {
                this.itemsDropDown.Items.Add(StringDecoder.Lookup(-628787289 >> 4 ^ -39814224));
                this.subNameDropDown.Items.Add(StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1245320732));
                foreach (FactorChartForm.ItemEntry entry in this.items)
                {
                    if (entry.Kind > 0)
                    {
                        this.itemsDropDown.Items.Add(entry);
                        if (entry.SubName != "")
                        {
                            FactorChartForm.GroupEntry subName = new FactorChartForm.GroupEntry();
                            subName.Name = entry.SubName;
                            subName.Id = entry.Id;
                            this.subNameDropDown.Items.Add(subName);
                        }
                    }
                }
            }
            else if (this.searchCombobox.SelectedIndex == 3)
            {
                // Mode 3 turns off group filtering again after the general enable above;
                // BuildReport also skips the group filter in this mode.
                this.groupLabel.Enabled = this.groupDropDown.Enabled = false;
                this.subGroupLabel.Enabled = this.subGroupDropDown.Enabled = false;
                this.itemsDropDown.Items.Add(StringDecoder.Lookup(604594785 ^ 604065417));
                this.subNameDropDown.Items.Add(StringDecoder.Lookup(-1365633708 ^ -1366148676));
                foreach (FactorChartForm.ItemEntry entry in this.items)
                {
                    if (entry.Kind == 0)
                    {
                        this.itemsDropDown.Items.Add(entry);
                        if (entry.SubName != "")
                        {
                            FactorChartForm.GroupEntry subName = new FactorChartForm.GroupEntry();
                            subName.Name = entry.SubName;
                            subName.Id = entry.Id;
                            this.subNameDropDown.Items.Add(subName);
                        }
                    }
                }
            }
            // Reset both lists to their placeholders so a previous item choice never carries into
            // the new mode.
            this.itemsDropDown.SelectedIndex = 0;
            this.subNameDropDown.SelectedIndex = 0;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // PDF export works on the browser content, so it refuses to run before any report has
            // been shown.
            if (this.webBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show(StringDecoder.Lookup(-796405615 << 6 ^ 570165572), StringDecoder.Lookup(-657995218 << 5 ^ 419024020), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(this.webBrowser1);
        }

        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 or no selection leaves the pickers as they are, so the user can type dates
            // by hand; any other index overwrites both dates from Utils.SetDates, with both
            // starting at today.
            if (this.dateRangeComboBox.SelectedIndex <= 0)
                return;
            DateTime? date1 = new DateTime?(DateTime.Today);
            DateTime? date2 = new DateTime?(DateTime.Today);
            Utils.SetDates(this.dateRangeComboBox.SelectedIndex, ref date1, ref date2);
            this.toolStripEasyDateTime1.Value = date1;
            this.toolStripEasyDateTime2.Value = date2;
        }

        /// <summary>
        /// Title prefix per document type, built from a type-specific text, the period combo's
        /// displayed text and a suffix; an unlisted type gives an empty prefix.
        /// </summary>
        private string GetReportTitle(DocTypes docType)
        {
            string str = "";
            switch (docType)
            {
                case DocTypes.BuyFactor:
                    str = StringDecoder.Lookup(-337267645 ^ -478105419 ^ 142059534) + this.monthComboBox.Text + StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1053055709);
                    break;
                case DocTypes.SellFactor:
                    str = StringDecoder.Lookup(-903627286 ^ -902754030) + this.monthComboBox.Text + StringDecoder.Lookup(1863725817 ^ 1862566231);
                    break;
                case DocTypes.PreSellFactor:
                    str = StringDecoder.Lookup(-(235476944) ^ -236698424) + this.monthComboBox.Text + StringDecoder.Lookup(1716420361 + -732611663 ^ 984680810);
                    break;
                case DocTypes.ReturnFactor:
                    str = StringDecoder.Lookup(-369521761 ^ -370464921) + this.monthComboBox.Text + StringDecoder.Lookup(-892737463 ^ -891593805);
                    break;
                case DocTypes.BackFactor:
                    str = StringDecoder.Lookup(1553791176 ^ 1552831536) + this.monthComboBox.Text + StringDecoder.Lookup(~-1871046682 ^ 1872190519);
                    break;
            }
            return str;
        }

        /// <summary>
        /// The subgroup list always restarts with only its placeholder selected, so a stale
        /// subgroup from another group cannot remain chosen. Subgroups are queried only for a real
        /// group, appending its Id to the command text.
        /// </summary>
        private void groupDropDown_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.subGroupDropDown.Items.Clear();
            this.subGroupDropDown.Items.Add(StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210350881));
            this.subGroupDropDown.SelectedIndex = 0;
            if (this.groupDropDown.SelectedIndex <= 0)
                return;
            FactorChartForm.GroupEntry group = (FactorChartForm.GroupEntry)this.groupDropDown.SelectedItem;
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = new OleDbCommand(StringDecoder.Lookup(~-1014725678 ^ 1014168527) + group.Id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                FactorChartForm.GroupEntry subGroup = new FactorChartForm.GroupEntry();
                subGroup.Name = oleDbDataReader[StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826258301)].ToString();
                subGroup.Id = (int)oleDbDataReader[StringDecoder.Lookup(-1123098292 ^ -1123167978)];
                this.subGroupDropDown.Items.Add(subGroup);
            }
            oleDbDataReader.Close();
            DatabaseHelper.MainConnection.Close();
        }

        /// <summary>
        /// Shows exactly one of the three item inputs, matching the item source that BuildReport
        /// reads for the same index.
        /// </summary>
        private void itemFilterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.itemFilterComboBox.SelectedIndex == 0)
            {
                this.itemsDropDown.Visible = true;
                this.subNameDropDown.Visible = this.toolStripTextBox1.Visible = false;
            }
            else if (this.itemFilterComboBox.SelectedIndex == 1)
            {
                this.subNameDropDown.Visible = true;
                this.itemsDropDown.Visible = this.toolStripTextBox1.Visible = false;
            }
            else
            {
                this.toolStripTextBox1.Visible = true;
                this.itemsDropDown.Visible = this.subNameDropDown.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the person list whenever the customer changes: with a customer chosen, the
        /// query is narrowed by that customer's Id, and PersonSeparation 2 adds the same kind of
        /// extra condition used in Load.
        /// </summary>
        private void toolStripComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            string item = "";
            if (Utils.DisplayData.PersonSeparation == 2)
                item = StringDecoder.Lookup(1743095623 ^ 1743523593);
            string customerFilter = "";
            if (this.customerDropDown.SelectedIndex > 0)
            {
                try
                {
                    FactorChartForm.ItemEntry customer = (FactorChartForm.ItemEntry)this.customerDropDown.SelectedItem;
                    customerFilter = StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409664667) + customer.Id.ToString();
                }
                catch
                {
                }
            }
            this.personDropDown.Items.Clear();
            this.personDropDown.Items.Add(StringDecoder.Lookup(-1397183281 ^ -1397677049));
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = new OleDbCommand(StringDecoder.Lookup(2029107516 ^ 2029531608) + customerFilter + item + StringDecoder.Lookup(-466364531 >> 1 ^ -233807602), DatabaseHelper.MainConnection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                FactorChartForm.ItemEntry person = default(FactorChartForm.ItemEntry);
                person.Id = (int)oleDbDataReader[StringDecoder.Lookup(-1419697735 ^ -1419565249)];
                person.Name = oleDbDataReader[StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113873794)].ToString();
                // When ShowMobile is 2 and the extra column is not empty, its value is appended to
                // the displayed name; the Id is unaffected.
                if (Utils.DisplayData.ShowMobile == 2 && oleDbDataReader[StringDecoder.Lookup(-392576309 ^ -392443945)].ToString() != "")
                    person.Name = person.Name + StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114064408) + oleDbDataReader[StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244676042)].ToString();
                this.personDropDown.Items.Add(person);
            }
            oleDbDataReader.Close();
            DatabaseHelper.MainConnection.Close();
            // Puts the person choice back on the placeholder, so a person from the previous
            // customer is never kept.
            this.personDropDown.SelectedIndex = 0;
        }

        /// <summary>
        /// Chart type matters only for chart output (index 0), so it is disabled for table output.
        /// </summary>
        private void toolStripComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.outputComboBox.SelectedIndex == 0)
            {
                this.toolStripComboBox3.Enabled = this.chartTypeLabel.Enabled = true;
                return;
            }
            this.toolStripComboBox3.Enabled = this.chartTypeLabel.Enabled = false;
        }

        /// <summary>
        /// Collapses or restores the three filter toolbars. On restore, the second toolbar comes
        /// back only when a search mode is chosen, which keeps the rule set by
        /// searchCombobox_SelectedIndexChanged.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (this.toolStrip1.Visible)
            {
                this.toolStripButton6.Image = Properties.Resources.down_1_16;
                this.toolStrip1.Visible = this.toolStrip2.Visible = this.toolStrip3.Visible = false;
                return;
            }
            this.toolStripButton6.Image = Properties.Resources.up_1_16;
            this.toolStrip1.Visible = this.toolStrip3.Visible = true;
            if (this.searchCombobox.SelectedIndex > 0)
                this.toolStrip2.Visible = true;
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets its layout and fixed item lists, and wires the event
        /// handlers. The order of the items added to each combo box defines the indexes that the
        /// handlers and BuildReport test. The second toolbar and its controls start hidden or
        /// disabled, and Panel1 of the split container is collapsed so the browser fills the area.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FactorChartForm));
            this.saveFileDialog1 = new SaveFileDialog();
            this.splitContainer1 = new SplitContainer();
            this.webBrowser1 = new WebBrowser();
            this.toolStrip1 = new ToolStrip();
            this.docTypeLabel = new ToolStripLabel();
            this.docTypeComboBox = new ToolStripComboBox();
            this.searchLabel = new ToolStripLabel();
            this.searchCombobox = new ToolStripComboBox();
            this.customerLabel = new ToolStripLabel();
            this.customerDropDown = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.personLabel = new ToolStripLabel();
            this.personDropDown = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.mainToolStrip = new ToolStrip();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.paperSizeComboBox = new ToolStripComboBox();
            this.reportButton = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStrip2 = new ToolStrip();
            this.groupLabel = new ToolStripLabel();
            this.groupDropDown = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.subGroupLabel = new ToolStripLabel();
            this.subGroupDropDown = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.itemFilterComboBox = new ToolStripComboBox();
            this.itemsDropDown = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.subNameDropDown = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.toolStripTextBox1 = new ToolStripTextBox();
            this.toolStrip3 = new ToolStrip();
            this.outputLabel = new ToolStripLabel();
            this.outputComboBox = new ToolStripComboBox();
            this.chartTypeLabel = new ToolStripLabel();
            this.toolStripComboBox3 = new ToolStripComboBox();
            this.periodLabel = new ToolStripLabel();
            this.monthComboBox = new ToolStripComboBox();
            this.fromLabel = new ToolStripLabel();
            this.toolStripEasyDateTime1 = new ValdaLor.ToolStripEasyDateTime();
            this.toLabel = new ToolStripLabel();
            this.toolStripEasyDateTime2 = new ValdaLor.ToolStripEasyDateTime();
            this.dateRangeLabel = new ToolStripLabel();
            this.dateRangeComboBox = new ToolStripComboBox();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            base.SuspendLayout();
            this.saveFileDialog1.FileName = StringDecoder.Lookup(-1338301230 ^ -1338857130);
            this.saveFileDialog1.Filter = StringDecoder.Lookup(-690839235 ^ -690866651);
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 75);
            this.splitContainer1.Name = StringDecoder.Lookup(2065457693 ^ 2065449457);
            this.splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Panel1Collapsed = true;
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Size = new Size(1243, 348);
            this.splitContainer1.SplitterDistance = 192;
            this.splitContainer1.TabIndex = 9;
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = StringDecoder.Lookup(440674665 ^ 440668117);
            this.webBrowser1.Size = new Size(1243, 348);
            this.webBrowser1.TabIndex = 9;
            this.toolStrip1.Font = new Font(StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162899425), 9f);
            this.toolStrip1.Items.AddRange(new ToolStripItem[8]
            {
                this.docTypeLabel,
                this.docTypeComboBox,
                this.searchLabel,
                this.searchCombobox,
                this.customerLabel,
                this.customerDropDown,
                this.personLabel,
                this.personDropDown
            });
            this.toolStrip1.Location = new Point(0, 50);
            this.toolStrip1.Name = StringDecoder.Lookup(1046630584 >> 6 ^ 16676196);
            this.toolStrip1.Size = new Size(1243, 25);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = StringDecoder.Lookup(371085336 ^ 370781246);
            this.docTypeLabel.Name = StringDecoder.Lookup(38863616 ^ 170113685 ^ 142194417);
            this.docTypeLabel.Padding = new Padding(0, 0, 5, 0);
            this.docTypeLabel.Size = new Size(63, 22);
            this.docTypeLabel.Text = StringDecoder.Lookup(388064172 << 5 ^ -465649182);
            this.docTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.docTypeComboBox.DropDownWidth = 125;
            this.docTypeComboBox.FlatStyle = FlatStyle.Standard;
            this.docTypeComboBox.Font = new Font(StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354221760), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.docTypeComboBox.Items.AddRange(new object[5]
            {
                StringDecoder.Lookup(735564787 ^ 735408057),
                StringDecoder.Lookup(404862922 ^ 404849502),
                StringDecoder.Lookup(unchecked(-(235476944)) ^ -236692404),
                StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290732256),
                StringDecoder.Lookup(-369521761 ^ -369412261)
            });
            this.docTypeComboBox.Name = StringDecoder.Lookup(1884042494 ^ 1884053802);
            this.docTypeComboBox.Size = new Size(125, 25);
            this.searchLabel.Name = StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278706648);
            this.searchLabel.Size = new Size(63, 22);
            this.searchLabel.Text = StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054832819);
            this.searchCombobox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.searchCombobox.DropDownWidth = 125;
            this.searchCombobox.FlatStyle = FlatStyle.Standard;
            this.searchCombobox.Font = new Font(StringDecoder.Lookup(-213747162 ^ -213747378), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.searchCombobox.Items.AddRange(new object[4]
            {
                StringDecoder.Lookup(1046630584 >> 6 ^ 15734968),
                StringDecoder.Lookup(~-743672600 ^ 744102159),
                StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290021894),
                StringDecoder.Lookup(-27293061 ^ -27912153)
            });
            this.searchCombobox.Name = StringDecoder.Lookup(~-1085234736 ^ 1084673111);
            this.searchCombobox.Size = new Size(125, 25);
            this.searchCombobox.SelectedIndexChanged += new EventHandler(this.searchCombobox_SelectedIndexChanged);
            this.customerLabel.Name = StringDecoder.Lookup(-892737463 ^ -893355325);
            this.customerLabel.Size = new Size(78, 22);
            this.customerLabel.Text = StringDecoder.Lookup(-400943141 << 3 ^ 1087943682);
            this.customerDropDown.DropDownHeight = 300;
            this.customerDropDown.DropDownWidth = 150;
            this.customerDropDown.FlatStyle = FlatStyle.Standard;
            this.customerDropDown.Font = new Font(StringDecoder.Lookup(1923304432 ^ 1923303576), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.customerDropDown.HighlightMatches = false;
            this.customerDropDown.IntegralHeight = false;
            this.customerDropDown.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.customerDropDown.Name = StringDecoder.Lookup(unchecked(-(896114700)) ^ -895596538);
            this.customerDropDown.Size = new Size(150, 25);
            this.customerDropDown.SelectedIndexChanged += new EventHandler(this.toolStripComboBox2_SelectedIndexChanged);
            this.personLabel.Name = StringDecoder.Lookup(38863616 ^ 170113685 ^ 142261853);
            this.personLabel.Size = new Size(45, 22);
            this.personLabel.Text = StringDecoder.Lookup(-2104952222 ^ -2105448242);
            this.personDropDown.DropDownHeight = 300;
            this.personDropDown.DropDownWidth = 250;
            this.personDropDown.FlatStyle = FlatStyle.Standard;
            this.personDropDown.Font = new Font(StringDecoder.Lookup(unchecked(-(235476944)) ^ -235476136), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.personDropDown.HighlightMatches = false;
            this.personDropDown.IntegralHeight = false;
            this.personDropDown.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.personDropDown.Name = StringDecoder.Lookup(1224177223 ^ 1224664319);
            this.personDropDown.Size = new Size(250, 25);
            this.mainToolStrip.Font = new Font(StringDecoder.Lookup(~1659286962 ^ -1659287259), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.mainToolStrip.Items.AddRange(new ToolStripItem[9]
            {
                this.toolStripButton2,
                this.toolStripButton5,
                this.toolStripButton1,
                this.toolStripSeparator2,
                this.paperSizeComboBox,
                this.reportButton,
                this.toolStripButton4,
                this.toolStripButton3,
                this.toolStripButton6
            });
            this.mainToolStrip.Location = new Point(0, 0);
            this.mainToolStrip.Name = StringDecoder.Lookup(2029107516 ^ 2029064320);
            this.mainToolStrip.Size = new Size(1243, 25);
            this.mainToolStrip.TabIndex = 7;
            this.mainToolStrip.Text = StringDecoder.Lookup(-2093659045 ^ -2093619737);
            this.toolStripButton2.Image = Properties.Resources.Print_16;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1784714458);
            this.toolStripButton2.Size = new Size(49, 22);
            this.toolStripButton2.Text = StringDecoder.Lookup(2049848695 ^ 2049418869);
            this.toolStripButton2.ToolTipText = StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021843659);
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            this.toolStripButton5.Image = Properties.Resources.PrintPreview_16;
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = StringDecoder.Lookup(1243662825 >> 4 ^ 77970100);
            this.toolStripButton5.Size = new Size(87, 22);
            this.toolStripButton5.Text = StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1763949677);
            this.toolStripButton5.ToolTipText = StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1327355531);
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            this.toolStripButton1.Image = Properties.Resources.PrintSetup_16;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = StringDecoder.Lookup(-1377291775 ^ -1376811305);
            this.toolStripButton1.Size = new Size(101, 22);
            this.toolStripButton1.Text = StringDecoder.Lookup(-2093659045 ^ -2093162691);
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.toolStripSeparator2.Name = StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882781779);
            this.toolStripSeparator2.Size = new Size(6, 25);
            this.paperSizeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.paperSizeComboBox.FlatStyle = FlatStyle.Standard;
            this.paperSizeComboBox.Font = new Font(StringDecoder.Lookup(~1455519614 ^ -1455518743), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.paperSizeComboBox.Items.AddRange(new object[2]
            {
                StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826227635),
                StringDecoder.Lookup(604594785 ^ 604587151)
            });
            this.paperSizeComboBox.Name = StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1463373812);
            this.paperSizeComboBox.Size = new Size(75, 25);
            this.reportButton.Image = Properties.Resources.Report_16;
            this.reportButton.ImageTransparentColor = Color.Magenta;
            this.reportButton.Name = StringDecoder.Lookup(944915362 ^ 945157904);
            this.reportButton.Size = new Size(60, 22);
            this.reportButton.Text = StringDecoder.Lookup(-1377291775 ^ -1377815341);
            this.reportButton.ToolTipText = StringDecoder.Lookup(-1123098292 ^ -1123585306);
            this.reportButton.Click += new EventHandler(this.reportButton_Click);
            this.toolStripButton4.Image = Properties.Resources.Excel_16;
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = StringDecoder.Lookup(-88607531 ^ -89112529);
            this.toolStripButton4.Size = new Size(102, 22);
            this.toolStripButton4.Text = StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421689966);
            this.toolStripButton4.ToolTipText = StringDecoder.Lookup(371085336 ^ 370656240);
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            this.toolStripButton3.Image = Properties.Resources.Pdf_16;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = StringDecoder.Lookup(-213747162 ^ -213529396);
            this.toolStripButton3.Size = new Size(92, 22);
            this.toolStripButton3.Text = StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534696997);
            this.toolStripButton3.ToolTipText = StringDecoder.Lookup(1923304432 ^ 1923801028);
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            this.toolStripButton6.Alignment = ToolStripItemAlignment.Right;
            this.toolStripButton6.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = Properties.Resources.up_1_16;
            this.toolStripButton6.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = Color.Magenta;
            this.toolStripButton6.Name = StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63171217);
            this.toolStripButton6.Size = new Size(23, 22);
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
            this.toolStrip2.Font = new Font(StringDecoder.Lookup(735564787 ^ 735563931), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.toolStrip2.Items.AddRange(new ToolStripItem[8]
            {
                this.groupLabel,
                this.groupDropDown,
                this.subGroupLabel,
                this.subGroupDropDown,
                this.itemFilterComboBox,
                this.itemsDropDown,
                this.subNameDropDown,
                this.toolStripTextBox1
            });
            this.toolStrip2.Location = new Point(0, 75);
            this.toolStrip2.Name = StringDecoder.Lookup(-2024571617 >> 5 ^ -63762550);
            this.toolStrip2.Size = new Size(1243, 25);
            this.toolStrip2.TabIndex = 13;
            this.toolStrip2.Text = StringDecoder.Lookup(64147375 ^ 64707533);
            this.toolStrip2.Visible = false;
            this.groupLabel.Enabled = false;
            this.groupLabel.Name = StringDecoder.Lookup(1060696778 >> 1 ^ 529919433);
            this.groupLabel.Size = new Size(33, 22);
            this.groupLabel.Text = StringDecoder.Lookup(1521682207 ^ 1522210349);
            this.groupDropDown.AccessibleName = StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1211066723);
            this.groupDropDown.DropDownHeight = 300;
            this.groupDropDown.DropDownWidth = 150;
            this.groupDropDown.Enabled = false;
            this.groupDropDown.FlatStyle = FlatStyle.Standard;
            this.groupDropDown.Font = new Font(StringDecoder.Lookup(1561915210 ^ 1561914402), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.groupDropDown.HighlightMatches = false;
            this.groupDropDown.IntegralHeight = false;
            this.groupDropDown.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.groupDropDown.Name = StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421663586);
            this.groupDropDown.Size = new Size(110, 25);
            this.groupDropDown.SelectedIndexChanged += new EventHandler(this.groupDropDown_SelectedIndexChanged);
            this.subGroupLabel.Enabled = false;
            this.subGroupLabel.Name = StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121552896);
            this.subGroupLabel.Size = new Size(45, 22);
            this.subGroupLabel.Text = StringDecoder.Lookup(404862922 ^ 405283610);
            this.subGroupDropDown.AccessibleName = StringDecoder.Lookup(-1983353770 ^ -1983188226);
            this.subGroupDropDown.DropDownHeight = 300;
            this.subGroupDropDown.DropDownWidth = 150;
            this.subGroupDropDown.Enabled = false;
            this.subGroupDropDown.FlatStyle = FlatStyle.Standard;
            this.subGroupDropDown.Font = new Font(StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140838814), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.subGroupDropDown.HighlightMatches = false;
            this.subGroupDropDown.IntegralHeight = false;
            this.subGroupDropDown.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.subGroupDropDown.Name = StringDecoder.Lookup(-1911792827 ^ -1912221791);
            this.subGroupDropDown.Size = new Size(110, 25);
            this.itemFilterComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.itemFilterComboBox.Enabled = false;
            this.itemFilterComboBox.FlatStyle = FlatStyle.Standard;
            this.itemFilterComboBox.Font = new Font(StringDecoder.Lookup(1790461617 ^ 1790461401), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.itemFilterComboBox.Items.AddRange(new object[3]
            {
                StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253007156),
                StringDecoder.Lookup(-892737463 ^ -893354671),
                StringDecoder.Lookup(-1419697735 ^ -1419201397)
            });
            this.itemFilterComboBox.Name = StringDecoder.Lookup(735564787 ^ 735987369);
            this.itemFilterComboBox.Size = new Size(100, 25);
            this.itemFilterComboBox.SelectedIndexChanged += new EventHandler(this.itemFilterComboBox_SelectedIndexChanged);
            this.itemsDropDown.DropDownHeight = 300;
            this.itemsDropDown.DropDownWidth = 350;
            this.itemsDropDown.Enabled = false;
            this.itemsDropDown.FlatStyle = FlatStyle.Standard;
            this.itemsDropDown.Font = new Font(StringDecoder.Lookup(-1983353770 ^ -1983353026), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.itemsDropDown.HighlightMatches = false;
            this.itemsDropDown.IntegralHeight = false;
            this.itemsDropDown.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.itemsDropDown.Name = StringDecoder.Lookup(-690839235 ^ -690831185);
            this.itemsDropDown.Size = new Size(225, 25);
            this.subNameDropDown.DropDownHeight = 300;
            this.subNameDropDown.Enabled = false;
            this.subNameDropDown.FlatStyle = FlatStyle.Standard;
            this.subNameDropDown.Font = new Font(StringDecoder.Lookup(unchecked(-(896114700)) ^ -896115556), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.subNameDropDown.HighlightMatches = false;
            this.subNameDropDown.IntegralHeight = false;
            this.subNameDropDown.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.subNameDropDown.Name = StringDecoder.Lookup(-400943141 << 3 ^ 1087974312);
            this.subNameDropDown.Size = new Size(225, 22);
            this.subNameDropDown.Visible = false;
            this.toolStripTextBox1.BorderStyle = BorderStyle.FixedSingle;
            this.toolStripTextBox1.Enabled = false;
            this.toolStripTextBox1.Font = new Font(StringDecoder.Lookup(-88607531 ^ -88606787), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.toolStripTextBox1.Name = StringDecoder.Lookup(-236284921 >> 5 ^ -7821120);
            this.toolStripTextBox1.Size = new Size(225, 25);
            this.toolStripTextBox1.Visible = false;
            this.toolStrip3.Font = new Font(StringDecoder.Lookup(-1513721920 ^ -1513722712), 9f);
            this.toolStrip3.Items.AddRange(new ToolStripItem[12]
            {
                this.outputLabel,
                this.outputComboBox,
                this.chartTypeLabel,
                this.toolStripComboBox3,
                this.periodLabel,
                this.monthComboBox,
                this.fromLabel,
                this.toolStripEasyDateTime1,
                this.toLabel,
                this.toolStripEasyDateTime2,
                this.dateRangeLabel,
                this.dateRangeComboBox
            });
            this.toolStrip3.Location = new Point(0, 25);
            this.toolStrip3.Name = StringDecoder.Lookup(-400943141 << 3 ^ 1087404832);
            this.toolStrip3.Size = new Size(1243, 25);
            this.toolStrip3.TabIndex = 14;
            this.toolStrip3.Text = StringDecoder.Lookup(-892737463 ^ -892785231);
            this.outputLabel.Name = StringDecoder.Lookup(-892737463 ^ -893354545);
            this.outputLabel.Size = new Size(63, 22);
            this.outputLabel.Text = StringDecoder.Lookup(-655715979 ^ -656211817);
            this.outputComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.outputComboBox.DropDownWidth = 125;
            this.outputComboBox.FlatStyle = FlatStyle.Standard;
            this.outputComboBox.Font = new Font(StringDecoder.Lookup(-435594563 << 1 ^ -871188974), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.outputComboBox.Items.AddRange(new object[2]
            {
                StringDecoder.Lookup(-769447536 << 1 ^ -1537933694),
                StringDecoder.Lookup(264320394 ^ 265525300)
            });
            this.outputComboBox.Name = StringDecoder.Lookup(2010168083 << 2 ^ -548388456);
            this.outputComboBox.Size = new Size(125, 25);
            this.outputComboBox.SelectedIndexChanged += new EventHandler(this.toolStripComboBox5_SelectedIndexChanged);
            this.chartTypeLabel.Name = StringDecoder.Lookup(-213747162 ^ -212805678);
            this.chartTypeLabel.Padding = new Padding(0, 0, 5, 0);
            this.chartTypeLabel.Size = new Size(63, 22);
            this.chartTypeLabel.Text = StringDecoder.Lookup(-88607531 ^ -89826595);
            this.toolStripComboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toolStripComboBox3.DropDownWidth = 125;
            this.toolStripComboBox3.FlatStyle = FlatStyle.Standard;
            this.toolStripComboBox3.Font = new Font(StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210972661), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.toolStripComboBox3.Items.AddRange(new object[7]
            {
                StringDecoder.Lookup(-1377291775 ^ -1376084957),
                StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1461875252),
                StringDecoder.Lookup(1705203789 ^ 1706161687),
                StringDecoder.Lookup(347487813 >> 3 ^ 42232252),
                StringDecoder.Lookup(1521682207 ^ 1520544141),
                StringDecoder.Lookup(~-1085234736 ^ 1086189723),
                StringDecoder.Lookup(1790461617 ^ 1789585511)
            });
            this.toolStripComboBox3.Name = StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1291784528);
            this.toolStripComboBox3.Size = new Size(125, 25);
            this.periodLabel.Name = StringDecoder.Lookup(-892737463 ^ -893171757);
            this.periodLabel.Size = new Size(60, 22);
            this.periodLabel.Text = StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -252686044);
            this.monthComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.monthComboBox.DropDownWidth = 90;
            this.monthComboBox.FlatStyle = FlatStyle.Standard;
            this.monthComboBox.Font = new Font(StringDecoder.Lookup(-2093659045 ^ -2093658317), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.monthComboBox.Items.AddRange(new object[4]
            {
                StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1765310589),
                StringDecoder.Lookup(unchecked(-(235476944)) ^ -236697736),
                StringDecoder.Lookup(2110435819 >> 3 ^ 262928741),
                StringDecoder.Lookup(1923304432 ^ 1924261018)
            });
            this.monthComboBox.Name = StringDecoder.Lookup(1722162927 ^ 1723117973);
            this.monthComboBox.Size = new Size(90, 25);
            this.fromLabel.Name = StringDecoder.Lookup(-88607531 ^ -89126677);
            this.fromLabel.Size = new Size(44, 22);
            this.fromLabel.Text = StringDecoder.Lookup(944915362 ^ 945439780);
            this.toolStripEasyDateTime1.BackColor = SystemColors.Window;
            this.toolStripEasyDateTime1.CalendarRightToLeft = RightToLeft.Yes;
            this.toolStripEasyDateTime1.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.toolStripEasyDateTime1.Font = new Font(StringDecoder.Lookup(2030474622 ^ 2030474774), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.toolStripEasyDateTime1.ForeColor = SystemColors.WindowText;
            this.toolStripEasyDateTime1.Name = StringDecoder.Lookup(-337267645 ^ -478105419 ^ 141361990);
            this.toolStripEasyDateTime1.RightToLeft = RightToLeft.No;
            this.toolStripEasyDateTime1.Size = new Size(100, 22);
            this.toolStripEasyDateTime1.UsePersianFormat = true;
            this.toLabel.Name = StringDecoder.Lookup(-657995218 << 5 ^ 418464420);
            this.toLabel.Size = new Size(44, 22);
            this.toLabel.Text = StringDecoder.Lookup(1722162927 ^ 1722685701);
            this.toolStripEasyDateTime2.BackColor = SystemColors.Window;
            this.toolStripEasyDateTime2.CalendarRightToLeft = RightToLeft.Yes;
            this.toolStripEasyDateTime2.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.toolStripEasyDateTime2.Font = new Font(StringDecoder.Lookup(-1365633708 ^ -1365633476), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.toolStripEasyDateTime2.ForeColor = SystemColors.WindowText;
            this.toolStripEasyDateTime2.Name = StringDecoder.Lookup(-213747162 ^ -213224910);
            this.toolStripEasyDateTime2.RightToLeft = RightToLeft.No;
            this.toolStripEasyDateTime2.Size = new Size(100, 22);
            this.toolStripEasyDateTime2.UsePersianFormat = true;
            this.dateRangeLabel.Name = StringDecoder.Lookup(-1189040691 ^ -1188518427);
            this.dateRangeLabel.Size = new Size(61, 22);
            this.dateRangeLabel.Text = StringDecoder.Lookup(-1770700618 ^ -1770174212);
            this.dateRangeComboBox.AutoSize = false;
            this.dateRangeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dateRangeComboBox.FlatStyle = FlatStyle.Standard;
            this.dateRangeComboBox.Font = new Font(StringDecoder.Lookup(~1659286962 ^ -1659287259), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.dateRangeComboBox.Items.AddRange(new object[8]
            {
                StringDecoder.Lookup(-1989882370 << 5 ^ 747747260),
                StringDecoder.Lookup(1060696778 >> 1 ^ 529822185),
                StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882782655),
                StringDecoder.Lookup(-690839235 ^ -690312821),
                StringDecoder.Lookup(-1365633708 ^ -1366155874),
                StringDecoder.Lookup(-1338301230 ^ -1338825906),
                StringDecoder.Lookup(~1659286962 ^ -1659813299),
                StringDecoder.Lookup(-623669732 >> 2 ^ -155391143)
            });
            this.dateRangeComboBox.Name = StringDecoder.Lookup(-2104952222 ^ -2105478508);
            this.dateRangeComboBox.Size = new Size(80, 22);
            this.dateRangeComboBox.SelectedIndexChanged += new EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1243, 423);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.toolStrip3);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = (Icon)componentResourceManager.GetObject(StringDecoder.Lookup(-466364531 >> 1 ^ -233212570));
            this.Name = StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047833881);
            this.Text = StringDecoder.Lookup(-993749654 << 5 ^ -1735069592);
            this.Load += new EventHandler(this.FactorChartForm_Load);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            base.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Display entry for groups, subgroups and sub-names; a class, so drop-downs hold
        /// references, and ToString gives the text shown in the list.
        /// </summary>
        private class GroupEntry
        {
            public int Id;
            public string Name;

            public override string ToString()
            {
                return this.Name;
            }
        }

        /// <summary>
        /// Value-type entry shared by customers, persons and items; Kind and SubName are filled
        /// only for items, and ToString returns Name, which is what the drop-downs show and match
        /// against.
        /// </summary>
        private struct ItemEntry
        {
            public int Id;
            public string Name;
            public int Kind;
            public string SubName;

            public override string ToString()
            {
                return this.Name;
            }
        }
    }
}
