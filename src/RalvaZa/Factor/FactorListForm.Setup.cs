/*
 * Sets up a list window for one kind of invoice document, chosen by the DocTypes value passed to
 * the constructor. The constructor sets the title, icon and access tags for that kind, and hides
 * or disables toolbar buttons by type and by the user's access rights. The load handler then sets
 * filter defaults, drops list columns by licensed software and by the user's saved column choices,
 * and records the visible column titles in columnNames before calling RefreshList.
 * BuildSortExpression turns the saved two-level sort for this window title into an ORDER BY
 * clause. The title set in the constructor is the key for both the saved column choices and the
 * saved sort, so it must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalvaZa.Factor
{
    public partial class FactorListForm : ValdaLor.Forms.LocalForm
    {
        #region Private Members

        /// <summary>
        /// No code shown here reads or fills these three lists or TotalAmount.
        /// </summary>
        private List<ListViewItem> ItemCache = new List<ListViewItem>();
        /// <summary>
        /// Header texts of the columns with non-empty titles, gathered in HandleFormLoad after the
        /// tax text is substituted and before the user's saved column choices remove any columns.
        /// </summary>
        private List<string> columnNames = new List<string>();
        private List<ValdaLor.Code.SMSMessage> smsMessages = new List<ValdaLor.Code.SMSMessage>();

        /// <summary>
        /// Access object for this list, chosen at the end of the constructor from accessTag, or
        /// from a separate tag for pre-sell lists.
        /// </summary>
        private ValdaLor.Classes.UserAccess userAccess;

        /// <summary>
        /// Starts as Factor and is replaced by the constructor argument. A value outside the switch
        /// cases keeps the Buy tags and the designer's title and buttons.
        /// </summary>
        private ValdaLor.Code.DocTypes docType = ValdaLor.Code.DocTypes.Factor;

        /// <summary>
        /// Prefix of the list access tag: the constructor appends "ListForm" to it.
        /// </summary>
        private string accessTag = "Buy";

        /// <summary>The invoice type as Finance and FinancialListForm name it (FINANCE.FACTORTYPE).</summary>
        private string financeTag = "frmBuy";

        private double TotalAmount;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ListView il_Items;
        private System.Windows.Forms.ColumnHeader starColumn;
        private System.Windows.Forms.ColumnHeader dateColumn;
        private System.Windows.Forms.ColumnHeader factorNumberColumn;
        private System.Windows.Forms.ColumnHeader discountColumn;
        private System.Windows.Forms.ColumnHeader taxColumn;
        private System.Windows.Forms.ColumnHeader totalColumn;
        private System.Windows.Forms.ColumnHeader taxPercentColumn;
        private System.Windows.Forms.ColumnHeader statusColumn;
        private System.Windows.Forms.ColumnHeader sellerColumn;
        private System.Windows.Forms.ColumnHeader paidColumn;
        private System.Windows.Forms.ColumnHeader factorCodeColumn;
        private System.Windows.Forms.ColumnHeader economicCodeColumn;
        private System.Windows.Forms.ColumnHeader customerColumn;
        private System.Windows.Forms.ColumnHeader itemsTotalColumn;
        private System.Windows.Forms.ColumnHeader levyColumn;

        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.ToolStripStatusLabel recordCountLabel;
        private System.Windows.Forms.ToolStripStatusLabel CountLabel;
        private System.Windows.Forms.ToolStripStatusLabel pageLabel;
        private System.Windows.Forms.ToolStripStatusLabel TotalLabel;

        private System.Windows.Forms.ToolStrip searchToolStrip;
        private System.Windows.Forms.ToolStripTextBox searchBox;
        private System.Windows.Forms.ToolStripLabel searchLabel;
        private System.Windows.Forms.ToolStripLabel fromDateLabel;
        private System.Windows.Forms.ToolStripLabel toDateLabel;
        private System.Windows.Forms.ToolStripLabel datePresetLabel;
        private System.Windows.Forms.ToolStripLabel typeFilterLabel;
        private System.Windows.Forms.ToolStripComboBox datePresetBox;
        private System.Windows.Forms.ToolStripComboBox TypeFilterBox;
        private ValdaLor.ToolStripEasyDateTime fromDatePicker;
        private ValdaLor.ToolStripEasyDateTime toDatePicker;

        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripButton exportButton;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ToolStripButton PrintFactorButton;
        private System.Windows.Forms.ToolStripButton StarButton;
        private System.Windows.Forms.ToolStripButton RollPrintButton;
        private System.Windows.Forms.ToolStripButton OfficialPrintButton;
        private System.Windows.Forms.ToolStripButton GroupPrintButton;
        private System.Windows.Forms.ToolStripButton PayrollDeductionButton;
        private System.Windows.Forms.ToolStripButton ColumnsButton;
        private System.Windows.Forms.ToolStripButton PrintSettingsButton;
        private System.Windows.Forms.ToolStripButton EditButton;
        private System.Windows.Forms.ToolStripButton ShowButton;
        private System.Windows.Forms.ToolStripButton DeleteButton;
        private System.Windows.Forms.ToolStripButton DeletePreSellButton;
        private System.Windows.Forms.ToolStripButton ShowAllButton;
        private System.Windows.Forms.ToolStripButton PostLabelButton;
        private System.Windows.Forms.ToolStripButton NewButton;
        private System.Windows.Forms.ToolStripButton FinancialListButton;
        private System.Windows.Forms.ToolStripButton ProfitButton;
        private System.Windows.Forms.ToolStripButton CopyButton;
        private System.Windows.Forms.ToolStripButton helpButton;

        private System.Windows.Forms.ImageList iconImages;

        #endregion

        #region Constructors

        /// <summary>
        /// Calls InitializeComponent first because every later step changes designer-created
        /// controls. The switch then sets the title, icon, tags and button states for each document
        /// type, and the access checks after it can only hide or disable more buttons.
        /// </summary>
        public FactorListForm(ValdaLor.Code.DocTypes docType)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            ValdaLor.Classes.ControlTools.SetFormFont(this);

            // A ToolbarImageSize of 1 means small images, so the whole main toolbar is switched to
            // its small image set.
            if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
                ValdaLor.Classes.ControlTools.SetToolStripImage(mainToolStrip);

            this.docType = docType;

            switch (docType)
            {
                case ValdaLor.Code.DocTypes.BuyFactor:
                    // The title also keys the saved column layout and sort (CustomShow.GetList and
                    // CustomSort.Get), so each document type keeps its own settings.
                    this.Text = StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047807727);

                    // The chained assignment sets all three to false, but FinancialListButton
                    // keeps its visibility here and is only hidden by the View check below.
                    PostLabelButton.Enabled = FinancialListButton.Enabled = PostLabelButton.Visible = false;
                    DeletePreSellButton.Enabled = DeletePreSellButton.Visible = false;
                    ProfitButton.Enabled = ProfitButton.Visible = false;

                    accessTag = "Buy";
                    financeTag = "frmBuy";

                    // Columns 3 and 13 get type-specific header texts for this document type.
                    // Later steps address columns by position, so these indexes rely on the
                    // designer's column order.
                    il_Items.Columns[3].Text = StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263791449);
                    il_Items.Columns[13].Text = StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113881244);

                    this.Icon = RalvaZa.Properties.Resources.down_48;
                    // The large image is set first and replaced with the small one only in
                    // small-image mode, because SetToolStripImage ran earlier and would otherwise
                    // be overridden by this line.
                    this.PayrollDeductionButton.Image = Properties.Resources.FolderDown_48;

                    if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
                        this.PayrollDeductionButton.Image = Properties.Resources.Down_16;

                    // The button checks read the per-type "Factor.<type>" tag, not the list tag
                    // stored in userAccess. Without View the financial list button is hidden, and
                    // without Add the payroll deduction button is hidden.
                    if (!ValdaLor.Classes.UserAccess.GetFromTag("Factor.Buy").HasAccess(ValdaLor.Classes.AccessRules.View, false))
                        this.FinancialListButton.Visible = FinancialListButton.Enabled = false;

                    if (!ValdaLor.Classes.UserAccess.GetFromTag("Factor.Buy").HasAccess(ValdaLor.Classes.AccessRules.Add, false))
                        this.PayrollDeductionButton.Visible = PayrollDeductionButton.Enabled = false;

                    break;
                // Sell keeps its post label and profit buttons, and the FinancialListButton gets
                // the down-folder image in place of the payroll deduction button.
                case ValdaLor.Code.DocTypes.SellFactor:
                    this.Text = StringTable.StringDecoder.Lookup(1521682207 ^ 1521594647);

                    DeletePreSellButton.Enabled = DeletePreSellButton.Visible = false;

                    accessTag = "Sell";
                    financeTag = "frmSell";

                    this.Icon = RalvaZa.Properties.Resources.up_48;
                    this.FinancialListButton.Image = Properties.Resources.FolderDown_48;

                    if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
                        this.FinancialListButton.Image = Properties.Resources.Down_16;

                    if (!ValdaLor.Classes.UserAccess.GetFromTag("Factor.Sell").HasAccess(ValdaLor.Classes.AccessRules.View, false))
                        this.FinancialListButton.Visible = FinancialListButton.Enabled = false;

                    if (!ValdaLor.Classes.UserAccess.GetFromTag("Factor.Sell").HasAccess(ValdaLor.Classes.AccessRules.Add, false))
                        this.PayrollDeductionButton.Visible = PayrollDeductionButton.Enabled = false;

                    break;
                // Return is set up like Buy for button hiding but uses the up icon and sets the
                // FinancialListButton image, as Sell does.
                case ValdaLor.Code.DocTypes.ReturnFactor:
                    this.Text = StringTable.StringDecoder.Lookup(371085336 ^ 370992672);

                    PostLabelButton.Enabled = FinancialListButton.Enabled = PostLabelButton.Visible = false;
                    DeletePreSellButton.Enabled = DeletePreSellButton.Visible = false;
                    ProfitButton.Enabled = ProfitButton.Visible = false;

                    accessTag = "Return";
                    financeTag = "frmBuyBack";

                    il_Items.Columns[3].Text = StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893512484);

                    this.Icon = RalvaZa.Properties.Resources.up_48;
                    this.FinancialListButton.Image = Properties.Resources.FolderDown_48;

                    if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
                        this.FinancialListButton.Image = Properties.Resources.Down_16;

                    if (!ValdaLor.Classes.UserAccess.GetFromTag("Factor.Return").HasAccess(ValdaLor.Classes.AccessRules.View, false))
                        this.FinancialListButton.Visible = FinancialListButton.Enabled = false;

                    if (!ValdaLor.Classes.UserAccess.GetFromTag("Factor.Return").HasAccess(ValdaLor.Classes.AccessRules.Add, false))
                        this.PayrollDeductionButton.Visible = PayrollDeductionButton.Enabled = false;

                    break;
                // Back mirrors Buy's images and hidden buttons but relabels only column 13.
                case ValdaLor.Code.DocTypes.BackFactor:
                    this.Text = StringTable.StringDecoder.Lookup(1923304432 ^ 1923218842);

                    PostLabelButton.Enabled = FinancialListButton.Enabled = PostLabelButton.Visible = false;
                    DeletePreSellButton.Enabled = DeletePreSellButton.Visible = false;
                    ProfitButton.Enabled = ProfitButton.Visible = false;

                    accessTag = "Back";
                    financeTag = "frmSellBack";

                    il_Items.Columns[13].Text = StringTable.StringDecoder.Lookup(-1377291775 ^ -1377129285);

                    this.Icon = RalvaZa.Properties.Resources.down_48;
                    this.PayrollDeductionButton.Image = Properties.Resources.FolderDown_48;

                    if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
                        this.PayrollDeductionButton.Image = Properties.Resources.Down_16;

                    if (!ValdaLor.Classes.UserAccess.GetFromTag("Factor.Back").HasAccess(ValdaLor.Classes.AccessRules.View, false))
                        this.FinancialListButton.Visible = FinancialListButton.Enabled = false;

                    if (!ValdaLor.Classes.UserAccess.GetFromTag("Factor.Back").HasAccess(ValdaLor.Classes.AccessRules.Add, false))
                        this.PayrollDeductionButton.Visible = PayrollDeductionButton.Enabled = false;

                    break;
                // Pre-sell hides the normal delete, payroll, profit and financial buttons, and its
                // Sell tags make it share the sell finance type. DeletePreSellButton is the one
                // case the switch leaves on.
                case ValdaLor.Code.DocTypes.PreSellFactor:
                    this.Text = StringTable.StringDecoder.Lookup(2030474622 ^ 2030314466);

                    PayrollDeductionButton.Enabled = PayrollDeductionButton.Visible = false;

                    PostLabelButton.Enabled = FinancialListButton.Enabled = PostLabelButton.Visible = false;

                    DeleteButton.Enabled = DeleteButton.Visible = false;

                    ProfitButton.Enabled = ProfitButton.Visible = false;

                    FinancialListButton.Enabled = FinancialListButton.Visible = false;

                    accessTag = "Sell";
                    financeTag = "frmSell";

                    this.Icon = RalvaZa.Properties.Resources.Up_Orange_48;

                    break;
            }

            // For example, accessTag "Return" gives the tag "ReturnListForm".
            userAccess = ValdaLor.Classes.UserAccess.GetFromTag(accessTag + "ListForm");

            // Pre-sell uses the "Sell" accessTag, so without this override it would share the sell
            // list's access object.
            if (docType == ValdaLor.Code.DocTypes.PreSellFactor)
                userAccess = ValdaLor.Classes.UserAccess.GetFromTag("PreSellListForm");

            // These two checks run for every document type after the switch and can only hide
            // these buttons further.
            if (!ValdaLor.Classes.UserAccess.GetFromTag("Pay.List").HasAccess(ValdaLor.Classes.AccessRules.View, false))
                this.PrintSettingsButton.Visible = PrintSettingsButton.Enabled = false;

            if (!ValdaLor.Classes.UserAccess.GetFromTag("Check.List").HasAccess(ValdaLor.Classes.AccessRules.View, false))
                this.ProfitButton.Visible = ProfitButton.Enabled = false;
        }

        /// <summary>
        /// Runs after the constructor, so docType and the title are already set. Column removal
        /// here goes by position, so each step depends on what the steps before it have removed.
        /// </summary>
        private void HandleFormLoad(object sender, System.EventArgs e)
        {
            // Adds the star image to the image list under a key taken from the string table.
            iconImages.Images.Add(StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764556829), RalvaZa.Properties.Resources.star);

            // Index 0 is each combo box's first designer item, which requires both boxes to hold
            // at least one item.
            TypeFilterBox.SelectedIndex = 0;
            datePresetBox.SelectedIndex = 0;

            // The default date range is the seven days before today through today.
            fromDatePicker.Value = DateTime.Today.AddDays(-7);
            toDatePicker.Value = DateTime.Today;

            // A DateLanguage of 1 shows the date pickers in their non-Persian format.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                fromDatePicker.UsePersianFormat = false;
                toDatePicker.UsePersianFormat = false;
            }

            ValdaLor.Code.Utils.EditListViewCurrency(ref il_Items);

            // Column 14 is removed before column 13 in the next block. Removing 13 first would
            // move the old column 14 to index 13 and take out the wrong column.
            if (docType == ValdaLor.Code.DocTypes.PreSellFactor || App.Licensing.AppConfiguration.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.AccountingPlus && App.Licensing.AppConfiguration.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.AS)
            {
                this.il_Items.Columns.RemoveAt(14);

                this.PayrollDeductionButton.Visible = this.PayrollDeductionButton.Enabled = false;
            }

            // For pre-sell this block and the one above both run, so the list loses columns 14 and
            // 13 and both the delete and financial list buttons.
            if (docType == ValdaLor.Code.DocTypes.PreSellFactor || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Factor ||
                App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Asset || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Taxpayer)
            {
                this.il_Items.Columns.RemoveAt(13);

                this.DeleteButton.Visible = this.DeleteButton.Enabled = false;

                this.FinancialListButton.Visible = this.FinancialListButton.Enabled = false;
            }

            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Taxpayer)
                this.ProfitButton.Enabled = this.ProfitButton.Visible = false;

            // Empty header titles are skipped, so columnNames can be shorter than the column list
            // and its positions need not match column indexes.
            for (int i = 0; i < il_Items.Columns.Count; i++)
            {
                if (il_Items.Columns[i].Text != "")
                {
                    // Replaces a string-table placeholder in each title with the configured tax
                    // text, so the collected names already contain the display wording.
                    il_Items.Columns[i].Text = il_Items.Columns[i].Text.Replace(StringTable.StringDecoder.Lookup(604594785 ^ 604076753), ValdaLor.Code.Utils.DisplayData.TaxText);

                    columnNames.Add(il_Items.Columns[i].Text);
                }
            }

            // The connection is opened only around the CustomShow fetch, and MainConnection is
            // closed right after it.
            ValdaLor.Code.Utils.OpenConnection();

            List<ValdaLor.Classes.CustomShow> _CustomShows = ValdaLor.Classes.CustomShow.GetList(this.Text);

            Database.DatabaseHelper.MainConnection.Close();

            // Walks from the last column down so each removal shifts only columns already checked.
            // Index 0 is never removed. Each remaining column is removed when a saved entry has
            // its current index.
            for (int _Index = il_Items.Columns.Count - 1; _Index >= 1; _Index--)
                if (_CustomShows.FindIndex(li => li.ColumnIndex == _Index) >= 0)
                    il_Items.Columns.RemoveAt(_Index);

            // Runs last, after the columns and filter defaults are final.
            RefreshList();
        }

        /// <summary>
        /// Returns "" when nothing is saved for this window title or neither level translates to a
        /// column name. Otherwise it returns a clause that starts with a space, ready to append to
        /// a query.
        /// </summary>
        private string BuildSortExpression()
        {
            ValdaLor.Classes.CustomSort _CustomSort = ValdaLor.Classes.CustomSort.Get(this.Text);

            if (_CustomSort == null)
                return "";

            string _Level1SortText = _CustomSort.Level1Name;

            string _Level2SortText = _CustomSort.Level2Name;

            // Cuts each saved name at "(" and drops the character before it as well. For example
            // "Total (x)" has "(" at 6 and becomes Substring(0, 5) = "Total". A name starting with
            // "(" (index 0) or without one (-1) is left as is.
            int _Index = _Level1SortText.IndexOf("(");

            if (_Index > 0)
                _Level1SortText = _Level1SortText.Substring(0, _Index - 1);

            _Index = _Level2SortText.IndexOf("(");

            if (_Index > 0)
                _Level2SortText = _Level2SortText.Substring(0, _Index - 1);

            // Either level may translate to "", which drops that level from the clause.
            _Level1SortText = TranslateColumnName(_Level1SortText);

            _Level2SortText = TranslateColumnName(_Level2SortText);

            if (_Level1SortText == "" && _Level2SortText == "")
                return "";

            // For example, if level 1 translates to A with Level1Asc false and level 2 to B with
            // Level2Asc true, the result is " ORDER BY A DESC,B".
            string _Sort = " ORDER BY ";

            if (_Level1SortText != "")
            {
                _Sort += _Level1SortText;

                if (_CustomSort.Level1Asc == false)
                    _Sort += " DESC";
            }

            // The comma is added only when both levels are present, so a single level never leaves
            // a stray separator.
            if (_Level1SortText != "" && _Level2SortText != "")
                _Sort += ",";

            if (_Level2SortText != "")
            {
                _Sort += _Level2SortText;

                if (_CustomSort.Level2Asc == false)
                    _Sort += " DESC";
            }

            return _Sort;
        }

        #endregion
    }
}
