/*
 * Converts between Gregorian DateTime values and Persian (Solar Hijri) calendar dates, formats
 * them as numeric or spelled-out text, spells numbers and money amounts as words, and swaps ASCII
 * and Extended Arabic-Indic digits. Apart from a few literal characters such as '/', '.' and ':',
 * the words, separators and format patterns it emits or compares against come from
 * StringTable.StringDecoder.Lookup, so that is where the output text is controlled. Spelling flows
 * from FormatMoneyAmount and FormatPersianDateSpelled into TranslateNumberToWords. That method
 * cuts a padded digit string into three-character groups for TranslateThreeDigitGroup, which in
 * turn uses TranslateFirstDigitWords and TranslateTwoDigitGroup. The only shared state consulted
 * is DisplayData's NumberLanguage, DateLanguage and FormatMoney settings, read fresh on each call,
 * so changing them changes later output without any reset.
 */
using System;

namespace Formatting
{
    /// <summary>
    /// Has no fields or instance members. Every method is static and creates any PersianCalendar it
    /// needs within the call, so calls share no calendar state and can run in any order.
    /// </summary>
    internal class PersianDateHelper
    {
        /// <summary>
        /// Produces day, looked-up separator, month text, looked-up separator, year, all taken from
        /// the Persian calendar parts of the date.
        /// </summary>
        public static string PersianDateToWords(System.DateTime date)
        {
            // PersianCalendar maps the Gregorian DateTime to Persian year, month and day; the
            // time-of-day portion does not affect these parts.
            System.Globalization.PersianCalendar calendar = new System.Globalization.PersianCalendar();
            string year = calendar.GetYear(date).ToString();
            string month = calendar.GetMonth(date).ToString();
            string day = calendar.GetDayOfMonth(date).ToString();
            // Day and year stay as plain digits. Only the month's unformatted text, "1" to "12",
            // goes through TranslateTwoDigitWords, and an unmatched text there returns an empty
            // string that leaves the two separators next to each other.
            return day + StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263814767) + TranslateTwoDigitWords(month) +
                   StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421148150) +
                   year;
        }

        /// <summary>
        /// Combines words for the last two digits with the bare digits of the hundreds. For 345,
        /// hundreds is 3 and "45" goes to TranslateHundredsWords, then a looked-up separator and
        /// the digit 3 are appended. For negative input C# truncates toward zero, so -345 passes
        /// "-45" and appends -3.
        /// </summary>
        public static string SpellHundredsNumber(int number)
        {
            int hundreds = number/100;
            return TranslateHundredsWords((number%100).ToString()) + StringTable.StringDecoder.Lookup(-1898013432 ^ -1898007206) +
                   hundreds;
        }

        /// <summary>
        /// Same shape as SpellHundredsNumber but one place lower. For 47, tens is 4, "7" goes to
        /// TranslateDigitWords, and the looked-up separator and the digit 4 follow.
        /// TranslateDigitWords recognizes only four inputs, so any other last digit gives an empty
        /// leading part.
        /// </summary>
        public static string SpellTensNumber(int number)
        {
            int tens = number/10;
            return TranslateDigitWords((number%10).ToString()) + StringTable.StringDecoder.Lookup(-892737463 ^ -892747749) +
                   tens;
        }

        /// <summary>
        /// Like SpellHundredsNumber except the remainder goes through TranslateTwoDigitWords.
        /// Because int.ToString adds no leading zero, 1207 gives hundreds 12 and passes "7", not
        /// "07".
        /// </summary>
        public static string SpellHundredsWithTwoDigits(int number)
        {
            int hundreds = number/100;
            return TranslateTwoDigitWords((number%100).ToString()) + StringTable.StringDecoder.Lookup(1521682207 ^ 1521692493) +
                   hundreds;
        }

        /// <summary>
        /// Pairs the units digit's words from TranslateSingleDigitWords with the remaining digits
        /// as a number. For 23 it passes "3" and appends 2; for 123 it passes "3" and appends 12,
        /// because number/10 keeps every digit above the units.
        /// </summary>
        public static string SpellTensWithUnits(int number)
        {
            int tens = number/10;
            return TranslateSingleDigitWords((number%10).ToString()) + StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021420437) +
                   tens;
        }

        /// <summary>
        /// Builds year, separator, month, separator, day from the Persian calendar parts, and is
        /// the Persian branch of FormatDateByLanguage and FormatDateTimeByLanguage.
        /// </summary>
        public static string FormatPersianDateNumeric(System.DateTime date)
        {
            System.Globalization.PersianCalendar calendar = new System.Globalization.PersianCalendar();
            string year = calendar.GetYear(date).ToString();
            // Month and day are formatted through int.ToString with their own looked-up format
            // strings, while the year uses plain ToString.
            string month = calendar.GetMonth(date).ToString(StringTable.StringDecoder.Lookup(1884042494 ^ 1884044492));
            string day = calendar.GetDayOfMonth(date).ToString(StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014723615));
            return year + StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151830682) + month +
                   StringTable.StringDecoder.Lookup(148904906 ^ 149329178) + day;
        }

        /// <summary>
        /// Maps a number's text to a looked-up word. The first nine branches each accept either of
        /// two looked-up inputs and return one shared result; the last three accept a single input.
        /// Matching uses C# string ==, which is exact and ordinal, so input with surrounding spaces
        /// or Persian digits only matches if a looked-up value is written that way.
        /// PersianDateToWords, SpellHundredsWithTwoDigits and FormatPersianDateSpelled feed it
        /// unpadded int.ToString text.
        /// </summary>
        public static string TranslateTwoDigitWords(string value)
        {
            // Stays empty when no branch matches; callers concatenate the result without checking
            // it.
            string result = "";
            // If two branches shared an input text, the earlier one would win, since the else-if
            // chain stops at the first match.
            if (value == StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087417580) ||
                value == StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16309134))
            {
                result = StringTable.StringDecoder.Lookup(-1365633708 ^ -1365468332);
            }
            else if (value == StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421134836) ||
                     value == StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233260702))
            {
                result = StringTable.StringDecoder.Lookup(-1167675373 ^ -1168097791);
            }
            else if (value == StringTable.StringDecoder.Lookup(-1513721920 ^ -1513720916) ||
                     value == StringTable.StringDecoder.Lookup(-1397183281 ^ -1397096821))
            {
                result = StringTable.StringDecoder.Lookup(-1898013432 ^ -1898441938);
            }
            else if (value == StringTable.StringDecoder.Lookup(-1189040691 ^ -1189039803) ||
                     value == StringTable.StringDecoder.Lookup(1561915210 ^ 1561968318))
            {
                result = StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134213761);
            }
            else if (value == StringTable.StringDecoder.Lookup(440674665 ^ 440677837) ||
                     value == StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748219772))
            {
                result = StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63094485);
            }
            else if (value == StringTable.StringDecoder.Lookup(~1616439396 ^ -1616442533) ||
                     value == StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210886529))
            {
                result = StringTable.StringDecoder.Lookup(-370340105 ^ -370442053);
            }
            else if (value == StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176688229) ||
                     value == StringTable.StringDecoder.Lookup(-1898013432 ^ -1897935372))
            {
                result = StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 264231009);
            }
            else if (value == StringTable.StringDecoder.Lookup(-655715979 ^ -655716979) ||
                     value == StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882337923))
            {
                result = StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210807547);
            }
            else if (value == StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 418994388) ||
                     value == StringTable.StringDecoder.Lookup(1553791176 ^ 1553855902))
            {
                result = StringTable.StringDecoder.Lookup(-1513721920 ^ -1514085966);
            }
            else if (value == StringTable.StringDecoder.Lookup(-369521761 ^ -369523355))
            {
                result = StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290481724);
            }
            else if (value == StringTable.StringDecoder.Lookup(404862922 ^ 404863176))
            {
                result = StringTable.StringDecoder.Lookup(~1659286962 ^ -1658862391);
            }
            else if (value == StringTable.StringDecoder.Lookup(2065457693 ^ 2065460503))
            {
                result = StringTable.StringDecoder.Lookup(-88607531 ^ -89032123);
            }
            return result;
        }

        /// <summary>
        /// Same lookup shape as TranslateTwoDigitWords with its own tables: nine branches with two
        /// accepted inputs, then three with one, and an empty string when none match.
        /// SpellHundredsNumber passes it the unpadded text of number % 100.
        /// </summary>
        public static string TranslateHundredsWords(string value)
        {
            string result = "";
            if (value == StringTable.StringDecoder.Lookup(-72017439 ^ -72021035) ||
                value == StringTable.StringDecoder.Lookup(944915362 ^ 944968046))
            {
                result = StringTable.StringDecoder.Lookup(1524631828 ^ 1525057474);
            }
            else if (value == StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549261288) ||
                     value == StringTable.StringDecoder.Lookup(-1865673342 ^ -1865595098))
            {
                result = StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 533843669);
            }
            else if (value == StringTable.StringDecoder.Lookup(-2104952222 ^ -2104957426) ||
                     value == StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087499420))
            {
                result = StringTable.StringDecoder.Lookup(-903627286 ^ -903531754);
            }
            else if (value == StringTable.StringDecoder.Lookup(-370340105 ^ -370339201) ||
                     value == StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882338027))
            {
                result = StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1053845083);
            }
            else if (value == StringTable.StringDecoder.Lookup(~1830991101 ^ -1830987866) ||
                     value == StringTable.StringDecoder.Lookup(-213747162 ^ -213702502))
            {
                result = StringTable.StringDecoder.Lookup(~1616439396 ^ -1616799613);
            }
            else if (value == StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151671434) ||
                     value == StringTable.StringDecoder.Lookup(-1983353770 ^ -1983299766))
            {
                result = StringTable.StringDecoder.Lookup(1790461617 ^ 1790888339);
            }
            else if (value == StringTable.StringDecoder.Lookup(-1377291775 ^ -1377292579) ||
                     value == StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748220220))
            {
                result = StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16713324);
            }
            else if (value == StringTable.StringDecoder.Lookup(1521682207 ^ 1521687527) ||
                     value == StringTable.StringDecoder.Lookup(~235327713 ^ -235372926))
            {
                result = StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047559229);
            }
            else if (value == StringTable.StringDecoder.Lookup(237625218 ^ 237617814) ||
                     value == StringTable.StringDecoder.Lookup(~1659286962 ^ -1659353317))
            {
                result = StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278112082);
            }
            else if (value == StringTable.StringDecoder.Lookup(-1189040691 ^ -1189043401))
            {
                result = StringTable.StringDecoder.Lookup(-2104952222 ^ -2104593150);
            }
            else if (value == StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538892766))
            {
                result = StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163322363);
            }
            else if (value == StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431214083))
            {
                result = StringTable.StringDecoder.Lookup(237625218 ^ 237981700);
            }
            return result;
        }

        /// <summary>
        /// Recognizes four input texts, each mapped to one looked-up word. Any other value,
        /// including null, falls through to an empty string, because comparing a null string with
        /// == returns false instead of throwing.
        /// </summary>
        public static string TranslateSingleDigitWords(string value)
        {
            string result = "";
            if (value == StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253563892))
            {
                result = StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32284811);
            }
            else if (value == StringTable.StringDecoder.Lookup(-1282640977 ^ -1282641925))
            {
                result = StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076725982);
            }
            else if (value == StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462812698))
            {
                result = StringTable.StringDecoder.Lookup(-72017439 ^ -72116647);
            }
            else if (value == StringTable.StringDecoder.Lookup(-1167675373 ^ -1167676261))
            {
                result = StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77890392);
            }
            return result;
        }

        /// <summary>
        /// Four-entry lookup that SpellTensNumber uses for the units digit; unmatched input returns
        /// an empty string.
        /// </summary>
        public static string TranslateDigitWords(string value)
        {
            string result = "";
            if (value == StringTable.StringDecoder.Lookup(2049848695 ^ 2049845059))
            {
                result = StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1053845127);
            }
            else if (value == StringTable.StringDecoder.Lookup(-2070242077 ^ -2070249289))
            {
                result = StringTable.StringDecoder.Lookup(1561915210 ^ 1562271892);
            }
            else if (value == StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826242041))
            {
                result = StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278112254);
            }
            else if (value == StringTable.StringDecoder.Lookup(-370340105 ^ -370339201))
            {
                result = StringTable.StringDecoder.Lookup(-370340105 ^ -370441959);
            }
            return result;
        }

        /// <summary>
        /// Returns 1 to 12 for twelve looked-up names, checked in order with an early return for
        /// each.
        /// </summary>
        public static int MonthNameToNumber(string value)
        {
            if (value == StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354055128))
            {
                return 1;
            }
            if (value == StringTable.StringDecoder.Lookup(~1455519614 ^ -1455946093))
            {
                return 2;
            }
            if (value == StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014886923))
            {
                return 3;
            }
            if (value == StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735122060))
            {
                return 4;
            }
            if (value == StringTable.StringDecoder.Lookup(1698825688 ^ 1698991078))
            {
                return 5;
            }
            if (value == StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354055068))
            {
                return 6;
            }
            if (value == StringTable.StringDecoder.Lookup(-201847313 ^ -201423949))
            {
                return 7;
            }
            if (value == StringTable.StringDecoder.Lookup(148904906 ^ 149329324))
            {
                return 8;
            }
            if (value == StringTable.StringDecoder.Lookup(~1659286962 ^ -1658862529))
            {
                return 9;
            }
            if (value == StringTable.StringDecoder.Lookup(-2070242077 ^ -2070146401))
            {
                return 10;
            }
            if (value == StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149938467))
            {
                return 11;
            }
            if (value == StringTable.StringDecoder.Lookup(264320394 ^ 264747802))
            {
                return 12;
            }
            // Unrecognized text and null also return 1, so a caller cannot tell a failed match
            // from the first name.
            return 1;
        }

        /// <summary>
        /// Maps the DateTime's DayOfWeek to a looked-up name, with the switch starting at Saturday.
        /// The day of the week is the same in either calendar, so no PersianCalendar conversion is
        /// needed here.
        /// </summary>
        public static string GetDayOfWeekName(System.DateTime date)
        {
            // The switch lists all seven DayOfWeek values, so this empty string is returned only
            // for a value outside the enum.
            string result = "";
            switch (date.DayOfWeek)
            {
                case DayOfWeek.Saturday:
                    result = StringTable.StringDecoder.Lookup(-1911792827 ^ -1911895209);
                    break;
                case DayOfWeek.Sunday:
                    result = StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121357090);
                    break;
                case DayOfWeek.Monday:
                    result = StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63086825);
                    break;
                case DayOfWeek.Tuesday:
                    result = StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7748384);
                    break;
                case DayOfWeek.Wednesday:
                    result = StringTable.StringDecoder.Lookup(2029107516 ^ 2029463918);
                    break;
                case DayOfWeek.Thursday:
                    result = StringTable.StringDecoder.Lookup(-1513721920 ^ -1514078226);
                    break;
                case DayOfWeek.Friday:
                    result = StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -38872948);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Reads DisplayData.NumberLanguage when called. A value of 1 converts Persian digits to
        /// ASCII and turns '/' into '.'; any other value converts ASCII digits to Persian and turns
        /// '.' into '/'. With setting 1, "۱۴۰۲/۰۵/۰۹" becomes "1402.05.09". Null or empty input
        /// comes back from the converters as an empty string, so the Replace calls never see null.
        /// </summary>
        public static string ConvertDateDigitsForDisplay(string value)
        {
            if (ValdaLor.Code.Utils.DisplayData.NumberLanguage == 1)
            {
                return ConvertPersianDigitsToAscii(value).Replace('/', '.');
            }
            return ConvertAsciiDigitsToPersian(value).Replace('.', '/');
        }

        /// <summary>
        /// Uses the same NumberLanguage switch as ConvertDateDigitsForDisplay but only swaps
        /// digits, leaving every separator as it was.
        /// </summary>
        public static string ConvertDigitsByLanguage(string value)
        {
            if (ValdaLor.Code.Utils.DisplayData.NumberLanguage == 1)
            {
                return ConvertPersianDigitsToAscii(value);
            }
            return ConvertAsciiDigitsToPersian(value);
        }

        /// <summary>
        /// Only the English DateLanguage is tested. It formats the Gregorian value with a looked-up
        /// pattern under the current culture; any other DateLanguage value returns
        /// FormatPersianDateNumeric.
        /// </summary>
        public static string FormatDateByLanguage(System.DateTime date)
        {
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == ValdaLor.Classes.Constants.DateLanguage.English)
            {
                return date.ToString(StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326770997));
            }
            return FormatPersianDateNumeric(date);
        }

        /// <summary>
        /// The English setting applies one looked-up pattern to the whole DateTime. Any other
        /// setting formats the DateTime with a different looked-up pattern, then appends a
        /// looked-up separator and the Persian numeric date, so the Persian date comes last.
        /// </summary>
        public static string FormatDateTimeByLanguage(System.DateTime date)
        {
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == ValdaLor.Classes.Constants.DateLanguage.English)
            {
                return date.ToString(StringTable.StringDecoder.Lookup(-1763110146 ^ -1762688360));
            }
            return date.ToString(StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114001784)) +
                   StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735228142) + FormatPersianDateNumeric(date);
        }

        /// <summary>
        /// Applies one fixed looked-up pattern regardless of the DisplayData settings.
        /// Culture-sensitive parts of the pattern still follow the current culture.
        /// </summary>
        public static string FormatDateTimeStandard(System.DateTime date)
        {
            return date.ToString(StringTable.StringDecoder.Lookup(64147375 ^ 64125689));
        }

        /// <summary>
        /// Shifts each ASCII digit by 0x06C0 into the Extended Arabic-Indic digit block: '0' (0x30)
        /// becomes U+06F0 and '5' (0x35) becomes U+06F5. Every other character is copied unchanged,
        /// including Arabic-Indic digits U+0660 to U+0669 and full-width digits. Null or empty
        /// input gives an empty string.
        /// </summary>
        public static string ConvertAsciiDigitsToPersian(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return "";
            }
            string text = "";
            string source = value;
            // Output keeps the input's order and has exactly one character per input character, so
            // indexes into the result match indexes into the input.
            for (int i = 0; i < source.Length; i++)
            {
                char c = source[i];
                if (c >= '0' && c <= '9')
                {
                    text += ((char) (c + '\u06c0')).ToString();
                }
                else
                {
                    text += c.ToString();
                }
            }
            return text;
        }

        /// <summary>
        /// Single-character form of the same 0x06C0 shift: '9' (0x39) becomes U+06F9, and anything
        /// outside '0'..'9' is returned as is.
        /// </summary>
        public static char ConvertAsciiDigitToPersian(char digit)
        {
            if (digit >= '0' && digit <= '9')
            {
                return (char) (digit + '\u06c0');
            }
            return digit;
        }

        /// <summary>
        /// Inverse of ConvertAsciiDigitsToPersian: characters U+06F0 to U+06F9 move down by 0x06C0,
        /// so U+06F3 becomes '3'. Arabic-Indic digits U+0660 to U+0669 lie outside that range and
        /// pass through unchanged. Null or empty input returns an empty string.
        /// </summary>
        public static string ConvertPersianDigitsToAscii(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return "";
            }
            string text = "";
            string source = value;
            for (int i = 0; i < source.Length; i++)
            {
                char c = source[i];
                if (c >= '\u06f0' && c <= '\u06f9')
                {
                    text += ((char) (c - '\u06c0')).ToString();
                }
                else
                {
                    text += c.ToString();
                }
            }
            return text;
        }

        /// <summary>
        /// Character form of the inverse shift. Sending an ASCII digit through
        /// ConvertAsciiDigitToPersian and then through this method returns the original digit.
        /// </summary>
        public static char ConvertPersianDigitToAscii(char digit)
        {
            if (digit >= '\u06f0' && digit <= '\u06f9')
            {
                return (char) (digit - '\u06c0');
            }
            return digit;
        }

        /// <summary>
        /// Turns "H:M" text into a minute total: "2:30" gives 2*60+30 = 150. Values are not
        /// range-checked, so "25:90" gives 1590. Text after a second colon is ignored.
        /// </summary>
        public static int ParseTimeToMinutes(string time)
        {
            // Split keeps empty entries. Text with no colon throws IndexOutOfRangeException at
            // parts[1], an empty or non-numeric part such as the first part of ":30" throws
            // FormatException from int.Parse, and null throws NullReferenceException.
            string[] parts = time.Split(new char[]
            {
                ':'
            });
            int hours = int.Parse(parts[0]);
            int minutes = int.Parse(parts[1]);
            return hours*60 + minutes;
        }

        /// <summary>
        /// Inverse of ParseTimeToMinutes: 150 gives hours 2 and minutes 30, each formatted with a
        /// looked-up numeric format and joined by a looked-up separator. Totals of 1440 or more
        /// carry into hours past 24. C# division and remainder truncate toward zero, so -90 gives
        /// hours -1 and minutes -30.
        /// </summary>
        public static string FormatMinutesAsTime(int totalMinutes)
        {
            int hours = totalMinutes/60;
            int minutes = totalMinutes%60;
            return hours.ToString(StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133394803)) +
                   StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16718280) +
                   minutes.ToString(StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13942511));
        }

        /// <summary>
        /// Joins year, month and day with no separator, with month and day formatted by looked-up
        /// patterns. The text can be split back into its parts by position only if those patterns
        /// produce fixed widths.
        /// </summary>
        public static string FormatPersianDateCompact(System.DateTime date)
        {
            System.Globalization.PersianCalendar calendar = new System.Globalization.PersianCalendar();
            string year = calendar.GetYear(date).ToString();
            string month = calendar.GetMonth(date).ToString(StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1062059918));
            string day = calendar.GetDayOfMonth(date).ToString(StringTable.StringDecoder.Lookup(2065457693 ^ 2065459759));
            return year + month + day;
        }

        /// <summary>
        /// Spells day and year in words through TranslateNumberToWords, turns the month into a word
        /// through TranslateTwoDigitWords, then joins day, month and year with two looked-up
        /// separators. All three parts start as unpadded ToString text; for example, month 7 is
        /// passed as "7".
        /// </summary>
        public static string FormatPersianDateSpelled(System.DateTime date)
        {
            System.Globalization.PersianCalendar calendar = new System.Globalization.PersianCalendar();
            string year = calendar.GetYear(date).ToString();
            string month = calendar.GetMonth(date).ToString();
            string day = calendar.GetDayOfMonth(date).ToString();
            // After the year is spelled, one looked-up substring is replaced by another.
            // String.Replace changes every occurrence in the year's words, not only the first.
            year = TranslateNumberToWords(year).Replace(StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1053850049),
                StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -177111067));
            day = TranslateNumberToWords(day);
            month = TranslateTwoDigitWords(month);
            return day + StringTable.StringDecoder.Lookup(-892737463 ^ -892747749) + month +
                   StringTable.StringDecoder.Lookup(2049848695 ^ 2049842469) + year;
        }

        /// <summary>
        /// Reads "year/month/day" text as Persian calendar parts and returns the corresponding
        /// DateTime at midnight; "1402/1/1" gives the DateTime for the first day of Persian year
        /// 1402. Parts after the third are ignored. Fewer than three parts, non-numeric text, or a
        /// month or day out of range throw instead of returning a default.
        /// </summary>
        public static System.DateTime ParsePersianDate(string value)
        {
            System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();
            char[] separators = new char[]
            {
                '/'
            };
            string[] parts = value.Split(separators);
            return new System.DateTime(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]), persianCalendar);
        }

        /// <summary>
        /// Runs the same parse as ParsePersianDate and reports only whether it succeeded,
        /// discarding the DateTime. The bare catch turns every failure into false, including null
        /// input, so a caller that wants the value still has to call ParsePersianDate.
        /// </summary>
        public static bool TryParsePersianDate(string value)
        {
            try
            {
                System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();
                char[] separators = new char[]
                {
                    '/'
                };
                string[] parts = value.Split(separators);
                // The constructed DateTime is thrown away. The constructor runs only so that an
                // invalid combination, such as day 31 in Persian month 7, which has 30 days,
                // throws and is caught.
                new System.DateTime(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]), persianCalendar);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Nine-entry lookup for the leading character of a three-character group, used by
        /// TranslateThreeDigitGroup. Unmatched text returns an empty string, which leaves that
        /// group without a leading word.
        /// </summary>
        public static string TranslateFirstDigitWords(string value)
        {
            string result = "";
            if (value == StringTable.StringDecoder.Lookup(-655715979 ^ -655719615))
            {
                result = StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1539254364);
            }
            else if (value == StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1062054892))
            {
                result = StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -177116201);
            }
            else if (value == StringTable.StringDecoder.Lookup(944915362 ^ 944922574))
            {
                result = StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735120418);
            }
            else if (value == StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263801525))
            {
                result = StringTable.StringDecoder.Lookup(-1189040691 ^ -1188681369);
            }
            else if (value == StringTable.StringDecoder.Lookup(-1338301230 ^ -1338296202))
            {
                result = StringTable.StringDecoder.Lookup(-213747162 ^ -213582180);
            }
            else if (value == StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63273176))
            {
                result = StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 881901015);
            }
            else if (value == StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021417243))
            {
                result = StringTable.StringDecoder.Lookup(1790461617 ^ 1790886501);
            }
            else if (value == StringTable.StringDecoder.Lookup(-1189040691 ^ -1189039819))
            {
                result = StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13775423);
            }
            else if (value == StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054274629))
            {
                result = StringTable.StringDecoder.Lookup(264320394 ^ 264745338);
            }
            return result;
        }

        /// <summary>
        /// Turns the two-character tail of a group into words. Empty input returns empty, and null
        /// throws NullReferenceException at the Length check.
        /// </summary>
        public static string TranslateTwoDigitGroup(string value)
        {
            if (value.Length == 0)
            {
                return "";
            }
            // A single character gets a looked-up prefix, so one-character and two-character forms
            // of the same value are looked up in one table.
            if (value.Length == 1)
            {
                value = StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549262448) + value;
            }
            // Entries are checked top to bottom and each returns at once, so only the first equal
            // entry counts.
            if (value == StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63190748))
            {
                return StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408576075);
            }
            if (value == StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549208344))
            {
                return StringTable.StringDecoder.Lookup(-1338301230 ^ -1338138154);
            }
            if (value == StringTable.StringDecoder.Lookup(~1659286962 ^ -1659365367))
            {
                return StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076727412);
            }
            if (value == StringTable.StringDecoder.Lookup(264320394 ^ 264266878))
            {
                return StringTable.StringDecoder.Lookup(1698825688 ^ 1698988236);
            }
            if (value == StringTable.StringDecoder.Lookup(-1051640749 ^ -1051693329))
            {
                return StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210810301);
            }
            if (value == StringTable.StringDecoder.Lookup(-1377291775 ^ -1377214179))
            {
                return StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77892020);
            }
            if (value == StringTable.StringDecoder.Lookup(264320394 ^ 264267126))
            {
                return StringTable.StringDecoder.Lookup(~-1009062741 ^ 1008965222);
            }
            if (value == StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141813769))
            {
                return StringTable.StringDecoder.Lookup(404862922 ^ 405222134);
            }
            if (value == StringTable.StringDecoder.Lookup(1524631828 ^ 1524696130))
            {
                return StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253461634);
            }
            if (value == StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326730063))
            {
                return StringTable.StringDecoder.Lookup(-1919908198 ^ -1919548460);
            }
            if (value == StringTable.StringDecoder.Lookup(1923304432 ^ 1923302642))
            {
                return StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897692242);
            }
            if (value == StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356080682))
            {
                return StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587962351);
            }
            if (value == StringTable.StringDecoder.Lookup(-2070242077 ^ -2070244367))
            {
                return StringTable.StringDecoder.Lookup(2030474622 ^ 2030047242);
            }
            if (value == StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884819234))
            {
                return StringTable.StringDecoder.Lookup(1039846130 ^ 1039945584);
            }
            if (value == StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356080642))
            {
                return StringTable.StringDecoder.Lookup(1553791176 ^ 1553628506);
            }
            if (value == StringTable.StringDecoder.Lookup(~-2096063659 ^ 2096065408))
            {
                return StringTable.StringDecoder.Lookup(-655715979 ^ -655616809);
            }
            if (value == StringTable.StringDecoder.Lookup(-1983353770 ^ -1983356060))
            {
                return StringTable.StringDecoder.Lookup(-1919908198 ^ -1919548632);
            }
            if (value == StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39299008))
            {
                return StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278113702);
            }
            if (value == StringTable.StringDecoder.Lookup(1863725817 ^ 1863728571))
            {
                return StringTable.StringDecoder.Lookup(2065457693 ^ 2065360855);
            }
            if (value == StringTable.StringDecoder.Lookup(~1830991101 ^ -1830992824))
            {
                return StringTable.StringDecoder.Lookup(-1338301230 ^ -1338138358);
            }
            if (value == StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77726668))
            {
                return StringTable.StringDecoder.Lookup(~2003121601 ^ -2003021862);
            }
            if (value == StringTable.StringDecoder.Lookup(1698825688 ^ 1698826882))
            {
                return StringTable.StringDecoder.Lookup(1447767909 ^ 1447930527);
            }
            if (value == StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151666984))
            {
                return StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -156080745);
            }
            if (value == StringTable.StringDecoder.Lookup(~235327713 ^ -235331468))
            {
                return StringTable.StringDecoder.Lookup(1447767909 ^ 1447930179);
            }
            if (value == StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121528864))
            {
                return StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409334367);
            }
            if (value == StringTable.StringDecoder.Lookup(~1616439396 ^ -1616439071))
            {
                return StringTable.StringDecoder.Lookup(-201847313 ^ -201421897);
            }
            if (value == StringTable.StringDecoder.Lookup(-1911792827 ^ -1911794489))
            {
                return StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43008422);
            }
            if (value == StringTable.StringDecoder.Lookup(64147375 ^ 64143397))
            {
                return StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087780958);
            }
            if (value == StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009065158))
            {
                return StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13774915);
            }
            if (value == StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466847206))
            {
                return StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121170906);
            }
            if (value == StringTable.StringDecoder.Lookup(-1397183281 ^ -1397185683))
            {
                return StringTable.StringDecoder.Lookup(1705203789 ^ 1705369329);
            }
            if (value == StringTable.StringDecoder.Lookup(-2104952222 ^ -2104953400))
            {
                return StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163323975);
            }
            if (value == StringTable.StringDecoder.Lookup(~1830991101 ^ -1830992720))
            {
                return StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13774909);
            }
            if (value == StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538892646))
            {
                return StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084872925);
            }
            if (value == StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43436042))
            {
                return StringTable.StringDecoder.Lookup(~-1871046682 ^ 1870884625);
            }
            if (value == StringTable.StringDecoder.Lookup(-1167675373 ^ -1167597249))
            {
                return StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893353308);
            }
            if (value == StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32210437))
            {
                return StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884722966);
            }
            if (value == StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983754990))
            {
                return StringTable.StringDecoder.Lookup(-1282640977 ^ -1282738963);
            }
            if (value == StringTable.StringDecoder.Lookup(2065457693 ^ 2065511329))
            {
                return StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587962845);
            }
            if (value == StringTable.StringDecoder.Lookup(-370340105 ^ -370385901))
            {
                return StringTable.StringDecoder.Lookup(735564787 ^ 735138971);
            }
            if (value == StringTable.StringDecoder.Lookup(-655715979 ^ -655638279))
            {
                return StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1061892302);
            }
            if (value == StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133470309))
            {
                return StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63092589);
            }
            if (value == StringTable.StringDecoder.Lookup(1884042494 ^ 1884120346))
            {
                return StringTable.StringDecoder.Lookup(-1365633708 ^ -1365470514);
            }
            if (value == StringTable.StringDecoder.Lookup(1039846130 ^ 1039858702))
            {
                return StringTable.StringDecoder.Lookup(148904906 ^ 149331044);
            }
            if (value == StringTable.StringDecoder.Lookup(-72017439 ^ -72070155))
            {
                return StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -156081087);
            }
            if (value == StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278166172))
            {
                return StringTable.StringDecoder.Lookup(-201847313 ^ -201422285);
            }
            if (value == StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893569100))
            {
                return StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244970278);
            }
            if (value == StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63267551))
            {
                return StringTable.StringDecoder.Lookup(1698825688 ^ 1698991582);
            }
            if (value == StringTable.StringDecoder.Lookup(264320394 ^ 264267406))
            {
                return StringTable.StringDecoder.Lookup(264320394 ^ 264748438);
            }
            if (value == StringTable.StringDecoder.Lookup(-655715979 ^ -655747465))
            {
                return StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356506384);
            }
            if (value == StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141814585))
            {
                return StringTable.StringDecoder.Lookup(2065457693 ^ 2065361443);
            }
            if (value == StringTable.StringDecoder.Lookup(-1983353770 ^ -1983300166))
            {
                return StringTable.StringDecoder.Lookup(~307172915 ^ -306814566);
            }
            if (value == StringTable.StringDecoder.Lookup(-655715979 ^ -655637527))
            {
                return StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121359186);
            }
            if (value == StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7469788))
            {
                return StringTable.StringDecoder.Lookup(1561915210 ^ 1562273740);
            }
            if (value == StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162952165))
            {
                return StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354055542);
            }
            if (value == StringTable.StringDecoder.Lookup(~1659286962 ^ -1659364559))
            {
                return StringTable.StringDecoder.Lookup(-213747162 ^ -213585254);
            }
            if (value == StringTable.StringDecoder.Lookup(-1983353770 ^ -1983300102))
            {
                return StringTable.StringDecoder.Lookup(2029107516 ^ 2029466088);
            }
            if (value == StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409085715))
            {
                return StringTable.StringDecoder.Lookup(-1377291775 ^ -1376863505);
            }
            if (value == StringTable.StringDecoder.Lookup(-1123098292 ^ -1123044512))
            {
                return StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625954802);
            }
            if (value == StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549208328))
            {
                return StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569552224);
            }
            if (value == StringTable.StringDecoder.Lookup(1553791176 ^ 1553836708))
            {
                return StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 881897525);
            }
            if (value == StringTable.StringDecoder.Lookup(-1123098292 ^ -1123044568))
            {
                return StringTable.StringDecoder.Lookup(1743095623 ^ 1742933625);
            }
            if (value == StringTable.StringDecoder.Lookup(735564787 ^ 735478119))
            {
                return StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431310939);
            }
            if (value == StringTable.StringDecoder.Lookup(-1770700618 ^ -1770658986))
            {
                return StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278110590);
            }
            if (value == StringTable.StringDecoder.Lookup(-27293061 ^ -27338577))
            {
                return StringTable.StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785696114);
            }
            if (value == StringTable.StringDecoder.Lookup(1884042494 ^ 1884120738))
            {
                return StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466945004);
            }
            if (value == StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 418912076))
            {
                return StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1420975632);
            }
            if (value == StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16308302))
            {
                return StringTable.StringDecoder.Lookup(~307172915 ^ -306814862);
            }
            if (value == StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587656335))
            {
                return StringTable.StringDecoder.Lookup(237625218 ^ 237983318);
            }
            if (value == StringTable.StringDecoder.Lookup(-1282640977 ^ -1282596525))
            {
                return StringTable.StringDecoder.Lookup(~2103904859 ^ -2103542708);
            }
            if (value == StringTable.StringDecoder.Lookup(-392576309 ^ -392653929))
            {
                return StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983905100);
            }
            if (value == StringTable.StringDecoder.Lookup(735564787 ^ 735478479))
            {
                return StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42815731);
            }
            if (value == StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -896070096))
            {
                return StringTable.StringDecoder.Lookup(944915362 ^ 945080708);
            }
            if (value == StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054324773))
            {
                return StringTable.StringDecoder.Lookup(604594785 ^ 605022303);
            }
            if (value == StringTable.StringDecoder.Lookup(2030474622 ^ 2030552298))
            {
                return StringTable.StringDecoder.Lookup(-72017439 ^ -72117317);
            }
            if (value == StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16308382))
            {
                return StringTable.StringDecoder.Lookup(237625218 ^ 237983222);
            }
            if (value == StringTable.StringDecoder.Lookup(~307172915 ^ -307119880))
            {
                return StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1463179002);
            }
            if (value == StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826321233))
            {
                return StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -896477870);
            }
            if (value == StringTable.StringDecoder.Lookup(-2104952222 ^ -2104907402))
            {
                return StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047558599);
            }
            if (value == StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871110858))
            {
                return StringTable.StringDecoder.Lookup(-486045973 ^ -486470605);
            }
            if (value == StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830747533))
            {
                return StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43011374);
            }
            if (value == StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134005961))
            {
                return StringTable.StringDecoder.Lookup(-1051640749 ^ -1051216211);
            }
            if (value == StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095986318))
            {
                return StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43011294);
            }
            if (value == StringTable.StringDecoder.Lookup(-370340105 ^ -370385685))
            {
                return StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014888195);
            }
            if (value == StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530393265))
            {
                return StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466944310);
            }
            if (value == StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354266292))
            {
                return StringTable.StringDecoder.Lookup(-1123098292 ^ -1123522008);
            }
            if (value == StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014640097))
            {
                return StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764533305);
            }
            if (value == StringTable.StringDecoder.Lookup(1503966762 ^ 1504044254))
            {
                return StringTable.StringDecoder.Lookup(2030474622 ^ 2030051048);
            }
            if (value == StringTable.StringDecoder.Lookup(~1830991101 ^ -1831069178))
            {
                return StringTable.StringDecoder.Lookup(-1365633708 ^ -1365467420);
            }
            if (value == StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009009320))
            {
                return StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7741592);
            }
            if (value == StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155864741))
            {
                return StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140742436);
            }
            if (value == StringTable.StringDecoder.Lookup(~1659286962 ^ -1659364583))
            {
                return StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826400883);
            }
            if (value == StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054325541))
            {
                return StringTable.StringDecoder.Lookup(-655715979 ^ -655615345);
            }
            if (value == StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326781681))
            {
                return StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084871201);
            }
            if (value == StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121013508))
            {
                return StringTable.StringDecoder.Lookup(1674160567 ^ 1674519953);
            }
            if (value == StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882337795))
            {
                return StringTable.StringDecoder.Lookup(-27293061 ^ -27720121);
            }
            if (value == StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278165948))
            {
                return StringTable.StringDecoder.Lookup(-903627286 ^ -903532102);
            }
            if (value == StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735131220))
            {
                return StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -232822880);
            }
            if (value == StringTable.StringDecoder.Lookup(-27293061 ^ -27337777))
            {
                return StringTable.StringDecoder.Lookup(-892737463 ^ -892378059);
            }
            // Reached only when no entry matched, so unknown text contributes nothing to the
            // spelled number.
            return "";
        }

        /// <summary>
        /// Spells one group as leading-character words, an optional looked-up connector, and
        /// two-character tail words. Null throws at the Length check. Input longer than three
        /// characters is read only at its first three positions.
        /// </summary>
        public static string TranslateThreeDigitGroup(string value)
        {
            if (value.Length == 0)
            {
                return "";
            }
            // The length checks run one after another, so a one-character value that becomes two
            // characters here is prefixed again by the next check.
            if (value.Length == 1)
            {
                value = StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1120933134) + value;
            }
            if (value.Length == 2)
            {
                value = StringTable.StringDecoder.Lookup(440674665 ^ 440676021) + value;
            }
            // One looked-up group value produces no words at all, before the parts are split.
            if (value == StringTable.StringDecoder.Lookup(-369521761 ^ -369522809))
            {
                return "";
            }
            string text = "";
            // The connector is inserted only when both the tail (positions 1-2) and the leading
            // character differ from their own looked-up exclusion values, so it appears only
            // between two parts that both passed those tests.
            if (value.Substring(1, 2) != StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764370295) &&
                value.Substring(0, 1) != StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263803361))
            {
                text = StringTable.StringDecoder.Lookup(1561915210 ^ 1561885314);
            }
            // Substring(1, 2) requires value to have at least three characters by this point;
            // otherwise it throws ArgumentOutOfRangeException.
            return TranslateFirstDigitWords(value.Substring(0, 1)) + text + TranslateTwoDigitGroup(value.Substring(1, 2));
        }

        /// <summary>
        /// Spells a digit string by padding it and reading it as five three-character groups at
        /// offsets 0, 3, 6, 9 and 12, from the leftmost, most significant end. Each group that
        /// differs from its looked-up skip value is spelled by TranslateThreeDigitGroup and, except
        /// for the last group, followed by a looked-up scale word. Looked-up connectors are added
        /// only when a later part still differs from its skip value. The Substring calls read up to
        /// position 15, so the value must reach at least 15 characters or Substring throws.
        /// </summary>
        public static string TranslateNumberToWords(string value)
        {
            string text = "";
            // Empty input returns its own looked-up word rather than an empty string, and null
            // throws at this Length check.
            if (value.Length == 0)
            {
                return StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210807821);
            }
            // Each length check sees the value as the previous one left it, so one prefix can push
            // the length into the next case. The checks stop at 14, so a 15-character input is
            // used unchanged.
            if (value.Length == 1)
            {
                value = StringTable.StringDecoder.Lookup(944915362 ^ 945082114) + value;
            }
            if (value.Length == 2)
            {
                value = StringTable.StringDecoder.Lookup(237625218 ^ 237982530) + value;
            }
            if (value.Length == 3)
            {
                value = StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023227584) + value;
            }
            if (value.Length == 4)
            {
                value = StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826401647) + value;
            }
            if (value.Length == 5)
            {
                value = StringTable.StringDecoder.Lookup(-1282640977 ^ -1282736453) + value;
            }
            if (value.Length == 6)
            {
                value = StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1463177562) + value;
            }
            if (value.Length == 7)
            {
                value = StringTable.StringDecoder.Lookup(-370340105 ^ -370441291) + value;
            }
            if (value.Length == 8)
            {
                value = StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047852477) + value;
            }
            if (value.Length == 9)
            {
                value = StringTable.StringDecoder.Lookup(-1919908198 ^ -1919546420) + value;
            }
            if (value.Length == 10)
            {
                value = StringTable.StringDecoder.Lookup(1884042494 ^ 1883945368) + value;
            }
            if (value.Length == 11)
            {
                value = StringTable.StringDecoder.Lookup(~307172915 ^ -306813768) + value;
            }
            if (value.Length == 12)
            {
                value = StringTable.StringDecoder.Lookup(-392576309 ^ -392573229) + value;
            }
            if (value.Length == 13)
            {
                value = StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826236839) + value;
            }
            if (value.Length == 14)
            {
                value = StringTable.StringDecoder.Lookup(1521682207 ^ 1521680579) + value;
            }
            // A whole-value match returns a separate looked-up word before any grouping is done.
            if (value == StringTable.StringDecoder.Lookup(~-1009062741 ^ 1008967380))
            {
                return StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587964201);
            }
            // First group, positions 0-2, is spelled and followed by its scale word when it
            // differs from the looked-up skip value.
            if (value.Substring(0, 3) != StringTable.StringDecoder.Lookup(-88607531 ^ -88606515))
            {
                text = text + TranslateThreeDigitGroup(value.Substring(0, 3)) + StringTable.StringDecoder.Lookup(1705203789 ^ 1705367009);
                // The connector after the first group is added only when the remaining twelve
                // characters differ from one looked-up value and the next group differs from
                // another.
                if (value.Substring(3, 12) != StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466945698) && value.Substring(3, 3) != StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587603603))
                {
                    text += StringTable.StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785304004);
                }
            }
            // Second group, positions 3-5. When it is skipped but the first group was spelled, the
            // else branch appends a different looked-up word instead.
            if (value.Substring(3, 3) != StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530347389))
            {
                text = string.Concat(new string[]
                {
                    text,
                    TranslateThreeDigitGroup(value.Substring(3, 3)),
                    StringTable.StringDecoder.Lookup(1524631828 ^ 1525056726)
                });
                // A connector follows only if positions 6-14 differ from a looked-up value.
                if (value.Substring(6, 9) != StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095704454))
                {
                    text += StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538865432);
                }
            }
            else if (value.Substring(0, 3) != StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140839150))
            {
                text += StringTable.StringDecoder.Lookup(1521682207 ^ 1521846985);
            }
            // Third group, positions 6-8, gets a connector when positions 9-14 differ from a
            // looked-up value.
            if (value.Substring(6, 3) != StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134050477))
            {
                text = text + TranslateThreeDigitGroup(value.Substring(6, 3)) + StringTable.StringDecoder.Lookup(~1830991101 ^ -1831090452);
                if (value.Substring(9, 6) != StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121357930))
                {
                    text += StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014753765);
                }
            }
            // Fourth group, positions 9-11, gets a connector when the last group differs from its
            // looked-up value.
            if (value.Substring(9, 3) != StringTable.StringDecoder.Lookup(-1123098292 ^ -1123095212))
            {
                text = text + TranslateThreeDigitGroup(value.Substring(9, 3)) + StringTable.StringDecoder.Lookup(~1455519614 ^ -1455946451);
                if (value.Substring(12, 3) != StringTable.StringDecoder.Lookup(-2104952222 ^ -2104953222))
                {
                    text += StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354183200);
                }
            }
            // The last group, positions 12-14, is appended with no scale word.
            if (value.Substring(12, 3) != StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087419072))
            {
                text += TranslateThreeDigitGroup(value.Substring(12, 3));
            }
            // If the text ends with a looked-up suffix, the final three characters are removed,
            // whatever the suffix's own length.
            if (text.EndsWith(StringTable.StringDecoder.Lookup(-655715979 ^ -655752003)))
            {
                return text.Substring(0, text.Length - 3);
            }
            return text;
        }

        /// <summary>
        /// Spells a money amount according to DisplayData.FormatMoney. A negative setting keeps
        /// that many decimal places (-2 means two) and spells the fraction separately. Zero or a
        /// positive setting rounds to the nearest power of ten given by the setting before
        /// spelling. Negative amounts get a looked-up prefix and are then spelled as positive.
        /// </summary>
        public static string FormatMoneyAmount(double amount)
        {
            // With FormatMoney >= 0 the amount is first rounded to a whole number through a long
            // cast. Math.Round's default rounds halves to even, so 2.5 becomes 2 and 3.5 becomes
            // 4.
            amount = (ValdaLor.Code.Utils.DisplayData.FormatMoney < 0) ? amount : (long) System.Math.Round(amount);
            string text = "";
            // Copied to a local because the fraction loop below changes it; the shared setting is
            // not modified.
            int decimals = ValdaLor.Code.Utils.DisplayData.FormatMoney;
            // The sign is handled once here, so both branches below work with a non-negative
            // amount.
            if (amount < 0.0)
            {
                amount *= -1.0;
                text = StringTable.StringDecoder.Lookup(-213747162 ^ -213587320);
            }
            if (decimals < 0)
            {
                // Math.Floor of the now non-negative amount gives its integer part.
                long integerPart = (long) System.Math.Floor(amount);
                // The fractional part is scaled by 10 to the power -decimals and rounded. With
                // FormatMoney -2, 12.5 gives integerPart 12 and fraction round(0.5*100) = 50.
                long fraction = (long) System.Math.Round((amount - System.Math.Floor(amount))*System.Math.Pow(10.0, decimals*-1), 0);
                // Trailing zeros are stripped, so 50 becomes 5. The != 0 test stops a zero
                // fraction from looping forever.
                while (fraction%10L == 0L && fraction != 0L)
                {
                    fraction /= 10L;
                    decimals++;
                }
                // The integer part is spelled in this branch even when it is zero, in which case
                // TranslateNumberToWords receives "0".
                text += TranslateNumberToWords(integerPart.ToString());
                // The fraction is appended only when it is nonzero, joined to the integer part by
                // a looked-up word.
                if (fraction > 0L)
                {
                    text = text + StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764540409) + TranslateNumberToWords(fraction.ToString());
                    // The suffix depends on how many digits remain after stripping, so 0.50
                    // reduced to 5 takes the one-digit suffix. Lengths above five get no suffix.
                    switch (fraction.ToString().Length)
                    {
                        case 1:
                            text += StringTable.StringDecoder.Lookup(-2093659045 ^ -2093753193);
                            break;
                        case 2:
                            text += StringTable.StringDecoder.Lookup(~2103904859 ^ -2103548548);
                            break;
                        case 3:
                            text += StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -38877282);
                            break;
                        case 4:
                            text += StringTable.StringDecoder.Lookup(-1123098292 ^ -1123520072);
                            break;
                        case 5:
                            text += StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121175144);
                            break;
                    }
                }
            }
            else
            {
                // Rounds to the nearest multiple of 10 to the power decimals. With FormatMoney 3,
                // 12345 becomes round(12.345) * 1000 = 12000. With 0 the value is unchanged,
                // because it was already made whole.
                long roundedAmount = (long) (System.Math.Round(amount/System.Math.Pow(10.0, decimals), 0)*System.Math.Pow(10.0, decimals));
                text += TranslateNumberToWords(roundedAmount.ToString());
            }
            return text;
        }

        /// <summary>
        /// Counts days as the span from the first of the month to the first of the next month, with
        /// month 12 rolling over to month 1 of year + 1. Month 7 gives 30, and month 12 gives 29 or
        /// 30 depending on whether the Persian year is a leap year. An invalid year or month throws
        /// from the DateTime constructor.
        /// </summary>
        public static int GetDaysInPersianMonth(int year, int month)
        {
            System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();
            System.DateTime start = new System.DateTime(year, month, 1, persianCalendar);
            // Both endpoints are at midnight, so TotalDays is a whole number and the cast to int
            // loses nothing.
            return (int) (((month >= 12) ? new System.DateTime(year + 1, 1, 1, persianCalendar) : new System.DateTime(year, month + 1, 1, persianCalendar))
                .Subtract(start)
                .TotalDays);
        }

        /// <summary>
        /// Returns midnight of Persian day 1 of the given month as a DateTime, giving the same
        /// result as GetPersianMonthStartDate. Out-of-range arguments throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static System.DateTime GetGregorianMonthStart(int year, int month)
        {
            return new System.Globalization.PersianCalendar().ToDateTime(year, month, 1, 0, 0, 0, 0);
        }

        /// <summary>
        /// Sets start to the first day and end to the last day of the Persian month, both at
        /// midnight, so a timestamp later on the last day is greater than end. On normal return
        /// both out values hold dates, never null; an invalid year or month throws from the
        /// constructor.
        /// </summary>
        public static void GetPersianMonthRange(int year, int month, out System.DateTime? start, out System.DateTime? end)
        {
            System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();
            start = new System.Nullable<System.DateTime>(new System.DateTime(year, month, 1, persianCalendar));
            end = new System.Nullable<System.DateTime>((month >= 12) ? new System.DateTime(year + 1, 1, 1, persianCalendar) : new System.DateTime(year, month + 1, 1, persianCalendar));
            // Stepping back one day from the next month's start gives the last day without needing
            // the month's length.
            end = new System.Nullable<System.DateTime>(end.Value.AddDays(-1.0));
        }

        /// <summary>
        /// True only when the text exactly equals one of four looked-up names. The comparison is
        /// ordinal and case-sensitive, so variants with different letter forms or spacing return
        /// false.
        /// </summary>
        public static bool IsHolidayName(string value)
        {
            if (value == StringTable.StringDecoder.Lookup(1553791176 ^ 1553792788) ||
                value == StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7748224) ||
                value == StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121175116) ||
                value == StringTable.StringDecoder.Lookup(-892737463 ^ -892372609))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Lowercases with the current culture, then replaces Arabic yeh (U+064A) with Farsi yeh
        /// (U+06CC) and Arabic kaf (U+0643) with keheh (U+06A9), so text written with the Arabic
        /// letter forms compares equal to the Persian forms. Null input throws
        /// NullReferenceException.
        /// </summary>
        public static string NormalizePersianLetters(string value)
        {
            return value.ToLower().Replace('ي', 'ی').Replace('ك', 'ک');
        }

        /// <summary>
        /// Uses the DateTime's own Gregorian month, day and year, in that order, each formatted by
        /// a looked-up numeric pattern and joined by looked-up separators; no Persian conversion
        /// happens here.
        /// </summary>
        public static string FormatGregorianDateDigits(System.DateTime date)
        {
            return date.Month.ToString(StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549264258)) +
                   StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32285121) +
                   date.Day.ToString(StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625594056))
                   + StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121168830) +
                   date.Year.ToString(StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642665273));
        }

        /// <summary>
        /// Parses "/"-separated Gregorian text in which parts[0] is the month, parts[1] the day and
        /// parts[2] the year, returning midnight of that day.
        /// </summary>
        public static System.DateTime ParseDateOrDefault(string value)
        {
            try
            {
                char[] separators = new char[]
                {
                    '/'
                };
                string[] parts = value.Split(separators);
                // Missing parts, non-numeric text or an impossible date such as month 13 throw
                // here and send control to the catch block.
                return new System.DateTime(int.Parse(parts[2]), int.Parse(parts[0]), int.Parse(parts[1]));
            }
            catch
            {
                char[] fallbackSeparators = new char[]
                {
                    '/'
                };
                value.Split(fallbackSeparators);
                // The catch returns one fixed fallback DateTime, built from the constructor
                // arguments, instead of rethrowing, so callers cannot tell it apart from a
                // successful parse of that same day.
                return new System.DateTime(2017, 1, 1);
            }
        }

        /// <summary>
        /// The Persian year number is 621 or 622 less than the Gregorian year, depending on whether
        /// the date falls after or before the Persian new year in March.
        /// </summary>
        public static int GetPersianYear(System.DateTime date)
        {
            System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();
            return persianCalendar.GetYear(date);
        }

        /// <summary>
        /// Returns 1 to 12 in Persian month order, independent of the Gregorian month number.
        /// </summary>
        public static int GetPersianMonth(System.DateTime date)
        {
            System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();
            return persianCalendar.GetMonth(date);
        }

        /// <summary>
        /// Builds an int key by joining the Persian year digits with the month text and parsing the
        /// result. For year 1402 the key starts with the digits 1402. Keys sort by year and then by
        /// month only if the month pattern gives a fixed width.
        /// </summary>
        public static int GetPersianYearMonthKey(System.DateTime date)
        {
            System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();
            string year = persianCalendar.GetYear(date).ToString();
            // The month is formatted with a looked-up pattern; int.Parse below throws
            // FormatException if that pattern produces anything other than digits.
            string month = persianCalendar.GetMonth(date).ToString(StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233184268));
            return int.Parse(year + month);
        }

        /// <summary>
        /// Builds a year-plus-season key. The formatted Persian month is checked against four
        /// groups of three looked-up month texts, and each group supplies a looked-up season text
        /// that is appended to the year before int.Parse.
        /// </summary>
        public static int GetPersianYearSeasonKey(System.DateTime date)
        {
            System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();
            string year = persianCalendar.GetYear(date).ToString();
            string month = persianCalendar.GetMonth(date).ToString(StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421139862));
            // Stays empty when the formatted month matches no group, making the key just the year.
            string season = "";
            if (month == StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085148387) ||
                month == StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 418912100) ||
                month == StringTable.StringDecoder.Lookup(1705203789 ^ 1705118217))
            {
                season = StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121536346);
            }
            else if (month == StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210887017) ||
                     month == StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63267415) ||
                     month == StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408795051))
            {
                season = StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134054625);
            }
            else if (month == StringTable.StringDecoder.Lookup(-1911792827 ^ -1911747655) ||
                     month == StringTable.StringDecoder.Lookup(1447767909 ^ 1447722745) ||
                     month == StringTable.StringDecoder.Lookup(-213747162 ^ -213682320))
            {
                season = StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162899685);
            }
            else if (month == StringTable.StringDecoder.Lookup(-1898013432 ^ -1898015758) ||
                     month == StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39298952) ||
                     month == StringTable.StringDecoder.Lookup(404862922 ^ 404863168))
            {
                season = StringTable.StringDecoder.Lookup(unchecked(-(235476944)) ^ -235473736);
            }
            return int.Parse(year + season);
        }

        /// <summary>
        /// Reads the DateTime's Gregorian Year and Month properties directly, with no
        /// PersianCalendar. A looked-up quarter text chosen from four three-month groups is
        /// appended to the year, and the result is parsed as an int.
        /// </summary>
        public static int GetPersianYearQuarterKey(System.DateTime date)
        {
            string year = date.Year.ToString();
            string month = date.Month.ToString(StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77726892));
            // An unmatched month leaves this empty, so the key becomes the bare Gregorian year.
            string quarter = "";
            if (month == StringTable.StringDecoder.Lookup(1743095623 ^ 1743050123) ||
                month == StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253514596) ||
                month == StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095986414))
            {
                quarter = StringTable.StringDecoder.Lookup(-369521761 ^ -369518165);
            }
            else if (month == StringTable.StringDecoder.Lookup(2029107516 ^ 2029054152) ||
                     month == StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830746749) ||
                     month == StringTable.StringDecoder.Lookup(1674160567 ^ 1674115755))
            {
                quarter = StringTable.StringDecoder.Lookup(-1051640749 ^ -1051647993);
            }
            else if (month == StringTable.StringDecoder.Lookup(~1830991101 ^ -1831068674) ||
                     month == StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253513820) ||
                     month == StringTable.StringDecoder.Lookup(-370340105 ^ -370408543))
            {
                quarter = StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431218021);
            }
            else if (month == StringTable.StringDecoder.Lookup(404862922 ^ 404863280) ||
                     month == StringTable.StringDecoder.Lookup(-1377291775 ^ -1377288957) ||
                     month == StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63269662))
            {
                quarter = StringTable.StringDecoder.Lookup(~-2096063659 ^ 2096068642);
            }
            return int.Parse(year + quarter);
        }

        /// <summary>
        /// Returns midnight of the Persian month's last day, found as the next month's first day
        /// minus one. Month 12 uses month 1 of year + 1, so its length follows the leap-year rule.
        /// </summary>
        public static System.DateTime GetLastDayOfPersianMonth(int year, int month)
        {
            System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();
            System.DateTime result = (month >= 12) ? new System.DateTime(year + 1, 1, 1, persianCalendar) : new System.DateTime(year, month + 1, 1, persianCalendar);
            result = result.AddDays(-1.0);
            return result;
        }

        /// <summary>
        /// Same computation as GetGregorianMonthStart: midnight of Persian day 1 of the month,
        /// returned as a DateTime.
        /// </summary>
        public static System.DateTime GetPersianMonthStartDate(int year, int month)
        {
            return new System.Globalization.PersianCalendar().ToDateTime(year, month, 1, 0, 0, 0, 0);
        }
    }
}
