using System.Globalization;

namespace ValdaLor.Classes
{
    public static class GeneralOptions
    {
        /// <summary>The thousands separator of the numbers the program shows.</summary>
        public static string Separator
        {
            get { return CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator; }
        }
    }
}
