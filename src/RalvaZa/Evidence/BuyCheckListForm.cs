/*
 * Shows one type of buy-side cheque records (chosen by FormState) in a filterable list and runs
 * row actions on them: edit, delete, status changes, printing, SMS and Excel import. The
 * constructor sets access and layout, Load fills the filter combos, and LoadData builds the SQL
 * WHERE clause from those combos, fills both Lv and the Items cache, and sums AllPrice. The search
 * box then filters the cached Items in memory, with no database query. Each action reads the
 * selected rows' Tag, in the form "ID#AddID", and most of them call LoadData again when they
 * finish. Every query opens the shared connection with Utils.OpenConnection and closes
 * DatabaseHelper.MainConnection afterwards.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;
using App.Licensing;
using Database;
using Formatting;
using StringTable;
namespace RalvaZa.Evidence
{
    public partial class BuyCheckListForm : LocalForm
    {
        /// <summary>
        /// Access rights for this form, looked up by the form's Name in the constructor; the add,
        /// edit, delete, duplicate and Excel handlers check it before doing anything.
        /// </summary>
        private UserAccess U;

        /// <summary>
        /// Sum of the amount column over every row returned by the last LoadData. The search
        /// routine reuses it when the search text is empty, so it does not have to add up the rows
        /// again.
        /// </summary>
        private double AllPrice = 0;

        /// <summary>
        /// Non-zero when the form is opened for one finance record. Load then limits the list to
        /// cheques whose SendBank_FinanceID equals this value.
        /// </summary>
        private int CheckID = 0;

        /// <summary>
        /// Passed to Check.GetFinanceType for the BuyChecks.Type filter in LoadData and
        /// tsSMS_Click, and to Check.GetFinanceName for the footer caption.
        /// </summary>
        private string FormState = "";

        /// <summary>
        /// Extra SQL fragment that LoadData appends to its WHERE clause. It stays empty unless Load
        /// sets it because CheckID is non-zero.
        /// </summary>
        private string Conditions = "";

        /// <summary>
        /// Every row from the last LoadData, kept apart from Lv.Items so the search can rebuild the
        /// view from memory; it is cleared and refilled on each load.
        /// </summary>
        private List<ListViewItem> Items = new List<ListViewItem>();

        /// <summary>
        /// Runs parallel to cbTafsiliFilters.Items: the entry at index 0 is the "all" item with Id
        /// 0, so the combo's SelectedIndex is also an index into this list in LoadData.
        /// </summary>
        private List<CheckItem> Vars = new List<CheckItem>();

        /// <summary>
        /// Filled by tsSMS_Click and then handed to SMSSendingForm; it is cleared at the start of
        /// every call.
        /// </summary>
        private List<SMSMessage> Msgs = new List<SMSMessage>();

        /// <summary>
        /// fID becomes CheckID, which is zero for the normal unfiltered list, and fs becomes
        /// FormState.
        /// </summary>
        public BuyCheckListForm(int fID, string fs)
        {
            InitializeComponent();
            // Name is assigned inside InitializeComponent, so this lookup must come after that
            // call.
            U = UserAccess.GetFromTag(Name);
            CheckID = fID;
            FormState = fs;
            ControlTools.SetFormFont(this);
            // When the toolbar image size setting is 1, ControlTools replaces the images on the
            // main toolbar.
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(ToolStrip1);
            Utils.EditListViewCurrency(ref Lv);
            // In the Check software edition the fourteenth column (index 13) is removed. From then
            // on Lv has 13 columns, so the row arrays built in LoadData have no slot 13; LoadData
            // therefore writes S[13] only under the opposite condition.
            if (AppConfiguration.SelectedSoftware == Constants.Softwares.Check)
            {
                tsPrint.Visible = false;
                Lv.Columns.RemoveAt(13);
            }
            // Without view access to reports the button is hidden as well as disabled.
            // Lv_SelectedIndexChanged later sets Enabled back to true but leaves it hidden, which
            // is why the Ctrl+C shortcut checks both Enabled and Visible.
            if (UserAccess.GetFromTag("Report").HasAccess(AccessRules.View, false) == false)
            {
                tsViewPrint.Enabled = tsViewPrint.Visible = false;
            }
        }

        /// <summary>
        /// Fills the filters but does not load rows; the rows come from LoadData in the Activated
        /// handler, which fires when the form is shown.
        /// </summary>
        private void BuyCheckListForm_Load(object sender, System.EventArgs e)
        {
            // Index 0 of each of these combos means "no filter" in LoadData's switches. Setting
            // cbPeriod to 0 leaves the dates alone, because its handler ignores index 0.
            cbDateType.SelectedIndex = 0;
            cbStatus.SelectedIndex = 0;
            cbChequeHasSendBank.SelectedIndex = 0;
            cbPeriod.SelectedIndex = 0;
            // Default date range runs from seven days before today to six months after it.
            dpDate1.Value = System.DateTime.Today.AddDays(-7);
            dpDate2.Value = System.DateTime.Today.AddMonths(6);
            if (Utils.DisplayData.DateLanguage == Constants.DateLanguage.English)
            {
                dpDate1.UsePersianFormat = false;
                dpDate2.UsePersianFormat = false;
            }
            // CheckItem is a struct, so the local can be used once both of its fields have been
            // assigned, with no constructor call.
            CheckItem mVar;
            mVar.Id = 0;
            mVar.Name = Utils.All;
            Vars.Add(mVar);
            // The combo shows each item through CheckItem.ToString, which returns Name.
            cbTafsiliFilters.Items.Add(mVar);
            Utils.OpenConnection();
            // Family and ShopName are selected but only ID and Name are read; the list is sorted
            // by Name and then Family.
            OleDbDataReader Reader = new OleDbCommand("SELECT ID,Name,Family,ShopName FROM " + "Tafsilis ORDER BY Name, Family", DatabaseHelper.MainConnection).ExecuteReader();
            while (Reader.Read())
            {
                mVar = new CheckItem();
                mVar.Id = (int)Reader["ID"];
                mVar.Name = Reader["Name"].ToString();
                Vars.Add(mVar);
                cbTafsiliFilters.Items.Add(mVar);
            }
            Reader.Close();
            DatabaseHelper.MainConnection.Close();
            // Selecting index 7 raises cbPeriod_SelectedIndexChanged, which passes 7 to
            // Utils.SetDates and overwrites both date pickers with what it returns.
            if (CheckID != 0)
            {
                cbPeriod.SelectedIndex = 7;
                Conditions = " AND BuyAddChecks.SendBank_FinanceID=" + CheckID;
                tsBottomLabel1.Visible = tsBottomLabel2.Visible = true;
                tsBottomLabel2.Text = Utils.CurrentCheckAs + Check.GetFinanceName(FormState) + " " + CheckID.ToString();
                // While the form is limited to one record, new entries and Excel import are turned
                // off.
                tsNew.Enabled = tsExcel.Enabled = false;
            }
            // Selects the "all" entry. No handler is attached to this combo, so the change does
            // not reload anything.
            cbTafsiliFilters.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs the query built from the current filters and refills Lv, Items, AllPrice and the
        /// footer. It then applies any existing search text and sizes the columns.
        /// </summary>
        private void LoadData()
        {
            // Lv is hidden while it is cleared and refilled, and shown again after the footer has
            // been updated.
            Lv.Visible = false;
            System.DateTime? Tarikh1 = dpDate1.Value;
            System.DateTime? Tarikh2 = dpDate2.Value;
            Lv.Items.Clear();
            Items.Clear();
            AllPrice = 0d;
            var Condition = "";
            // Status filter. Index 0 and any other unlisted index add nothing; the others test the
            // IsDefinitive and IsAccounted flags on BuyChecks.
            switch (cbStatus.SelectedIndex)
            {
                case 1:
                    {
                        Condition = " AND BuyChecks.IsDefinitive=FALSE";
                        break;
                    }
                case 2:
                    {
                        Condition = " AND BuyChecks.IsDefinitive=TRUE";
                        break;
                    }
                case 3:
                    {
                        Condition = " AND BuyChecks.IsAccounted=TRUE AND BuyChecks.IsDefinitive=TRUE";
                        break;
                    }
                case 4:
                    {
                        Condition = " AND BuyChecks.IsAccounted=FALSE";
                        break;
                    }
            }
            var c = "";
            // Bank filter. Index 1 keeps rows with neither SendBank_Date nor Bank_Date set, index
            // 2 keeps rows with SendBank_Date set, and index 0 adds no condition.
            switch (cbChequeHasSendBank.SelectedIndex)
            {
                case 1:
                    {
                        c = " AND BuyAddChecks.SendBank_Date IS NULL AND BuyAddChecks.Bank_Date IS NULL";
                        break;
                    }
                case 2:
                    {
                        c = " AND BuyAddChecks.SendBank_Date IS NOT NULL";
                        break;
                    }
            }
            // The name of the date field to filter on depends on cbDateType. GetDateCmd receives
            // it together with both picker values and the query text, which contains a
            // placeholder.
            string DateField = StringDecoder.Lookup(-1911792827 ^ -1911873671);
            if (cbDateType.SelectedIndex == 1)
                DateField = StringDecoder.Lookup(-1419697735 ^ -1419352725);
            string T = "";
            // Index 0 is the "all" entry, so a tafsili condition is added only for a real
            // selection; the Id comes from the Vars entry at the same index.
            if (cbTafsiliFilters.SelectedIndex > 0)
            {
                var v = Vars[cbTafsiliFilters.SelectedIndex];
                T = " AND BuyChecks.Tafsili=" + v.Id + Constants.vbCrLf;
            }
            Utils.OpenConnection();
            // The WHERE clause is built in this order: record type, status, bank, tafsili, the
            // CheckID condition, then only rows with IsCheck set; the date range is handled inside
            // the BuyCheck subquery.
            OleDbDataReader Reader = Utils.GetDateCmd("SELECT BuyChecks.ID,BuyChecks.Code,BuyChecks.Date,Nature.Name,TafsiliTypes.Name,Tafsilis.Name, " + "Tafsilis.Family,Tafsilis.ShopName,BuyChecks.Credit - BuyChecks.Debit,BuyAddChecks.Status,Checks.StatusInBank, " + "BuyChecks.Describe,BuyChecks.Calculate,BuyAddChecks.Notes,BuyAddChecks.IsSaved,BuyAddChecks.SendBank_FinanceType,BuyAddChecks.SendBank_FinanceID,BuyAddChecks.ID FROM (Nature INNER JOIN ((TafsiliTypes INNER JOIN (BuyChecks INNER JOIN BuyAddChecks ON BuyChecks.ID=BuyAddChecks.BuyCheckID) ON " + "TafsiliTypes.ID=BuyChecks.TafsiliType) INNER JOIN Tafsilis ON BuyChecks.Tafsili=Tafsilis.ID) ON Nature.ID=BuyChecks.Nature) INNER JOIN Checks ON " + "BuyChecks.StatusInBankID=Checks.ID WHERE BuyChecks.Type=" + Check.GetFinanceType(FormState) + Condition + c + T + Conditions + " AND BuyAddChecks.IsCheck=TRUE AND BuyChecks.ID IN (SELECT BuyCheckID FROM BuyCheck @@[Where] ==ARG==)", DateField, Tarikh1, Tarikh2).ExecuteReader();
            while (Reader.Read())
            {
                // One slot per current column, which is 13 or 14 depending on the edition. Slots
                // the loop does not fill stay null and show as empty cells.
                var S = new string[Lv.Columns.Count];
                S[0] = Reader["BuyChecks.ID"].ToString();
                S[1] = Reader["BuyChecks.Code"].ToString();
                S[2] = Reader["Nature.Name"].ToString();
                S[3] = Reader["TafsiliTypes.Name"].ToString();
                S[4] = Reader["Tafsilis.Name"].ToString();
                // The date value is converted to a string, parsed back into a DateTime and
                // formatted according to the configured date language.
                S[5] = PersianDateHelper.FormatDateByLanguage(System.DateTime.Parse(Reader["BuyChecks.Date"].ToString()));
                S[6] = Utils.ToNumberStringList(double.Parse(Reader["BuyChecks.Credit - BuyChecks.Debit"].ToString()), true);
                // A Status value that converts to an empty string leaves column 7 blank instead of
                // being parsed as a date.
                if (Reader["BuyAddChecks.Status"].ToString() != "")
                    S[7] = PersianDateHelper.FormatDateByLanguage(System.DateTime.Parse(Reader["BuyAddChecks.Status"].ToString()));
                S[8] = Reader["Checks.StatusInBank"].ToString();
                S[9] = Reader["BuyChecks.Calculate"].ToString();
                // The raw Calculate value is turned into display text: "False" becomes Utils.No,
                // "True" becomes Utils.Yes, "1" becomes Utils.Blocked and "2" becomes
                // Utils.Settled. Any other value stays as it is. The action handlers later compare
                // column 9 against these same texts.
                switch (S[9] ?? "")
                {
                    case "False":
                        {
                            S[9] = Utils.No;
                            break;
                        }
                    case "True":
                        {
                            S[9] = Utils.Yes;
                            break;
                        }
                    case "1":
                        {
                            S[9] = Utils.Blocked;
                            break;
                        }
                    case "2":
                        {
                            S[9] = Utils.Settled;
                            break;
                        }
                }
                S[10] = Reader["BuyChecks.Describe"].ToString();
                S[11] = Reader["BuyAddChecks.Notes"].ToString().Replace(System.Environment.NewLine, " ");
                S[12] = Reader["BuyAddChecks.IsSaved"].ToString();
                // Column 13 exists only outside the Check edition, because the constructor removes
                // it there. A finance type of "-1" leaves the cell empty; otherwise it shows the
                // finance name and the ID joined by "-".
                if (AppConfiguration.SelectedSoftware != Constants.Softwares.Check)
                {
                    if (Reader["BuyAddChecks.SendBank_FinanceType"].ToString() != "-1")
                        S[13] = Check.GetFinanceName(Reader["BuyAddChecks.SendBank_FinanceType"].ToString()) + "-" + Reader["BuyAddChecks.SendBank_FinanceID"].ToString();
                }
                var Item = new ListViewItem(S);
                // Tag holds both keys, for example "15#42" for BuyChecks.ID 15 and BuyAddChecks.ID
                // 42. Every action handler splits it on '#' and uses the first part.
                Item.Tag = Reader["BuyChecks.ID"].ToString() + "#" + Reader["BuyAddChecks.ID"].ToString();
                switch (S[9] ?? "")
                {
                    case "True":
                        {
                            Item.BackColor = Color.LightGreen;
                            break;
                        }
                    case "0/":
                        {
                            Item.BackColor = Color.Pink;
                            break;
                        }
                    case "2":
                        {
                            Item.BackColor = Color.LightGray;
                            break;
                        }
                }
                // The same item object goes into the cache and into the view, so the search can
                // put it back into Lv later.
                Items.Add(Item);
                Lv.Items.Add(Item);
                // The raw column value is summed, not the formatted text in S[6].
                AllPrice += double.Parse(Reader["BuyChecks.Credit - BuyChecks.Debit"].ToString());
            }
            Reader.Close();
            DatabaseHelper.MainConnection.Close();
            // The footer shows the total amount with the currency label, and the row count.
            tsBottomLabel4.Text = Utils.Count + Utils.ToNumberStringList(AllPrice, true) + " " + CurrencyLabel.Currency;
            tsBottomLabel3.Text = Lv.Items.Count.ToString();
            // After a reload nothing is selected, so the selection buttons stay disabled until
            // Lv_SelectedIndexChanged turns them back on.
            tsDelete.Enabled = tsEdit.Enabled = tsDuplicate.Enabled = tsBlock.Enabled = tsUnite.Enabled = tsDivition.Enabled = tsViewPrint.Enabled = tsBank.Enabled = tsPrintRecipt.Enabled = tsSMS.Enabled = false;
            tsPrint.Enabled = false;
            Lv.Visible = true;
            // When SearchCount is positive and the list is larger, for example 800 rows with
            // SearchCount 500, the search button is shown and typing no longer filters; the user
            // has to click the button.
            if (Utils.DisplayData.SearchCount > 0 && Items.Count > Utils.DisplayData.SearchCount)
            {
                tsSearch.Visible = tsSearch2.Visible = true;
            }
            else
            {
                tsSearch.Visible = tsSearch2.Visible = false;
            }
            // Existing search text is applied again to the new rows.
            if (!string.IsNullOrEmpty(tsSearchText.Text))
            {
                tsSearchBox_TextChanged();
            }
            // An AutoSizeList setting of 2 skips resizing the columns after a load.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(Lv);
        }

        /// <summary>
        /// Every selection-based button, including tsPrint, follows whether any row is selected.
        /// This is what the disabling in LoadData and in the search relies on.
        /// </summary>
        private void Lv_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (Lv.SelectedItems.Count > 0)
            {
                tsDelete.Enabled = tsEdit.Enabled = tsDuplicate.Enabled = tsBlock.Enabled = tsUnite.Enabled = tsDivition.Enabled = tsViewPrint.Enabled = tsBank.Enabled = tsPrintRecipt.Enabled = tsPrint.Enabled = tsSMS.Enabled = true;
            }
            else
            {
                tsDelete.Enabled = tsEdit.Enabled = tsDuplicate.Enabled = tsBlock.Enabled = tsUnite.Enabled = tsDivition.Enabled = tsViewPrint.Enabled = tsBank.Enabled = tsPrintRecipt.Enabled = tsPrint.Enabled = tsSMS.Enabled = false;
            }
        }

        /// <summary>
        /// The comparer is created on the first click and only updated with the clicked column
        /// after that, so whatever state it keeps carries over between clicks.
        /// </summary>
        private void Lv_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (Lv.ListViewItemSorter == null)
            {
                Lv.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                var oLvwColumnSorter = (ListViewItemComparer)Lv.ListViewItemSorter;
                oLvwColumnSorter.UpdateComparer(e.Column);
            }
            Lv.Sort();
        }

        /// <summary>
        /// In large-list mode, as defined in LoadData, typing does nothing; the filter runs from
        /// the search button instead.
        /// </summary>
        private void tsSearchText_TextChanged(object sender, System.EventArgs e)
        {
            if (Utils.DisplayData.SearchCount > 0 && Items.Count > Utils.DisplayData.SearchCount)
                return;
            tsSearchBox_TextChanged();
        }

        /// <summary>
        /// Rebuilds Lv from the Items cache, keeping the rows where any cell contains the search
        /// text, and recomputes the count and amount in the footer.
        /// </summary>
        private void tsSearchBox_TextChanged()
        {
            // This local total hides the AllPrice field. The field is read only through
            // this.AllPrice, for the empty-search case.
            double AllPrice = 0;
            Lv.Items.Clear();
            // The search text and each cell text both pass through NormalizePersianLetters, so
            // they are compared in the same normalized form.
            string SearchText = PersianDateHelper.NormalizePersianLetters(tsSearchText.Text);
            if (string.IsNullOrEmpty(SearchText))
            {
                Lv.Items.AddRange(Items.ToArray());
                AllPrice = this.AllPrice;
            }
            else
            {
                foreach (ListViewItem Item in Items)
                {
                    // The inner loop breaks at the first matching cell, so each row is added and
                    // counted at most once.
                    for (int j = 0, loopTo = Item.SubItems.Count - 1; j <= loopTo; j++)
                    {
                        if (PersianDateHelper.NormalizePersianLetters(Item.SubItems[j].Text).Contains(SearchText))
                        {
                            Lv.Items.Add(Item);
                            // The amount comes from the formatted text in column 6. If that text
                            // cannot be parsed, the row is still shown but is not added to the
                            // total.
                            if (!double.TryParse(Item.SubItems[6].Text, out _))
                            {
                                break;
                            }

                            AllPrice += double.Parse(Item.SubItems[6].Text);
                            break;
                        }
                    }
                }
            }
            tsBottomLabel4.Text = Utils.Count + Utils.ToNumberStringList(AllPrice, true) + " " + CurrencyLabel.Currency;
            tsBottomLabel3.Text = Lv.Items.Count.ToString();
            // Rebuilding the view clears the selection, so the buttons are disabled to match.
            tsDelete.Enabled = tsEdit.Enabled = tsDuplicate.Enabled = tsBlock.Enabled = tsUnite.Enabled = tsDivition.Enabled = tsViewPrint.Enabled = tsBank.Enabled = tsPrintRecipt.Enabled = tsSMS.Enabled = false;
            tsPrint.Enabled = false;
        }

        /// <summary>
        /// The text is cleared after the reload. Clearing it raises TextChanged, which, outside
        /// large-list mode, shows all the cached rows again.
        /// </summary>
        private void tsReload_Click(object sender, System.EventArgs e)
        {
            LoadData();
            tsSearchText.Text = "";
        }

        /// <summary>
        /// The list is reloaded whatever result the add dialog returns.
        /// </summary>
        private void tsAdd_Click(object sender, System.EventArgs e)
        {
            if (!U.HasAccess(AccessRules.Add, true))
                return;
            new BuyCheckAddForm(0, Check.BuyCheck).ShowDialog();
            LoadData();
        }

        /// <summary>
        /// Also wired to Lv's DoubleClick. It acts only on the first selected row, and rows whose
        /// column 9 equals the Settled text cannot be edited.
        /// </summary>
        private void tsEdit_Click(object sender, System.EventArgs e)
        {
            if (!U.HasAccess(AccessRules.Edit, true))
                return;
            if (Lv.SelectedItems[0].SubItems[9].Text == Utils.Settled)
            {
                MessageBoxFa.Show(Utils.UncangableCheck, Utils.ProgramTitle, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            var S = Lv.SelectedItems[0].Tag.ToString().Split('#');
            int ID = int.Parse(S[0]);
            int AddID = int.Parse(S[1]);
            if (new BuyCheckAddForm(ID, Check.BuyCheck).ShowDialog() == DialogResult.OK)
            {
                LoadData();
            }
        }

        /// <summary>
        /// Asks once for confirmation and then deletes each selected row's data by its BuyCheckID.
        /// Rows that fail the status check are skipped, and a single message is shown for them
        /// after the loop.
        /// </summary>
        private void tsDelete_Click(object sender, System.EventArgs e)
        {
            if (!U.HasAccess(AccessRules.Delete, true))
                return;
            if (MessageBoxFa.Show(Utils.Delete, Utils.ProgramTitle, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                bool SettlementFound = false;
                for (int i = 0, loopTo = Lv.SelectedItems.Count - 1; i <= loopTo; i++)
                {
                    var S = Lv.SelectedItems[i].Tag.ToString().Split('#');
                    int ID = int.Parse(S[0]);
                    int AddID = int.Parse(S[1]);
                    // A row is kept when its bank status (column 8) is not the Cancelled text and
                    // its column 9 is the No text; a cancelled row is always deleted.
                    if (Lv.SelectedItems[i].SubItems[8].Text != Utils.Cancelled && Lv.SelectedItems[i].SubItems[9].Text == Utils.No)
                    {
                        SettlementFound = true;
                        continue;
                    }
                    // The delete uses the BuyCheckID from the Tag, so every BuyAddChecks row of
                    // that cheque is removed, not only the one named by AddID.
                    DatabaseHelper.ExecuteSql("DELETE FROM BuyChecksList WHERE BuyCheckID=" + ID);
                    DatabaseHelper.ExecuteSql("DELETE FROM BuyAddChecks WHERE BuyCheckID=" + ID);
                }
                DatabaseHelper.MainConnection.Close();
                if (SettlementFound)
                {
                    MessageBoxFa.Show(Utils.SettlementNotDelete, Utils.ProgramTitle, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                }
                LoadData();
            }
        }

        /// <summary>
        /// For each selected row, sets CheckStatus on the BuyCheck rows with that BuyCheckID to '1'
        /// when column 9 is the Settled text and to '2' otherwise. Only non-cancelled rows set the
        /// flags that decide which messages appear after the loop.
        /// </summary>
        private void tsUnite_Click(object sender, System.EventArgs e)
        {
            if (!U.HasAccess(AccessRules.Edit, true))
                return;
            Utils.OpenConnection();
            bool HasGroupCheck = false;
            bool HasFacAcc = false;
            for (int i = 0, loopTo = Lv.SelectedItems.Count - 1; i <= loopTo; i++)
            {
                var S = Lv.SelectedItems[i].Tag.ToString().Split('#');
                int ID = int.Parse(S[0]);
                int AddID = int.Parse(S[1]);
                string Type = "";
                if (Lv.SelectedItems[i].SubItems[9].Text == Utils.No)
                    Type = "Uncalculate";
                if (Lv.SelectedItems[i].SubItems[9].Text == Utils.Blocked)
                    Type = "Block";
                if (Lv.SelectedItems[i].SubItems[9].Text == Utils.Settled)
                    Type = "Settled";
                if (Lv.SelectedItems[i].SubItems[9].Text == Utils.Group + " 1")
                    Type = "GroupCheck";
                DatabaseHelper.ExecuteSql("UPDATE BuyCheck SET CheckStatus='" + (Type == "Settled" ? "1" : "2") + "' WHERE BuyCheckID=" + ID);
                if (Lv.SelectedItems[i].SubItems[8].Text != Utils.Cancelled)
                {
                    if (Lv.SelectedItems[i].SubItems[9].Text == Utils.UniteA)
                        HasGroupCheck = true;
                    if (Lv.SelectedItems[i].SubItems[9].Text == Utils.BlockA)
                        HasFacAcc = true;
                    if (Lv.SelectedItems[i].SubItems[9].Text == Utils.No)
                        HasFacAcc = true;
                    if (Lv.SelectedItems[i].SubItems[9].Text == Utils.Blocked)
                        HasFacAcc = true;
                }
            }
            DatabaseHelper.MainConnection.Close();
            // Each message is shown at most once, however many rows set its flag.
            if (HasGroupCheck)
            {
                MessageBoxFa.Show(Utils.OnePaymentNotDelete, Utils.ProgramTitle, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            if (HasFacAcc)
            {
                MessageBoxFa.Show(Utils.OneAccNotDelete, Utils.ProgramTitle, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            LoadData();
        }

        /// <summary>
        /// For each selected row, chooses a type word from the column 9 text, builds an UPDATE from
        /// string-table pieces plus that word and the row's ID, and runs it. A single message after
        /// the loop reports whether any row met the condition on columns 8 and 9.
        /// </summary>
        private void tsBlock_Click(object sender, System.EventArgs e)
        {
            if (!U.HasAccess(AccessRules.Edit, true))
                return;
            Utils.OpenConnection();
            bool FoundNormal = false;
            for (int i = 0, loopTo = Lv.SelectedItems.Count - 1; i <= loopTo; i++)
            {
                var S = Lv.SelectedItems[i].Tag.ToString().Split('#');
                int ID = int.Parse(S[0]);
                int AddID = int.Parse(S[1]);
                string Type = "";
                if (Lv.SelectedItems[i].SubItems[9].Text == StringDecoder.Lookup(-(-1785267724) ^ 1784810368))
                    Type = StringDecoder.Lookup(-683519945 >> 4 ^ -42714769);
                if (Lv.SelectedItems[i].SubItems[9].Text == StringDecoder.Lookup(-1919908198 ^ -1919186118))
                    Type = StringDecoder.Lookup(~2103904859 ^ -2103907896);
                if (Lv.SelectedItems[i].SubItems[9].Text == StringDecoder.Lookup(1046630584 >> 6 ^ 15893744))
                    Type = StringDecoder.Lookup(404862922 ^ 404858366);
                if (Lv.SelectedItems[i].SubItems[9].Text == StringDecoder.Lookup(-394553237 ^ -395274845))
                    Type = StringDecoder.Lookup(-905172205 - 988343131 ^ -1893522476);
                DatabaseHelper.ExecuteSql(StringDecoder.Lookup(-984722232 << 2 ^ 355900212) + Type + StringDecoder.Lookup(-400943141 << 3 ^ 1088386750) + ID);
                if (Lv.SelectedItems[i].SubItems[8].Text != StringDecoder.Lookup(-(-1462819958) ^ 1463538550) && Lv.SelectedItems[i].SubItems[9].Text == StringDecoder.Lookup(-369521761 ^ -369981889))
                {
                    FoundNormal = true;
                }
            }
            DatabaseHelper.MainConnection.Close();
            if (FoundNormal)
            {
                MessageBoxFa.Show(StringDecoder.Lookup(-1189040691 ^ -1188100911), StringDecoder.Lookup(-2037723214 + 1606512453 ^ -431242167), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            LoadData();
        }

        /// <summary>
        /// For each selected row, sets CheckStatus to '1' when column 9 is the GroupA text and to
        /// '4' otherwise. A single message reports whether any non-cancelled row had the No text.
        /// </summary>
        private void tsDivition_Click(object sender, System.EventArgs e)
        {
            if (!U.HasAccess(AccessRules.Edit, true))
                return;
            Utils.OpenConnection();
            bool FoundNormal = false;
            for (int i = 0, loopTo = Lv.SelectedItems.Count - 1; i <= loopTo; i++)
            {
                var S = Lv.SelectedItems[i].Tag.ToString().Split('#');
                int ID = int.Parse(S[0]);
                int AddID = int.Parse(S[1]);
                string Type = "";
                if (Lv.SelectedItems[i].SubItems[9].Text == Utils.Block)
                    Type = "Block";
                if (Lv.SelectedItems[i].SubItems[9].Text == Utils.Settled)
                    Type = "Settled";
                if (Lv.SelectedItems[i].SubItems[9].Text == Utils.Uncalculate)
                    Type = "Uncalculate";
                if (Lv.SelectedItems[i].SubItems[9].Text == Utils.GroupA)
                    Type = "GroupCheck";
                DatabaseHelper.ExecuteSql("UPDATE BuyCheck SET CheckStatus='" + (Type == "GroupCheck" ? "1" : "4") + "' WHERE BuyCheckID=" + ID);
                if (Lv.SelectedItems[i].SubItems[8].Text != Utils.Cancelled && Lv.SelectedItems[i].SubItems[9].Text == Utils.No)
                {
                    FoundNormal = true;
                }
            }
            DatabaseHelper.MainConnection.Close();
            if (FoundNormal)
            {
                MessageBoxFa.Show(Utils.NormalNotDelete, Utils.ProgramTitle, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            LoadData();
        }

        /// <summary>
        /// Index 0 leaves the pickers unchanged. Any other index starts both dates at today and
        /// lets Utils.SetDates overwrite them. Nothing is reloaded here.
        /// </summary>
        private void cbPeriod_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cbPeriod.SelectedIndex > 0)
            {
                System.DateTime? d1 = System.DateTime.Today;
                System.DateTime? d2 = System.DateTime.Today;
                Utils.SetDates(cbPeriod.SelectedIndex, ref d1, ref d2);
                dpDate1.Value = d1;
                dpDate2.Value = d2;
            }
        }

        /// <summary>
        /// Opens the cheque print form for the first selected row's BuyChecks.ID; AddID is parsed
        /// but not passed on.
        /// </summary>
        private void tsViewPrint_Click(object sender, System.EventArgs e)
        {
            var S = Lv.SelectedItems[0].Tag.ToString().Split('#');
            int ID = int.Parse(S[0]);
            int AddID = int.Parse(S[1]);
            new RalvaZa.PrintCheck.CheckPrintForm(ID, DocTypes.BuyCheck).ShowDialog();
        }

        /// <summary>
        /// A5 print of the first selected row; it differs from PrintRecipt_Click only in the print
        /// type.
        /// </summary>
        private void PrintBank_Click(object sender, System.EventArgs e)
        {
            new RalvaZa.Financial.FinancialPrintForm(int.Parse(Lv.SelectedItems[0].Tag.ToString().Split('#')[0]), PrintTypes.A5, FinanceTypes.BuyCheck).ShowDialog();
        }

        /// <summary>
        /// Thermal receipt print of the first selected row's BuyChecks.ID.
        /// </summary>
        private void PrintRecipt_Click(object sender, System.EventArgs e)
        {
            new RalvaZa.Financial.FinancialPrintForm(int.Parse(Lv.SelectedItems[0].Tag.ToString().Split('#')[0]), PrintTypes.Thermal, FinanceTypes.BuyCheck).ShowDialog();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts work whichever control has focus. The
        /// first group needs no selection; the second runs only when at least one row is selected.
        /// </summary>
        private void BuyCheckListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // F5 clears the search text before reloading, while tsReload clears it after. In
                // both cases all rows end up visible.
                tsSearchText.Text = "";
                LoadData();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                tsAdd_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                tsExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                tsSearchText.Focus();
            }

            if (Lv.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    tsEdit_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    tsDelete_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    PrintBank_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.Q)
                {
                    PrintRecipt_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.R)
                {
                    tsUnite_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.O)
                {
                    // The matching print button is hidden in the Check edition, so its shortcut is
                    // ignored there too.
                    if (AppConfiguration.SelectedSoftware != Constants.Softwares.Check)
                    {
                        tsShowPrint_Click(sender, e);
                    }
                }
                else if (e.Control && e.KeyCode == Keys.B)
                {
                    tsBlock_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.V)
                {
                    tsDivition_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.M)
                {
                    tsSMS_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.C)
                {
                    // The view-print shortcut runs only if the button is both enabled and visible,
                    // which keeps users without report access from using it.
                    if (tsViewPrint.Enabled & tsViewPrint.Visible)
                    {
                        tsViewPrint_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Needs at least one selected row: with no selection the ID list would be empty and could
        /// not be trimmed. The button and Ctrl+M are only reachable with a selection.
        /// </summary>
        private void tsSMS_Click(object sender, System.EventArgs e)
        {
            // The message template is the SMS section whose ID equals SMSSections.CheckPay.
            var mSMS = System.Array.Find(AppConfiguration.SmsSections, s => s.ID == (int)SMS.SMSSections.CheckPay);
            Msgs.Clear();
            string mIds = "";
            for (int i = 0, loopTo = Lv.SelectedItems.Count - 1; i <= loopTo; i++)
            {
                var S = Lv.SelectedItems[i].Tag.ToString().Split('#');
                int ID = int.Parse(S[0]);
                int AddID = int.Parse(S[1]);
                // Each ID is added as an equality test followed by a string-table separator. The
                // joined tests are later placed inside AND ( ... ) in the query.
                mIds = mIds + "BuyChecks.ID=" + ID + StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140810508);
            }
            // The last three characters are cut from the joined list before it goes into the
            // query.
            mIds = mIds.Substring(0, mIds.Length - 3);
            Utils.OpenConnection();
            OleDbDataReader Reader = new OleDbCommand("SELECT BuyChecks.ID,Nature.Mobile,Nature.Name,TafsiliTypes.Name,Tafsilis.Name,Tafsilis.Family,Tafsilis.ShopName,BuyChecks.Describe,BuyChecks.Debit,BuyChecks.Credit," + "BuyChecks.Date,BuyChecks.CreateDate,Users.Name,Users.Lastname,Boxes.Name,Boxes.Shop FROM ((Nature INNER JOIN ((TafsiliTypes INNER JOIN BuyChecks ON " + "TafsiliTypes.ID=BuyChecks.TafsiliType) INNER JOIN Tafsilis ON BuyChecks.Tafsili=Tafsilis.ID) ON Nature.ID=BuyChecks.Nature) INNER JOIN Users ON " + "BuyChecks.UserID=Users.ID) INNER JOIN Boxes ON BuyChecks.BoxID=Boxes.ID WHERE BuyChecks.Type=" + Check.GetFinanceType(FormState) + " AND (" + mIds + ")", DatabaseHelper.MainConnection).ExecuteReader();
            while (Reader.Read())
            {
                if (Reader["Nature.Mobile"].ToString() == "")
                {
                    Msgs.Add(new SMSMessage(Reader["Nature.Mobile"].ToString().Trim(), Reader["Nature.Name"].ToString(), ""));
                }
                else
                {
                    // Each keyword in the template is replaced with a value from the row. The
                    // amount uses Credit only, and PostUser uses only the user's last name.
                    string m = mSMS.Text;
                    m = m.Replace(Keywords.FinanceCode, Reader["BuyChecks.ID"].ToString());
                    m = m.Replace(Keywords.Type, Reader["Nature.Name"].ToString());
                    m = m.Replace(Keywords.TafsiliType, Reader["TafsiliTypes.Name"].ToString());
                    m = m.Replace(Keywords.Amount, Utils.ToNumberString(double.Parse(Reader["BuyChecks.Credit"].ToString()), true));
                    m = m.Replace(Keywords.Tafsili, Reader["Tafsilis.Name"].ToString());
                    m = m.Replace(Keywords.Decription, Reader["BuyChecks.Describe"].ToString());
                    m = m.Replace(Keywords.FinanceDate, PersianDateHelper.FormatDateByLanguage((System.DateTime)Reader["BuyChecks.Date"]));
                    m = m.Replace(Keywords.PostDate, PersianDateHelper.FormatDateByLanguage((System.DateTime)Reader["BuyChecks.CreateDate"]));
                    m = m.Replace(Keywords.PostUser, Reader["Users.Lastname"].ToString());
                    m = m.Replace(Keywords.CurrentDate, PersianDateHelper.FormatDateByLanguage(System.DateTime.Today));
                    m = m.Replace(Keywords.BoxName, Reader["Boxes.Name"].ToString());
                    Msgs.Add(new SMSMessage(Reader["Nature.Mobile"].ToString().Trim(), Reader["Nature.Name"].ToString(), m));
                }
            }
            Reader.Close();
            DatabaseHelper.MainConnection.Close();
            // The dialog gets one message per row the query returns.
            new SMSSendingForm(Msgs).ShowDialog();
        }

        private void tsShowPrint_Click(object sender, System.EventArgs e)
        {
            // Only rows whose column 9 equals the Block1 text can be printed from here; any other
            // row shows a notice and the method returns.
            if (Lv.SelectedItems[0].SubItems[9].Text != Utils.Block1)
            {
                MessageBoxFa.Show(Utils.OnlyBlockedChecksAllow, Utils.Attention, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            new RalvaZa.Report.DocPrintForm(int.Parse(Lv.SelectedItems[0].Tag.ToString().Split('#')[0]), DocTypes.BuyCheck, PrintTypes.A5).ShowDialog();
        }

        /// <summary>
        /// Shows or hides the large main toolbar. The arrow icon points the way the next click will
        /// move it.
        /// </summary>
        private void tsExpand_Click(object sender, System.EventArgs e)
        {
            if (ToolStrip1.Visible)
            {
                ToolStrip1.Visible = false;
                tsExpand.Image = Properties.Resources.down_1_16;
            }
            else
            {
                ToolStrip1.Visible = true;
                tsExpand.Image = Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// The search button used in large-list mode. It runs the same in-memory filter with Lv
        /// hidden during the rebuild.
        /// </summary>
        private void tsSearchVisible_Click(object sender, System.EventArgs e)
        {
            Lv.Visible = false;
            tsSearchBox_TextChanged();
            Lv.Visible = true;
        }

        private void tsAutoSize_Click(object sender, System.EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(Lv);
        }

        /// <summary>
        /// Reloads every time the form is activated, so changes made in dialogs or other windows
        /// appear. The search text is kept and applied again by LoadData.
        /// </summary>
        private void BuyCheckListForm_Activated(object sender, System.EventArgs e)
        {
            LoadData();
        }

        private void tsExcel_Click(object sender, System.EventArgs e)
        {
            // Requires both the Add and Edit rights, combined into one flag value.
            if (!U.HasAccess(AccessRules.Add | AccessRules.Edit, true))
                return;
            GetFromExcel();
        }

        /// <summary>
        /// Describes the spreadsheet layout and target fields for the import wizard and passes
        /// ImportCheck as the routine that writes the rows; the list is reloaded after the wizard
        /// closes.
        /// </summary>
        private void GetFromExcel()
        {
            var mData = new ExcelData(new[,] { { Utils.Count, Utils.ID, Utils.Type, Utils.TafsiliType, Utils.Tafsili, Utils.Date, Utils.Price, Utils.StatusInBank, Utils.Describe }, { Utils.Dont, "Integer", "String", "String", "String", "Date", "Integer", "String", "" } }, ImportCheck);
            mData.Fields.Add(new ExcelField(Utils.ID, false, Utils.Integer, null, ExcelDataType.String, ""));
            mData.Fields.Add(new ExcelField(Utils.Type, false, Utils.String, null, ExcelDataType.String, ""));
            mData.Fields.Add(new ExcelField(Utils.TafsiliType, true, "", null, ExcelDataType.String, ""));
            mData.Fields.Add(new ExcelField(Utils.Date, false, Utils.String, null, ExcelDataType.Date, ""));
            mData.Fields.Add(new ExcelField(Utils.Tafsili, false, Utils.Date, null, ExcelDataType.String, ""));
            mData.Fields.Add(new ExcelField(Utils.StatusInBank, false, Utils.String, null, ExcelDataType.Date, ""));
            mData.Fields.Add(new ExcelField(Utils.Price, false, Utils.Integer, null, ExcelDataType.Double, ""));
            mData.Fields.Add(new ExcelField(Utils.Notes, true, "", null, ExcelDataType.String, ""));
            mData.Fields.Add(new ExcelField(Utils.Describe, true, "", null, ExcelDataType.String, ""));
            new ExcelImportWizardForm(mData).ShowDialog();
            LoadData();
        }

        /// <summary>
        /// Goes through the wizard's rows with one open connection. For each valid row it looks up
        /// the Nature by Values[1] and the tafsili type by Values[4], then searches Tafsilis by
        /// Values[0]: no match means an insert, a match with rOverWrite means an update, and a
        /// match without it means the row is ignored. It always returns true; the outcome of each
        /// row is stored on the row.
        /// </summary>
        private static bool ImportCheck(List<ExcelRow> Rows, bool rOverWrite)
        {
            Utils.OpenConnection();
            OleDbDataReader Reader;
            // Seed for new IDs. On an empty table MAX returns DBNull, the int cast throws, the
            // exception is caught and the value stays 0, so the first inserted row gets ID 1.
            int MaxIDForAdd = 0;
            var Command = new OleDbCommand("SELECT Max(BuyChecksList.ID) FROM BuyChecksList", DatabaseHelper.MainConnection);
            try
            {
                MaxIDForAdd = (int)Command.ExecuteScalar();
            }
            catch
            {
            }

            for (int i = 0, loopTo = Rows.Count - 1; i <= loopTo; i++)
            {
                // Invalid rows are skipped with no result or description set.
                if (Rows[i].IsValid)
                {
                    int BoxID = 0;
                    int Nature = 0;
                    string NatureName = "";
                    int TafsiliType = -1;
                    string TafsiliTypeName = "";
                    try
                    {
                        Command = new OleDbCommand("SELECT Nature.ID, Nature.Name FROM Nature WHERE Nature.Name=@p1", DatabaseHelper.MainConnection);
                        Command.Parameters.AddWithValue("@p1", (string)Rows[i].Values[1]);
                        Reader = Command.ExecuteReader();
                        if (Reader.HasRows)
                        {
                            Reader.Read();
                            Nature = (int)Reader["Nature.ID"];
                            NatureName = Reader["Nature.Name"].ToString();
                        }
                        Reader.Close();
                        // A Nature ID of 0 means no match was found; the row is marked Fail and
                        // processing moves to the next row.
                        if (Nature == 0)
                        {
                            Rows[i].AddResult = AddDBResult.Fail;
                            Rows[i].Desc = Utils.DontFindNature;
                            continue;
                        }

                        Command = new OleDbCommand("SELECT TafsiliTypes.ID, TafsiliTypes.Name FROM Tafsilis AS TafsiliTypes WHERE TafsiliTypes.Name=@p1", DatabaseHelper.MainConnection);
                        Command.Parameters.AddWithValue("@p1", (string)Rows[i].Values[4]);
                        Reader = Command.ExecuteReader();
                        if (Reader.HasRows)
                        {
                            Reader.Read();
                            TafsiliType = (int)Reader["TafsiliTypes.ID"];
                            TafsiliTypeName = Reader["TafsiliTypes.Name"].ToString();
                        }
                        Reader.Close();
                        // -1 is the not-found value for the tafsili type, checked the same way as
                        // Nature.
                        if (TafsiliType == -1)
                        {
                            Rows[i].AddResult = AddDBResult.Fail;
                            Rows[i].Desc = Utils.DontFindTafsiliType;
                            continue;
                        }

                        Command = new OleDbCommand("SELECT Tafsilis.ID FROM Tafsilis WHERE Tafsilis.Name=@p1", DatabaseHelper.MainConnection);
                        Command.Parameters.AddWithValue("@p1", (string)Rows[i].Values[0]);
                        Reader = Command.ExecuteReader();
                        if (Reader.HasRows)
                        {
                            Reader.Read();
                            BoxID = (int)Reader["Tafsilis.ID"];
                        }
                        Reader.Close();
                        // A BoxID of 0 means Values[0] matched no Tafsilis row. The counter goes
                        // up before each insert, so with a previous maximum of 40 the next new
                        // rows get 41, 42 and so on.
                        if (BoxID == 0)
                        {
                            MaxIDForAdd = MaxIDForAdd + 1;
                            Command = new OleDbCommand(StringDecoder.Lookup(-(-79519446) ^ 78811700), DatabaseHelper.MainConnection);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(-1513721920 ^ -1514055862), MaxIDForAdd);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(~1659286962 ^ -1658948887), (string)Rows[i].Values[0]);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(1553791176 ^ 1553922776), Nature);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(~1455519614 ^ -1455668909), NatureName);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(~-743672600 ^ 743573059), TafsiliType);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(-435594563 << 1 ^ -871337430), TafsiliTypeName);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(-(-1826234773) ^ 1826429267), (string)Rows[i].Values[2]);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(-(-79519446) ^ 79324684), (System.DateTime)Rows[i].Values[5]);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(-466364531 >> 1 ^ -232860876), (double)Rows[i].Values[6]);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(2029107516 ^ 2029420592), StringDecoder.Lookup(~-1009062741 ^ 1009058144));
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(73785375 + 1171020471 ^ 1244988414), (string)Rows[i].Values[8]);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(1046630584 >> 6 ^ 16691202), (System.DateTime)Rows[i].Values[3]);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163351507), "");
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408673733), (string)Rows[i].Values[7]);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(634816041 + -1925465201 ^ -1290761222), User.CurrentUser.ID);
                            Command.ExecuteNonQuery();
                            Rows[i].AddResult = AddDBResult.Insert;
                        }
                        else if (rOverWrite)
                        {
                            Command = new OleDbCommand(StringDecoder.Lookup(-369521761 ^ -369736595), DatabaseHelper.MainConnection);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121198026), (string)Rows[i].Values[0]);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(-1338301230 ^ -1338431806), Nature);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(-(-79519446) ^ 79664900), NatureName);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(2030474622 ^ 2030508074), TafsiliType);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023508786), TafsiliTypeName);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(-(-1785267724) ^ 1785609930), (string)Rows[i].Values[2]);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(~-1009062741 ^ 1008872334), (System.DateTime)Rows[i].Values[5]);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(2049848695 ^ 2049510789), (double)Rows[i].Values[6]);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(-394553237 ^ -394485401), StringDecoder.Lookup(~1616439396 ^ -1616443985));
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(1039846130 ^ 1040053210), (string)Rows[i].Values[8]);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(736546601 ^ -560914322 ^ -177154553), (System.DateTime)Rows[i].Values[3]);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(-1421137832 ^ -1421078270), "");
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(2049848695 ^ 2049510405), (string)Rows[i].Values[7]);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(1594018081 << 6 ^ -1062174206), User.CurrentUser.ID);
                            Command.Parameters.AddWithValue(StringDecoder.Lookup(-486045973 ^ -486490527), BoxID);
                            Command.ExecuteNonQuery();
                            Rows[i].AddResult = AddDBResult.Update;
                        }
                        else
                        {
                            Rows[i].AddResult = AddDBResult.Ignored;
                        }
                    }
                    catch
                    {
                        // Any exception while handling a row, including a failed cast of a cell
                        // value, marks that row Fail with a fixed description, and the loop moves
                        // on to the next row.
                        Rows[i].AddResult = AddDBResult.Fail;
                        Rows[i].Desc = StringDecoder.Lookup(2030474622 ^ 2030329516);
                    }
                }
            }
            // The connection is closed once, after all rows have been handled.
            DatabaseHelper.MainConnection.Close();
            return true;
        }

        /// <summary>
        /// Opens the add form in Duplicate mode, seeded from the first selected row's BuyChecks.ID,
        /// and reloads only when the form returns OK.
        /// </summary>
        private void tsDuplicate_Click(object sender, System.EventArgs e)
        {
            if (!U.HasAccess(AccessRules.Add, true))
                return;
            var S = Lv.SelectedItems[0].Tag.ToString().Split('#');
            int ID = int.Parse(S[0]);
            int AddID = int.Parse(S[1]);
            if (new BuyCheckAddForm(ID, Check.Duplicate).ShowDialog() == DialogResult.OK)
            {
                LoadData();
            }
        }

        /// <summary>
        /// Pairs a tafsili ID with its name for the filter combo and Vars; ToString returns Name so
        /// the combo shows the name.
        /// </summary>
        private struct CheckItem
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
