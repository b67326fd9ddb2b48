// Stand-in for the Jet OLE DB provider (see OleDb.cs): the Access SQL functions that RalvaZa's SQL calls and SQLite lacks,
// registered as SQLite functions: Now(), DateSerial(y, m, d), Year/Month/Day(date), Nz(value[, default]).
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetFunctions
    {
        private static bool registered;

        public static void Register()
        {
            if (registered)
                return;
            SqliteFunction.RegisterFunction(typeof(NowFunction));
            SqliteFunction.RegisterFunction(typeof(DateSerialFunction));
            SqliteFunction.RegisterFunction(typeof(YearFunction));
            SqliteFunction.RegisterFunction(typeof(MonthFunction));
            SqliteFunction.RegisterFunction(typeof(DayFunction));
            SqliteFunction.RegisterFunction(typeof(NzFunction));
            registered = true;
        }

        internal static string Text(DateTime date)
        {
            return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        internal static DateTime? Date(object value)
        {
            if (value == null || value is DBNull)
                return null;
            if (value is DateTime)
                return (DateTime)value;
            DateTime date;
            if (DateTime.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date;
            return null;
        }
    }

    [SqliteFunction(Name = "Now", Arguments = 0, FuncType = FunctionType.Scalar)]
    internal sealed class NowFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { return JetFunctions.Text(DateTime.Now); }
    }

    [SqliteFunction(Name = "DateSerial", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal sealed class DateSerialFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            int year = Convert.ToInt32(args[0]), month = Convert.ToInt32(args[1]), day = Convert.ToInt32(args[2]);
            return JetFunctions.Text(new DateTime(year, 1, 1).AddMonths(month - 1).AddDays(day - 1));
        }
    }

    [SqliteFunction(Name = "Year", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class YearFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { DateTime? d = JetFunctions.Date(args[0]); return d.HasValue ? (object)d.Value.Year : DBNull.Value; }
    }

    [SqliteFunction(Name = "Month", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class MonthFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { DateTime? d = JetFunctions.Date(args[0]); return d.HasValue ? (object)d.Value.Month : DBNull.Value; }
    }

    [SqliteFunction(Name = "Day", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class DayFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { DateTime? d = JetFunctions.Date(args[0]); return d.HasValue ? (object)d.Value.Day : DBNull.Value; }
    }

    [SqliteFunction(Name = "Nz", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal sealed class NzFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] != null && !(args[0] is DBNull))
                return args[0];
            return args.Length > 1 ? args[1] : (object)0;
        }
    }
}
