/*
 * Application-wide helpers. They check for an installed font and validate an address string. They
 * report the running assembly version and error logs to a remote web service, with a fallback
 * service, on background threads. They also read and write the f_log audit table. Version
 * reporting records a successful send in the Versions table. Error text is written to timestamped
 * .ilg files under the Logs folder. CheckLogs later uploads those files and moves each accepted
 * one into the BackUp subfolder, so a file left in place is retried on a later run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data.OleDb;
using System.Drawing;
using ValdaLor.Code;
using ValdaLor.Entities;
using System.Threading;
using System.Drawing.Text;
using System.Text.RegularExpressions;
using App.Licensing;
using Database;
using ActivationLicensing;
using Formatting;
namespace ValdaLor.Classes
{
    public class FontHelper
    {
        /// <summary>
        /// Matches by substring, not equality, so a shorter name also matches any installed family
        /// whose name contains it.
        /// </summary>
        public static bool HasFont(string fontName)
        {
            FontFamily[] fontFamilies = new InstalledFontCollection().Families;
            foreach (FontFamily fontfamily in fontFamilies)
            {
                if (fontfamily.Name.Contains(fontName))
                    return true;
            }

            return false;
        }
    }


    public class Internet
    {


        /// <summary>
        /// A null or empty string returns true. Otherwise the address must be four dot-separated
        /// digit groups, optionally followed by one colon and a port that parses as a ushort
        /// (0–65535).
        /// </summary>
        public static bool IsValidIP(string ipAddress)
        {
            if (string.IsNullOrEmpty(ipAddress))
                return true;
            char[] separator = { ':' };
            string[] ipParts = ipAddress.Split(separator);

            if (ipParts.Length > 2)
                return false;

            string ip = ipParts[0];
            string port = "";

            if (ipParts.Length == 2)
                port = ipParts[1];

            char[] separator2 = { '.' };
            if (ip.Split(separator2).Length != 4)
                return false;

            // The split count alone would accept empty or non-numeric groups; the regex requires
            // each group to be one or more digits.
            if (!Regex.IsMatch(ip, @"^\d+\.\d+\.\d+\.\d+$"))
                return false;

            ushort tmp;
            if (ipParts.Length == 2 && !ushort.TryParse(port, out tmp))
                return false;



            return true;
        }

        /// <summary>
        /// Returns true when the running assembly is newer than the stored version name, or when
        /// the stored status reads "true" case-insensitively. Any exception, such as an unparsable
        /// stored version or a null scalar result, is swallowed and yields false.
        /// </summary>
        public static bool NeedSendVersion()
        {
            try
            {
                Version fileVer = new Version(Utils.DisplayData.SendVersionName);
                if (System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.CompareTo(fileVer) > 0)
                {
                    // Marks the stored status false before reporting that a send is needed, so
                    // this branch does not depend on the stored flag.
                    Utils.DisplayData.SendVersionStatus = false;
                    DatabaseHelper.ExecuteSql("SendVersionStatus");
                    return true;
                }
                else if (((string)DatabaseHelper.ExecuteScalarSql("SendVersionStatus")).ToLower().Trim() == bool.TrueString.ToLower().Trim())
                    return true;
            }
            catch { }
            return false;
        }
        /// <summary>
        /// Posts the running assembly version on a background thread and returns immediately. The
        /// token is parsed on the caller's thread, so a non-numeric token throws here rather than
        /// inside the thread.
        /// </summary>
        public static void SendVersion()
        {
            // Captured by the thread delegate; only that thread writes and reads it.
            bool addSucceeded = false;
            int productId = int.Parse(AppConfiguration.ApiToken);
            string versionText = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            new Thread(new ThreadStart(delegate
            {
                try
                {
                    // Any exception from the first service falls through to the second one; a
                    // false return value does not trigger the fallback.
                    addSucceeded = new EasyWS.ir.valdalor.product_version.VersionWebService().AddVersion("RalvaZa", LicenseManager.MachineCode, productId, versionText);
                }
                catch
                {
                    try
                    {
                        addSucceeded = new EasyWS.ir.valdalors_version.VersionWebService().AddVersion("iPCAccountantService", LicenseManager.MachineCode, productId, versionText);
                    }
                    catch
                    {
                    }
                }
                finally
                {
                    // Runs whether or not a call threw. The Versions row is written only when a
                    // call reported success and the shared connection is closed at that moment, so
                    // a busy connection means no row is recorded.
                    if (addSucceeded && DatabaseHelper.MainConnection.State == System.Data.ConnectionState.Closed)
                    {
                        Utils.OpenConnection();
                        DatabaseHelper.ExecuteSql("Insert Into Versions (VerTo, VerDate, VerYear) Values ('" + versionText + "'," + Utils.PersianDB("{Now}") + "," + Utils.CInt(Utils.PersianDB("{Year}")) + ")");
                        DatabaseHelper.MainConnection.Close();
                    }
                }
            })).Start();
        }
    }


    public class Language
    {

    }
    /// <summary>
    /// One row of the f_log table joined with its user's name fields, plus static data-access
    /// methods that open and close the shared main connection themselves.
    /// </summary>
    public class Log : IEntity
    {
        private int _ID;
        private string _Name;
        private int _Type;
        private DateTime _DateAndTime;
        private string _Desc;
        private int _UserID;
        private string _UserName;
        private string _UserFullName;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        public DateTime DateAndTime
        {
            get { return _DateAndTime; }
            set { _DateAndTime = value; }
        }
        public string Desc
        {
            get { return _Desc; }
            set { _Desc = value; }
        }

        public int UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        public string UserFullName
        {
            get { return _UserFullName; }
            set { _UserFullName = value; }
        }

        /// <summary>
        /// Stamps the current user. Rows read back through GetItem overwrite this with the stored
        /// user.
        /// </summary>
        public Log()
        {
            this.UserID = User.CurrentUser.ID;
        }
        public Log(int id, string name)
        {
            this.ID = id;
            this.Name = name;
            this.UserID = User.CurrentUser.ID;
        }

        public override string ToString()
        {
            return Name;
        }


        public static List<Log> GetList()
        {
            return GetList("", false, null, null, null);
        }
        /// <summary>
        /// A null userID lists every user's entries. The sort string is appended verbatim after
        /// Order By, with DESC added when asc is false. The date bounds and the RegID query are
        /// handed to Utils.GetDateCmd.
        /// </summary>
        public static List<Log> GetList(string sort, bool asc, DateTime? from, DateTime? to, int? userID)
        {
            List<Log> list = new List<Log>();
            Utils.OpenConnection();
            OleDbDataReader dr = Utils.GetDateCmd("Select f_log.LogID, f_log.LogName, f_log.LogType, f_log.LogDateAndTime, f_log.LogDesc, f_log.UserID, f_users.UserName, f_users.UserFullName From f_log Inner Join f_users On f_users.UserID=f_log.UserID" +
                (userID == null ? "" : string.Format(" Where f_log.UserID={0}", userID)) +
                (string.IsNullOrEmpty(sort) ? "" : " Order By " + sort + (asc ? "" : " DESC")),
                "SELECT RegID FROM f_log", from, to).ExecuteReader();
            // Each row is materialised through GetItem; the reader is closed before the
            // connection.
            while (dr.Read())
                list.Add(GetItem(dr));
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            return list;
        }
        /// <summary>
        /// Returns null when no row has the given LogID.
        /// </summary>
        public static Log Get(int id)
        {
            Log item = null;
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand(string.Format("Select f_log.LogID, f_log.LogName, f_log.LogType, f_log.LogDateAndTime, f_log.LogDesc, f_log.UserID, f_users.UserName, f_users.UserFullName From f_log Inner Join f_users On f_users.UserID=f_log.UserID Where {0}.{1}={2}", "f_log", "LogID", id), DatabaseHelper.MainConnection).ExecuteReader();
            if (dr.Read())
                item = GetItem(dr);
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            return item;
        }

        public static int Insert(Log item)
        {
            // The returned flag records whether this call opened the connection, so CloseIfOpened
            // leaves a connection that a caller already had open.
            bool status = DatabaseHelper.OpenIfClosed();
            int id = DatabaseHelper.GetNextId("f_log", "LogID");
            List<DBQueryField> list = GetFields(item, false);
            // GetFields puts LogID first, so index 0 receives the newly allocated id.
            list[0].Value = id;
            DatabaseHelper.InsertRecord(list, "f_log");
            DatabaseHelper.CloseIfOpened(status);
            return id;
        }
        public static int Update(Log item)
        {
            // forEdit omits LogDateAndTime, so an update keeps the original timestamp.
            return DatabaseHelper.SaveRecord(GetFields(item, true), "f_log");
        }

        private static Log GetItem(OleDbDataReader dr)
        {
            return new Log((int)dr["LogID"], dr["LogName"].ToString())
            {
                Type = (int)dr["LogType"],
                DateAndTime = (DateTime)dr["LogDateAndTime"],
                Desc = dr["LogDesc"].ToString(),
                UserID = (int)dr["UserID"],
                UserName = dr["UserName"].ToString(),
                UserFullName = dr["UserFullName"].ToString().Trim()
            };
        }
        /// <summary>
        /// Name is trimmed, so a null Name throws. The timestamp field is added only for inserts
        /// and takes the current time.
        /// </summary>
        private static List<DBQueryField> GetFields(Log item, bool forEdit)
        {
            List<Code.DBQueryField> list = new List<Code.DBQueryField>(){
            new Code.DBQueryField("LogID", item.ID, Code.DBDataType.Integer),
            new Code.DBQueryField("LogName", item.Name.Trim(), Code.DBDataType.String),
            new Code.DBQueryField("LogType", item.Type, Code.DBDataType.Integer),
            new Code.DBQueryField("LogDesc", item.Desc, Code.DBDataType.String),
            new Code.DBQueryField("UserID", item.UserID, Code.DBDataType.Integer),
            };
            if (!forEdit)
                list.Add(new Code.DBQueryField("LogDateAndTime", DateTime.Now, Code.DBDataType.Now));
            return list;
        }

        /// <summary>
        /// Column and caption pairs for sorting; the column text is what GetList's sort parameter
        /// receives.
        /// </summary>
        public static Code.SortItem[] SortItems = new Code.SortItem[] { 
            new SortItem("f_log.LogID", "شماره رخداد", true),
            new SortItem("f_log.LogDateAndTime", "تاریخ و زمان رخداد", true),
            new SortItem("f_log.LogName", "عنوان رخداد", true),
            new SortItem("f_log.LogType", "نوع رخداد", true),
        };
    }
    public class LogHelper
    {
        /// <summary>
        /// Both folders sit under the application directory; BackUp is nested inside Logs.
        /// </summary>
        private static string path = Path.Combine(AppConfiguration.AppDirectory, "Logs");
        private static string backupPath = Path.Combine(path, "BackUp");

        public static void TextLogError(Exception ex)
        {
            TextLogError("", ex);
        }
        /// <summary>
        /// Builds a multi-line entry in this order: optional title, machine code, license key,
        /// Persian-calendar date with time of day, then exception message, stack trace and inner
        /// exception when ex is not null.
        /// </summary>
        public static void TextLogError(string title, Exception ex)
        {
            string line = Environment.NewLine;
            string msg = "";
            if (!string.IsNullOrEmpty(title))
                msg += title + line;

            msg = msg + LicenseManager.MachineCode + Environment.NewLine;
            msg = msg + AppConfiguration.LicenseKey + Environment.NewLine;
            msg = msg + PersianDateHelper.FormatPersianDateNumeric(DateTime.Now) + " ";
            msg += DateTime.Now.ToString("HH:mm:ss");
            if (ex != null)
            {
                msg = msg + line + "خطا: " + ex.Message;
                msg = msg + line + "رد: " + ex.StackTrace;
                msg = msg + line + "استثنا: " + ex.InnerException?.ToString();
            }
            SaveTextLog(msg);
        }
        /// <summary>
        /// Creates the Logs folder if needed, then appends to a file named by the current second.
        /// Two messages written within the same second share one file. Write failures are
        /// swallowed.
        /// </summary>
        public static void SaveTextLog(string msg)
        {
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            try
            {
                string fileName = DateTime.Now.ToString("yyyyMMddHHmmss") + ".ilg";
                using (StreamWriter writer = new StreamWriter(Path.Combine(path, fileName), true))
                {
                    writer.WriteLine(msg);
                    writer.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does nothing when no log has ever been written. Otherwise it ensures the backup folder
        /// exists before the background thread moves files into it.
        /// </summary>
        public static void CheckLogs()
        {
            if (!Directory.Exists(path))
                return;
            if (!Directory.Exists(backupPath))
                Directory.CreateDirectory(backupPath);
            new Thread(new ThreadStart(delegate
            {
                _checkLogs();
            })).Start();
        }
        /// <summary>
        /// Top directory only, so files already moved into BackUp are not uploaded again.
        /// </summary>
        private static void _checkLogs()
        {
            foreach (string file in Directory.GetFiles(path, "*.ilg", SearchOption.TopDirectoryOnly))
                InsertLog(file);
        }
        /// <summary>
        /// Expects the name to start with fourteen digits in yyyyMMddHHmmss order, as SaveTextLog
        /// produces: characters 0–3 are the year, then two characters each for month, day, hour,
        /// minute and second. A shorter or non-numeric name throws.
        /// </summary>
        private static DateTime GetDate(string s)
        {
            int year = int.Parse(s.Substring(0, 4));
            int month = int.Parse(s.Substring(4, 2));
            int day = int.Parse(s.Substring(6, 2));
            int hour = int.Parse(s.Substring(8, 2));
            int minute = int.Parse(s.Substring(10, 2));
            int second = int.Parse(s.Substring(12, 2));
            return new DateTime(year, month, day, hour, minute, second);
        }

        /// <summary>
        /// An unreadable file is skipped and stays in place for a later run.
        /// </summary>
        private static void InsertLog(string fileName)
        {
            bool status = false;

            string msg = "";
            try
            {
                StreamReader reader = new StreamReader(fileName);
                msg = reader.ReadToEnd();
                reader.Close();
            }
            catch (Exception)
            {
                return;
            }

            string name = Path.GetFileName(fileName);
            try
            {
                // GetDate sits inside the try, so a file whose name does not parse as a timestamp
                // is never sent and never moved.
                var dtLog = GetDate(name);
                status = new EasyWS.ir.valdalor.product_log.LogWebService().AddLog("RalvaZa", LicenseManager.MachineCode, int.Parse(AppConfiguration.ApiToken), Utils.ClientName, msg, dtLog);
            }
            catch (Exception)
            {
            }

            // The second service is tried when the first threw or returned false.
            if (!status)
            {
                try
                {
                    var dtLog = GetDate(name);
                    status = new EasyWS.ir.valdalors_log.LogWebService().AddLog("iPCAccountantService", LicenseManager.MachineCode, int.Parse(AppConfiguration.ApiToken), Utils.ClientName, msg, dtLog);
                }
                catch (Exception)
                {
                }
            }

            // Only accepted files move to BackUp. A failed move, for example when a file of that
            // name already exists there, leaves the file to be sent again next time.
            if (status)
            {
                string desFile = Path.Combine(backupPath, name);
                try
                {
                    File.Move(fileName, desFile);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
