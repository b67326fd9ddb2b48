/*
 * Writes stock-exit records for a sell factor and keeps the form's amount fields and receipt list
 * in step while the user edits. StoreSellItems and StoreSellFactor act only when the selected
 * software is AccountingPlus or AS and AutoStore is 2. They match each ItemsList row's Tag against
 * Products by Id and write a header plus one line per product with nonzero Flags, all through
 * OleDb commands on the shared MainConnection. Both read FactorId, the selected account and
 * FactorDate, so these must be set before either runs. The amount handlers chain Quantity × Price
 * into Total, then the discount, the tax and Net = Total − Discount + Tax, with a separate path
 * under Taxpayer software.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace RalvaZa.Factor {
    public partial class SellAddForm : ValdaLor.Forms.LocalForm {
        /// <summary>
        /// Stays 0 until the factor has an id; ConfirmClose asks for confirmation only while it is
        /// 0, and both store methods use it to key the exit records.
        /// </summary>
        private int FactorId=0;
        /// <summary>
        /// Running counter behind FinanceTag: AddNewFinance tags a receipt with this value plus 1
        /// and then increments it, so the first receipt gets tag 1.
        /// </summary>
        private int FinanceSequence=0;
        /// <summary>
        /// Starts null, so it must be assigned before AddNewFinance calls Add on it.
        /// </summary>
        private List<ValdaLor.Classes.Finance> Finances=null;
        /// <summary>
        /// Indexed by AccountComboBox.SelectedIndex, so its order must match the combo's items, and
        /// an account must be selected before either store method runs.
        /// </summary>
        private List<LineItem> Accounts=null;
        /// <summary>
        /// Searched by Id in the store methods and indexed by ProductComboBox.SelectedIndex in
        /// RecalculateTotals, so both the Ids and the combo order must match it.
        /// </summary>
        private List<LineItem> Products=null;
        /// <summary>
        /// ShowPosPrompt always uses element 0 of this list, so it must hold at least one device
        /// before the POS button is used.
        /// </summary>
        private List<ValdaLor.Classes.Pos> PosDevices=null;
        private TextBox NoteTextBox;
        private ListView ItemsList;
        private ValdaLor.Controls.EasyCompletionComboBox ProductComboBox;
        private ValdaLor.Controls.EasyCompletionComboBox AccountComboBox;
        private ValdaLor.Controls.NumericTextBox AmountBox;
        private ValdaLor.EasyDateTime FactorDate;
        private Button PosButton;
        private ListView FinanceList;
        private ToolStripButton DeleteButton;
        private ValdaLor.Controls.EasyToolTip PosToolTip;
        private ValdaLor.Controls.NumericTextBox DiscountPercentBox;
        private ValdaLor.Controls.NumericTextBox TotalBox;
        private ValdaLor.Controls.NumericTextBox NetBox;
        private ValdaLor.Controls.NumericTextBox DiscountBox;
        private ValdaLor.Controls.NumericTextBox QuantityBox;
        private ValdaLor.Controls.NumericTextBox PriceBox;
        private ValdaLor.Controls.NumericTextBox TaxPercentBox;
        private ValdaLor.Controls.NumericTextBox TaxBox;

        /// <summary>
        /// Writes a new exit for the current factor: it runs a statement built from FactorId, then
        /// inserts a header row and one line per store-managed item. Every row Tag must parse to an
        /// int that matches a product Id, because Find's result is used without a null check.
        /// </summary>
        void StoreSellItems() 
        { 
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS) {
                if (ValdaLor.Code.Utils.DisplayData.AutoStore == 2) {
                    bool noStoreItem=true;
                    // Returns early without writing anything unless at least one listed product
                    // has Flags greater than 0.
                    for (int i=0; i < ItemsList.Items.Count; i++) {
                        if (Products.Find((LineItem item) => item.Id == int.Parse(ItemsList.Items[i].Tag.ToString()) ).Flags > 0) {
                            noStoreItem=false;
                            break;
                        }
                    }
                    if (noStoreItem) {
                        return;
                    }
                    // This first statement is built by appending FactorId as text and runs before
                    // any insert.
                    string s = StringTable.StringDecoder.Lookup(1224177223 ^ 1224311625) + FactorId.ToString();
                    Database.DatabaseHelper.ExecuteSql(s);
                    s = StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 141271290);
                    // Both casts expect non-null scalar results of the right type; neither sits
                    // inside a try, so a null or mismatched result throws here, before the header
                    // is written.
                    int storeId=(int) Database.DatabaseHelper.ExecuteScalarSql(s);
                    s = StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114128536);
                    string storeName=(string) Database.DatabaseHelper.ExecuteScalarSql(s);
                    s = StringTable.StringDecoder.Lookup(735564787 ^ 735651459);
                    // Defaults to 1 for when the query or the cast throws. Otherwise it is the
                    // returned value plus 1, so a result of 41 gives 42.
                    int exitId=1;
                    try {
                        exitId = (int) Database.DatabaseHelper.ExecuteScalarSql(s) + 1;
                    } catch {
                    }
                    string exitNumber=Database.DatabaseHelper.GetNextPatternNumber(StringTable.StringDecoder.Lookup(-1120935232 ^ -1121904780), StringTable.StringDecoder.Lookup(-1189040691 ^ -1188145147), StringTable.StringDecoder.Lookup(-1919908198 ^ -1918995646), StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408031579), ValdaLor.Classes.Constants.FactorPatterns.Exit);
                    s = StringTable.StringDecoder.Lookup(1447767909 ^ 1447418209);
                    // OleDb binds parameters by position, so the order of the AddWithValue calls
                    // below must match the placeholder order in the command text.
                    System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(s, Database.DatabaseHelper.MainConnection);
                    oleDbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-892737463 ^ -892920031), exitId);
                    oleDbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1061372102) ,exitNumber);
                    oleDbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-88607531 ^ -88738107), Accounts[AccountComboBox.SelectedIndex].Id);
                    oleDbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(264320394 ^ 264502360), Accounts[AccountComboBox.SelectedIndex].DisplayName);
                    oleDbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-892737463 ^ -892919843), FactorDate.Value);
                    oleDbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-1338301230 ^ -1338217638), FactorId);
                    oleDbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(~1659286962 ^ -1659142129), ValdaLor.Classes.User.CurrentUser.ID);
                    oleDbCommand.ExecuteNonQuery();
                    s = StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534362007) ;
                    int rowId=0;
                    try {
                        rowId = (int) Database.DatabaseHelper.ExecuteScalarSql(s);
                    } catch {
                    }
                    for (int j=0; j < ItemsList.Items.Count; j++) {
                        // Only rows whose product has nonzero Flags get a line record; other rows
                        // are skipped but still listed.
                        if (Products.Find((LineItem item) => item.Id == int.Parse(ItemsList.Items[j].Tag.ToString()) ).Flags != 0) {
                            rowId++;
                            s = StringTable.StringDecoder.Lookup(-394553237 ^ -394960787);
                            System.Data.OleDb.OleDbCommand oleDbCommand2 = new System.Data.OleDb.OleDbCommand(s, Database.DatabaseHelper.MainConnection);
                            oleDbCommand2.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538741516) ,rowId);
                            oleDbCommand2.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408032223) ,exitId);
                            oleDbCommand2.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735178604) ,ItemsList.Items[j].Tag);
                            oleDbCommand2.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014517323) ,ItemsList.Items[j].SubItems[1].Text);
                            // The text in column 3 must parse as a double. A failure throws in the
                            // middle of the loop, and the rows inserted before it stay in place.
                            oleDbCommand2.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 529722779) ,double.Parse(ItemsList.Items[j].SubItems[3].Text));
                            oleDbCommand2.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290730108), storeId);
                            oleDbCommand2.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095173340) ,storeName);
                            oleDbCommand2.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(2030474622 ^ 2030567448) ,ItemsList.Items[j].SubItems[9].Text);
                            oleDbCommand2.ExecuteNonQuery();
                            // Adds a 10 ms pause for each written line, so 50 lines add about half
                            // a second.
                            System.Threading.Thread.Sleep(10);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Re-syncs the exit for a factor that already exists. It looks up the exit id linked to
        /// FactorId and runs a statement keyed by that id. It then either inserts a new header when
        /// none was found, or passes new header values for the existing one, and in both cases
        /// writes the lines again.
        /// </summary>
        void StoreSellFactor() 
        { 
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS) {
                if (ValdaLor.Code.Utils.DisplayData.AutoStore == 2) {
                    bool noStoreItem=true;
                    for (int i=0; i < ItemsList.Items.Count; i++) {
                        if (Products.Find((LineItem item) => item.Id == int.Parse(ItemsList.Items[i].Tag.ToString()) ).Flags > 0) {
                            noStoreItem=false;
                            break;
                        }
                    }
                    // Stays 0 when the lookup or cast throws, which sends the flow into the insert
                    // branch further down.
                    int exitId=0;
                    string s = StringTable.StringDecoder.Lookup(~-743672600 ^ 744283385) + FactorId.ToString();
                    try {
                        exitId = (int) Database.DatabaseHelper.ExecuteScalarSql(s);
                    } catch {
                    }
                    // Runs before the noStoreItem test, so it executes even when no listed product
                    // is store-managed, and even with exitId 0.
                    Database.DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871360085) + exitId.ToString());
                    if (noStoreItem) {
                        // With no store-managed items, a second statement keyed by exitId runs and
                        // the method returns before the store lookups, the header and the lines.
                        Database.DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210229305) + exitId.ToString());
                        return;
                    }
                    s = StringTable.StringDecoder.Lookup(1054271825 ^ 1054362973);
                    // The same non-null casts as in StoreSellItems, with no try around them.
                    int storeId=(int) Database.DatabaseHelper.ExecuteScalarSql(s);
                    s = StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1245486688);
                    string storeName=(string) Database.DatabaseHelper.ExecuteScalarSql(s);
                    // 0 means no exit was found for this factor, so a header is inserted in the
                    // same way StoreSellItems does it.
                    if (exitId == 0) {
                        s = StringTable.StringDecoder.Lookup(~2003121601 ^ -2003550386) ;
                        // 1 when the query or cast throws; otherwise the returned value plus 1.
                        int newExitId=1;
                        try {
                            newExitId = (int) Database.DatabaseHelper.ExecuteScalarSql(s) + 1;
                        } catch {
                        }
                        string exitNumber=Database.DatabaseHelper.GetNextPatternNumber(StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084337051), StringTable.StringDecoder.Lookup(264320394 ^ 265273410), StringTable.StringDecoder.Lookup(-1189040691 ^ -1188145131), StringTable.StringDecoder.Lookup(-394553237 ^ -394957433), ValdaLor.Classes.Constants.FactorPatterns.Exit);
                        s = StringTable.StringDecoder.Lookup(1826234773 ^ 1825888145);
                        System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(s, Database.DatabaseHelper.MainConnection);
                        oleDbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155577105) ,newExitId);
                        oleDbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1863725817 ^ 1863894403) ,exitNumber);
                        oleDbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1722162927 ^ 1722031359), Accounts[AccountComboBox.SelectedIndex].Id);
                        oleDbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-201847313 ^ -201669571), Accounts[AccountComboBox.SelectedIndex].DisplayName);
                        oleDbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1785267724 ^ 1785196952), FactorDate.Value);
                        oleDbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253382224) ,FactorId);
                        oleDbCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-1282640977 ^ -1282491923), ValdaLor.Classes.User.CurrentUser.ID);
                        oleDbCommand.ExecuteNonQuery();
                        // Switches exitId to the new header's id so the line rows below point at
                        // it.
                        exitId = newExitId;
                    } else {
                        // An exit already exists: this command passes the account, date, note and
                        // user, then exitId last, in positional order.
                        s = StringTable.StringDecoder.Lookup(-690839235 ^ -690095667);
                        System.Data.OleDb.OleDbCommand oleDbCommand2 = new System.Data.OleDb.OleDbCommand(s, Database.DatabaseHelper.MainConnection);
                        oleDbCommand2.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-394553237 ^ -394683781) ,Accounts[AccountComboBox.SelectedIndex].Id);
                        oleDbCommand2.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326877799) ,Accounts[AccountComboBox.SelectedIndex].DisplayName);
                        oleDbCommand2.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163827997), FactorDate.Value);
                        oleDbCommand2.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(151670346 ^ 151327748) ,NoteTextBox.Text);
                        oleDbCommand2.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43257226) , ValdaLor.Classes.User.CurrentUser.ID);
                        oleDbCommand2.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-1338301230 ^ -1338649670), exitId);
                        oleDbCommand2.ExecuteNonQuery();
                    }
                    s = StringTable.StringDecoder.Lookup(-2093659045 ^ -2093237263) ;
                    // Numbering works as in StoreSellItems: the scalar result, or 0, is raised by
                    // one per written line.
                    int rowId=0;
                    try {
                        rowId = (int) Database.DatabaseHelper.ExecuteScalarSql(s);
                    } catch {
                    }
                    for (int j=0; j < ItemsList.Items.Count; j++) {
                        if (Products.Find((LineItem item) => item.Id==int.Parse(ItemsList.Items[j].Tag.ToString()) ).Flags != 0) {
                            rowId++;
                            s = StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -831232711) ;
                            System.Data.OleDb.OleDbCommand oleDbCommand3 = new System.Data.OleDb.OleDbCommand(s, Database.DatabaseHelper.MainConnection);
                            oleDbCommand3.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(944915362 ^ 945601142) ,rowId);
                            oleDbCommand3.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(~-743672600 ^ 744324223), exitId);
                            oleDbCommand3.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-2070242077 ^ -2070186185), ItemsList.Items[j].Tag);
                            oleDbCommand3.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-88607531 ^ -88815949) ,ItemsList.Items[j].SubItems[1].Text);
                            oleDbCommand3.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-2104952222 ^ -2105119076), double.Parse(ItemsList.Items[j].SubItems[3].Text));
                            oleDbCommand3.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642482801) ,storeId);
                            oleDbCommand3.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084355673) ,storeName);
                            // Unlike StoreSellItems, which reads sub-item 9, this last parameter
                            // comes from sub-item 8.
                            oleDbCommand3.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1553791176 ^ 1553100206), ItemsList.Items[j].SubItems[8].Text);
                            oleDbCommand3.ExecuteNonQuery();
                            System.Threading.Thread.Sleep(10);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cancels closing only when the factor has no id, the list has rows and the user answers
        /// No. Because of short-circuiting, the message box appears only when the first two
        /// conditions hold.
        /// </summary>
        void ConfirmClose(object sender, System.Windows.Forms.FormClosingEventArgs e) 
        { 
            if (FactorId == 0 && ItemsList.Items.Count > 0 && ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -120635444), StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13938729) ,ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.No) {
                e.Cancel=true;
            }
        }

        /// <summary>
        /// TryParse is used only as a check here; value is thrown away and the text is parsed
        /// again. Under Taxpayer software only Total is computed.
        /// </summary>
        void RecalculateTotals(object sender, System.EventArgs e) 
        { 
            double value=0.0;
            if (double.TryParse(QuantityBox.Text, out value) && double.TryParse(PriceBox.Text, out value)) {
                try {
                    TotalBox.Text = (double.Parse(QuantityBox.Text) * double.Parse(PriceBox.Text)).ToString();
                } catch {
                }
            }
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Taxpayer) {
                return;
            }
            if (double.TryParse(QuantityBox.Text, out value)) {
                try {
                    // The percent box is cleared to a table string before the discount is set. If
                    // SelectedIndex is -1, the indexer throws, the catch swallows it, and the
                    // percent box is left changed while DiscountBox is not.
                    DiscountPercentBox.Text = StringTable.StringDecoder.Lookup(-2093659045 ^ -2093659257) ;
                    // The discount is quantity × the selected product's Rate, so quantity 3 with
                    // Rate 500 gives 1500.
                    DiscountBox.Text = (double.Parse(QuantityBox.Text) * Products[ProductComboBox.SelectedIndex].Rate).ToString();
                } catch {
                }
            }
            // The guard checks Quantity, TaxPercent and Discount but not Price; an unparsable
            // Price throws inside the try, and TaxBox is then left unchanged.
            if (double.TryParse(QuantityBox.Text, out value) && double.TryParse(TaxPercentBox.Text, out value) && double.TryParse(DiscountBox.Text, out value)) {
                try {
                    double taxPercent=double.Parse(TaxPercentBox.Text);
                    // Example: quantity 2, price 1000, discount 200 and tax 9 give 1800 taxable
                    // and 162 tax.
                    double taxable=double.Parse(QuantityBox.Text) * double.Parse(PriceBox.Text) - double.Parse(DiscountBox.Text);
                    TaxBox.Text = (taxable * taxPercent / 100.0).ToString();
                } catch {
                }
            }
        }

        /// <summary>
        /// Recomputes only Total from Quantity × Price; if either box fails to parse, Total keeps
        /// its old text.
        /// </summary>
        void UpdateGross(object sender, System.EventArgs e) 
        { 
            double value=0.0;
            try {
                if (double.TryParse(QuantityBox.Text, out value) && double.TryParse(PriceBox.Text, out value)) {
                    TotalBox.Text = (double.Parse(QuantityBox.Text) * double.Parse(PriceBox.Text)).ToString();
                }
            } catch {
            }
        }

        /// <summary>
        /// Under Taxpayer software with a nonzero percent, Discount = Total × percent / 100, so
        /// 2000 at 10 gives 200. With a zero percent the discount is left alone and the tax step
        /// runs instead. Other software recomputes Net only.
        /// </summary>
        void RecalcDiscountAmount(object sender, System.EventArgs e) 
        { 
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Taxpayer) {
                if (DiscountPercentBox.GetValue() == 0.0) {
                    RecalcTaxAmount(DiscountBox, System.EventArgs.Empty);
                    return;
                }
                DiscountBox.Text = (TotalBox.GetValue() * DiscountPercentBox.GetValue() / 100.0).ToString();
                return;
            }
            double value=0.0;
            if (double.TryParse(TotalBox.Text, out value) && double.TryParse(DiscountBox.Text, out value) && double.TryParse(TaxBox.Text, out value)) {
                try {
                    NetBox.Text = (double.Parse(TotalBox.Text) - double.Parse(DiscountBox.Text) + double.Parse(TaxBox.Text)).ToString();
                } catch {
                }
            }
        }

        /// <summary>
        /// Under Taxpayer software, tax is (Total − Discount) × percent / 100 rounded down by
        /// Floor. For example, 1999 at 9 gives 179.91, shown as 179, and a negative −5.5 becomes
        /// −6. A zero percent leaves TaxBox alone and only recomputes Net.
        /// </summary>
        void RecalcTaxAmount(object sender, System.EventArgs e) 
        { 
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Taxpayer) {
                if (TaxPercentBox.GetValue() == 0.0) {
                    RecalcNetTotal(DiscountBox, System.EventArgs.Empty);
                    return;
                }
                double tax=(TotalBox.GetValue() - DiscountBox.GetValue()) * TaxPercentBox.GetValue() / 100.0;
                TaxBox.Text = System.Math.Floor(tax).ToString();
                return;
            }
            double value=0.0;
            if (double.TryParse(TotalBox.Text, out value) && double.TryParse(DiscountBox.Text, out value) && double.TryParse(TaxBox.Text, out value)) {
                try {
                    NetBox.Text = (double.Parse(TotalBox.Text) - double.Parse(DiscountBox.Text) + double.Parse(TaxBox.Text)).ToString();
                } catch {
                }
            }
        }

        /// <summary>
        /// Net = Total − Discount + Tax, so 2000 − 200 + 162 = 1962. If any of the three boxes
        /// fails to parse, Net keeps its old text.
        /// </summary>
        void RecalcNetTotal(object sender, System.EventArgs e) 
        { 
            double value=0.0;
            if (double.TryParse(TotalBox.Text, out value) && double.TryParse(DiscountBox.Text, out value) && double.TryParse(TaxBox.Text, out value)) {
                try {
                    NetBox.Text = (double.Parse(TotalBox.Text) - double.Parse(DiscountBox.Text) + double.Parse(TaxBox.Text)).ToString();
                } catch {
                }
            }
        }

        /// <summary>
        /// The percent is capped at 100 but has no lower bound. Any parse failure leaves gross or
        /// percent at 0, so DiscountBox is still set, to 0. Quantity 3 at price 1000 with 150
        /// percent gives 3000.
        /// </summary>
        void RecalcDiscountFromPercent(object sender, System.EventArgs e) 
        { 
            double percent=0.0;
            double gross=0.0;
            try {
                percent = double.Parse(DiscountPercentBox.Text);
                if (percent > 100.0) {
                    percent = 100.0;
                }
                gross = double.Parse(QuantityBox.Text) * double.Parse(PriceBox.Text);
            } catch {
            }
            // This runs outside the try, so it is reached even when a parse above failed.
            DiscountBox.Text = (gross * percent / 100.0).ToString();
        }

        /// <summary>
        /// Shows the prompt at the button's centre for 5000 ms and disables the button, then sends
        /// AmountBox's value through a copy of the first device. The button comes back only in
        /// OnPosResultReceived, so it stays disabled if no result is raised.
        /// </summary>
        void ShowPosPrompt(object sender, System.EventArgs e) 
        { 
            System.Drawing.Point point=new System.Drawing.Point(PosButton.Width / 2, PosButton.Height / 2);
            PosToolTip.Show(StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77984132), PosButton, point, 5000);
            PosButton.Enabled=false;
            ValdaLor.Classes.Pos pos=ValdaLor.Classes.Pos.CreateCopy(PosDevices[0]);
            // The handler is attached to the copy before PosSend, so a result raised during the
            // send is still received.
            pos.ResultReceived += OnPosResultReceived;
            pos.PosSend(AmountBox.GetValue());
        }

        /// <summary>
        /// Shows the device result, then passes the same result string to AddPosFinance, and
        /// re-enables the POS button last.
        /// </summary>
        void OnPosResultReceived(string result) 
        { 
            PosUi.ControlHelper.ShowPosResult(this, PosToolTip, result, PosButton);
            AddPosFinance(result);
            PosUi.ControlHelper.SetEnabled(PosButton, true);
        }

        void AutoSizeFinanceColumns(object sender, System.EventArgs e) 
        { 
            ValdaLor.Classes.ControlTools.ListAutoSizeColumns(FinanceList);
        }

        /// <summary>
        /// The delete button is enabled exactly when at least one receipt row is selected.
        /// </summary>
        void UpdateDeleteButton(object sender, System.EventArgs e) 
        { 
            if (FinanceList.SelectedItems.Count > 0) {
                DeleteButton.Enabled=true;
            } else {
                DeleteButton.Enabled=false;
            }
        }

        /// <summary>
        /// On OK, the dialog's receipt gets the next sequence tag; a FinanceSequence of 2 gives tag
        /// 3 and leaves the counter at 3. The receipt is then added and the list is redrawn. Cancel
        /// changes nothing.
        /// </summary>
        void AddNewFinance(object sender, System.EventArgs e) 
        { 
            RalvaZa.Financial.RAddForm rAddForm=new RalvaZa.Financial.RAddForm(ValdaLor.Code.DocTypes.SellFactor);
            if (rAddForm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                ValdaLor.Classes.Finance receive=rAddForm.Receive;
                receive.FinanceTag = this.FinanceSequence + 1;
                this.FinanceSequence++;
                Finances.Add(rAddForm.Receive);
                FillFinanceList();
                // Column auto-sizing runs after each add unless AutoSizeList is 2.
                if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2) {
                    ValdaLor.Classes.ControlTools.ListAutoSizeColumns(FinanceList);
                }
            }
        }
    }
}
