/*
 * Seeds and reads an OLE DB database for the AccessMaintenance class. Each seeding method makes a
 * BeforeUpgrade backup, opens the shared MainConnection through Utils.OpenConnection, runs a fixed
 * series of looked-up statements through ExecuteSql, and closes the connection in finally.
 * SeedClasses and SeedScores then hand the still-open connection to SeedStudents and SeedRecords,
 * which insert consecutively numbered rows. Each query method opens the connection itself, copies
 * every row into a Record or SubCategory list, then closes the reader and the connection.
 * BuildSortClause only assembles text from a SearchFilter, and the two licence checks forward to
 * LicenseValidator.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using static StringTable.StringDecoder;
using Database;
using ValdaLor.Code;
using ValdaLor.Entities;
using Records;
using SubItems;

namespace DataSeeding
{
    internal partial class AccessMaintenance : DatabaseHelper
    {
        #region Old Version

        /// <summary>
        /// Backs up first, then runs three looked-up statements in order. Any exception from the
        /// backup, the connection or a statement is caught and discarded. The statements after the
        /// failing one are skipped, and the caller gets no sign of it because the method returns
        /// normally.
        /// </summary>
        private static void SeedSubjects()
        {
            try
            {
                CreateBackupFile(BackupType.BeforeUpgrade, Lookup(1047982855 ^ 1047817393), true);
                Utils.OpenConnection();
                ExecuteSql(Lookup(-892737463 ^ -892635251));
                ExecuteSql(Lookup(-796405615 << 6 ^ 569803902));
                ExecuteSql(Lookup(-431210761 ^ -431055341));
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even when CreateBackupFile threw before the connection was opened.
                // OleDbConnection.Close may be called on a connection that is already closed, so
                // this step does not throw in that case.
                MainConnection.Close();
            }
        }
        /// <summary>
        /// Same backup, open, run and close sequence as SeedSubjects, but with ten statements. A
        /// failure at any step abandons the statements after it and is swallowed by the empty
        /// catch.
        /// </summary>
        private static void SeedGrades()
        {
            try
            {
                CreateBackupFile(BackupType.BeforeUpgrade, Lookup(2077154680 ^ 2076998898), true);
                Utils.OpenConnection();
                ExecuteSql(Lookup(1021414343 ^ 1021520479));
                ExecuteSql(Lookup(-1121194561 ^ 1172995885 ^ -121425792));
                ExecuteSql(Lookup(-1893515336 ^ -1893622332));
                ExecuteSql(Lookup(1085234735 ^ 1085144269));
                ExecuteSql(Lookup(~1659286962 ^ -1659115239));
                ExecuteSql(Lookup(1884042494 ^ 1884197044));
                ExecuteSql(Lookup(-896114700 ^ -896206156));
                ExecuteSql(Lookup(440674665 ^ 440831181));
                ExecuteSql(Lookup(1009062740 ^ 1009235292));
                ExecuteSql(Lookup(-1919908198 ^ -1919803368));
            }
            catch (Exception)
            {
            }
            finally
            {
                MainConnection.Close();
            }
        }
        /// <summary>
        /// Runs eight statements, then inserts the starting rows through SeedStudents while the
        /// connection is still open. Everything happens inside one try block, so a failing
        /// statement also prevents the inserts.
        /// </summary>
        private static void SeedClasses()
        {
            try
            {
                CreateBackupFile(BackupType.BeforeUpgrade, Lookup(388064172 << 5 ^ -466693252), true);
                Utils.OpenConnection();
                ExecuteSql(Lookup(2049848695 ^ 2049741437));
                ExecuteSql(Lookup(-392576309 ^ -392469169));
                ExecuteSql(Lookup(-1436564886 ^ -1308416291 ^ 408833221));
                ExecuteSql(Lookup(543089302 ^ 542920528));
                ExecuteSql(Lookup(-1763110146 ^ -1762942244));
                ExecuteSql(Lookup(1524631828 ^ 1524807730));
                ExecuteSql(Lookup(-1989882370 << 5 ^ 748358414));
                ExecuteSql(Lookup(625592058 ^ 625701868));
                // Must stay inside the try block, ahead of the finally that closes MainConnection,
                // because SeedStudents uses the connection without opening it. Its exceptions end
                // up in the catch below.
                SeedStudents();
            }
            catch (Exception)
            {
            }
            finally
            {
                MainConnection.Close();
            }
        }
        /// <summary>
        /// Inserts five rows with consecutive ids on the already open MainConnection and never
        /// opens or closes it itself. Callers must open the connection first, and any exception
        /// from ExecuteSql propagates to them.
        /// </summary>
        private static void SeedStudents()
        {
            OleDbCommand oleDbCommand = new OleDbCommand(Lookup(-1893515336 ^ -1893627340), MainConnection);
            int num = 1;
            try
            {
                // The next id is one past the scalar result. If the query throws, or returns
                // DBNull or a non-int so that the cast throws, num keeps its starting value of 1.
                // Example: a result of 7 makes the five inserts use ids 8, 9, 10, 11 and 12.
                num = (int)oleDbCommand.ExecuteScalar() + 1;
            }
            catch
            {
            }

            // One format template is shared by all five inserts. Its placeholders {0} to {6}
            // receive the id, two looked-up values, false, a third looked-up value, false and
            // true. string.Format writes the booleans as False and True.
            string str =
                Lookup(
                    -898919078 ^
                    -1269154 ^
                    897951320);
            // num++ passes the current id and then advances it, so each later insert takes the
            // following number.
            ExecuteSql(string.Format(str,
                                     num++,
                                     Lookup(
                                         388064172 << 5 ^
                                         -466698136),
                                     Lookup(
                                         2096063658 ^
                                         2095971296),
                                     false,
                                     Lookup(
                                         371085336 ^
                                         371086504),
                                     false,
                                     true));
            ExecuteSql(string.Format(str,
                                     num++,
                                     Lookup(
                                         1521682207 ^
                                         1521594647),
                                     Lookup(
                                         -486045973 ^
                                         -486205023),
                                     false,
                                     Lookup(
                                         2134051509 ^
                                         2134052357),
                                     false,
                                     true));
            ExecuteSql(string.Format(str,
                                     num++,
                                     Lookup(
                                         743672599 ^
                                         743521583),
                                     Lookup(
                                         1014725677 ^
                                         1014621031),
                                     false,
                                     Lookup(
                                         534200381 ^
                                         534201485),
                                     false,
                                     true));
            ExecuteSql(string.Format(str,
                                     num++,
                                     Lookup(
                                         983808698 ^
                                         983633104),
                                     Lookup(
                                         944915362 ^
                                         944823528),
                                     false,
                                     Lookup(
                                         -72017439 ^
                                         -72016559),
                                     false,
                                     true));
            ExecuteSql(string.Format(str,
                                     num++,
                                     Lookup(
                                         882260255 ^
                                         882151299),
                                     Lookup(
                                         1962036376 ^
                                         -915712186 ^
                                         -1113881452),
                                     false,
                                     Lookup(
                                         237625218 ^
                                         237624114),
                                     false,
                                     true));
        }
        /// <summary>
        /// Runs a single statement after the backup, then inserts the follow-up rows through
        /// SeedRecords on the same open connection. Failures at any step are swallowed.
        /// </summary>
        private static void SeedScores()
        {
            try
            {
                CreateBackupFile(BackupType.BeforeUpgrade, Lookup(2065457693 ^ 2065618137), true);
                Utils.OpenConnection();
                ExecuteSql(Lookup(-1770700618 ^ -1770523036));
                // SeedRecords depends on MainConnection being open, so it has to run here, before
                // finally closes the connection.
                SeedRecords();
            }
            catch (Exception)
            {
            }
            finally
            {
                MainConnection.Close();
            }
        }
        /// <summary>
        /// Inserts twelve rows with consecutive ids on the open MainConnection, using a
        /// three-placeholder template: id, a looked-up value and another looked-up value. It
        /// neither opens nor closes the connection.
        /// </summary>
        private static void SeedRecords()
        {
            OleDbCommand oleDbCommand = new OleDbCommand(Lookup(-179336500 ^ 39393941 ^ -149674219), MainConnection);
            int num = 1;
            try
            {
                // Uses the same fallback as SeedStudents: a failed query or failed cast leaves num
                // at 1. Example: a scalar result of 20 makes the twelve inserts use ids 21 through
                // 32.
                num = (int)oleDbCommand.ExecuteScalar() + 1;
            }
            catch
            {
            }

            string
                str =
                    Lookup(
                        -1365633708 ^
                        -1365733882);
            ExecuteSql(string.Format(str,
                                     num++,
                                     Lookup(
                                         -984722232 << 2 ^
                                         356238668),
                                     Lookup(
                                         1014725677 ^
                                         1014614917)));
            ExecuteSql(string.Format(str,
                                     num++,
                                     Lookup(
                                         -1377291775 ^
                                         -1377131367),
                                     Lookup(
                                         -2070242077 ^
                                         -2070402229)));
            ExecuteSql(string.Format(str,
                                     num++,
                                     Lookup(
                                         -354221528 ^
                                         -354315028),
                                     Lookup(
                                         534200381 ^
                                         534116245)));
            ExecuteSql(string.Format(str,
                                     num++,
                                     Lookup(
                                         2030474622 ^
                                         2030305916),
                                     Lookup(
                                         -2023656546 ^
                                         -2023504842)));
            ExecuteSql(string.Format(str,
                                     num++,
                                     Lookup(
                                         -1421137832 ^
                                         -1421230312),
                                     Lookup(
                                         -2127186779 ^
                                         1909934749 ^
                                         -253736560)));
            ExecuteSql(string.Format(str,
                                     num++,
                                     Lookup(
                                         -993749654 << 5 ^
                                         -1735378380),
                                     Lookup(
                                         -392576309 ^
                                         -392465053)));
            ExecuteSql(string.Format(str,
                                     num++,
                                     Lookup(
                                         -892737463 ^
                                         -892633111),
                                     Lookup(
                                         -370340105 ^
                                         -370165409)));
            ExecuteSql(string.Format(str,
                                     num++,
                                     Lookup(
                                         -400943141 << 3 ^
                                         1087514892),
                                     Lookup(
                                         -1120935232 ^
                                         -1121102488)));
            ExecuteSql(string.Format(str,
                                     num++,
                                     Lookup(
                                         264320394 ^
                                         264482178),
                                     Lookup(
                                         1244805846 ^
                                         1244695934)));
            ExecuteSql(string.Format(str,
                                     num++,
                                     Lookup(
                                         -655715979 ^
                                         -655881925),
                                     Lookup(
                                         882260255 ^
                                         882151095)));
            ExecuteSql(string.Format(str,
                                     num++,
                                     Lookup(
                                         -235476944 ^
                                         -235638620),
                                     Lookup(
                                         -88607531 ^
                                         -88784003)));
            ExecuteSql(string.Format(str,
                                     num++,
                                     Lookup(
                                         -896114700 ^
                                         -896219356),
                                     Lookup(
                                         2029107516 ^
                                         2029194900)));
        }
        #endregion

        #region New Version

        #region User Token
        
        /// <summary>
        /// Returns whatever LicenseValidator.ValidateModuleAccess reports for the given number,
        /// without any local caching or checks.
        /// </summary>
        public static bool IsActiveSubject( int a )
        {
            return App.Licensing2.LicenseValidator.ValidateModuleAccess(a);
        }

        /// <summary>
        /// Returns whatever LicenseValidator.ValidateLicense reports for the given number, without
        /// any local caching or checks.
        /// </summary>
        public static bool CheckLicense( int a )
        {
            return App.Licensing2.LicenseValidator.ValidateLicense(a);
        }
        #endregion

        #region SubJect
        /// <summary>
        /// Reads subject rows into Record objects, optionally restricted by grade. Memo receives
        /// one of two looked-up labels, chosen from a column's value, or an empty string when
        /// neither value matches.
        /// </summary>
        public static List<Record> GetSubjectsByGrade(int a)
        {
            string s2 =
                "";
            // Only positive grades add the looked-up filter fragment followed by the number. For
            // example, a = 3 appends the fragment and "3", while zero or a negative value runs the
            // base command text alone.
            if (a > 0)
            {
                s2 =
                    Lookup(
                        -466364531 >> 1 ^
                        -233087888) +
                    a.ToString();
            }
            List<Record> subjectList = new List<Record>();
            Utils.OpenConnection();
            // The command text is the looked-up base text plus s2. Because a is an int, only
            // digits, and possibly a sign, are ever concatenated into it.
            OleDbDataReader oleDbDataReader =
                new OleDbCommand(
                        Lookup(
                            1962036376 ^
                            -915712186 ^
                            -1113871302) +
                        s2,
                        MainConnection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                string subType = "";
                // The two comparisons read columns named by different lookup keys. The first match
                // wins, and a row matching neither keeps subType empty.
                if (oleDbDataReader[
                    Lookup(
                        735564787 ^
                        735406739)].ToString() ==
                    Lookup(
                        440674665 ^
                        440832031))
                {
                    subType = Lookup( 1047982855 ^ 1047808633 );
                }
                else if (oleDbDataReader[
                    Lookup(
                        625592058 ^
                        625704858)].ToString() ==
                         Lookup(
                             -748397537 ^
                             -1007586297 ^
                             278368658))
                {
                    subType = Lookup(388064172 << 5 ^ -466695148);
                }
                // SubID is cast straight to int, so a null or non-integer value in that column
                // throws and ends the read. SubCode, SubName and Description are trimmed, but
                // Remark is kept exactly as stored.
                Record subject =
                    new Record()
                        {
                            SubID =
                                (int)
                                oleDbDataReader[
                                    Lookup(
                                        -657995218 << 5 ^
                                        419119942)],
                            SubCode =
                                oleDbDataReader[
                                    Lookup(
                                        735564787 ^
                                        735406675)].ToString()
                                                   .Trim(),
                            SubName =
                                oleDbDataReader[
                                    Lookup(
                                        1962036376 ^
                                        -915712186 ^
                                        -1113873794)].ToString()
                                                    .Trim(),
                            Description =
                                oleDbDataReader[
                                    Lookup(
                                        -394553237 ^
                                        -394714677)].ToString()
                                                    .Trim(),
                            Remark =
                                oleDbDataReader[
                                    Lookup(
                                        -690839235 ^
                                        -690969567)].ToString(),
                            Memo = subType
                        };
                subjectList.Add(subject);
            }
            // The reader and connection are closed only after every row has been read. An
            // exception inside the loop leaves this step, and the close after it, unreached.
            oleDbDataReader.Close();
            MainConnection.Close();
            return subjectList;
        }

        #endregion

        #region Sort Field

        /// <summary>
        /// Builds sort text from a looked-up prefix, a primary field and direction, and an optional
        /// secondary field and direction. When the filter's Sort1 is set it takes priority over the
        /// fallback field a and direction c.
        /// </summary>
        public static string BuildSortClause(string a, bool c, SearchFilter d)
        {
            string returnValue =
                Lookup(
                    1705203789 ^
                    1705107853);
            // With Sort1 null, the fallback field a is used and the direction comes from c rather
            // than SortAsc1.
            string fieldName = d.Sort1 ?? a;
            bool isAsc = d.Sort1 == null ? c : d.SortAsc1;
            returnValue += fieldName +
                           (isAsc
                                ? Lookup(
                                    1243662825 >> 4 ^
                                    77641080)
                                : Lookup(
                                    -486045973 ^
                                    -486195405));
            // The secondary key is added only when Sort1 is set, Sort2 is non-null, and Sort2
            // differs from Sort1. Example: Sort1 "Code" and Sort2 "Code" yield the prefix, "Code"
            // and its direction only. Sort1 null with Sort2 "Name" ignores Sort2 entirely.
            if (d.Sort1 != null && d.Sort1 != d.Sort2)
            {
                // A looked-up separator, then Sort2, then the direction fragment picked by
                // SortAsc2 is appended. The direction fragments here come from different lookup
                // keys than the primary ones.
                returnValue += d.Sort2 == null
                                   ? ""
                                   : Lookup(
                                       -394553237 ^
                                       -394714727) +
                                     d.Sort2 +
                                     (d.SortAsc2
                                          ? Lookup(
                                              ~235327713 ^
                                              -235170056)
                                          : Lookup(
                                              1085234735 ^
                                              1085138935));
            }

            return returnValue;
        }
        #endregion

        #region Student

        /// <summary>
        /// Lists contacts as Record(id, display text) pairs. The display text is one column's
        /// value, optionally extended with another column's value depending on the ShowMobile
        /// setting.
        /// </summary>
        public static List<Record> GetContacts()
        {
            List<Record> list =
                new List<Record>();
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader =
                new OleDbCommand(Lookup(-1365633708 ^ -1365726034), MainConnection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                string item =
                    oleDbDataReader[Lookup(-892737463 ^ -892644887)].ToString();
                // The extra text is appended only when ShowMobile equals 2 and the tested column
                // is non-empty. DBNull also converts to an empty string, so rows with null in that
                // column get the plain text. The appended value comes from a column looked up
                // under a different key.
                if (Utils.DisplayData.ShowMobile == 2 &&
                    oleDbDataReader[Lookup(1524631828 ^ 1524763656)]
                        .ToString() !=
                    "")
                {
                    item += Lookup(1224177223 ^ 1224135793) +
                            oleDbDataReader[Lookup(-1865673342 ^ -1865543522)].ToString();
                }
                // The id column is cast directly to int, so a null or non-integer id throws and
                // stops the listing before the reader and connection are closed.
                list.Add(
                    new Record(
                        (int)
                        oleDbDataReader[
                            Lookup(-1338301230 ^ -1338432940)],
                        item));
            }
            oleDbDataReader.Close();
            MainConnection.Close();
            return list;
        }

        #endregion

        #region Class

        /// <summary>
        /// Reads every row of the looked-up query into SubCategory objects built from an int id
        /// column and a text column. The connection is opened at the start and closed once all rows
        /// have been read.
        /// </summary>
        public static List<SubCategory> GetSubCategories()
        {
            List<SubCategory> list =
                new List<SubCategory>();
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader =
                new OleDbCommand(
                        Lookup(
                            1462819958 ^
                            1462921042),
                        MainConnection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                // The id is cast to int without a null check, while the second column goes through
                // ToString, so a DBNull name becomes an empty string.
                list.Add(
                    new SubCategory(
                        (int)
					oleDbDataReader[
						Lookup(642303565 ^ 642337487)],
					oleDbDataReader[Lookup(-2127186779 ^ 1909934749 ^ -253737598)]
						.ToString()));
            }
            oleDbDataReader.Close();
            MainConnection.Close();
            return list;
        }


        #endregion

        #endregion
    }
}
