/*
 * Drives the factor list window for the current document type. It builds the window title, enables
 * the buttons from the selection, sorts and filters the list, and opens the add, edit, copy and
 * print dialogs. Most handlers branch on docType to choose a BuyAddForm, SellAddForm,
 * ReturnAddForm, PreSellAddForm or BackAddForm, then call RefreshList when that dialog returns OK.
 * Deletion goes through every selected row and runs finance and store steps that depend on
 * AppConfiguration.SelectedSoftware and docType, before SQL built from accessTag and the row id
 * runs on DatabaseHelper.MainConnection. OnKeyDown maps Ctrl shortcuts onto these same handlers.
 */
namespace RalvaZa.Factor
{
    using App.Licensing;
    using Database;
    using RalvaZa.Setting;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System;
    using System.Data.OleDb;
    using System.Windows.Forms;
    using Softwares = ValdaLor.Classes.Constants.Softwares;

    public partial class FactorListForm : LocalForm
    {
        /// <summary>
        /// Builds the title by taking one template string and replacing placeholder pieces with
        /// text chosen by docType. The replacements run in order on the text each one returns, so a
        /// later Replace sees the output of the earlier ones.
        /// </summary>
        private string BuildTitle()
        {
            // The template starts as the result for BuyFactor and for any docType value without a
            // case, because those paths return it unchanged.
            string str = StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009500336);
            switch (this.docType)
            {
                case DocTypes.SellFactor:
                    str = str.Replace(StringTable.StringDecoder.Lookup(-1763110146 ^ -1763183812), StringTable.StringDecoder.Lookup(1674160567 ^ 1674004585));
                    str = str.Replace(StringTable.StringDecoder.Lookup(~-743672600 ^ 743626169), StringTable.StringDecoder.Lookup(-1919908198 ^ -1919821378));
                    str = str.Replace(StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421194794), StringTable.StringDecoder.Lookup(1743095623 ^ 1743054525));
                    str = str.Replace(StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 78888184), StringTable.StringDecoder.Lookup(-1051640749 ^ -1050681827));
                    break;
                case DocTypes.ReturnFactor:
                    str = str.Replace(StringTable.StringDecoder.Lookup(1039846130 ^ 1039897692), StringTable.StringDecoder.Lookup(-1123098292 ^ -1123057350));
                    str = str.Replace(StringTable.StringDecoder.Lookup(64147375 ^ 64204321), StringTable.StringDecoder.Lookup(2049848695 ^ 2049922189));
                    str = str.Replace(StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1892819562), StringTable.StringDecoder.Lookup(1553791176 ^ 1553078950));
                    break;
                case DocTypes.BackFactor:
                    str = str.Replace(StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764454891), StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871115650));
                    str = str.Replace(StringTable.StringDecoder.Lookup(404862922 ^ 405755364), StringTable.StringDecoder.Lookup(1561915210 ^ 1561726404));
                    break;
                // PreSellFactor does not use this template at all and takes its whole title from
                // BuildSecondaryTitle.
                case DocTypes.PreSellFactor:
                    str = this.BuildSecondaryTitle();
                    break;
                case DocTypes.BuyFactor:
                    break;
            }
            return str;
        }
        /// <summary>
        /// Follows the same template-and-replace pattern as BuildTitle but with a different
        /// template and fewer replacements per type. BuildTitle calls it for PreSellFactor.
        /// </summary>
        private string BuildSecondaryTitle()
        {
            string str = StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1048056233);
            switch (this.docType)
            {
                case DocTypes.SellFactor:
                    str = str.Replace(StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466801874), StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63270863));
                    str = str.Replace(StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1463695320), StringTable.StringDecoder.Lookup(371085336 ^ 370195420));
                    break;
                case DocTypes.ReturnFactor:
                    str = str.Replace(StringTable.StringDecoder.Lookup(1524631828 ^ 1524717498), StringTable.StringDecoder.Lookup(1743095623 ^ 1743054641));
                    break;
                case DocTypes.BackFactor:
                    str = str.Replace(StringTable.StringDecoder.Lookup(1863725817 ^ 1863806039), StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -14014425));
                    break;
                case DocTypes.PreSellFactor:
                    str = str.Replace(StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569735918), StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983754142));
                    str = str.Replace(StringTable.StringDecoder.Lookup(unchecked(-(-543089302)) ^ 542116152), StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408029369));
                    break;
                case DocTypes.BuyFactor:
                    break;
            }
            return str;
        }

        /// <summary>
        /// Runs on selection change and sets every action button from whether any row is selected.
        /// With a selection it turns all buttons on, then may turn AddFinanceButton off again.
        /// Without a selection it turns them all off.
        /// </summary>
        private void UpdateButtonStates(object sender, EventArgs e)
        {
            if (this.il_Items.SelectedItems.Count > 0)
            {
                // Holds the index of the first column whose header matches either of two texts. It
                // stays -1 when no header matches, and then the per-row check below is skipped.
                int num = -1;
                for (int i = 0; i < this.il_Items.Columns.Count; i++)
                {
                    if ((this.il_Items.Columns[i].Text == StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278378266)) || (this.il_Items.Columns[i].Text == StringTable.StringDecoder.Lookup(1923304432 ^ 1923208522)))
                    {
                        num = i;
                        break;
                    }
                }
                // All buttons are enabled before the AddFinanceButton exceptions are applied, so
                // those exceptions only ever turn that one button off.
                this.StarButton.Enabled = this.PrintFactorButton.Enabled = this.CopyButton.Enabled = this.RollPrintButton.Enabled = this.OfficialPrintButton.Enabled = true;
                this.DeleteButton.Enabled = this.GroupPrintButton.Enabled = this.PayrollDeductionButton.Enabled = this.EditButton.Enabled = true;
                this.SmsButton.Enabled = this.DeletePreSellButton.Enabled = this.PostLabelButton.Enabled = this.AddFinanceButton.Enabled = this.ProfitButton.Enabled = true;
                // The Factor, Asset and Taxpayer software editions, and pre-sell documents, never
                // allow AddFinanceButton.
                if ((AppConfiguration.SelectedSoftware == Softwares.Factor) || (AppConfiguration.SelectedSoftware == Softwares.Asset) || (AppConfiguration.SelectedSoftware == Softwares.Taxpayer) || (this.docType == DocTypes.PreSellFactor))
                {
                    this.AddFinanceButton.Enabled = false;
                    return;
                }
                if (num >= 0)
                {
                    // Only the first selected row is checked. With several rows selected, the cell
                    // value of the other rows has no effect on AddFinanceButton.
                    string text = this.il_Items.SelectedItems[0].SubItems[num].Text;
                    if ((text == StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1763848611)) || (text == StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 898574806)))
                    {
                        this.AddFinanceButton.Enabled = false;
                        return;
                    }
                }
            }
            else
            {
                this.StarButton.Enabled = this.PrintFactorButton.Enabled = this.CopyButton.Enabled = this.RollPrintButton.Enabled = this.OfficialPrintButton.Enabled = false;
                this.DeleteButton.Enabled = this.GroupPrintButton.Enabled = this.PayrollDeductionButton.Enabled = this.EditButton.Enabled = false;
                this.SmsButton.Enabled = this.DeletePreSellButton.Enabled = this.PostLabelButton.Enabled = this.AddFinanceButton.Enabled = this.ProfitButton.Enabled = false;
            }
        }

        /// <summary>
        /// Clicking a header creates the ListViewItemComparer on first use. Later clicks reuse it
        /// through UpdateComparer, so it can keep whatever state it holds between clicks before the
        /// list is sorted again.
        /// </summary>
        private void SortByColumn(object sender, ColumnClickEventArgs e)
        {
            if (this.il_Items.ListViewItemSorter == null)
            {
                this.il_Items.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)this.il_Items.ListViewItemSorter).UpdateComparer(e.Column);
            }
            this.il_Items.Sort();
        }

        /// <summary>
        /// Skips filtering when a positive SearchCount limit is set and the cached list is larger
        /// than that limit. For example, with SearchCount 500 and 800 cached items nothing runs.
        /// With SearchCount 0 the filter always runs.
        /// </summary>
        private void OnAutoRefresh(object sender, EventArgs e)
        {
            if ((Utils.DisplayData.SearchCount > 0) && (this.ItemCache.Count > Utils.DisplayData.SearchCount))
            {
                return;
            }
            this.ApplyListFilter();
        }

        /// <summary>
        /// Clears the search text before reloading, so RefreshList does not reapply the old search.
        /// </summary>
        private void OnClearSearch(object sender, EventArgs e)
        {
            this.searchBox.Text = "";
            this.RefreshList();
        }

        /// <summary>
        /// Opens an empty add dialog for the current docType after the Add permission check passes.
        /// </summary>
        private void AddFactor(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Add, true))
            {
                return;
            }
            Form addForm;
            switch (this.docType)
            {
                // Every dialog receives id 0, which is what separates adding from editing or
                // copying, since those pass the selected row id.
                case DocTypes.BuyFactor:
                    addForm = new BuyAddForm(0, StringTable.StringDecoder.Lookup(1790461617 ^ 1790271795));
                    break;

                case DocTypes.SellFactor:
                    addForm = new SellAddForm(0, StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63510377));
                    break;

                case DocTypes.ReturnFactor:
                    addForm = new ReturnAddForm(0, StringTable.StringDecoder.Lookup(1698825688 ^ 1699684954));
                    break;
                case DocTypes.PreSellFactor:
                    addForm = new PreSellAddForm(0, StringTable.StringDecoder.Lookup(-690839235 ^ -689994049));
                    break;
                // The default branch covers BackFactor and any other docType value not listed
                // above.
                default:
                    addForm = new BackAddForm(0, StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409883549));
                    break;
            }
            if (addForm.ShowDialog() == DialogResult.OK)
            {
                this.RefreshList();
            }
        }

        /// <summary>
        /// Opens the dialog for the first selected row. This requires at least one selected row,
        /// because indexing an empty SelectedItems throws ArgumentOutOfRangeException, and it
        /// requires the row Tag to hold an int id. OnKeyDown checks the selection count before it
        /// calls this method.
        /// </summary>
        private void EditFactor(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            int tagId = (int)this.il_Items.SelectedItems[0].Tag;
            Form addForm;
            switch (this.docType)
            {
                case DocTypes.BuyFactor:
                    addForm = new BuyAddForm(tagId, StringTable.StringDecoder.Lookup(-2070242077 ^ -2070430865));
                    break;
                case DocTypes.SellFactor:
                    addForm = new SellAddForm(tagId, StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1734374708));
                    break;
                case DocTypes.ReturnFactor:
                    addForm = new ReturnAddForm(tagId, StringTable.StringDecoder.Lookup(2029107516 ^ 2029821616));
                    break;
                case DocTypes.PreSellFactor:
                    addForm = new PreSellAddForm(tagId, StringTable.StringDecoder.Lookup(1524631828 ^ 1525493400));
                    break;
                default:
                    addForm = new BackAddForm(tagId, StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569967564));
                    break;
            }
            if (addForm.ShowDialog() == DialogResult.OK)
            {
                this.RefreshList();
            }
        }

        /// <summary>
        /// Deletes every selected factor after the Delete permission check and a yes/no
        /// confirmation. MainConnection is opened once for the whole loop and closed once
        /// afterwards, and the list is reloaded only after all rows are done.
        /// </summary>
        private void DeleteFactors(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Delete, true))
            {
                return;
            }
            if (MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-201847313 ^ -201328761), StringTable.StringDecoder.Lookup(1698825688 ^ 1698860172), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information)== MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                for (int i = 0; i < this.il_Items.SelectedItems.Count; i++)
                {
                    int tagId = (int)this.il_Items.SelectedItems[i].Tag;
                    // The && conditions short-circuit. FinanceDelete only runs for software other
                    // than Factor and Taxpayer, and only for documents that are not pre-sell. The
                    // read and adjustment block below runs only when FinanceDelete returns 0.
                    if (((AppConfiguration.SelectedSoftware != Softwares.Factor) && (AppConfiguration.SelectedSoftware != Softwares.Taxpayer)) && ((docType != DocTypes.PreSellFactor) && (Finance.FinanceDelete(this.financeTag, tagId) == 0)))
                    { 
                        // Reads one row for this id and takes four fields from it by name. The
                        // code calls Read without checking its result and parses each field with
                        // int, DateTime or double Parse, so any value that does not convert
                        // throws.
                        OleDbDataReader reader = new OleDbCommand(StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121352318) + this.accessTag + StringTable.StringDecoder.Lookup(-369521761 ^ -369106181) + this.accessTag + StringTable.StringDecoder.Lookup(-392576309 ^ -392168067) + tagId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
                        reader.Read();
                        int num2 = int.Parse(reader[StringTable.StringDecoder.Lookup(-1377291775 ^ -1377160057)].ToString());
                        DateTime date = DateTime.Parse(reader[this.accessTag + StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983978088)].ToString());
                        double num3 = double.Parse(reader[this.accessTag + StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431357639)].ToString());
                        int num4 = int.Parse(reader[this.accessTag + StringTable.StringDecoder.Lookup(-88607531 ^ -88492053)].ToString());
                        reader.Close();
                        // The second finance command runs only when the fourth field is non-zero.
                        // It is built from the prefix returned by Finance.GetFinanceFactor.
                        if (num4 != 0)
                        {
                            string strFinanceStart = Finance.GetFinanceFactor(this.financeTag);
                            OleDbCommand command = new OleDbCommand(StringTable.StringDecoder.Lookup(-1919908198 ^ -1918997812) + strFinanceStart + StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1245501002) + strFinanceStart + StringTable.StringDecoder.Lookup(-1865673342 ^ -1866270358) + strFinanceStart + StringTable.StringDecoder.Lookup(-1189040691 ^ -1188151101), DatabaseHelper.MainConnection);
                            // OleDb binds parameters by position, not by name, so these three
                            // AddWithValue calls must stay in the same order as the placeholders
                            // in the command text.
                            command.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021544919), num2);
                            command.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16253868), date);
                            command.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1289785238), num3);
                            command.ExecuteNonQuery();
                        }
                    }
                    // Runs for every selected row whatever the software or docType. It runs before
                    // the two statements built from accessTag and the id.
                    this.CheckStoreSequence(tagId);
                    DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(2030474622 ^ 2030108052) + this.accessTag + StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1463203090) + this.accessTag + StringTable.StringDecoder.Lookup(-1123098292 ^ -1123492102) + tagId.ToString());
                    DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42840599) + this.accessTag + StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -870557622) + this.accessTag + StringTable.StringDecoder.Lookup(1743095623 ^ 1742977265) + tagId.ToString());
                    // Every edition except Factor runs one more statement for sell and back
                    // documents. The other document types have no case here.
                    if (AppConfiguration.SelectedSoftware != Softwares.Factor)
                    {
                        switch (this.docType)
                        {
                            case DocTypes.SellFactor:
                                DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(-1397183281 ^ -1397341799) + tagId.ToString());
                                break;

                            case DocTypes.BackFactor:
                                DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014338047) + tagId.ToString());
                                break;
                        }
                    }
                }
                DatabaseHelper.MainConnection.Close();
                this.RefreshList();
            }
        }

        /// <summary>
        /// Opens the print form for the first selected row with mode 1. PrintFactorDuplicate and
        /// _tslExportBySampleHorizental_Click differ from this method only in passing mode 2 or 3.
        /// </summary>
        private void PrintFactor(object sender, EventArgs e)
        {
            new FactorPrintForm((int)this.il_Items.SelectedItems[0].Tag, 1, docType).ShowDialog();
        }

        /// <summary>
        /// Index 0 leaves both date pickers as they are. Any other preset seeds start and end with
        /// today, lets Utils.SetDates change them by ref for that index, and then copies both into
        /// the pickers.
        /// </summary>
        private void OnDatePresetChanged(object sender, EventArgs e)
        {
            if (this.datePresetBox.SelectedIndex > 0)
            {
                DateTime? start = new DateTime?(DateTime.Today);
                DateTime? end = new DateTime?(DateTime.Today);
                Utils.SetDates(this.datePresetBox.SelectedIndex, ref start, ref end);
                this.fromDatePicker.Value = start;
                this.toDatePicker.Value = end;
            }
        }

        private void PrintFactorDuplicate(object sender, EventArgs e)
        {
            new FactorPrintForm((int)this.il_Items.SelectedItems[0].Tag, 2, docType).ShowDialog();
        }
        private void OpenPrintSettings(object sender, EventArgs e)
        {
            new PrintSettingForm().ShowDialog();
        }
        /// <summary>
        /// Handles keyboard shortcuts in two separate chains. The first chain works with or without
        /// a selection. The second chain runs only when at least one row is selected, which
        /// protects the handlers that read SelectedItems[0].
        /// </summary>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // F5 clears the search before reloading, which is the same as OnClearSearch.
            if (e.KeyCode == Keys.F5)
            {
                this.searchBox.Text = "";
                this.RefreshList();
            }
            else if ((e.Control == true) && (e.KeyCode == Keys.N))
            {
                this.AddFactor(sender, e);
            }
            else if ((e.Control == true) && (e.KeyCode == Keys.S))
            {
                // Ctrl+S follows the Enabled state of PrintSettingsButton. Most other shortcuts
                // check software, docType or visibility directly instead of the matching button's
                // state.
                if (this.PrintSettingsButton.Enabled == true)
                {
                    this.OpenPrintSettings(sender, e);
                }
            }
            else if ((e.Control == true) && (e.KeyCode == Keys.F))
            { 
                this.searchBox.Focus();
            }
            // This is a separate if rather than an else, so it is evaluated even after a key from
            // the first chain. None of the keys in the two chains overlap.
            if (this.il_Items.SelectedItems.Count > 0)
            {
                if ((e.Control == true) && (e.KeyCode == Keys.E))
                {
                    this.EditFactor(sender, e);
                }
                else if ((e.Control == true) && (e.KeyCode == Keys.D))
                {
                    this.DeleteFactors(sender, e);
                }
                else if ((e.Control == true) && (e.KeyCode == Keys.P))
                {
                    this.PrintFactor(sender, e);
                }
                else if ((e.Control == true) && (e.KeyCode == Keys.Q))
                {
                    this.PrintFactorDuplicate(sender, e);
                }
                else if ((e.Control == true) && (e.KeyCode == Keys.R))
                {
                    this._tslExportBySampleHorizental_Click(sender, e);
                }
                else if ((e.Control == true) && (e.KeyCode == Keys.O))
                {
                    // Ctrl+O is blocked for the Factor and Taxpayer editions.
                    if ((AppConfiguration.SelectedSoftware != Softwares.Factor) && (AppConfiguration.SelectedSoftware != Softwares.Taxpayer))
                    {
                        this.PrintSelectedFactor(sender, e);
                    }
                }
                else if ((e.Control == true) && (e.KeyCode == Keys.C ))
                {
                    this.CopyFactor(sender, e);
                }
                else if ((e.Control == true) && (e.KeyCode == Keys.M))
                {
                    this.SendSmsToSelected(sender, e);
                }
                else if ((e.Control == true) && (e.KeyCode == Keys.T))
                {
                    // Ctrl+T deletes the selected pre-sell factor. For the AccountingPlus and AS
                    // editions on other document types it calls NoOpAction, and for every other
                    // edition it does nothing.
                    if (this.docType == DocTypes.PreSellFactor)
                    {
                        this.DeleteSelectedFactor(sender, e);
                    }
                    else if ((AppConfiguration.SelectedSoftware == Softwares.AccountingPlus) || (AppConfiguration.SelectedSoftware == Softwares.AS))
                    {
                        this.NoOpAction(sender, e);
                    }
                }
                else if ((e.Control == true) && (e.KeyCode == Keys.G))
                {
                    if (this.docType == DocTypes.SellFactor)
                    {
                        this.OpenPostPrint(sender, e);
                    }
                }
                else if ((e.Control == true) && (e.KeyCode == Keys.V) && (this.ProfitButton.Visible != false))
                {
                    if (this.docType == DocTypes.SellFactor)
                    {
                        this.OpenProfitSellReport(sender, e);
                    }
                }
                else if ((e.Control == true) && (e.KeyCode == Keys.Y) && (this.docType != DocTypes.PreSellFactor))
                {
                    this.OpenFinancialList(sender, e);
                }
            }
        }

        /// <summary>
        /// Has no body, so Ctrl+T on AccountingPlus or AS for documents that are not pre-sell has
        /// no effect.
        /// </summary>
        private void NoOpAction(object sender, EventArgs e)
        {
        }

        private void _tslExportBySampleHorizental_Click(object sender, EventArgs e)
        {
            new FactorPrintForm((int)this.il_Items.SelectedItems[0].Tag, 3, docType).ShowDialog();
        }

        /// <summary>
        /// Copying is gated by the Add permission rather than Edit, because it creates a new
        /// factor. It passes the selected row id and a different second argument from EditFactor to
        /// the same dialog classes. Like EditFactor, it needs a selected row with an int Tag.
        /// </summary>
        private void CopyFactor(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Add, true))
            {
                return;
            }
            int tagId = (int)this.il_Items.SelectedItems[0].Tag;
            Form addForm;
            switch (this.docType)
            {
                case DocTypes.BuyFactor:
                    addForm = new BuyAddForm(tagId, StringTable.StringDecoder.Lookup(1884042494 ^ 1883277704));
                    break;

                case DocTypes.SellFactor:
                    addForm = new SellAddForm(tagId, StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084482393));
                    break;

                case DocTypes.ReturnFactor:
                    addForm = new ReturnAddForm(tagId, StringTable.StringDecoder.Lookup(-1763110146 ^ -1763332216));
                    break;
                case DocTypes.PreSellFactor:
                    addForm = new PreSellAddForm(tagId, StringTable.StringDecoder.Lookup(-392576309 ^ -392855619));
                    break;
                default:
                    addForm = new BackAddForm(tagId, StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1061227210));
                    break;
            }
            // The list reloads only when the dialog returns OK, so a cancelled copy leaves the
            // current rows and selection as they were.
            if (addForm.ShowDialog() == DialogResult.OK)
            {
                this.RefreshList();
            }
        }
    }
}
