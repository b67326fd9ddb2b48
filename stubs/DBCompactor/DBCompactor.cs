// Stand-in for DBCompactor.exe, the program maker's tool that compacts and repairs the Access data file, which is not
// here. DatabaseHelper.RunRepairTool starts it from the program's folder with one argument, the data file's name and
// its password (UserName + ".mdb" + ExpiryDate) encrypted by LicenseManager.Encrypt with the key "rlzRepair" (the text
// of key 424584), and reads one line of its output: OK, NOFILE, BADPASS, LOCKED or FAILED. It decrypts the argument
// with the program's own LicenseManager.Decrypt (RalvaZa.exe beside it), finds the file as the program's connection
// string names it (in the working directory it shares with the program) and compacts it through the SQLite the Jet
// stand-in of stubs/Jet keeps it in (VACUUM). The Jet stand-in ignores the file's password, so a password that can't
// be read from the argument is the only wrong one.
using System;
using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;

namespace Stubs.DBCompactor
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Console.WriteLine(Compact(args.Length > 0 ? args[0] : ""));
        }

        private static string Compact(string argument)
        {
            string text;
            try
            {
                Assembly program = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RalvaZa.exe"));
                text = (string)program.GetType("ActivationLicensing.LicenseManager").GetMethod("Decrypt").Invoke(null, new object[] { argument, "rlzRepair" });
            }
            catch (TargetInvocationException)
            {
                return "BADPASS";
            }
            string file = text.Substring(0, text.IndexOf(".mdb", StringComparison.OrdinalIgnoreCase) + 4);
            if (!File.Exists(file))
                return "NOFILE";
            try
            {
                using (SqliteConnection connection = new SqliteConnection("Data Source=" + file + ";Version=3;Pooling=False"))
                {
                    connection.Open();
                    using (SqliteCommand command = new SqliteCommand("PRAGMA busy_timeout=5000; VACUUM;", connection))
                        command.ExecuteNonQuery();
                }
                return "OK";
            }
            catch (SqliteException e)
            {
                return e.ErrorCode == SQLiteErrorCode.Busy || e.ErrorCode == SQLiteErrorCode.Locked ? "LOCKED" : "FAILED";
            }
        }
    }
}
