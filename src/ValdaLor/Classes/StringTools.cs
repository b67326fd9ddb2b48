/*
 * Stateless text helpers that test character sets, validate and normalize numeric text with ASCII
 * or Extended Arabic-Indic digits, append a hidden control character, join serial parts and
 * reverse strings. GetExcellNumber relies on Formatting.PersianDateHelper and
 * GeneralOptions.Separator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ValdaLor.Classes
{
    public static class StringTools
    {
        /// <summary>
        /// Fails at the first char above 127, so only 7-bit ASCII passes; an empty string returns
        /// true.
        /// </summary>
        public static bool CodeASCII(string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i] > 127)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Accepts only the 43 Code 39 symbols, which are digits, uppercase A to Z and - . space $
        /// / + %, so lowercase fails and empty passes.
        /// </summary>
        public static bool Code39(string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                char ch = str[i];
                if (ch >= '0' && ch <= '9')
                    continue;
                if (ch >= 'A' && ch <= 'Z')
                    continue;
                if (ch == '-' || ch == '.' || ch == ' ' || ch == '$' || ch == '/' || ch == '+' || ch == '%')
                    continue;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Wildcard-only input such as "*" or "-*" is rejected before trimming.
        /// </summary>
        public static bool IsNumber(string str)
        {
            if (string.IsNullOrEmpty(str))
                return false;
            if (str == "*" || str == "?" || str == "-*" || str == "-?")
                return false;
            if (str.Contains("-*"))
                return false;
            if (str.Replace("*", "").Trim() == "")
                return false;
            str = str.Trim();
            if (string.IsNullOrEmpty(str))
                return false;
            // After trimming, text may hold at most 20 chars, one '.', one '/' and one '-' placed
            // first or last, and any number of commas, so "1,2,3-" passes while "1-2" fails.
            if (str.Length > 20)
                return false;
            int minusCount = 0;
            int sarakhatCount = 0;
            int nouqteCount = 0;
            for (int i = 0; i < str.Length; i++)
            {
                char ch = str[i];
                if (ch == '.')
                {
                    nouqteCount++;
                    if (nouqteCount > 1)
                        return false;
                    continue;
                }
                if (ch == '/')
                {
                    sarakhatCount++;
                    if (sarakhatCount > 1)
                        return false;
                    continue;
                }
                if (ch == '-')
                {
                    if (i > 0 && i < str.Length - 1)
                        return false;
                    minusCount++;
                    if (minusCount > 1)
                        return false;
                    continue;
                }
                if (ch >= '0' && ch <= '9')
                    continue;
                if (ch >= '\u06F0' && ch <= '\u06F9')
                    continue;
                if (ch == ',')
                    continue;
                return false;
            }
            return true;
        }

        /// <summary>
        /// After digit conversion, a trailing minus moves to the front, separators are removed and
        /// '/' becomes '.'. Converted text "12/5-" returns "-12.5" when the separator is absent.
        /// </summary>
        public static string GetExcellNumber(string str)
        {
            StringBuilder sb = new StringBuilder(str.Length);
            sb.Append(Formatting.PersianDateHelper.ConvertPersianDigitsToAscii(str.Trim()));
            if (sb.Length > 0 && sb[sb.Length - 1] == '-')
            {
                sb.Remove(sb.Length - 1, 1);
                sb.Insert(0, '-');
            }
            sb.Replace(GeneralOptions.Separator, "").Replace('/', '.');
            return sb.ToString();
        }

        public static string AddHiddenChar()
        {
            return Convert.ToChar(31).ToString();
        }

        /// <summary>
        /// Returns empty for null or empty input or when the second char is code 0, and otherwise
        /// appends the code 31 char from the overload above.
        /// </summary>
        public static string AddHiddenChar(string str)
        {
            if (string.IsNullOrEmpty(str))
                return "";
            if (str.Length > 1)
                if (str[1] == 0)
                    return "";
            return str + AddHiddenChar();
        }

        /// <summary>
        /// With both seri parts empty the serial is returned unchanged, and with an empty serial
        /// only the two seri parts, colon-joined and trimmed.
        /// </summary>
        public static string GetShenasnamehSerial(string serialNumber, string seriNumber, string seriText)
        {
            if (seriNumber == "" && seriText == "")
                return serialNumber;
            if (serialNumber == "")
                return (seriNumber + ":" + seriText).Trim();
            return (serialNumber + ":" + seriNumber + ":" + seriText).Trim();
        }

        /// <summary>
        /// Extension method that allows chars up to 255, a wider range than CodeASCII.
        /// </summary>
        public static bool IsEnglishString(this string str)
        {
            foreach (char c in str)
            {
                if (c > 255)
                    return false;
            }
            return true;
        }

        public static string Reverse(string s)
        {
              char[] charArray = s.ToCharArray();
                System.Array.Reverse( charArray );
                return new string( charArray );
        }
    }
}
