using System.Reflection;
using ValdaLor.Classes;

namespace DataSeeding
{
    partial class AccessMaintenance
    {
        /// <summary>Writes the upgrade just made into the log.</summary>
        private static void PrintRows()
        {
            Log.Insert(new Log { Name = "بروزرسانی پایگاه داده", Type = 1, Desc = Assembly.GetExecutingAssembly().GetName().Version.ToString() });
        }

        /// <summary>Stores the program's version as the version of the database, so the upgrade is not run again.</summary>
        private static void WriteSequence()
        {
            ExecuteSql("UPDATE eainfo SET AppVersion='" + Assembly.GetExecutingAssembly().GetName().Version + "' WHERE id=1");
        }
    }
}
