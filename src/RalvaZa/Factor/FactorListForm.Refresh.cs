/*
 * RefreshList rebuilds the invoice list from the database each time it runs. It clears the list
 * and `ItemCache`, then builds a SELECT from the title filter, an optional mandobId condition and
 * a sort expression, limited to the two date pickers. It reads each row, fills one `ListViewItem`
 * per invoice by matching column header text, and adds each row's mablaghkol to `TotalAmount`.
 * Afterwards it updates the total and count labels, disables the selection-dependent buttons, and
 * reapplies the search filter and column sizing. The status column text comes from
 * `BuildStatusText`, `BuildDifferenceText` and `GetTypeCaption`, which all depend on the form's
 * `docType`.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using App.Licensing;
using Database;
using Formatting;

namespace RalvaZa.Factor
{
    public partial class FactorListForm : ValdaLor.Forms.LocalForm
    {
        private void RefreshList()
        {
            // The list stays hidden while it is rebuilt and is shown again only after every row
            // has been added and the buttons reset.
            il_Items.Visible = false;
            var date1 = fromDatePicker.Value;
            var date2 = toDatePicker.Value;
            il_Items.Items.Clear();
            // `ItemCache` is cleared along with the visible items because its count is later
            // compared with `SearchCount` to decide whether the show-all button appears.
            ItemCache.Clear();

            // "1=1" is a neutral condition, so the query can always join it with " AND " when
            // `TypeFilterBox` selects neither index 1 nor 2.
            var mandobStr = "1=1";
            if (TypeFilterBox.SelectedIndex == 1)
            {
                mandobStr = "invoiceData.mandobId=";
            }
            else if (TypeFilterBox.SelectedIndex == 2)
            {
                // The firstcustomer table exists only in the joined query built a few lines below.
                mandobStr = "firstcustomer.mandobId=";
            }

            // `TotalAmount` is reset here because the read loop adds to it row by row.
            TotalAmount = 0;
            Utils.OpenConnection();
            var sortExpression = BuildSortExpression();
            // An empty result from `BuildSortExpression` falls back to ordering by ord, then by
            // invoice descending.
            if (sortExpression == "")
                sortExpression = " ORDER BY ord,invoice DESC";
            var cmdstring = "SELECT * FROM invoiceData WHERE " + BuildTitle() + " AND " + mandobStr + sortExpression;
            if (AppConfiguration.SelectedSoftware == Constants.Softwares.Factor || AppConfiguration.SelectedSoftware == Constants.Softwares.Asset || AppConfiguration.SelectedSoftware == Constants.Softwares.Taxpayer)
            {
                // For Factor, Asset and Taxpayer, the query joins firstcustomer on
                // invoiceData.firstCustomer = firstcustomer.firstId and takes its filter from
                // `BuildSecondaryTitle` instead of `BuildTitle`.
                cmdstring = "SELECT * FROM invoiceData INNER JOIN firstcustomer ON invoiceData.firstCustomer=firstcustomer.firstId WHERE " + BuildSecondaryTitle() + " AND " + mandobStr + sortExpression;
            }
            // `Utils.GetDateCmd` receives the SQL, the [date] column name and both picker values,
            // and returns the command that is executed; the connection opened above must still be
            // open.
            var cmd = Utils.GetDateCmd(cmdstring, "[date]", date1, date2);
            var read = cmd.ExecuteReader();
            while (read.Read())
            {
                string discountPercent = "";
                string discountPercent2 = "";
                string taxPercent = "";
                string taxPercent2 = "";
                // The four percent suffixes are computed only when `ShowPercent` is 2; otherwise
                // they stay empty and the amount cells carry no suffix.
                if (Utils.DisplayData.ShowPercent == 2)
                {
                    double mablagh = double.Parse(read["mablagh"].ToString());
                    double takhfif = double.Parse(read["total_tprice"].ToString());
                    // For example, total_tvtaxprice 900, mablagh 100 and total_tprice 50 give 950;
                    // discountP is then 100*100/950 ≈ 10.53, and discountP2 is 50*100/(950-100) ≈
                    // 5.88.
                    var totalTFactorPrice = double.Parse(read["total_tvtaxprice"].ToString()) + mablagh - takhfif;
                    double discountP = 0;
                    if (mablagh != 0)
                    {
                        discountP = (mablagh * 100) / totalTFactorPrice;
                        discountPercent = " (" + Utils.ToNumberString(discountP, false) + "%)";
                    }

                    double discountP2 = 0;
                    if (takhfif != 0)
                    {
                        // The second discount is measured against what remains after the first
                        // discount is removed, not against the full total.
                        discountP2 = (takhfif * 100) / (totalTFactorPrice - mablagh);
                        discountPercent2 = " (" + Utils.ToNumberString(discountP2, false) + "%)";
                    }
                    double vatValue = double.Parse(read["total_vat"].ToString());
                    double vatValue2 = double.Parse(read["total_nvat"].ToString());
                    double totalTotalFactorPrice = double.Parse(read["tvtotalprice"].ToString());
                    double taxP = 0;
                    if (vatValue != 0)
                    {
                        // For example, total_vat 90 with tvtotalprice 1000 gives 9%, and
                        // total_nvat 30 then gives 30*100/(1000-90) ≈ 3.30%.
                        taxP = (vatValue * 100) / totalTotalFactorPrice;
                        taxPercent = " (" + Utils.ToNumberString(taxP, false) + "%)";
                    }
                    double taxP2 = 0;
                    if (vatValue2 != 0)
                    {
                        taxP2 = (vatValue2 * 100) / (totalTotalFactorPrice - vatValue);
                        taxPercent2 = " (" + Utils.ToNumberString(taxP2, false) + "%)";
                    }
                }

                // Cells are written in order starting at index 1. The index advances only when a
                // branch below writes a value, so a skipped column does not leave a gap.
                var columnIndex = 1;
                var cells = new string[il_Items.Columns.Count];
                for (int j = 0; j < il_Items.Columns.Count; j++)
                {
                    var title = il_Items.Columns[j].Text;
                    if (title.Contains("نرخ"))
                    {
                        // A title containing "نرخ" must contain '(' here. The text before it,
                        // trimmed, is what the branches below match against.
                        var _index = title.IndexOf('(');
                        title = title.Substring(0, _index).Trim();
                    }

                    // `TranslateColumnKey` maps the trimmed header text to the reader column name
                    // used by the branches below.
                    var dbRowName = TranslateColumnKey(title);

                    if (title == StringTable.StringDecoder.Lookup(171850) || title == StringTable.StringDecoder.Lookup(417830) || title == StringTable.StringDecoder.Lookup(962192) || title == StringTable.StringDecoder.Lookup(30052))
                    {
                        cells[columnIndex++] = read[dbRowName].ToString();
                    }
                    else if (title == "تاریخ")
                    {
                        // The date is parsed from the reader's text form and written by
                        // `PersianDateHelper.FormatPersianDateNumeric`.
                        cells[columnIndex++] = PersianDateHelper.FormatPersianDateNumeric(DateTime.Parse(read[dbRowName].ToString()));
                    }
                    else if (title == StringTable.StringDecoder.Lookup(625486) || title == StringTable.StringDecoder.Lookup(625534) || title == StringTable.StringDecoder.Lookup(625554))
                    {
                        cells[columnIndex++] = Utils.ToNumberStringList(double.Parse(read[dbRowName].ToString()), true);
                    }
                    else if (title == StringTable.StringDecoder.Lookup(418216))
                    {
                        // The matching amount columns below append the suffixes computed earlier:
                        // taxPercent, taxPercent2, discountPercent and discountPercent2 in that
                        // order.
                        cells[columnIndex++] = Utils.ToNumberStringList(double.Parse(read[dbRowName].ToString()), true) + taxPercent;
                    }
                    else if (title == StringTable.StringDecoder.Lookup(625508))
                    {
                        cells[columnIndex++] = Utils.ToNumberStringList(double.Parse(read[dbRowName].ToString()), true) + taxPercent2;
                    }
                    else if (title == StringTable.StringDecoder.Lookup(14560))
                    {
                        cells[columnIndex++] = Utils.ToNumberStringList(double.Parse(read[dbRowName].ToString()), true) + discountPercent;
                    }
                    else if (title == StringTable.StringDecoder.Lookup(530608))
                    {
                        cells[columnIndex++] = Utils.ToNumberStringList(double.Parse(read[dbRowName].ToString()), true) + discountPercent2;
                    }
                    else if (title == "فاکتور خرده فروشی")
                    {
                        // Multi-line text is flattened by replacing each newline with "-", so it
                        // fits in one list cell.
                        cells[columnIndex++] = read[dbRowName].ToString().Replace(Environment.NewLine, "-");
                    }
                    else if (title == StringTable.StringDecoder.Lookup(171706) || title == StringTable.StringDecoder.Lookup(171778))
                    {
                        // The status cell is written only outside Factor and Taxpayer and when
                        // `docType` is not `PreSellFactor`; otherwise the column gets no value.
                        if (AppConfiguration.SelectedSoftware != Constants.Softwares.Factor && AppConfiguration.SelectedSoftware != Constants.Softwares.Taxpayer && docType != DocTypes.PreSellFactor)
                        {
                            int status = int.Parse(read["vaziat"].ToString());
                            var gheymatKol = double.Parse(read["mablaghkol"].ToString());
                            var mojoodi = double.Parse(read["mandeh"].ToString());
                            var rvGheymat = int.Parse(read["rounded"].ToString());
                            var rvType = read["rounded_type"].ToString();
                            // A positive vaziat, or the literal invoice_name "نقد و نسیه", uses
                            // the payment status text; any other row shows the caption for its raw
                            // vaziat text.
                            if (status > 0 || read["invoice_name"].ToString() == "نقد و نسیه")
                                cells[columnIndex++] = BuildStatusText(status, gheymatKol, mojoodi, rvGheymat, rvType);
                            else
                            {
                                cells[columnIndex++] = GetTypeCaption(read["vaziat"].ToString());
                            }
                        }
                    }
                    else if (title == "مشخصات فروشنده")
                    {
                        // The seller column gets a value only in AccountingPlus or AS, and only
                        // when the stored value is "NEW_INVOICE".
                        if (AppConfiguration.SelectedSoftware == Constants.Softwares.AccountingPlus || AppConfiguration.SelectedSoftware == Constants.Softwares.AS)
                            if (read[dbRowName].ToString() == "NEW_INVOICE")
                                cells[columnIndex++] = "NEW_INVOICE";
                    }
                    else
                    {
                        // The remaining titles are compared with the configured `TaxText`, with
                        // and without " (%)". The "(%)" form gets taxPercent2 and the plain form
                        // gets taxPercent.
                        var taxIndex = Utils.DisplayData.TaxText + " (%)";
                        var taxIndex2 = Utils.DisplayData.TaxText;
                        if (title == taxIndex)
                        {
                            cells[columnIndex++] = Utils.ToNumberStringList(double.Parse(read[dbRowName].ToString()), true) + taxPercent2;
                        }
                        if (title == taxIndex2)
                        {
                            cells[columnIndex++] = Utils.ToNumberStringList(double.Parse(read[dbRowName].ToString()), true) + taxPercent;
                        }
                    }
                }

                var item = new ListViewItem(cells);
                // The invoice id is stored in `Tag` through a direct cast, so the invoice column
                // must hold an int.
                item.Tag = (int)read["invoice"];
                // Active invoices get image 0; inactive ones keep the default image index.
                if ((bool)read["active"])
                {
                    item.ImageIndex = 0;
                }
                ItemCache.Add(item);
                il_Items.Items.Add(item);

                // The total counts every row read, including rows the search filter may later
                // hide.
                TotalAmount += double.Parse(read["mablaghkol"].ToString());
            }
            read.Close();
            // The connection is closed through `DatabaseHelper.MainConnection`, after the reader
            // has been closed.
            DatabaseHelper.MainConnection.Close();

            TotalLabel.Text = " - جمع پرداختی ها: " + Utils.ToNumberStringList(TotalAmount, true) + " " + CurrencyLabel.Currency;
            CountLabel.Text = il_Items.Items.Count.ToString();
            // Every selection-dependent button is disabled, because the rebuilt list starts with
            // nothing selected.
            StarButton.Enabled = PrintFactorButton.Enabled = CopyButton.Enabled = RollPrintButton.Enabled = OfficialPrintButton.Enabled = false;
            DeleteButton.Enabled = GroupPrintButton.Enabled = PayrollDeductionButton.Enabled = EditButton.Enabled = false;
            SmsButton.Enabled = DeletePreSellButton.Enabled = PostLabelButton.Enabled = AddFinanceButton.Enabled = ProfitButton.Enabled = false;

            il_Items.Visible = true;

            // Show-all appears only when `SearchCount` is positive and more invoices were loaded
            // than that limit.
            if (Utils.DisplayData.SearchCount > 0 && ItemCache.Count > Utils.DisplayData.SearchCount)
            {
                ShowAllButton.Visible = ShowAllSeparator.Visible = true;
            }
            else
            {
                ShowAllButton.Visible = ShowAllSeparator.Visible = false;
            }

            // The text filter is reapplied after the reload so the view still matches the search
            // box.
            if (!string.IsNullOrEmpty(searchBox.Text))
            {
                ApplyListFilter();
            }
            // Columns are auto-sized unless `AutoSizeList` is 2.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(il_Items);
            }
        }

        /// <summary>
        /// The result is total minus vat in parentheses with a trailing sign, or empty when they
        /// are equal. `BuildStatusText` passes gheymatKol as vat and mojoodi as total. For
        /// `SellFactor` or `ReturnFactor`, gheymatKol 1000 and mojoodi 1200 give " (200+)"; any
        /// other `docType` gives "  (200-)".
        /// </summary>
        private string BuildDifferenceText(double vat, double total)
        {
            string taxP = "";
            var taxP2 = total - vat;
            if (taxP2 > 0)
            {
                if (docType == DocTypes.SellFactor || docType == DocTypes.ReturnFactor)
                {
                    taxP = " (" + Utils.ToNumberStringList(taxP2, true) + "+)";
                }
                else
                {
                    taxP = "  (" + Utils.ToNumberStringList(taxP2, true) + "-)";
                }
            }
            else if (taxP2 < 0)
            {
                // The difference is made positive before formatting, and the direction is carried
                // by the trailing sign.
                taxP2 = taxP2 * -1;
                if (docType == DocTypes.SellFactor || docType == DocTypes.ReturnFactor)
                {
                    taxP = " (" + Utils.ToNumberStringList(taxP2, true) + "-)";
                }
                else
                {
                    taxP = "  (" + Utils.ToNumberStringList(taxP2, true) + "+)";
                }
            }
            return taxP;
        }

        /// <summary>
        /// The status picks the branch. 0 gives a caption that depends on `docType`. 1 checks
        /// whether gheymatKol equals mojoodi. Above 1 gives the unpaid caption. Negative values
        /// return "".
        /// </summary>
        private string BuildStatusText(int status, double gheymatKol, double mojoodi, int rvGheymat, string rvType)
        {
            if (status == 0)
            {
                if (docType == DocTypes.BuyFactor || docType == DocTypes.BackFactor)
                {
                    return "تسویه";
                }
                else
                {
                    return "بستانکار";
                }
            }
            else if (status == 1)
            {
                // When the amounts match, the rounding value decides the caption: -1, 0, positive
                // (which also includes rvType), or any other negative value for the final case.
                if (gheymatKol == mojoodi)
                {
                    if (rvGheymat == -1)
                    {
                        return "کاهش یافته";
                    }
                    else if (rvGheymat == 0)
                    {
                        return "-";
                    }

                    if (rvGheymat > 0)
                    {
                        return "اضافه شده به " + rvType + StringTable.StringDecoder.Lookup(14228);
                    }
                    return "کسر شده";
                }
                else
                {
                    // When the amounts differ, the paid caption is followed by their signed
                    // difference.
                    return "پرداخت شده " + BuildDifferenceText(gheymatKol, mojoodi);
                }
            }
            else if (status > 1)
            {
                if (gheymatKol == mojoodi)
                {
                    return "پرداخت نشده";
                }
                else
                {
                    return "پرداخت نشده " + BuildDifferenceText(gheymatKol, mojoodi);
                }
            }
            return "";
        }

        /// <summary>
        /// The raw vaziat text is compared with four looked-up strings, and the first match gives
        /// the caption. The first caption also depends on `docType`, and an unmatched value returns
        /// "".
        /// </summary>
        private string GetTypeCaption(string status)
        {
            if (status == StringTable.StringDecoder.Lookup(2012))
            {
                if (docType == DocTypes.BuyFactor || docType == DocTypes.BackFactor)
                {
                    return "قطع سند";
                }
                return "باز کردن سند";
            }
            else if (status == StringTable.StringDecoder.Lookup(4660))
            {
                return "بایگانی شده";
            }
            else if (status == StringTable.StringDecoder.Lookup(7252))
            {
                return "صدور چک";
            }
            else if (status == StringTable.StringDecoder.Lookup(7276))
            {
                return "سند بسته شده";
            }
            return "";
        }
    }
}
