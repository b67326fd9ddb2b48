/*
 * Builds a quick sale-invoice screen: it fills up to five shortcut buttons from recent closed
 * sales, adds a product's line to the item list while keeping running totals, resets the form to a
 * blank invoice, and validates the customer box. ResetForm opens the main connection, gets the
 * next invoice number and then calls LoadQuickItems, which reads over that open connection, before
 * closing it. AddProductToList accumulates into totalAmount, totalQuantity and currentTotal, and
 * ResetForm sets all three back to zero.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO.Compression;
using ValdaLor.Classes;
using ValdaLor;
using ValdaLor.Code;
using App.Licensing;
using Database;

namespace RalvaZa.Factor
{
    /// <summary>
    /// فرم ثبت سريع فاکتور فروش
    /// </summary>
    public partial class SellAddQuickForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Hides and disables all five buttons first, so any button without a matching row stays
        /// hidden; for example, three returned rows show buttons 1 to 3 and leave 4 and 5 hidden.
        /// </summary>
        private void LoadQuickItems()
        {
            quickItemButton1.Enabled = quickItemButton1.Visible = false;
            quickItemButton2.Enabled = quickItemButton2.Visible = false;
            quickItemButton3.Enabled = quickItemButton3.Visible = false;
            quickItemButton4.Enabled = quickItemButton4.Visible = false;
            quickItemButton5.Enabled = quickItemButton5.Visible = false;
            int i = 1;
            // Takes the five newest rows by date1 and then Time, limited to the Vend direction,
            // closed status and a positive customer code; the reader runs on MainConnection, which
            // must already be open.
            OleDbDataReader dr = new OleDbCommand("SELECT TOP 5 SumOfTotal, FactorCode FROM FactorView WHERE (Direction = '" + DirectionStore.Vend.ToString() + "') and (Status = " + FactorStatus.Closed + ") AND (CustomerCode > 0) ORDER BY date1 DESC,Time DESC", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                // The 1-based row counter picks the button; each button's Tag holds the FactorCode
                // as text, and its caption shows the formatted SumOfTotal with the currency on a
                // second line.
                if (i == 1)
                {
                    quickItemButton1.Enabled = quickItemButton1.Visible = true;
                    quickItemButton1.Tag = dr["FactorCode"].ToString();
                    quickItemButton1.Text = ValdaLor.Code.Utils.ToNumberStringList(double.Parse(dr["SumOfTotal"].ToString()), true) + Environment.NewLine + ValdaLor.Controls.CurrencyLabel.Currency;
                }
                else if (i == 2)
                {
                    quickItemButton2.Enabled = quickItemButton2.Visible = true;
                    quickItemButton2.Tag = dr["FactorCode"].ToString();
                    quickItemButton2.Text = ValdaLor.Code.Utils.ToNumberStringList(double.Parse(dr["SumOfTotal"].ToString()), true) + Environment.NewLine + ValdaLor.Controls.CurrencyLabel.Currency;
                }
                else if (i == 3)
                {
                    quickItemButton3.Enabled = quickItemButton3.Visible = true;
                    quickItemButton3.Tag = dr["FactorCode"].ToString();
                    quickItemButton3.Text = ValdaLor.Code.Utils.ToNumberStringList(double.Parse(dr["SumOfTotal"].ToString()), true) + Environment.NewLine + ValdaLor.Controls.CurrencyLabel.Currency;
                }
                else if (i == 4)
                {
                    quickItemButton4.Enabled = quickItemButton4.Visible = true;
                    quickItemButton4.Tag = dr["FactorCode"].ToString();
                    quickItemButton4.Text = ValdaLor.Code.Utils.ToNumberStringList(double.Parse(dr["SumOfTotal"].ToString()), true) + Environment.NewLine + ValdaLor.Controls.CurrencyLabel.Currency;
                }
                else if (i == 5)
                {
                    quickItemButton5.Enabled = quickItemButton5.Visible = true;
                    quickItemButton5.Tag = dr["FactorCode"].ToString();
                    quickItemButton5.Text = ValdaLor.Code.Utils.ToNumberStringList(double.Parse(dr["SumOfTotal"].ToString()), true) + Environment.NewLine + ValdaLor.Controls.CurrencyLabel.Currency;
                }
                i++;
            }
            // Closing the reader frees the connection so later commands on it can run.
            dr.Close();
        }

        private void AddProductToList(object sender, EventArgs e)
        {
            // The clicked Button's Tag is read as the product id, and the matching entry in lines
            // supplies title, barcode, quantity (Weight), price, cost and Stock.
            int ID = int.Parse(((System.Windows.Forms.Button)sender).Tag.ToString());
            CustomerInfo pa = lines.Find(p => p.ProductId == ID);

            // The stock check runs only when ProductAmountError is 2 and the entry's Quantity is
            // positive; any exception inside it is swallowed, so the line is still added.
            if (ValdaLor.Code.Utils.DisplayData.ProductAmountError == 2)
            {
                try
                {
                    if (pa.Quantity > 0)
                    {
                        double QTYMax = pa.Weight;
                        double QTYProduct = 0;
                        // For AccountingPlus or AS, ProductRemainder must run before CR_Remainder
                        // is read, because the result is taken from that field.
                        if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
                        {
                            Inventory2.ClosingTasks.ProductRemainder(ID, 0, 0);
                            QTYProduct = Inventory2.ClosingTasks.CR_Remainder;
                        }
                        else
                        {
                            QTYProduct = Inventory2.ClosingTasks.Remainder(ID);
                        }

                        // For example, a remainder of 3 against a Weight of 5 shows the warning;
                        // answering No returns without adding anything, and Yes continues.
                        if (QTYProduct < QTYMax)
                        {
                            ValdaLor.Controls.MBFDialogResult DR = ValdaLor.Controls.MessageBoxFa.Show("موجودی انبار کالا فقط " + ValdaLor.Code.Utils.ToNumberStringList(QTYProduct, false, true) + " می باشد !" + Environment.NewLine + "اخطار بودن کالا در سند !" + Environment.NewLine + " آيا مايلید مجددا مقادير سند را تنظيم کنيد ؟", "اخطار...", ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information);
                            if (DR == ValdaLor.Controls.MBFDialogResult.No) { return; }
                        }
                    }
                }
                catch
                {
                }
            }
            bool NewRow = true;
            // With merging on, only the first row with the same product id and the same unit price
            // (column 4) is increased, so the same product at a different price gets its own row.
            if (mergeCheckBox.Checked)
            {
                for (int i = 0; i < itemListView.Items.Count; i++)
                {
                    if (int.Parse(itemListView.Items[i].Tag.ToString()) == ID &&
                        double.Parse(itemListView.Items[i].SubItems[4].Text) == pa.Price)
                    {
                        // Columns: 3 quantity, 5 Weight*Price, 6 Weight*Cost, 7
                        // Weight*(Price-Cost)*Stock/100, 8 Weight*(margin plus margin*Stock/100);
                        // with Weight 2, Price 100, Cost 60 and Stock 10 these add 200, 120, 8 and
                        // 88.
                        itemListView.Items[i].SubItems[3].Text = (double.Parse(itemListView.Items[i].SubItems[3].Text) + pa.Weight).ToString();
                        itemListView.Items[i].SubItems[5].Text = (double.Parse(itemListView.Items[i].SubItems[5].Text) + pa.Weight * pa.Price).ToString();
                        itemListView.Items[i].SubItems[6].Text = (double.Parse(itemListView.Items[i].SubItems[6].Text) + pa.Weight * pa.Cost).ToString();
                        itemListView.Items[i].SubItems[7].Text = (double.Parse(itemListView.Items[i].SubItems[7].Text) + pa.Weight * (pa.Price - pa.Cost) * pa.Stock / 100).ToString();
                        itemListView.Items[i].SubItems[8].Text = (double.Parse(itemListView.Items[i].SubItems[8].Text) + (pa.Weight * (pa.Price - pa.Cost + ((pa.Price - pa.Cost) * pa.Stock / 100)))).ToString();
                        NewRow = false;
                        break;
                    }
                }
            }


            if (NewRow)
            {
                // Column 0 is left empty here because every row is renumbered below, and column 9
                // starts blank.
                string[] TStr = new string[itemListView.Columns.Count];
                TStr[1] = pa.Title;
                TStr[2] = pa.Barcode;
                TStr[3] = pa.Weight.ToString();
                TStr[4] = pa.Price.ToString();
                TStr[5] = (pa.Weight * pa.Price).ToString();
                TStr[6] = (pa.Weight * pa.Cost).ToString();
                TStr[7] = (pa.Weight * (pa.Price - pa.Cost) * pa.Stock / 100).ToString();
                TStr[8] = (pa.Weight * (pa.Price - pa.Cost + ((pa.Price - pa.Cost) * pa.Stock / 100))).ToString();
                TStr[9] = "";
                ListViewItem LVI = new ListViewItem(TStr);
                LVI.Tag = ID;
                itemListView.Items.Add(LVI);
            }

            // The invoice total grows by the column 8 value, not by Weight*Price; the example
            // above adds 88, not 200.
            totalAmount = totalAmount + (pa.Weight * (pa.Price - pa.Cost + ((pa.Price - pa.Cost) * pa.Stock / 100)));
            totalQuantity = totalQuantity + pa.Weight;
            // The quantity total is shown only while every row's column 2 (barcode) equals the
            // first row's; otherwise the box shows asterisks.
            bool Sana = true;
            for (int i = 1; i < itemListView.Items.Count; i++)
            {
                if (itemListView.Items[i].SubItems[2].Text != itemListView.Items[0].SubItems[2].Text)
                {
                    Sana = false;
                    break;
                }
            }
            if (Sana) { totalQuantityTextBox.Text = totalQuantity.ToString(); } else { totalQuantityTextBox.Text = "*****"; }

            currentTotal = totalAmount;
            totalButton.Text = ValdaLor.Code.Utils.ToNumberStringList(currentTotal, true) + Environment.NewLine + ValdaLor.Controls.CurrencyLabel.Currency;

            this.Text = @"ثبت سريع فاکتور فروش - جمع سند : " + ValdaLor.Code.Utils.ToNumberStringList(currentTotal, true) + Environment.NewLine + ValdaLor.Controls.CurrencyLabel.Currency;
            // At least one row always exists at this point, so the last row can be scrolled into
            // view.
            itemListView.Items[itemListView.Items.Count - 1].EnsureVisible();
            // Rows are renumbered 1 to n in column 0 after each add, which keeps numbering
            // continuous after merges.
            for (int i = 0; i < itemListView.Items.Count; i++)
            {
                itemListView.Items[i].SubItems[0].Text = (i + 1).ToString();
            }

            // Columns are auto-sized unless AutoSizeList is 2.
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2) { ValdaLor.Classes.ControlTools.ListAutoSizeColumns(itemListView); }
        }

        /// <summary>
        /// تنظیم مجدد مشخصات فاکتور به حالت پیش فرض
        /// </summary>
        private void ResetForm()
        {
            posReference = null;
            priceTextBox.Text = "0";
            barcodeTextBox.Text = itemComboBox.Text = codeComboBox.Text = codeTextBox.Text = "";
            amountTextBox.Text = "0";
            taxTextBox.Text = lineTotalTextBox.Text = discountAmountBox.Text = discountPercentBox.Text = totalQuantityTextBox.Text = "0";
            itemListView.Items.Clear();
            totalButton.Text = ValdaLor.Code.Utils.ToNumberStringList(0, true) + Environment.NewLine + ValdaLor.Controls.CurrencyLabel.Currency;
            this.Text = "ثبت سريع فاکتور فروش";
            remarkLabel.Text = "";
            // Zeroing these here makes the next AddProductToList start its running totals from
            // nothing.
            currentTotal = totalAmount = totalQuantity = 0;
            // Selecting index 0 needs the customer list to hold at least one item.
            customerComboBox.SelectedIndex = 0;
            // Focus goes to the input that matches the chosen search mode: name, code or barcode.
            if (nameRadio.Checked) { itemComboBox.Focus(); } else if (codeRadio.Checked) { codeComboBox.Focus(); } else if (barcodeRadio.Checked) { barcodeTextBox.Focus(); }
            saveButton.Enabled = printButton.Enabled = false;

            editButton.Enabled = removeButton.Enabled = clearButton.Enabled = autoSizeButton.Enabled = false;
            // The connection opened here is used by GetNextPatternNumber and LoadQuickItems and is
            // closed right after them.
            ValdaLor.Code.Utils.OpenConnection();

            // The query template has a {0} placeholder, and the filter clause on People.FactorCode
            // and direction 'L' is passed alongside it, together with the sell pattern.
            factorNumber = DatabaseHelper.GetNextPatternNumber("SELECT People.Code, People.Name, People.FactorCode, People.Date AS AssessorDate, Factor_View.Code AS SellCode FROM People LEFT OUTER JOIN Factor_View ON People.FactorCode = Factor_View.Code WHERE (People.Code = -1) {0}", "AND ((People.FactorCode = -" + ValdaLor.Classes.Constants.FactorPatterns.Sell + ") OR (Factor_View.Direction = 'L'))", ValdaLor.Classes.Constants.FactorPatterns.Sell.ToString(), "", ValdaLor.Classes.Constants.FactorPatterns.Sell);
            LoadQuickItems();
            DatabaseHelper.MainConnection.Close();
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2) { ValdaLor.Classes.ControlTools.ListAutoSizeColumns(itemListView); }
        }
        private void CancelClick(object sender, EventArgs e)
        {
            // DialogResult is set before Close so the caller sees the form as cancelled.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
        private void ValidateProduct(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            // Only the control named cmbasn is handled, and default validation is turned off for
            // it; empty text and text matching no list item (SelectedIndex -1) give different
            // errors, while other controls keep default validation.
            if (e.Control.Name == "cmbasn")
            { e.PerformDefault = false; if (customerComboBox.Text == "") { e.ErrorString = "نمایندگی فروشنده را ثبت نموده اید!"; e.ValidateOK = false; } else if (customerComboBox.SelectedIndex == -1) { e.ErrorString = "نمایندگی فروشنده صحیح وارد نشده است !"; e.ValidateOK = false; } }
        }
    }
}
