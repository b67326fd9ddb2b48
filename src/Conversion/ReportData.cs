/*
 * Reads and writes report figures through the shared OleDb connection
 * DatabaseHelper.MainConnection; all SQL, column names, parameter names and fixed texts come from
 * StringTable.StringDecoder.Lookup with computed integer keys. Which statements or query fragments
 * run depends on AppConfiguration.SelectedSoftware, which every database method reads again on
 * each call. BuildLabel and GetFlag both map the column numbers 1 to 24 to a fixed value. The two
 * Process methods read rows for a date into DailyEntry records and close the reader. They then
 * seed two counters from scalar queries and insert one row per record, split by the sign of its
 * amount.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Web;
using App.Licensing;
using Database;

namespace Conversion
{
    /// <summary>
    /// All members are static and hold no fields, so nothing carries over between calls. The base
    /// class members are called through the DatabaseHelper name.
    /// </summary>
    internal class ReportData : DatabaseHelper
    {
        /// <summary>
        /// Returns a prefix chosen by column followed by number formatted with a single looked-up
        /// format string. Columns 1 to 24 each select their own prefix; any other value, such as 0
        /// or 25, leaves the prefix empty, so the result is only the formatted number.
        /// </summary>
        public static string BuildLabel(int column, int number)
        {
            // Starts empty rather than null, so an unlisted column still yields a usable string
            // after the number is appended.
            string dValue = "";
            switch (column)
            {
                case 1:
                    dValue = StringTable.StringDecoder.Lookup(-1770700618 ^ -1770778086);
                    break;

                case 2:
                    dValue = StringTable.StringDecoder.Lookup(~2003121601 ^ -2003068710);
                    break;

                case 3:
                    dValue = StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155864469);
                    break;

                case 4:
                    dValue = StringTable.StringDecoder.Lookup(944915362 ^ 944917848);
                    break;

                case 5:
                    dValue = StringTable.StringDecoder.Lookup(-655715979 ^ -655712705);
                    break;

                case 6:
                    dValue = StringTable.StringDecoder.Lookup(-1377291775 ^ -1377258237);
                    break;

                case 7:
                    dValue = StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735220670);
                    break;

                case 8:
                    dValue = StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42718639);
                    break;

                case 9:
                    dValue = StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408794427);
                    break;

                case 10:
                    dValue = StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642304279);
                    break;

                case 11:
                    dValue = StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830827979);
                    break;

                case 12:
                    dValue = StringTable.StringDecoder.Lookup(-1365633708 ^ -1365632458);
                    break;

                case 13:
                    dValue = StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014723399);
                    break;

                case 14:
                    dValue = StringTable.StringDecoder.Lookup(64147375 ^ 64143541);
                    break;

                case 15:
                    dValue = StringTable.StringDecoder.Lookup(-1983353770 ^ -1983356124);
                    break;

                case 16:
                    dValue = StringTable.StringDecoder.Lookup(-1365633708 ^ -1365632394);
                    break;

                case 17:
                    dValue = StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121529080);
                    break;

                case 18:
                    dValue = StringTable.StringDecoder.Lookup(1224177223 ^ 1224178149);
                    break;

                case 19:
                    dValue = StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244883954);
                    break;

                case 20:
                    dValue = StringTable.StringDecoder.Lookup(1561915210 ^ 1561968086);
                    break;

                case 21:
                    dValue = StringTable.StringDecoder.Lookup(237625218 ^ 237621496);
                    break;

                case 22:
                    dValue = StringTable.StringDecoder.Lookup(~1616439396 ^ -1616439127);
                    break;

                case 23:
                    dValue = StringTable.StringDecoder.Lookup(~2103904859 ^ -2103903706);
                    break;

                case 24:
                    dValue = StringTable.StringDecoder.Lookup(~2103904859 ^ -2103903602);
                    break;
            }
            // The same format string applies to every column, so only the prefix differs between
            // columns.
            dValue += number.ToString(StringTable.StringDecoder.Lookup(-903627286 ^ -903759024));
            return dValue;
        }

        /// <summary>
        /// Returns a fixed true or false for each of the columns 1 to 24, using the same numbering
        /// as BuildLabel. For example, column 1 gives true, column 2 gives false, and any number
        /// outside 1 to 24 gives true.
        /// </summary>
        public static bool GetFlag(int column)
        {
            // This initial true is the result for every column the switch does not list.
            bool flag = true;
            switch (column)
            {
                case 1:
                    flag = true;
                    break;
                case 2:
                    flag = false;
                    break;
                case 3:
                    flag = true;
                    break;
                case 4:
                    flag = true;
                    break;
                case 5:
                    flag = false;
                    break;
                case 6:
                    flag = false;
                    break;
                case 7:
                    flag = true;
                    break;
                case 8:
                    flag = false;
                    break;
                case 9:
                    flag = true;
                    break;
                case 10:
                    flag = false;
                    break;
                case 11:
                    flag = true;
                    break;
                case 12:
                    flag = false;
                    break;
                case 13:
                    flag = true;
                    break;
                case 14:
                    flag = false;
                    break;
                case 15:
                    flag = false;
                    break;
                case 16:
                    flag = true;
                    break;
                case 17:
                    flag = true;
                    break;
                case 18:
                    flag = false;
                    break;
                case 19:
                    flag = false;
                    break;
                case 20:
                    flag = true;
                    break;
                case 21:
                    flag = false;
                    break;
                case 22:
                    flag = true;
                    break;
                case 23:
                    flag = false;
                    break;
                case 24:
                    flag = true;
                    break;
         }
         return flag;
        }

        /// <summary>
        /// Runs statements through DatabaseHelper.ExecuteSql in the order written, with later
        /// groups gated by SelectedSoftware. The first two always run. The third is skipped for
        /// Coin, the group of five is skipped for Bourse and Coin, and the last runs only for AS.
        /// So AS runs all nine, Coin runs only the first two, and Bourse runs three.
        /// </summary>
        public static void RunStartupChecks()
        {
            DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290778764));
            DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(~1616439396 ^ -1616572051));
            // This gate and the ones below match the gates in SaveReportDate, so the two methods
            // cover the same software groups.
            if (AppConfiguration.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Coin)
            {
                DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(-1377291775 ^ -1377159895));
            }
            if (AppConfiguration.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Bourse && AppConfiguration.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Coin)
            {
                DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(1884042494 ^ 1884173222));
                DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893648324));
                DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(-394553237 ^ -394682403));
                DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253691430));
                DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(1863725817 ^ 1863596783));
            }
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(-1911792827 ^ -1911663869));
            }
        }

        /// <summary>
        /// Returns one number from the first row of a query, or 0 when the query returns no rows or
        /// the checked column is empty. AS uses its own query text in place of the default.
        /// </summary>
        public static double GetOpeningBalance()
        {
            string sqlTxt = StringTable.StringDecoder.Lookup(440674665 ^ 440803611);
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                sqlTxt = StringTable.StringDecoder.Lookup(237625218 ^ 237754016);
            }
            double dPL = 0;
            System.Data.OleDb.OleDbDataReader dr = new System.Data.OleDb.OleDbCommand(sqlTxt, DatabaseHelper.MainConnection).ExecuteReader();
            // Only the first row is read; any further rows are ignored.
            if (dr.HasRows)
            {
                dr.Read();
                // A database NULL turns into an empty string through ToString, so a NULL value
                // leaves dPL at 0 instead of reaching double.Parse.
                if (dr[StringTable.StringDecoder.Lookup(1698825688 ^ 1698695166)].ToString() != "")
                {
                    // double.Parse uses the current culture, so the decimal separator in the
                    // column text must match it or a FormatException is thrown.
                    dPL = double.Parse(dr[StringTable.StringDecoder.Lookup(1790461617 ^ 1790592151)].ToString());
                }
            }
            dr.Close();
            return dPL;
        }

        /// <summary>
        /// Runs up to nine non-query commands, and each one binds xDate as its only parameter. The
        /// gates match RunStartupChecks: the first two always run, the third is skipped for Coin,
        /// the five in the middle group are skipped for Bourse and Coin, and the ninth runs only
        /// for AS.
        /// </summary>
        public static void SaveReportDate(DateTime xDate)
        {
            System.Data.OleDb.OleDbCommand cmd1 = new System.Data.OleDb.OleDbCommand(StringTable.StringDecoder.Lookup(unchecked(-(-543089302)) ^ 542961654), DatabaseHelper.MainConnection);
            // OleDb binds parameters by position rather than by name, so each command needs
            // exactly one placeholder for this value to land in.
            cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-892737463 ^ -892837209), xDate);
            cmd1.ExecuteNonQuery();
            System.Data.OleDb.OleDbCommand cmd2 = new System.Data.OleDb.OleDbCommand(StringTable.StringDecoder.Lookup(1674160567 ^ 1674290191), DatabaseHelper.MainConnection);
            cmd2.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-1419697735 ^ -1419728041), xDate);
            cmd2.ExecuteNonQuery();
            if (AppConfiguration.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Coin)
            {
                System.Data.OleDb.OleDbCommand cmd3 = new System.Data.OleDb.OleDbCommand(StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054140273), DatabaseHelper.MainConnection);
                cmd3.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278176502), xDate);
                cmd3.ExecuteNonQuery();
            }
            if (AppConfiguration.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Bourse && AppConfiguration.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Coin)
            {
                System.Data.OleDb.OleDbCommand cmd4 = new System.Data.OleDb.OleDbCommand(StringTable.StringDecoder.Lookup(-1365633708 ^ -1365763120), DatabaseHelper.MainConnection);
                cmd4.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(~1830991101 ^ -1831026196), xDate);
                cmd4.ExecuteNonQuery();
                System.Data.OleDb.OleDbCommand cmd5 = new System.Data.OleDb.OleDbCommand(StringTable.StringDecoder.Lookup(-1051640749 ^ -1051512141), DatabaseHelper.MainConnection);
                cmd5.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210871923), xDate);
                cmd5.ExecuteNonQuery();
                System.Data.OleDb.OleDbCommand cmd6 = new System.Data.OleDb.OleDbCommand(StringTable.StringDecoder.Lookup(-892737463 ^ -892606719), DatabaseHelper.MainConnection);
                cmd6.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(~2003121601 ^ -2003091248), xDate);
                cmd6.ExecuteNonQuery();
                System.Data.OleDb.OleDbCommand cmd7 = new System.Data.OleDb.OleDbCommand(StringTable.StringDecoder.Lookup(1224177223 ^ 1224047075), DatabaseHelper.MainConnection);
                cmd7.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-655715979 ^ -655680613), xDate);
                cmd7.ExecuteNonQuery();
                System.Data.OleDb.OleDbCommand cmd8 = new System.Data.OleDb.OleDbCommand(StringTable.StringDecoder.Lookup(2030474622 ^ 2030339438), DatabaseHelper.MainConnection);
                cmd8.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1521682207 ^ 1521651185), xDate);
                cmd8.ExecuteNonQuery();
            }
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                System.Data.OleDb.OleDbCommand cmd9 = new System.Data.OleDb.OleDbCommand(StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642438713), DatabaseHelper.MainConnection);
                cmd9.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-392576309 ^ -392673243), xDate);
                cmd9.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads the entries for xDate into a list, then writes one row per entry dated the day
        /// after xDate. Positive amounts take numbers from counter i and non-positive amounts from
        /// counter j. Each row stores the entry's account, customer and contract, and a fixed text
        /// that differs between the two branches.
        /// </summary>
        public static void ProcessDailyBalances(DateTime xDate)
        {
            List<DailyEntry> lstTran = new List<DailyEntry>();
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(StringTable.StringDecoder.Lookup(-1919908198 ^ -1919773110), DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538795058), xDate);
            // The reader is drained into lstTran and closed before any insert runs, so no reader
            // is still open on MainConnection while the inserts execute on it.
            System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DailyEntry clsTran;
                clsTran = new DailyEntry();
                // Each field goes through ToString and Parse, so a NULL in any of these columns
                // becomes an empty string and makes Parse throw.
                clsTran.AccountId = int.Parse(dr[StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095931948)].ToString());
                clsTran.ContractId = int.Parse(dr[StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826336023)].ToString());
                clsTran.CustomerId = int.Parse(dr[StringTable.StringDecoder.Lookup(-1898013432 ^ -1898148914)].ToString());
                clsTran.Amount = double.Parse(dr[StringTable.StringDecoder.Lookup(~1455519614 ^ -1455645099)].ToString());
                lstTran.Add(clsTran);
            }
            dr.Close();
            // i is the last number already used for positive rows; each insert uses i plus one.
            int i = 0;
            try
            {
                // The result is unboxed straight to int, so a null, DBNull or non-int result (a
                // long, for example) throws, and the empty catch leaves the counter at 0.
                i = (int)DatabaseHelper.ExecuteScalarSql(StringTable.StringDecoder.Lookup(~1659286962 ^ -1659151199));
            }
            catch { }
            int j = 0;
            try
            {
                // The second counter is seeded the same way, and the same failures leave it at 0.
                j = (int)DatabaseHelper.ExecuteScalarSql(StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530476629));
            }
            catch { }
            for (int x = 0; x < lstTran.Count; x++)
            {
                // Zero counts as non-positive and goes to the second branch. Example: with i=10
                // and j=3, amounts 150, -40 and 0 produce a positive row numbered 11 with 150,
                // then a second-branch row numbered 4 with 40, then one numbered 5 with 0.
                if (lstTran[x].Amount > 0)
                {
                    i++;
                    // A new command is built for every entry, and each runs on its own as soon as
                    // it is ready, so rows written before a failure stay written.
                    System.Data.OleDb.OleDbCommand cmd1 = new System.Data.OleDb.OleDbCommand(StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830960961), DatabaseHelper.MainConnection);
                    // The parameters go in the order id, next day, account, amount, fixed text,
                    // customer, contract. Because OleDb binds by position, reordering these calls
                    // would shift the values into the wrong columns.
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -896252134), i);
                    // AddDays(1) dates each written row one day after the date whose entries were
                    // read.
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63318507), xDate.AddDays(1));
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530479989), lstTran[x].AccountId);
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-1123098292 ^ -1123223462), lstTran[x].Amount);
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1553791176 ^ 1553916390), StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530472993));
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140975508), lstTran[x].CustomerId);
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-1513721920 ^ -1513626988), lstTran[x].ContractId);
                    cmd1.ExecuteNonQuery();
                }
                else
                {
                    j++;
                    System.Data.OleDb.OleDbCommand cmd1 = new System.Data.OleDb.OleDbCommand(StringTable.StringDecoder.Lookup(2065457693 ^ 2065595237), DatabaseHelper.MainConnection);
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151541090), j);
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054142993), xDate.AddDays(1));
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095933114), lstTran[x].AccountId);
                    // Negating a non-positive amount stores it as a non-negative value; for
                    // example, -40 becomes 40.
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(237625218 ^ 237749470), lstTran[x].Amount * -1);
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 419126970), StringTable.StringDecoder.Lookup(1447767909 ^ 1447638561));
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826109955), lstTran[x].CustomerId);
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538793868), lstTran[x].ContractId);
                    cmd1.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Works like ProcessDailyBalances but carries only account and amount per entry. It builds
        /// its query from fragments that depend on the software. Finance, Accounting,
        /// AccountingPlus and AS get the first extra fragment. Accounting, AccountingPlus and AS
        /// get the second, and only AS gets the third, so AS gets all three and Finance only the
        /// first.
        /// </summary>
        public static void ProcessPeriodBalances(DateTime xDate)
        {
            List<DailyEntry> lstTran = new List<DailyEntry>();
            string sqlTxt = StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -31995043);
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Finance || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                sqlTxt += StringTable.StringDecoder.Lookup(-1051640749 ^ -1051517679);
            }
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                sqlTxt += StringTable.StringDecoder.Lookup(2049848695 ^ 2049709721);
            }
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                sqlTxt += StringTable.StringDecoder.Lookup(440674665 ^ 440795205);
            }
            // The closing fragment is appended last for every software, so each extra fragment
            // sits between the base text and this tail.
            sqlTxt += StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983667732);
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sqlTxt, DatabaseHelper.MainConnection);
            // The query takes a single positional parameter, the report date.
            cmd.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-903627286 ^ -903727356), xDate);
            System.Data.OleDb.OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                DailyEntry clsTran;
                clsTran = new DailyEntry();
                clsTran.AccountId = int.Parse(dr[StringTable.StringDecoder.Lookup(~1659286962 ^ -1659155253)].ToString());
                clsTran.Amount = double.Parse(dr[StringTable.StringDecoder.Lookup(1923304432 ^ 1923177764)].ToString());
                lstTran.Add(clsTran);
            }
            // Closed before the counter queries and inserts, which use the same connection.
            dr.Close();
            int i = 0;
            try
            {
                // Unboxed to int inside an empty catch, so a null or non-int result leaves i at 0.
                i = (int)DatabaseHelper.ExecuteScalarSql(StringTable.StringDecoder.Lookup(-1911792827 ^ -1911655319));
            }
            catch { }
            int j = 0;
            try
            {
                j = (int)DatabaseHelper.ExecuteScalarSql(StringTable.StringDecoder.Lookup(1553791176 ^ 1553913672));
            }
            catch { }
            for (int x = 0; x < lstTran.Count; x++)
            {
                if (lstTran[x].Amount > 0)
                {
                    i++;
                    // sqlTxt is reused for the insert text, because the query text is no longer
                    // needed once its reader has been drained.
                    sqlTxt = StringTable.StringDecoder.Lookup(2030474622 ^ 2030353074);
                    System.Data.OleDb.OleDbCommand cmd1 = new System.Data.OleDb.OleDbCommand(sqlTxt, DatabaseHelper.MainConnection);
                    // The order here is id, account, next day, amount, fixed text, which differs
                    // from ProcessDailyBalances. Each insert command needs its placeholders in
                    // this order.
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-2104952222 ^ -2104833196), i);
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1674160567 ^ 1674292135), lstTran[x].AccountId);
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1521682207 ^ 1521563215), xDate.AddDays(1));
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140981656), lstTran[x].Amount);
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1503966762 ^ 1504085924), StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871180125));
                    cmd1.ExecuteNonQuery();
                }
                else 
                {
                    j++;
                    sqlTxt = StringTable.StringDecoder.Lookup(-201847313 ^ -201704381);
                    System.Data.OleDb.OleDbCommand cmd1 = new System.Data.OleDb.OleDbCommand(sqlTxt, DatabaseHelper.MainConnection);
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(~1455519614 ^ -1455637901), j);
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(944915362 ^ 944783794), lstTran[x].AccountId);
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748391624), xDate.AddDays(1));
                    // The second branch negates the amount as the daily version does, so a -25
                    // entry is stored as 25.
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1863725817 ^ 1863582171), lstTran[x].Amount * -1);
                    cmd1.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79654376), StringTable.StringDecoder.Lookup(-1338301230 ^ -1338425962));
                    cmd1.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Builds a query and returns one number from its first row, or 0 when there are no rows or
        /// the checked column is empty. The query text is a base part, software-specific fragments,
        /// a connector, a comparison fragment and then TranSubCode as decimal text.
        /// </summary>
        public static double GetAmountForPeriod(int TranSubCode)
        {
            string sqlTxt = StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021362699);
            // -1 selects a different comparison fragment and resets the code to 0. So TranSubCode
            // 7 ends the query with the default fragment followed by "7", while -1 ends it with
            // the other fragment followed by "0".
            if (TranSubCode == -1)
            {
                sqlTxt = StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79483824);
                TranSubCode = 0;
            }
            string sqlDType = StringTable.StringDecoder.Lookup(~307172915 ^ -307045740);
            // Accounting, AccountingPlus, Check and AS get this fragment. The next block covers a
            // different set that includes Finance and Loan and leaves out Check.
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Check || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                sqlDType += StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569774846);
            }
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Finance || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Loan || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                sqlDType += StringTable.StringDecoder.Lookup(-394553237 ^ -394681923);
            }
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Loan || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // For Loan and AS, this extra fragment depends on which comparison fragment was
                // chosen at the top of the method. That choice depends in turn on whether
                // TranSubCode was -1.
                if (sqlTxt == StringTable.StringDecoder.Lookup(2065457693 ^ 2065509329))
                {
                    sqlDType += StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421273172);
                }
            }
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                sqlDType += StringTable.StringDecoder.Lookup(-1338301230 ^ -1338415528);
            }
            // The order of concatenation is what builds the SQL text. TranSubCode is appended
            // through int.ToString, so it is its decimal digits with a leading minus sign for
            // negative values.
            sqlDType = sqlDType + StringTable.StringDecoder.Lookup(1521682207 ^ 1521566889) + sqlTxt + TranSubCode.ToString();
            double dValue = 0;
            System.Data.OleDb.OleDbDataReader dr = new System.Data.OleDb.OleDbCommand(sqlDType, DatabaseHelper.MainConnection).ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                // As in GetOpeningBalance, a NULL reads as an empty string and leaves dValue at 0.
                if (dr[StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77842376)].ToString() != "")
                {
                    dValue = double.Parse(dr[StringTable.StringDecoder.Lookup(~-1871046682 ^ 1870930767)].ToString());
                }
            }
            dr.Close();
            return dValue;
        }

        /// <summary>
        /// This is a private value type used to carry rows between a reader and the later inserts.
        /// ProcessDailyBalances sets AccountId, ContractId, CustomerId and Amount, while
        /// ProcessPeriodBalances sets only AccountId and Amount. Every field not set keeps its
        /// default of 0. Indexing the list returns a copy, which is enough here because entries are
        /// only read after they are added.
        /// </summary>
        private struct DailyEntry
        {
            public int AccountId;
            public int ContractId;
            public int CustomerId;
            public double Amount;
            public int SortOrder;
            public double Balance;
            public int Quantity;
            public double Penalty;
            public int Discount;
            public double Surcharge;
        }
    }

}
