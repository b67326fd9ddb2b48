/*
 * Builds and reconfigures the columns of the il_Items list for the current docType and the
 * selected software edition, and handles commands on the selected list row. Every command handler
 * reads the selected row's Tag as an int id and opens a form for it, runs a statement for it, or
 * flips its mark. ConfigureColumns rebuilds the headers with BuildColumns, drops those the user
 * hid, and then calls RefreshList, so the headers must exist before rows are loaded. The two
 * translate methods map one string key to another through a chain of comparisons with looked-up
 * strings, returning an empty string when nothing matches.
 */
using System;
using System.Windows.Forms;
using App.Licensing;
using Database;
using RalvaZa.Financial;
using RalvaZa.Report;
using RalvaZa.Tools;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using StringTable;

namespace RalvaZa.Factor
{
    public partial class FactorListForm : LocalForm
    {
        protected override void Dispose(bool disposing)
        {
            // The components container is only disposed on an explicit dispose call and only when
            // it was created; base.Dispose then releases the form itself.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        void OpenPostPrint(object sender, EventArgs e)
        {
            // Indexing SelectedItems[0] throws when no row is selected, so this and the other
            // handlers depend on being reached only with a selection; the row's Tag must hold a
            // boxed int or the cast fails.
            new PostPrintFrom((int) il_Items.SelectedItems[0].Tag).ShowDialog();
        }

        void OpenFinancialList(object sender, EventArgs e)
        {

            var id = (int) il_Items.SelectedItems[0].Tag;

            // Buy and back documents open the payments list, and every other docType opens the
            // received list; both share the row id and financeTag and open as MDI children of the
            // parent form.
            if (docType == DocTypes.BuyFactor ||
                docType == DocTypes.BackFactor)
            {
                new FinancialListForm(DocTypes.Pay, id, financeTag) {MdiParent = ParentForm}.Show();
                return;
            }

            new FinancialListForm(DocTypes.Received, id, financeTag) {MdiParent = ParentForm}.Show();

        }

        void OpenProfitSellReport(object sender, EventArgs e)
        {
            var currency = "";
            // Looks for the currency column by header prefix rather than by index, because the
            // columns before it vary with docType and the user may have removed columns;
            // BuildColumns adds this header starting with the same prefix.
            for (var i = 0; i < il_Items.Columns.Count; i++)
            {
                if (il_Items.Columns[i].Text.StartsWith("ارز در فاکتور", StringComparison.Ordinal))
                {
                    // The row's subitem at the same index as the matched header holds that
                    // column's text; if no header matches, the report gets an empty currency
                    // string.
                    currency = il_Items.SelectedItems[0].SubItems[i].Text;
                    break;
                }
            }

            new ProfitSellReportForm((int) il_Items.SelectedItems[0].Tag, currency) {MdiParent = ParentForm}.Show();
        }

        void ToggleItemMark(object sender, EventArgs e)
        {
            var id = (int) il_Items.SelectedItems[0].Tag;
            Utils.OpenConnection();
            // The statement is assembled from looked-up fragments with accessTag between each pair
            // and the row id last, and runs on the connection that Utils.OpenConnection opens; the
            // connection is closed again right after.
            DatabaseHelper.ExecuteSql(
                StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764509583) + accessTag +
                StringDecoder.Lookup(-903627286 ^ -903002300) + accessTag +
                StringDecoder.Lookup(-1120935232 ^ -1121904636) + accessTag +
                StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114119936) + accessTag +
                StringDecoder.Lookup(1054271825 ^ 1053873895) + id);
            DatabaseHelper.MainConnection.Close();
            // The mark is shown as image index 0 and cleared with -1, so each call flips the icon
            // to match the toggled state; any other index is treated as unmarked and becomes 0.
            if (il_Items.SelectedItems[0].ImageIndex == 0) il_Items.SelectedItems[0].ImageIndex = -1;
            else il_Items.SelectedItems[0].ImageIndex = 0;

            // Clearing the selection means a second toggle needs the row to be selected again.
            il_Items.SelectedItems.Clear();
        }

