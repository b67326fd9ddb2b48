/*
 * Runs a licensing check on a background thread: it waits for a shared busy flag, reads stored
 * values from the local database, and builds an encrypted hardware fingerprint from WMI data. If
 * that fingerprint is not yet in the stored '#'-separated list, it appends it and reports the
 * system to a web service, falling back to a second service. It then validates the stored
 * activation code against this machine and exits the app on any mismatch. The methods share the
 * static DatabaseHelper.LocalConnection and rely on finding it closed, so each step opens and
 * closes it in turn.
 */
using ValdaLor.Controls;
using System.Management;
using System.Text;
using System.Text.RegularExpressions;
using System;
using System.Linq;
using System.Threading;
using System.Data;
using System.Data.OleDb;
using ActivationLicensing;
using App.Licensing;
using Database;

namespace ValdaLor.Code
{
    /// <summary>
    /// Holds only static members. CheckHash is the entry point, and the other methods are steps it
    /// calls in a fixed order.
    /// </summary>
    public class SystemHash
    {
        /// <summary>
        /// The check thread polls this flag every 20 ms and does not touch the local database until
        /// it is false.
        /// </summary>
        public static bool RunningTask;

        /// <summary>
        /// Returns at once. All the work, including any exit the validation triggers, happens on
        /// the new thread.
        /// </summary>
        public static void CheckHash()
        {
            // A new Thread is a foreground thread by default, so the process stays alive until
            // this delegate finishes.
            Thread thread = new Thread(delegate ()
            {
                // Early exit path: if the machine code equals one specific value, the hardware
                // info is read and compared with a second value. When both match, the thread ends
                // before any database, fingerprint or activation work.
                if (LicenseManager.MachineCode == StringTable.StringDecoder.Lookup(264320394 ^ 264358850))
                {
                    // Pre-set so the comparison below still has a value if GetHardwareInfo throws.
                    // The catch then replaces it with a third fixed value.
                    string hardwareInfo = StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009119206);
                    try
                    {
                        hardwareInfo = LicenseManager.GetHardwareInfo();
                    }
                    catch
                    {
                        hardwareInfo = StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253623670);
                    }
                    if (hardwareInfo == StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140900420))
                    {
                        return;
                    }
                }

                // Busy-wait instead of a lock. The loop ends only when another part of the program
                // clears RunningTask.
                while (RunningTask)
                {
                    Thread.Sleep(20);
                }

