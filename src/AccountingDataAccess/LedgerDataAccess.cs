/*
 * Runs edition-specific SQL against the shared MainConnection inherited from
 * Database.DatabaseHelper, choosing statements by App.Licensing.AppConfiguration.SelectedSoftware.
 * Every statement's text comes from StringTable.StringDecoder.Lookup, so each branch's effect lies
 * in those strings rather than in this code. One group of methods applies schema or feature
 * statements per edition. Another writes per-date rows and a stored balance for each account,
 * computing each balance in GetAccountBalance. HasRecordsOnDate is the only method that opens and
 * closes the connection itself, so the others need it open already, since OleDb commands cannot
 * execute on a closed connection.
 */
using System;
using System.Collections.Generic;
using static ValdaLor.Classes.Constants;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;

namespace AccountingDataAccess
{
    class LedgerDataAccess : Database.DatabaseHelper
    {
        /// <summary>
        /// Runs one statement for every edition. Accounting, AccountingPlus and AS then get all
        /// four statements, Check gets three, and Finance gets two.
        /// </summary>
        public static void ApplyEditionFeatures()
        {
            ExecuteSql(StringTable.StringDecoder.Lookup(-1120935232 ^ -1121033158));
            if (App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Check || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.AS)
            {
                ExecuteSql(StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882359857));
                ExecuteSql(StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569746210));
            }
            if (App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Finance || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.AS) {
                ExecuteSql(StringTable.StringDecoder.Lookup(-892737463 ^ -892833839));
            }
        }
        /// <summary>
        /// Bourse runs two statements and Coin runs one. Every other edition runs two different
        /// statements, plus two more unless it is Check.
        /// </summary>
        public static void ApplyBourseFeatures()
        {
            if (App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Bourse || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Coin)
            {
                ExecuteSql(StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1061957750));
                if (App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Bourse)
                {
                    ExecuteSql(StringTable.StringDecoder.Lookup(1503966762 ^ 1504001586));
                    // Ends the method once the Bourse statements have run, so no other branch adds
                    // anything for Bourse.
                    return;
                }
            }
            else
            {
                ExecuteSql(StringTable.StringDecoder.Lookup(1826234773 ^ 1826335211));
                ExecuteSql(StringTable.StringDecoder.Lookup(1722162927 ^ 1722259013));
                if (App.Licensing.AppConfiguration.SelectedSoftware != Softwares.Check) {
                    ExecuteSql(StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155883101));
                    ExecuteSql(StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023687290));
                }
            }
        }
        /// <summary>
        /// Always runs one date-parameterised command. Check-group editions run two more and
        /// finance-group editions one more, so Accounting, AccountingPlus and AS run all four in
        /// order.
        /// </summary>
        public static void InsertDateRecords(DateTime date)
            {
                OleDbCommand command = new OleDbCommand(StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884785338), MainConnection);
                command.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-1377291775 ^ -1377191697), date);
                command.ExecuteNonQuery();
            if (App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Check || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.AS)
            {
                OleDbCommand checkCommand = new OleDbCommand(StringTable.StringDecoder.Lookup(264320394 ^ 264290166), MainConnection);
                checkCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-1983353770 ^ -1983256904), date);
                checkCommand.ExecuteNonQuery();
                // Takes the same parameter-name key as checkCommand. Both commands bind the same
                // date.
                OleDbCommand secondCheckCommand = new OleDbCommand(StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63290249), MainConnection);
                secondCheckCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-1983353770 ^ -1983256904), date);
                secondCheckCommand.ExecuteNonQuery();
            }
            if (App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Finance || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.AS)
            {
                OleDbCommand financeCommand = new OleDbCommand(StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830793995), MainConnection);
                financeCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63237882), date);
                financeCommand.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Recomputes each account's balance as of the given date and writes it back with one
        /// command per account.
        /// </summary>
        public static void SaveDailyBalances(DateTime date)
        {
                List<int> accountIds = new List<int>();
                OleDbDataReader reader = new OleDbCommand(StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408774789), MainConnection).ExecuteReader();
                // int.Parse throws if the column's value is not an integer, which stops the save
                // before any balance is written.
                while (reader.Read()) { accountIds.Add(int.Parse(reader[StringTable.StringDecoder.Lookup(-2070242077 ^ -2070212511)].ToString())); }
                // All ids are collected and the reader closed before the loop. GetAccountBalance
                // and the update commands then reuse MainConnection without a reader still open on
                // it.
                reader.Close();
                foreach (int accountId in accountIds)
                {
                    double balance = GetAccountBalance(accountId, date);
                    OleDbCommand command = new OleDbCommand(StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023686388), MainConnection);
                    // OleDb binds parameters by position, not by name. The balance must be added
                    // before the account id to match the order the statement expects.
                    command.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009032804), balance);
                    command.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1462819958 ^ 1462849826), accountId);
                    command.ExecuteNonQuery();
                }
        }
        /// <summary>
        /// Builds one aggregate query over a per-account source, runs it, and returns the first
        /// row's value as a double, or 0 when there are no rows or the value is empty.
        /// </summary>
        private static double GetAccountBalance(int accountId, DateTime? date)
        {
            string viewName = StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642355073);
            // The id -1 selects an alternate view and is then rewritten to 0. A call with -1
            // therefore builds every fragment from the alternate name followed by "0".
            if (accountId == -1) { viewName = StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42620827); accountId = 0; }
            string fromFilter = ""; string toFilter = ""; string joinFilter = ""; string source = "";
            try
            {
                // The four fragments all embed viewName followed by the account id, so each clause
                // refers to the same per-account source.
                fromFilter = StringTable.StringDecoder.Lookup(-2104952222 ^ -2104920088) + viewName + accountId.ToString() + StringTable.StringDecoder.Lookup(1826234773 ^ 1826335977);
                toFilter = StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244903286) + viewName + accountId.ToString() + StringTable.StringDecoder.Lookup(-1770700618 ^ -1770730038);
                joinFilter = StringTable.StringDecoder.Lookup(~1659286962 ^ -1659320325) + viewName + accountId.ToString() + StringTable.StringDecoder.Lookup(-1419697735 ^ -1419727675);
                source = StringTable.StringDecoder.Lookup(-1120935232 ^ -1121030390) + viewName + accountId.ToString();
            }
            catch { }
            double total = 0;
            string sql = StringTable.StringDecoder.Lookup(371085336 ^ 371187186) + source;
            // The date filter and all edition-specific clauses are appended only for a non-null
            // date. A null date queries the whole source, with no parameter bound.
            if (date != null)
            {
                sql = sql + StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408775265) + fromFilter + StringTable.StringDecoder.Lookup(2030474622 ^ 2030508732) + toFilter + StringTable.StringDecoder.Lookup(-201847313 ^ -201745089);
                // Check-group editions add a clause that uses joinFilter twice.
                if (App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Check || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.AS) { sql = sql + StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43472622) + joinFilter + StringTable.StringDecoder.Lookup(944915362 ^ 945017276) + joinFilter + StringTable.StringDecoder.Lookup(2030474622 ^ 2030503624); }
                // Accounting, AccountingPlus, Finance, Loan and AS add a clause that uses
                // joinFilter four times. AS matches this clause and both neighbouring ones.
                if (App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Finance || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Loan || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.AS) { sql = sql + StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534172847) + joinFilter + StringTable.StringDecoder.Lookup(-905172205 - 988343131 ^ -1893553630) + joinFilter + StringTable.StringDecoder.Lookup(-1365633708 ^ -1365539938) + joinFilter + StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549227446) + joinFilter + StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263769865); }
                if (App.Licensing.AppConfiguration.SelectedSoftware == Softwares.AS) { sql = sql + StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63241608) + joinFilter + StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087448132); } }
            sql = sql + StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114078934);
            OleDbCommand command = new OleDbCommand(sql, MainConnection);
            // The date is bound once even when several clauses were appended. This relies on how
            // the statement text places its parameter.
            if (date != null) { command.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244897752), date); }
            OleDbDataReader reader = command.ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                // A NULL aggregate comes back as DBNull, whose ToString is empty, so total stays 0
                // instead of double.Parse failing.
                if (reader[StringTable.StringDecoder.Lookup(1039846130 ^ 1039880684)].ToString() != "") { total = double.Parse(reader[StringTable.StringDecoder.Lookup(-1865673342 ^ -1865576804)].ToString()); }
            }
            reader.Close();
            // Loan and AS editions add a second amount, but only when viewName equals one
            // particular lookup value.
            if (App.Licensing.AppConfiguration.SelectedSoftware == Softwares.Loan || App.Licensing.AppConfiguration.SelectedSoftware == Softwares.AS)
            {
                if (viewName == StringTable.StringDecoder.Lookup(-1189040691 ^ -1188961279))
                {
                    string ids = "";
                    // This query binds date without a null check. In SaveDailyBalances the date is
                    // always supplied.
                    sql = StringTable.StringDecoder.Lookup(-1983353770 ^ -1983252640); command = new OleDbCommand(sql, MainConnection); command.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1698825688 ^ 1698926390), date); reader = command.ExecuteReader();
                    // Each returned id is wrapped between two lookup strings and concatenated into
                    // one list.
                    while (reader.Read()) { ids = ids + StringTable.StringDecoder.Lookup(79759085 + 1131213744 ^ 1210869543) + reader[StringTable.StringDecoder.Lookup(1785267724 ^ 1785240530)].ToString() + StringTable.StringDecoder.Lookup(1884042494 ^ 1884137732); }
                    reader.Close();
                    if (ids != "")
                    {
                        // Removes the final three characters of the list, then embeds the list
                        // twice in a second aggregate query.
                        ids = ids.Substring(0, ids.Length - 3); sql = StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13969627) + ids + StringTable.StringDecoder.Lookup(1743095623 ^ 1743001683) + ids + StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42629763);
                        command = new OleDbCommand(sql, MainConnection); reader = command.ExecuteReader();
                        // This amount is added to the first result. For example, 1200.5 from the
                        // main query plus 300 here returns 1500.5.
                        if (reader.Read() && reader[StringTable.StringDecoder.Lookup(-1898013432 ^ -1897986538)].ToString() != "") { total = total + double.Parse(reader[StringTable.StringDecoder.Lookup(-690839235 ^ -690800093)].ToString()); }
                        reader.Close();
                    }
                }
            }
            return total;
        }
        /// <summary>
        /// Opens the connection, runs two date-parameterised queries, and reports true if either
        /// returns any row.
        /// </summary>
        public static bool HasRecordsOnDate(DateTime date)
        {
            ValdaLor.Code.Utils.OpenConnection(); bool found = false;
            OleDbCommand firstCommand = new OleDbCommand(StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009038264), MainConnection);
            firstCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(1587602571 ^ 1587637861), date);
            OleDbDataReader firstReader = firstCommand.ExecuteReader();
            if (firstReader.HasRows) { found = true; }
            firstReader.Close();
            // The second query always runs, even when the first already found rows.
            OleDbCommand secondCommand = new OleDbCommand(StringTable.StringDecoder.Lookup(-1421137832 ^ -1421178424), MainConnection);
            secondCommand.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-1397183281 ^ -1397152223), date);
            OleDbDataReader secondReader = secondCommand.ExecuteReader();
            if (secondReader.HasRows) { found = true; }
            secondReader.Close();
            // The connection is closed before returning. Callers that need it afterwards must open
            // it again.
            MainConnection.Close();
            return found;
        }
    }
}
