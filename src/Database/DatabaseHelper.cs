/*
 * Keeps a shared OLE DB connection to the application's database file and offers static helpers
 * around it. The helpers check whether records exist, turn DBQueryField lists into parameterized
 * INSERT and UPDATE commands, and generate the next free document number. They also compare stored
 * versions and trial data in the eainfo table, verify or repair the database file at startup, and
 * copy it into time-stamped backup folders. Some helpers open MainConnection through
 * Utils.OpenConnection and close it themselves. Others, including InsertRecord,
 * UpdateRecordFields, GetNextId, GetNextPatternNumber and the ExecuteSql methods, expect the
 * caller to have opened it already. ConnectToDatabase may rebuild MainConnection from the
 * DataLocation table, which it reads over LocalConnection, and VerifyDatabase falls back to
 * RunRepairTool when its first probe of the file fails.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ActivationLicensing;
using App.Licensing;
using DataHelpers;
using RalvaZa.Backup;
using static ValdaLor.Classes.Constants;
using ValdaLor.Code;
using static ValdaLor.Code.SMS;
using ValdaLor.Classes;
using ValdaLor.Controls;
using Formatting;
using StringTable;


namespace Database
{
	internal partial class DatabaseHelper
	{
        #region Dynamic Values/Constants

		/// <summary>
		/// Set by LoadDataLocation from the Active column of the active DataLocation row, and left
		/// unchanged if that read fails. When true, ConnectToDatabase points MainConnection at
		/// ServerPath, and CreateBackupFileInFolder names backup folders and files from CompanyName
		/// and CompanyAddress instead of LicenseKey and UserName.
		/// </summary>
		public static bool UseLocalFolders;
		/// <summary>
		/// Compared in CheckDatabaseVersion with fixed looked-up values to choose the data version
		/// this edition needs. If it matches none of them, that method's version string stays
		/// empty, the Version parse throws, the catch swallows it, and the check returns true.
		/// </summary>
		public static string CurrentEdition;
		/// <summary>
		/// Built once, when the type is initialized, from AppConfiguration.UserName and
		/// AppConfiguration.ExpiryDate with looked-up text between them, so later changes to those
		/// settings don't reach it. It must stay declared above the two connections, because static
		/// field initializers run in declaration order and the connections read it.
		/// </summary>
		private static string ConnectionString = string.Concat("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", AppConfiguration.UserName, StringDecoder.Lookup(440674665 ^ 440690627), AppConfiguration.ExpiryDate);
        /// <summary>
        /// Nearly every helper here works on this connection. ConnectToDatabase can replace the
        /// object, so code should read the field each time rather than keep its own reference.
        /// </summary>
        public static OleDbConnection MainConnection = new OleDbConnection(ConnectionString);
		/// <summary>
		/// Starts with the same connection string as MainConnection. Within this file it is used
		/// for the DataLocation table through LoadDataLocation and ClearLocalData.
		/// </summary>
		public static OleDbConnection LocalConnection = new OleDbConnection(ConnectionString);
		/// <summary>
		/// Filled from the DataLocation Name column. ConnectToDatabase prefixes it to the database
		/// file name and also copies it into AppConfiguration.AppDirectory.
		/// </summary>
		public static string ServerPath = "";

		#endregion

		#region DbFileds
		/// <summary>
		/// Returns the first field whose SubID equals subidx, or the default DBField value when
		/// none matches. With duplicate SubIDs it picks the same element whose position
		/// IndexOfSubId reports.
		/// </summary>
		public static DBField FindFieldBySubId(int subidx, DBField[] fields)
		{
			return Enumerable.FirstOrDefault<DBField>(fields, item => item.SubID == subidx);
		}

		/// <summary>
		/// Linear scan from the start. It returns -1 for an empty array or when nothing matches.
		/// </summary>
		public static int IndexOfSubId(int subidx, DBField[] fields)
		{
			for (int index = 0; index < fields.Length; ++index)
			{
				if (fields[index].SubID == subidx)
					return index;
			}
			return -1;
		}
        #endregion

        /// <summary>
        /// Each RecordExists overload funnels into RecordExistsInternal. The overloads differ only
        /// in which optional column/value pairs are passed as null and whether the caller already
        /// holds MainConnection open.
        /// </summary>
        public static bool RecordExists(string strTable, string fkName, string fkValue, string where, int id)
		{
			return RecordExistsCore(strTable, fkName, fkValue, null, null, where, id, false);
		}

		public static bool RecordExistsWithOpenFlag(string strTable, string fkName, string fkValue, string where, int id, bool opened)
		{
			return RecordExistsCore(strTable, fkName, fkValue, null, null, where, id, opened);
		}

		/// <summary>
		/// The second column/value pair is passed into the epkName/epkValue slot of
		/// RecordExistsInternal. That slot adds the same kind of AND condition as the fkName2 slot.
		/// </summary>
		public static bool RecordExistsWithSecondField(string strTable, string fkName, string fkValue, string fkName2, string fkValue2, string where, int id)
		{
			return RecordExistsInternal(strTable, fkName, fkValue, fkName2, fkValue2, null, null, where, id, false);
		}

		/// <summary>
		/// Its fkName2/fkValue2 pair is forwarded into the epk slot of RecordExistsInternal, and
		/// its desc becomes the column used to exclude the record id.
		/// </summary>
		public static bool RecordExistsCore(string strTable, string fkName, string fkValue, string fkName2, string fkValue2, string desc, int id, bool opened)
		{
			return RecordExistsInternal(strTable, fkName, fkValue, fkName2, fkValue2, null, null, desc, id, opened);
		}

		public static bool RecordExistsWithRange(string strTable, string fkName, string fkValue, string epkName, string epkValue, string fkName2, string fkValue2, string where, int id)
		{
			return RecordExistsInternal(strTable, fkName, fkValue, epkName, epkValue, fkName2, fkValue2, where, id, false);
		}

		/// <summary>
		/// Builds a SELECT on strTable with a condition on fkName, then adds one extra AND
		/// condition for each optional pair whose name and value are both non-null. It returns true
		/// when the reader has at least one row. OLE DB binds parameters by position, not by name,
		/// so the AddWithValue calls below must follow the same null checks and order as the
		/// clauses appended here. Otherwise values would be bound to the wrong conditions.
		/// </summary>
		public static bool RecordExistsInternal(string strTable, string fkName, string fkValue, string epkName, string epkValue, string fkName2, string fkValue2, string where, int id, bool opened)
		{
			var flag = false;
			var str = "SELECT * FROM " + strTable + " where " + fkName + StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897667184);
			if ((epkName != null) && (epkValue != null))
				str = str + " AND " + epkName + StringDecoder.Lookup(-1365633708 ^ -1365478696);
			if ((fkName2 != null) && (fkValue2 != null))
				str = str + " AND " + fkName2 + StringDecoder.Lookup(-905172205 - 988343131 ^ -1893378020);
			// A negative id adds no exclusion, which suits a record that is not yet saved. For
			// example, id 5 with where "ID" appends " And ID<>5", so the record being edited does
			// not count as a duplicate of itself.
			if (id >= 0)
				str = str + " And " + where + "<>" + id;
			// When opened is true the caller owns the connection state, so this method neither
			// opens nor closes MainConnection.
			if (!opened)
				Utils.OpenConnection();
			var oleDbCommand = new OleDbCommand(str, MainConnection);
			oleDbCommand.Parameters.AddWithValue(StringDecoder.Lookup(~-1085234736 ^ 1084832231), fkValue);
			if ((epkName != null) && (epkValue != null))
				oleDbCommand.Parameters.AddWithValue(StringDecoder.Lookup(-394553237 ^ -394395725), epkValue);
			if ((fkName2 != null) && (fkValue2 != null))
				oleDbCommand.Parameters.AddWithValue(StringDecoder.Lookup(-213747162 ^ -213639732), fkValue2);
			var oleDbDataReader = oleDbCommand.ExecuteReader();
			if (oleDbDataReader.HasRows)
				flag = true;
			oleDbDataReader.Close();
			if (!opened)
				MainConnection.Close();
			return flag;
		}

		/// <summary>
		/// Same contract as the RecordExists family, built in RecordExistsForTableInternal. Here
		/// too the second pair lands in the epk slot of the internal method.
		/// </summary>
		public static bool RecordExistsForTable(string strTable, string fkName, string fkValue, string fkName2, string fkValue2, string desc, int id)
		{
			return RecordExistsForTableInternal(strTable, fkName, fkValue, fkName2, fkValue2, null, null, desc, id, false);
		}

		public static bool RecordExistsForTableWithOpenFlag(string strTable, string fkName, string fkValue, string fkName2, string fkValue2, string desc, int id, bool opened)
		{
			return RecordExistsForTableInternal(strTable, fkName, fkValue, fkName2, fkValue2, null, null, desc, id, opened);
		}

		public static bool RecordExistsForTableWithRange(string strTable, string fkName, string fkValue, string epkName, string epkValue, string fkName2, string fkValue2, string where, int id)
		{
			return RecordExistsForTableInternal(strTable, fkName, fkValue, epkName, epkValue, fkName2, fkValue2, where, id, false);
		}

		/// <summary>
		/// Mirrors RecordExistsInternal clause for clause, using its own looked-up texts for the
		/// conditions and parameter names. The clause checks and the parameter checks must stay
		/// paired, for the same positional-binding reason.
		/// </summary>
		public static bool RecordExistsForTableInternal(string strTable, string fkName, string fkValue, string epkName, string epkValue, string fkName2, string fkValue2, string desc, int id, bool opened)
		{
			var flag = false;
			var str = "SELECT * FROM " + strTable + " where " + fkName + StringDecoder.Lookup(1705203789 ^ 1705328441);
            if ((epkName != null) && (epkValue != null))
            {
                str = str + " AND " + epkName + StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326588473);
            }
            if ((fkName2 != null) && (fkValue2 != null))
            {
                str = str + " AND " + fkName2 + StringDecoder.Lookup(-394553237 ^ -394395697);
            }
            if (id >= 0)
            {
                str = str + " And " + desc + "<>" + id;
            }
			if (!opened)
				Utils.OpenConnection();
			var oleDbCommand = new OleDbCommand(str, MainConnection);
			oleDbCommand.Parameters.AddWithValue(StringDecoder.Lookup(1785267724 ^ 1785684420), fkValue);
			if ((epkName != null) && (epkValue != null))
				oleDbCommand.Parameters.AddWithValue(StringDecoder.Lookup(1790461617 ^ 1790845289), epkValue);
			if ((fkName2 != null) && (fkValue2 != null))
				oleDbCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1051640749 ^ -1051239495), fkValue2);
			var oleDbDataReader = oleDbCommand.ExecuteReader();
			if (oleDbDataReader.HasRows)
				flag = true;
			oleDbDataReader.Close();
			if (!opened)
				MainConnection.Close();
			return flag;
		}

		/// <summary>
		/// Adds nothing for Ignore fields, which keeps the parameter list aligned with the SQL
		/// builders, since they leave those fields out of the text as well. Null and DBNull values
		/// become a DBNull parameter. Other values are cast to the CLR type named by DataType, so a
		/// boxed value of another type, such as a long in an Integer field, throws
		/// InvalidCastException. A non-null value whose DataType is not listed in the switch, such
		/// as DateTime or Now, gets no parameter, because InsertRecord and UpdateRecordFields write
		/// those values into the SQL text instead of a placeholder.
		/// </summary>
		private static void AddParameter(OleDbCommand cmd, DBQueryField f)
		{
			if (f.DataType == DBDataType.Ignore)
				return;
			if ((f.Value == DBNull.Value) || (f.Value == null))
			{
				cmd.Parameters.AddWithValue("@" + f.Name, DBNull.Value);
			}
			else
			{
				switch (f.DataType)
				{
					case DBDataType.String:
					case DBDataType.StringTrim:
						cmd.Parameters.AddWithValue("@" + f.Name, (string)f.Value);
						break;
					case DBDataType.Boolean:
						cmd.Parameters.AddWithValue("@" + f.Name, (bool)f.Value);
						break;
					case DBDataType.Integer:
						cmd.Parameters.AddWithValue("@" + f.Name, (int)f.Value);
						break;
					case DBDataType.Double:
						cmd.Parameters.AddWithValue("@" + f.Name, (double)f.Value);
						break;
					case DBDataType.Date:
						cmd.Parameters.AddWithValue("@" + f.Name, (DateTime)f.Value);
						break;
				}
			}
		}

		/// <summary>
		/// Returns MAX(col) + 1, for example 42 when the largest id is 41. On an empty table MAX
		/// yields DBNull, the int cast throws, and the catch leaves 1. Any other failure, such as a
		/// closed connection or a non-int column, also silently yields 1. It does not open
		/// MainConnection.
		/// </summary>
		public static int GetNextId(string tbl, string col)
		{
			var oleDbCommand = new OleDbCommand("SELECT MAX(" + col + ") FROM " + tbl, MainConnection);
			var num = 1;
			try
			{
				num = (int)oleDbCommand.ExecuteScalar() + 1;
			}
			catch
			{
			}
			return num;
		}

        #region DB Manipulation
		/// <summary>
		/// fields[0] must be the key column, because its value is overwritten with the new id
		/// before the insert. The id is read and the row inserted as two separate commands on the
		/// same open connection, and the method returns the id it assigned.
		/// </summary>
		public static int InsertWithNewId(List<DBQueryField> fields, string tblName)
		{
			Utils.OpenConnection();
			var tblid = GetNextId(tblName, fields[0].Name);
			fields[0].Value = tblid;
			InsertRecord(fields, tblName);
			MainConnection.Close();
			return tblid;
		}

		/// <summary>
		/// Builds the column list and the value list fragment by fragment. A non-DBNull DateTime
		/// field is formatted into the SQL text with a looked-up format string, a non-DBNull Now
		/// field gets a fixed looked-up value, and every other non-Ignore field, including a DBNull
		/// DateTime or Now field, gets a placeholder named after it. Parameters are then added in
		/// list order, so they line up with the placeholders. The caller must have opened
		/// MainConnection.
		/// </summary>
		public static void InsertRecord(List<DBQueryField> fields, string tblName)
		{
			var str1 = "";
			var str2 = "";
			foreach (var f in fields)
			{
				if (f.DataType != DBDataType.Ignore)
				{
					if ((f.Value != DBNull.Value) && (f.DataType == DBDataType.DateTime))
					{
						str1 = str1 + StringDecoder.Lookup(404862922 ^ 404950584) + f.Name;
						str2 = str2 + StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121111900) + ((DateTime)f.Value).ToString(StringDecoder.Lookup(2029107516 ^ 2029506940)) + StringDecoder.Lookup(64147375 ^ 64095629);
					}
					else if ((f.Value != DBNull.Value) && (f.DataType == DBDataType.Now))
					{
						str1 = str1 + StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163056507) + f.Name;
						str2 = str2 + StringDecoder.Lookup(-435594563 << 1 ^ -871047920);
					}
					else
					{
						str1 = str1 + StringDecoder.Lookup(-394553237 ^ -394714727) + f.Name;
						str2 = str2 + StringDecoder.Lookup(1224177223 ^ 1223761467) + f.Name;
					}
				}
			}
			// Substring(2) drops the first two characters of each assembled list. If every field
			// is Ignore the lists are empty and Substring throws ArgumentOutOfRangeException.
			var oleDbCommand = new OleDbCommand("INSERT INTO " + tblName + " (" + str1.Substring(2) + ") VALUES (" + str2.Substring(2) + ")", MainConnection);
			foreach (DBQueryField f in fields)
				AddParameter(oleDbCommand, f);
			oleDbCommand.ExecuteNonQuery();
		}

		/// <summary>
		/// Returns the number of rows updated, which is 0 when no row has the key value held in
		/// fields[0].
		/// </summary>
		public static int SaveRecord(List<DBQueryField> fields, string tblName)
		{
			Utils.OpenConnection();
			var num = UpdateRecordFields(fields, tblName);
			MainConnection.Close();
			return num;
		}

		public static int UpdateRecordFields(List<DBQueryField> fields, string tblName)
		{
			var str = "";
			for (var index = 1; index < fields.Count; ++index)
			{
				if (fields[index].DataType != DBDataType.Ignore)
				{
					if ((fields[index].Value != DBNull.Value) && (fields[index].DataType == DBDataType.DateTime))
					{
                        string val = ((DateTime)fields[index].Value).ToString(StringDecoder.Lookup(~-1009062741 ^ 1008958228));
                        str = string.Concat(new string[] {
							str, StringDecoder.Lookup(~1659286962 ^ -1659112513), fields[index].Name, StringDecoder.Lookup(-628787289 >> 4 ^ -38912028), val, StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625544408)
						});
                        continue;
					}

                    if ((fields[index].Value != DBNull.Value) && (fields[index].DataType == DBDataType.Now))
                    {
                        str = str + StringDecoder.Lookup(2065457693 ^ 2065619951) + fields[index].Name + StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326591263);
                    }
                    else
                    {
                        str = str + StringDecoder.Lookup(-1167675373 ^ -1167848991) + fields[index].Name + StringDecoder.Lookup(347487813 >> 3 ^ 43036534) + fields[index].Name;
                    }

				}
			}
			// With only the key field, or with every other field set to Ignore, str is empty and
			// Substring(2) throws.
			var oleDbCommand = new OleDbCommand("UPDATE " + tblName + " SET " + str.Substring(2) + " WHERE " + fields[0].Name + "=@" + fields[0].Name, MainConnection);
            for (var index = 1; index < fields.Count; ++index)
            {
                AddParameter(oleDbCommand, fields[index]);
            }
            AddParameter(oleDbCommand, fields[0]);

			return oleDbCommand.ExecuteNonQuery();
		}

		/// <summary>
		/// Builds one SET clause per field and adds their parameters in the same order. This method
		/// appends no WHERE clause of its own. It strips four leading characters, unlike the two
		/// stripped by the insert and update builders. It opens and closes MainConnection itself
		/// and returns the affected-row count.
		/// </summary>
		public static int UpdateByCondition(string strTable, List<DBQueryField> fields)
		{
			var str = "";
			foreach (var f in fields)
				str = str + StringDecoder.Lookup(-394553237 ^ -394656367) + f.Name + StringDecoder.Lookup(1503966762 ^ 1503846036) + f.Name;
			var cmdText = "update " + strTable + " set " + str.Substring(4);
			Utils.OpenConnection();
			var oleDbCommand = new OleDbCommand(cmdText, MainConnection);
			foreach (var f in fields)
				AddParameter(oleDbCommand, f);
			var num = oleDbCommand.ExecuteNonQuery();
			MainConnection.Close();
			return num;
		}

		/// <summary>
		/// Runs the given text on MainConnection without opening or closing it, so the caller must
		/// have opened it. The statement text is used exactly as passed in.
		/// </summary>
		public static int ExecuteSql(string cmdText)
		{
			return new OleDbCommand(cmdText, MainConnection).ExecuteNonQuery();
		}

		/// <summary>
		/// Same as ExecuteSql but on LocalConnection, which the caller must have opened.
		/// </summary>
		public static int ExecuteSqlOnLocal(string cmdText)
		{
			return new OleDbCommand(cmdText, LocalConnection).ExecuteNonQuery();
		}

		public static object ExecuteScalarSql(string cmdText)
		{
			return new OleDbCommand(cmdText, MainConnection).ExecuteScalar();
		}
        #endregion

        #region Factor Numbering

        /// <summary>
        /// Returns the first document number for the given pattern that is not yet stored in
        /// sCodeCol. The pattern definition is found by ID; if none matches, index 0 is used. The
        /// reset code is mapped to a date-range code for Utils.SetDates, and the starting counter
        /// comes either from the table or from the stored MaxNumber. Candidates are then generated
        /// from today's date and tried until an unused one is found. MainConnection must already be
        /// open.
        /// </summary>
        public static string GetNextPatternNumber(string sTblName, string sNumCol, string sDateCol, string sCodeCol, FactorPatterns eFactorPattern)
        {
            DateTime? dtFrom = null;
            DateTime? dtTo = null;
            var num = 0;
            for (var i = 0; i < AppConfiguration.PatternDefinitions.Length; i++)
            {
                if (AppConfiguration.PatternDefinitions[i].ID == (int)eFactorPattern)
                {
                    num = i;
                    break;
                }
            }
            var num2 = 1;
            var resetID = Pattern.GetResetID(AppConfiguration.PatternDefinitions[num].ResetCode);
            // Reset ids 4 to 6 map to the same date codes as 1 to 3 but pass false here. An id
            // outside 0 to 7 leaves dateResetCode at 0.
            bool flag = resetID < 4;
            int dateResetCode = 0;
            switch (resetID)
            {
                case 0:
                    dateResetCode = 1;
                    break;
                case 1:
                case 4:
                    dateResetCode = 2;
                    break;
                case 2:
                case 5:
                    dateResetCode = 3;
                    break;
                case 3:
                case 6:
                    dateResetCode = 4;
                    break;
                case 7:
                    dateResetCode = 7;
                    break;
            }
            Utils.SetDates(dateResetCode, ref dtFrom, ref dtTo, flag);

            var pattern1 = AppConfiguration.PatternDefinitions[num];
            pattern1.TempNumber = pattern1.MaxNumber;
            // A negative MaxNumber means the counter is read from the table: the largest numeric
            // value in sNumCol within the date range. If the query fails, for example because it
            // returns DBNull when no rows match, the counter starts from 0.
            if (pattern1.MaxNumber < 0)
            {
                var oleDbCommand = Utils.GetDateCmd("SELECT MAX(CONVERT(INT," + sNumCol + ")) FROM " + sTblName + " WHERE ", sDateCol, dtFrom, dtTo);
                try
                {
                    num2 = (int)oleDbCommand.ExecuteScalar();
                }
                catch
                {
                    num2 = 0;
                }
            }
            else
            {
                // The stored MaxNumber is continued only while MaxDate lies inside the current
                // range. Otherwise num2 stays 1, so numbering restarts.
                var between = true;
                if (dtFrom != null)
                {
                    if (AppConfiguration.PatternDefinitions[num].MaxDate < dtFrom)
                    {
                        between = false;
                    }
                }
                if (between && dtTo != null)
                {
                    if (AppConfiguration.PatternDefinitions[num].MaxDate > dtTo)
                    {
                        between = false;
                    }
                }
                if (between)
                {
                    num2 = AppConfiguration.PatternDefinitions[num].MaxNumber + 1;
                }
            }
            //check for start numbering
            if (num2 < AppConfiguration.PatternDefinitions[num].Start - 1)
            {
                num2 = AppConfiguration.PatternDefinitions[num].Start - 1;
            }
            // Records the base counter before the loop's increments.
            pattern1.TempNumber = num2;
            var str = "";
		    // Stops early if two consecutive counters produce the same text, as with a pattern
		    // that does not include the counter. That text is then returned even though it is
		    // already in use.
		    do
		    {
                num2++;
		        var factorNumber = Pattern.GetFactorNumber(DateTime.Today, num2, AppConfiguration.PatternDefinitions[num].PatternCode);
		        if (str == factorNumber)
		            break;
		        str = factorNumber;
		        // The "?" placeholder is bound by position, so the name "@number" has no effect on
		        // matching. If the count query fails, num3 stays 0 and the candidate is treated as
		        // free.
		        var oleDbCommand = new OleDbCommand("SELECT COUNT(" + sNumCol + ") FROM " + sTblName + " WHERE " + sCodeCol + "=?", MainConnection);
		        oleDbCommand.Parameters.AddWithValue("@number", factorNumber);
		        var num3 = 0;
		        try
		        {
		            num3 = (int)oleDbCommand.ExecuteScalar();
		        }
		        catch
		        {
		        }
		        if (num3 != 0)
		            continue;
		        return factorNumber;
		    } while (true);
		    // Reached only through the break above.
		    return str;
		}
		#endregion

        #region Version Checks
        /// <summary>
        /// Calls IsValueInUseWithFilter with no extra filter text.
        /// </summary>
        public static bool IsValueInUse(string tbl, string order, int id)
		{
			return IsValueInUseWithFilter(tbl, order, id, "");
		}

		/// <summary>
		/// Builds a count query from looked-up pieces, naming tbl twice, comparing the order column
		/// with id, and appending where as raw text. It returns true when the count is above zero.
		/// The scalar must be an int, or the cast throws.
		/// </summary>
		public static bool IsValueInUseWithFilter(string tbl, string order, int id, string where)
		{
			Utils.OpenConnection();
			var num = (int)ExecuteScalarSql(StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210815387) + tbl + StringDecoder.Lookup(1503966762 ^ 1503846162) + tbl + StringDecoder.Lookup(-369521761 ^ -369106181) + order + StringDecoder.Lookup(~-743672600 ^ 743814305) + id + where);
			MainConnection.Close();
			return num > 0;
		}

		/// <summary>
		/// Compares numerically, part by part, so "1.2.0" is older than "1.10.0", where a string
		/// comparison would say the opposite. Returns true only when iVersion is strictly lower. A
		/// malformed string throws.
		/// </summary>
		public static bool IsVersionOlder(string iVersion, string jVersion)
		{
			var version = new Version(jVersion);
			return new Version(iVersion).CompareTo(version) < 0;
		}

		/// <summary>
		/// When the running assembly is newer than the AppVersion stored in eainfo, writes the
		/// assembly version back to eainfo and returns true. An equal or older build returns false,
		/// and so does any failure, such as a DBNull value or an unparsable version. It does not
		/// open MainConnection.
		/// </summary>
		public static bool CheckForNewerBuild()
		{
			try
			{
				var version = new Version((string)ExecuteScalarSql("select AppVersion from eainfo where id=1"));
				var version2 = Assembly.GetExecutingAssembly().GetName().Version;
				if (version2.CompareTo(version) > 0)
				{
					ExecuteSql("UPDATE eainfo SET AppVersion='" + version2 + "' WHERE id=1");
					return true;
				}
			}
			catch
			{
				return false;
			}
			return false;
		}

		/// <summary>
		/// Returns false when the running assembly version differs from the stored AppVersion in
		/// either direction. When the assembly is older, the user is asked whether to update; on
		/// Yes, Utils.CheckUpdatesNet runs and the application exits. Any exception is swallowed
		/// and the method returns true, so an unreadable version does not block startup. The
		/// finally block closes the connection on every path.
		/// </summary>
		public static bool CheckAppVersion()
		{
			try
			{
				Utils.OpenConnection();
				var appVersion = new Version((string)ExecuteScalarSql("select AppVersion from eainfo where id=1"));
				var version = Assembly.GetExecutingAssembly().GetName().Version;
                if (version.CompareTo(appVersion) > 0)
                {
                    MainConnection.Close();
                    MessageBoxFa.Show("نسخه جاری نرم افزار (" + version + ")، جدیدتر از نسخه اصلی می باشد: " + appVersion + "\r\nجهت تداوم کار لطفا نسخه " + appVersion + " را نصب نمایید", "پایان کار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (version.CompareTo(appVersion) < 0)
                {
                    MainConnection.Close();
                    if (MessageBoxFa.Show("نسخه جاری نرم افزار (" + version + ")، قدیمی تر از نسخه اصلی می باشد: " + appVersion + "\r\nجهت تداوم کار لطفا ابتدا بروز رسانی شود، آیا مایل به بروز رسانی هستید؟", "پایان کار", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
                    {
                        Utils.CheckUpdatesNet();
                        Utils.ExitApp();
                    }
                    return false;
                }
			}
			catch
			{
			}
		    finally
		    {
		        MainConnection.Close();
		    }
		    return true;
		}

		/// <summary>
		/// Chooses the data version this edition requires from CurrentEdition and compares it with
		/// the stored AppVersion. It returns false only when the required version is newer than the
		/// stored one. An unmatched edition or any read or parse error returns true.
		/// </summary>
		public static bool CheckDatabaseVersion()
		{
			try
			{
				var appVersion = "";
				var edition = CurrentEdition;
				if (edition == StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290644596) || edition == StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326729783))
					appVersion = StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409023329);
				else if (edition == StringDecoder.Lookup(1060696778 >> 1 ^ 530343353) || edition == StringDecoder.Lookup(237625218 ^ 237621264))
					appVersion = StringDecoder.Lookup(~-1009062741 ^ 1009210410);
				else if (edition == StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409172837) || edition == StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210971399))
					appVersion = StringDecoder.Lookup(1923304432 ^ 1923426260);
				Utils.OpenConnection();
				var version = new Version((string)ExecuteScalarSql("select AppVersion from eainfo where id=1"));
				var version2 = new Version(appVersion);
                if (version2.CompareTo(version) > 0)
                {
                    MainConnection.Close();
                    MessageBoxFa.Show("نسخه جاری نرم افزار (" + version2 + ")\r\nجدیدتر از نسخه اطلاعات می باشد: " + version + "\r\nجهت تداوم کار لطفا اطلاعات را بروز رسانی نمایید", "پایان کار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
			}
			catch
			{
			}
		    finally
		    {
		        MainConnection.Close();
		    }
		    return true;
		}
        #endregion

		public static string GetStoredVersion()
		{
			Utils.OpenConnection();
			var oleDbCommand = new OleDbCommand("select AppVersion from eainfo where id=1", MainConnection);
			var appVersion = "1.0.0.0";
			try
			{
				appVersion = oleDbCommand.ExecuteScalar().ToString();
			}
			catch
			{
			}
			MainConnection.Close();
			return appVersion;
		}

		/// <summary>
		/// Probes for the DocumentsAutoNumber column by reading it, and adds it as a bit column
		/// when the read fails for any reason, not only when the column is missing. The caller must
		/// have opened MainConnection.
		/// </summary>
		public static void EnsureTableExists()
		{
			var flag = true;
			var oleDbCommand = new OleDbCommand("select DocumentsAutoNumber from eainfo where id=1", MainConnection);
			try
			{
				oleDbCommand.ExecuteReader().Close();
				flag = false;
			}
			catch
			{
				flag = true;
			}
			if (!flag)
				return;
			ExecuteSql("alter table eainfo add DocumentsAutoNumber bit");
		}

		/// <summary>
		/// Any document type not listed maps to Pay, so a caller cannot tell the default apart from
		/// a real Pay document.
		/// </summary>
		public static FinanceTypes ToFinanceType(DocTypes doctype)
		{
			switch (doctype)
			{
				case DocTypes.Received: return FinanceTypes.Received;
				case DocTypes.Pay: return FinanceTypes.Pay;
				case DocTypes.Fund: return FinanceTypes.Fund;
				case DocTypes.Harvest: return FinanceTypes.Harvest;
				case DocTypes.Income: return FinanceTypes.Income;
				case DocTypes.Cost: return FinanceTypes.Cost;
				case DocTypes.BuyCheck: return FinanceTypes.BuyCheck;
				case DocTypes.SellCheck: return FinanceTypes.SellCheck;
				case DocTypes.Transfer: return FinanceTypes.Transfer;
				case DocTypes.Wage: return FinanceTypes.Wage;
				case DocTypes.Dealing: return FinanceTypes.Dealing;
				default: return FinanceTypes.Pay;
			}
		}

        #region SMS Notification Patterns
		/// <summary>
		/// Unlisted document types fall back to the Pay section, as in ToFinanceType.
		/// </summary>
		public static SMSSections ToSmsSection(DocTypes doctype)
		{
			switch (doctype)
			{
				case DocTypes.Received: return SMSSections.Receive;
				case DocTypes.Pay: return SMSSections.Pay;
				case DocTypes.Fund: return SMSSections.Fund;
				case DocTypes.Harvest: return SMSSections.Harvest;
				case DocTypes.Income: return SMSSections.Income;
				case DocTypes.Creditor: return SMSSections.AddCreditor;
				case DocTypes.Debtor: return SMSSections.AddDebtor;
				case DocTypes.Enter: return SMSSections.InvEntry;
				case DocTypes.Exit: return SMSSections.InvExit;
				case DocTypes.InBack: return SMSSections.InvInBack;
				case DocTypes.OutBack: return SMSSections.InvOutBack;
				case DocTypes.BuyFactor: return SMSSections.FactorBuy;
				case DocTypes.SellFactor: return SMSSections.FactorSell;
				case DocTypes.BackFactor: return SMSSections.FactorBack;
				case DocTypes.ReturnFactor: return SMSSections.FactorReturn;
				case DocTypes.PreSellFactor: return SMSSections.FactorPrv;
				case DocTypes.Wage: return SMSSections.Wage;
				default: return SMSSections.Pay;
			}
		}
        #endregion

		/// <summary>
		/// The looked-up format string receives TableName, ColName and ID as its first three
		/// arguments, and freeze appends further looked-up text. The connection is opened only if
		/// needed, and its earlier state is restored afterwards. Returns true when the count is
		/// above zero.
		/// </summary>
		public static bool CountMatchingRows(string TableName, string ColName, int ID, bool freeze = false)
		{
		    var wasOpen = ComboBoxDataHelper.EnsureConnectionOpen();
			var num = (int)ExecuteScalarSql(string.Format(StringDecoder.Lookup(-683519945 >> 4 ^ -42838677) + (freeze ? StringDecoder.Lookup(347487813 >> 3 ^ 43038506) : ""), TableName, ColName, ID));
			ComboBoxDataHelper.CloseConnectionIfOpened(wasOpen);
			return num > 0;
		}

		/// <summary>
		/// Returns 0 when the trial flag reads "true", ignoring case. It returns -1 when
		/// EncryptDate is DBNull, and 1 when EncryptDate falls more than seven days before today;
		/// for example, eight days earlier gives 1, while exactly seven days earlier gives 0. Any
		/// exception, such as a missing row, returns 0. MainConnection must already be open.
		/// </summary>
		public static int CheckTrialStatus()
		{
			try
			{
				var obj = ExecuteScalarSql("select trial from eainfo where id=1");
				if ((obj != DBNull.Value) && (obj.ToString().ToLower() == "true"))
					return 0;
				var dataTimeAct = ExecuteScalarSql("select EncryptDate from eainfo where id=1");
				if (dataTimeAct == DBNull.Value)
					return -1;
                if (((DateTime)dataTimeAct).Date < DateTime.Today.AddDays(-7))
                    return 1;
			}
			catch
			{
			}
			return 0;
		}

		/// <summary>
		/// Opens MainConnection, reads one row of eainfo and closes it again. Failures propagate so
		/// that VerifyDatabase can inspect the exception message.
		/// </summary>
		private static void ProbeDatabase()
		{
			Utils.OpenConnection();
			try
			{
				var oleDbCommand = new OleDbCommand("select [id] from eainfo where id=1", MainConnection);
				var oleDbDataReader = oleDbCommand.ExecuteReader();
				oleDbDataReader.Read();
				oleDbDataReader.Close();
			}
			finally
			{
				MainConnection.Close();
			}
		}

		/// <summary>
		/// Checks that AppDirectory\UserName.mdb exists, then probes it. A message containing "not
		/// a valid password", in any case, stops at once. Any other failure runs RunRepairTool
		/// without logging and probes again. The repair tool's return value is ignored, so success
		/// is judged only by the second probe.
		/// </summary>
		public static bool VerifyDatabase()
		{
			var path = AppConfiguration.AppDirectory + @"\" + AppConfiguration.UserName + ".mdb";
			if (!File.Exists(path))
			{
				MessageBoxFa.Show(StringDecoder.Lookup(-235476944 ^ -235890174) + path, "پایان کار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}

			try
			{
				ProbeDatabase();
			}
			catch (Exception ex)
			{
				if (ex.Message.ToLower().Contains("not a valid password"))
				{
					MessageBoxFa.Show("رمز فایل پایگاه اطلاعاتی اشتباه می باشد", "پایان کار");
					return false;
				}
				try
				{
					RunRepairTool(false);
					ProbeDatabase();
				}
				catch
				{
					MessageBoxFa.Show("فایل پایگاه اطلاعاتی شما دچار مشکل شده است، لطفا تصاویر صفحه رنگی را برای پشتیبانی فنی نزد خود نگهدارید و با مراجعه به مرکز پشتیبانی از فایل پشتیبان جایگزین استفاده نمایید", "پایان کار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Reads the first active DataLocation row. The result of Read is not checked, so with no
		/// active row the column access throws, and ServerPath and UseLocalFolders keep their
		/// previous values. LocalConnection is closed in every case.
		/// </summary>
		private static void LoadDataLocation()
		{
			try
			{
				Utils.OpenConnectionLocal();
				var oleDbCommand = new OleDbCommand("SELECT [Name],[Active] FROM DataLocation WHERE [Active]=True", LocalConnection);
				var oleDbDataReader = oleDbCommand.ExecuteReader();
				oleDbDataReader.Read();
				ServerPath = oleDbDataReader["Name"].ToString();
				UseLocalFolders = bool.Parse(oleDbDataReader["Active"].ToString());
				oleDbDataReader.Close();
			}
			catch
			{
			}
			finally
			{
				LocalConnection.Close();
			}
		}

        #region Program File Locations
		/// <summary>
		/// Returns true straight away for registered installs and when local folders are off.
		/// Otherwise it rebuilds MainConnection from ServerPath, CompanyAddress, looked-up text and
		/// CompanyPhone, and sets AppDirectory to ServerPath before checking that the file exists,
		/// so AppDirectory has already changed even when the method returns false.
		/// </summary>
		public static bool ConnectToDatabase()
		{
			if (!AppConfiguration.IsRegistered)
			{
				LoadDataLocation();
				if (UseLocalFolders)
				{
					MainConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=False;Data Source=" + ServerPath + AppConfiguration.CompanyAddress + StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162879523) + AppConfiguration.CompanyPhone);
					AppConfiguration.AppDirectory = ServerPath;
					var path = ServerPath + AppConfiguration.CompanyAddress + ".mdb";
					if (!File.Exists(path))
					{
						var path2 = path;
						// For display only, Replace removes every double backslash, not just the
						// leading pair, and a trailing backslash is appended. For example,
						// \\srv\share\a.mdb becomes srv\share\a.mdb\.
						if (path.StartsWith(@"\\"))
						{
							path2 = path.Replace(@"\\", "") + @"\";
						}
						MessageBoxFa.Show(StringDecoder.Lookup(~-743672600 ^ 743833519) + path2, "پایان کار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
						return false;
					}
				}
			}
			return true;
		}
        #endregion

        #region Local Data
        /// <summary>
        /// On Yes, clears the stored password and restarts the application; on No nothing changes.
        /// </summary>
        public static void ConfirmRestart()
		{
            if (MessageBoxFa.Show("نرم افزار جهت تنظیم رمز به طور خودکار Restart خواهد شد، در صورت اطمینان رمز خود اقدام نمایید", "پایان کار", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
		    {
		        ClearLocalData();
                Utils.RestartApp();
		    }
		}

		/// <summary>
		/// The UPDATE has no WHERE clause, so Password is cleared on every DataLocation row.
		/// </summary>
		public static void ClearLocalData()
		{
			Utils.OpenConnectionLocal();
			ExecuteSqlOnLocal("Update DataLocation Set Password=''");
			LocalConnection.Close();
		}

		/// <summary>
		/// Opens the connection it is given, so that connection must be closed on entry, because
		/// Open throws on an already open connection. The "TABLE" restriction limits the schema
		/// rows to user tables, leaving out views and system tables. Column 2 of the Tables schema
		/// rowset is TABLE_NAME.
		/// </summary>
		public static List<string> GetTableNames(OleDbConnection conn)
		{
			var restrictionValues = new[] { null, null, null, "TABLE" };
			conn.Open();
			var dataTable = conn.GetSchema("Tables", restrictionValues);
			conn.Close();
			var list = new List<string>();
			for (var i = 0; i < dataTable.Rows.Count; i++)
				list.Add(dataTable.Rows[i][2].ToString());
			return list;
		}
        #endregion

        #region Other
		/// <summary>
		/// Returns true only when this call opened the connection. Passing that result to
		/// CloseIfOpened leaves open a connection that an outer caller had opened.
		/// </summary>
		public static bool OpenIfClosed()
		{
			var flag = MainConnection.State != System.Data.ConnectionState.Open;
			if (flag)
				Utils.OpenConnection();
			return flag;
		}

		public static void CloseIfOpened(bool open)
		{
			if (open)
				MainConnection.Close();
		}
        #endregion

        #region BackUp Logic
		/// <summary>
		/// Returns true when automatic backup is off or not yet due. It is due when BackupDays is 0
		/// or at least BackupDays have passed since LastBackup; for example, 2.5 days against a
		/// setting of 3 is not due. GetBackupFilePath performs the actual copy and returns the
		/// copied file's path. A missing file or any exception returns false, and LastBackup is
		/// updated only after a successful copy.
		/// </summary>
		public static bool RunAutoBackup()
		{
			if (!Utils.DisplayData.BackupAuto)
				return true;
			var ts = new TimeSpan(DateTime.Now.Ticks);
			var ts2 = new TimeSpan(Utils.DisplayData.LastBackup.Ticks);
			if ((Utils.DisplayData.BackupDays == 0) || (ts.Subtract(ts2).TotalDays >= Utils.DisplayData.BackupDays))
			{
				try
				{
				    if (!File.Exists(GetBackupFilePath(Utils.DisplayData.BackupPath, BackupType.Offline)))
				        return false;
					Utils.OpenConnection();
					ExecuteSql("UPDATE Accounts SET LastBackup=#" + PersianDateHelper.FormatGregorianDateDigits(DateTime.Today) + "# WHERE ID=1");
					MainConnection.Close();
				}
				catch
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Uses the same due-date rule as RunAutoBackup, with the web settings. BackupWebType 0
		/// selects the FTP form, and any other value selects the mail form. Only an OK dialog
		/// result records today as LastBackupWeb and returns true.
		/// </summary>
		public static bool RunWebAutoBackup()
		{
			if (!Utils.DisplayData.BackupWebAuto)
				return true;
			var ts = new TimeSpan(DateTime.Now.Ticks);
			var ts2 = new TimeSpan(Utils.DisplayData.LastBackupWeb.Ticks);
			if ((Utils.DisplayData.BackupWebDays == 0) || (ts.Subtract(ts2).TotalDays >= Utils.DisplayData.BackupWebDays))
			{
				try
				{
                    if ((Utils.DisplayData.BackupWebType == 0 ? new WebBackupLoadingForm(Utils.DisplayData.BackupWebFtpServer, Utils.DisplayData.BackupWebFtpUser, Utils.DisplayData.BackupWebFtpPass, false) : new WebBackupLoadingForm(Utils.DisplayData.BackupWebMailServer, Utils.DisplayData.BackupWebPort, Utils.DisplayData.BackupWebSsl, Utils.DisplayData.BackupWebMailUser, Utils.DisplayData.BackupWebMailPass, Utils.DisplayData.BackupWebMailSender, Utils.DisplayData.BackupWebMailReceiver, false)).ShowDialog() == DialogResult.OK)
					{
						Utils.OpenConnection();
						ExecuteSql("UPDATE Accounts SET LastBackupWeb=#" + PersianDateHelper.FormatGregorianDateDigits(DateTime.Today) + "# WHERE ID=1");
						MainConnection.Close();
						return true;
					}
					return false;
				}
				catch
				{
					return false;
				}
			}
			return true;
		}
        #endregion

        #region Backup Files
            /// <summary>
            /// Backs up into the save folder under AppDirectory, with no description suffix.
            /// </summary>
            public static string BackupDatabase(BackupType saveExcel, bool writeLog = true)
            {
                return CreateBackupFile(saveExcel, "", writeLog);
            }
            
            /// <summary>
            /// Backs up into locationName instead of the default folder and returns the copied
            /// database file's path.
            /// </summary>
            public static string GetBackupFilePath(string locationName, BackupType saveExcel, bool writeLog = true)
            {
                return CreateBackupFileInFolder(locationName, saveExcel, "", writeLog);
            }

            public static string CreateBackupFile(BackupType saveExcel, string desc, bool writeLog = true)
            {
                
                var str = AppConfiguration.AppDirectory;
                // Adds a separator only when needed: both "App" and "App\" become a path ending in
                // "App\save".
                str = str.EndsWith("\\") ? str + "save" : str + "\\save";
                return CreateBackupFileInFolder(str, saveExcel, desc, writeLog);
            }

            /// <summary>
            /// arrSaveExcel supplies a folder-name suffix and arrSaveType supplies a log name, both
            /// indexed by (int)saveExcel. Each array has 19 entries, so every BackupType value must
            /// fall between 0 and 18, and the entries must follow the enum's order, or the lookup
            /// throws or picks the wrong label.
            /// </summary>
            public static string CreateBackupFileInFolder(string locationName, BackupType saveExcel, string desc, bool writeLog = true)
            {
                string[] arrSaveExcel = new[] {
                    StringDecoder.Lookup(1743095623 ^ 1742991557),
                    StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983944496),
                    StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408589093),
                    StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210813703),
                    StringDecoder.Lookup(~2103904859 ^ -2103541242),
                    StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290521070),
                    StringDecoder.Lookup(~235327713 ^ -234923862),
                    StringDecoder.Lookup(-1898013432 ^ -1898386762),
                    StringDecoder.Lookup(2049848695 ^ 2049458879),
                    StringDecoder.Lookup(-1419697735 ^ -1419291029),
                    StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076748452),
                    StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076748446),
                    StringDecoder.Lookup(~-743672600 ^ 743832825),
                    StringDecoder.Lookup(-1120935232 ^ -1121348296),
                    StringDecoder.Lookup(736546601 ^ -560914322 ^ -177105083),
                    StringDecoder.Lookup(~307172915 ^ -306802240),
                    StringDecoder.Lookup(-1898013432 ^ -1898388194),
                    StringDecoder.Lookup(-466364531 >> 1 ^ -232811546),
                    StringDecoder.Lookup(1826234773 ^ 1826380223)
                };
                string[] arrSaveType = new[] {
                    StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210811049),
                    StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140737680),
                    StringDecoder.Lookup(64147375 ^ 64272191),
                    StringDecoder.Lookup(-796405615 << 6 ^ 569531520),
                    StringDecoder.Lookup(1553791176 ^ 1553639020),
                    StringDecoder.Lookup(-1167675373 ^ -1168062261),
                    StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830675481),
                    StringDecoder.Lookup(-446094225 >> 5 ^ -13815301),
                    StringDecoder.Lookup(1705203789 ^ 1705320597),
                    StringDecoder.Lookup(-72017439 ^ -72130247),
                    StringDecoder.Lookup(-392576309 ^ -392185289),
                    StringDecoder.Lookup(-769447536 << 1 ^ -1539298760),
                    StringDecoder.Lookup(2110435819 >> 3 ^ 264187657),
                    StringDecoder.Lookup(-623669732 >> 2 ^ -156067169),
                    StringDecoder.Lookup(-370340105 ^ -370444355),
                    StringDecoder.Lookup(-201847313 ^ -201427825),
                    StringDecoder.Lookup(-623669732 >> 2 ^ -156067077),
                    StringDecoder.Lookup(440674665 ^ 440553905),
                    StringDecoder.Lookup(-369521761 ^ -369102009)
                };

                // Folder stamp: the current time in a looked-up format, then the type suffix, then
                // desc.
                var stamp = DateTime.Now.ToString(StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047562913)) + arrSaveExcel[(int)saveExcel] + desc;
                var extLocation = locationName;
                if (!extLocation.EndsWith(StringDecoder.Lookup(-1365633708 ^ -1365617304)))
                    extLocation += StringDecoder.Lookup(1863725817 ^ 1863742149);

                var sourcePath = "";
                var destPath = "";
                // In local-folder mode the folder and file names come from CompanyName and
                // CompanyAddress, otherwise from LicenseKey and UserName. CreateDirectory does
                // nothing when the folder already exists.
                if (UseLocalFolders)
                {
                    extLocation = Path.Combine(extLocation, AppConfiguration.CompanyName + StringDecoder.Lookup(-1338301230 ^ -1338365510) + stamp);
                    Directory.CreateDirectory(extLocation);
                    sourcePath = Path.Combine(AppConfiguration.AppDirectory, AppConfiguration.CompanyAddress + StringDecoder.Lookup(-2093659045 ^ -2093678181));
                    destPath = Path.Combine(extLocation, AppConfiguration.CompanyAddress + StringDecoder.Lookup(-892737463 ^ -892754551));
                }
                else
                {
                    extLocation = Path.Combine(extLocation, AppConfiguration.LicenseKey + StringDecoder.Lookup(543089302 ^ 543158270) + stamp);
                    Directory.CreateDirectory(extLocation);
                    sourcePath = Path.Combine(AppConfiguration.AppDirectory, AppConfiguration.UserName + StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983824250));
                    destPath = Path.Combine(extLocation, AppConfiguration.UserName + StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077135032));
                }
                // Overwrites any file with the same name. A copy failure propagates to the caller,
                // where RunAutoBackup catches it.
                System.IO.File.Copy(sourcePath, destPath, true);
                // The returned path and the logged description point to the copied database file,
                // not to the backup folder.
                var fileLocation = destPath;
                var copyExtras = false;
                // Only the types listed copy the extra files; others, such as Backup and Offline,
                // copy just the database file.
                switch (saveExcel)
                {
                    case BackupType.Manual:
                    case BackupType.OfflineSync:
                    case BackupType.OnlineSync:
                    case BackupType.RemoteBackup:
                    case BackupType.PreSell:
                    case BackupType.BackupBin:
                    case BackupType.Scheduled:
                    case BackupType.BeforeRestore:
                    case BackupType.BeforeUpdate:
                    case BackupType.BeforeImport:
                    case BackupType.BeforeExit:
                        copyExtras = true;
                        break;
                }
                if (copyExtras)
                {
                    var str3 = new[] {
                        StringDecoder.Lookup(-1419697735 ^ -1419290511),
                        StringDecoder.Lookup(-2093659045 ^ -2093795961),
                        StringDecoder.Lookup(~1616439396 ^ -1616810393),
                        StringDecoder.Lookup(-657995218 << 5 ^ 419381202),
                        StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63064771),
                        StringDecoder.Lookup(~-2096063659 ^ 2095652500),
                        StringDecoder.Lookup(-769447536 << 1 ^ -1539298956)
                    };
                    // Each extra file goes into a subfolder of the backup folder. Failures are
                    // ignored file by file, so one missing file does not stop the rest.
                    foreach (var text in str3)
                    {
                        try
                        {
                            sourcePath = Path.Combine(AppConfiguration.AppDirectory, text);
                            destPath = Path.Combine(extLocation, StringDecoder.Lookup(-1120935232 ^ -1121347414) + text);
                            Directory.CreateDirectory(Path.Combine(extLocation, StringDecoder.Lookup(1674160567 ^ 1674564557)));
                            System.IO.File.Copy(sourcePath, destPath, true);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // When SerialNumber is set, the folder of that name under AppDirectory is
                    // copied as a whole.
                    if (AppConfiguration.SerialNumber != "")
                    {
                        sourcePath = Path.Combine(AppConfiguration.AppDirectory, AppConfiguration.SerialNumber);
                        destPath = Path.Combine(extLocation, AppConfiguration.SerialNumber);
                        Utils.CopyDirectory(sourcePath, destPath);
                    }
                }
                // Logged with Type 1, the type's name from arrSaveType, and the copied file path.
                if (writeLog)
                    Log.Insert(new Log { Name = arrSaveType[(int)saveExcel], Type = 1, Desc = fileLocation });
                return fileLocation;
            }
        #endregion

        /// <summary>
        /// Same as RunRepairTool, but logs the backup it takes first.
        /// </summary>
        public static string BackupBeforeRepair()
		{
			return RunRepairTool(true);
		}

		/// <summary>
		/// Copies the database first with BackupType.Backup, so a copy exists before the external
		/// tool runs. The argument is UserName, looked-up text and ExpiryDate, passed through
		/// LicenseManager.Encrypt; if encryption throws, the plain text is passed instead. The tool
		/// runs with no window, and only the first line of its standard output is read; the method
		/// does not wait for the process to exit. Five known replies map to fixed results, and
		/// anything else, including no output at all (ReadLine returns null), maps to a sixth. A
		/// failure to start or read returns "E".
		/// </summary>
		public static string RunRepairTool(bool writeLog)
		{
			BackupDatabase(BackupType.Backup, writeLog);
		    var path = AppConfiguration.UserName + StringDecoder.Lookup(-370340105 ^ -370326729) + AppConfiguration.ExpiryDate;
		    try
			{
                path = LicenseManager.Encrypt(path, StringDecoder.Lookup(~-1085234736 ^ 1084826791));
			}
			catch
			{
			}
			var process = new Process { StartInfo = { FileName = StringDecoder.Lookup(-370340105 ^ -370445207), Arguments = path, UseShellExecute = false, CreateNoWindow = true, RedirectStandardOutput = true } };
			try
			{
				process.Start();
				var str = process.StandardOutput.ReadLine();
				var str2 = "";
                if (str == StringDecoder.Lookup(1039846130 ^ 1039970354))
                    str2 = StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210810765);
                else if (str == StringDecoder.Lookup(1447767909 ^ 1447908781))
                    str2 = StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121116210);
                else if (str == StringDecoder.Lookup(~1455519614 ^ -1455885733))
                    str2 = StringDecoder.Lookup(-1989882370 << 5 ^ 748667934);
                else if (str == StringDecoder.Lookup(1790461617 ^ 1790852189))
                    str2 = StringDecoder.Lookup(-236284921 >> 5 ^ -7788352);
                else if (str == StringDecoder.Lookup(38863616 ^ 170113685 ^ 141869931))
                    str2 = StringDecoder.Lookup(79519446 ^ 79372852);
                else
                    str2 = StringDecoder.Lookup(-657995218 << 5 ^ 419379368);
                return str2;
			}
			catch
			{
                return "E";
			}
		}
	}
}