        void ConfigureColumns(object sender, EventArgs e)
        {
            // Columns are rebuilt only when the settings dialog returns OK; cancelling leaves the
            // list untouched.
            if (new ShowSettingsForm(Text, columnNames).ShowDialog() == DialogResult.OK)
            {
                var frm = new AutoProgressForm();
                frm.Show();
                il_Items.Visible = false;
                BuildColumns();
                var shows = CustomShow.GetList(Text);
                // Walks backwards so RemoveAt does not shift the columns still to be checked; a
                // header is dropped when any saved CustomShow entry for this form's Text has the
                // same ColumnNameFa.
                for (var i = il_Items.Columns.Count - 1; i >= 0; i--)
                    if (shows.FindIndex(show => show.ColumnNameFa == il_Items.Columns[i].Text) >= 0)
                        il_Items.Columns.RemoveAt(i);
                // The rows are reloaded after the columns change so each row's subitems line up
                // with the remaining headers.
                RefreshList();
                frm.Close();
            }
        }


        void BuildColumns()
        {
            // Starts from an empty header set each time, so repeated calls from ConfigureColumns
            // never duplicate columns.
            il_Items.Columns.Clear();

            // The first column has an empty header and width 24; the row-number column that
            // follows keeps the default width.
            il_Items.Columns.Add("", 24);
            il_Items.Columns.Add("ردیف");
            il_Items.Columns.Add("شماره فاکتور", 90);


            // The counterparty header depends on docType: BuyFactor and ReturnFactor get one
            // header, every other type gets the other.
            if (docType == DocTypes.BuyFactor || docType == DocTypes.ReturnFactor)
            {
                il_Items.Columns.Add("فروشنده", 100);
            }

            else
            {
                il_Items.Columns.Add("خریدار", 100);
            }

            il_Items.Columns.Add("وضعیت سند", 90);
            il_Items.Columns.Add("بدهکار", 100);
            il_Items.Columns.Add("بستانکار", 100);
            // Two headers are built from Utils.DisplayData.TaxText, one with a suffix and one
            // plain, so their text follows that setting.
            il_Items.Columns.Add(Utils.DisplayData.TaxText + " فاکتور", 100);
            il_Items.Columns.Add("جمع مبلغ فاکتور", 100);
            il_Items.Columns.Add("جمع کل فاکتور", 100);

            il_Items.Columns.Add(Utils.DisplayData.TaxText, 100);
            // The currency header combines the fixed prefix that OpenProfitSellReport searches for
            // with CurrencyLabel.Currency and a looked-up suffix.
            il_Items.Columns.Add("ارز در فاکتور" + ValdaLor.Controls.CurrencyLabel.Currency + StringDecoder.Lookup(1594018081 << 6 ^ -1062043692), 100);
            il_Items.Columns.Add("نرخ ارز", 100);

            // Before this point 13 columns always exist; pre-sell documents stop here, while
            // Accounting, AccountingPlus and AS editions add one more column.
            if (docType != DocTypes.PreSellFactor)
            {
                if (AppConfiguration.SelectedSoftware == Constants.Softwares.Accounting ||
                    AppConfiguration.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                    AppConfiguration.SelectedSoftware == Constants.Softwares.AS)
                {
                    // Buy and back documents get the cost column and all other types the margin
                    // column, so the two never appear together.
                    if (docType == DocTypes.BuyFactor || docType == DocTypes.BackFactor)
                    {

                        il_Items.Columns.Add("بهای تمام شده تا", 100);
                    }
                    else
                    {

                        il_Items.Columns.Add("حاشیه سود", 100);
                    }
                }
            }

            if (docType != DocTypes.PreSellFactor)
            {
                // Only AccountingPlus and AS add the payroll-deduction column, so with those
                // editions and a docType other than PreSellFactor the list has 15 columns, with
                // Accounting 14, and otherwise 13.
                if (AppConfiguration.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                    AppConfiguration.SelectedSoftware == Constants.Softwares.AS)
                {
                    il_Items.Columns.Add("کسر از حقوق و دستمزد", 100);
                }
            }

        }

