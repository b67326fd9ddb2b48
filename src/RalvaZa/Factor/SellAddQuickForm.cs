/*
 * Saves a quick sell invoice built from a list of items. SaveFactor numbers the invoice and
 * inserts a header row. It then inserts one detail row per list item and, in some modes, a linked
 * receipt row. After that it closes the connection, advances the sell number pattern, sends SMS
 * notices, resets the form and optionally prints. New row ids are a scalar read from the database
 * plus one, and the header id is reused as the detail rows' fno and the receipt's PayNumber. The
 * other handlers compute discount and tax text, show or hide the options panel, open detail
 * dialogs, and send the current total to one of two card devices.
 */
namespace RalvaZa.Factor
{
    using App.Licensing;
    using Database;
    using RalvaZa.Properties;
    using ValdaLor.Classes;
    using static ValdaLor.Classes.Constants;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public partial class SellAddQuickForm : LocalForm
    {
        /// <summary>
        /// The mode argument sets num2, num3 and str2 for the extended columns. Values 1 and 2 keep
        /// the defaults 0, -1 and empty. Value 3 gives 1, 0 and a looked-up text. Value 4 gives 2
        /// plus num3 and str2 read from the first row of a query. Value 2 also forces printing, and
        /// values 3 and 4 add a receipt row in the extended software variants. Any other value
        /// behaves like 1.
        /// </summary>
        private void SaveFactor(int conserveRegisterValue)
        {
            // An empty list stops the save before any connection is opened or number is taken.
            if (this.itemListView.Items.Count == 0)
            {
                MessageBoxFa.Show("هیچ کالایی جهت ثبت انتخاب نشده است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else if (this.validator.Validate())
            {
                // Every command below runs on this shared connection, which is closed only after
                // all inserts have run.
                Utils.OpenConnection();
                // factorNumber is the displayed serial stored in fserial. It is separate from the
                // numeric id stored in fno.
                this.factorNumber = DatabaseHelper.GetNextPatternNumber(StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155454705), "شماره فاکتور", StringTable.StringDecoder.Lookup(~1659286962 ^ -1659154559), StringTable.StringDecoder.Lookup(~-2134051510 ^ 2133920915), FactorPatterns.Sell);
                string cmdStr;
                OleDbCommand command;
                int itemValue = 0;
                int num2 = 0;
                int num3 = -1;
                string str2 = "";
                if ((conserveRegisterValue == 1) || (conserveRegisterValue == 2))
                {
                    num2 = 0;
                }
                if (conserveRegisterValue == 3)
                {
                    num2 = 1;
                    num3 = 0;
                    str2 = StringTable.StringDecoder.Lookup(-1983353770 ^ -1983205962);
                }
                else if (conserveRegisterValue == 4)
                {
                    num2 = 2;
                    cmdStr = StringTable.StringDecoder.Lookup(-27293061 ^ -27446945);
                    OleDbCommand command2 = new OleDbCommand(cmdStr, DatabaseHelper.MainConnection);
                    OleDbDataReader reader = command2.ExecuteReader();
                    // If the query returns no row, num3 stays -1 and str2 stays empty.
                    if (reader.Read())
                    {
                        num3 = (int) reader["methodId"];
                        str2 = reader["methodOwnerName"].ToString();
                    }
                    // The reader is closed before the next command, because the same connection is
                    // reused.
                    reader.Close();
                }
                try
                {
                    // If the scalar is null, DBNull or fails, the cast throws and the catch leaves
                    // itemValue at 0, so the first id becomes 1. A stored value of 41 gives 42.
                    itemValue = (int) DatabaseHelper.ExecuteScalarSql(StringTable.StringDecoder.Lookup(-1123098292 ^ -1123944998));
                }
                catch
                {
                }
                itemValue++;
                // The stored bill type is one higher than the display setting, so setting 0 is
                // written as 1.
                int billType = Utils.DisplayData.BillType + 1;
                int num5 = 1;
                int billPattern = Utils.DisplayData.BillPattern;
                // Pattern setting 0 maps to 1, 1 to 4, 2 to 5 and 3 to 6. Any other value keeps 1.
                switch (billPattern)
                {
                    case 0:
                        num5 = 1;
                        break;

                    case 1:
                        num5 = 4;
                        break;

                    case 2:
                        num5 = 5;
                        break;

                    case 3:
                        num5 = 6;
                        break;
                }
                double num6 = 0.0;
                double num7 = 0.0;
                // With payment enabled, the whole total goes to num6 when BillPay is 0 and to num7
                // otherwise. With payment disabled, both stay 0.
                if (Utils.DisplayData.BillPayEnable)
                {
                    if (Utils.DisplayData.BillPay == 0)
                    {
                        num6 = this.currentTotal;
                    }
                    else
                    {
                        num7 = this.currentTotal;
                    }
                }
                cmdStr = "INSERT INTO [85EEE427556946EBD1B1C4D47BE19549] ([fno],[fserial],[ccode],[accode],[fdate],[fnsood],[ftakhfif],[cashsell],[fcash],[fwarehouse])VALUES (@fno,@fserial,@ccode,@accode,@fdate,@fnsood,@ftakhfif,@cashsell,@fcash,@fwarehouse)";
                // Software other than Factor, Taxpayer and Asset uses the longer insert with type,
                // num3, str2 and user columns. The same three-way check guards the extra
                // parameters and the receipt row.
                if ((AppConfiguration.SelectedSoftware != Softwares.Factor) && (AppConfiguration.SelectedSoftware != Softwares.Taxpayer) && (AppConfiguration.SelectedSoftware != Softwares.Asset))
                {
                    cmdStr = "INSERT INTO [85EEE427556946EBD1B1C4D47BE19549] ([fno],[fserial],[ccode],[accode],[fdate],[fnsood],[ftakhfif],[cashsell],[fcash],[fwarehouse],[FType],[kanbot],[accname],[username])VALUES (@fno,@fserial,@ccode,@accode,@fdate,@fnsood,@ftakhfif,@cashsell,@fcash,@fwarehouse,@ftype,@kanbot,@accname,@username)";
                }
                command = new OleDbCommand(cmdStr, DatabaseHelper.MainConnection);
                command.Parameters.AddWithValue("@fno", itemValue);
                command.Parameters.AddWithValue("@fserial", this.factorNumber);
                command.Parameters.AddWithValue("@ccode", this.customers[this.customerComboBox.SelectedIndex].ProductId);
                command.Parameters.AddWithValue("@accode", this.customers[this.customerComboBox.SelectedIndex].Title);
                command.Parameters.AddWithValue("@fdate", DateTime.Today);
                command.Parameters.AddWithValue("@fnsood", 0);
                command.Parameters.AddWithValue("@ftakhfif", 0);
                command.Parameters.AddWithValue("@cashsell", this.currentTotal);
                command.Parameters.AddWithValue("@fcash", "");
                command.Parameters.AddWithValue("@fwarehouse", 0);
                if ((AppConfiguration.SelectedSoftware != Softwares.Factor) && (AppConfiguration.SelectedSoftware != Softwares.Taxpayer) && (AppConfiguration.SelectedSoftware != Softwares.Asset))
                {
                    command.Parameters.AddWithValue("@ftype", num2);
                    command.Parameters.AddWithValue("@kanbot", num3);
                    command.Parameters.AddWithValue("@accname", str2);
                }
                command.Parameters.AddWithValue("@username", User.CurrentUser.ID);
                command.Parameters.AddWithValue("@fstatus", billType);
                command.Parameters.AddWithValue("@fstatuscash", num6);
                command.Parameters.AddWithValue("@fstatuscard", num7);
                command.Parameters.AddWithValue("@fpattern", num5);
                command.ExecuteNonQuery();
                // lastSellId carries the header id into the detail rows, the receipt's PayNumber
                // and the print form.
                this.lastSellId = itemValue;
                // Runs after the header row exists and before any detail row is written.
                this.RegisterOthersFactor();
                // Descending order makes ExecuteScalar return the largest id. On an empty table
                // the result is null, the cast throws, and num10 stays 0.
                cmdStr = "SELECT [id] FROM [1A308024EB7747F1A5D4214426B7FCBC] ORDER BY [id] DESC";
                command = new OleDbCommand(cmdStr, DatabaseHelper.MainConnection);
                int num10 = 0;
                try
                {
                    num10 = (int) command.ExecuteScalar();
                }
                catch
                {
                }
                // Each row takes the next id. With a largest id of 100 and three items, the rows
                // get 101, 102 and 103.
                for (int i = 0; i < this.itemListView.Items.Count; i++)
                {
                    num10++;
                    cmdStr = "INSERT INTO [1A308024EB7747F1A5D4214426B7FCBC] ([id],[fno],[goodcode],[accode],[floatnum],[fprice],[famount],[fnsood],[ftakhfif],[cashsell],[fextra])VALUES (@id,@fno,@goodcode,@accode,@floatnum,@fprice,@famount,@fnsood,@ftakhfif,@cashsell,@fextra)";
                    command = new OleDbCommand(cmdStr, DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue("@id", num10);
                    command.Parameters.AddWithValue("@fno", this.lastSellId);
                    // The tag holds the goods code. Sub-item columns 1, 3, 4, 6, 8, 5, 7 and 9
                    // feed accode, floatnum, fprice, famount, fnsood, ftakhfif, cashsell and
                    // fextra. A cell that does not parse throws out of SaveFactor before the
                    // connection is closed.
                    command.Parameters.AddWithValue("@goodcode", int.Parse(this.itemListView.Items[i].Tag.ToString()));
                    command.Parameters.AddWithValue("@accode", this.itemListView.Items[i].SubItems[1].Text);
                    command.Parameters.AddWithValue("@floatnum", double.Parse(this.itemListView.Items[i].SubItems[3].Text));
                    command.Parameters.AddWithValue("@fprice", double.Parse(this.itemListView.Items[i].SubItems[4].Text));
                    command.Parameters.AddWithValue("@famount", double.Parse(this.itemListView.Items[i].SubItems[6].Text));
                    command.Parameters.AddWithValue("@fnsood", double.Parse(this.itemListView.Items[i].SubItems[8].Text));
                    command.Parameters.AddWithValue("@ftakhfif", double.Parse(this.itemListView.Items[i].SubItems[5].Text));
                    command.Parameters.AddWithValue("@cashsell", double.Parse(this.itemListView.Items[i].SubItems[7].Text));
                    command.Parameters.AddWithValue("@fextra", this.itemListView.Items[i].SubItems[9].Text);
                    command.ExecuteNonQuery();
                    // Adds a 10 ms pause after every detail row, so longer lists take
                    // proportionally longer to save.
                    Thread.Sleep(10);
                }
                // Stays 0 when no receipt is written, and that 0 is what SendSmsNotification
                // receives.
                int receiptValue = 0;
                if (((AppConfiguration.SelectedSoftware != Softwares.Factor) && ((AppConfiguration.SelectedSoftware != Softwares.Taxpayer) && ((AppConfiguration.SelectedSoftware != Softwares.Asset)))) && ((conserveRegisterValue == 3) || (conserveRegisterValue == 4)))
                {
                    try
                    {
                        receiptValue = (int) DatabaseHelper.ExecuteScalarSql(StringTable.StringDecoder.Lookup(735564787 ^ 735091787));
                    }
                    catch
                    {
                    }
                    receiptValue++;
                    // The receipt links back to the invoice through PayNumber, which is
                    // lastSellId, with Paytype 2. num2, num3 and str2 fill CalType, SellFact and
                    // SellFactId in that order.
                    cmdStr = "INSERT INTO [379F8543A0A24583AB401F731DDE87B4] ([id],[date],[ccode],[accode],[nsood],[fextra],[CalType],[SellFact],[SellFactId],[PayType],[PayNumber])VALUES (@id,@date,@ccode,@accode,@nsood,@fextra,@type,@fano,@fnokanbot,@Paytype,@PayNumber)";
                    command = new OleDbCommand(cmdStr, DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue("@id", receiptValue);
                    command.Parameters.AddWithValue("@date", DateTime.Today);
                    command.Parameters.AddWithValue("@ccode", this.customers[this.customerComboBox.SelectedIndex].ProductId);
                    command.Parameters.AddWithValue("@accode", this.customers[this.customerComboBox.SelectedIndex].Title);
                    command.Parameters.AddWithValue("@nsood", this.currentTotal);
                    command.Parameters.AddWithValue("@fextra", "");
                    command.Parameters.AddWithValue("@type", num2);
                    command.Parameters.AddWithValue("@fano", num3);
                    command.Parameters.AddWithValue("@fnokanbot", str2);
                    command.Parameters.AddWithValue("@Paytype", 2);
                    command.Parameters.AddWithValue("@PayNumber", this.lastSellId);
                    command.ExecuteNonQuery();
                }
                DatabaseHelper.MainConnection.Close();
                // Only a save that completes all inserts reaches this call, so a save that throws
                // earlier does not advance the sell pattern.
                Pattern.UpdateNumber(FactorPatterns.Sell);
                this.SendSmsNotification(conserveRegisterValue, itemValue, receiptValue);
                MessageBoxFa.Show("عملیات ثبت فاکتور با موفقیت انجام گردید", "انتقال به حسابداری", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                this.ResetForm();
                // Mode 2 prints even when the checkbox is clear. The copy count is the combo index
                // plus one.
                if ((conserveRegisterValue == 2) || this.printCheckBox.Checked)
                {
                    FactorPrintForm form = new FactorPrintForm(this.lastSellId, this.printCopyComboBox.SelectedIndex + 1, DocTypes.SellFactor);
                    string htmlText = form.PrintMethod();
                    // The browser is reset to a blank page before the generated HTML is written
                    // into a new document and printed.
                    this.printBrowser.Navigate("about:blank");
                    this.printBrowser.Document.OpenNew(false);
                    this.printBrowser.Document.Write(htmlText);
                    this.printBrowser.Refresh();
                    this.printBrowser.Print();
                }
            }
        }

        /// <summary>
        /// The third argument is the receipt id from SaveFactor, not a state value. Nothing is sent
        /// when the selected customer's Note is empty or SMS is disabled.
        /// </summary>
        private void SendSmsNotification(int factorSellState, int factNumberId, int warehouseState)
        {
            if (!(this.customers[this.customerComboBox.SelectedIndex].Note == ""))
            {
                if (SMS.Enable)
                {
                    string numberId = "";
                    string smsTemplate = "";
                    // Section 38 sends its message keyed by the invoice id, independent of the
                    // mode.
                    if (Array.Find(AppConfiguration.SmsSections, section => section.Id == 38).AutoSend)
                    {
                        Inventory2.ClosingTasks.SendSMSToPerson(factNumberId);
                    }
                    if (((AppConfiguration.SelectedSoftware != Softwares.Factor) && (AppConfiguration.SelectedSoftware != Softwares.Taxpayer)) && (AppConfiguration.SelectedSoftware != Softwares.Asset))
                    {
                        // Only modes 3 and 4 send the section 2 message, whose text includes the
                        // receipt id.
                        switch (factorSellState)
                        {
                            case 3:
                            case 4:
                                if (Array.Find(AppConfiguration.SmsSections, section => section.Id == 2).AutoSend)
                                {
                                    string[] numbers = new string[] { "09000000001", "09000000002", "09000000003", "09000000004", "09000000005", "09000000006", "09000000007", "09000000008", "09000000009" };
                                    numberId = "حواله انبار جدید با کد سریال " + warehouseState.ToString();
                                    smsTemplate = "";
                                    // The template returned through the out parameter is not used
                                    // afterwards.
                                    SMS.SendAutoSectionSMS(2, numberId, numbers, out smsTemplate);
                                }
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the first configured device. A fresh copy receives the result handler, and the
        /// button stays disabled until OnFirstPosResult re-enables it. The tooltip lasts 0x1388,
        /// that is 5000 ms.
        /// </summary>
        private void OnFirstPosClick(object sender, EventArgs e)
        {
            Point position = new Point(this.firstPosButton.Width / 2, this.firstPosButton.Height / 2);
            this.posToolTip.Show("در حال ارسال اطلاعات به دستگاه کارتخوان", this.firstPosButton, position, 0x1388);
            this.firstPosButton.Enabled = false;
            Pos pOS = Pos.CreateCopy(this.posDevices[0]);
            pOS.ResultReceived += new Pos.ResultReceivedHandler(this.OnFirstPosResult);
            pOS.PosSend(this.currentTotal);
        }

        /// <summary>
        /// Shows the device result on the button, passes it to the shared OnPosResult handler, then
        /// re-enables the button.
        /// </summary>
        private void OnFirstPosResult(string cmdStr)
        {
            PosUi.ControlHelper.ShowPosResult(this, this.posToolTip, cmdStr, this.firstPosButton);
            this.OnPosResult(cmdStr);
            PosUi.ControlHelper.SetEnabled(this.firstPosButton, true);
        }

        private void AutoSizeItemColumns(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(this.itemListView);
        }

        /// <summary>
        /// The percent is capped at 100. If the percent fails to parse, the exception skips the
        /// base calculation, and any parse failure yields 0. Price 200, amount 3 and 10% give 60.
        /// </summary>
        private void CalculateDiscount(object sender, EventArgs e)
        {
            double num = 0.0;
            double num2 = 0.0;
            try
            {
                num = double.Parse(this.discountPercentBox.Text);
                if (num > 100)
                {
                    num = 100;
                }
                num2 = double.Parse(this.priceTextBox.Text) * double.Parse(this.amountTextBox.Text);
            }
            catch
            {
            }
            this.discountAmountBox.Text = ((num2 * num) / 100.0).ToString();
        }

        /// <summary>
        /// The combo index selects the matching entry in products, so both lists must stay in the
        /// same order.
        /// </summary>
        private void ShowSelectedPrice(object sender, EventArgs e)
        {
            if (this.itemComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show("حواله ای انتخاب نشده است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                new ShowPriceForm(this.products[this.itemComboBox.SelectedIndex].ProductId).ShowDialog();
            }
        }

        /// <summary>
        /// Enabled only while a customer is selected, which guards the customers index used in
        /// ShowSelectedPerson.
        /// </summary>
        private void UpdatePersonButtonState(object sender, EventArgs e)
        {
            this.personButton.Enabled = false;
            if (this.customerComboBox.SelectedIndex >= 0)
            {
                this.personButton.Enabled = true;
            }
        }

        private void ShowSelectedPerson(object sender, EventArgs e)
        {
            if (this.customerComboBox.SelectedIndex < 0)
            {
                MessageBoxFa.Show("شخصی انتخاب نشده است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                new ShowPersonForm(this.customers[this.customerComboBox.SelectedIndex].ProductId).ShowDialog();
            }
        }

        private void ShowDetailsBox(object sender, EventArgs e)
        {
            this.optionsGroup.Visible = true;
            this.barcodeTextBox.Focus();
        }

        /// <summary>
        /// The tax base is price times amount minus the discount box, and the percent has no cap.
        /// Price 200, amount 3, discount 60 and 9% give 48.6. A parse failure leaves the base at 0,
        /// so the result is 0.
        /// </summary>
        private void CalculateTax(object sender, EventArgs e)
        {
            double num = 0.0;
            double num2 = 0.0;
            try
            {
                num = double.Parse(this.taxPercentBox.Text);
                num2 = (double.Parse(this.priceTextBox.Text) * double.Parse(this.amountTextBox.Text)) - double.Parse(this.discountAmountBox.Text);
            }
            catch
            {
            }
            this.taxAmountBox.Text = ((num2 * num) / 100.0).ToString();
        }

        /// <summary>
        /// Each toggle shifts the layout and the button by 0xe2, that is 226 pixels. The shift is
        /// up when hiding and down when showing, so visibility and positions stay paired only while
        /// this method alone changes them.
        /// </summary>
        private void ToggleDetails(object sender, EventArgs e)
        {
            if (this.optionsGroup.Visible)
            {
                this.optionsGroup.Visible = false;
                this.toggleDetailsButton.Image = Resources.down_1_16;
                this.detailsLayout.Location = new Point(this.detailsLayout.Location.X, this.detailsLayout.Location.Y - 0xe2);
                this.toggleDetailsButton.Location = new Point(this.toggleDetailsButton.Location.X, this.toggleDetailsButton.Location.Y - 0xe2);
            }
            else
            {
                this.optionsGroup.Visible = true;
                this.toggleDetailsButton.Image = Resources.up_1_16;
                this.detailsLayout.Location = new Point(this.detailsLayout.Location.X, this.detailsLayout.Location.Y + 0xe2);
                this.toggleDetailsButton.Location = new Point(this.toggleDetailsButton.Location.X, this.toggleDetailsButton.Location.Y + 0xe2);
            }
        }

        /// <summary>
        /// Same flow as the first device, but uses the second configured device and
        /// OnSecondPosResult.
        /// </summary>
        private void OnSecondPosClick(object sender, EventArgs e)
        {
            Point position = new Point(this.secondPosButton.Width / 2, this.secondPosButton.Height / 2);
            this.posToolTip.Show("در حال ارسال اطلاعات به دستگاه پین پد", this.secondPosButton, position, 0x1388);
            this.secondPosButton.Enabled = false;
            Pos pOS = Pos.CreateCopy(this.posDevices[1]);
            pOS.ResultReceived += new Pos.ResultReceivedHandler(this.OnSecondPosResult);
            pOS.PosSend(this.currentTotal);
        }

        private void OnSecondPosResult(string cmdStr)
        {
            PosUi.ControlHelper.ShowPosResult(this, this.posToolTip, cmdStr, this.secondPosButton);
            this.OnPosResult(cmdStr);
            PosUi.ControlHelper.SetEnabled(this.secondPosButton, true);
        }

        /// <summary>
        /// Releases designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
