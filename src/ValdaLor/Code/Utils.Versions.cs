using System;
using System.Globalization;
using Formatting;

namespace ValdaLor.Code
{
    public partial class Utils
    {
        /// <summary>The name this computer reports in the program's logs.</summary>
        public static string ClientName
        {
            get { return Environment.MachineName; }
        }

        /// <summary>Fills the date tokens of an SQL text: {Now} becomes a Jet date literal of this moment,
        /// {Year} the Persian year.</summary>
        public static string PersianDB(string text)
        {
            DateTime now = DateTime.Now;
            return text.Replace("{Now}", "#" + now.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#")
                       .Replace("{Year}", PersianDateHelper.GetPersianYear(now).ToString(CultureInfo.InvariantCulture));
        }

        public static int CInt(object value)
        {
            return Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }
    }
}
