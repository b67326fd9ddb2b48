/*
 * Runs one-off database maintenance steps, each as a fixed sequence: make a backup, open the
 * shared connection, execute a series of stored command texts in order, then close the connection
 * in a finally block. Every step catches any exception, so a failure stops the rest of that step's
 * statements without reaching the caller. The debtor-display reset also changes and saves the
 * display settings, but only when all of its statements complete. The private final step runs
 * three statements and then two more routines while the connection is still open.
 */
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using System;
using System.Data.Common;

namespace DataSeeding
{
    internal partial class AccessMaintenance : DatabaseHelper
    {
        /// <summary>
        /// Returns the position of the first entry in UserAccess.AccessForms whose Name equals the
        /// argument (ordinal, case-sensitive string equality), or -1 when nothing matches,
        /// including when the array is empty; Array.FindIndex throws if the array itself is null.
        /// </summary>
        private static int FindAccessFormIndex(string a)
        {
            return Array.FindIndex<AccessForm>(UserAccess.AccessForms, (AccessForm n) => n.Name == a);
        }

        /// <summary>
        /// Makes a backup, then runs six statements in sequence; the display flag below changes
        /// only if the backup and all six succeed.
        /// </summary>
        public static void ResetDebtorDisplay()
        {
            try
            {
                // The backup comes before the connection is opened and before any statement, so if
                // it throws, none of the statements run while the finally block still closes the
                // connection.
                CreateBackupFile(BackupType.BeforeUpdate, StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642423191), true);
                // Every ExecuteSql call below uses this connection, and the finally block closes
                // it whether the statements succeed or fail.
                Utils.OpenConnection();
                ExecuteSql(StringTable.StringDecoder.Lookup(-1365633708 ^ -1365751108));
                ExecuteSql(StringTable.StringDecoder.Lookup(-88607531 ^ -88763209));
                ExecuteSql(StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176844881));
                ExecuteSql(StringTable.StringDecoder.Lookup(1039846130 ^ 1039707034));
                ExecuteSql(StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63328517));
                ExecuteSql(StringTable.StringDecoder.Lookup(371085336 ^ 370946668));
            }
            catch (Exception)
            {
                // Returning here skips the PreDebtor update after the try, so a failed statement
                // leaves the display settings untouched; the finally block still runs before the
                // method exits.
                return;
            }
            finally
            {
                MainConnection.Close();
            }
            // Reached only after the try block finished without an exception. The flag is set
            // first, then Save and Read are called in that order, so the values read back come
            // after the save.
            Utils.DisplayData.PreDebtor = 1;
            Utils.DisplayData.Save();
            Utils.DisplayData.Read();
        }

        /// <summary>
        /// Makes a backup, then runs eighteen statements in a fixed order. An exception from any of
        /// them is caught and discarded: the statements before it stay applied, the ones after it
        /// never run, and the caller gets no signal either way.
        /// </summary>
        public static void ApplyFirstPatch()
        {
            try
            {
                CreateBackupFile(BackupType.BeforeUpdate, StringTable.StringDecoder.Lookup(1503966762 ^ 1504105760), true);
                Utils.OpenConnection();
                ExecuteSql(StringTable.StringDecoder.Lookup(-201847313 ^ -201691401));
                ExecuteSql(StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054116547));
                ExecuteSql(StringTable.StringDecoder.Lookup(-2093659045 ^ -2093537307));
                ExecuteSql(StringTable.StringDecoder.Lookup(-1282640977 ^ -1282531447));
                ExecuteSql(StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290785482));
                ExecuteSql(StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014567123));
                ExecuteSql(StringTable.StringDecoder.Lookup(-370340105 ^ -370187385));
                ExecuteSql(StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023547268));
                ExecuteSql(StringTable.StringDecoder.Lookup(1705203789 ^ 1705061087));
                ExecuteSql(StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826116245));
                ExecuteSql(StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1062192338));
                ExecuteSql(StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133265053));
                ExecuteSql(StringTable.StringDecoder.Lookup(-1911792827 ^ -1911673073));
                ExecuteSql(StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087556192));
                ExecuteSql(StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871158591));
                ExecuteSql(StringTable.StringDecoder.Lookup(-1911792827 ^ -1911673135));
                ExecuteSql(StringTable.StringDecoder.Lookup(148904906 ^ 149053998));
                ExecuteSql(StringTable.StringDecoder.Lookup(-1983353770 ^ -1983244586));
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
        /// Same pattern as the first patch, with thirteen statements. A failure partway through
        /// leaves the earlier statements applied and skips the rest, without notifying the caller.
        /// </summary>
        public static void ApplySecondPatch()
        {
            try
            {
                CreateBackupFile(BackupType.BeforeUpdate, StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830937565), true);
                Utils.OpenConnection();
                ExecuteSql(StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141607615));
                ExecuteSql(StringTable.StringDecoder.Lookup(2065457693 ^ 2065570233));
                ExecuteSql(StringTable.StringDecoder.Lookup(1722162927 ^ 1722049211));
                ExecuteSql(StringTable.StringDecoder.Lookup(-213747162 ^ -213907722));
                ExecuteSql(StringTable.StringDecoder.Lookup(2049848695 ^ 2049722427));
                ExecuteSql(StringTable.StringDecoder.Lookup(-1513721920 ^ -1513876984));
                ExecuteSql(StringTable.StringDecoder.Lookup(-1051640749 ^ -1051508201));
                ExecuteSql(StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43301224));
                ExecuteSql(StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7525800));
                ExecuteSql(StringTable.StringDecoder.Lookup(-1898013432 ^ -1898126760));
                ExecuteSql(StringTable.StringDecoder.Lookup(~235327713 ^ -235188042));
                ExecuteSql(StringTable.StringDecoder.Lookup(1923304432 ^ 1923206128));
                ExecuteSql(StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253722984));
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
        /// Same pattern again, with nine statements. Any exception is discarded after stopping the
        /// sequence, and the connection is still closed.
        /// </summary>
        public static void ApplyThirdPatch()
        {
            try
            {
                CreateBackupFile(BackupType.BeforeUpdate, StringTable.StringDecoder.Lookup(-1338301230 ^ -1338399342), true);
                Utils.OpenConnection();
                ExecuteSql(StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009226266));
                ExecuteSql(StringTable.StringDecoder.Lookup(-690839235 ^ -691003147));
                ExecuteSql(StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054108535));
                ExecuteSql(StringTable.StringDecoder.Lookup(735564787 ^ 735400271));
                ExecuteSql(StringTable.StringDecoder.Lookup(-892737463 ^ -892638265));
                ExecuteSql(StringTable.StringDecoder.Lookup(-903627286 ^ -903792284));
                ExecuteSql(StringTable.StringDecoder.Lookup(64147375 ^ 63981417));
                ExecuteSql(StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735383980));
                ExecuteSql(StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77628690));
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
        /// Makes a backup, runs three statements, then calls PrintRows and WriteSequence. All of
        /// this sits inside one try, so an exception from either routine is discarded just like a
        /// statement failure.
        /// </summary>
        private static void RunFinalSteps()
        {
            try
            {
                CreateBackupFile(BackupType.BeforeUpdate, StringTable.StringDecoder.Lookup(1553791176 ^ 1553887956), true);
                Utils.OpenConnection();
                ExecuteSql(StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748369386));
                ExecuteSql(StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63355471));
                ExecuteSql(StringTable.StringDecoder.Lookup(-392576309 ^ -392474791));
                // These two calls run only after the three statements succeed, and they run before
                // the finally block closes MainConnection, so the connection is still open while
                // they execute.
                PrintRows();
                WriteSequence();
            }
            catch (Exception)
            {
            }
            finally
            {
                MainConnection.Close();
            }
        }
    }
}