        string TranslateColumnKey(string key)
        {
            var result = "";

            // The key is compared in order against looked-up strings and the first match sets the
            // result, so a key that matches more than one branch takes the earlier one.
            if (key == StringDecoder.Lookup(-2104952222 ^ -2104859352))
                result = StringDecoder.Lookup(151670346 ^ 151274108);
            else if (key == StringDecoder.Lookup(-1120935232 ^ -1121352986))
                result = StringDecoder.Lookup(404862922 ^ 405753042);
            else if (key == StringDecoder.Lookup(735564787 ^ 735673699) ||
                     key == StringDecoder.Lookup(-628787289 >> 4 ^ -39312866))
                result = StringDecoder.Lookup(~1455519614 ^ -1455673055);
            else if (key == StringDecoder.Lookup(-628787289 >> 4 ^ -39300150))
                result = StringDecoder.Lookup(604594785 ^ 604483769);
            else if (key == StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163519943))
                result = StringDecoder.Lookup(-213747162 ^ -213227602);
            else if (key == StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163267361))
                result = StringDecoder.Lookup(371085336 ^ 370560434);
            else if (key == StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1048541283))
                result = StringDecoder.Lookup(-369521761 ^ -370043315);
            else if (key == StringDecoder.Lookup(-655715979 ^ -656205301))
                result = StringDecoder.Lookup(-623669732 >> 2 ^ -155576141);
            else if (key == StringDecoder.Lookup(~-2134051510 ^ 2134061653))
                result = StringDecoder.Lookup(1790461617 ^ 1790350401);
            else if (key == StringDecoder.Lookup(-1919908198 ^ -1919377878))
                result = StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534352685);
            else if (key == StringDecoder.Lookup(-235476944 ^ -234921054))
                result = StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408041361);
            else if (key == StringDecoder.Lookup(1698825688 ^ 1698732146))
                result = StringDecoder.Lookup(264320394 ^ 265277120);
            else if (key == StringDecoder.Lookup(543089302 ^ 542932012) ||
                     key == StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163064203))
                result = "";
            else if (key == StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882436703))
                result = StringDecoder.Lookup(1046630584 >> 6 ^ 16216608);
            else
            {
                // Only keys that matched no branch above are checked against the TaxText-based
                // forms; with neither match the result stays empty.
                if (key == Utils.DisplayData.TaxText + StringDecoder.Lookup(1503966762 ^ 1504339312))
                    result = StringDecoder.Lookup(-1123098292 ^ -1123615586);
                if (key == Utils.DisplayData.TaxText)
                    result = StringDecoder.Lookup(-903627286 ^ -902992134);
            }

            return result;
        }

        string TranslateColumnName(string key)
        {
            var result = "";

            // Built the same way as TranslateColumnKey: ordered comparisons against looked-up
            // strings, where two branches map keys to an empty result.
            if (key == StringDecoder.Lookup(543089302 ^ 542932444))
                result = StringDecoder.Lookup(-369521761 ^ -369653847);
            else if (key == StringDecoder.Lookup(-369521761 ^ -369103943))
                result = StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076190304);
            else if (key == StringDecoder.Lookup(~-743672600 ^ 744301959) ||
                     key == StringDecoder.Lookup(1447767909 ^ 1447778817))
                result = StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408837399);
            else if (key == StringDecoder.Lookup(2029107516 ^ 2029108620))
                result = StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1048060383);
            else if (key == StringDecoder.Lookup(404862922 ^ 405290116))
                result = StringDecoder.Lookup(-769447536 << 1 ^ -1538371928);
            else if (key == StringDecoder.Lookup(148904906 ^ 149322338))
                result = StringDecoder.Lookup(-2070242077 ^ -2070773431);
            else if (key == StringDecoder.Lookup(-2055980039 >> 6 ^ -31695989))
                result = StringDecoder.Lookup(-1123098292 ^ -1123615586);
            else if (key == StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278700902))
                result = StringDecoder.Lookup(-1123098292 ^ -1124066696);
            else if (key == StringDecoder.Lookup(148904906 ^ 148906794))
                result = StringDecoder.Lookup(148904906 ^ 149866810);
            else if (key == StringDecoder.Lookup(-683519945 >> 4 ^ -42189389))
                result = StringDecoder.Lookup(~1659286962 ^ -1659397795);
            else if (key == StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290024406))
                result = StringDecoder.Lookup(1039846130 ^ 1039407572);
            else if (key == StringDecoder.Lookup(1743095623 ^ 1743198957))
                result = StringDecoder.Lookup(-896114700 ^ -895966018);
            else if (key == StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113881244) ||
                     key == StringDecoder.Lookup(1743095623 ^ 1743198277))
                result = "";
            else if (key == StringDecoder.Lookup(~1616439396 ^ -1616263973))
                result = StringDecoder.Lookup(440674665 ^ 441111051);
            else
            {
                // As in TranslateColumnKey, the TaxText forms are tried only after every fixed key
                // has failed, and an unmatched key returns an empty string.
                if (key == Utils.DisplayData.TaxText + StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -353513102))
                    result = StringDecoder.Lookup(-1419697735 ^ -1419166613);
                if (key == Utils.DisplayData.TaxText)
                    result = StringDecoder.Lookup(-1919908198 ^ -1919003254);
            }

            return result;
        }
    }
}
