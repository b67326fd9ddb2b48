/*
 * Loads a sale invoice form: it fills the product, person and (in some editions) cash/bank
 * pick-lists from the database, proposes the next invoice number, and, when FactorId is nonzero,
 * reloads an existing sale's items. Unless mode is "add", it also reloads the sale's header and
 * rebuilds its payment choice from the Finances list that FillMoreInformation fills. All queries
 * run in sequence on one open connection through the shared context.reader, and each reader is
 * closed before the next command executes. In copy mode, FactorId is set back to 0 only after
 * everything has been loaded.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using ValdaLor.Forms;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using App.Licensing;
using Database;

namespace RalvaZa.Factor
{
    public partial class SellAddForm : LocalForm
    {
        private void HandleFormLoad(object sender, EventArgs e)
        {
            // The context carries the reader used by every query below; its Match predicates are
            // later passed to List.Find to locate the account and bank entries.
            SellContext context = new SellContext();
            context.owner = this;

            // Today is only the default; loading an existing sale's header overwrites it.
            FactorDate.Value = DateTime.Today;

            if (Utils.DisplayData.EnterDateLanguage == Constants.DateLanguage.English)
            {
                FactorDate.UsePersianFormat = false;
            }

            // This is the default payment entry; when an existing sale is reloaded, the index is
            // chosen again from its payment data.
            this.paymentCombo.SelectedIndex = 0;

            #region Generating ProductComboBox items

            // The connection stays open for all the readers below and is closed only after the
            // last query.
            Utils.OpenConnection();

            // Only active products are returned. The inner join drops products that have no Stock
            // row, while the left join keeps products without a unit. IIf(P.Service, 0, 1) yields
            // 0 for service products and 1 otherwise, and the aliases supply the column names the
            // loop reads.
            OleDbCommand SqlCommand = new OleDbCommand("select P.ProductID AS NUM, P.Code, P.ProductName AS Name, P.BarCode AS Mobile, P.SPrice AS BPrice, P.Description AS Label, P.BarCode, P.DiscountAmount, IIf(P.Service, 0, 1) AS ProductSubID, S.Inventory, P.Description, U.UnitName from (Product AS P LEFT JOIN Unit AS U ON P.UnitID = U.UnitID) INNER JOIN Stock AS S ON P.ProductID = S.ProductID Where P.Active = True ORDER BY P.ProductName", DatabaseHelper.MainConnection);
            context.reader = SqlCommand.ExecuteReader();

            while (context.reader.Read())
            {
                // Each row becomes one LineItem added to both Products and the combo, so both hold
                // the same objects in the same order.
                LineItem IDList = new LineItem();
                IDList.Id = (int)context.reader["NUM"];
                IDList.DisplayName = Inventory2.ClosingTasks.CodeNameFormat(context.reader["Code"].ToString(), context.reader["Name"].ToString(), context.reader["Mobile"].ToString());
                IDList.Code2 = context.reader["Mobile"].ToString();
                IDList.Amount = double.Parse(context.reader[StringTable.StringDecoder.Lookup(695218)].ToString());
                IDList.Description = context.reader[StringTable.StringDecoder.Lookup(209594)].ToString();
                IDList.Reference = context.reader[StringTable.StringDecoder.Lookup(209576)].ToString();
                IDList.Rate = double.Parse(context.reader[StringTable.StringDecoder.Lookup(698742)].ToString());
                // The direct int cast requires this column to arrive as an integer type.
                IDList.Flags = (int)context.reader[StringTable.StringDecoder.Lookup(208986)];
                IDList.Address = context.reader["Name"].ToString();
                IDList.Phone = context.reader["Mobile"].ToString();
                IDList.Balance = double.Parse(context.reader[StringTable.StringDecoder.Lookup(695432)].ToString());
                IDList.Email = context.reader[StringTable.StringDecoder.Lookup(698676)].ToString();
                IDList.Note = context.reader[StringTable.StringDecoder.Lookup(23852)].ToString();
                Products.Add(IDList);
                ProductComboBox.Items.Add(IDList);
                // Only non-empty barcodes are added, so barcodeCombo indexes do not line up with
                // Products or ProductComboBox.
                if (context.reader["Mobile"].ToString() != "")
                {
                    barcodeCombo.Items.Add(context.reader["Mobile"].ToString());
                }
            }
            context.reader.Close();

            // The fragment stays empty by default, so the query ends with ORDER BY PersonName.
            // When PersonSeparation is 2, the looked-up text is appended after the ORDER BY.
            string PersonSeparationSql = "";
            if (Utils.DisplayData.PersonSeparation == 2)
            {
                PersonSeparationSql = StringTable.StringDecoder.Lookup(624704);
            }

            // The NUM and Name aliases give the same column names the product loop used.
            SqlCommand = new OleDbCommand("select *, PersonID AS NUM, PersonName AS Name from Person ORDER BY PersonName" + PersonSeparationSql + "", DatabaseHelper.MainConnection);
            context.reader = SqlCommand.ExecuteReader();
            while (context.reader.Read())
            {
                LineItem IDList = new LineItem();
                IDList.Id = (int)context.reader["NUM"];
                IDList.DisplayName = context.reader["Name"].ToString();
                // When ShowMobile is 2 and the looked-up column is non-empty, the name is followed
                // by a looked-up separator and that column's value.
                if (Utils.DisplayData.ShowMobile == 2 && context.reader[StringTable.StringDecoder.Lookup(132380)].ToString() != "")
                {
                    IDList.DisplayName = IDList.DisplayName + StringTable.StringDecoder.Lookup(107062) + context.reader[StringTable.StringDecoder.Lookup(132380)].ToString();
                }
                // CellNumber is filled whatever ShowMobile is set to.
                IDList.CellNumber = context.reader[StringTable.StringDecoder.Lookup(132380)].ToString();
                Accounts.Add(IDList);
                AccountComboBox.Items.Add(IDList);
            }
            context.reader.Close();
            invoiceNumberBox.Text = DatabaseHelper.GetNextPatternNumber(StringTable.StringDecoder.Lookup(987272), StringTable.StringDecoder.Lookup(987292), StringTable.StringDecoder.Lookup(132556), StringTable.StringDecoder.Lookup(132646), Constants.FactorPatterns.Sell);

            // In the three excluded editions, bankItems stays empty and bankCombo gets no
            // selection.
            if (AppConfiguration.SelectedSoftware != Constants.Softwares.Factor && AppConfiguration.SelectedSoftware != Constants.Softwares.Taxpayer && AppConfiguration.SelectedSoftware != Constants.Softwares.Asset) //غیر از نسخه های فاکتور و دارائی و مالیات
            {
                // The UNION with a constant row contributes a single id-0 'صندوق' row, because
                // UNION drops duplicates, as long as Accounts has at least one row. Without an
                // ORDER BY, that row is not guaranteed to come first.
                SqlCommand = new OleDbCommand("select 0 AS NUM, 'صندوق' AS Name from Accounts UNION select BankID, BankName from Bank", DatabaseHelper.MainConnection);
                context.reader = SqlCommand.ExecuteReader();
                while (context.reader.Read())
                {
                    LineItem IDList = new LineItem();
                    IDList.Id = (int)context.reader["NUM"];
                    IDList.DisplayName = context.reader["Name"].ToString();
                    bankItems.Add(IDList);
                    bankCombo.Items.Add(IDList);
                }
                context.reader.Close();
                this.bankCombo.SelectedIndex = 0;

            }

            #endregion

            // A nonzero FactorId reloads the sale's items in every mode; the header and payment
            // data are reloaded only when mode is not "add".
            if (FactorId != 0)
            {
                if (mode != "add") //درصورت جستجوی فاکتور
                {
                    // The Sell columns are re-aliased: SellPrice and SellDate are read back as the
                    // finance amount and date, SellType as the payment mode, and SellBankID as the
                    // bank index. FactItemCount is the constant 0.
                    SqlCommand = new OleDbCommand("select *, SellNumber AS Address, SellDate AS FactorDate, SellFactorDiscount AS Discount, SellFactorTax AS Tax, SellDesc AS Comment, 0 AS FactItemCount, SellPrice AS PersonCountNumber, SellDate AS StoreHouseCountNumber, SellType AS PersonNumber, SellBankID AS BranchNumber from Sell Where SellID=" + FactorId + "", DatabaseHelper.MainConnection);
                    context.reader = SqlCommand.ExecuteReader();
                    context.reader.Read();

                    this.invoiceNumberBox.Text = context.reader["Address"].ToString();
                    this.AccountComboBox.Text = this.Accounts.Find(new Predicate<LineItem>(context.MatchAccount)).DisplayName;
                    this.FactorDate.Value = (DateTime)context.reader["FactorDate"];
                    this.discountBox.Text = context.reader["Discount"].ToString();
                    this.taxBox.Text = context.reader["Tax"].ToString();
                    this.NoteTextBox.Text = context.reader["Comment"].ToString();

                    // The column is a constant, so termDays always becomes 0 here.
                    termDays = int.Parse(context.reader["FactItemCount"].ToString());
                    financeAmount = double.Parse(context.reader["PersonCountNumber"].ToString());
                    // The date goes through ToString and DateTime.Parse, so both conversions use
                    // the current culture.
                    financeDate = DateTime.Parse(context.reader["StoreHouseCountNumber"].ToString());

                    // In the excluded editions, paymentMode and bankIndex keep whatever values
                    // they already held.
                    if (AppConfiguration.SelectedSoftware != Constants.Softwares.Factor && AppConfiguration.SelectedSoftware != Constants.Softwares.Taxpayer && AppConfiguration.SelectedSoftware != Constants.Softwares.Asset) //غیر از نسخه های فاکتور و دارائی و مالیات
                    {
                        paymentMode = int.Parse(context.reader["PersonNumber"].ToString());
                        bankIndex = int.Parse(context.reader["BranchNumber"].ToString());
                    }

                    context.reader.Close();
                    //جستجوی اطلاعات پرداخت
                    FillMoreInformation();
                    // With no finance records, the payment entry comes from paymentMode: 0 or 4
                    // gives index 0, 1 or 2 gives index 1 plus the bank name when bankIndex > -1,
                    // and 3 gives index 2.
                    if (Finances.Count == 0)
                    {
                        // Setting index 0 first means any paymentMode outside 0–4 falls back to
                        // the first entry.
                        this.paymentCombo.SelectedIndex = 0;
                        if (paymentMode == 0 || paymentMode == 4)
                        {
                            this.paymentCombo.SelectedIndex = 0;
                        }
                        else if (paymentMode == 1 || paymentMode == 2)
                        {
                            this.paymentCombo.SelectedIndex = 1;
                            if (bankIndex > -1)
                            {
                                this.bankCombo.Text = bankItems.Find(new Predicate<LineItem>(context.MatchBank)).DisplayName;
                            }
                        }
                        else if (paymentMode == 3)
                        {
                            this.paymentCombo.SelectedIndex = 2;
                        }
                    }
                    else if (Finances.Count == 1)
                    {
                        // One record whose amount and date equal the sale's own counts as a simple
                        // payment. Example: SellPrice 500, one finance of 500 on the same date
                        // with BankID 2 selects index 1 and bank 2's name, then clears Finances. A
                        // mismatch keeps the records under index 3.
                        if (financeAmount == Finances[0].FinancePrice && financeDate == Finances[0].FinanceDate && (Finances[0].BankID == -1 || bankItems.Count > 0))
                        {
                            if (Finances[0].BankID == -1)
                            {
                                // With no bank and no checks, the payment is shown as index 2 and
                                // the record is dropped; if checks exist, index 3 keeps it.
                                if (Finances[0].CheckList.Count == 0)
                                {
                                    this.paymentCombo.SelectedIndex = 2;
                                    Finances.Clear();
                                }
                                else
                                {
                                    this.paymentCombo.SelectedIndex = 3;
                                    ApplyPaymentType();
                                }
                            }
                            else if (Finances[0].BankID > -1)
                            {
                                this.paymentCombo.SelectedIndex = 1;
                                this.bankCombo.Text = bankItems.Find(new Predicate<LineItem>(context.MatchFinanceBank)).DisplayName;
                                Finances.Clear();
                            }
                        }
                        else
                        {
                            this.paymentCombo.SelectedIndex = 3;
                            ApplyPaymentType();
                        }
                    }
                    else if (Finances.Count > 1)
                    {
                        // Two or more finance records can only be shown as the multi-part payment
                        // entry.
                        this.paymentCombo.SelectedIndex = 3;
                        ApplyPaymentType();
                    }

                }
                //جستجوی اقلام فاکتور
                SqlCommand = new OleDbCommand("select *, Price AS UnitPrice, Amount AS [Count], '' AS Code, ProductName AS Name, '' AS UnitName, '' AS StoreHouseName, '' AS Comment, ProductID AS Num, ProductID AS ItemNum, Amount AS FactValue from SellDetail where SellID=" + FactorId + " ORDER BY SellDetailID", DatabaseHelper.MainConnection);
                context.reader = SqlCommand.ExecuteReader();
                while (context.reader.Read())
                {
                    double unitPriceValue = double.Parse(context.reader["UnitPrice"].ToString());
                    double countValue = double.Parse(context.reader["Count"].ToString());
                    double discountValue = double.Parse(context.reader["Discount"].ToString());
                    double taxValue = double.Parse(context.reader["Tax"].ToString());
                    // Slot 0 is left empty here and filled with the row number after loading.
                    string[] ListArray = new string[ItemsList.Columns.Count];
                    ListArray[1] = (Inventory2.ClosingTasks.CodeNameFormat(context.reader["Code"].ToString(), context.reader["Name"].ToString(), context.reader["UnitName"].ToString()));
                    ListArray[2] = context.reader["StoreHouseName"].ToString();
                    ListArray[3] = countValue.ToString();
                    ListArray[4] = unitPriceValue.ToString();
                    ListArray[5] = (unitPriceValue * countValue).ToString();
                    ListArray[6] = discountValue.ToString();
                    ListArray[7] = taxValue.ToString();
                    // Row total = price × count − discount + tax; e.g. 1200 × 3 − 100 + 50 = 3550.
                    ListArray[8] = (unitPriceValue * countValue - discountValue + taxValue).ToString();
                    ListArray[9] = context.reader["Comment"].ToString();

                    ListViewItem Items = new ListViewItem(ListArray);
                    Items.Tag = context.reader["Num"].ToString();
                    this.ItemsList.Items.Add(Items);

                    // itemRows keeps each row's product id and quantity in step with ItemsList
                    // rows.
                    LineItem List = new LineItem();
                    List.Id = (int)context.reader["ItemNum"];
                    List.Amount = double.Parse(context.reader["FactValue"].ToString());
                    this.itemRows.Add(List);
                    // itemsTotal is not reset here, so it adds onto whatever value the field
                    // already holds.
                    this.itemsTotal += (unitPriceValue * countValue - discountValue + taxValue);

                }
                context.reader.Close();

                this.subtotalBox.Text = itemsTotal.ToString();
                // The net total subtracts the header discount and adds the header tax; e.g. 3550 −
                // 50 + 0 = 3500.
                this.netTotal = itemsTotal - double.Parse(this.discountBox.Text) + double.Parse(this.taxBox.Text);
                this.AmountBox.Text = netTotal.ToString();
                // For a multi-part payment, the status shows what remains unpaid; e.g. a 3500 net
                // total with finances of 2000 shows 1500 with the currency label.
                if (this.paymentCombo.SelectedIndex == 3)
                {
                    double AllPriceValue = 0;
                    foreach (Finance F in Finances)
                    {
                        AllPriceValue += F.FinancePrice;
                    }
                    statusLabel.Text = StringTable.StringDecoder.Lookup(951956) + Utils.ToNumberStringList(netTotal - AllPriceValue, true) + " " + CurrencyLabel.Currency;
                }
            }
            else if (AppConfiguration.SelectedSoftware != Constants.Softwares.Factor && AppConfiguration.SelectedSoftware != Constants.Softwares.Taxpayer && AppConfiguration.SelectedSoftware != Constants.Softwares.Asset) //غیر از نسخه های فاکتور و دارائی و مالیات
            {
                // For a new sale, the first bank entry is shown by name unless it is the id-0 cash
                // row, in which case index 0 is selected directly.
                if (bankItems[0].Id != 0)
                {
                    this.bankCombo.Text = bankItems[0].DisplayName;
                }
                else if (bankCombo.Items.Count > 0)
                {
                    this.bankCombo.SelectedIndex = 0;
                }
            }

            // The connection is closed only after every reader above has been closed.
            DatabaseHelper.MainConnection.Close();

            //آماده سازی ستون شماره ردیف برای همه آیتم های لیست
            for (int I = 0; I < ItemsList.Items.Count; I++)
            {
                // Row numbers are 1-based and are written into column 0, the slot left empty when
                // each row was built.
                ItemsList.Items[I].SubItems[0].Text = (I + 1).ToString();
            }

            // The copy is loaded first; clearing the id afterwards leaves the form holding the
            // copied data without the original sale's id.
            if (mode == "copy")
            {
                FactorId = 0;
            }

            // Columns are auto-sized unless AutoSizeList is 2.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(ItemsList);
            }
        }
    }

}
