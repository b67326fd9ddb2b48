/*
 * Saves an invoice header to the BackFactor table and its line items to BackFactor_Detail from
 * this form. OnSaveClick runs guard checks, opens the shared DatabaseHelper.MainConnection, and
 * either inserts a new header or updates the row keyed by LastSavedId. It then rewrites the detail
 * rows from ItemsList and closes the form with OK. For a new record it also advances the SellBack
 * numbering pattern and, after closing, calls SendSmsNotifications with the new id.
 * OnValidateControl supplies the per-control checks, reporting failures through
 * ValidateProEventArgs.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using App.Licensing;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace RalvaZa.Factor
{
    public partial class BackAddForm : LocalForm
    {
        /// <summary>
        /// Runs the save in a fixed order: guard checks that can cancel before any database access,
        /// open the connection, write the header, write the detail rows, then close and finish. An
        /// early return leaves LastSavedId and the database unchanged.
        /// </summary>
        private void OnSaveClick(object sender, EventArgs e)
        {
            // An empty ItemsList stops the save before validation, so a header is never written
            // without at least one detail row.
            if (ItemsList.Items.Count == 0)
            {
                MessageBoxFa.Show("هیچ کالای برگشتی انتخاب نشده است", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (!Validator.Validate())
                return;

            // A duplicate number only warns. Answering Yes continues and stores another record
            // with the same FactorNumber. The key column and LastSavedId are passed along with the
            // number.
            if (DatabaseHelper.RecordExists("BackFactor", "FactorNumber", NumberBox.Text.Trim(), "BackFactorID", LastSavedId) &&
                MessageBoxFa.Show("این شماره فاکتور در سیستم وجود دارد، آیا مایلید ادامه دهید؟", "توجه", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                return;

            // A future date is not rejected outright. Yes replaces it with today's date with the
            // time stripped, and No cancels the save.
            if (DateBox.Value > DateTime.Now.Date)
            {
                if (MessageBoxFa.Show("تاریخ وارد شده بعد از تاریخ جاری می باشد، آیا مایلید تاریخ جاری درج شود؟", "توجه", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                    return;
                DateBox.Value = DateTime.Now.Date;
            }

            ValdaLor.Code.Utils.OpenConnection();

            int newbackfactorid = 0;
            // saleType maps the ModeBox index: 0 stays 0, index 1 becomes 2, and index 2 becomes
            // 3. For index 1 it may be changed to 1 below.
            int saleType = 0;
            if (ModeBox.SelectedIndex > 0)
                saleType = ModeBox.SelectedIndex + 1;

            int bankCode = -1;
            string bankName = "";
            // Bank fields are filled only for editions other than Factor and Taxpayer, and only in
            // mode index 1. Otherwise bankCode stays -1 and bankName stays empty. A bank item with
            // Id 0 turns saleType from 2 into 1.
            if (AppConfiguration.SelectedSoftware != Constants.Softwares.Factor && AppConfiguration.SelectedSoftware != Constants.Softwares.Taxpayer && ModeBox.SelectedIndex == 1)
            {
                LineItem st = (LineItem)BankBox.SelectedItem;
                bankCode = st.Id;
                bankName = st.DisplayName;
                if (st.Id == 0)
                    saleType = 1;
            }

            // addFactor gates the SMS after closing, and updateNumber gates the numbering update.
            // Both are set only on the insert path.
            bool addFactor = false;
            bool updateNumber = false;
            string soCommandText;
            OleDbCommand com;

            // A LastSavedId of 0 means no header has been stored from this form yet, so one is
            // inserted. Any other value updates that row.
            if (LastSavedId == 0)
            {
                addFactor = true;
                updateNumber = true;
                try
                {
                    // On an empty table MAX returns DBNull, so the int cast throws. The empty
                    // catch then leaves the id at 0, and the first record gets id 1. Otherwise the
                    // id is the maximum plus 1.
                    newbackfactorid = (int)DatabaseHelper.ExecuteScalarSql("SELECT MAX(BackFactorID) FROM BackFactor");
                }
                catch { }
                newbackfactorid += 1;
                soCommandText = "INSERT INTO BackFactor(BackFactorID,FactorNumber,CusID,CusName,InsertDateTime,FinalSum,AllReduction,Value,Comment,";
                // The column list and the placeholder list grow together for editions other than
                // Factor and Taxpayer, giving 13 placeholders instead of 10. Both builders must
                // change in step.
                if (AppConfiguration.SelectedSoftware != Constants.Softwares.Factor && AppConfiguration.SelectedSoftware != Constants.Softwares.Taxpayer)
                    soCommandText += "SaleType,BankCode,BankName,";
                soCommandText += "RegisterID) VALUES (?,?,?,?,?,?,?,?,?,";
                if (AppConfiguration.SelectedSoftware != Constants.Softwares.Factor && AppConfiguration.SelectedSoftware != Constants.Softwares.Taxpayer)
                    soCommandText += "?,?,?,";
                soCommandText += "?)";

                com = new OleDbCommand(soCommandText, DatabaseHelper.MainConnection);
                // OleDb binds "?" placeholders by position, not by parameter name. The
                // AddWithValue order here must therefore match the column order in the SQL text.
                com.Parameters.AddWithValue("BackFactorID", newbackfactorid);
                com.Parameters.AddWithValue("FACTORNUMBER", NumberBox.Text);
                com.Parameters.AddWithValue("CusID", AccountItems[AccountComboBox.SelectedIndex].Id);
                com.Parameters.AddWithValue("CusName", AccountItems[AccountComboBox.SelectedIndex].DisplayName);
                com.Parameters.AddWithValue("INSERTDATETIME", DateBox.Value);
                // Both AmountBox and DiscountTotalBox are parsed as double. OnValidateControl
                // rejects empty or non-numeric text in either box.
                com.Parameters.AddWithValue("FINALSUM", double.Parse(AmountBox.Text));
                com.Parameters.AddWithValue("ALLREDUCTION", double.Parse(DiscountTotalBox.Text));
                com.Parameters.AddWithValue("VALUE", FactorTotal);
                com.Parameters.AddWithValue("comment", NoteBox.Text);
                if (AppConfiguration.SelectedSoftware != Constants.Softwares.Factor && AppConfiguration.SelectedSoftware != Constants.Softwares.Taxpayer)
                {
                    com.Parameters.AddWithValue("SaleType", saleType);
                    com.Parameters.AddWithValue("BankCode", bankCode);
                    com.Parameters.AddWithValue("BankName", bankName);
                }
                com.Parameters.AddWithValue("RegisterID", User.CurrentUser.ID);
                com.ExecuteNonQuery();
                // The new id is stored before the details are written, so the detail loop below
                // uses it. A later save from the same form then takes the update path.
                this.LastSavedId = newbackfactorid;
                SaveFactorRecords();
            }
            else
            {
                // Uses the same column order as the insert, minus the id, with the key bound last
                // for the WHERE clause.
                soCommandText = "UPDATE BackFactor SET FactorNumber=?,CusID=?,CusName=?,InsertDateTime=?,FinalSum=?,AllReduction=?,Value=?,Comment=?,";
                if (AppConfiguration.SelectedSoftware != Constants.Softwares.Factor && AppConfiguration.SelectedSoftware != Constants.Softwares.Taxpayer)
                    soCommandText += "SaleType=?,BankCode=?,BankName=?,";
                soCommandText += "RegisterID=?";
                soCommandText += " WHERE BackFactorID=?";
                com = new OleDbCommand(soCommandText, DatabaseHelper.MainConnection);
                com.Parameters.AddWithValue("FACTORNUMBER", NumberBox.Text);
                com.Parameters.AddWithValue("CusID", AccountItems[AccountComboBox.SelectedIndex].Id);
                com.Parameters.AddWithValue("CusName", AccountItems[AccountComboBox.SelectedIndex].DisplayName);
                com.Parameters.AddWithValue("INSERTDATETIME", DateBox.Value);
                com.Parameters.AddWithValue("FINALSUM", double.Parse(AmountBox.Text));
                com.Parameters.AddWithValue("ALLREDUCTION", double.Parse(DiscountTotalBox.Text));
                com.Parameters.AddWithValue("VALUE", FactorTotal);
                com.Parameters.AddWithValue("comment", NoteBox.Text);
                if (AppConfiguration.SelectedSoftware != Constants.Softwares.Factor && AppConfiguration.SelectedSoftware != Constants.Softwares.Taxpayer)
                {
                    com.Parameters.AddWithValue("SaleType", saleType);
                    com.Parameters.AddWithValue("BankCode", bankCode);
                    com.Parameters.AddWithValue("BankName", bankName);
                }
                com.Parameters.AddWithValue("RegisterID", User.CurrentUser.ID);
                com.Parameters.AddWithValue("BackFactorID", this.LastSavedId);
                com.ExecuteNonQuery();
                // The stored detail rows for this invoice are deleted and then rewritten from
                // ItemsList by the loop below, so the list on screen replaces what was stored.
                DatabaseHelper.ExecuteSql("DELETE FROM BackFactor_Detail WHERE BackFactorID=" + this.LastSavedId.ToString());
                SaveFactorRecordsWithCount();
            }
            // ROW_NUMBER continues from the maximum across the whole table, not per invoice. On an
            // empty table the cast throws and rnum stays 0, so numbering starts at 1.
            soCommandText = "SELECT MAX(ROW_NUMBER) FROM BackFactor_Detail";
            OleDbCommand coCommand = new OleDbCommand(soCommandText, DatabaseHelper.MainConnection);

            int rnum = 0;
            try
            {
                rnum = (int)coCommand.ExecuteScalar();
            }
            catch
            { }
            for (int i = 0; i < ItemsList.Items.Count; i++)
            {
                rnum += 1;
                // The parameter named SellReduction fills the Reduction column, because only
                // position matters.
                soCommandText = "INSERT INTO BACKFACTOR_DETAIL(ROW_NUMBER,BackFactorID,FRESH_ID,TITLE,Count,SellPrice,Reduction,TokePrice,TokePriceSum) VALUES(?,?,?,?,?,?,?,?,?)";
                coCommand = new OleDbCommand(soCommandText, DatabaseHelper.MainConnection);
                coCommand.Parameters.AddWithValue("ROW_NUMBER", rnum);
                coCommand.Parameters.AddWithValue("BackFactorID", this.LastSavedId);
                // Each ListViewItem's Tag holds the item id as text. Subitems 1, 3, 4, 6, 9 and 7
                // supply title, count, price, reduction, toke price and toke sum in that order.
                // TokePrice is passed as raw subitem text, while the other amounts are parsed as
                // double.
                coCommand.Parameters.AddWithValue("FRESH_ID", int.Parse(ItemsList.Items[i].Tag.ToString()));
                coCommand.Parameters.AddWithValue("TITLE", ItemsList.Items[i].SubItems[1].Text);
                coCommand.Parameters.AddWithValue("COUNT", double.Parse(ItemsList.Items[i].SubItems[3].Text));
                coCommand.Parameters.AddWithValue("SellPrice", double.Parse(ItemsList.Items[i].SubItems[4].Text));
                coCommand.Parameters.AddWithValue("SellReduction", double.Parse(ItemsList.Items[i].SubItems[6].Text));
                coCommand.Parameters.AddWithValue("TokePrice", ItemsList.Items[i].SubItems[9].Text);
                coCommand.Parameters.AddWithValue("TokePriceSum", double.Parse(ItemsList.Items[i].SubItems[7].Text));
                coCommand.ExecuteNonQuery();
                System.Threading.Thread.Sleep(10);
            }

            // MakeNullFinancialEffects runs while the connection is still open. The connection is
            // closed only afterwards.
            this.MakeNullFinancialEffects();
            DatabaseHelper.MainConnection.Close();
            // The numbering pattern advances only for a newly inserted invoice, so editing an
            // existing one does not consume a number.
            if (updateNumber)
                Pattern.UpdateNumber(Constants.FactorPatterns.SellBack);

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();

            // The SMS step runs after Close, and only for a new invoice, using the id computed on
            // the insert path.
            if (addFactor)
                SendSmsNotifications(newbackfactorid);
        }

        /// <summary>
        /// Sends automatic SMS for the account selected in AccountComboBox, with a as the invoice
        /// id. It returns early when that account's cell number is empty or SMS is disabled.
        /// Section settings are looked up by ID in AppConfiguration.SmsSections.
        /// </summary>
        private void SendSmsNotifications(int a)
        {
            if (AccountItems[AccountComboBox.SelectedIndex].CellNumber == "")
                return;

            if (!SMS.Enable)
                return;

            string message = "";
            string err;
            SMSSection secOffWaySell = Array.Find(AppConfiguration.SmsSections, p => p.ID == (int)SMS.SMSSections.Pay);
            SMSSection secOffWayCheck = Array.Find(AppConfiguration.SmsSections, p => p.ID == (int)SMS.SMSSections.CheckPay);
            // One message is sent for the invoice itself when its section has AutoSend set, using
            // section code 39.
            if (Array.Find(AppConfiguration.SmsSections, p => p.ID == (int)SMS.SMSSections.FactorBack).AutoSend)
            {
                string[] floats = { "ÞÝáÚâÇÑÊá", "CELLNUMBER", "FACTORNUMBER", "SELLDATE",
    "BEGINFACTORPRICE", "CUSTOMERNAME", "SHOPNAME", "FACTORPERCENT" };
                message = "ðÇ˜Ê— «’·Ì ðÌ‘ ð—Ê‘íãÓáÈ æÇè Ì‘„«—Ê " + a.ToString();
                SMS.SendAutoSectionSMS(39, message, floats, out err);
            }

            // For each Finance entry, one message is sent when the Pay section has AutoSend set.
            // One more is sent per check when CheckList is not null and CheckPay has AutoSend set.
            // For example, 2 entries holding 3 checks each, with both sections on, send 2 + 6 = 8
            // messages.
            foreach (Finance fin in Finances)
            {
                if (secOffWaySell.AutoSend)
                {
                    string[] floats = { "ÞÝáÐÝÑ", "CELLNUMBER", "FACTORNUMBER", "SELLDATE", "BEGINFACTORPRICE" ,"CUSTOMERNAME",
                        "SHOPNAME", "FACTORPERCENT","ÞÝáÝÑÊáÝæÇÑÒÑÓíÓÊãíÈÉ"};
                    message = "ÝÇä-¡·‹ÝæÚ¡ÓÝ„·æÒÐÒæÈÓÒ°ÔÎÓÇÝ·»Öæ ð·ÔÐÝÇÈÓÝÕ··ÑÒì " + fin.FinanceID.ToString();
                    SMS.SendAutoSectionSMS(1, message, floats, out err);
                }

                if (fin.CheckList != null && secOffWayCheck.AutoSend)
                {
                    foreach (Check ch in fin.CheckList)
                    {
                        string[] floats = new string[] {"ÞÝáÐÝÑ", "CELLNUMBER", "FACTORNUMBER", "SELLDATE", "BEGINFACTORPRICE" ,"CUSTOMERNAME",
                        "SHOPNAME", "FACTORPERCENT","ÞÝáÝÑÊáÝæÇÑÒÑÓíÓÊãíÈÉ", "CHECKNUMBER", "CHECKDATE"};
                        message = "ÝÇä-ç„¡·‹ÚÑ¡ÚÓíÓíÔíÓÇ¡ÌÓÛ·‡»غìÞÊÓÔ°ÝÇ ‡ÚÓíÏ << " + ch.CheckID.ToString();
                        SMS.SendAutoSectionSMS(41, message, floats, out err);
                    }
                }
            }
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Validates by control name. For a recognized control it turns off the default check and
        /// reports a failure through ErrorString and ValidateOK = false. Controls not named here
        /// keep their default handling.
        /// </summary>
        private void OnValidateControl(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == NumberBox.Name)
            {
                e.PerformDefault = false;
                if (NumberBox.Text == "")
                {
                    e.ErrorString = "ÞãÊÒÑÒÈÇíÏ Ê æÇÑÏ ÔæÏ";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == AccountComboBox.Name)
            {
                e.PerformDefault = false;
                if (AccountComboBox.Text == "")
                {
                    e.ErrorString = "‘ÎÕóÍÞááÒ";
                    e.ValidateOK = false;
                    return;
                }
                // Typed text that matches no list entry leaves SelectedIndex at -1, which is
                // rejected even when the text is not empty. OnSaveClick indexes AccountItems with
                // this index.
                if (AccountComboBox.SelectedIndex == -1)
                {
                    e.ErrorString = "‘ÎÕďãÊîÊÞÚÓÊ";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == DateBox.Name)
            {
                e.PerformDefault = false;
                if (!DateBox.Value.HasValue)
                {
                    e.ErrorString = "ÊÆÈÊÎÊÜâ";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == AmountBox.Name)
            {
                e.PerformDefault = false;
                if (AmountBox.Text == "")
                {
                    e.ErrorString = "ãÇزåÞ∂Ãí";
                    e.ValidateOK = false;
                    return;
                }

                double d;
                if (!double.TryParse(AmountBox.Text, out d))
                {
                    e.ErrorString = "Î«ÑÔóÇÈÈÑí";
                    e.ValidateOK = false;
                    return;
                }

                // The checks run in the order empty, non-numeric, above MaxAmount, and the first
                // failure is reported. For example, with a MaxAmount of 1000, "1500" passes the
                // first two checks and fails only the last.
                if (double.Parse(AmountBox.Text) > MaxAmount)
                {
                    e.ErrorString = "ãÞÏÇÑ≠ÝÔ";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == DiscountTotalBox.Name)
            {
                e.PerformDefault = false;
                if (DiscountTotalBox.Text == "")
                {
                    e.ErrorString = "ãËÌÇíÏÇÄ";
                    e.ValidateOK = false;
                    return;
                }

                double d;
                if (!double.TryParse(DiscountTotalBox.Text, out d))
                {
                    e.ErrorString = "Î«ÑÔóÇÈÈÑí";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == BankBox.Name)
            {
                e.PerformDefault = false;
                // Only an index of -1 is rejected, and this check does not depend on the ModeBox
                // selection.
                if (BankBox.SelectedIndex == -1)
                {
                    e.ErrorString = "äÇÞÚíÏã";
                    e.ValidateOK = false;
                }
            }
        }
    }
}
