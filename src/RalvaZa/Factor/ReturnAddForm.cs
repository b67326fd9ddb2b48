/*
 * Backs a return-document entry form. As quantity, price, discount and tax fields change, it
 * recomputes the line totals, and it keeps a tagged list of finance entries that come from a
 * dialog or from either of two POS devices. It also writes store header and row records to the
 * database. For those records it reads the ItemListView rows, whose Tag ids must resolve in
 * ProductList, along with the selected account, the date and FactorId. The total fields feed each
 * other through text: subtotal, discount and tax amounts are parsed again by the net-total step,
 * and any parse failure leaves a field at its last value.
 */
using App.Licensing;
using Database;
using RalvaZa.Financial;
using ValdaLor.Code;
using static ValdaLor.Code.Utils;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;
using ValdaLor.Controls;
using ValdaLor.Forms;
using PosUi;
using StringTable;
using System;
using System.Data.OleDb;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
namespace RalvaZa.Factor {
    public partial class ReturnAddForm : LocalForm
    {
        /// <summary>
        /// Only runs for the two listed software kinds when DisplayData.AutoStore is 2. It needs at
        /// least one row whose product has Flags above zero; otherwise it returns before touching
        /// the database.
        /// </summary>
        private void AutoStoreAddList()
        {
            if (AppConfiguration.SelectedSoftware == Softwares.AccountingPlus || AppConfiguration.SelectedSoftware == Softwares.AS)
            {
                if (DisplayData.AutoStore == 2)
                {
                    bool flag = true;

                    // Every row's Tag must parse as an int (int.Parse throws otherwise) and must
                    // match an Id in ProductList, because the Flags read goes straight through the
                    // Find result.
                    for (int i = 0; i < ItemListView.Items.Count; i++)
                    {
                        int id = int.Parse(ItemListView.Items[i].Tag.ToString());

                        if (ProductList.Find(delegate(LineItem Key) { return Key.Id == id; }).Flags > 0)
                        {
                            flag = false;
                            break;
                        }
                    }

                    if (flag)
                        return;

                    // The looked-up statement is completed by concatenating FactorId as text, so
                    // it runs before any new header or row is written.
                    string sql = StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210238447) + FactorId.ToString();
                    DatabaseHelper.ExecuteSql(sql);
                    sql = StringDecoder.Lookup(unchecked(-(-79519446)) ^ 78904026);
                    int code = (int)DatabaseHelper.ExecuteScalarSql(sql);
                    sql = StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114128536);
                    string mng_code = (string)DatabaseHelper.ExecuteScalarSql(sql);
                    sql = StringDecoder.Lookup(-236284921 >> 5 ^ -8361092);
                    int store_code = 1;
                    // If the scalar query throws, or its result cannot be cast to int, the empty
                    // catch leaves store_code at 1. Otherwise the header gets the queried value
                    // plus one, for example 7 becomes 8.
                    try
                    {
                        store_code = (int)DatabaseHelper.ExecuteScalarSql(sql) + 1;
                    }
                    catch
                    {
                    }

                    // Produces the next document number from the FactorPatterns.InBack pattern,
                    // which is stored with the new header.
                    string sCommand = DatabaseHelper.GetNextPatternNumber(StringDecoder.Lookup(1863725817 ^ 1863938769), StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149303271), StringDecoder.Lookup(-1051640749 ^ -1050772473), StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -353615292), FactorPatterns.InBack);
                    sql = StringDecoder.Lookup(944915362 ^ 945619754);
                    OleDbCommand cmd = new OleDbCommand(sql, DatabaseHelper.MainConnection);
                    cmd.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1132556617), store_code);
                    cmd.Parameters.AddWithValue(StringDecoder.Lookup(1524631828 ^ 1525631754), sCommand);
                    // AccountComboBox must have a selection, since SelectedIndex -1 would index
                    // outside AccountOptions.
                    cmd.Parameters.AddWithValue(StringDecoder.Lookup(1561915210 ^ 1562045786), AccountOptions[AccountComboBox.SelectedIndex].Id);
                    cmd.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882176205), AccountOptions[AccountComboBox.SelectedIndex].DisplayName);
                    cmd.Parameters.AddWithValue(StringDecoder.Lookup(237625218 ^ 237411774), DateBox.Value);
                    cmd.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884606384), FactorId);
                    cmd.Parameters.AddWithValue(StringDecoder.Lookup(735564787 ^ 735386033), User.CurrentUser.ID);
                    cmd.ExecuteNonQuery();

                    sql = StringDecoder.Lookup(-2024571617 >> 5 ^ -63579714);
                    int number = 0;
                    // The starting row number falls back to 0 when the query fails, so the first
                    // inserted row gets 1.
                    try
                    {
                        number = (int)DatabaseHelper.ExecuteScalarSql(sql);
                    }
                    catch
                    {
                    }

                    for (int i = 0; i < ItemListView.Items.Count; i++)
                    {
                        int id = int.Parse(ItemListView.Items[i].Tag.ToString());

                        // Only rows whose product has nonzero Flags are written. number is
                        // incremented before each insert, so if the query returned 4, two such
                        // rows get 5 and 6.
                        if (ProductList.Find(delegate(LineItem Key) { return Key.Id == id; }).Flags != 0)
                        {
                            number++;

                            sql = StringDecoder.Lookup(-236284921 >> 5 ^ -8382950);
                            OleDbCommand cmd_factor = new OleDbCommand(sql, DatabaseHelper.MainConnection);
                            cmd_factor.Parameters.AddWithValue(StringDecoder.Lookup(264320394 ^ 265187606), number);
                            cmd_factor.Parameters.AddWithValue(StringDecoder.Lookup(736546601 ^ -560914322 ^ -176640689), store_code);
                            cmd_factor.Parameters.AddWithValue(StringDecoder.Lookup(-1282640977 ^ -1282566021), ItemListView.Items[i].Tag);
                            cmd_factor.Parameters.AddWithValue(StringDecoder.Lookup(~-2134051510 ^ 2133866707), ItemListView.Items[i].SubItems[1].Text);
                            // Column 3 must hold text that double.Parse accepts; otherwise the
                            // exception escapes mid-loop, after earlier rows are already inserted.
                            cmd_factor.Parameters.AddWithValue(StringDecoder.Lookup(-1419697735 ^ -1418742457), double.Parse(ItemListView.Items[i].SubItems[3].Text));
                            cmd_factor.Parameters.AddWithValue(StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897872696), code);
                            cmd_factor.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-(235476944)) ^ -235388346), mng_code);
                            cmd_factor.Parameters.AddWithValue(StringDecoder.Lookup(264320394 ^ 265265388), ItemListView.Items[i].SubItems[9].Text);
                            cmd_factor.ExecuteNonQuery();
                            // Adds 10 ms per written row on the calling thread, so 50 flagged rows
                            // add half a second.
                            Thread.Sleep(10);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same gating and row-writing flow as AutoStoreAddList, but it first looks up an existing
        /// code tied to FactorId and reuses that record when there is one.
        /// </summary>
        private void AutoStoreAdd()
        {
            if (AppConfiguration.SelectedSoftware == Softwares.AccountingPlus || AppConfiguration.SelectedSoftware == Softwares.AS)
            {
                if (DisplayData.AutoStore == 2)
                {
                    bool flag = true;

                    for (int i = 0; i < ItemListView.Items.Count; i++)
                    {
                        int id = int.Parse(ItemListView.Items[i].Tag.ToString());

                        if (ProductList.Find(delegate(LineItem Key) { return Key.Id == id; }).Flags > 0)
                        {
                            flag = false;
                            break;
                        }
                    }

                    // code stays 0 when the lookup throws or returns nothing castable to int, and
                    // a 0 code later selects the insert branch.
                    int code = 0;
                    string sql = StringDecoder.Lookup(~307172915 ^ -306205326) + FactorId.ToString();
                    try
                    {
                        code = (int)DatabaseHelper.ExecuteScalarSql(sql);
                    }
                    catch
                    {
                    }
                    // Runs for every call that passes the gates, including when no row is flagged,
                    // with the found code (possibly 0) appended as text.
                    DatabaseHelper.ExecuteSql(StringDecoder.Lookup(-1397183281 ^ -1397233173) + code.ToString());
                    // With no flagged rows, a second code-suffixed statement runs and the method
                    // stops, so no header or rows are written.
                    if (flag)
                    {
                        DatabaseHelper.ExecuteSql(StringDecoder.Lookup(-628787289 >> 4 ^ -39382274) + code.ToString());
                        return;
                    }

                    sql = StringDecoder.Lookup(~2103904859 ^ -2104077912);
                    // Unlike AutoStoreAddList, mng_code is cast to int and the second lookup to
                    // string here; a different result type makes these casts throw, with no catch.
                    int mng_code = (int)DatabaseHelper.ExecuteScalarSql(sql);
                    sql = StringDecoder.Lookup(-1123098292 ^ -1124055558);
                    string store = (string)DatabaseHelper.ExecuteScalarSql(sql);

                    // A zero code means no existing record was found, so a new header is inserted
                    // and its store_code becomes the code used for the rows below.
                    if (code == 0)
                    {
                        sql = StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884110820);
                        int store_code = 1;
                        try
                        {
                            // Falls back to 1 when the query fails or its result cannot be cast,
                            // as in AutoStoreAddList.
                            store_code = (int)DatabaseHelper.ExecuteScalarSql(sql) + 1;
                        }
                        catch
                        {
                        }
                        string sCommand = DatabaseHelper.GetNextPatternNumber(StringDecoder.Lookup(-435594563 << 1 ^ -870451886), StringDecoder.Lookup(~-1009062741 ^ 1009406740), StringDecoder.Lookup(-466364531 >> 1 ^ -233395310), StringDecoder.Lookup(-1989882370 << 5 ^ 748093356), FactorPatterns.InBack);

                        sql = StringDecoder.Lookup(-435594563 << 1 ^ -870451726);
                        OleDbCommand cmd = new OleDbCommand(sql, DatabaseHelper.MainConnection);
                        cmd.Parameters.AddWithValue(StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -252855248), store_code);
                        cmd.Parameters.AddWithValue(StringDecoder.Lookup(~1616439396 ^ -1616358011), sCommand);
                        cmd.Parameters.AddWithValue(StringDecoder.Lookup(604594785 ^ 604725361), AccountOptions[AccountComboBox.SelectedIndex].Id);
                        cmd.Parameters.AddWithValue(StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113861620), AccountOptions[AccountComboBox.SelectedIndex].DisplayName);
                        cmd.Parameters.AddWithValue(StringDecoder.Lookup(2065457693 ^ 2064850977), DateBox.Value);
                        cmd.Parameters.AddWithValue(StringDecoder.Lookup(1503966762 ^ 1503918498), FactorId);
                        cmd.Parameters.AddWithValue(StringDecoder.Lookup(-657995218 << 5 ^ 419139458), User.CurrentUser.ID);
                        cmd.ExecuteNonQuery();

                        // From here on, rows are linked to the newly inserted header through code.
                        code = store_code;
                    }
                    else
                    {
                        // The existing record keyed by code is updated with the current account,
                        // date, description text and user; no new document number is drawn in this
                        // branch.
                        sql = StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63665459);
                        OleDbCommand cmd_update = new OleDbCommand(sql, DatabaseHelper.MainConnection);
                        cmd_update.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-(896114700)) ^ -896246300), AccountOptions[AccountComboBox.SelectedIndex].Id);
                        cmd_update.Parameters.AddWithValue(StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253741078), AccountOptions[AccountComboBox.SelectedIndex].DisplayName);
                        cmd_update.Parameters.AddWithValue(StringDecoder.Lookup(-392576309 ^ -392789769), DateBox.Value);
                        cmd_update.Parameters.AddWithValue(StringDecoder.Lookup(-657995218 << 5 ^ 418775702), DescriptionBox.Text);
                        cmd_update.Parameters.AddWithValue(StringDecoder.Lookup(-1865673342 ^ -1865490496), User.CurrentUser.ID);
                        cmd_update.Parameters.AddWithValue(StringDecoder.Lookup(1674160567 ^ 1673980863), code);
                        cmd_update.ExecuteNonQuery();
                    }

                    sql = StringDecoder.Lookup(-369521761 ^ -369702455);
                    int number = 0;
                    // A failed query leaves number at 0, so numbering of the inserted rows starts
                    // at 1.
                    try
                    {
                        number = (int)DatabaseHelper.ExecuteScalarSql(sql);
                    }
                    catch
                    {
                    }

                    for (int i = 0; i < ItemListView.Items.Count; i++)
                    {
                        int id = int.Parse(ItemListView.Items[i].Tag.ToString());

                        // Only products with nonzero Flags produce rows. This path takes its last
                        // text value from column 8 of the row.
                        if (ProductList.Find(delegate(LineItem Key) { return Key.Id == id; }).Flags != 0)
                        {
                            number++;

                            sql = StringDecoder.Lookup(1521682207 ^ 1522288037);
                            OleDbCommand cmd_factor = new OleDbCommand(sql, DatabaseHelper.MainConnection);
                            cmd_factor.Parameters.AddWithValue(StringDecoder.Lookup(~307172915 ^ -306205360), number);
                            cmd_factor.Parameters.AddWithValue(StringDecoder.Lookup(944915362 ^ 945619370), code);
                            cmd_factor.Parameters.AddWithValue(StringDecoder.Lookup(~2103904859 ^ -2103894416), ItemListView.Items[i].Tag);
                            cmd_factor.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244727472), ItemListView.Items[i].SubItems[1].Text);
                            cmd_factor.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-(896114700)) ^ -895956214), double.Parse(ItemListView.Items[i].SubItems[3].Text));
                            cmd_factor.Parameters.AddWithValue(StringDecoder.Lookup(1503966762 ^ 1504178710), mng_code);
                            cmd_factor.Parameters.AddWithValue(StringDecoder.Lookup(-27293061 ^ -28237811), store);
                            cmd_factor.Parameters.AddWithValue(StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764014627), ItemListView.Items[i].SubItems[8].Text);
                            cmd_factor.ExecuteNonQuery();
                            Thread.Sleep(10);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Closing only asks for confirmation when FactorId is 0 and at least one finance entry
        /// exists; answering No sets e.Cancel and keeps the form open.
        /// </summary>
        private void ReturnAddForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (FactorId == 0)
            {
                if (FinanceListView.Items.Count > 0)
                {
                    if (MessageBoxFa.Show(StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149406457), StringDecoder.Lookup(-2104952222 ^ -2104951658), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// Runs three independent steps. Each TryParse only gates a step (the parsed value is
        /// discarded), and each step catches its own failures, leaving that target box unchanged.
        /// </summary>
        private void QuantityChanged(object sender, EventArgs e)
        {
            double s = 0;
            if (double.TryParse(QuantityBox.Text, out s))
                if (double.TryParse(PriceBox.Text, out s))
                {
                    try
                    {
                        // Subtotal is quantity times price, for example 2 × 50 = 100.
                        SubtotalBox.Text = (double.Parse(QuantityBox.Text) * double.Parse(PriceBox.Text)).ToString();
                    }
                    catch
                    {
                    }
                }

            if (double.TryParse(QuantityBox.Text, out s))
            {
                try
                {
                    // The discount percent box is overwritten, and the discount amount is set to
                    // quantity times the selected product's Rate. With no product selected the
                    // indexer throws, the catch swallows it, and the amount keeps its old text.
                    DiscountPercentBox.Text = StringDecoder.Lookup(-466364531 >> 1 ^ -233182182);
                    DiscountAmountBox.Text = (double.Parse(QuantityBox.Text) * ProductList[ProductComboBox.SelectedIndex].Rate).ToString();
                }
                catch
                {
                }
            }

            // PriceBox is not pre-checked here. If it fails to parse, double.Parse throws inside
            // the try and TaxAmountBox keeps its previous value.
            if (double.TryParse(QuantityBox.Text, out s))
                if (double.TryParse(TaxPercentBox.Text, out s))
                    if (double.TryParse(DiscountAmountBox.Text, out s))
                    {
                        try
                        {
                            double g = double.Parse(TaxPercentBox.Text);
                            // The tax base is the subtotal minus the discount. For quantity 2,
                            // price 50, discount 10 and tax 9%, the base is 90 and the tax amount
                            // is 8.1.
                            double n = double.Parse(QuantityBox.Text) * double.Parse(PriceBox.Text) - double.Parse(DiscountAmountBox.Text);
                            TaxAmountBox.Text = (n * g / 100).ToString();
                        }
                        catch
                        {
                        }
                    }
        }

        /// <summary>
        /// Only refreshes the subtotal; discount and tax amounts are left as they were.
        /// </summary>
        private void PriceChanged(object sender, EventArgs e)
        {
            double h_2 = 0;
            if (double.TryParse(QuantityBox.Text, out h_2))
                if (double.TryParse(PriceBox.Text, out h_2))
                {
                    try
                    {
                        SubtotalBox.Text = (double.Parse(QuantityBox.Text) * double.Parse(PriceBox.Text)).ToString();
                    }
                    catch
                    {
                    }
                }
        }

        /// <summary>
        /// Net total is subtotal minus discount plus tax, for example 100 − 10 + 8.1 = 98.1. It
        /// updates only when all three boxes parse.
        /// </summary>
        private void UpdateNetTotal(object sender, EventArgs e)
        {
            double h = 0;
            if (double.TryParse(SubtotalBox.Text, out h))
                if (double.TryParse(DiscountAmountBox.Text, out h))
                    if (double.TryParse(TaxAmountBox.Text, out h))
                    {
                        try
                        {
                            NetTotalBox.Text = (double.Parse(SubtotalBox.Text) - double.Parse(DiscountAmountBox.Text) + double.Parse(TaxAmountBox.Text)).ToString();
                        }
                        catch
                        {
                        }
                    }
        }

        private void DiscountPercentChanged(object sender, EventArgs e)
        {
            // Both values start at 0, so a parse failure anywhere yields a discount amount of 0
            // rather than leaving the old amount.
            double gh = 0;
            double gl = 0;
            try
            {
                gh = double.Parse(DiscountPercentBox.Text);
                // Percentages above 100 are capped: 150 becomes 100, so the discount equals the
                // whole subtotal. There is no lower bound.
                if (gh > 100)
                    gh = 100;

                // If the percent parses but quantity or price does not, gl stays 0, so the amount
                // becomes 0. For example, 20% of 2 × 50 gives 20.
                gl = double.Parse(QuantityBox.Text) * double.Parse(PriceBox.Text);
            }
            catch
            {
            }

            DiscountAmountBox.Text = (gl * gh / 100).ToString();
        }

        private void PosButton_Click(object sender, EventArgs e)
        {
            // The tooltip is anchored at the button's centre and shown for 5000 ms while the
            // request is pending.
            Point p = new Point(PosButton.Width / 2, PosButton.Height / 2);
            PosToolTip.Show(StringDecoder.Lookup(-446094225 >> 5 ^ -13847495), PosButton, p, 5000);
            // The button stays disabled until PosReceive0 re-enables it, which prevents a second
            // request on the same device meanwhile.
            PosButton.Enabled = false;
            // A copy of the first configured device is used, and its result handler is attached
            // before sending. PosDevices must hold at least one entry.
            Pos Pos = Pos.CreateCopy(PosDevices[0]);
            Pos.ResultReceived += new Pos.ResultReceivedHandler(PosReceive0);
            Pos.PosSend(PosRequestSource.GetValue());
        }

        /// <summary>
        /// Shows the returned text on the first button's tooltip, then records a finance entry from
        /// it for device 0. Only after both steps is the button re-enabled, through SetEnabled.
        /// </summary>
        private void PosReceive0(string Money)
        {
            this.ShowPosResult(PosToolTip, Money, PosButton);
            AddPosFinance(Money, PosDevices[0]);
            PosButton.SetEnabled(true);
        }

        private void AutoSizeFinanceColumns(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(FinanceListView);
        }

        /// <summary>
        /// The delete command is available exactly when at least one finance row is selected.
        /// </summary>
        private void FinanceListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FinanceListView.SelectedItems.Count > 0)
            {
                DeleteToolStripItem.Enabled = true;
            }
            else
            {
                DeleteToolStripItem.Enabled = false;
            }
        }
        /// <summary>
        /// Opens the finance dialog for a return document. Only an OK result adds anything.
        /// </summary>
        private void AddFinance_Click(object sender, EventArgs e)
        {
            RAddForm P = new RAddForm(DocTypes.ReturnFactor);
            if (P.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Finance f = P.Receive;
                // Pre-increments the shared counter so each added entry gets a tag one above the
                // previous one. DeleteFinance_Click relies on these tags to find entries again.
                f.FinanceTag = ++FinanceTagCounter;
                Finances.Add(P.Receive);
                RefreshFinanceList();
                // Columns are re-fitted after each change unless DisplayData.AutoSizeList is 2.
                if (DisplayData.AutoSizeList != 2)
                {
                    ValdaLor.Classes.ControlTools.ListAutoSizeColumns(FinanceListView);
                }
            }
        }
        /// <summary>
        /// After a Yes confirmation, each selected list item's Tag is cast to int and matched
        /// against FinanceTag. The list view is rebuilt only once, after all removals.
        /// </summary>
        private void DeleteFinance_Click(object sender, EventArgs e)
        {
            if (MessageBoxFa.Show(StringDecoder.Lookup(1884042494 ^ 1884016278), StringDecoder.Lookup(237625218 ^ 237905212), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                for (int i = 0; i < FinanceListView.SelectedItems.Count; i++)
                {
                    int id = (int)FinanceListView.SelectedItems[i].Tag;
                    Finances.Remove(Finances.Find(delegate(Finance key)
                        { return key.FinanceTag == id; }
                    ));
                }
                RefreshFinanceList();
                if (DisplayData.AutoSizeList != 2)
                {
                    ValdaLor.Classes.ControlTools.ListAutoSizeColumns(FinanceListView);
                }
            }
        }
        /// <summary>
        /// Both values start at 0. If TaxPercentBox parses but the quantity, price or discount
        /// parse fails, gp stays 0 and the tax amount becomes 0.
        /// </summary>
        private void TaxPercentChanged(object sender, EventArgs e)
        {
            double gi = 0;
            double gp = 0;

            try
            {
                gi = double.Parse(TaxPercentBox.Text);
                gp = double.Parse(QuantityBox.Text) * double.Parse(PriceBox.Text) - double.Parse(DiscountAmountBox.Text);
            }
            catch
            {
            }

            // For a 9% tax on a base of 100 − 10, the amount is 90 × 9 / 100 = 8.1. The percent is
            // not capped.
            TaxAmountBox.Text = (gp * gi / 100).ToString();
        }

        /// <summary>
        /// Mirrors PosButton_Click for the second device, so PosDevices must hold at least two
        /// entries, and the result is routed to PosReceive1.
        /// </summary>
        private void SecondPosButton_Click(object sender, EventArgs e)
        {
            Point p = new Point(SecondPosButton.Width / 2, SecondPosButton.Height / 2);
            PosToolTip.Show(StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113659708), SecondPosButton, p, 5000);
            SecondPosButton.Enabled = false;
            Pos Pos = Pos.CreateCopy(PosDevices[1]);
            Pos.ResultReceived += new Pos.ResultReceivedHandler(PosReceive1);
            Pos.PosSend(PosRequestSource.GetValue());
        }

        /// <summary>
        /// Same handling as PosReceive0, but the finance entry is attributed to PosDevices[1] and
        /// the second button is re-enabled.
        /// </summary>
        private void PosReceive1(string Money)
        {
            this.ShowPosResult(PosToolTip, Money, SecondPosButton);
            AddPosFinance(Money, PosDevices[1]);
            SecondPosButton.SetEnabled(true);
        }
    }
}