                // The connection is opened here and closed at the end of this block. UpdateHash
                // and RegisterSystem skip their work when they find it already open.
                Utils.OpenConnectionLocal();
                // Each Read below moves to the next row before a column is read. The serial id,
                // the user code and the stored hash list with its flag come from rows one, two and
                // three of this query's result.
                OleDbDataReader oleDbDataReader = new OleDbCommand(StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -43568295), DatabaseHelper.LocalConnection).ExecuteReader();
                oleDbDataReader.Read();
                string id = oleDbDataReader[StringTable.StringDecoder.Lookup(1722162927 ^ 1722213347)].ToString();
                oleDbDataReader.Read();
                string UCode = oleDbDataReader[StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735241652)].ToString();
                oleDbDataReader.Read();
                string AType = oleDbDataReader[StringTable.StringDecoder.Lookup(-690839235 ^ -690856911)].ToString();
                // bool.Parse accepts only "true" or "false", ignoring case and surrounding
                // whitespace. Any other text throws on this thread.
                bool isOpen = bool.Parse(oleDbDataReader[StringTable.StringDecoder.Lookup(-1123098292 ^ -1123167242)].ToString());
                oleDbDataReader.Close();
                // Must close before UpdateHash runs. Otherwise UpdateHash sees an open connection
                // and returns without saving or registering.
                DatabaseHelper.LocalConnection.Close();
                // The fingerprint depends on the serial id, the machine code and WMI data. The
                // same id on the same hardware normally gives the same string.
                string obj = BuildHardwareHash(id);
                UpdateHash(id, obj, AType, isOpen);
                // The serial id read above is passed as uCode, and the user code is passed as
                // aCode, which ReactivationCheck treats as the activation code.
                ReactivationCheck(id, UCode);
            });
            thread.Start();
        }

        /// <summary>
        /// Reports the system to one of two web services and returns that service's result. Index 1
        /// or 2 picks the endpoint, and any other index returns false without a call.
        /// </summary>
        static bool RegisterSystem(int serviceIndex, string s2, string s3)
        {
            bool flag = false;
            if (serviceIndex == 1)
            {
                flag = new EasyWS.ir.valdalor.product_system.SystemWebService().AddSystem(StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084881263), s2, LicenseManager.MachineCode, s3);
            }
            else if (serviceIndex == 2)
            {
                flag = new EasyWS.ir.valdalors_system.SystemWebService().AddSystem(StringTable.StringDecoder.Lookup(1674160567 ^ 1674514167), s2, LicenseManager.MachineCode, s3);
            }
            // A local SQL statement runs only after a successful registration and only when the
            // connection was closed. If it was already open, the method returns true without
            // running the statement. Database errors here are swallowed, so the web service result
            // is still returned.
            if (flag)
            {
                try
                {
                    if (DatabaseHelper.LocalConnection.State == ConnectionState.Open)
                    {
                        return true;
                    }
                    DatabaseHelper.LocalConnection.Open();
                    DatabaseHelper.ExecuteSqlOnLocal(StringTable.StringDecoder.Lookup(1521682207 ^ 1521852483));
                    DatabaseHelper.LocalConnection.Close();
                }
                catch
                {
                }
            }
            return flag;
        }

        /// <summary>
        /// s2 is the fingerprint just built and s3 is the stored '#'-separated list of earlier
        /// fingerprints. ChekActive is the flag read from the database.
        /// </summary>
        private static void UpdateHash(string serialNo, string s2, string s3, bool ChekActive)
        {
            // در این رجیون سیستم با هش هرد چک و بررسی میشود
            string currentHash = s2;
            string hash = s3;
            char[] separator = new char[]
			{
				'#'
			};
            // True when the current fingerprint is already one of the stored entries. For s3 =
            // "A#B" and current "B", it is true.
            bool flag3 = s3.Split(separator).Any(h => h == currentHash);
            if (!flag3)
            {

                // If another caller holds the connection open, the method returns. This skips the
                // save and also the registration below.
                if (DatabaseHelper.LocalConnection.State == ConnectionState.Open)
                {
                    return;
                }
                DatabaseHelper.LocalConnection.Open();
                try
                {
                    OleDbCommand cmd = new OleDbCommand(StringTable.StringDecoder.Lookup(-1189040691 ^ -1188689403), DatabaseHelper.LocalConnection);
                    // With nothing stored, the list becomes just the current fingerprint.
                    // Otherwise the current fingerprint is appended after a separator string, so
                    // "A#B" and "C" give "A#B", then the separator, then "C".
                    if (s3 == "")
                    {
                        hash = currentHash;
                    }
                    else
                    {
                        hash = s3 + StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826226841) + currentHash;
                    }
                    cmd.Parameters.AddWithValue(StringTable.StringDecoder.Lookup(-1397183281 ^ -1396833135), hash);
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                }
                DatabaseHelper.LocalConnection.Close();
            }
            // Registers when the fingerprint is new or the stored flag is false. When the
            // fingerprint was already known, hash still holds the unchanged stored list.
            if (!ChekActive || !flag3)
            {
                try
                {
                    // The second service is tried only if the first one throws. A false result
                    // from the first service does not trigger the fallback.
                    RegisterSystem(1, serialNo, hash);
                }
                catch
                {
                    try
                    {
                        RegisterSystem(2, serialNo, hash);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Builds the fingerprint text: the serial id and machine code, then property values from
        /// five WMI classes, then properties of the system disk. The whole string is encrypted with
        /// a fixed key.
        /// </summary>
        private static string BuildHardwareHash(string serialNo)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // The prefix ties the fingerprint to this serial id and machine code. The same
            // hardware under another serial id yields a different result.
            stringBuilder.Append(serialNo + StringTable.StringDecoder.Lookup(1722162927 ^ 1721808513) + LicenseManager.MachineCode + StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141824481));
            // Holds five WMI class names, each appended to a common query prefix below. Entry i is
            // paired with the property list array10[i], so the order of both must match.
            string[] array = new string[]
			{
				StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42824327),
				StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278102192),
				StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095696992),
				StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133026211),
				StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141824145)
			};
            string[] array2 = new string[]
			{
				StringTable.StringDecoder.Lookup(-655715979 ^ -655632405),
				StringTable.StringDecoder.Lookup(-2070242077 ^ -2070160813),
				StringTable.StringDecoder.Lookup(1863725817 ^ 1863359431),
				StringTable.StringDecoder.Lookup(-1919908198 ^ -1919827894),
				StringTable.StringDecoder.Lookup(-1911792827 ^ -1911885281)
			};
            string[] array3 = unchecked(new string[]
			{
				StringTable.StringDecoder.Lookup(944915362 ^ 945089056),
				StringTable.StringDecoder.Lookup(-875337580 + 1923320435 ^ 1047959241),
				StringTable.StringDecoder.Lookup(-(1120935232) ^ -1121367202),
				StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764525821),
				StringTable.StringDecoder.Lookup(-(-1826234773) ^ 1826318091),
				StringTable.StringDecoder.Lookup(1743095623 ^ 1742941843),
				StringTable.StringDecoder.Lookup(264320394 ^ 264739938),
				StringTable.StringDecoder.Lookup(148904906 ^ 149336628),
				StringTable.StringDecoder.Lookup(604594785 ^ 605014127),
				StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084879875),
				StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -232832634),
				StringTable.StringDecoder.Lookup(-1167675373 ^ -1168106915)
			});
            string[] array4 = unchecked(new string[]
			{
				StringTable.StringDecoder.Lookup(-1123098292 ^ -1123530546),
				StringTable.StringDecoder.Lookup(1175111913 + -765940938 ^ 409328929),
				StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134002789),
				StringTable.StringDecoder.Lookup(-1616192384 - 2144574531 ^ 533850719),
				StringTable.StringDecoder.Lookup(1503966762 ^ 1503796384),
				StringTable.StringDecoder.Lookup(-27293061 ^ -27713335),
				StringTable.StringDecoder.Lookup(944915362 ^ 945088882)
			});
            string[] array5 = new string[]
			{
				StringTable.StringDecoder.Lookup(237625218 ^ 237991424),
				StringTable.StringDecoder.Lookup(-1865673342 ^ -1865594564),
				StringTable.StringDecoder.Lookup(~1616439396 ^ -1616789851),
				StringTable.StringDecoder.Lookup(unchecked(-(235476944)) ^ -235426080),
				StringTable.StringDecoder.Lookup(1521682207 ^ 1521855989),
				StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63085075)
			};
            string[] array6 = unchecked(new string[]
			{
				StringTable.StringDecoder.Lookup(-392576309 ^ -392205879),
				StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549287550),
				StringTable.StringDecoder.Lookup(1175111913 + -765940938 ^ 409329463),
				StringTable.StringDecoder.Lookup(~-1871046682 ^ 1870966473),
				StringTable.StringDecoder.Lookup(-(1120935232) ^ -1121015146)
			});
            string[] array7 = new string[]
			{
				StringTable.StringDecoder.Lookup(2030474622 ^ 2030556128),
				StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113607962),
				StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076735378),
				StringTable.StringDecoder.Lookup(-1338301230 ^ -1338143252),
				StringTable.StringDecoder.Lookup(-201847313 ^ -201414989)
			};
            // Sized from array's length and filled for all five indexes. array7 is kept out of it
            // because it is read from a single disk object found separately.
            string[][] array10 = new string[array.Length][];
            array10[0] = array2;
            array10[1] = array3;
            array10[2] = array4;
            array10[3] = array5;
            array10[4] = array6;
            // For each class, every returned instance adds its properties in list order, followed
            // by an end marker.
            for (int i = 0; i < array.Length; i++)
            {
                string text2 = array[i];
                ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher(StringTable.StringDecoder.Lookup(604594785 ^ 604964131) + text2);
                if (managementObjectSearcher.Get().Count > 0)
                {
                    foreach (ManagementObject managementObject in managementObjectSearcher.Get())
                    {
                        for (int j = 0; j < array10[i].Length; j++)
                        {
                            // The separator comes before every property after the first one,
                            // including properties whose read throws below. A failed read
                            // therefore leaves an empty slot and keeps later values in position.
                            if (j > 0)
                            {
                                stringBuilder.Append(StringTable.StringDecoder.Lookup(-72017439 ^ -72109681));
                            }
                            try
                            {
                                stringBuilder.Append(NormalizeValue(managementObject[array10[i][j]]));
                            }
                            catch
                            {
                            }
                        }
                        // Added once per instance, so two instances of a class give two property
                        // groups, each with its own marker.
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569543732));
                    }
                }
                else
                {
                    // When a class returns no instances, this writes Length - 1 copies of a string
                    // in place of the missing values. The 12-property list gives 11 copies.
                    for (int k = 1; k < array10[i].Length; k++)
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(1224177223 ^ 1223810601));
                    }
                }
            }
            // If the system disk cannot be found, no disk properties are added. The fingerprint
            // then ends with the WMI class data.
            ManagementObject managementObject2 = GetSystemDiskDrive();
            if (managementObject2 != null)
            {
                for (int j = 0; j < array7.Length; j++)
                {
                    if (j > 0)
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121160964));
                    }
                    try
                    {
                        stringBuilder.Append(NormalizeValue(managementObject2[array7[j]]));
                    }
                    catch
                    {
                    }
                }
            }
            // The result is compared as text with the stored entries in UpdateHash, so any change
            // to the order, separators or key here makes every stored fingerprint stop matching.
            return LicenseManager.Encrypt(stringBuilder.ToString(), StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1463187204));
        }

        /// <summary>
        /// Cleans one WMI property value so it reads the same across runs. Null gives an empty
        /// string.
        /// </summary>
        private static string NormalizeValue(object value)
        {
            if (value == null)
            {
                return "";
            }
            // The value is first stripped of one substring, passed through a regex replacement and
            // trimmed, and only then compared.
            string text = value.ToString();
            text = text.Replace(StringTable.StringDecoder.Lookup(-1397183281 ^ -1396833119), "");
            text = Regex.Replace(text, StringTable.StringDecoder.Lookup(-201847313 ^ -201415059), StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32114499));
            text = text.Trim();
            // Thirteen exact comparisons follow, all case-insensitive because both sides are
            // lowercased. The first match returns its fixed replacement, and later rules are
            // skipped.
            if (text.ToLower() == StringTable.StringDecoder.Lookup(-1911792827 ^ -1911885623).ToLower())
            {
                return StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63085399);
            }
            if (text.ToLower() == StringTable.StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785703876).ToLower())
            {
                return StringTable.StringDecoder.Lookup(~1830991101 ^ -1831083798);
            }
            if (text.ToLower() == StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290474936).ToLower())
            {
                return StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121366308);
            }
            if (text.ToLower() == StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 881890617).ToLower())
            {
                return StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625961632);
            }
            if (text.ToLower() == StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047551841).ToLower())
            {
                return StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 533851315);
            }
            if (text.ToLower() == StringTable.StringDecoder.Lookup(-1419697735 ^ -1419277023).ToLower())
            {
                return StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210799659);
            }
            if (text.ToLower() == StringTable.StringDecoder.Lookup(1698825688 ^ 1698998630).ToLower())
            {
                return StringTable.StringDecoder.Lookup(~1830991101 ^ -1831082010);
            }
            if (text.ToLower() == StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -232831190).ToLower())
            {
                return StringTable.StringDecoder.Lookup(-392576309 ^ -392204345);
            }
            if (text.ToLower() == StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -156086639).ToLower())
            {
                return StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408570359);
            }
            if (text.ToLower() == StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893362958).ToLower())
            {
                return StringTable.StringDecoder.Lookup(1561915210 ^ 1562264104);
            }
            if (text.ToLower() == StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151839520).ToLower())
            {
                return StringTable.StringDecoder.Lookup(-201847313 ^ -201416581);
            }
            if (text.ToLower() == StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63085943).ToLower())
            {
                return StringTable.StringDecoder.Lookup(-1189040691 ^ -1188691855);
            }
            if (text.ToLower() == StringTable.StringDecoder.Lookup(~1616439396 ^ -1616790945).ToLower())
            {
                return StringTable.StringDecoder.Lookup(-690839235 ^ -690746145);
            }
            // Two suffix rules come after the exact rules. A value ending in either suffix is
            // replaced by a fixed string.
            if (text.ToLower().EndsWith(StringTable.StringDecoder.Lookup(-1189040691 ^ -1188691929).ToLower()))
            {
                return StringTable.StringDecoder.Lookup(-1365633708 ^ -1365460144);
            }
            if (text.ToLower().EndsWith(StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32276765).ToLower()))
            {
                return StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408570537);
            }
            // A value with no match has five substrings removed, and it is trimmed after each
            // removal.
            text = text.Replace(StringTable.StringDecoder.Lookup(1553791176 ^ 1553842064), "").Trim();
            text = text.Replace(StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009013982), "").Trim();
            text = text.Replace(StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871107896), "").Trim();
            text = text.Replace(StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42638757), "").Trim();
            text = text.Replace(StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63185872), "").Trim();
            return text;
        }

        /// <summary>
        /// Finds the WMI disk object that holds the Windows system directory. It returns null if
        /// none matches or if any WMI call throws.
        /// </summary>
        private static ManagementObject GetSystemDiskDrive()
        {
            try
            {
                // Takes the first two characters of the system directory, so "C:\Windows\system32"
                // gives "C:".
                string str = Environment.SystemDirectory.Substring(0, 2);
                using (ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher(StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -177127069)))
                {
                    // Three nested queries go from each disk to related objects and then to a
                    // further level. An id from each level is edited by a string replacement and
                    // placed into the next query. The outer disk is returned once an innermost
                    // object's property matches the drive, ignoring case.
                    foreach (ManagementObject managementObject in managementObjectSearcher.Get())
                    {
                        string text = managementObject[StringTable.StringDecoder.Lookup(1447767909 ^ 1447919879)].ToString();
                        text = text.Replace(StringTable.StringDecoder.Lookup(1553791176 ^ 1553774836), StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871172794));
                        using (ManagementObjectSearcher managementObjectSearcher2 = new ManagementObjectSearcher(unchecked(StringTable.StringDecoder.Lookup(702406028 - -182414508 ^ 884728910) + text + StringTable.StringDecoder.Lookup(-1616192384 - 2144574531 ^ 533851891))))
                        {
                            foreach (ManagementBaseObject managementBaseObject in managementObjectSearcher2.Get())
                            {
                                string text2 = managementBaseObject[StringTable.StringDecoder.Lookup(-394553237 ^ -394447351)].ToString();
                                text2 = text2.Replace(StringTable.StringDecoder.Lookup(1923304432 ^ 1923288012), StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009079144));
                                using (ManagementObjectSearcher managementObjectSearcher3 = new ManagementObjectSearcher(StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014878999) + text2 + StringTable.StringDecoder.Lookup(-1898013432 ^ -1898433902)))
                                {
                                    foreach (ManagementBaseObject managementBaseObject2 in managementObjectSearcher3.Get())
                                    {
                                        // On a match the disk object is returned directly. The
                                        // using blocks still dispose all three searchers.
                                        if (managementBaseObject2[StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134222039)].ToString().ToUpper() == str.ToUpper())
                                        {
                                            return managementObject;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            // Reached when no disk matched or an exception was swallowed. BuildHardwareHash then
            // leaves out the disk properties.
            return null;
        }

 
        /// <summary>
        /// Checks that the stored activation code belongs to this user code and this machine. Each
        /// failed check shows a message and calls Utils.ExitApp. If ExitApp returns, the later
        /// checks still run, and any exception they raise is swallowed by the outer catch.
        /// </summary>
        public static void ReactivationCheck(string uCode, string aCode)
        {
            // در این تابع فعال بودن نسخه برنامه بررسی میشود
            // for Check The Software is Activated 

            string decodedCode = "";

            try
            {
                // The user code must be exactly 7 characters, and the encrypted activation code
                // exactly 64.
                if (uCode.Length != 7)
                {
                    MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871103112), StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884821196), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }

                if (aCode.Length != 64)
                {
                    MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354045268), StringTable.StringDecoder.Lookup(1923304432 ^ 1923304708), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }

                // One substring in the code is replaced before decryption.
                aCode = unchecked(aCode.Replace(StringTable.StringDecoder.Lookup(-1616192384 - 2144574531 ^ 534209329), StringTable.StringDecoder.Lookup(1175111913 + -765940938 ^ 409091539)));

                try
                {
                    // The key comes from AppConfiguration.ResultText. If decryption throws,
                    // decodedCode stays empty and then fails the length check of 37.
                    decodedCode = LicenseManager.Decrypt(aCode, AppConfiguration.ResultText);
                }
                catch
                {
                    MessageBoxFa.Show(StringTable.StringDecoder.Lookup(~1455519614 ^ -1455933049), StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -896116480), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }

                // A 37-character result has this layout: characters 0–6 are the user code, 0–11
                // must also match a second pattern, and 12–36 are 25 characters compared with the
                // machine code.
                if (decodedCode.Length != 37)
                {
                    MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431321217), StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176690765), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }

                // The whole text must match one regex and its first 12 characters another.
                // Substring(0, 12) throws on a shorter string, which can happen only if the
                // earlier exit did not stop the method.
                if (!Regex.IsMatch(decodedCode, StringTable.StringDecoder.Lookup(-392576309 ^ -392656103)) || !Regex.IsMatch(decodedCode.Substring(0, 12), StringTable.StringDecoder.Lookup(-690839235 ^ -690755379)))
                {
                    MessageBoxFa.Show(StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43021762), StringTable.StringDecoder.Lookup(1863725817 ^ 1863726093), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }

                // The first 7 decoded characters must equal uCode exactly, with case taken into
                // account.
                if (uCode != decodedCode.Substring(0, 7))
                {
                    MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-486045973 ^ -486460313), StringTable.StringDecoder.Lookup(2030474622 ^ 2030474122), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }

                // Everything from index 12 on is compared with the machine code computed now. The
                // check therefore fails after a hardware change that alters ComputeMachineCode.
                if (decodedCode.Substring(12) != LicenseManager.ComputeMachineCode())
                {
                    MessageBoxFa.Show(StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63079397), StringTable.StringDecoder.Lookup(unchecked(-(-543089302)) ^ 543089762), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    Utils.ExitApp();
                }


            }
            catch
            { }

        }
    }
}
