/*
 * Handles the buy-invoice entry form: it does the line arithmetic, keeps the payment list, asks
 * before closing, and writes the extra records for flagged products. Quantity, price, discount and
 * tax handlers each recompute one derived text box, and the net amount is built from those boxes.
 * Payments live in the Finances collection and are linked to FinanceList rows by FinanceTag.
 * FillFinances rebuilds the list and the paid and balance labels after every change. The two save
 * methods act only for two software editions with AutoStore equal to 2. They write one header and
 * then one detail row per listed item whose product has nonzero Flags.
 */
using System;
using System.Data.OleDb;
using System.Threading;
using System.Windows.Forms;

namespace RalvaZa.Factor;

public partial class BuyAddForm : ValdaLor.Forms.LocalForm
{
    /// <summary>
    /// Runs only for the two editions with AutoStore equal to 2, and only if some listed item's
    /// product has Flags above zero. Each ItemsList row's Tag must parse as an int matching a
    /// product Id in Products, otherwise Find yields null and the Flags read throws. It reads a
    /// number and a group value by scalar queries, then takes the next type number (max plus one,
    /// or 1). It then runs a parameterized header command followed by one detail command per
    /// flagged item.
    /// </summary>
    private void SaveFactorSMS()
    {
        if (global::App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || global::App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
        {
            if (ValdaLor.Code.Utils.DisplayData.AutoStore != 2)
            {
                return;
            }
            // flag stays true only when no listed product has positive Flags, and in that case
            // nothing is written.
            bool flag = true;
            for (int i = 0; i < ItemsList.Items.Count; i++)
            {
                int objectId = int.Parse(ItemsList.Items[i].Tag.ToString());
                if (Products.Find(x => x.Id == objectId).Flags > 0)
                {
                    flag = false;
                    break;
                }
            }
            if (flag)
            {
                return;
            }
            // Runs a statement built from looked-up text with FactorId appended, before anything
            // else is read or written for this factor.
            string cmdText = global::StringTable.StringDecoder.Lookup(1884042494 ^ 1883438476) + FactorId.ToString();
            global::Database.DatabaseHelper.ExecuteSql(cmdText);
            cmdText = global::StringTable.StringDecoder.Lookup(-1763110146 ^ -1763199246);
            // The direct unboxing casts need the scalar to return a boxed Int32 or a string.
            // DBNull or another numeric type throws, and these reads have no catch around them.
            int factorNumber = (int)global::Database.DatabaseHelper.ExecuteScalarSql(cmdText);
            cmdText = global::StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1022308209);
            string factorGroup = (string)global::Database.DatabaseHelper.ExecuteScalarSql(cmdText);
            cmdText = global::StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642125725);
            int smsType = 1;
            try
            {
                // If the query fails or returns something other than a boxed int, such as DBNull,
                // the empty catch keeps smsType at 1. A result of 7 gives 8.
                smsType = (int)global::Database.DatabaseHelper.ExecuteScalarSql(cmdText) + 1;
            }
            catch
            {
            }
            // Produces the next pattern-based number, using the Entry pattern, for the header's
            // aggregate text.
            string aggrString = global::Database.DatabaseHelper.GetNextPatternNumber(global::StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43519440), global::StringTable.StringDecoder.Lookup(1503966762 ^ 1504345092), global::StringTable.StringDecoder.Lookup(1524631828 ^ 1525597012), global::StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1892813330), ValdaLor.Classes.Constants.FactorPatterns.Entry);
            cmdText = global::StringTable.StringDecoder.Lookup(-1377291775 ^ -1377372047);
            // OleDb binds parameters by position, not by name, so the AddWithValue order below
            // must match the placeholder order in the command text.
            OleDbCommand oleDbCommand = new OleDbCommand(cmdText, global::Database.DatabaseHelper.MainConnection);
            oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(-1865673342 ^ -1866277280), smsType);
            oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1061387338), aggrString);
            // Account values come from the selected combo index. A SelectedIndex of -1 would throw
            // here.
            oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16485202), Accounts[AccountComboBox.SelectedIndex].Id);
            oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587686745), Accounts[AccountComboBox.SelectedIndex].DisplayName);
            oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(371085336 ^ 370187274), DateBox.Value);
            oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(-1365633708 ^ -1365419300), FactorId);
            oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 141020852), ValdaLor.Classes.User.CurrentUser.ID);
            oleDbCommand.ExecuteNonQuery();
            cmdText = global::StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1022314477);
            // Starting detail id; stays 0 if the scalar fails. Each flagged row pre-increments it,
            // so a result of 40 gives rows the ids 41, 42 and so on.
            int smsId = 0;
            try
            {
                smsId = (int)global::Database.DatabaseHelper.ExecuteScalarSql(cmdText);
            }
            catch
            {
            }
            for (int i = 0; i < ItemsList.Items.Count; i++)
            {
                int objectId = int.Parse(ItemsList.Items[i].Tag.ToString());
                // Uses a nonzero test, while the earlier check uses above zero. Rows are written
                // in list order, and their ids are consecutive.
                if (Products.Find(x => x.Id == objectId).Flags != 0)
                {
                    smsId++;
                    cmdText = global::StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871389843);
                    oleDbCommand = new OleDbCommand(cmdText, global::Database.DatabaseHelper.MainConnection);
                    oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -8283454), smsId);
                    oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(404862922 ^ 405765160), smsType);
                    oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149455987), ItemsList.Items[i].Tag);
                    oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(-1397183281 ^ -1396990295), ItemsList.Items[i].SubItems[1].Text);
                    // Column 3 must hold text that double.Parse accepts under the current culture,
                    // or the loop throws partway and earlier rows stay written.
                    oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278641894), double.Parse(ItemsList.Items[i].SubItems[3].Text));
                    oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(-1919908198 ^ -1919696218), factorNumber);
                    oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -831244471), factorGroup);
                    // This method sends column 9 of the item row as the last detail value.
                    oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(-690839235 ^ -690211749), ItemsList.Items[i].SubItems[9].Text);
                    oleDbCommand.ExecuteNonQuery();
                    // Adds a 10 ms pause after each written row on the calling thread. For
                    // example, 20 flagged rows add about 200 ms.
                    Thread.Sleep(10);
                }
            }
        }
    }

    /// <summary>
    /// Has the same edition, AutoStore and flagged-product gates as SaveFactorSMS, but it reuses an
    /// existing header for this factor. It looks up the header id by FactorId and runs a statement
    /// keyed on that id. With no flagged products, it runs one more statement on that id and stops.
    /// Otherwise it either creates a new header when the id is 0 or rewrites the existing one, and
    /// then writes detail rows for the flagged items.
    /// </summary>
    private void SaveFactorSMSDiscount()
    {
        if (global::App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || global::App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
        {
            if (ValdaLor.Code.Utils.DisplayData.AutoStore != 2)
            {
                return;
            }
            bool flag = true;
            for (int i = 0; i < ItemsList.Items.Count; i++)
            {
                int objectId = int.Parse(ItemsList.Items[i].Tag.ToString());
                if (Products.Find(x => x.Id == objectId).Flags > 0)
                {
                    flag = false;
                    break;
                }
            }
            // Stays 0 when the lookup fails or is not a boxed int. That 0 both selects the
            // new-header branch and is passed to the two keyed statements.
            int smsId = 0;
            string cmdText = global::StringTable.StringDecoder.Lookup(2029107516 ^ 2030008254) + FactorId.ToString();
            try
            {
                smsId = (int)global::Database.DatabaseHelper.ExecuteScalarSql(cmdText);
            }
            catch
            {
            }
            // This runs on every pass through this point, including when smsId is 0, and before
            // the flagged check.
            global::Database.DatabaseHelper.ExecuteSql(global::StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 418876196) + smsId.ToString());
            // No flagged products: the second keyed statement runs and the method returns without
            // writing new rows.
            if (flag)
            {
                global::Database.DatabaseHelper.ExecuteSql(global::StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1734581760) + smsId.ToString());
                return;
            }
            cmdText = global::StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43541444);
            int factorNumber = (int)global::Database.DatabaseHelper.ExecuteScalarSql(cmdText);
            cmdText = global::StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1088297582);
            string aggrString = (string)global::Database.DatabaseHelper.ExecuteScalarSql(cmdText);
            // A zero id means no header was found for this factor, so a new one is written with
            // the next type number.
            if (smsId == 0)
            {
                cmdText = global::StringTable.StringDecoder.Lookup(1503966762 ^ 1504346106);
                int smsType = 1;
                try
                {
                    smsType = (int)global::Database.DatabaseHelper.ExecuteScalarSql(cmdText) + 1;
                }
                catch
                {
                }
                string aggrString2 = global::Database.DatabaseHelper.GetNextPatternNumber(global::StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1088320704), global::StringTable.StringDecoder.Lookup(-1865673342 ^ -1866276948), global::StringTable.StringDecoder.Lookup(~1455519614 ^ -1456454975), global::StringTable.StringDecoder.Lookup(-1763110146 ^ -1763190616), ValdaLor.Classes.Constants.FactorPatterns.Entry);
                cmdText = global::StringTable.StringDecoder.Lookup(~2003121601 ^ -2003566514);
                OleDbCommand oleDbCommand = new OleDbCommand(cmdText, global::Database.DatabaseHelper.MainConnection);
                oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(1863725817 ^ 1863907611), smsType);
                oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278651886), aggrString2);
                oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(264320394 ^ 264451994), Accounts[AccountComboBox.SelectedIndex].Id);
                oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023507380), Accounts[AccountComboBox.SelectedIndex].DisplayName);
                oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(1521682207 ^ 1522387725), DateBox.Value);
                oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023343082), FactorId);
                oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785449550), ValdaLor.Classes.User.CurrentUser.ID);
                oleDbCommand.ExecuteNonQuery();
                // The new header is then referred to by its type number. For example, an earlier
                // maximum of 4 makes smsType 5, and the detail rows below use 5.
                smsId = smsType;
            }
            else
            {
                // The existing-header branch sends the account, date, description text and user
                // first, with the header id last, matching its positional placeholders.
                cmdText = global::StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 529708789);
                OleDbCommand oleDbCommand = new OleDbCommand(cmdText, global::Database.DatabaseHelper.MainConnection);
                oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(-1763110146 ^ -1762979602), Accounts[AccountComboBox.SelectedIndex].Id);
                oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(-1189040691 ^ -1188928481), Accounts[AccountComboBox.SelectedIndex].DisplayName);
                oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785186846), DateBox.Value);
                oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(-1513721920 ^ -1513570498), DescriptionBox.Text);
                oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(-1365633708 ^ -1365713130), ValdaLor.Classes.User.CurrentUser.ID);
                oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 418876962), smsId);
                oleDbCommand.ExecuteNonQuery();
            }
            cmdText = global::StringTable.StringDecoder.Lookup(1743095623 ^ 1743473517);
            // Detail ids continue from this scalar, or from 0 if it fails, and increase by one per
            // flagged row, as in SaveFactorSMS.
            int detailId = 0;
            try
            {
                detailId = (int)global::Database.DatabaseHelper.ExecuteScalarSql(cmdText);
            }
            catch
            {
            }
            for (int i = 0; i < ItemsList.Items.Count; i++)
            {
                int objectId = int.Parse(ItemsList.Items[i].Tag.ToString());
                if (Products.Find(x => x.Id == objectId).Flags != 0)
                {
                    detailId++;
                    cmdText = global::StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -8284118);
                    OleDbCommand oleDbCommand = new OleDbCommand(cmdText, global::Database.DatabaseHelper.MainConnection);
                    oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(1561915210 ^ 1561731368), detailId);
                    oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -895970282), smsId);
                    oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(-2070242077 ^ -2070186185), ItemsList.Items[i].Tag);
                    oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534016603), ItemsList.Items[i].SubItems[1].Text);
                    oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -120650132), double.Parse(ItemsList.Items[i].SubItems[3].Text));
                    oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(-394553237 ^ -394732457), factorNumber);
                    // This detail row sends the value read at the top under aggrString, not the
                    // freshly generated aggrString2.
                    oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149407185), aggrString);
                    // This method sends column 8 of the item row as the last detail value.
                    oleDbCommand.Parameters.AddWithValue(global::StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278642046), ItemsList.Items[i].SubItems[8].Text);
                    oleDbCommand.ExecuteNonQuery();
                    Thread.Sleep(10);
                }
            }
        }
    }

    /// <summary>
    /// Asks for confirmation only when FactorId is still 0 and the item list has rows. With a saved
    /// factor or an empty list, the form closes without a prompt.
    /// </summary>
    private void BuyAddForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (FactorId != 0 || ItemsList.Items.Count <= 0)
        {
            return;
        }
        string message = global::StringTable.StringDecoder.Lookup(~1616439396 ^ -1616266555);
        string title = global::StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882261995);
        ValdaLor.Controls.MBFDialogResult mBFDialogResult = ValdaLor.Controls.MessageBoxFa.Show(message, title, ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information);
        if (mBFDialogResult == ValdaLor.Controls.MBFDialogResult.No)
        {
            // Answering No cancels the close and keeps the entered items. Any other result lets it
            // close.
            e.Cancel = true;
        }
    }

    /// <summary>
    /// Recomputes three boxes from the quantity. The total is quantity times price. The discount is
    /// reset to the selected product's Rate per unit. The tax is the percent of the amount after
    /// discount. For example, with quantity 3, price 1000, Rate 100 and tax 9, the total is 3000,
    /// the discount is 300, and the tax is (3000-300)*9/100 = 243.
    /// </summary>
    private void OnQuantityChanged(object sender, EventArgs e)
    {
        double result = 0.0;
        // TryParse is used only as a guard; result is overwritten and not used.
        if (double.TryParse(QuantityBox.Text, out result) && double.TryParse(PriceBox.Text, out result))
        {
            try
            {
                TotalBox.Text = (double.Parse(QuantityBox.Text) * double.Parse(PriceBox.Text)).ToString();
            }
            catch
            {
            }
        }

        if (double.TryParse(QuantityBox.Text, out result))
        {
            try
            {
                // The discount percent box is set to a fixed looked-up text, and then the discount
                // amount comes from the product rate.
                DiscountPercentBox.Text = global::StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149514363);
                // A SelectedIndex of -1 throws here, and the catch leaves DiscountBox unchanged.
                DiscountBox.Text = (double.Parse(QuantityBox.Text) * Products[ProductComboBox.SelectedIndex].Rate).ToString();
            }
            catch
            {
            }
        }

        if (double.TryParse(QuantityBox.Text, out result) && double.TryParse(TaxPercentBox.Text, out result) && double.TryParse(DiscountBox.Text, out result))
        {
            try
            {
                double percent = double.Parse(TaxPercentBox.Text);
                // PriceBox is not in the guard above. An unparsable price throws inside the try,
                // and TaxBox keeps its old value.
                double amount = double.Parse(QuantityBox.Text) * double.Parse(PriceBox.Text) - double.Parse(DiscountBox.Text);
                TaxBox.Text = (amount * percent / 100.0).ToString();
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Recomputes only the total as quantity times price. Discount and tax are not recomputed on a
    /// price change.
    /// </summary>
    private void OnPriceChanged(object sender, EventArgs e)
    {
        double result = 0.0;
        try
        {
            if (double.TryParse(QuantityBox.Text, out result) && double.TryParse(PriceBox.Text, out result))
            {
                TotalBox.Text = (double.Parse(QuantityBox.Text) * double.Parse(PriceBox.Text)).ToString();
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// The net is total minus discount plus tax. For example, 3000 - 300 + 243 = 2943. If any of
    /// the three boxes fails to parse, NetBox keeps its old text.
    /// </summary>
    private void txtTotalPrice_TextChanged(object sender, EventArgs e)
    {
        double result = 0.0;
        if (double.TryParse(TotalBox.Text, out result) && double.TryParse(DiscountBox.Text, out result) && double.TryParse(TaxBox.Text, out result))
        {
            try
            {
                NetBox.Text = (double.Parse(TotalBox.Text) - double.Parse(DiscountBox.Text) + double.Parse(TaxBox.Text)).ToString();
            }
            catch
            {
            }
        }
    }

    private void OnDiscountPercentChanged(object sender, EventArgs e)
    {
        double result = 0.0;
        double result2 = 0.0;
        try
        {
            result = double.Parse(DiscountPercentBox.Text);
            if (result > 100.0)
            {
                result = 100.0;
            }
            result2 = double.Parse(QuantityBox.Text) * double.Parse(PriceBox.Text);
        }
        catch
        {
        }
        DiscountBox.Text = (result2 * result / 100.0).ToString();
    }

    private void lstFinances_SizeChanged(object sender, EventArgs e)
    {
        ValdaLor.Classes.ControlTools.ListAutoSizeColumns(FinanceList);
    }

    /// <summary>
    /// The remove button is enabled only while at least one payment row is selected.
    /// </summary>
    private void lstFinances_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (FinanceList.SelectedItems.Count > 0)
        {
            RemoveFinanceButton.Enabled = true;
        }
        else
        {
            RemoveFinanceButton.Enabled = false;
        }
    }

    /// <summary>
    /// Opens the payment dialog for a buy factor. On OK, the new payment gets the next FinanceTag,
    /// which the list row carries to find it again on removal.
    /// </summary>
    private void btnInsPrice_Click(object sender, EventArgs e)
    {
        RalvaZa.Financial.PAddForm pAddForm = new RalvaZa.Financial.PAddForm(ValdaLor.Code.DocTypes.BuyFactor);
        if (pAddForm.ShowDialog() == DialogResult.OK)
        {
            // The counter is incremented before it is assigned, so tags start at one more than the
            // counter's starting value, and each added payment gets a different tag.
            FinanceTagCounter = FinanceTagCounter + 1;
            pAddForm.pay.FinanceTag = FinanceTagCounter;
            Finances.Add(pAddForm.pay);
            FillFinances();
            // Columns are auto-sized unless the AutoSizeList setting is 2.
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ValdaLor.Classes.ControlTools.ListAutoSizeColumns(FinanceList);
            }
        }
    }

    private void tsbRemFinance_Click(object sender, EventArgs e)
    {
        // Removal happens only on Yes. Each selected row's Tag is matched to a Finance by
        // FinanceTag.
        if (ValdaLor.Controls.MessageBoxFa.Show(global::StringTable.StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785658468), global::StringTable.StringDecoder.Lookup(-1911792827 ^ -1911840261), ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.Yes)
        {
            for (int i = 0; i < FinanceList.SelectedItems.Count; i++)
            {
                int financeTag = (int)FinanceList.SelectedItems[i].Tag;
                // If no Finance has the tag, Find returns null and List.Remove(null) simply
                // returns false.
                Finances.Remove(Finances.Find((ValdaLor.Classes.Finance x) => x.FinanceTag == financeTag));
            }
            // The list is rebuilt after all removals, so the selected rows are read before the
            // list is cleared.
            FillFinances();
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ValdaLor.Classes.ControlTools.ListAutoSizeColumns(FinanceList);
            }
        }
    }

    /// <summary>
    /// The tax is the percent applied to quantity times price minus discount. For example, 10 on
    /// (2×500 − 100) gives 90. Any parse failure leaves the unset factor at 0, so the tax becomes
    /// 0.
    /// </summary>
    private void OnTaxPercentChanged(object sender, EventArgs e)
    {
        double result = 0.0;
        double result2 = 0.0;
        try
        {
            result = double.Parse(TaxPercentBox.Text);
            result2 = double.Parse(QuantityBox.Text) * double.Parse(PriceBox.Text) - double.Parse(DiscountBox.Text);
        }
        catch
        {
        }
        TaxBox.Text = (result2 * result / 100.0).ToString();
    }

    /// <summary>
    /// Rebuilds FinanceList from Finances, writes one row per payment, and sums FinancePrice into
    /// the paid total. For example, with FactorTotal 5000 and payments of 2000 and 1000, it shows
    /// 3000 paid and 2000 balance. With no payments it shows 0 paid and the full FactorTotal as the
    /// balance.
    /// </summary>
    private void FillFinances()
    {
        FinanceList.Items.Clear();
        double total = 0.0;
        foreach (ValdaLor.Classes.Finance finance in Finances)
        {
            int index = 0;
            string[] array = new string[ItemsList.Columns.Count];
            // A FinanceID of 0 is shown as a blank cell rather than "0".
            if (finance.FinanceID == 0)
            {
                array[index++] = "";
            }
            else
            {
                array[index++] = finance.FinanceID.ToString();
            }

            array[index++] = global::Formatting.PersianDateHelper.FormatPersianDateNumeric(finance.FinanceDate);
            array[index++] = ValdaLor.Code.Utils.ToNumberStringList(finance.FinancePrice, true);
            array[index++] = ValdaLor.Classes.Finance.GetFinanceType(finance.FinanceType);
            array[index++] = finance.BankName;
            array[index++] = finance.FinanceDesc;
            ListViewItem listViewItem = new ListViewItem(array);
            // The row's Tag holds FinanceTag, which tsbRemFinance_Click uses to find the Finance
            // object.
            listViewItem.Tag = finance.FinanceTag;
            FinanceList.Items.Add(listViewItem);
            total += finance.FinancePrice;
        }

        PaidLabel.Text = global::StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009318536) + ValdaLor.Code.Utils.ToNumberStringList(total, true) + global::StringTable.StringDecoder.Lookup(-655715979 ^ -655705817) + ValdaLor.Controls.CurrencyLabel.Currency;
        BalanceLabel.Text = global::StringTable.StringDecoder.Lookup(-1898013432 ^ -1898964068) + ValdaLor.Code.Utils.ToNumberStringList(FactorTotal - total, true) + global::StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141726151) + ValdaLor.Controls.CurrencyLabel.Currency;
        FinanceCountLabel.Text = FinanceList.Items.Count.ToString();
        // The rebuilt list has no selection, so the remove button is disabled to match.
        RemoveFinanceButton.Enabled = false;
    }
}
