/*
 * Stores, reloads and deletes the checks attached to one finance form, and keeps their reminders
 * and check sheets in step. Each public method first passes the finance type string to
 * GetCheckEvidence. A result of "Check" selects the Checks table, which also has Reminders rows
 * and Checksheets status updates. Any other result selects the PurchaseChecks table for adding and
 * loading. GetFinanceType turns the same string into the WhichForm code, and together with FormID
 * that code ties every row to its form. All SQL runs on DatabaseHelper.MainConnection, so that
 * connection has to be open before any of these methods is called.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Database;

namespace ValdaLor.Classes
{
    /// <summary>
    /// One check as the forms edit it, plus the static data-access methods. An instance is a plain
    /// data carrier, and the static methods fill it from a row or write it to a row.
    /// </summary>
    public class Check
    {
        /// <summary>
        /// Holds either a Checks.CheckID or a PurchaseChecks.PurchaseCheckID, depending on which
        /// branch wrote or read it. The two ranges are numbered separately, so the value only has
        /// meaning together with the finance type.
        /// </summary>
        public int CheckID { get; set; }
        public string CheckNumber { get; set; }
        public int PersonID { get; set; }
        public string PersonName { get; set; }
        public DateTime CheckDate { get; set; }
        public double CheckPrice { get; set; }
        public string CheckStatus { get; set; }
        public string CheckDesc { get; set; }
        public int BankID { get; set; }
        public string BankName { get; set; }
        public string CheckTo { get; set; }
        public DateTime CheckDate2 { get; set; }
        public string CheckType { get; set; }
        public string CheckBank { get; set; }
        public string CheckBranch { get; set; }
        public string CheckAccountNumber { get; set; }
        public string CheckSayyad { get; set; }
        public int CheckTag { get; set; }
        /// <summary>
        /// Set by the caller to request a reminder row in CheckAdd. CheckFill sets it back to true
        /// only when a Reminders row with Receive equal to this check's ID exists.
        /// </summary>
        public bool HasReminder { get; set; }
        public int ReminderNumber { get; set; }
        public int CheckbookID { get; set; }
        /// <summary>
        /// A value above zero links the check to a check sheet. CheckAdd marks that sheet 'Used',
        /// and CheckDelete sets it to 'Sayadshodeh'.
        /// </summary>
        public int ChecksheetID { get; set; }

        /// <summary>The modes BuyCheckListForm opens BuyCheckAddForm in: add or edit, and copy.</summary>
        public const string BuyCheck = "BuyCheck";
        public const string Duplicate = "copy";

        /// <summary>
        /// Removes every check row of one form, identified by WhichForm and FormID. On the "Check"
        /// path it first gathers the check and sheet IDs, because those rows are gone once the
        /// DELETE at the end has run.
        /// </summary>
        public static void CheckDelete(string financeType, int financeID)
        {
            if (GetCheckEvidence(financeType) == "Check")
            {
                // The starting filter already matches unread reminders of this form's checks
                // through a subquery. The loop then adds one "[Receive] = id AND [Procedure] = ...
                // OR" part per check. AND binds tighter than OR, so each part is a separate
                // alternative.
                string reminders = "WHERE [Procedure] = 'اسناد' AND [Status] = 'Unread' AND [Receive] IN (SELECT [CheckID] FROM [Checks] WHERE [WhichForm] = " + GetFinanceType(financeType).ToString() + " AND [FormID] = " + financeID.ToString() + ") OR ";
                string checksheets = "";
                // The reader has to be read in full and closed before the statements below run on
                // the same connection.
                OleDbDataReader reader = new OleDbCommand("SELECT * FROM [Checks] WHERE [WhichForm] = " + GetFinanceType(financeType).ToString() + " AND [FormID] = " + financeID.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
                while (reader.Read())
                {
                    reminders = reminders + "[Receive] = " + reader["CheckID"].ToString() + " AND [Procedure] = 'اسناد' OR ";
                    checksheets = checksheets + "OR [CheckSheetID] = " + reader["ChecksheetID"].ToString() + " ";
                }
                reader.Close();
                // The string still equals its starting value only when the reader returned no
                // rows. In that case no reminder statement is sent.
                if (reminders != "WHERE [Procedure] = 'اسناد' AND [Status] = 'Unread' AND [Receive] IN (SELECT [CheckID] FROM [Checks] WHERE [WhichForm] = " + GetFinanceType(financeType).ToString() + " AND [FormID] = " + financeID.ToString() + ") OR ")
                {
                    // Drops the trailing " OR ". With checks 10 and 11 the filter ends in
                    // "...[Receive] = 11 AND [Procedure] = '...'".
                    reminders = reminders.Substring(0, reminders.Length - 4);
                    DatabaseHelper.ExecuteSql("DELETE FROM [Reminders] " + reminders);
                    DatabaseHelper.ExecuteSql("UPDATE [Reminders] SET [Status] = 'Done' " + reminders);
                }
                DatabaseHelper.ExecuteSql("DELETE FROM [Checks] WHERE [WhichForm] = " + GetFinanceType(financeType).ToString() + " AND [FormID] = " + financeID.ToString());
                // The string stays empty when the form had no check rows, and then no sheet is
                // touched.
                if (checksheets != "")
                {
                    // Removes only the first "OR [CheckSheetID] = " prefix. For sheets 4 and 9,
                    // "OR [CheckSheetID] = 4 OR [CheckSheetID] = 9 " becomes "4 OR [CheckSheetID]
                    // = 9 ", which completes the WHERE below.
                    checksheets = checksheets.Substring("OR [CheckSheetID] = ".Length);
                    DatabaseHelper.ExecuteSql("UPDATE [Checksheets] SET [Status] = 'Sayadshodeh' WHERE [CheckSheetID] = " + checksheets);
                    return;
                }
            }
            else
            {
                DatabaseHelper.ExecuteSql("DELETE FROM [Checks] WHERE [WhichForm] = " + GetFinanceType(financeType).ToString() + " AND [FormID] = " + financeID.ToString());
            }
        }

        /// <summary>
        /// Inserts each check in checkList for the form, assigns IDs as the current maximum plus
        /// one, and writes each new ID back into its Check object. A nonzero personID replaces the
        /// person on every check. A zero personID keeps each check's own PersonID and PersonName.
        /// </summary>
        public static void CheckAdd(string financeType, int financeID, List<Check> checkList, int personID, string personName, System.DateTime dateTime)
        {
            if (GetCheckEvidence(financeType) == "Check")
            {
                OleDbCommand command = new OleDbCommand("SELECT MAX([CheckID]) AS [HighestID] FROM [Checks]", DatabaseHelper.MainConnection);
                int checkID = 0;
                // On an empty table MAX returns DBNull and the int cast throws. The empty catch
                // then leaves the value at 0, so numbering starts at 1.
                try { checkID = ((int)command.ExecuteScalar()); }
                catch { }
                command = new OleDbCommand("SELECT MAX([ReminderID]) AS [HighestID] FROM [Reminders]", DatabaseHelper.MainConnection);
                int reminderID = 0;
                try { reminderID = ((int)command.ExecuteScalar()); }
                catch { }
                foreach (Check c in checkList)
                {
                    // Incremented before each insert. If the highest existing ID is 41, three
                    // checks get 42, 43 and 44.
                    checkID = checkID + 1;
                    // The VALUES list is positional against the Checks columns. OleDb also binds
                    // parameters by position rather than by name, so the AddWithValue calls below
                    // must follow exactly the order of the placeholders.
                    command = new OleDbCommand("INSERT INTO [Checks] VALUES (@checkID, '', @checkNumber, @personID, @personName, @bankID, @bankName, @checkTo, @checkDate, @checkPrice, '', '', @checkStatus, @checkDesc, @date, @checkType, @whichForm, @formID, 0, @checkSayyad, 0, @userID, @checkbookID, @checksheetID)", DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue("@checkID", checkID);
                    command.Parameters.AddWithValue("@checkNumber", c.CheckNumber);
                    // A personID of 0 means the form has no single person, so each check's own
                    // person is stored.
                    if (personID == 0)
                    {
                        command.Parameters.AddWithValue("@personID", c.PersonID);
                        command.Parameters.AddWithValue("@personName", c.PersonName);
                    }
                    else
                    {
                        command.Parameters.AddWithValue("@personID", personID);
                        command.Parameters.AddWithValue("@personName", personName);
                    }
                    command.Parameters.AddWithValue("@bankID", c.BankID);
                    command.Parameters.AddWithValue("@bankName", c.BankName);
                    command.Parameters.AddWithValue("@checkTo", c.CheckTo);
                    command.Parameters.AddWithValue("@checkDate", c.CheckDate);
                    command.Parameters.AddWithValue("@checkPrice", c.CheckPrice);
                    command.Parameters.AddWithValue("@checkStatus", c.CheckStatus);
                    command.Parameters.AddWithValue("@checkDesc", c.CheckDesc);
                    command.Parameters.AddWithValue("@date", dateTime);
                    command.Parameters.AddWithValue("@checkType", c.CheckType);
                    command.Parameters.AddWithValue("@whichForm", GetFinanceType(financeType));
                    command.Parameters.AddWithValue("@formID", financeID);
                    command.Parameters.AddWithValue("@checkSayyad", c.CheckSayyad);
                    // Records the ID of the current user on each row.
                    command.Parameters.AddWithValue("@userID", User.CurrentUser.ID);
                    command.Parameters.AddWithValue("@checkbookID", c.CheckbookID);
                    command.Parameters.AddWithValue("@checksheetID", c.ChecksheetID);
                    command.ExecuteNonQuery();
                    // Setting the ID here lets the reminder insert below use it, and lets the
                    // caller see the stored IDs.
                    c.CheckID = checkID;
                    // The reminder is dated to the check date, and its Receive column holds the
                    // check ID. CheckFill and CheckDelete find reminders through that column.
                    // Reminder IDs also use max-plus-one and are counted only for checks that
                    // request a reminder.
                    if (c.HasReminder)
                    {
                        reminderID = reminderID + 1;
                        // Like the check insert, this positional VALUES list depends on the order
                        // in which the parameters are added.
                        command = new OleDbCommand("INSERT INTO [Reminders] VALUES (@reminderID, @date, @description, 'Unread', @reminderNumber, 'اسناد', 'Remark', @checkID, @userID)", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("@reminderID", reminderID);
                        command.Parameters.AddWithValue("@date", c.CheckDate);
                        command.Parameters.AddWithValue("@description", "فرصت بازاریابی: " + c.CheckNumber);
                        command.Parameters.AddWithValue("@reminderNumber", c.ReminderNumber);
                        command.Parameters.AddWithValue("@checkID", c.CheckID);
                        command.Parameters.AddWithValue("@userID", User.CurrentUser.ID);
                        command.ExecuteNonQuery();
                    }
                    // A ChecksheetID of 0 or less means the check is not linked to a sheet.
                    if (c.ChecksheetID > 0)
                    {
                        DatabaseHelper.ExecuteSql("UPDATE [Checksheets] SET [Status] = 'Used' WHERE [CheckSheetID] = " + c.ChecksheetID.ToString());
                    }
                }
            }
            else
            {
                // Non-"Check" types write to PurchaseChecks, which has its own ID sequence. That
                // table also stores bank, branch and account number, and no reminders or sheets
                // are created.
                OleDbCommand command = new OleDbCommand("SELECT MAX([PurchaseCheckID]) AS [HighestID] FROM [PurchaseChecks]", DatabaseHelper.MainConnection);
                int purchaseCheckID = 0;
                try { purchaseCheckID = ((int)command.ExecuteScalar()); }
                catch { }
                foreach (Check c in checkList)
                {
                    purchaseCheckID = purchaseCheckID + 1;
                    // The parameters below must be added in the same order as these placeholders,
                    // because OleDb binds by position.
                    command = new OleDbCommand("INSERT INTO [PurchaseChecks] VALUES (@purchaseCheckID, @checkNumber, @personID, @personName, @bankID, @bankName, @checkTo, @checkDate, @checkPrice, @checkBank, @checkBranch, @checkStatus, @checkDesc, @checkAccountNumber, @date, @checkType, @whichForm, @formID, 0, @checkSayyad, 0, @userID)", DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue("@purchaseCheckID", purchaseCheckID);
                    command.Parameters.AddWithValue("@checkNumber",c.CheckNumber);
                    if (personID == 0)
                    {
                        command.Parameters.AddWithValue("@personID", c.PersonID);
                        command.Parameters.AddWithValue("@personName", c.PersonName);
                    }
                    else
                    {
                        command.Parameters.AddWithValue("@personID", personID);
                        command.Parameters.AddWithValue("@personName", personName);
                    }
                    command.Parameters.AddWithValue("@bankID", c.BankID);
                    command.Parameters.AddWithValue("@bankName", c.BankName);
                    command.Parameters.AddWithValue("@checkTo", c.CheckTo);
                    command.Parameters.AddWithValue("@checkDate", c.CheckDate);
                    command.Parameters.AddWithValue("@checkPrice",c.CheckPrice);
                    command.Parameters.AddWithValue("@checkBank", c.CheckBank);
                    command.Parameters.AddWithValue("@checkBranch", c.CheckBranch);
                    command.Parameters.AddWithValue("@checkStatus", c.CheckStatus);
                    command.Parameters.AddWithValue("@checkDesc", c.CheckDesc);
                    command.Parameters.AddWithValue("@checkAccountNumber", c.CheckAccountNumber);
                    command.Parameters.AddWithValue("@date", dateTime);
                    command.Parameters.AddWithValue("@checkType", c.CheckType);
                    command.Parameters.AddWithValue("@whichForm", GetFinanceType(financeType));
                    command.Parameters.AddWithValue("@formID", financeID);
                    command.Parameters.AddWithValue("@checkSayyad", c.CheckSayyad);
                    command.Parameters.AddWithValue("@userID", User.CurrentUser.ID);
                    command.ExecuteNonQuery();
                    // Here the written-back ID is a PurchaseCheckID, not a CheckID.
                    c.CheckID = purchaseCheckID;
                }
            }
        }

        /// <summary>
        /// Rebuilds the check list of one form from the table that GetCheckEvidence selects. It
        /// returns an empty list when nothing matches.
        /// </summary>
        public static List<Check> CheckFill(string financeType, int financeID)
        {
            List<Check> checks = new List<Check>();
            if (GetCheckEvidence(financeType) == "Check")
            {
                OleDbDataReader reader = new OleDbCommand("SELECT * FROM [Checks] WHERE [WhichForm] = " + GetFinanceType(financeType).ToString() + " AND [FormID] = " + financeID.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
                while (reader.Read())
                {
                    Check c = new Check();
                    c.CheckID = int.Parse(reader["CheckID"].ToString());
                    c.CheckNumber = reader["CheckNumber"].ToString();
                    c.PersonID = int.Parse(reader["PersonID"].ToString());
                    c.PersonName = reader["PersonName"].ToString();
                    c.CheckDate = (DateTime)reader["CheckDate"];
                    c.CheckPrice = double.Parse(reader["CheckPrice"].ToString());
                    c.CheckStatus = reader["CheckStatus"].ToString();
                    c.CheckDesc = reader["CheckDesc"].ToString();
                    c.BankID = int.Parse(reader["BankID"].ToString());
                    c.BankName = reader["BankName"].ToString();
                    c.CheckTo = reader["CheckTo"].ToString();
                    c.CheckDate2 = (DateTime)reader["CheckDate"];
                    c.CheckType = reader["CheckType"].ToString();
                    c.CheckSayyad = reader["CheckSayyad"].ToString();
                    // These defaults stay in place unless the reminder lookup below finds a row.
                    c.HasReminder = false;
                    c.ReminderNumber = 0;
                    checks.Add(c);
                }
                // The first reader is closed before the loop opens one reader per check on the
                // same connection.
                reader.Close();
                foreach (Check c in checks)
                {
                    // Runs one query per check, matching only on Receive. If several reminders
                    // match, the number comes from the first row read.
                    reader = new OleDbCommand("SELECT * FROM [Reminders] WHERE [Receive] = " + c.CheckID.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
                    if (reader.Read())
                    {
                        c.HasReminder = true;
                        c.ReminderNumber = int.Parse(reader["ReminderNumber"].ToString());
                    }
                    reader.Close();
                }
            }
            else
            {
                // Purchase checks have no reminder lookup, so HasReminder and ReminderNumber stay
                // at their defaults.
                OleDbDataReader reader = new OleDbCommand("SELECT * FROM [PurchaseChecks] WHERE [WhichForm] = " + GetFinanceType(financeType).ToString() + " AND [FormID] = " + financeID.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
                while (reader.Read())
                {
                    Check c = new Check();
                    c.CheckID = int.Parse(reader["PurchaseCheckID"].ToString());
                    c.CheckNumber = reader["CheckNumber"].ToString();
                    c.PersonID = int.Parse(reader["PersonID"].ToString());
                    c.PersonName = reader["PersonName"].ToString();
                    c.CheckDate = (DateTime)reader["CheckDate"];
                    c.CheckPrice = double.Parse(reader["CheckPrice"].ToString());
                    c.CheckStatus = reader["CheckStatus"].ToString();
                    c.CheckDesc = reader["CheckDesc"].ToString();
                    c.BankID = int.Parse(reader["BankID"].ToString());
                    c.BankName = reader["BankName"].ToString();
                    c.CheckTo = reader["CheckTo"].ToString();
                    c.CheckDate2 = (DateTime)reader["CheckDate2"];
                    c.CheckType = reader["CheckType"].ToString();
                    c.CheckBank = reader["CheckBank"].ToString();
                    c.CheckBranch = reader["CheckBranch"].ToString();
                    c.CheckAccountNumber = reader["CheckAccountNumber"].ToString();
                    c.CheckSayyad = reader["CheckSayyad"].ToString();
                    checks.Add(c);
                }
                reader.Close();
            }
            return checks;
        }

        /// <summary>
        /// Sorts finance types into two groups. "Check" sends callers to the Checks table with
        /// reminders and sheets, and "Bill" sends them to the other branch. An unknown type returns
        /// "", which does not equal "Check", so callers also take the other branch.
        /// </summary>
        public static string GetCheckEvidence(string financeType)
        {
            switch (financeType)
            {
                case "Sale":
                    return "Check";
                case "SaleReturn":
                    return "Bill";
                case "BuyCheque":
                    return "Check";
                case "CashPurchase":
                    return "Bill";
                case "PurchaseReturn":
                    return "Check";
                case "MoveReceipt":
                    return "Bill";
                case "ReceiveCheque":
                    return "Check";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Gives the WhichForm code that is stored with each row and used to find it again. For
        /// example, "BuyCheque" gives 3. An unknown type gives -1, so queries with it match no rows
        /// written for a known type.
        /// </summary>
        public static int GetFinanceType(string financeType)
        {
            switch (financeType)
            {
                case "Sale":
                    return 1;
                case "SaleReturn":
                    return 2;
                case "BuyCheque":
                    return 3;
                case "CashPurchase":
                    return 4;
                case "PurchaseReturn":
                    return 5;
                case "MoveReceipt":
                    return 6;
                case "ReceiveCheque":
                    return 7;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns a table name for either a finance type name or its numeric WhichForm code passed
        /// as a string. For example, both "3" and "BuyCheque" give "PurchaseChecks". Any other
        /// input returns "".
        /// </summary>
        public static string GetFinanceName(string financeType)
        {
            switch (financeType)
            {
                case "Sale":
                case "1":
                    return "Checks";
                case "SaleReturn":
                case "2":
                    return "Checks";
                case "BuyCheque":
                case "3":
                    return "PurchaseChecks";
                case "CashPurchase":
                case "4":
                    return "PurchaseChecks";
                case "PurchaseReturn":
                case "5":
                    return "PurchaseChecks";
                case "MoveReceipt":
                case "6":
                    return "Checks";
                case "ReceiveCheque":
                case "7":
                    return "Checks";
                default:
                    return "";
            }
        }
    }
}
