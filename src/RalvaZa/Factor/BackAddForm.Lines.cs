/*
 * Stores a return invoice in the accounting tables, recalculates one line's amounts from the
 * form's text boxes, and keeps the invoice's list of payments. Both save methods run only when
 * AutoStore is 2 and one of two software modes is selected, and they write only list rows whose
 * product has nonzero Flags. SaveFactorRecords always adds a new DocFactor header with its
 * DocFactorDetail rows. SaveFactorRecordsWithCount finds the header tied to LastSavedId, then
 * deletes, updates or creates it and rewrites its details. Payments live in Finances, and each one
 * is matched to its FinanceList row through a FinanceTag taken from financeTagCounter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Threading;

using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using RalvaZa.Financial;
using App.Licensing;
using Database;
using Formatting;

namespace RalvaZa.Factor
{
    public partial class BackAddForm : LocalForm
    {
        #region Save Factor

        /// <summary>
        /// Writes a new header and its detail rows. Each item's Tag must parse as an int and match
        /// an Id in ProductItems, or int.Parse or the Flags access throws.
        /// </summary>
        private void SaveFactorRecords() //ذخیره فاکتور در حسابداری
        {
            if (Utils.DisplayData.AutoStore == 2 && (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS))
            {
                // flag stays true unless some listed product has positive Flags, and in that case
                // nothing is stored.
                bool flag = true;
                for (int index = 0; index < this.ItemsList.Items.Count; ++index)
                {
                    int codeKala = int.Parse(this.ItemsList.Items[index].Tag.ToString());
                    if (this.ProductItems.Find((m) => { return m.Id == codeKala; }).Flags > 0)
                    {
                        flag = false;
                        break;
                    }
                }
                if (flag)
                    return;
                string cmdStr = "SELECT MAX(NumberFactor) FROM DocFactor WHERE NumberType = " + this.LastSavedId.ToString();
                DatabaseHelper.ExecuteSql(cmdStr);
                cmdStr = StringTable.StringDecoder.Lookup(~-743672600 ^ 744304411);
                // The scalar must come back as a boxed int for this cast to work. The same value
                // goes into NumberPrice on every detail row.
                int num1 = (int)DatabaseHelper.ExecuteScalarSql(cmdStr);
                cmdStr = "SELECT MAX(IDFactor) FROM DocFactor";
                // This is read before the new header is inserted, so it holds the previous highest
                // IDFactor as text. Convert.ToString gives an empty string for DBNull, and the
                // value is written to ExPrice.
                string num2 = Convert.ToString(DatabaseHelper.ExecuteScalarSql(cmdStr));
                cmdStr = "SELECT MAX(IDFactor) FROM DocFactor";
                // If the MAX query yields no int, for example on an empty table, the cast throws,
                // the exception is swallowed and the new id stays 1. A MAX of 41 gives 42.
                int num3 = 1;
                try
                {
                    num3 = (int)DatabaseHelper.ExecuteScalarSql(cmdStr) + 1;
                }
                catch
                { }
                // Builds the visible invoice number from the OutBack pattern, separate from the
                // numeric IDFactor.
                string str = DatabaseHelper.GetNextPatternNumber(
                    StringTable.StringDecoder.Lookup(-(-151670346) ^ 151317502),
                    StringTable.StringDecoder.Lookup(1716420361 + -732611663 ^ 984424308),
                    StringTable.StringDecoder.Lookup(-(-1462819958) ^ 1463712146),
                    StringTable.StringDecoder.Lookup(-875337580 + 1923320435 ^ 1048073977),
                    Constants.FactorPatterns.OutBack);
                // OleDb binds parameters by position, not by name, so the AddWithValue calls below
                // must follow the VALUES order exactly.
                cmdStr = "INSERT INTO DocFactor (IDFactor, NumberFactor, Pattern, IDType, DateFactor, NumberType, UserEntry) Values (@IDFactor, @NumberFactor, @Pattern, @IDType, @DateFactor, @NumberType, @UserEntry)";
                OleDbCommand command = new OleDbCommand(cmdStr, DatabaseHelper.MainConnection);
                command.Parameters.AddWithValue("@IDFactor", num3);
                command.Parameters.AddWithValue("@NumberFactor", str);
                // Both values come from the account at the combo's SelectedIndex, so an account
                // must be selected, or the index is out of range.
                command.Parameters.AddWithValue("@Pattern", this.AccountItems[this.AccountComboBox.SelectedIndex].Id);
                command.Parameters.AddWithValue("@IDType", this.AccountItems[this.AccountComboBox.SelectedIndex].DisplayName);
                command.Parameters.AddWithValue("@DateFactor", this.DateBox.Value);
                command.Parameters.AddWithValue("@NumberType", this.LastSavedId);
                command.Parameters.AddWithValue("@UserEntry", User.CurrentUser.ID);
                command.ExecuteNonQuery();
                cmdStr = "SELECT MAX(IDNumerDocFactor) FROM DocFactorDetail";
                // Detail ids continue from the current maximum. Each row increments before use, so
                // a maximum of 100 gives rows 101, 102 and so on, and an empty or failing query
                // starts at 1.
                int num4 = 0;
                try
                {
                    num4 = (int)DatabaseHelper.ExecuteScalarSql(cmdStr);
                }
                catch { }
                for (int index = 0; index < this.ItemsList.Items.Count; ++index)
                {
                    int codeKala = int.Parse(this.ItemsList.Items[index].Tag.ToString());
                    // Only products with nonzero Flags get a detail row. Other rows of the list
                    // are left out of the accounting invoice.
                    if (this.ProductItems.Find((m) => { return m.Id == codeKala; }).Flags != 0)
                    {
                        ++num4;
                        cmdStr = "INSERT INTO DocFactorDetail (IDNumerDocFactor, IDFactor, IDKala, NameKala, NumberSell, NumberPrice, ExPrice, ExType) Values( @IDNumerDocFactor, @IDFactor, @IDKala, @NameKala, @NumberSell, @NumberPrice, @ExPrice, @ExType)";
                        OleDbCommand c = new OleDbCommand(cmdStr, DatabaseHelper.MainConnection);
                        c.Parameters.AddWithValue("@IDNumerDocFactor", num4);
                        c.Parameters.AddWithValue("@IDFactor", num3);
                        c.Parameters.AddWithValue("@IDKala", this.ItemsList.Items[index].Tag);
                        c.Parameters.AddWithValue("@NameKala", this.ItemsList.Items[index].SubItems[1].Text);
                        // Column 3 of the item holds the quantity and must parse as a double.
                        // Column 1 supplies the product name.
                        c.Parameters.AddWithValue("@NumberSell", double.Parse(this.ItemsList.Items[index].SubItems[3].Text));
                        c.Parameters.AddWithValue("@NumberPrice", num1);
                        c.Parameters.AddWithValue("@ExPrice", num2);
                        // The eighth positional value fills ExType, whatever name this parameter
                        // carries.
                        c.Parameters.AddWithValue("@Mozayi", this.ItemsList.Items[index].SubItems[9].Text);
                        c.ExecuteNonQuery();
                        Thread.Sleep(10);
                    }
                }
            }
        }
        /// <summary>
        /// Re-saves the invoice linked to LastSavedId. It first clears that invoice's details, then
        /// removes the header if no product is flagged, or creates or updates it, and finally
        /// rewrites every flagged row. Running it twice leaves one set of details, not two.
        /// </summary>
        private void SaveFactorRecordsWithCount() //ذخیره فاکتور در حسابداری
        {
            if (Utils.DisplayData.AutoStore == 2 && (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS))
            {
                bool flag = true;
                for (int index = 0; index < this.ItemsList.Items.Count; ++index)
                {
                    int codeKala = int.Parse(this.ItemsList.Items[index].Tag.ToString());
                    if (this.ProductItems.Find((m) => { return m.Id == codeKala; }).Flags > 0)
                    {
                        flag = false;
                        break;
                    }
                }
                // num1 is the header id for this saved record. It stays 0 when no header exists
                // yet or the query fails, and the branch below depends on that 0.
                string cmdStr = "SELECT MAX(IDFactor) FROM DocFactor WHERE NumberType = " + this.LastSavedId.ToString();
                int num1 = 0;
                try
                {
                    num1 = (int)DatabaseHelper.ExecuteScalarSql(cmdStr);
                }
                catch
                {
                }
                // Old details go first, so the loop below replaces them instead of adding
                // duplicates. This also runs before the header delete, so no detail rows are left
                // pointing at a removed header.
                DatabaseHelper.ExecuteSql("DELETE FROM DocFactorDetail WHERE IDFactor = " + num1.ToString());

                // With no positively flagged product the accounting invoice should not exist, so
                // its header is removed as well.
                if (flag)
                {
                    DatabaseHelper.ExecuteSql("DELETE FROM DocFactor WHERE IDFactor = " + num1.ToString());
                    return;
                }
                cmdStr = StringTable.StringDecoder.Lookup(~-743672600 ^ 744304411);
                int num2 = (int)DatabaseHelper.ExecuteScalarSql(cmdStr);
                cmdStr = "SELECT MAX(IDFactor) FROM DocFactor";
                string num3 = Convert.ToString(DatabaseHelper.ExecuteScalarSql(cmdStr));
                // No existing header: one is created exactly as in SaveFactorRecords, and num1
                // then takes the new id so the details attach to it.
                if (num1 == 0)
                {
                    cmdStr = "SELECT MAX(IDFactor) FROM DocFactor";
                    int num4 = 1;
                    try
                    {
                        num4 = (int)DatabaseHelper.ExecuteScalarSql(cmdStr) + 1;
                    }
                    catch
                    { }
                    string str = DatabaseHelper.GetNextPatternNumber(
                        StringTable.StringDecoder.Lookup(237625218 ^ 237468214),
                        StringTable.StringDecoder.Lookup(237625218 ^ 237468236),
                        StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1892836772),
                        StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176600391),
                        Constants.FactorPatterns.OutBack);
                    cmdStr = "INSERT INTO DocFactor (IDFactor, NumberFactor, Pattern, IDType, DateFactor, NumberType, UserEntry) Values (@IDFactor, @NumberFactor, @Pattern, @IDType, @DateFactor, @NumberType, @UserEntry)";
                    OleDbCommand command = new OleDbCommand(cmdStr, DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue("@IDFactor", num4);
                    command.Parameters.AddWithValue("@NumberFactor", str);
                    command.Parameters.AddWithValue("@Pattern", this.AccountItems[this.AccountComboBox.SelectedIndex].Id);
                    command.Parameters.AddWithValue("@IDType", this.AccountItems[this.AccountComboBox.SelectedIndex].DisplayName);
                    command.Parameters.AddWithValue("@DateFactor", this.DateBox.Value);
                    command.Parameters.AddWithValue("@NumberType", this.LastSavedId);
                    command.Parameters.AddWithValue("@UserEntry", User.CurrentUser.ID);
                    command.ExecuteNonQuery();
                    num1 = num4;
                }
                else
                {
                    // An existing header keeps its NumberFactor and NumberType. Only the account,
                    // date, note and user change. The parameters are added in SET order and then
                    // the WHERE id, because binding is positional.
                    cmdStr = "UPDATE DocFactor SET Pattern = @Pattern, IDType = @IDType, DateFactor = @DateFactor, Description = @Description, UserEntry = @UserEntry WHERE IDFactor = @IDFactor;";
                    OleDbCommand oleDbCommand = new OleDbCommand(cmdStr, DatabaseHelper.MainConnection);
                    oleDbCommand.Parameters.AddWithValue("@Pattern", this.AccountItems[this.AccountComboBox.SelectedIndex].Id);
                    oleDbCommand.Parameters.AddWithValue("@IDType", this.AccountItems[this.AccountComboBox.SelectedIndex].DisplayName);
                    oleDbCommand.Parameters.AddWithValue("@DateFactor", this.DateBox.Value);
                    // Fourth positional parameter, so the note text fills Description.
                    oleDbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(371085336 ^ 370212186), this.NoteBox.Text);
                    oleDbCommand.Parameters.AddWithValue("@UserEntry", User.CurrentUser.ID);
                    oleDbCommand.Parameters.AddWithValue("@IDFactor", num1);
                    oleDbCommand.ExecuteNonQuery();
                }
                cmdStr = "SELECT MAX(IDNumerDocFactor) FROM DocFactorDetail";
                // Same continuation as in SaveFactorRecords: rows get maximum + 1 upward, and the
                // first row is 1 when the table is empty.
                int num6 = 0;
                try
                {
                    num6 = (int)DatabaseHelper.ExecuteScalarSql(cmdStr);
                }
                catch
                {
                }
                for (int index = 0; index < this.ItemsList.Items.Count; ++index)
                {
                    int num7 = int.Parse(this.ItemsList.Items[index].Tag.ToString());
                    // A product missing from ProductItems makes Find return null, and reading
                    // Flags then throws.
                    if (this.ProductItems.Find((m) => { return m.Id == num7; }).Flags != 0)
                    {
                        ++num6;
                        cmdStr = "INSERT INTO DocFactorDetail (IDNumerDocFactor, IDFactor, IDKala, NameKala, NumberSell, NumberPrice, ExPrice, ExType) Values (@IDNumerDocFactor, @IDFactor, @IDKala, @NameKala, @NumberSell, @NumberPrice, @ExPrice, @ExType);";
                        OleDbCommand command2 = new OleDbCommand(cmdStr, DatabaseHelper.MainConnection);
                        command2.Parameters.AddWithValue("@IDNumerDocFactor", num6);
                        command2.Parameters.AddWithValue("@IDFactor", num1);
                        command2.Parameters.AddWithValue("@IDKala", this.ItemsList.Items[index].Tag);
                        command2.Parameters.AddWithValue("@NameKala", this.ItemsList.Items[index].SubItems[1].Text);
                        command2.Parameters.AddWithValue("@NumberSell", double.Parse(this.ItemsList.Items[index].SubItems[3].Text));
                        command2.Parameters.AddWithValue("@NumberPrice", num2);
                        command2.Parameters.AddWithValue("@ExPrice", num3);
                        // Column 8 of the item supplies the eighth positional value, which fills
                        // ExType.
                        command2.Parameters.AddWithValue("@Mozayi", this.ItemsList.Items[index].SubItems[8].Text);
                        command2.ExecuteNonQuery();
                        Thread.Sleep(10);
                    }
                }
            }
        }
        #endregion
        #region Method
        /// <summary>
        /// Cancels closing only when the invoice was never saved (LastSavedId is 0), it has rows,
        /// and the user answers No. In every other case the form closes.
        /// </summary>
        private void ConfirmUnsavedClose(object sender, FormClosingEventArgs e)
        {
            if (this.LastSavedId == 0 && this.ItemsList.Items.Count > 0
                && MessageBoxFa.Show(StringTable.StringDecoder.Lookup(~-743672600 ^ 744302153), StringTable.StringDecoder.Lookup(-1911792827 ^ -1911792207), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                e.Cancel = true;
        }
        private void RecalculateAll(object sender, EventArgs e)
        {
            double value = 0;
            // TryParse only checks that the text is numeric, and value is thrown away. The Parse
            // calls inside then cannot fail on format. For example, 3 × 2500 gives a subtotal of
            // 7500.
            if (double.TryParse(this.QuantityBox.Text, out value) && double.TryParse(this.PriceBox.Text, out value))
            {
                try
                {
                    this.SubtotalBox.Text = (double.Parse(this.QuantityBox.Text) * double.Parse(this.PriceBox.Text)).ToString();
                }
                catch { }
            }
            if (double.TryParse(this.QuantityBox.Text, out value))
            {
                try
                {
                    // The discount here comes from the product's per-unit Rate, not from a
                    // percentage. Quantity 3 with Rate 500 gives 1500. With no product selected
                    // the index fails, the exception is swallowed, and both boxes may stay
                    // unchanged.
                    this.DiscountRateBox.Text = StringTable.StringDecoder.Lookup(2065457693 ^ 2065458625);
                    this.DiscountBox.Text = (double.Parse(this.QuantityBox.Text) * this.ProductItems[this.ProductComboBox.SelectedIndex].Rate).ToString();
                }
                catch { }
            }
            // Price is not checked by TryParse here, so non-numeric price text throws inside the
            // try, and TaxBox keeps its old value.
            if (double.TryParse(this.QuantityBox.Text, out value) && double.TryParse(this.TaxRateBox.Text, out value) && double.TryParse(this.DiscountBox.Text, out value))
            {
                try
                {
                    double taxRate = double.Parse(this.TaxRateBox.Text);
                    // Tax is charged on the amount after discount. Quantity 3, price 2500 and
                    // discount 1500 give a taxable 6000, and a 9 percent rate makes the tax 540.
                    double taxable = double.Parse(this.QuantityBox.Text) * double.Parse(this.PriceBox.Text) - double.Parse(this.DiscountBox.Text);
                    this.TaxBox.Text = (taxable * taxRate / 100).ToString();
                }
                catch { }
            }
        }
        /// <summary>
        /// Same product as the first block of RecalculateAll. SubtotalBox is left alone unless both
        /// boxes are numeric.
        /// </summary>
        private void RecalculateSubtotal(object sender, EventArgs e)
        {
            double value = 0;
            try
            {
                if (double.TryParse(this.QuantityBox.Text, out value) && double.TryParse(this.PriceBox.Text, out value))
                    this.SubtotalBox.Text = (double.Parse(this.QuantityBox.Text) * double.Parse(this.PriceBox.Text)).ToString();
            }
            catch { }
        }
        private void RecalculateNet(object sender, EventArgs e)
        {
            double value = 0;
            // Net is subtotal minus discount plus tax, for example 7500 − 1500 + 540 = 6540.
            // NetBox is left unchanged if any of the three boxes is not numeric.
            if (double.TryParse(this.SubtotalBox.Text, out value) && double.TryParse(this.DiscountBox.Text, out value) && double.TryParse(this.TaxBox.Text, out value))
            {
                try
                {
                    this.NetBox.Text = (double.Parse(this.SubtotalBox.Text) - double.Parse(this.DiscountBox.Text) + double.Parse(this.TaxBox.Text)).ToString();
                }
                catch { }
            }
        }
        /// <summary>
        /// Turns a percentage into an amount. DiscountBox is always overwritten, even on bad input.
        /// </summary>
        private void RecalculateDiscount(object sender, EventArgs e)
        {
            double rate = 0;
            double total = 0;
            try
            {
                rate = double.Parse(this.DiscountRateBox.Text);
                // The rate is capped at 100 so the discount never exceeds the line total. A rate
                // of 120 acts as 100, and negative rates are not limited.
                if (rate > 100)
                    rate = 100;
                total = double.Parse(this.QuantityBox.Text) * double.Parse(this.PriceBox.Text);
            }
            catch { }
            // If the rate fails to parse, it stays 0. If the rate parses but quantity or price
            // fails, total stays 0. Either way the discount becomes 0.
            this.DiscountBox.Text = (total * rate / 100).ToString();
        }
        /// <summary>
        /// Same shape as RecalculateDiscount but with no cap on the rate. TaxBox is always
        /// overwritten.
        /// </summary>
        private void RecalculateTax(object sender, EventArgs e)
        {
            double rate = 0;
            double taxable = 0;
            try
            {
                rate = double.Parse(this.TaxRateBox.Text);
                // taxable is assigned only once the whole expression has evaluated, so one bad box
                // among the three leaves it at 0, and the tax at 0.
                taxable = double.Parse(this.QuantityBox.Text) * double.Parse(this.PriceBox.Text) - double.Parse(this.DiscountBox.Text);
            }
            catch { }
            this.TaxBox.Text = (taxable * rate / 100).ToString();
        }
        private void AutoSizeFinanceColumns(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(this.FinanceList);
        }
        private void UpdateDeleteButtonState(object sender, EventArgs e)
        {
            this.removeFinanceButton.Enabled = this.FinanceList.SelectedItems.Count > 0;
        }
        private void AddFinance(object sender, EventArgs e)//افزودن قیمت به لیست پرداخت
        {
            // The dialog is opened for the back-invoice document type. On OK, its payment is
            // tagged and kept in Finances, then the list is redrawn.
            Financial.PAddForm financial = new Financial.PAddForm(DocTypes.BackFactor);
            if (financial.ShowDialog() == DialogResult.OK)
            {
                Finance pay = financial.pay;
                // Each added payment gets the next counter value, so tags stay unique while the
                // form is open. RemoveSelectedFinances depends on that to find the entry behind a
                // row.
                var kdf = financeTagCounter + 1;
                financeTagCounter = kdf;
                pay.FinanceTag = kdf;
                this.Finances.Add(financial.pay);
                this.RefreshFinanceList();
                // Columns are resized unless the AutoSizeList setting is 2.
                if (Utils.DisplayData.AutoSizeList != 2)
                    ControlTools.ListAutoSizeColumns(this.FinanceList);
            }
        }
        private void RemoveSelectedFinances(object sender, EventArgs e)//حذف آیتم از لیست پرداخت
        {
            if (MessageBoxFa.Show("آیا می خواهید موارد انتخابی حذف شوند؟", "تایید حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                // Only Finances changes inside this loop. FinanceList is rebuilt after it, so its
                // selection stays stable while the loop iterates.
                for (int i = 0; i < this.FinanceList.SelectedItems.Count; i++)
                {
                    var ki = (int)this.FinanceList.SelectedItems[i].Tag;
                    // Each row's Tag is the int FinanceTag set when the row was built. The first
                    // payment with that tag is removed.
                    this.Finances.Remove(this.Finances.Find((p) => { return p.FinanceTag == ki; }));
                }
                this.RefreshFinanceList();
                if (Utils.DisplayData.AutoSizeList != 2)
                    ControlTools.ListAutoSizeColumns(this.FinanceList);
            }
        }
        /// <summary>
        /// Rebuilds FinanceList from Finances and recomputes the total paid and the amount still
        /// owed. Clear drops any selection, which is why the remove button is disabled at the end.
        /// </summary>
        private void RefreshFinanceList()//به روز رسانی فاکتور
        {
            double all = 0;
            this.FinanceList.Items.Clear();
            foreach (Finance p in this.Finances)
            {
                int index = 0;
                // The row array is sized from ItemsList's column count, while six cells are filled
                // in the order ID, date, price, type, bank, description.
                string[] param = new string[ItemsList.Columns.Count];

                // A FinanceID of 0 shows as an empty cell, not a 0.
                if (p.FinanceID == 0)
                    param[index++] = "";
                else
                    param[index++] = p.FinanceID.ToString();
                param[index++] = PersianDateHelper.FormatPersianDateNumeric(p.FinanceDate);
                param[index++] = Utils.ToNumberStringList(p.FinancePrice, true);
                param[index++] = Finance.GetFinanceType(p.FinanceType);
                param[index++] = p.BankName;
                param[index++] = p.FinanceDesc;
                ListViewItem item = new ListViewItem(param);
                // The tag links the row back to its Finance for removal.
                item.Tag = p.FinanceTag;
                this.FinanceList.Items.Add(item);
                all += p.FinancePrice;
            }
            this.TotalLabel.Text = "بدهکار (به تومان): " + Utils.ToNumberStringList(all, true) + " " + CurrencyLabel.Currency;
            // Balance is the invoice total minus everything paid. A FactorTotal of 6540 with
            // payments of 5000 shows 1540, and overpayment shows a negative amount.
            this.BalanceLabel.Text = "باقیمانده (به تومان): " + Utils.ToNumberStringList(this.FactorTotal - all, true) + " " + CurrencyLabel.Currency;
            this.CountLabel.Text = this.FinanceList.Items.Count.ToString();
            this.removeFinanceButton.Enabled = false;
        }
        #endregion
    }
}
