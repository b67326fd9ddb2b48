/*
 * Shows sell-check records from the database in a list that can be filtered by type, status, which
 * date column to use, and a date range, and optionally limited to one finance party passed to the
 * constructor. LoadList runs the query and builds one ListViewItem per row. Each item's Tag holds
 * "id#value". Items are cached in allItems and their amounts are summed into totalAmount.
 * FilterList then rebuilds the visible list from that cache against the search text without going
 * back to the database. The toolbar and keyboard handlers act on the selected rows: add, edit,
 * copy, delete, change status, print, send SMS, convert to a buy check, or import from Excel. Most
 * of them end with LoadList, and each data step opens the shared connection through
 * Utils.OpenConnection and closes DatabaseHelper.MainConnection when finished.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using App.Licensing;
using Database;
using RalvaZa.Financial;
using RalvaZa.PrintCheck;
using RalvaZa.Report;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor;
using Formatting;
using StringTable;

namespace RalvaZa.Evidence
{
    /// <summary>
    /// List form for sell checks. Its state is the loaded item cache plus the totals, and every
    /// action handler reads the selected rows' Tag and their column 11 and 12 text.
    /// </summary>
    public class SellCheckListForm : LocalForm
    {
        #region Fields

        /// <summary>
        /// Rights for this form, looked up by the form's Name. The add, edit, delete, copy, import
        /// and convert handlers check it before acting.
        /// </summary>
        private UserAccess userAccess;
        /// <summary>
        /// Sum of the amount column over every row LoadList read. FilterList reuses it when the
        /// search text is empty instead of adding the rows up again.
        /// </summary>
        private double totalAmount;
        /// <summary>
        /// Party id from the constructor. Zero means no party filter; any other value makes the
        /// Load handler build financeFilter and lock adding and importing.
        /// </summary>
        private int financeId;
        /// <summary>
        /// Source value from the constructor. Check.GetFinanceType and Check.GetFinanceName turn it
        /// into the SQL filter part and the status-bar caption.
        /// </summary>
        private string financeSource = "";
        /// <summary>
        /// SQL fragment appended to LoadList's query. It stays empty unless financeId is non-zero,
        /// so by default every party is listed.
        /// </summary>
        private string financeFilter = "";
        /// <summary>
        /// Messages built by smsButton_Click. The list is cleared at the start of each click and
        /// handed to SMSSendingForm.
        /// </summary>
        private System.Collections.Generic.List<ValdaLor.Code.SMSMessage> smsMessages = new System.Collections.Generic.List<ValdaLor.Code.SMSMessage>();

        #endregion

        /// <summary>
        /// fID selects a single party to show (0 for all rows); fs is the source value that goes
        /// with that id.
        /// </summary>
        public SellCheckListForm(int fID, string fs)
        {
            // The controls must exist before any of the lines below touch mainToolStrip, listView
            // or the buttons.
            InitializeComponent();
            // base.Name is set inside InitializeComponent, so this lookup has to come after it.
            userAccess = UserAccess.GetFromTag(base.Name);
            financeId = fID;
            financeSource = fs;

            // Applies the configured font to the whole form.
            ControlTools.SetFormFont(this);
            // Only setting 1 switches the main toolbar images through
            // ControlTools.SetToolStripImage; any other value keeps the designer images.
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(mainToolStrip);
            }
            // Passing listView by ref lets Utils.EditListViewCurrency adjust the list for the
            // currency display.
            Utils.EditListViewCurrency(ref listView);

            // In the Check software mode the document print button is hidden, and the last of the
            // sixteen columns, financeColumn at index 15, is removed. After that LoadList sizes
            // its values array to 15 and never writes values[15], because it guards that column
            // with the same software check.
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Check)
            {
                docPrintButton.Visible = false;
                listView.Columns.RemoveAt(15);
            }

            // Check printing is tied to another form's View right, looked up by that form's tag.
            // Without that right the button is hidden as well as disabled, so the Ctrl+H shortcut,
            // which requires Visible, stays off too.
            if (!UserAccess.GetFromTag(StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625712722)).HasAccess(AccessRules.View, false))
            {
                checkPrintButton.Enabled = checkPrintButton.Visible = false;
            }

            // Converting to a buy check needs View rights on another form's tag. Without them the
            // button is hidden, and the Ctrl+T shortcut, which also tests Visible, can't fire.
            if (!UserAccess.GetFromTag(StringDecoder.Lookup(-72017439 ^ -71647843)).HasAccess(AccessRules.View, false))
            {
                convertToBuyButton.Enabled = convertToBuyButton.Visible = false;
            }
        }

        #region Designer Code

        /// <summary>
        /// Designer container, disposed in Dispose together with the components it holds.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The ColumnHeader fields are added to listView in a fixed order, and LoadList fills
        /// values[0] to values[15] in that same order. Reordering the columns means remapping those
        /// indexes and the SubItems[6], [11] and [12] reads in the handlers.
        /// </summary>
        private System.Windows.Forms.ColumnHeader customerColumn;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel countTitleLabel;
        private System.Windows.Forms.ToolStripStatusLabel countLabel;
        private System.Windows.Forms.ColumnHeader createDateColumn;
        private System.Windows.Forms.ColumnHeader amountColumn;
        private System.Windows.Forms.ToolStripTextBox searchTextBox;
        private System.Windows.Forms.ToolStrip searchToolStrip;
        private System.Windows.Forms.ToolStripLabel searchLabel;
        private System.Windows.Forms.ToolStripButton refreshButton;
        private System.Windows.Forms.ColumnHeader docNumberColumn;
        private System.Windows.Forms.ColumnHeader numberColumn;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripButton addButton;
        private System.Windows.Forms.ToolStripButton editButton;
        private System.Windows.Forms.ToolStripButton deleteButton;
        /// <summary>
        /// Main grid. Its SubItems are read by index throughout: 6 holds the amount, 11 the code
        /// and 12 the translated status text.
        /// </summary>
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ColumnHeader userColumn;
        private System.Windows.Forms.ColumnHeader notesColumn;
        private System.Windows.Forms.ColumnHeader statusColumn;
        private System.Windows.Forms.ToolStripSeparator separator1;
        private System.Windows.Forms.ToolStripButton advanceStatusButton;
        private System.Windows.Forms.ToolStripButton revertStatusButton;
        private System.Windows.Forms.ToolStripButton toggleWareStatusButton;
        private System.Windows.Forms.ColumnHeader idColumn;
        private System.Windows.Forms.ColumnHeader hidColumn;
        private System.Windows.Forms.ToolStripLabel fromLabel;
        private System.Windows.Forms.ToolStripLabel toLabel;
        private System.Windows.Forms.ColumnHeader infoColumn;
        private System.Windows.Forms.ColumnHeader printDateColumn;
        /// <summary>
        /// Picks which database column the date range applies to. Index 0 keeps LoadList's default
        /// column and index 1 switches to the other one.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox dateFieldComboBox;
        private System.Windows.Forms.ToolStripSeparator separator2;
        private System.Windows.Forms.ToolStripButton convertToBuyButton;
        private System.Windows.Forms.ColumnHeader codeColumn;
        private System.Windows.Forms.ToolStripLabel periodLabel;
        /// <summary>
        /// Preset periods. Index 0 leaves the date pickers alone; any other index overwrites them
        /// through Utils.SetDates.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox periodComboBox;
        private System.Windows.Forms.ColumnHeader descriptionColumn;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ToolStripButton thermalPrintButton;
        private ValdaLor.ToolStripEasyDateTime fromDatePicker;
        private ValdaLor.ToolStripEasyDateTime toDatePicker;
        private System.Windows.Forms.ToolStripStatusLabel separatorLabel1;
        /// <summary>
        /// Shows the amount total of the rows that are currently visible. LoadList and FilterList
        /// both rewrite it.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel totalLabel;
        private System.Windows.Forms.ToolStripButton smsButton;
        private System.Windows.Forms.ToolStripButton docPrintButton;
        private System.Windows.Forms.ToolStripButton searchButton;
        private System.Windows.Forms.ToolStripLabel searchHintLabel;
        private System.Windows.Forms.ToolStripButton toggleToolbarButton;
        private System.Windows.Forms.ToolStripButton autoSizeButton;
        private System.Windows.Forms.ToolStripLabel statusFilterLabel;
        private System.Windows.Forms.ToolStripComboBox statusComboBox;
        private System.Windows.Forms.ToolStripLabel typeFilterLabel;
        private System.Windows.Forms.ToolStripComboBox typeComboBox;
        private System.Windows.Forms.ToolStripLabel dateFieldLabel;
        private System.Windows.Forms.ToolStripStatusLabel separatorLabel2;
        /// <summary>
        /// Hidden unless the form was opened for one party; the Load handler then fills it with the
        /// party name and id.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel customerLabel;
        private System.Windows.Forms.ColumnHeader financeColumn;
        private System.Windows.Forms.ColumnHeader typeColumn;
        private System.Windows.Forms.ToolStripButton checkPrintButton;
        private System.Windows.Forms.ToolStripButton excelImportButton;
        private System.Windows.Forms.ToolStripButton copyButton;

        /// <summary>
        /// Standard designer disposal. It frees the components container only when disposing is
        /// true, then defers to the base form.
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
        /// Builds the controls and wires the events. Double-clicking a row goes to
        /// editButton_Click, and KeyPreview lets SellCheckListForm_KeyDown see keys before the
        /// focused control does. Every button that needs a selection starts disabled; only add and
        /// Excel import start enabled. Activated, Load and KeyDown are hooked on the form itself.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SellCheckListForm));
            listView = new System.Windows.Forms.ListView();
            numberColumn = new System.Windows.Forms.ColumnHeader();
            docNumberColumn = new System.Windows.Forms.ColumnHeader();
            customerColumn = new System.Windows.Forms.ColumnHeader();
            notesColumn = new System.Windows.Forms.ColumnHeader();
            userColumn = new System.Windows.Forms.ColumnHeader();
            createDateColumn = new System.Windows.Forms.ColumnHeader();
            amountColumn = new System.Windows.Forms.ColumnHeader();
            idColumn = new System.Windows.Forms.ColumnHeader();
            hidColumn = new System.Windows.Forms.ColumnHeader();
            infoColumn = new System.Windows.Forms.ColumnHeader();
            printDateColumn = new System.Windows.Forms.ColumnHeader();
            codeColumn = new System.Windows.Forms.ColumnHeader();
            statusColumn = new System.Windows.Forms.ColumnHeader();
            typeColumn = new System.Windows.Forms.ColumnHeader();
            descriptionColumn = new System.Windows.Forms.ColumnHeader();
            financeColumn = new System.Windows.Forms.ColumnHeader();
            statusStrip = new System.Windows.Forms.StatusStrip();
            countTitleLabel = new System.Windows.Forms.ToolStripStatusLabel();
            countLabel = new System.Windows.Forms.ToolStripStatusLabel();
            separatorLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            totalLabel = new System.Windows.Forms.ToolStripStatusLabel();
            separatorLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            customerLabel = new System.Windows.Forms.ToolStripStatusLabel();
            searchToolStrip = new System.Windows.Forms.ToolStrip();
            searchLabel = new System.Windows.Forms.ToolStripLabel();
            searchTextBox = new System.Windows.Forms.ToolStripTextBox();
            searchButton = new System.Windows.Forms.ToolStripButton();
            searchHintLabel = new System.Windows.Forms.ToolStripLabel();
            statusFilterLabel = new System.Windows.Forms.ToolStripLabel();
            statusComboBox = new System.Windows.Forms.ToolStripComboBox();
            typeFilterLabel = new System.Windows.Forms.ToolStripLabel();
            typeComboBox = new System.Windows.Forms.ToolStripComboBox();
            dateFieldLabel = new System.Windows.Forms.ToolStripLabel();
            dateFieldComboBox = new System.Windows.Forms.ToolStripComboBox();
            fromLabel = new System.Windows.Forms.ToolStripLabel();
            fromDatePicker = new ValdaLor.ToolStripEasyDateTime();
            toLabel = new System.Windows.Forms.ToolStripLabel();
            toDatePicker = new ValdaLor.ToolStripEasyDateTime();
            periodLabel = new System.Windows.Forms.ToolStripLabel();
            periodComboBox = new System.Windows.Forms.ToolStripComboBox();
            refreshButton = new System.Windows.Forms.ToolStripButton();
            toggleToolbarButton = new System.Windows.Forms.ToolStripButton();
            autoSizeButton = new System.Windows.Forms.ToolStripButton();
            mainToolStrip = new System.Windows.Forms.ToolStrip();
            addButton = new System.Windows.Forms.ToolStripButton();
            editButton = new System.Windows.Forms.ToolStripButton();
            deleteButton = new System.Windows.Forms.ToolStripButton();
            copyButton = new System.Windows.Forms.ToolStripButton();
            printButton = new System.Windows.Forms.ToolStripButton();
            thermalPrintButton = new System.Windows.Forms.ToolStripButton();
            docPrintButton = new System.Windows.Forms.ToolStripButton();
            smsButton = new System.Windows.Forms.ToolStripButton();
            separator1 = new System.Windows.Forms.ToolStripSeparator();
            advanceStatusButton = new System.Windows.Forms.ToolStripButton();
            revertStatusButton = new System.Windows.Forms.ToolStripButton();
            toggleWareStatusButton = new System.Windows.Forms.ToolStripButton();
            separator2 = new System.Windows.Forms.ToolStripSeparator();
            convertToBuyButton = new System.Windows.Forms.ToolStripButton();
            checkPrintButton = new System.Windows.Forms.ToolStripButton();
            excelImportButton = new System.Windows.Forms.ToolStripButton();
            statusStrip.SuspendLayout();
            searchToolStrip.SuspendLayout();
            mainToolStrip.SuspendLayout();
            SuspendLayout();
            // 
            // listView
            // 
            listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                numberColumn, docNumberColumn, customerColumn, notesColumn, userColumn, createDateColumn, amountColumn, idColumn,
                hidColumn, infoColumn, printDateColumn, codeColumn, statusColumn, typeColumn, descriptionColumn, financeColumn });
            listView.Dock = System.Windows.Forms.DockStyle.Fill;
            listView.FullRowSelect = true;
            listView.GridLines = true;
            listView.HideSelection = false;
            listView.Location = new System.Drawing.Point(0, 94);
            listView.Name = StringDecoder.Lookup(237625218 ^ 237598454);
            listView.RightToLeftLayout = true;
            listView.Size = new System.Drawing.Size(1243, 267);
            listView.TabIndex = 7;
            listView.UseCompatibleStateImageBehavior = false;
            listView.View = System.Windows.Forms.View.Details;
            listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(listView_ColumnClick);
            listView.SelectedIndexChanged += new System.EventHandler(listView_SelectedIndexChanged);
            listView.DoubleClick += new System.EventHandler(editButton_Click);
            // 
            // columns
            // 
            numberColumn.Text = StringDecoder.Lookup(~-2134051510 ^ 2134305963);
            numberColumn.Width = 56;
            docNumberColumn.Text = StringDecoder.Lookup(-1051640749 ^ -1051403649);
            docNumberColumn.Width = 76;
            customerColumn.Text = StringDecoder.Lookup(237625218 ^ 237323142);
            customerColumn.Width = 80;
            notesColumn.Text = StringDecoder.Lookup(-1898013432 ^ -1898218680);
            notesColumn.Width = 79;
            userColumn.Text = StringDecoder.Lookup(-1167675373 ^ -1167848441);
            userColumn.Width = 86;
            createDateColumn.Text = StringDecoder.Lookup(-466364531 >> 1 ^ -233082668);
            createDateColumn.Width = 83;
            amountColumn.Text = StringDecoder.Lookup(~1659286962 ^ -1659834991);
            amountColumn.Width = 116;
            idColumn.Text = StringDecoder.Lookup(-1365633708 ^ -1365632770);
            idColumn.Width = 90;
            hidColumn.Text = StringDecoder.Lookup(-2055980039 >> 6 ^ -31896381);
            hidColumn.Width = 98;
            infoColumn.Text = StringDecoder.Lookup(2110435819 >> 3 ^ 263571973);
            infoColumn.Width = 109;
            printDateColumn.Text = StringDecoder.Lookup(79759085 + 1131213744 ^ 1210801337);
            printDateColumn.Width = 84;
            codeColumn.Text = StringDecoder.Lookup(1224177223 ^ 1224505563);
            statusColumn.Text = StringDecoder.Lookup(109938916 + 532364649 ^ 642406463);
            statusColumn.Width = 87;
            typeColumn.Text = StringDecoder.Lookup(-690839235 ^ -690747429);
            typeColumn.Width = 100;
            descriptionColumn.Text = StringDecoder.Lookup(634816041 + -1925465201 ^ -1290740718);
            descriptionColumn.Width = 107;
            financeColumn.Text = StringDecoder.Lookup(-1889134267 - -1058309114 ^ -830704407);
            financeColumn.Width = 100;
            // 
            // statusStrip
            // 
            statusStrip.Font = new System.Drawing.Font(StringDecoder.Lookup(-1889134267 - -1058309114 ^ -830824873), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                countTitleLabel, countLabel, separatorLabel1, totalLabel, separatorLabel2, customerLabel });
            statusStrip.Location = new System.Drawing.Point(0, 361);
            statusStrip.Name = StringDecoder.Lookup(64147375 ^ 64138257);
            statusStrip.Size = new System.Drawing.Size(1243, 22);
            statusStrip.TabIndex = 5;
            statusStrip.Text = StringDecoder.Lookup(735564787 ^ 735555661);
            // 
            // countTitleLabel
            // 
            countTitleLabel.Name = StringDecoder.Lookup(604594785 ^ 604633231);
            countTitleLabel.Size = new System.Drawing.Size(77, 17);
            countTitleLabel.Text = StringDecoder.Lookup(64147375 ^ 64304307);
            // 
            // countLabel
            // 
            countLabel.Name = StringDecoder.Lookup(-623669732 >> 2 ^ -155944723);
            countLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // separatorLabel1
            // 
            separatorLabel1.Name = StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113675680);
            separatorLabel1.Size = new System.Drawing.Size(12, 17);
            separatorLabel1.Text = StringDecoder.Lookup(-1898013432 ^ -1897937870);
            // 
            // totalLabel
            // 
            totalLabel.Name = StringDecoder.Lookup(1884042494 ^ 1883343840);
            totalLabel.Size = new System.Drawing.Size(52, 17);
            totalLabel.Text = StringDecoder.Lookup(~1659286962 ^ -1659570845);
            // 
            // separatorLabel2
            // 
            separatorLabel2.Name = StringDecoder.Lookup(-1989882370 << 5 ^ 748229482);
            separatorLabel2.Size = new System.Drawing.Size(12, 17);
            separatorLabel2.Text = StringDecoder.Lookup(38863616 ^ 170113685 ^ 141811887);
            separatorLabel2.Visible = false;
            // 
            // customerLabel
            // 
            customerLabel.Name = StringDecoder.Lookup(-1338301230 ^ -1338687794);
            customerLabel.Size = new System.Drawing.Size(24, 17);
            customerLabel.Text = StringDecoder.Lookup(237625218 ^ 237487532);
            customerLabel.Visible = false;
            // 
            // searchToolStrip
            // 
            searchToolStrip.Font = new System.Drawing.Font(StringDecoder.Lookup(148904906 ^ 148904098), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            searchToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                searchLabel, searchTextBox, searchButton, searchHintLabel, statusFilterLabel, statusComboBox, typeFilterLabel, typeComboBox,
                dateFieldLabel, dateFieldComboBox, fromLabel, fromDatePicker, toLabel, toDatePicker, periodLabel, periodComboBox,
                refreshButton, toggleToolbarButton, autoSizeButton });
            searchToolStrip.Location = new System.Drawing.Point(0, 69);
            searchToolStrip.Name = StringDecoder.Lookup(-892737463 ^ -892464017);
            searchToolStrip.Size = new System.Drawing.Size(1243, 25);
            searchToolStrip.TabIndex = 8;
            searchToolStrip.Text = StringDecoder.Lookup(-1167675373 ^ -1168028619);
            // 
            // searchLabel
            // 
            searchLabel.Font = new System.Drawing.Font(StringDecoder.Lookup(1594018081 << 6 ^ -1062057176), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            searchLabel.Name = StringDecoder.Lookup(-1898013432 ^ -1898356426);
            searchLabel.Size = new System.Drawing.Size(49, 22);
            searchLabel.Text = StringDecoder.Lookup(~1616439396 ^ -1616490723);
            // 
            // searchTextBox
            // 
            searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            searchTextBox.Font = new System.Drawing.Font(StringDecoder.Lookup(735564787 ^ 735563931), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            searchTextBox.Name = StringDecoder.Lookup(-1513721920 ^ -1514040416);
            searchTextBox.Size = new System.Drawing.Size(100, 25);
            searchTextBox.TextChanged += new System.EventHandler(searchTextBox_TextChanged);
            // 
            // searchButton
            // 
            searchButton.Image = Properties.Resources.Search_16;
            searchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            searchButton.Name = StringDecoder.Lookup(-201847313 ^ -202372415);
            searchButton.Size = new System.Drawing.Size(65, 22);
            searchButton.Text = StringDecoder.Lookup(-896114700 ^ -895592236);
            searchButton.Visible = false;
            searchButton.Click += new System.EventHandler(searchButton_Click);
            // 
            // searchHintLabel
            // 
            searchHintLabel.Name = StringDecoder.Lookup(-394553237 ^ -395075793);
            searchHintLabel.Size = new System.Drawing.Size(20, 22);
            searchHintLabel.Text = StringDecoder.Lookup(79759085 + 1131213744 ^ 1210449351);
            searchHintLabel.Visible = false;
            // 
            // statusFilterLabel
            // 
            statusFilterLabel.Name = StringDecoder.Lookup(347487813 >> 3 ^ 43996680);
            statusFilterLabel.Size = new System.Drawing.Size(50, 22);
            statusFilterLabel.Text = StringDecoder.Lookup(~-1014725678 ^ 1014002371);
            // 
            // statusComboBox
            // 
            statusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            statusComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            statusComboBox.Font = new System.Drawing.Font(StringDecoder.Lookup(-1513721920 ^ -1513722712), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            statusComboBox.Items.AddRange(new object[] {
                StringDecoder.Lookup(-235476944 ^ -235016664),
                StringDecoder.Lookup(264320394 ^ 264353480),
                StringDecoder.Lookup(1175111913 + -765940938 ^ 409500447) });
            statusComboBox.Name = StringDecoder.Lookup(-1335273570 - 688382976 ^ -2023064440);
            statusComboBox.Size = new System.Drawing.Size(80, 25);
            // 
            // typeFilterLabel
            // 
            typeFilterLabel.Name = StringDecoder.Lookup(-27293061 ^ -27911951);
            typeFilterLabel.Size = new System.Drawing.Size(46, 22);
            typeFilterLabel.Text = StringDecoder.Lookup(-435594563 << 1 ^ -870639258);
            // 
            // typeComboBox
            // 
            typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            typeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            typeComboBox.Font = new System.Drawing.Font(StringDecoder.Lookup(-875337580 + 1923320435 ^ 1047982191), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            typeComboBox.Items.AddRange(new object[] {
                StringDecoder.Lookup(-1421137832 ^ -1421857216),
                StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63913319),
                StringDecoder.Lookup(1683668115 - 550275410 ^ 1132805857),
                StringDecoder.Lookup(-88607531 ^ -88278681),
                StringDecoder.Lookup(264320394 ^ 264910914) });
            typeComboBox.Name = StringDecoder.Lookup(-394553237 ^ -395274429);
            typeComboBox.Size = new System.Drawing.Size(85, 25);
            // 
            // dateFieldLabel
            // 
            dateFieldLabel.Name = StringDecoder.Lookup(-1421137832 ^ -1421689378);
            dateFieldLabel.Size = new System.Drawing.Size(20, 22);
            dateFieldLabel.Text = StringDecoder.Lookup(1054271825 ^ 1054797323);
            // 
            // dateFieldComboBox
            // 
            dateFieldComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            dateFieldComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            dateFieldComboBox.Font = new System.Drawing.Font(StringDecoder.Lookup(-903627286 ^ -903627134), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dateFieldComboBox.Items.AddRange(new object[] {
                StringDecoder.Lookup(-1051640749 ^ -1051482303),
                StringDecoder.Lookup(1923304432 ^ 1923476948) });
            dateFieldComboBox.Name = StringDecoder.Lookup(404862922 ^ 404861780);
            dateFieldComboBox.Size = new System.Drawing.Size(87, 25);
            // 
            // fromLabel
            // 
            fromLabel.Name = StringDecoder.Lookup(151670346 ^ 151144750);
            fromLabel.Size = new System.Drawing.Size(44, 22);
            fromLabel.Text = StringDecoder.Lookup(347487813 >> 3 ^ 43958350);
            // 
            // fromDatePicker
            // 
            fromDatePicker.BackColor = System.Drawing.SystemColors.Window;
            fromDatePicker.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            fromDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            fromDatePicker.Font = new System.Drawing.Font(StringDecoder.Lookup(~1455519614 ^ -1455518743), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            fromDatePicker.ForeColor = System.Drawing.SystemColors.WindowText;
            fromDatePicker.Name = StringDecoder.Lookup(-1167675373 ^ -1167149149);
            fromDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fromDatePicker.Size = new System.Drawing.Size(100, 22);
            fromDatePicker.UsePersianFormat = true;
            // 
            // toLabel
            // 
            toLabel.Name = StringDecoder.Lookup(1698825688 ^ 1699349008);
            toLabel.Size = new System.Drawing.Size(44, 22);
            toLabel.Text = StringDecoder.Lookup(79759085 + 1131213744 ^ 1210449271);
            // 
            // toDatePicker
            // 
            toDatePicker.BackColor = System.Drawing.SystemColors.Window;
            toDatePicker.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            toDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            toDatePicker.Font = new System.Drawing.Font(StringDecoder.Lookup(2110435819 >> 3 ^ 263804245), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toDatePicker.ForeColor = System.Drawing.SystemColors.WindowText;
            toDatePicker.Name = StringDecoder.Lookup(1674160567 ^ 1673634211);
            toDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            toDatePicker.Size = new System.Drawing.Size(100, 22);
            toDatePicker.UsePersianFormat = true;
            // 
            // periodLabel
            // 
            periodLabel.Name = StringDecoder.Lookup(543089302 ^ 542567102);
            periodLabel.Size = new System.Drawing.Size(61, 22);
            periodLabel.Text = StringDecoder.Lookup(237625218 ^ 237098952);
            // 
            // periodComboBox
            // 
            periodComboBox.AutoSize = false;
            periodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            periodComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            periodComboBox.Font = new System.Drawing.Font(StringDecoder.Lookup(64147375 ^ 64146631), 9F);
            periodComboBox.Items.AddRange(new object[] {
                StringDecoder.Lookup(-2037723214 + 1606512453 ^ -431737205),
                StringDecoder.Lookup(-1889134267 - -1058309114 ^ -831351373),
                StringDecoder.Lookup(~307172915 ^ -306650772),
                StringDecoder.Lookup(1722162927 ^ 1722685017),
                StringDecoder.Lookup(~-2134051510 ^ 2134573695),
                StringDecoder.Lookup(1923304432 ^ 1923828844),
                StringDecoder.Lookup(1923304432 ^ 1923826672),
                StringDecoder.Lookup(-2104952222 ^ -2105478468) });
            periodComboBox.Name = StringDecoder.Lookup(1243662825 >> 4 ^ 78251112);
            periodComboBox.Size = new System.Drawing.Size(77, 22);
            periodComboBox.SelectedIndexChanged += new System.EventHandler(periodComboBox_SelectedIndexChanged);
            // 
            // refreshButton
            // 
            refreshButton.Image = Properties.Resources.Refresh_16;
            refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            refreshButton.Name = StringDecoder.Lookup(-394553237 ^ -394514879);
            refreshButton.Size = new System.Drawing.Size(91, 22);
            refreshButton.Text = StringDecoder.Lookup(-400943141 << 3 ^ 1087849134);
            refreshButton.ToolTipText = StringDecoder.Lookup(-392576309 ^ -393098287);
            refreshButton.Click += new System.EventHandler(refreshButton_Click);
            // 
            // toggleToolbarButton
            // 
            toggleToolbarButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toggleToolbarButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toggleToolbarButton.Image = Properties.Resources.up_1_16;
            toggleToolbarButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toggleToolbarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            toggleToolbarButton.Name = StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149861853);
            toggleToolbarButton.Size = new System.Drawing.Size(23, 22);
            toggleToolbarButton.Click += new System.EventHandler(toggleToolbarButton_Click);
            // 
            // autoSizeButton
            // 
            autoSizeButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            autoSizeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            autoSizeButton.Image = Properties.Resources.Resize_16;
            autoSizeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            autoSizeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            autoSizeButton.Name = StringDecoder.Lookup(~-2096063659 ^ 2095618104);
            autoSizeButton.Size = new System.Drawing.Size(23, 22);
            autoSizeButton.Text = StringDecoder.Lookup(~-1009062741 ^ 1008922512);
            autoSizeButton.Click += new System.EventHandler(autoSizeButton_Click);
            // 
            // mainToolStrip
            // 
            mainToolStrip.Font = new System.Drawing.Font(StringDecoder.Lookup(1243662825 >> 4 ^ 77729782), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            mainToolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
            mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                addButton, editButton, deleteButton, copyButton, printButton, thermalPrintButton, docPrintButton, smsButton,
                separator1, advanceStatusButton, revertStatusButton, toggleWareStatusButton, separator2, convertToBuyButton,
                checkPrintButton, excelImportButton });
            mainToolStrip.Location = new System.Drawing.Point(0, 0);
            mainToolStrip.Name = StringDecoder.Lookup(1884042494 ^ 1884069186);
            mainToolStrip.Size = new System.Drawing.Size(1243, 69);
            mainToolStrip.TabIndex = 6;
            mainToolStrip.Text = StringDecoder.Lookup(-2024571617 >> 5 ^ -63294892);
            // 
            // addButton
            // 
            addButton.Image = Properties.Resources.FolderAdd_48;
            addButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            addButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            addButton.Name = StringDecoder.Lookup(-993749654 << 5 ^ -1735043464);
            addButton.Size = new System.Drawing.Size(52, 66);
            addButton.Text = StringDecoder.Lookup(404862922 ^ 405148182);
            addButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            addButton.ToolTipText = StringDecoder.Lookup(~1455519614 ^ -1455852575);
            addButton.Click += new System.EventHandler(addButton_Click);
            // 
            // editButton
            // 
            editButton.Enabled = false;
            editButton.Image = Properties.Resources.FolderEdit_48;
            editButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            editButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            editButton.Name = StringDecoder.Lookup(1674160567 ^ 1674465993);
            editButton.Size = new System.Drawing.Size(52, 66);
            editButton.Text = StringDecoder.Lookup(~2103904859 ^ -2103488436);
            editButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            editButton.ToolTipText = StringDecoder.Lookup(1587602571 ^ 1588010787);
            editButton.Click += new System.EventHandler(editButton_Click);
            // 
            // deleteButton
            // 
            deleteButton.Enabled = false;
            deleteButton.Image = Properties.Resources.FolderDelete_48;
            deleteButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            deleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            deleteButton.Name = StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326694015);
            deleteButton.Size = new System.Drawing.Size(52, 66);
            deleteButton.Text = StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253404224);
            deleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            deleteButton.ToolTipText = StringDecoder.Lookup(702406028 - -182414508 ^ 884650432);
            deleteButton.Click += new System.EventHandler(deleteButton_Click);
            // 
            // copyButton
            // 
            copyButton.Enabled = false;
            copyButton.Image = Properties.Resources.FolderCopy_48;
            copyButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            copyButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            copyButton.Name = StringDecoder.Lookup(1884042494 ^ 1883316112);
            copyButton.Size = new System.Drawing.Size(62, 66);
            copyButton.Text = StringDecoder.Lookup(-2037723214 + 1606512453 ^ -431942289);
            copyButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            copyButton.ToolTipText = StringDecoder.Lookup(-2024571617 >> 5 ^ -63459260);
            copyButton.Click += new System.EventHandler(copyButton_Click);
            // 
            // printButton
            // 
            printButton.Enabled = false;
            printButton.Image = Properties.Resources.FolderPrint_48;
            printButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            printButton.Name = StringDecoder.Lookup(388064172 << 5 ^ -467555670);
            printButton.Size = new System.Drawing.Size(52, 66);
            printButton.Text = StringDecoder.Lookup(-1989882370 << 5 ^ 747646146);
            printButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            printButton.ToolTipText = StringDecoder.Lookup(-2024571617 >> 5 ^ -63764252);
            printButton.Click += new System.EventHandler(printButton_Click);
            // 
            // thermalPrintButton
            // 
            thermalPrintButton.Enabled = false;
            thermalPrintButton.Image = Properties.Resources.FolderFishPrint_48;
            thermalPrintButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            thermalPrintButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            thermalPrintButton.Name = StringDecoder.Lookup(1393867502 + -768275444 ^ 625467032);
            thermalPrintButton.Size = new System.Drawing.Size(72, 66);
            thermalPrintButton.Text = StringDecoder.Lookup(-657995218 << 5 ^ 418864470);
            thermalPrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            thermalPrintButton.ToolTipText = StringDecoder.Lookup(-337267645 ^ -478105419 ^ 141237336);
            thermalPrintButton.Click += new System.EventHandler(thermalPrintButton_Click);
            // 
            // docPrintButton
            // 
            docPrintButton.Enabled = false;
            docPrintButton.Image = Properties.Resources.FolderPrintGreen_48;
            docPrintButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            docPrintButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            docPrintButton.Name = StringDecoder.Lookup(-984722232 << 2 ^ 355945464);
            docPrintButton.Size = new System.Drawing.Size(60, 66);
            docPrintButton.Text = StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114176812);
            docPrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            docPrintButton.ToolTipText = StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114199208);
            docPrintButton.Click += new System.EventHandler(docPrintButton_Click);
            // 
            // smsButton
            // 
            smsButton.Enabled = false;
            smsButton.Image = Properties.Resources.FolderSMS_48;
            smsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            smsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            smsButton.Name = StringDecoder.Lookup(-1051640749 ^ -1050729197);
            smsButton.Size = new System.Drawing.Size(75, 66);
            smsButton.Text = StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121122948);
            smsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            smsButton.ToolTipText = StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534573893);
            smsButton.Click += new System.EventHandler(smsButton_Click);
            // 
            // separator1
            // 
            separator1.Name = StringDecoder.Lookup(-755438391 + 1637698646 ^ 882781779);
            separator1.Size = new System.Drawing.Size(6, 69);
            // 
            // advanceStatusButton
            // 
            advanceStatusButton.Enabled = false;
            advanceStatusButton.Image = Properties.Resources.FolderDown_48;
            advanceStatusButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            advanceStatusButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            advanceStatusButton.Name = StringDecoder.Lookup(2010168083 << 2 ^ -548578066);
            advanceStatusButton.Size = new System.Drawing.Size(62, 66);
            advanceStatusButton.Text = StringDecoder.Lookup(~-2096063659 ^ 2095343882);
            advanceStatusButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            advanceStatusButton.ToolTipText = StringDecoder.Lookup(-88607531 ^ -88587239);
            advanceStatusButton.Click += new System.EventHandler(advanceStatusButton_Click);
            // 
            // revertStatusButton
            // 
            revertStatusButton.Enabled = false;
            revertStatusButton.Image = Properties.Resources.FolderUp_48;
            revertStatusButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            revertStatusButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            revertStatusButton.Name = StringDecoder.Lookup(~235327713 ^ -235495442);
            revertStatusButton.Size = new System.Drawing.Size(78, 66);
            revertStatusButton.Text = StringDecoder.Lookup(1503966762 ^ 1504689048);
            revertStatusButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            revertStatusButton.ToolTipText = StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278567182);
            revertStatusButton.Click += new System.EventHandler(revertStatusButton_Click);
            // 
            // toggleWareStatusButton
            // 
            toggleWareStatusButton.Enabled = false;
            toggleWareStatusButton.Image = Properties.Resources.FolderCancel_48;
            toggleWareStatusButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toggleWareStatusButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            toggleWareStatusButton.Name = StringDecoder.Lookup(~-1014725678 ^ 1014287635);
            toggleWareStatusButton.Size = new System.Drawing.Size(64, 66);
            toggleWareStatusButton.Text = StringDecoder.Lookup(1224177223 ^ 1224506255);
            toggleWareStatusButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            toggleWareStatusButton.ToolTipText = StringDecoder.Lookup(-875337580 + 1923320435 ^ 1048134251);
            toggleWareStatusButton.Click += new System.EventHandler(toggleWareStatusButton_Click);
            // 
            // separator2
            // 
            separator2.Name = StringDecoder.Lookup(-903627286 ^ -903278304);
            separator2.Size = new System.Drawing.Size(6, 69);
            // 
            // convertToBuyButton
            // 
            convertToBuyButton.Enabled = false;
            convertToBuyButton.Image = Properties.Resources.FolderEdit_48;
            convertToBuyButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            convertToBuyButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            convertToBuyButton.Name = StringDecoder.Lookup(-683519945 >> 4 ^ -42232687);
            convertToBuyButton.Size = new System.Drawing.Size(120, 66);
            convertToBuyButton.Text = StringDecoder.Lookup(1054271825 ^ 1054431387);
            convertToBuyButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            convertToBuyButton.ToolTipText = StringDecoder.Lookup(-690839235 ^ -690155319);
            convertToBuyButton.Click += new System.EventHandler(convertToBuyButton_Click);
            // 
            // checkPrintButton
            // 
            checkPrintButton.Enabled = false;
            checkPrintButton.Image = Properties.Resources.FolderPrintOrange_48;
            checkPrintButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            checkPrintButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            checkPrintButton.Name = StringDecoder.Lookup(-1335273570 - 688382976 ^ -2022784594);
            checkPrintButton.Size = new System.Drawing.Size(57, 66);
            checkPrintButton.Text = StringDecoder.Lookup(-2024571617 >> 5 ^ -63127166);
            checkPrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            checkPrintButton.ToolTipText = StringDecoder.Lookup(1021414343 ^ 1022245281);
            checkPrintButton.Click += new System.EventHandler(checkPrintButton_Click);
            // 
            // excelImportButton
            // 
            excelImportButton.Image = Properties.Resources.FolderExcel_48;
            excelImportButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            excelImportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            excelImportButton.Name = StringDecoder.Lookup(-683519945 >> 4 ^ -42192267);
            excelImportButton.Size = new System.Drawing.Size(77, 66);
            excelImportButton.Text = StringDecoder.Lookup(-623669732 >> 2 ^ -156067097);
            excelImportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            excelImportButton.ToolTipText = StringDecoder.Lookup(-2104952222 ^ -2105479744);
            excelImportButton.Click += new System.EventHandler(excelImportButton_Click);
            // 
            // SellCheckListForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1243, 383);
            Controls.Add(listView);
            Controls.Add(statusStrip);
            Controls.Add(searchToolStrip);
            Controls.Add(mainToolStrip);
            Icon = ((System.Drawing.Icon)(resources.GetObject(StringDecoder.Lookup(1243662825 >> 4 ^ 77763134))));
            KeyPreview = true;
            Name = StringDecoder.Lookup(-370340105 ^ -370190645);
            Text = StringDecoder.Lookup(1683668115 - 550275410 ^ 1133013695);
            Activated += new System.EventHandler(SellCheckListForm_Activated);
            Load += new System.EventHandler(SellCheckListForm_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(SellCheckListForm_KeyDown);
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            searchToolStrip.ResumeLayout(false);
            searchToolStrip.PerformLayout();
            mainToolStrip.ResumeLayout(false);
            mainToolStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        /// <summary>
        /// Sets filter defaults before any data is loaded. The list itself is filled by the
        /// Activated handler each time the form becomes active.
        /// </summary>
        private void SellCheckListForm_Load(object sender, EventArgs e)
        {
            // Each combo needs a valid index because LoadList reads SelectedIndex to choose its
            // filters.
            dateFieldComboBox.SelectedIndex = 0;
            typeComboBox.SelectedIndex = 0;
            statusComboBox.SelectedIndex = 0;
            // This raises periodComboBox_SelectedIndexChanged, which ignores index 0, so the dates
            // below are not overwritten.
            periodComboBox.SelectedIndex = 0;

            // Default range runs from one week back to six months ahead. On 10 March, for example,
            // that is 3 March to 10 September.
            fromDatePicker.Value = DateTime.Today.AddDays(-7);
            toDatePicker.Value = DateTime.Today.AddMonths(6);

            // The pickers are set to Persian format in the designer; the English date setting
            // switches them back.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == Constants.DateLanguage.English)
            {
                fromDatePicker.UsePersianFormat = false;
                toDatePicker.UsePersianFormat = false;
            }

            // The form was opened for one party, so the rows are restricted to it.
            if (financeId != 0)
            {
                // Index 7 fires the period handler, which replaces the default dates through
                // Utils.SetDates before the first LoadList.
                periodComboBox.SelectedIndex = 7;
                // The fragment joins the party type from Check.GetFinanceType with financeId.
                // LoadList appends it after the type and status filters.
                financeFilter = StringDecoder.Lookup(~-743672600 ^ 744238985) + Check.GetFinanceType(financeSource) + StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253375468) + financeId;
                separatorLabel2.Visible = customerLabel.Visible = true;
                // Shows which party the list is limited to, as its name followed by the id.
                customerLabel.Text = StringDecoder.Lookup(1790461617 ^ 1790812657) + Check.GetFinanceName(financeSource) + StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764538567) + financeId;

                // Adding and importing are switched off while one party is shown; their shortcuts
                // still call the handlers directly.
                addButton.Enabled = excelImportButton.Enabled = false;
            }
        }

        /// <summary>
        /// Reloads everything from the database. It clears the list and the cache, builds SQL from
        /// the three filter combos and financeFilter, reads each row into a ListViewItem, and sums
        /// the amounts. Afterwards it resets the buttons, shows or hides the manual search
        /// controls, and re-applies any search text.
        /// </summary>
        private void LoadList()
        {
            // Hiding the list while it is refilled avoids redrawing it once per added row.
            listView.Visible = false;
            // The picker values are nullable, and Utils.GetDateCmd takes them as they are.
            DateTime? fromDate = fromDatePicker.Value;
            DateTime? toDate = toDatePicker.Value;
            listView.Items.Clear();

            // allItems has to match what is about to be loaded, because FilterList rebuilds the
            // view only from this cache.
            allItems.Clear();

            // Index 0 means all types, so the fragment stays empty. Indexes 1 to 4 each select a
            // different SQL fragment.
            string typeFilter = "";
            if (typeComboBox.SelectedIndex == 1)
            {
                typeFilter = StringDecoder.Lookup(604594785 ^ 604136843);
            }
            if (typeComboBox.SelectedIndex == 2)
            {
                typeFilter = StringDecoder.Lookup(-993749654 << 5 ^ -1734761124);
            }
            else if (typeComboBox.SelectedIndex == 3)
            {
                typeFilter = StringDecoder.Lookup(-1120935232 ^ -1121654130);
            }
            else if (typeComboBox.SelectedIndex == 4)
            {
                typeFilter = StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534530237);
            }

            // Same pattern for status: index 0 adds nothing, and indexes 1 and 2 each add their
            // own fragment.
            string statusFilter = "";

            if (statusComboBox.SelectedIndex == 1)
            {
                statusFilter = StringDecoder.Lookup(604594785 ^ 604138195);
            }
            if (statusComboBox.SelectedIndex == 2)
            {
                statusFilter = StringDecoder.Lookup(-2104952222 ^ -2105281682);
            }

            // Default date column for the range. dateFieldComboBox index 1 replaces it with the
            // other column.
            string dateField = StringDecoder.Lookup(1716420361 + -732611663 ^ 983891590);
            if (dateFieldComboBox.SelectedIndex == 1)
            {
                dateField = StringDecoder.Lookup(1521682207 ^ 1521763277);
            }

            // Reset so the loop below totals only the rows of this load.
            totalAmount = 0;

            // Utils.GetDateCmd receives the base query with the type, status and party fragments
            // appended, plus the chosen date column and the range.
            Utils.OpenConnection();
            OleDbCommand command = Utils.GetDateCmd(StringDecoder.Lookup(-1898013432 ^ -1898890808) + typeFilter + statusFilter +
                financeFilter + StringDecoder.Lookup(-337267645 ^ -478105419 ^ 141206476), dateField, fromDate, toDate);

            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                // Sized to the current column count: 16 normally and 15 in Check mode. Any entry
                // left unset stays null and shows as empty.
                string[] values = new string[listView.Columns.Count];
                values[0] = reader[StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 533727349)].ToString();
                values[1] = reader[StringDecoder.Lookup(-755438391 + 1637698646 ^ 881947005)].ToString();
                values[2] = reader[StringDecoder.Lookup(1790461617 ^ 1790639889)].ToString();
                values[3] = reader[StringDecoder.Lookup(-88607531 ^ -89083883)].ToString();
                values[4] = reader[StringDecoder.Lookup(1705203789 ^ 1705254103)].ToString();

                // The creation date is parsed from its string form and then formatted for the
                // display language by PersianDateHelper.
                values[5] = PersianDateHelper.FormatDateByLanguage(DateTime.Parse(reader[StringDecoder.Lookup(-1513721920 ^ -1514066948)].ToString()));

                // The amount is shown as formatted text. The raw value is parsed again at the
                // bottom of the loop for the total.
                values[6] = Utils.ToNumberStringList(double.Parse(reader[StringDecoder.Lookup(-1167675373 ^ -1167985599)].ToString()), true);

                values[7] = reader[StringDecoder.Lookup(-655715979 ^ -655500815)].ToString();
                values[8] = reader[StringDecoder.Lookup(-369521761 ^ -369179899)].ToString();
                values[9] = reader[StringDecoder.Lookup(735564787 ^ 735371593)].ToString();

                // The print date is optional, and an empty field leaves values[10] null instead of
                // making DateTime.Parse throw.
                if (reader[StringDecoder.Lookup(~-1009062741 ^ 1008883590)].ToString() != "")
                {
                    values[10] = PersianDateHelper.FormatDateByLanguage(DateTime.Parse(reader[StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278031562)].ToString()));
                }
                values[11] = reader[StringDecoder.Lookup(109938916 + 532364649 ^ 642744999)].ToString();

                // The stored status code is replaced by its display text. The handlers later
                // compare SubItems[12] against display text, not against the raw code, and a code
                // matching none of the four cases is shown unchanged.
                values[12] = reader[StringDecoder.Lookup(264320394 ^ 264663520)].ToString();
                if (values[12] == StringDecoder.Lookup(371085336 ^ 371081772))
                {
                    values[12] = StringDecoder.Lookup(-88607531 ^ -88278695);
                }
                else if (values[12] == StringDecoder.Lookup(~1659286962 ^ -1659283943))
                {
                    values[12] = StringDecoder.Lookup(~1616439396 ^ -1616111045);
                }
                else if (values[12] == StringDecoder.Lookup(-2070242077 ^ -2070249329))
                {
                    values[12] = StringDecoder.Lookup(-993749654 << 5 ^ -1734762254);
                }
                else if (values[12] == StringDecoder.Lookup(-2104952222 ^ -2104957206))
                {
                    values[12] = StringDecoder.Lookup(-1513721920 ^ -1513266680);
                }

                values[13] = reader[StringDecoder.Lookup(1884042494 ^ 1883995210)].ToString();

                // Line breaks in the description are replaced so each row stays on a single line.
                values[14] = reader[StringDecoder.Lookup(1054271825 ^ 1053928917)].ToString().Replace(Environment.NewLine, StringDecoder.Lookup(109938916 + 532364649 ^ 642313759));

                // The finance column exists only outside Check mode, which keeps values[15] in
                // range. It is filled only when the row's finance type field differs from the
                // looked-up value.
                if (AppConfiguration.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Check && reader[StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534697663)].ToString() != StringDecoder.Lookup(1698825688 ^ 1698824708))
                {
                    values[15] = Check.GetFinanceName(reader[StringDecoder.Lookup(2030474622 ^ 2031027196)].ToString()) + StringDecoder.Lookup(460250086 + -814471614 ^ -353563122) +
                        reader[StringDecoder.Lookup(1722162927 ^ 1722779887)].ToString();
                }

                // The values array becomes the item text plus one subitem per column, so
                // SubItems[n] equals values[n].
                ListViewItem item = new ListViewItem(values);

                // The Tag is "first#second" built from two fields. Every handler splits it on '#'
                // and uses part 0 as the record id.
                item.Tag = reader[StringDecoder.Lookup(-392576309 ^ -392263037)].ToString() + StringDecoder.Lookup(-1123098292 ^ -1123106240) + reader[StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114073252)].ToString();

                // The row colour depends on the translated status text. Rows matching none of the
                // three values keep the default background.
                if (values[12] == StringDecoder.Lookup(1743095623 ^ 1743686375))
                {
                    item.BackColor = System.Drawing.Color.LightGreen;
                }
                else if (values[12] == StringDecoder.Lookup(944915362 ^ 945376784))
                {
                    item.BackColor = System.Drawing.Color.Pink;
                }
                else if (values[12] == StringDecoder.Lookup(-1983353770 ^ -1983684194))
                {
                    item.BackColor = System.Drawing.Color.LightGray;
                }

                // The same item goes into the cache and the view, so FilterList can put it back
                // after a search has removed it.
                allItems.Add(item);
                listView.Items.Add(item);

                // The amount is summed from the raw field, not from the formatted values[6].
                totalAmount += double.Parse(reader[StringDecoder.Lookup(-1123098292 ^ -1123441378)].ToString());
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();

            // The total label is written only after the reader has been fully read.
            totalLabel.Text = StringDecoder.Lookup(1393867502 + -768275444 ^ 625369484) + Utils.ToNumberStringList(totalAmount, true) + StringDecoder.Lookup(-1919908198 ^ -1919897912) + ValdaLor.Controls.CurrencyLabel.Currency;
            countLabel.Text = listView.Items.Count.ToString();

            // Reloading removes the selection, so every selection-based button is disabled until
            // listView_SelectedIndexChanged turns them back on.
            deleteButton.Enabled = editButton.Enabled = copyButton.Enabled = revertStatusButton.Enabled = advanceStatusButton.Enabled = toggleWareStatusButton.Enabled = checkPrintButton.Enabled =
                convertToBuyButton.Enabled = printButton.Enabled = thermalPrintButton.Enabled = docPrintButton.Enabled = smsButton.Enabled = false;
            listView.Visible = true;

            // Above the configured SearchCount, typing no longer filters live and the search
            // button appears instead. With SearchCount 500 and 800 rows loaded, for example, the
            // button shows; a SearchCount of 0 keeps live search for any number of rows.
            if (Utils.DisplayData.SearchCount > 0 && allItems.Count > Utils.DisplayData.SearchCount)
            {
                searchHintLabel.Visible = searchButton.Visible = true;
            }
            else
            {
                searchHintLabel.Visible = searchButton.Visible = false;
            }

            // Keeps an existing search applied after a reload. FilterList also recomputes the
            // total and count for the filtered rows.
            if (!string.IsNullOrEmpty(searchTextBox.Text))
            {
                FilterList();
            }

            // Setting 2 turns off automatic column sizing; autoSizeButton can still resize the
            // columns on demand.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(listView);
            }
        }

        /// <summary>
        /// Turns the selection buttons on or off as the selection changes. The convert button is
        /// handled separately and is enabled only for a qualifying first selected row.
        /// </summary>
        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count > 0)
            {
                deleteButton.Enabled = editButton.Enabled = copyButton.Enabled = revertStatusButton.Enabled = advanceStatusButton.Enabled = toggleWareStatusButton.Enabled = checkPrintButton.Enabled =
                    printButton.Enabled = thermalPrintButton.Enabled = docPrintButton.Enabled = smsButton.Enabled = true;

                // Conversion is offered only when the first selected row has an empty code column
                // (11) and its status text equals one particular value.
                if (listView.SelectedItems[0].SubItems[11].Text == "" && listView.SelectedItems[0].SubItems[12].Text == StringDecoder.Lookup(64147375 ^ 64602659))
                {
                    convertToBuyButton.Enabled = true;
                }
            }
            else
            {
                // With nothing selected, every selection-based button is disabled, the convert
                // button included.
                printButton.Enabled = thermalPrintButton.Enabled = docPrintButton.Enabled = smsButton.Enabled = checkPrintButton.Enabled =
                    deleteButton.Enabled = editButton.Enabled = copyButton.Enabled = revertStatusButton.Enabled = advanceStatusButton.Enabled = toggleWareStatusButton.Enabled = convertToBuyButton.Enabled = false;
            }
        }

        /// <summary>
        /// One comparer is created on the first header click and then reused. UpdateComparer
        /// receives each later column, so any sort-direction state stays inside that one instance.
        /// </summary>
        private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (listView.ListViewItemSorter == null)
            {
                listView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)listView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            listView.Sort();
        }

        /// <summary>
        /// Live filtering as the user types. It is skipped when the cache is larger than
        /// SearchCount, in which case the search button calls FilterList instead.
        /// </summary>
        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            if (Utils.DisplayData.SearchCount > 0 && allItems.Count > Utils.DisplayData.SearchCount)
            {
                return;
            }

            FilterList();
        }

        /// <summary>
        /// Rebuilds the visible rows from allItems. A row stays when any of its subitems contains
        /// the search text, comparing after PersianDateHelper.NormalizePersianLetters on both
        /// sides. It then recomputes the total and count for what is shown.
        /// </summary>
        private void FilterList()
        {
            double sum = 0;
            double amount = 0;

            listView.Items.Clear();

            string searchText = PersianDateHelper.NormalizePersianLetters(searchTextBox.Text);

            // Empty search text restores every cached row and reuses totalAmount, so nothing is
            // added up again.
            if (string.IsNullOrEmpty(searchText))
            {
                listView.Items.AddRange(allItems.ToArray());
                sum = totalAmount;
            }
            else
            {
                foreach (ListViewItem item in allItems)
                {
                    // Scans the columns in order and stops at the first match. Each row is
                    // therefore added and summed at most once, even if several columns match.
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        if (PersianDateHelper.NormalizePersianLetters(item.SubItems[i].Text).Contains(searchText))
                        {
                            listView.Items.Add(item);
                            // The amount is read back from the formatted text in column 6. If that
                            // text doesn't parse, the row is still listed but adds nothing to the
                            // sum.
                            if (!double.TryParse(item.SubItems[6].Text, out amount))
                            {
                                break;
                            }
                            sum += amount;
                            break;
                        }
                    }
                }
            }

            // Shows the total of the rows that matched, followed by the currency name.
            totalLabel.Text = StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278564718) + Utils.ToNumberStringList(sum, true) + StringDecoder.Lookup(1743095623 ^ 1743105813) + CurrencyLabel.Currency;
            countLabel.Text = listView.Items.Count.ToString();

            // Clearing the items drops the selection, so the selection buttons are reset to
            // disabled.
            deleteButton.Enabled = editButton.Enabled = copyButton.Enabled = revertStatusButton.Enabled = advanceStatusButton.Enabled = toggleWareStatusButton.Enabled = checkPrintButton.Enabled =
                convertToBuyButton.Enabled = printButton.Enabled = thermalPrintButton.Enabled = docPrintButton.Enabled = smsButton.Enabled = false;
        }

        /// <summary>
        /// Reloads and then clears the search box. Clearing raises TextChanged, and below the
        /// SearchCount limit that restores the full list and total.
        /// </summary>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            LoadList();
            searchTextBox.Text = "";
        }

        /// <summary>
        /// Opens the add dialog with id 0 for a new record, then reloads whatever the dialog result
        /// was.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            // HasAccess is called with true here, while the constructor's visibility checks pass
            // false.
            if (!userAccess.HasAccess(AccessRules.Add, true)) return;

            SellCheckAddForm addForm = new SellCheckAddForm(0, StringDecoder.Lookup(~-2134051510 ^ 2134781239));
            addForm.ShowDialog();
            LoadList();
        }

        /// <summary>
        /// Also runs on a row double-click and on Ctrl+E. It works only on the first selected row.
        /// </summary>
        private void editButton_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Edit, true)) return;

            // Rows with one particular status text are blocked from editing, and an information
            // message is shown instead.
            if (listView.SelectedItems[0].SubItems[12].Text == StringDecoder.Lookup(237625218 ^ 237163042))
            {
                MessageBoxFa.Show(StringDecoder.Lookup(-683519945 >> 4 ^ -42237277), StringDecoder.Lookup(1923304432 ^ 1923395918), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Part 0 of the Tag is the record id that the edit dialog opens.
            string[] tagParts = listView.SelectedItems[0].Tag.ToString().Split('#');
            int id = int.Parse(tagParts[0]);
            int.Parse(tagParts[1]);
            SellCheckAddForm editForm = new SellCheckAddForm(id, StringDecoder.Lookup(-903627286 ^ -902915482));
            // The list is reloaded only when the dialog returns OK.
            if (editForm.ShowDialog() == DialogResult.OK)
            {
                LoadList();
            }
        }

        /// <summary>
        /// After one confirmation, deletes every selected row by its Tag id, one SQL statement per
        /// row on a single open connection. It then shows one extra message if any deleted row had
        /// a non-default code and a particular status.
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Delete, true)) return;

            if (MessageBoxFa.Show(StringDecoder.Lookup(-1365633708 ^ -1365381316), StringDecoder.Lookup(-993749654 << 5 ^ -1735043074), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information)
                == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                bool hasPrinted = false;
                // SelectedItems stays valid while the loop runs, because the list is not reloaded
                // until after the connection is closed.
                for (int i = 0; i < listView.SelectedItems.Count; i++)
                {
                    string[] tagParts = listView.SelectedItems[i].Tag.ToString().Split('#');
                    int id = int.Parse(tagParts[0]);
                    int.Parse(tagParts[1]);

                    DatabaseHelper.ExecuteSql(StringDecoder.Lookup(1587602571 ^ 1588544367) + id);
                    // Column 11 differing from the looked-up value together with the status text
                    // sets hasPrinted. The notice is shown once, however many rows match.
                    if (listView.SelectedItems[i].SubItems[11].Text != StringDecoder.Lookup(1553791176 ^ 1553463240) && listView.SelectedItems[i].SubItems[12].Text == StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278799800))
                    {
                        hasPrinted = true;
                    }
                }
                // The connection is closed before the message box and LoadList, which opens it
                // again.
                DatabaseHelper.MainConnection.Close();

                if (hasPrinted)
                    MessageBoxFa.Show(StringDecoder.Lookup(-1919908198 ^ -1918947618), StringDecoder.Lookup(1722162927 ^ 1721885777), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

                LoadList();
            }
        }

        /// <summary>
        /// Moves each selected row to a new status. newStatus is chosen by comparing the row's
        /// displayed status text (column 12) with four values, and written through an update keyed
        /// on the Tag id. Two flags, based on the status and code before the change, decide which
        /// notices appear once the loop has finished.
        /// </summary>
        private void advanceStatusButton_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Edit, true)) return;

            Utils.OpenConnection();

            bool printedChanged = false;
            bool receivedChanged = false;
            for (int i = 0; i < listView.SelectedItems.Count; i++)
            {
                string[] tagParts = listView.SelectedItems[i].Tag.ToString().Split('#');
                int id = int.Parse(tagParts[0]);
                int.Parse(tagParts[1]);

                // Each row is compared on its own, so a multi-row selection can move rows from
                // different statuses in one click.
                string newStatus = "";
                if (listView.SelectedItems[i].SubItems[12].Text == StringDecoder.Lookup(1561915210 ^ 1561584326))
                    newStatus = StringDecoder.Lookup(-896114700 ^ -896121952);

                if (listView.SelectedItems[i].SubItems[12].Text == StringDecoder.Lookup(634816041 + -1925465201 ^ -1290187752))
                    newStatus = StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764375921);

                if (listView.SelectedItems[i].SubItems[12].Text == StringDecoder.Lookup(2065457693 ^ 2065133487))
                    newStatus = StringDecoder.Lookup(~-743672600 ^ 743675715);

                if (listView.SelectedItems[i].SubItems[12].Text == StringDecoder.Lookup(264320394 ^ 264910914))
                    newStatus = StringDecoder.Lookup(109938916 + 532364649 ^ 642308633);

                DatabaseHelper.ExecuteSql(StringDecoder.Lookup(-213747162 ^ -213003586) + newStatus + StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1327230297) + id);

                // The flags look only at rows with a non-default code in column 11. The column
                // texts still hold the old status, because the list is refreshed only at the end.
                if (listView.SelectedItems[i].SubItems[11].Text != StringDecoder.Lookup(-1051640749 ^ -1051053229))
                {
                    if (listView.SelectedItems[i].SubItems[12].Text == StringDecoder.Lookup(1674160567 ^ 1673700375))
                    {
                        printedChanged = true;
                    }

                    if (listView.SelectedItems[i].SubItems[12].Text == StringDecoder.Lookup(-655715979 ^ -656302855))
                    {
                        receivedChanged = true;
                    }

                    if (listView.SelectedItems[i].SubItems[12].Text == StringDecoder.Lookup(-905172205 - 988343131 ^ -1893191158))
                    {
                        receivedChanged = true;
                    }

                    if (listView.SelectedItems[i].SubItems[12].Text == StringDecoder.Lookup(-683519945 >> 4 ^ -41998133))
                    {
                        receivedChanged = true;
                    }
                }
            }
            // The connection is closed before any message box appears.
            DatabaseHelper.MainConnection.Close();

            if (printedChanged)
                MessageBoxFa.Show(StringDecoder.Lookup(64147375 ^ 64841707), StringDecoder.Lookup(1060696778 >> 1 ^ 530285531), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

            if (receivedChanged)
                MessageBoxFa.Show(StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1327230121), StringDecoder.Lookup(1722162927 ^ 1721885777), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

            // Reloading also brings the status colours and the buttons up to date.
            LoadList();
        }

        /// <summary>
        /// Moves each selected row back to an earlier status. It uses the same scheme as
        /// advanceStatusButton_Click: the displayed status text picks newStatus, one update runs
        /// per Tag id, and there is one combined notice.
        /// </summary>
        private void revertStatusButton_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Edit, true)) return;

            Utils.OpenConnection();
            bool printedChanged = false;

            for (int i = 0; i < listView.SelectedItems.Count; i++)
            {
                string[] tagParts = listView.SelectedItems[i].Tag.ToString().Split('#');
                int id = int.Parse(tagParts[0]);
                int.Parse(tagParts[1]);
                string newStatus = "";
                if (listView.SelectedItems[i].SubItems[12].Text == StringDecoder.Lookup(-2055980039 >> 6 ^ -31531677))
                    newStatus = StringDecoder.Lookup(-2104952222 ^ -2104957426);

                if (listView.SelectedItems[i].SubItems[12].Text == StringDecoder.Lookup(~2003121601 ^ -2003712098))
                    newStatus = StringDecoder.Lookup(2010168083 << 2 ^ -549261280);

                if (listView.SelectedItems[i].SubItems[12].Text == StringDecoder.Lookup(-1377291775 ^ -1377615949))
                    newStatus = StringDecoder.Lookup(151670346 ^ 151673982);

                if (listView.SelectedItems[i].SubItems[12].Text == StringDecoder.Lookup(543089302 ^ 542502750))
                    newStatus = StringDecoder.Lookup(64147375 ^ 64148419);

                DatabaseHelper.ExecuteSql(StringDecoder.Lookup(1826234773 ^ 1825933581) + newStatus + StringDecoder.Lookup(604594785 ^ 604424845) + id);
                // The notice flag needs both a non-default code and one specific previous status.
                if (listView.SelectedItems[i].SubItems[11].Text != StringDecoder.Lookup(~-2096063659 ^ 2095344554)
                    && listView.SelectedItems[i].SubItems[12].Text == StringDecoder.Lookup(-898919078 ^ -1269154 ^ 898382500))
                {
                    printedChanged = true;
                }
            }
            DatabaseHelper.MainConnection.Close();

            if (printedChanged)
                MessageBoxFa.Show(StringDecoder.Lookup(109938916 + 532364649 ^ 642215433), StringDecoder.Lookup(543089302 ^ 542709800), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

            LoadList();
        }

        /// <summary>
        /// Switches the status of each selected row to a paired value chosen from its current
        /// display text. This is the third status action; it shares the loop, the update statement
        /// shape and the notice pattern with the other two.
        /// </summary>
        private void toggleWareStatusButton_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Edit, true)) return;

            Utils.OpenConnection();
            bool receivedChanged = false;
            for (int i = 0; i < listView.SelectedItems.Count; i++)
            {
                string[] tagParts = listView.SelectedItems[i].Tag.ToString().Split('#');
                int id = int.Parse(tagParts[0]);
                int.Parse(tagParts[1]);
                string newStatus = "";
                if (listView.SelectedItems[i].SubItems[12].Text == StringDecoder.Lookup(1863725817 ^ 1864187765))
                    newStatus = StringDecoder.Lookup(1447767909 ^ 1447769069);

                if (listView.SelectedItems[i].SubItems[12].Text == StringDecoder.Lookup(1224177223 ^ 1224506343))
                    newStatus = StringDecoder.Lookup(-466364531 >> 1 ^ -233179314);

                if (listView.SelectedItems[i].SubItems[12].Text == StringDecoder.Lookup(347487813 >> 3 ^ 43895418))
                    newStatus = StringDecoder.Lookup(1021414343 ^ 1021417295);

                if (listView.SelectedItems[i].SubItems[12].Text == StringDecoder.Lookup(~1455519614 ^ -1456110263))
                    newStatus = StringDecoder.Lookup(~2003121601 ^ -2003118070);

                DatabaseHelper.ExecuteSql(StringDecoder.Lookup(~1455519614 ^ -1456398311) + newStatus + StringDecoder.Lookup(~-1009062741 ^ 1009433528) + id);
                // receivedChanged is set for rows with a non-default code whose old status matches
                // one value, giving a single notice after the loop.
                if (listView.SelectedItems[i].SubItems[11].Text != StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253103816)
                    && listView.SelectedItems[i].SubItems[12].Text == StringDecoder.Lookup(-892737463 ^ -893196823))
                {
                    receivedChanged = true;
                }
            }
            DatabaseHelper.MainConnection.Close();

            if (receivedChanged)
                MessageBoxFa.Show(StringDecoder.Lookup(148904906 ^ 149926798), StringDecoder.Lookup(-690839235 ^ -690660477), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

            LoadList();
        }

        /// <summary>
        /// Opens the buy-check add dialog for the first selected row's id. Besides Edit on this
        /// form, the user needs Add rights on another form's tag.
        /// </summary>
        private void convertToBuyButton_Click(object sender, System.EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Edit, true)) return;

            if (!UserAccess.GetFromTag(StringDecoder.Lookup(-1377291775 ^ -1377331587)).HasAccess(AccessRules.Add, true))
            {
                return;
            }

            string[] tagParts = listView.SelectedItems[0].Tag.ToString().Split('#');
            int id = int.Parse(tagParts[0]);
            int.Parse(tagParts[1]);
            BuyCheckAddForm buyForm = new BuyCheckAddForm(id, StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1327230145));
            if (buyForm.ShowDialog() == DialogResult.OK)
            {
                LoadList();
            }
        }

        /// <summary>
        /// Any preset other than index 0 replaces both picker values with the range from
        /// Utils.SetDates. The list is not reloaded here; that happens on the refresh button, F5 or
        /// the next activation.
        /// </summary>
        private void periodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (periodComboBox.SelectedIndex > 0)
            {
                DateTime? fromDate = DateTime.Today;
                DateTime? toDate = DateTime.Today;
                Utils.SetDates(periodComboBox.SelectedIndex, ref fromDate, ref toDate);
                fromDatePicker.Value = fromDate;
                toDatePicker.Value = toDate;
            }
        }

        /// <summary>
        /// Opens the A5 financial print for the first selected row's Tag id. There is no rights
        /// check here; the button is enabled only when a row is selected.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            FinancialPrintForm printForm = new
                FinancialPrintForm(int.Parse(listView.SelectedItems[0].Tag.ToString().Split('#')[0]), PrintTypes.A5, FinanceTypes.SellCheck);
            printForm.ShowDialog();
        }

        /// <summary>
        /// Same as printButton_Click but with the thermal print type.
        /// </summary>
        private void thermalPrintButton_Click(object sender, EventArgs e)
        {
            FinancialPrintForm printForm = new
                FinancialPrintForm(int.Parse(listView.SelectedItems[0].Tag.ToString().Split('#')[0]), PrintTypes.Thermal, FinanceTypes.SellCheck);
            printForm.ShowDialog();
        }

        /// <summary>
        /// Keyboard shortcuts. KeyPreview is set, so they work from any control. The first group
        /// needs no selection. The rest run only when a row is selected, and the shortcuts go
        /// straight to the handlers without checking whether their buttons are enabled.
        /// </summary>
        private void SellCheckListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // The search box is cleared before reloading, so LoadList finds it empty and shows
                // every row.
                searchTextBox.Text = "";
                LoadList();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                addButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                excelImportButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                searchTextBox.Focus();
            }

            if (listView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    editButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    deleteButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.C)
                {
                    copyButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    printButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.Q)
                {
                    thermalPrintButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.R)
                {
                    advanceStatusButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.O && AppConfiguration.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Check)
                {
                    docPrintButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.B)
                {
                    revertStatusButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.V)
                {
                    toggleWareStatusButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.T && convertToBuyButton.Enabled && convertToBuyButton.Visible)
                {
                    convertToBuyButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.M)
                {
                    smsButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.H && checkPrintButton.Enabled && checkPrintButton.Visible)
                {
                    checkPrintButton_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Builds one SMS per selected record and opens SMSSendingForm. It queries the selected ids
        /// in one statement. Rows with an empty field get a message with empty text; the others
        /// fill a copy of the configured template, replacing each placeholder with a row field, a
        /// formatted date, the formatted amount or today's date.
        /// </summary>
        private void smsButton_Click(object sender, EventArgs e)
        {
            // Picks the configured SMS section whose ID equals SMS.SMSSections.CheckReceive; its
            // Text is the template.
            SMSSection smsSection = Array.Find(AppConfiguration.SmsSections, section => section.ID == (int)SMS.SMSSections.CheckReceive);

            // The field is reused across clicks, so messages from the previous click are removed
            // first.
            smsMessages.Clear();
            string idFilter = "";
            for (int i = 0; i < listView.SelectedItems.Count; i++)
            {
                string[] tagParts = listView.SelectedItems[i].Tag.ToString().Split('#');
                int id = int.Parse(tagParts[0]);
                int.Parse(tagParts[1]);

                // Adds one looked-up prefix, the id and a looked-up suffix for each selected row,
                // building a single condition that covers every selected id.
                idFilter += StringDecoder.Lookup(-466364531 >> 1 ^ -233422272) + id.ToString() + StringDecoder.Lookup(1716420361 + -732611663 ^ 983705408);
            }
            // Removes the last three characters of the built condition before it is appended to
            // the query.
            idFilter = idFilter.Substring(0, idFilter.Length - 3);

            Utils.OpenConnection();

            OleDbDataReader reader = new OleDbCommand(StringDecoder.Lookup(2110435819 >> 3 ^ 263651221) + idFilter, DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                // When this field is empty the row still produces a message, but with empty text,
                // and template filling is skipped.
                if (reader[StringDecoder.Lookup(264320394 ^ 264450198)].ToString() == "")
                {
                    smsMessages.Add(new SMSMessage(reader[StringDecoder.Lookup(2029107516 ^ 2029239328)].ToString().Trim(), reader[StringDecoder.Lookup(-2104952222 ^ -2104867902)].ToString(), ""));
                    continue;
                }

                // Each Replace works on the result of the one before, so the template is filled in
                // placeholder by placeholder.
                string messageText = smsSection.Text;
                messageText = messageText.Replace(StringDecoder.Lookup(-655715979 ^ -655846323), reader[StringDecoder.Lookup(~1830991101 ^ -1830859192)].ToString());
                messageText = messageText.Replace(StringDecoder.Lookup(-369521761 ^ -369389877), reader[StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149646021)].ToString());
                messageText = messageText.Replace(StringDecoder.Lookup(1553791176 ^ 1553923506), reader[StringDecoder.Lookup(1021414343 ^ 1021546077)].ToString());
                messageText = messageText.Replace(StringDecoder.Lookup(1705203789 ^ 1705074093), Utils.ToNumberString(double.Parse(reader[StringDecoder.Lookup(~2103904859 ^ -2103463434)].ToString()), true));
                messageText = messageText.Replace(StringDecoder.Lookup(-1335273570 - 688382976 ^ -2022777128), reader[StringDecoder.Lookup(944915362 ^ 945097664)].ToString());
                messageText = messageText.Replace(StringDecoder.Lookup(1683668115 - 550275410 ^ 1132568095), reader[StringDecoder.Lookup(-690839235 ^ -690625027)].ToString());
                // The two dates are cast directly from the reader value, so those columns must
                // come back as DateTime values.
                messageText = messageText.Replace(StringDecoder.Lookup(~-2096063659 ^ 2095106520), PersianDateHelper.FormatDateByLanguage((DateTime)reader[StringDecoder.Lookup(440674665 ^ 440626517)]));
                messageText = messageText.Replace(StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149340717), PersianDateHelper.FormatDateByLanguage((DateTime)reader[StringDecoder.Lookup(1060696778 >> 1 ^ 530267575)]));
                messageText = messageText.Replace(StringDecoder.Lookup(-2055980039 >> 6 ^ -31992111), reader[StringDecoder.Lookup(1243662825 >> 4 ^ 77940762)].ToString());

                // This placeholder gets today's date, not a field from the row.
                messageText = messageText.Replace(StringDecoder.Lookup(702406028 - -182414508 ^ 884952144), PersianDateHelper.FormatDateByLanguage(DateTime.Today));
                messageText = messageText.Replace(StringDecoder.Lookup(-1338301230 ^ -1338734216), reader[StringDecoder.Lookup(-1365633708 ^ -1365418528)].ToString());

                // The first constructor argument is trimmed before the message is stored.
                smsMessages.Add(new SMSMessage(reader[StringDecoder.Lookup(-88607531 ^ -88739383)].ToString().Trim(), reader[StringDecoder.Lookup(1243662825 >> 4 ^ 77641022)].ToString(), messageText));
            }
            reader.Close();
            // The connection is closed before the modal sending dialog opens.
            DatabaseHelper.MainConnection.Close();

            SMSSendingForm sendingForm = new SMSSendingForm(smsMessages);
            sendingForm.ShowDialog();
        }

        /// <summary>
        /// Document printing is allowed only when the first selected row has one particular status
        /// text; any other status gets an information message.
        /// </summary>
        private void docPrintButton_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems[0].SubItems[12].Text != StringDecoder.Lookup(-2055980039 >> 6 ^ -31531697))
            {
                MessageBoxFa.Show(StringDecoder.Lookup(-875337580 + 1923320435 ^ 1048141505), StringDecoder.Lookup(-1282640977 ^ -1282701039), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            DocPrintForm docPrintForm = new DocPrintForm(int.Parse(listView.SelectedItems[0].Tag.ToString().Split('#')[0]), DocTypes.SellCheck, PrintTypes.A5);
            docPrintForm.ShowDialog();
        }

        /// <summary>
        /// Shows or hides the large toolbar, and flips the arrow image so it points the way the
        /// next click will go.
        /// </summary>
        private void toggleToolbarButton_Click(object sender, EventArgs e)
        {
            if (mainToolStrip.Visible)
            {
                mainToolStrip.Visible = false;
                toggleToolbarButton.Image = Properties.Resources.down_1_16;
            }
            else
            {
                mainToolStrip.Visible = true;
                toggleToolbarButton.Image = Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// Runs a search by hand when the cache is too large for live filtering; the list is hidden
        /// while it is rebuilt.
        /// </summary>
        private void searchButton_Click(object sender, EventArgs e)
        {
            listView.Visible = false;
            FilterList();
            listView.Visible = true;
        }

        /// <summary>
        /// Resizes the columns on demand, whatever the AutoSizeList setting is.
        /// </summary>
        private void autoSizeButton_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(listView);
        }

        /// <summary>
        /// Reloads each time the form becomes active, including when a child dialog closes. After
        /// most dialogs this means a second reload on top of the handler's own LoadList.
        /// </summary>
        private void SellCheckListForm_Activated(object sender, EventArgs e)
        {
            LoadList();
        }

        /// <summary>
        /// Opens check printing for the first selected row's Tag id.
        /// </summary>
        private void checkPrintButton_Click(object sender, EventArgs e)
        {
            string[] tagParts = listView.SelectedItems[0].Tag.ToString().Split('#');
            int id = int.Parse(tagParts[0]);
            int.Parse(tagParts[1]);
            CheckPrintForm checkPrintForm = new CheckPrintForm(id, DocTypes.SellCheck);
            checkPrintForm.ShowDialog();
        }

        /// <summary>
        /// HasAccess receives the Add and Edit flags combined into one value, because an import can
        /// both insert and update rows.
        /// </summary>
        private void excelImportButton_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Add | AccessRules.Edit, true))
            {
                return;
            }
            ShowExcelImport();
        }

        /// <summary>
        /// Sets up the Excel import wizard. It passes a two-row, twelve-column sample table and
        /// ImportExcelRows as the callback that writes the rows, and then declares twelve fields.
        /// The order of the fields defines Values[0] to Values[11] in ImportExcelRows, where field
        /// 3 and field 5 are dates and field 6 is a double, matching the casts made there.
        /// </summary>
        private void ShowExcelImport()
        {
            var excelData = new ExcelData(new string[,]
                {
                    { StringDecoder.Lookup(~-2096063659 ^ 2095743622), StringDecoder.Lookup(-369521761 ^ -369420069), StringDecoder.Lookup(1674160567 ^ 1674334199),
                    StringDecoder.Lookup(-655715979 ^ -655607939), StringDecoder.Lookup(1594018081 << 6 ^ -1062153972), StringDecoder.Lookup(702406028 - -182414508 ^ 884986154),
                    StringDecoder.Lookup(1826234773 ^ 1826478065), StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163315823), StringDecoder.Lookup(~-1009062741 ^ 1009225470),
                    StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149512717), StringDecoder.Lookup(-1338301230 ^ -1338525442), StringDecoder.Lookup(-993749654 << 5 ^ -1734463112) },
                    { StringDecoder.Lookup(~1616439396 ^ -1616526055), StringDecoder.Lookup(-27293061 ^ -27279391), StringDecoder.Lookup(-2070242077 ^ -2070770069),
                    StringDecoder.Lookup(-446094225 >> 5 ^ -14052939), StringDecoder.Lookup(944915362 ^ 945679852), StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163903717),
                    StringDecoder.Lookup(2010168083 << 2 ^ -549442164), StringDecoder.Lookup(-898919078 ^ -1269154 ^ 898144640), "",
                    StringDecoder.Lookup(-796405615 << 6 ^ 569650500), StringDecoder.Lookup(388064172 << 5 ^ -467412184), StringDecoder.Lookup(~1455519614 ^ -1456396745) }
                },
                ImportExcelRows);
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(2030474622 ^ 2030269266), false, StringDecoder.Lookup(-435594563 << 1 ^ -871335994), null,
                ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-905172205 - 988343131 ^ -1893618436), false, StringDecoder.Lookup(-1167675373 ^ -1167515937), null,
                ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-370340105 ^ -370612041), true, "", null,
                ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(404862922 ^ 405213678), false, StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764289803),
                null, ExcelDataType.Date, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(1553791176 ^ 1553883524), false, StringDecoder.Lookup(-435594563 << 1 ^ -870507928), null,
                ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-896114700 ^ -896219930), false, StringDecoder.Lookup(-201847313 ^ -201666655), null,
                ExcelDataType.Date, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(2049848695 ^ 2049557267), false, StringDecoder.Lookup(1224177223 ^ 1224062203), null, ExcelDataType.Double, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(~-1009062741 ^ 1008973234), true, "", null,
                ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(634816041 + -1925465201 ^ -1290740718), true, "", null,
                ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(1683668115 - 550275410 ^ 1133395691), true, "", null,
                ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -252812780), true, "", null,
                ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-993749654 << 5 ^ -1734463112), true, "", null,
                ExcelDataType.String, ""));

            // The wizard is modal, so LoadList runs only after it closes and then shows any
            // imported rows.
            new ExcelImportWizardForm(excelData).ShowDialog();
            LoadList();
        }

        /// <summary>
        /// For each valid row it resolves the party from Values[1] and a dimension from Values[4];
        /// either one missing marks the row as failed. It then looks up an existing record by
        /// Values[0]. A new record is inserted with the next number; an existing one is updated
        /// only when updateExisting is true and otherwise marked Ignored. Any exception marks just
        /// that row as failed. It always returns true.
        /// </summary>
        private static bool ImportExcelRows(List<ExcelRow> rows, bool updateExisting)
        {
            Utils.OpenConnection();
            int lastNum = 0;
            // Gets the current highest number. If this fails (the cast included), the empty catch
            // leaves lastNum at 0 and numbering starts at 1.
            OleDbCommand command = new OleDbCommand(StringDecoder.Lookup(-486045973 ^ -486491549), DatabaseHelper.MainConnection);
            try
            {
                lastNum = (int)command.ExecuteScalar();
            }
            catch { }

            for (int i = 0; i < rows.Count; i++)
            {
                // Rows the wizard marked invalid are skipped and keep their AddResult unchanged.
                if (rows[i].IsValid)
                {
                    int existingId = 0;
                    int partyId = 0;
                    string financeType = "";

                    // -1 means no dimension was found. The party lookup uses 0 for the same
                    // purpose.
                    int dimensionId = -1;
                    string dimensionType = "";

                    try
                    {
                        command = new OleDbCommand(StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278392104), DatabaseHelper.MainConnection);
                        // OleDb binds parameters by position, not by name, so each AddWithValue
                        // must follow the order of the placeholders in its SQL text.
                        command.Parameters.AddWithValue(StringDecoder.Lookup(736546601 ^ -560914322 ^ -176871071), (string)rows[i].Values[1]);
                        OleDbDataReader reader = command.ExecuteReader();
                        if (reader.HasRows)
                        {
                            reader.Read();
                            partyId = (int)reader[StringDecoder.Lookup(1175111913 + -765940938 ^ 409039513)];
                            financeType = reader[StringDecoder.Lookup(-905172205 - 988343131 ^ -1893628392)].ToString();
                        }
                        reader.Close();

                        // An unknown party stops this row with a failure message; continue moves
                        // on to the next row.
                        if (partyId == 0)
                        {
                            rows[i].AddResult = AddDBResult.Fail;
                            rows[i].Desc = StringDecoder.Lookup(-2104952222 ^ -2104869854);
                            continue;
                        }

                        command = new OleDbCommand(StringDecoder.Lookup(-1770700618 ^ -1770328108), DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(-400943141 << 3 ^ 1087535496), (string)rows[i].Values[4]);
                        reader = command.ExecuteReader();
                        if (reader.HasRows)
                        {
                            reader.Read();
                            dimensionId = (int)reader[StringDecoder.Lookup(-769447536 << 1 ^ -1538793566)];
                            dimensionType = reader[StringDecoder.Lookup(-1338301230 ^ -1338400920)].ToString();
                        }
                        reader.Close();

                        // A missing dimension also marks the row as failed with its own message.
                        if (dimensionId == -1)
                        {
                            rows[i].AddResult = AddDBResult.Fail;
                            rows[i].Desc = StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149661889);
                            continue;
                        }

                        command = new OleDbCommand(StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -120701580), DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(1060696778 >> 1 ^ 530266213), (string)rows[i].Values[0]);
                        reader = command.ExecuteReader();
                        if (reader.HasRows)
                        {
                            reader.Read();
                            existingId = (int)reader[StringDecoder.Lookup(1790461617 ^ 1790906105)];
                        }
                        reader.Close();

                        // No existing record was found, so this row is inserted.
                        if (existingId == 0)
                        {
                            // The number is incremented before the insert. Starting from 40, three
                            // new rows get 41, 42 and 43; a row that fails after this point still
                            // uses up its number.
                            lastNum++;
                            command = new OleDbCommand(StringDecoder.Lookup(634816041 + -1925465201 ^ -1289891398), DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(-1189040691 ^ -1188565719), lastNum);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(2029107516 ^ 2029451324), (string)rows[i].Values[0]);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113908786), partyId);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(1039846130 ^ 1039663904), financeType);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(-1397183281 ^ -1397153381), dimensionId);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408822759), dimensionType);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(347487813 >> 3 ^ 43122446), (string)rows[i].Values[2]);
                            // These casts depend on the declared field types: Values[5] and
                            // Values[3] are dates and Values[6] is a double.
                            command.Parameters.AddWithValue(StringDecoder.Lookup(-369521761 ^ -369183931), (DateTime)rows[i].Values[5]);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(1561915210 ^ 1562367928), (double)rows[i].Values[6]);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(944915362 ^ 945095302), (string)rows[i].Values[9]);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(-486045973 ^ -486488105), (string)rows[i].Values[10]);
                            // The status is fixed to a looked-up value and not taken from the
                            // sheet.
                            command.Parameters.AddWithValue(StringDecoder.Lookup(2065457693 ^ 2065390353), StringDecoder.Lookup(1224177223 ^ 1224172659));
                            command.Parameters.AddWithValue(StringDecoder.Lookup(-2024571617 >> 5 ^ -63069504), (string)rows[i].Values[8]);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(-1919908198 ^ -1919700666), (string)rows[i].Values[11]);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(1826234773 ^ 1826429141), (DateTime)rows[i].Values[3]);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(735564787 ^ 735089323), (string)rows[i].Values[7]);
                            // Every imported row is recorded under the current user's id.
                            command.Parameters.AddWithValue(StringDecoder.Lookup(-88607531 ^ -88785257), ValdaLor.Classes.User.CurrentUser.ID);
                            command.ExecuteNonQuery();
                            rows[i].AddResult = AddDBResult.Insert;
                        }
                        else if (updateExisting == true)
                        {
                            command = new OleDbCommand(StringDecoder.Lookup(2030474622 ^ 2030633524), DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(543089302 ^ 542745494), (string)rows[i].Values[0]);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(736546601 ^ -560914322 ^ -176820905), partyId);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(1674160567 ^ 1674272869), financeType);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278177100), dimensionId);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(-392576309 ^ -392493669), dimensionType);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(1863725817 ^ 1863387711), (string)rows[i].Values[2]);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(-201847313 ^ -201378507), (DateTime)rows[i].Values[5]);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(-623669732 >> 2 ^ -155985035), (double)rows[i].Values[6]);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(1060696778 >> 1 ^ 530266177), (string)rows[i].Values[9]);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(1826234773 ^ 1826447529), (string)rows[i].Values[10]);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(237625218 ^ 237954702), StringDecoder.Lookup(-898919078 ^ -1269154 ^ 898049328));
                            command.Parameters.AddWithValue(StringDecoder.Lookup(1923304432 ^ 1923379928), (string)rows[i].Values[8]);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(73785375 + 1171020471 ^ 1244728586), (string)rows[i].Values[11]);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(~-1009062741 ^ 1008871956), (DateTime)rows[i].Values[3]);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(~1616439396 ^ -1616881981), (string)rows[i].Values[7]);
                            command.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534088319), ValdaLor.Classes.User.CurrentUser.ID);
                            // The record id is added last, so by OleDb's positional binding it
                            // fills the final placeholder of the update.
                            command.Parameters.AddWithValue(StringDecoder.Lookup(-1397183281 ^ -1396708309), existingId);
                            command.ExecuteNonQuery();
                            rows[i].AddResult = AddDBResult.Update;
                        }
                        else
                        {
                            // The record exists but updating was not requested, so it is left as
                            // it is.
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                    }
                    catch
                    {
                        // Any exception in the lookups, casts or write marks only this row as
                        // failed and the loop continues.
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = StringDecoder.Lookup(237625218 ^ 237704272);
                    }
                }
            }
            // The connection is closed once, after all rows; the return value does not depend on
            // how many rows failed.
            DatabaseHelper.MainConnection.Close();
            return true;
        }

        /// <summary>
        /// Opens the add dialog pre-filled from the first selected row, and reloads only when the
        /// dialog returns OK. It needs Add rights, since the copy is a new record.
        /// </summary>
        private void copyButton_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Add, true)) return;

            string[] tagParts = listView.SelectedItems[0].Tag.ToString().Split('#');
            int id = int.Parse(tagParts[0]);
            int.Parse(tagParts[1]);
            SellCheckAddForm copyForm = new SellCheckAddForm(id, StringDecoder.Lookup(1503966762 ^ 1504185180));
            if (copyForm.ShowDialog() == DialogResult.OK)
            {
                LoadList();
            }
        }

        #region My Codes

        /// <summary>
        /// Every item from the last LoadList, in query order. FilterList copies from it to the
        /// view, and its count is compared with SearchCount to decide whether search runs on each
        /// keystroke.
        /// </summary>
        private List<System.Windows.Forms.ListViewItem> allItems = new List<System.Windows.Forms.ListViewItem>();

        #endregion
    }
}
