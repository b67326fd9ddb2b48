/*
 * Builds printable document text for headers, tables, footers and address lines by joining fixed
 * fragments from StringTable.StringDecoder.Lookup with font details, colors, settings and caller
 * values. The font helpers turn a System.Drawing.Font into text, and ParseFont turns a text
 * description back into a Font. Most builders read the shared Utils.DisplayData settings, pick a
 * five-font set from DisplayData.Fonts, return it through an out array and embed a company block
 * from BuildCompanyHeader or BuildCompanyTitle. BuildTableDocument chains these: report header,
 * title, columns, rows, optional footer rows, signatures and BuildFooter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using ValdaLor.Code;
using System.Drawing;
using System.Globalization;
using App.Licensing;
using Formatting;

namespace ReceiptPrinting2
{
    /// <summary>
    /// Holds only static methods and declares no fields of its own, so every call reads
    /// Utils.DisplayData and AppConfiguration at that moment and builds a new string.
    /// </summary>
    internal class ReceiptPrinter
    {
        /// <summary>
        /// Wraps Text in fragments carrying the family name, the size and the extra Value, then
        /// adds style fragments. Bold opens before italic and italic closes before bold, so the two
        /// stay nested: for a bold italic font the order is bold-open, italic-open, Text,
        /// italic-close, bold-close. Underline and Strikeout set on the font leave no trace in the
        /// result.
        /// </summary>
        public static string BuildFontTag(Font f, string Text, string Value)
        {
            // f must be non-null; a null f fails at f.FontFamily with a NullReferenceException
            // before anything is built.
            string result = StringTable.StringDecoder.Lookup(~-743672600 ^ 743774533) + f.FontFamily.Name;
            // Size is a float formatted by float.ToString() under the current culture, so 8.25 can
            // come out as 8,25 on a machine whose culture uses a comma as decimal separator.
            result = result + StringTable.StringDecoder.Lookup((634816041 + -1925465201) ^ -1290480846) + f.Size.ToString() + StringTable.StringDecoder.Lookup(-(-543089302) ^ 542666814);
            result = result + StringTable.StringDecoder.Lookup(-(235476944) ^ -235898058) + Value + StringTable.StringDecoder.Lookup(-(-1021414343) ^ 1021394653);
            if (f.Bold)
            {
                result += StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134219183);
            }
            if (f.Italic)
            {
                result += StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871094690);
            }
            // Text goes between the opening and closing style fragments exactly as given, with no
            // digit conversion; callers such as BuildCompanyHeader convert it first when they need
            // to.
            result += Text;
            // The closing checks run in the reverse order of the opening checks, so italic is
            // closed before bold.
            if (f.Italic)
            {
                result += StringTable.StringDecoder.Lookup(2030474622 ^ 2030044752);
            }
            if (f.Bold)
            {
                result += StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32291883);
            }
            // A final closing fragment ends the result whatever the style flags are.
            result += StringTable.StringDecoder.Lookup(-394553237 ^ -394458323);
            return result;
        }
        /// <summary>
        /// Same layout as BuildFontTag without the Value part. BuildCompanyHeader,
        /// BuildCompanyTitle and BuildTableDocument call it with Fonts[0] for the company name,
        /// Fonts[1] for the phone, Fonts[2] for the address and array[3] for table text.
        /// </summary>
        public static string FormatFontTag(Font f, string Text)
        {
            string result = StringTable.StringDecoder.Lookup(~-1009062741 ^ 1008959750) + f.FontFamily.Name;
            result = result + StringTable.StringDecoder.Lookup(-655715979 ^ -655621121) + f.Size.ToString() + StringTable.StringDecoder.Lookup(944915362 ^ 945082618);
            if (f.Bold)
            {
                result += StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16718424);
            }
            if (f.Italic)
            {
                result += StringTable.StringDecoder.Lookup(~1659286962 ^ -1658857111);
            }
            // Bold and italic surround Text with the same nesting as in BuildFontTag: opened bold
            // then italic, closed italic then bold.
            result += Text;
            if (f.Italic)
            {
                result += StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7747698);
            }
            if (f.Bold)
            {
                result += StringTable.StringDecoder.Lookup(-(1421137832) ^ -1420969118);
            }
            result += StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43013262);
            return result;
        }
        /// <summary>
        /// Returns one self-contained fragment that describes the family, the size and the bold or
        /// italic flags, without wrapping any text. BuildTableDocument uses it for array[4], the
        /// fifth font of the chosen set.
        /// </summary>
        public static string DescribeFont(Font f)
        {
            string result = StringTable.StringDecoder.Lookup(-213747162 ^ -213587554) + f.FontFamily.Name + StringTable.StringDecoder.Lookup(~307172915 ^ -306807994) + f.Size.ToString() + StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764539553);
            if (f.Bold)
            {
                result += StringTable.StringDecoder.Lookup(-655715979 ^ -655620783);
            }
            if (f.Italic)
            {
                result += StringTable.StringDecoder.Lookup(-(-151670346) ^ 151837188);
            }
            // The closing fragment is added unconditionally after the optional bold and italic
            // parts.
            result += StringTable.StringDecoder.Lookup(-1513721920 ^ -1514079302);
            return result;
        }
        /// <summary>
        /// Describes the font like DescribeFont and adds position and length values. X is written
        /// only when it is non-zero, while Y and Length are always written. For X = 0, Y = 5 and
        /// Length = 100 the result carries the name, size, style parts, a Y part with 5 and a
        /// Length part with 100, but no X part.
        /// </summary>
        public static string BuildFontSpecWithSpacing(Font f, int X, int Y, int Length)
        {
            string result = StringTable.StringDecoder.Lookup(-1282640977 ^ -1282744297) + f.FontFamily.Name + StringTable.StringDecoder.Lookup(-1377291775 ^ -1376870261) + f.Size.ToString() + StringTable.StringDecoder.Lookup((-905172205 - 988343131) ^ -1893356452);
            if (f.Bold)
            {
                result += StringTable.StringDecoder.Lookup((73785375 + 1171020471) ^ 1244966642);
            }
            if (f.Italic)
            {
                result += StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764539147);
            }
            if (X != 0)
            {
                // The X part and the Y part below close with the same fragment, fetched with the
                // same lookup key.
                result = result + StringTable.StringDecoder.Lookup(-1911792827 ^ -1911894075) + X.ToString() + StringTable.StringDecoder.Lookup(1039846130 ^ 1039949414);
            }
            result = result + StringTable.StringDecoder.Lookup(~1455519614 ^ -1455940577) + Y.ToString() + StringTable.StringDecoder.Lookup(1039846130 ^ 1039949414);
            // Length has its own opening and closing fragments; int.ToString() writes it as plain
            // digits, such as 100.
            result = result + StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278117540) + Length.ToString() + StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13771337);
            result += StringTable.StringDecoder.Lookup(-2093659045 ^ -2093754335);
            return result;
        }
        /// <summary>
        /// Like DescribeFont, but X is written twice, in two different fragments between the size
        /// and the style parts, so one value drives both places. The bold and italic parts follow,
        /// and a closing fragment ends the text.
        /// </summary>
        public static string BuildIndexedFontSpec(Font f, int X)
        {
            string result = StringTable.StringDecoder.Lookup((1393867502 + -768275444) ^ 625956162) + f.FontFamily.Name + StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1539259990) + f.Size.ToString()
                + StringTable.StringDecoder.Lookup((702406028 - -182414508) ^ 884727526) + X.ToString()
                + StringTable.StringDecoder.Lookup(-1911792827 ^ -1911894413) + X.ToString()
                + StringTable.StringDecoder.Lookup((492439450 + 1584715230) ^ 2076723692);
            if (f.Bold)
            {
                result += StringTable.StringDecoder.Lookup(-(1421137832) ^ -1420968836);
            }
            if (f.Italic)
            {
                result += StringTable.StringDecoder.Lookup(-(-151670346) ^ 151837188);
            }
            result += StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1061888966);
            return result;
        }
        /// <summary>
        /// Parses a description made of a family name, a separator, size text and an optional style
        /// section into a Font. Null, empty or whitespace-only input returns null instead of
        /// throwing. Input with no usable separator becomes a font of that whole name at 8.25
        /// points in regular style. The size is read with the invariant culture and the unit is
        /// always GraphicsUnit.Point.
        /// </summary>
        public static Font ParseFont(string fontText)
        {
            // The invariant culture supplies one of the separator candidates and drives the size
            // conversion, so the size parse does not depend on the machine's current culture.
            CultureInfo invariantCulture = CultureInfo.InvariantCulture;
            string text = fontText;
            if (text == null)
            {
                return null;
            }
            text = text.Trim();
            if (text.Length == 0)
            {
                return null;
            }
            // Separator candidates in priority order: the Arabic semicolon, the ASCII semicolon, a
            // slot filled from the invariant culture below, and the comma.
            char[] array = new char[]
            {
                '؛',
                ';',
                '\0',
                ','
            };
            // The invariant culture's list separator is a comma, so the third and fourth
            // candidates end up as the same character.
            array[2] = invariantCulture.TextInfo.ListSeparator[0];
            char magicSepChar = array[0];
            string nameValuePortion = text;
            string styleValuePortion = null;
            // These defaults stand whenever the description leaves a part out: 8.25 points,
            // regular style and point units.
            float fontSize = 8.25f;
            FontStyle style = FontStyle.Regular;
            GraphicsUnit unit = GraphicsUnit.Point;
            int num = -1;
            // Takes the first candidate found past index 0. A separator at index 0 gives num = 0,
            // and the search moves on to the next candidate. After the loop, magicSepChar is the
            // last candidate tried, which matters only when num > 0. Example: in "Tahoma;10" the
            // Arabic semicolon is absent (num = -1), then ';' is found at index 6 and the loop
            // stops.
            foreach (char c in array)
            {
                num = text.IndexOf(c);
                magicSepChar = c;
                if (num > 0)
                {
                    break;
                }
            }
            // Without a separator past index 0, the whole trimmed text stays the family name and
            // all defaults are kept.
            if (num > 0)
            {
                nameValuePortion = text.Substring(0, num);
                // When the separator is the last character, nothing follows it, so only the name
                // is taken and the size and style keep their defaults.
                if (num < text.Length - 1)
                {
                    // Finds the start of a style section by searching for a fixed fragment;
                    // string.IndexOf(string) compares using the current culture's rules.
                    int num2 = text.IndexOf(StringTable.StringDecoder.Lookup(-1919908198 ^ -1919544382));
                    string text2;
                    if (num2 != -1)
                    {
                        // The style section runs from that fragment to the end of the text and
                        // must begin with a second fixed fragment; otherwise a plain Exception
                        // with no message is thrown.
                        styleValuePortion = text.Substring(num2, text.Length - num2);
                        if (!styleValuePortion.StartsWith(StringTable.StringDecoder.Lookup(-1770700618 ^ -1770793490)))
                        {
                            throw new Exception();
                        }
                        // The size text lies between the separator and the style section. When
                        // there is no style section, it runs to the end of the text, as in the
                        // else branch below.
                        text2 = text.Substring(num + 1, num2 - num - 1);
                    }
                    else
                    {
                        // For "Tahoma;10" with no style section: num = 6 and the length is 9, so
                        // Substring(7, 2) gives "10".
                        text2 = text.Substring(num + 1, text.Length - num - 1);
                    }
                    string text3 = null;
                    string text4 = null;
                    text2 = text2.Trim();
                    int length = text2.Length;
                    // Splits the size text at its first letter: everything before it is the
                    // number, and everything from the letter on is kept as a unit word. For "10pt"
                    // the loop stops at i = 2, giving "10" and "pt". For "10" it runs to i = 2 =
                    // length, so only the number part is set. For "pt", i = 0 and only the unit
                    // part is set.
                    if (length > 0)
                    {
                        int i;
                        for (i = 0; i < length; i++)
                        {
                            if (char.IsLetter(text2[i]))
                            {
                                break;
                            }
                        }
                        // Both parts are stripped of spaces and of the chosen separator, so a
                        // doubled separator such as in "Tahoma;;10" does not reach the number
                        // parser.
                        char[] trimChars = new char[]
                        {
                            magicSepChar,
                            ' '
                        };
                        if (i > 0)
                        {
                            text3 = text2.Substring(0, i).Trim(trimChars);
                        }
                        if (i < length)
                        {
                            text4 = text2.Substring(i).TrimEnd(trimChars);
                        }
                    }
                    // A fixed fragment inside the number part is replaced by another fragment
                    // before parsing.
                    if (text3 != null)
                    {
                        text3 = text3.Replace(StringTable.StringDecoder.Lookup(1447767909 ^ 1447928245), StringTable.StringDecoder.Lookup(-1911792827 ^ -1911750613));
                    }
                    string[] array2 = new string[]
                    {
                        text3,
                        text4
                    };
                    // When there is no number part, fontSize keeps its default of 8.25.
                    if (array2[0] != null)
                    {
                        try
                        {
                            // The float TypeConverter parses with the invariant culture, so "10.5"
                            // gives 10.5f on any machine. Any failure, such as "abc", is rethrown
                            // as a plain Exception and the original error is dropped.
                            fontSize = (float)TypeDescriptor.GetConverter(typeof(float)).ConvertFromString(null, invariantCulture, array2[0]);
                        }
                        catch
                        {
                            throw new Exception();
                        }
                    }
                    // Style names are read only when a style section was found.
                    if (styleValuePortion != null)
                    {
                        int num3 = styleValuePortion.IndexOf(StringTable.StringDecoder.Lookup(1561915210 ^ 1561962118));
                        // The style list starts after the first fixed fragment in the section and
                        // is split on the same separator that split the name from the size. A
                        // description separated by ';' therefore lists its styles with ';' too.
                        string[] array3 = styleValuePortion.Substring(num3 + 1, styleValuePortion.Length - StringTable.StringDecoder.Lookup(-(896114700) ^ -896480596).Length).Split(new char[]
                        {
                            magicSepChar
                        });
                        foreach (string value in array3)
                        {
                            string text5 = value.Trim();
                            try
                            {
                                // Each name is parsed into FontStyle without regard to case and
                                // OR-ed into style, so "bold" followed by "Italic" gives Bold |
                                // Italic = 3. Enum.Parse also accepts numeric text, which the mask
                                // check below catches.
                                style |= (FontStyle)Enum.Parse(typeof(FontStyle), text5, true);
                            }
                            catch (Exception ex)
                            {
                                // Enum.Parse reports an unknown name as an ArgumentException,
                                // which becomes a plain Exception here. Only an
                                // InvalidEnumArgumentException is rethrown unchanged.
                                if (!(ex is InvalidEnumArgumentException))
                                {
                                    throw new Exception();
                                }
                                throw;
                            }
                            // The mask holds the four defined style flags, 1 + 2 + 4 + 8 = 15. Any
                            // bit outside it makes the OR differ from 15: the numeric text "32"
                            // gives 32 | 15 = 47 and raises InvalidEnumArgumentException, while
                            // "Bold" gives 1 | 15 = 15 and passes.
                            FontStyle fontStyle2 = FontStyle.Bold | FontStyle.Italic | FontStyle.Strikeout | FontStyle.Underline;
                            if ((style | fontStyle2) != fontStyle2)
                            {
                                throw new InvalidEnumArgumentException(StringTable.StringDecoder.Lookup(-1770700618 ^ -1770793506), (int)style, typeof(FontStyle));
                            }
                        }
                    }
                }
            }
            // Builds the font from the family name, the parsed or default size and the combined
            // style, in point units.
            return new Font(nameValuePortion, fontSize, style, unit);
        }
        /// <summary>
        /// Builds the color and layout block for a page. IsA4 picks DisplayData.Fonts 0 to 4, and
        /// otherwise 5 to 9, so that list needs at least ten entries. It also picks one of two
        /// fixed alignment values for TitleAling. The five Font references are shared with
        /// DisplayData, so disposing one of them affects the settings object too.
        /// </summary>
        public static string BuildStyleSheet(bool IsA4, out Font[] Fonts, out string TitleAling)
        {
            DisplayInfo displayData = Utils.DisplayData;
            Fonts = new Font[5];
            Fonts[0] = displayData.Fonts[0];
            Fonts[1] = displayData.Fonts[1];
            Fonts[2] = displayData.Fonts[2];
            Fonts[3] = displayData.Fonts[3];
            Fonts[4] = displayData.Fonts[4];
            // The A4 value is set first and replaced below when IsA4 is false, so the out
            // parameter is assigned on every path.
            TitleAling = StringTable.StringDecoder.Lookup(-1865673342 ^ -1865676422);
            if (!IsA4)
            {
                Fonts[0] = displayData.Fonts[5];
                Fonts[1] = displayData.Fonts[6];
                Fonts[2] = displayData.Fonts[7];
                Fonts[3] = displayData.Fonts[8];
                Fonts[4] = displayData.Fonts[9];
                TitleAling = StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63273164);
            }
            // Fragments are appended in a fixed order that interleaves the even-row, odd-row,
            // line, header and title colors from DisplayData. The header and title colors each
            // appear in several places, so changing one setting changes several parts of the
            // output.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-369521761 ^ -369547907));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1123098292 ^ -1123135786));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(404862922 ^ 404822116) + displayData.BackColorEven + StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233225160));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1863725817 ^ 1863746289) + displayData.BackColorOdd + StringTable.StringDecoder.Lookup(~235327713 ^ -235306784));
            stringBuilder.Append(StringTable.StringDecoder.Lookup((702406028 - -182414508) ^ 884727630) + displayData.Line + StringTable.StringDecoder.Lookup(~1830991101 ^ -1830951684));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-(1421137832) ^ -1420888784));
            stringBuilder.Append(StringTable.StringDecoder.Lookup((1716420361 + -732611663) ^ 983983884));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1871046682 ^ 1870888435));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-(-151670346) ^ 151712260));
            stringBuilder.Append(StringTable.StringDecoder.Lookup((-875337580 + 1923320435) ^ 1047937547) + displayData.BackColorHeader + StringTable.StringDecoder.Lookup(2030474622 ^ 2030445590));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63041033) + displayData.BackColorHeader + StringTable.StringDecoder.Lookup(-392576309 ^ -392596573));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1790461617 ^ 1790506949) + displayData.BackColorTitle + StringTable.StringDecoder.Lookup(-2104952222 ^ -2104997110));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-(-1021414343) ^ 1021596925) + displayData.BackColorTitle + StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326773469));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1722162927 ^ 1722196901));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 264014163) + displayData.BackColorHeader + StringTable.StringDecoder.Lookup(-1365633708 ^ -1365597124));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(2030474622 ^ 2030258908) + displayData.BackColorTitle + StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549298908));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -62962670) + displayData.BackColorOdd + StringTable.StringDecoder.Lookup(1553791176 ^ 1553746336));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087377160));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1705203789 ^ 1705241189));
            return stringBuilder.ToString();
        }
        /// <summary>
        /// Variant of BuildStyleSheet with no size choice. It always takes DisplayData.Fonts 10 to
        /// 14, so that list needs at least fifteen entries, and Line is the only DisplayData value
        /// it writes into the text.
        /// </summary>
        public static string BuildCompactStyleSheet(out Font[] Fonts, out string TitleAling)
        {
            DisplayInfo displayData = Utils.DisplayData;
            Fonts = new Font[5];
            Fonts[0] = displayData.Fonts[10];
            Fonts[1] = displayData.Fonts[11];
            Fonts[2] = displayData.Fonts[12];
            Fonts[3] = displayData.Fonts[13];
            Fonts[4] = displayData.Fonts[14];
            TitleAling = StringTable.StringDecoder.Lookup(-1419697735 ^ -1419690687);
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-(896114700) ^ -896077546));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549305386));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356501078) + displayData.Line + StringTable.StringDecoder.Lookup(-1123098292 ^ -1123135822));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140884152));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1123098292 ^ -1123131958));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(~1616439396 ^ -1616401575));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1365633708 ^ -1365595730));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(604594785 ^ 604626775));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1884042494 ^ 1884064180));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176726377));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356114696));
            return stringBuilder.ToString();
        }
        /// <summary>
        /// Starts a report. IsA4 chooses the font set, a size value, the print-date alignment, the
        /// logo size and a further fragment. The method then writes the color block, the company
        /// block from BuildCompanyHeader and the optional print date line. PrintDateAling is handed
        /// back so the caller can pass it to BuildFooter, as BuildTableDocument does.
        /// </summary>
        public static string BuildReportHeader(bool IsA4, out Font[] Fonts, out string PrintDateAling)
        {
            DisplayInfo displayData = Utils.DisplayData;
            Fonts = new Font[5];
            Fonts[0] = displayData.Fonts[0];
            Fonts[1] = displayData.Fonts[1];
            Fonts[2] = displayData.Fonts[2];
            Fonts[3] = displayData.Fonts[3];
            Fonts[4] = displayData.Fonts[4];
            // text and strFontA hold their A4 values here and are swapped together with the fonts
            // when IsA4 is false; both are later written into the layout fragments.
            string text = StringTable.StringDecoder.Lookup(-(-1021414343) ^ 1021417243);
            PrintDateAling = StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233179330);
            string strLogoSize = displayData.LogoSizeA4;
            string strFontA = StringTable.StringDecoder.Lookup((460250086 + -814471614) ^ -354177872);
            if (!IsA4)
            {
                Fonts[0] = displayData.Fonts[5];
                Fonts[1] = displayData.Fonts[6];
                Fonts[2] = displayData.Fonts[7];
                Fonts[3] = displayData.Fonts[8];
                Fonts[4] = displayData.Fonts[9];
                text = StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408746103);
                PrintDateAling = StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63188023);
                strLogoSize = displayData.LogoSizeA5;
                strFontA = StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356111402);
            }
            // The company block is built only after the font set and logo size are final, because
            // it reads Fonts[0] to Fonts[2] and strLogoSize.
            string head = BuildCompanyHeader(Fonts, strLogoSize);
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1698825688 ^ 1698868026));
            stringBuilder.Append(StringTable.StringDecoder.Lookup((634816041 + -1925465201) ^ -1290605022));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-(-151670346) ^ 151708132) + displayData.BackColorEven + StringTable.StringDecoder.Lookup(~1659286962 ^ -1659247181));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871009809) + displayData.BackColorOdd + StringTable.StringDecoder.Lookup(1447767909 ^ 1447788699));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(371085336 ^ 371122254) + displayData.Line + StringTable.StringDecoder.Lookup(1524631828 ^ 1524672234));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569506088));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253287538));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084915755));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538855058));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-(-1785267724) ^ 1785313024) + displayData.BackColorHeader + StringTable.StringDecoder.Lookup(-(1120935232) ^ -1120971864));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1698825688 ^ 1699207994) + displayData.BackColorHeader + StringTable.StringDecoder.Lookup(-1365633708 ^ -1365597124));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-903627286 ^ -903672674) + displayData.BackColorTitle + StringTable.StringDecoder.Lookup(-2104952222 ^ -2104997110));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(148904906 ^ 149275888) + displayData.BackColorTitle + StringTable.StringDecoder.Lookup((-1889134267 - -1058309114) ^ -830854057));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-(-1021414343) ^ 1021392525));
            stringBuilder.Append(StringTable.StringDecoder.Lookup((79759085 + 1131213744) ^ 1210590707) + displayData.BackColorHeader + StringTable.StringDecoder.Lookup(-1911792827 ^ -1911756243));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(944915362 ^ 945265664) + displayData.BackColorTitle + StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466828056));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134299983) + displayData.BackColorOdd + StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326773469));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-2093659045 ^ -2093613685));
            // A PrintDateColor of 1 selects the alternative fragment; any other value keeps the
            // default.
            string text2 = StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278239740);
            if (displayData.PrintDateColor == 1)
            {
                text2 = StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141691795);
            }
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1062012312));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1524631828 ^ 1524677562));
            // AppConfiguration.ServerPort is written here, next to strFontA and the chosen size
            // value.
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-370340105 ^ -370295379) + strFontA + StringTable.StringDecoder.Lookup(-1911792827 ^ -1911756751) + text + StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871235258) + AppConfiguration.ServerPort + StringTable.StringDecoder.Lookup(1863725817 ^ 1863747217));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085270671) + head + StringTable.StringDecoder.Lookup(-1865673342 ^ -1865637758));
            stringBuilder.Append(StringTable.StringDecoder.Lookup((702406028 - -182414508) ^ 884865378) + strFontA + StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32152677) + text + StringTable.StringDecoder.Lookup(-370340105 ^ -370295815) + text2 + StringTable.StringDecoder.Lookup(2049848695 ^ 2049867885));
            // Date and time are written only when PrintDate is SHOW. Both pass through
            // PersianDateHelper.ConvertDigitsByLanguage: the date after
            // FormatDateByLanguage(DateTime.Today), and the time after DateTime.Now.ToString with
            // a fixed format.
            if (displayData.PrintDate == DisplayInfo.ENUM_DISPLAY.SHOW)
            {
                stringBuilder.Append(StringTable.StringDecoder.Lookup(440674665 ^ 440704075)
                    + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatDateByLanguage(DateTime.Today))
                    + StringTable.StringDecoder.Lookup(-1513721920 ^ -1513694586)
                    + PersianDateHelper.ConvertDigitsByLanguage(DateTime.Now.ToString(StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162926559))));
            }
            stringBuilder.Append(StringTable.StringDecoder.Lookup((-1889134267 - -1058309114) ^ -830855105));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-903627286 ^ -903673714));
            return stringBuilder.ToString();
        }
        /// <summary>
        /// Same flow as BuildReportHeader with its own fragments, except that
        /// AppConfiguration.LicenseKey is written where that method writes ServerPort. The
        /// alignment value is returned through ReciverAling and, as there, needs DisplayData.Fonts
        /// to hold at least ten entries.
        /// </summary>
        public static string BuildInvoiceDocument(bool IsA4, out Font[] Fonts, out string ReciverAling)
        {
            DisplayInfo displayData = Utils.DisplayData;
            Fonts = new Font[5];
            Fonts[0] = displayData.Fonts[0];
            Fonts[1] = displayData.Fonts[1];
            Fonts[2] = displayData.Fonts[2];
            Fonts[3] = displayData.Fonts[3];
            Fonts[4] = displayData.Fonts[4];
            string text = StringTable.StringDecoder.Lookup(1674160567 ^ 1674163563);
            ReciverAling = StringTable.StringDecoder.Lookup(-1865673342 ^ -1865676422);
            string strLogoSize = displayData.LogoSizeA4;
            string strFontA = StringTable.StringDecoder.Lookup(-370340105 ^ -370302865);
            if (!IsA4)
            {
                Fonts[0] = displayData.Fonts[5];
                Fonts[1] = displayData.Fonts[6];
                Fonts[2] = displayData.Fonts[7];
                Fonts[3] = displayData.Fonts[8];
                Fonts[4] = displayData.Fonts[9];
                text = StringTable.StringDecoder.Lookup(-(1421137832) ^ -1421134696);
                ReciverAling = StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39302234);
                strLogoSize = displayData.LogoSizeA5;
                strFontA = StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16322120);
            }
            string head = BuildCompanyHeader(Fonts, strLogoSize);
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1863725817 ^ 1863752731));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1338301230 ^ -1338275000));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162920743) + displayData.BackColorEven + StringTable.StringDecoder.Lookup(-1338301230 ^ -1338275028));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1553791176 ^ 1553746112) + displayData.BackColorOdd + StringTable.StringDecoder.Lookup(944915362 ^ 944958556));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263841387) + displayData.Line + StringTable.StringDecoder.Lookup(1698825688 ^ 1698867750));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16536618));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1770700618 ^ -1771004672));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1743095623 ^ 1742756163));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1743095623 ^ 1743076105));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408704443) + displayData.BackColorHeader + StringTable.StringDecoder.Lookup(-394553237 ^ -394581757));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(~1455519614 ^ -1455729053) + displayData.BackColorHeader + StringTable.StringDecoder.Lookup(-(1421137832) ^ -1421108944));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-(-1462819958) ^ 1462791426) + displayData.BackColorTitle + StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162927585));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1674160567 ^ 1674344077) + displayData.BackColorTitle + StringTable.StringDecoder.Lookup(2030474622 ^ 2030445590));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-(-1462819958) ^ 1462788412));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(~-743672600 ^ 743855225) + displayData.BackColorHeader + StringTable.StringDecoder.Lookup(~-2096063659 ^ 2096092610));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-(-1054271825) ^ 1054029555) + displayData.BackColorTitle + StringTable.StringDecoder.Lookup(-1123098292 ^ -1123135452));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-(-1785267724) ^ 1785518582) + displayData.BackColorOdd + StringTable.StringDecoder.Lookup((1716420361 + -732611663) ^ 983763922));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(440674665 ^ 440703161));
            // A PrintDateColor of 1 again selects the alternative fragment.
            string text2 = StringTable.StringDecoder.Lookup((492439450 + 1584715230) ^ 2077125788);
            if (displayData.PrintDateColor == 1)
            {
                text2 = StringTable.StringDecoder.Lookup(1503966762 ^ 1503921196);
            }
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-2104952222 ^ -2104997814));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1039846130 ^ 1039948866));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134096367) + strFontA + StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253604532) + text + StringTable.StringDecoder.Lookup(1884042494 ^ 1884061890) + AppConfiguration.LicenseKey + StringTable.StringDecoder.Lookup((634816041 + -1925465201) ^ -1290603056));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-(1421137832) ^ -1421107976) + head + StringTable.StringDecoder.Lookup(1553791176 ^ 1553747400));
            stringBuilder.Append(string.Concat(new string[]
            {
                StringTable.StringDecoder.Lookup((1683668115 - 550275410) ^ 1133412379),
                strFontA,
                StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014746969),
                text,
                StringTable.StringDecoder.Lookup(~-743672600 ^ 743652889),
                text2,
                StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326772399)
            }));
            // The optional date and time are shown only when PrintDate is SHOW and are built the
            // same way as in BuildReportHeader.
            if (displayData.PrintDate == DisplayInfo.ENUM_DISPLAY.SHOW)
            {
                stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163328469)
                    + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatDateByLanguage(DateTime.Today))
                    + StringTable.StringDecoder.Lookup(~1659286962 ^ -1659240693)
                    + PersianDateHelper.ConvertDigitsByLanguage(DateTime.Now.ToString(StringTable.StringDecoder.Lookup(1553791176 ^ 1553747358))));
            }
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1503966762 ^ 1503920938));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(440674665 ^ 440704013));
            return stringBuilder.ToString();
        }
        /// <summary>
        /// Starts a document whose company block comes from BuildCompanyTitle, so the phone and
        /// address never appear in it. After the block, caller values are written only when
        /// enabled: Point and PointDateText when FactorNumber is 2, and Date and HeadText when
        /// FactorDate is 2, each through ConvertDigitsByLanguage. This builder writes no print date
        /// line.
        /// </summary>
        public static string BuildTemplateDocument(bool IsA4, out Font[] Fonts, out string PDateAling, string Point, string PointDateText, string Date, string HeadText)
        {
            DisplayInfo displayData = Utils.DisplayData;
            Fonts = new Font[5];
            Fonts[0] = displayData.Fonts[0];
            Fonts[1] = displayData.Fonts[1];
            Fonts[2] = displayData.Fonts[2];
            Fonts[3] = displayData.Fonts[3];
            Fonts[4] = displayData.Fonts[4];
            // text, PDateAling, text2 and strFontA hold A4 values and are all replaced together in
            // the branch below.
            string text = StringTable.StringDecoder.Lookup(~1830991101 ^ -1830987810);
            PDateAling = StringTable.StringDecoder.Lookup(-2104952222 ^ -2104957286);
            string text2 = StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085231317);
            string strLogoSize = displayData.LogoSizeA4;
            string strFontA = StringTable.StringDecoder.Lookup(2049848695 ^ 2049874927);
            if (!IsA4)
            {
                Fonts[0] = displayData.Fonts[5];
                Fonts[1] = displayData.Fonts[6];
                Fonts[2] = displayData.Fonts[7];
                Fonts[3] = displayData.Fonts[8];
                Fonts[4] = displayData.Fonts[9];
                text = StringTable.StringDecoder.Lookup(-903627286 ^ -903634646);
                PDateAling = StringTable.StringDecoder.Lookup(~-743672600 ^ 743675851);
                text2 = StringTable.StringDecoder.Lookup(148904906 ^ 148899550);
                strLogoSize = displayData.LogoSizeA5;
                strFontA = StringTable.StringDecoder.Lookup(-486045973 ^ -486080031);
            }
            // Built after the size choice because it reads Fonts[0] and strLogoSize.
            string head = BuildCompanyTitle(Fonts, strLogoSize);
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1397183281 ^ -1397226963));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43411538));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1377291775 ^ -1377264209) + displayData.BackColorEven + StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32145647));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569676872) + displayData.BackColorOdd + StringTable.StringDecoder.Lookup(-1377291775 ^ -1377264129));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162927327) + displayData.Line + StringTable.StringDecoder.Lookup(~1830991101 ^ -1830951684));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-655715979 ^ -655406051));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1039846130 ^ 1040127812));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530163553));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748225422));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1447767909 ^ 1447796329) + displayData.BackColorHeader + StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009099324));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253288230) + displayData.BackColorHeader + StringTable.StringDecoder.Lookup(1521682207 ^ 1521727095));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014746457) + displayData.BackColorTitle + StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014746437));
            stringBuilder.Append(StringTable.StringDecoder.Lookup((460250086 + -814471614) ^ -353968878) + displayData.BackColorTitle + StringTable.StringDecoder.Lookup(~1830991101 ^ -1830946198));
            stringBuilder.Append(StringTable.StringDecoder.Lookup((-1889134267 - -1058309114) ^ -830857099));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1722162927 ^ 1722007937) + displayData.BackColorHeader + StringTable.StringDecoder.Lookup(-1167675373 ^ -1167720069));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1377291775 ^ -1376916061) + displayData.BackColorTitle + StringTable.StringDecoder.Lookup(-(-1826234773) ^ 1826263293));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569506746) + displayData.BackColorOdd + StringTable.StringDecoder.Lookup(-1397183281 ^ -1397219929));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(~235327713 ^ -235299122));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(735564787 ^ 735535579));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 419034990));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-(1120935232) ^ -1120972390) + strFontA + StringTable.StringDecoder.Lookup(~1616439396 ^ -1616403217) + text + StringTable.StringDecoder.Lookup(-1865673342 ^ -1865637442) + AppConfiguration.ServerPort + StringTable.StringDecoder.Lookup(~1455519614 ^ -1455538967));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-2070242077 ^ -2070271933) + head + StringTable.StringDecoder.Lookup(-690839235 ^ -690875331));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1123098292 ^ -1123134954) + strFontA + StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162928125) + text2 + StringTable.StringDecoder.Lookup(~-1871046682 ^ 1870997509));
            // For FactorNumber and FactorDate, the value 2 means shown; any other value skips that
            // pair.
            if (displayData.FactorNumber == 2)
            {
                stringBuilder.Append(PersianDateHelper.ConvertDigitsByLanguage(Point) + StringTable.StringDecoder.Lookup(-1763110146 ^ -1762687620) + PersianDateHelper.ConvertDigitsByLanguage(PointDateText) + StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087376286));
            }
            if (displayData.FactorDate == 2)
            {
                stringBuilder.Append(PersianDateHelper.ConvertDigitsByLanguage(Date) + StringTable.StringDecoder.Lookup(-(1120935232) ^ -1121356478) + PersianDateHelper.ConvertDigitsByLanguage(HeadText));
            }
            stringBuilder.Append(StringTable.StringDecoder.Lookup(2029107516 ^ 2029063228));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(440674665 ^ 440704013));
            return stringBuilder.ToString();
        }
        /// <summary>
        /// Returns an empty string when AppConfiguration.IsRegistered is true, so callers can
        /// append the result unconditionally. Otherwise it returns a block carrying PrintDateAling,
        /// AppConfiguration.AppDirectory and AppConfiguration.ProductCode.
        /// </summary>
        public static string BuildFooter(string PrintDateAling)
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (!AppConfiguration.IsRegistered)
            {
                stringBuilder.Append(StringTable.StringDecoder.Lookup(404862922 ^ 405271312) + PrintDateAling + StringTable.StringDecoder.Lookup(-1865673342 ^ -1865776632));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113617310));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549161918) + AppConfiguration.AppDirectory + StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43024846));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084868189) + AppConfiguration.ProductCode + StringTable.StringDecoder.Lookup(-72017439 ^ -72130809));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-(-1021414343) ^ 1021394307));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(2029107516 ^ 2029465216));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326580397));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(~-743672600 ^ 743652691));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-1513721920 ^ -1513694818));
            }
            return stringBuilder.ToString();
        }
        /// <summary>
        /// Builds a small document from the third font set, DisplayData.Fonts 10 to 14, and
        /// LogoSizeFish. It writes only the Line setting and the company block from
        /// BuildCompanyHeader; TitleAling gets one fixed value.
        /// </summary>
        public static string BuildFishDocument(out Font[] Fonts, out string TitleAling)
        {
            DisplayInfo displayData = Utils.DisplayData;
            Fonts = new Font[5];
            Fonts[0] = displayData.Fonts[10];
            Fonts[1] = displayData.Fonts[11];
            Fonts[2] = displayData.Fonts[12];
            Fonts[3] = displayData.Fonts[13];
            Fonts[4] = displayData.Fonts[14];
            TitleAling = StringTable.StringDecoder.Lookup(-1189040691 ^ -1189039819);
            string strLogoSize = displayData.LogoSizeFish;
            // head reads the Fonts array filled just above, so these assignments must come first.
            string head = BuildCompanyHeader(Fonts, strLogoSize);
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176733787));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(2049848695 ^ 2049874669));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1521682207 ^ 1521728621) + displayData.Line + StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530372251));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-392576309 ^ -392593787));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141690131));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1743095623 ^ 1743076229));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162924147));
            stringBuilder.Append(StringTable.StringDecoder.Lookup((-1889134267 - -1058309114) ^ -830857207));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(~1830991101 ^ -1830947256));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42691373));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7346552));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1911792827 ^ -1911755465));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(~-2096063659 ^ 2096091146) + head + StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43414216));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1743095623 ^ 1743073827));
            return stringBuilder.ToString();
        }
        /// <summary>
        /// Builds the company block. When Name is 2, Logo picks the layout: 1 is the name only, 2
        /// is logo then name, 3 is name then logo, 4 adds extra wrapping with the name before the
        /// logo, and 5 adds extra wrapping with the logo before the name. Any other Logo value
        /// gives an empty string. When Name is not 2, the logo is written unless Logo is 1. Outside
        /// that empty case, the phone and address follow when Tel or Address is 2, respectively.
        /// </summary>
        protected static string BuildCompanyHeader(Font[] Fonts, string strLogoSize)
        {
            DisplayInfo displayData = Utils.DisplayData;
            string text = "";
            if (displayData.Name == 2)
            {
                switch (displayData.Logo)
                {
                    case 1:
                        // The name and phone pass through ConvertDigitsByLanguage; the address
                        // text is written as stored.
                        text = text + FormatFontTag(Fonts[0], PersianDateHelper.ConvertDigitsByLanguage(displayData.NameText)) + StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32152151);
                        if (displayData.Tel == 2)
                        {
                            text = text + FormatFontTag(Fonts[1], PersianDateHelper.ConvertDigitsByLanguage(displayData.TelText)) + StringTable.StringDecoder.Lookup(-27293061 ^ -27312323);
                        }
                        if (displayData.Address == 2)
                        {
                            text = text + FormatFontTag(Fonts[2], displayData.AddressText) + StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43414158);
                        }
                        break;
                    case 2:
                        // The logo fragment is built from strLogoSize and
                        // AppConfiguration.AppDirectory, so the caller's size choice takes effect
                        // here.
                        text = text + StringTable.StringDecoder.Lookup(-1865673342 ^ -1865637138) + strLogoSize + StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735255352) + AppConfiguration.AppDirectory + StringTable.StringDecoder.Lookup(735564787 ^ 735536237);
                        text = text + FormatFontTag(Fonts[0], PersianDateHelper.ConvertDigitsByLanguage(displayData.NameText)) + StringTable.StringDecoder.Lookup(-1898013432 ^ -1898043314);
                        if (displayData.Tel == 2)
                        {
                            text = text + FormatFontTag(Fonts[1], PersianDateHelper.ConvertDigitsByLanguage(displayData.TelText)) + StringTable.StringDecoder.Lookup((-905172205 - 988343131) ^ -1893496066);
                        }
                        if (displayData.Address == 2)
                        {
                            text = text + FormatFontTag(Fonts[2], displayData.AddressText) + StringTable.StringDecoder.Lookup(-903627286 ^ -903673684);
                        }
                        break;
                    case 3:
                        text = text + FormatFontTag(Fonts[0], PersianDateHelper.ConvertDigitsByLanguage(displayData.NameText)) + StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326772467);
                        // Case 3 writes the name first and then the same kind of logo fragment as
                        // case 2.
                        text = text + StringTable.StringDecoder.Lookup(-1770700618 ^ -1770653734) + strLogoSize + StringTable.StringDecoder.Lookup(-201847313 ^ -201803161) + AppConfiguration.AppDirectory + StringTable.StringDecoder.Lookup(-1282640977 ^ -1282620367);
                        if (displayData.Tel == 2)
                        {
                            text = text + FormatFontTag(Fonts[1], PersianDateHelper.ConvertDigitsByLanguage(displayData.TelText)) + StringTable.StringDecoder.Lookup(-88607531 ^ -88653421);
                        }
                        if (displayData.Address == 2)
                        {
                            text = text + FormatFontTag(Fonts[2], displayData.AddressText) + StringTable.StringDecoder.Lookup(1447767909 ^ 1447795235);
                        }
                        break;
                    case 4:
                        text += StringTable.StringDecoder.Lookup((109938916 + 532364649) ^ 642281861);
                        text = text + StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085269551) + FormatFontTag(Fonts[0], PersianDateHelper.ConvertDigitsByLanguage(displayData.NameText)) + StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63210987);
                        text = text + StringTable.StringDecoder.Lookup(-(-1785267724) ^ 1785314974) + strLogoSize + StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569676744) + AppConfiguration.AppDirectory + StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871008039);
                        text += StringTable.StringDecoder.Lookup(1524631828 ^ 1524678480);
                        // The phone and address share one group, which is opened only if at least
                        // one of them is enabled. The separator between them is added only when
                        // both are, so Tel 2 with Address 3 gives just the phone with no
                        // separator.
                        if (displayData.Tel == 2 || displayData.Address == 2)
                        {
                            text += StringTable.StringDecoder.Lookup((-755438391 + 1637698646) ^ 882278521);
                            if (displayData.Tel == 2)
                            {
                                text += FormatFontTag(Fonts[1], PersianDateHelper.ConvertDigitsByLanguage(displayData.TelText));
                            }
                            if (displayData.Tel == 2 && displayData.Address == 2)
                            {
                                text += StringTable.StringDecoder.Lookup(-1911792827 ^ -1911755261);
                            }
                            if (displayData.Address == 2)
                            {
                                text += FormatFontTag(Fonts[2], displayData.AddressText);
                            }
                            text += StringTable.StringDecoder.Lookup(-1365633708 ^ -1365597376);
                        }
                        text += StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549299694);
                        break;
                    case 5:
                        text += StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7347352);
                        text = text + StringTable.StringDecoder.Lookup(1863725817 ^ 1863747813) + strLogoSize + StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735255352) + AppConfiguration.AppDirectory + StringTable.StringDecoder.Lookup(-(1120935232) ^ -1120969730);
                        text = text + StringTable.StringDecoder.Lookup((460250086 + -814471614) ^ -354174738) + FormatFontTag(Fonts[0], PersianDateHelper.ConvertDigitsByLanguage(displayData.NameText)) + StringTable.StringDecoder.Lookup(1863725817 ^ 1863747577);
                        text += StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43413900);
                        if (displayData.Tel == 2 || displayData.Address == 2)
                        {
                            text += StringTable.StringDecoder.Lookup((-905172205 - 988343131) ^ -1893497122);
                            if (displayData.Tel == 2)
                            {
                                text += FormatFontTag(Fonts[1], PersianDateHelper.ConvertDigitsByLanguage(displayData.TelText));
                            }
                            if (displayData.Tel == 2 && displayData.Address == 2)
                            {
                                text += StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263840635);
                            }
                            if (displayData.Address == 2)
                            {
                                text += FormatFontTag(Fonts[2], displayData.AddressText);
                            }
                            text += StringTable.StringDecoder.Lookup((702406028 - -182414508) ^ 884866092);
                        }
                        text += StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009100042);
                        break;
                }
            }
            else
            {
                // Without the name, a Logo of 1 still means no logo, and any other value, even one
                // outside 1 to 5, writes the logo fragment.
                if (displayData.Logo != 1)
                {
                    text = string.Concat(new string[]
                    {
                        text,
                        StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466828564),
                        strLogoSize,
                        StringTable.StringDecoder.Lookup(-(-1587602571) ^ 1587565315),
                        AppConfiguration.AppDirectory,
                        StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534247331)
                    });
                }
                if (displayData.Tel == 2)
                {
                    text = text + FormatFontTag(Fonts[1], PersianDateHelper.ConvertDigitsByLanguage(displayData.TelText)) + StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39263684);
                }
                if (displayData.Address == 2)
                {
                    text = text + FormatFontTag(Fonts[2], displayData.AddressText) + StringTable.StringDecoder.Lookup(-655715979 ^ -655743949);
                }
            }
            return text;
        }
        /// <summary>
        /// Makes the same layout choices as BuildCompanyHeader but writes only the name, in
        /// Fonts[0], and never the phone or address. When Name is not 2, the result is the logo
        /// fragment, or an empty string when Logo is 1.
        /// </summary>
        private static string BuildCompanyTitle(Font[] Fonts, string strLogoSize)
        {
            DisplayInfo displayData = Utils.DisplayData;
            string text = "";
            if (displayData.Name == 2)
            {
                switch (displayData.Logo)
                {
                    case 1:
                        // Unlike BuildCompanyHeader, case 2 here adds no trailing fragment after
                        // the name.
                        text = text + FormatFontTag(Fonts[0], PersianDateHelper.ConvertDigitsByLanguage(displayData.NameText)) + StringTable.StringDecoder.Lookup(-(-1587602571) ^ 1587565005);
                        break;
                    case 2:
                        text = text + StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233218902) + strLogoSize + StringTable.StringDecoder.Lookup((1683668115 - 550275410) ^ 1133413577) + AppConfiguration.AppDirectory + StringTable.StringDecoder.Lookup(1863725817 ^ 1863746919);
                        text += FormatFontTag(Fonts[0], PersianDateHelper.ConvertDigitsByLanguage(displayData.NameText));
                        break;
                    case 3:
                        text = text + FormatFontTag(Fonts[0], PersianDateHelper.ConvertDigitsByLanguage(displayData.NameText)) + StringTable.StringDecoder.Lookup(-1282640977 ^ -1282619671);
                        text = string.Concat(new string[]
                        {
                            text,
                            StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162927077),
                            strLogoSize,
                            StringTable.StringDecoder.Lookup(-(-1826234773) ^ 1826264605),
                            AppConfiguration.AppDirectory,
                            StringTable.StringDecoder.Lookup(-1911792827 ^ -1911897167)
                        });
                        break;
                    case 4:
                        text += StringTable.StringDecoder.Lookup(1790461617 ^ 1790505337);
                        text = text + StringTable.StringDecoder.Lookup(2030474622 ^ 2030447998) + FormatFontTag(Fonts[0], PersianDateHelper.ConvertDigitsByLanguage(displayData.NameText)) + StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 898073092);
                        text = text + StringTable.StringDecoder.Lookup(1923304432 ^ 1923347298) + strLogoSize + StringTable.StringDecoder.Lookup(-2070242077 ^ -2070271125) + AppConfiguration.AppDirectory + StringTable.StringDecoder.Lookup(944915362 ^ 944962204);
                        text += StringTable.StringDecoder.Lookup(1722162927 ^ 1722198923);
                        break;
                    case 5:
                        text += StringTable.StringDecoder.Lookup((460250086 + -814471614) ^ -354175520);
                        text = text + StringTable.StringDecoder.Lookup(~1455519614 ^ -1455541603) + strLogoSize + StringTable.StringDecoder.Lookup(-1983353770 ^ -1983325218) + AppConfiguration.AppDirectory + StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141689003);
                        text = text + StringTable.StringDecoder.Lookup((79759085 + 1131213744) ^ 1210925147) + FormatFontTag(Fonts[0], PersianDateHelper.ConvertDigitsByLanguage(displayData.NameText)) + StringTable.StringDecoder.Lookup((-755438391 + 1637698646) ^ 882281503);
                        text += StringTable.StringDecoder.Lookup(1447767909 ^ 1447795201);
                        break;
                }
            }
            else
            {
                if (displayData.Logo != 1)
                {
                    text = text + StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121559554) + strLogoSize + StringTable.StringDecoder.Lookup(64147375 ^ 64124967) + AppConfiguration.AppDirectory + StringTable.StringDecoder.Lookup(1884042494 ^ 1884062560);
                }
            }
            return text;
        }
        /// <summary>
        /// Shortcut for a table with no extra footer rows above or below Footer.
        /// </summary>
        public static string BuildTable(string Title, List<string> Columns, List<string[]> Data, string[] Footer, bool IsA4)
        {
            return BuildTableWithHeader(Title, Columns, Data, Footer, IsA4, null);
        }
        /// <summary>
        /// Passes UpFooter through and leaves both lower footer sets null.
        /// </summary>
        public static string BuildTableWithHeader(string Title, List<string> Columns, List<string[]> Data, string[] Footer, bool IsA4, string[] UpFooter)
        {
            return BuildTableDocument(Title, Columns, Data, Footer, IsA4, UpFooter, null, null);
        }
        /// <summary>
        /// Builds a complete table report. BuildReportHeader supplies the font set and print-date
        /// alignment, and Columns.Count sets the numbers written into full-width rows. Each Data
        /// row writes one cell for each entry of the first row. UpFooter, Footer, DownFooter and
        /// DownDownFooter each add a row only when they fit the column count. A signature block
        /// from SignDescList[4], an optional contact block and BuildFooter follow. Columns must be
        /// non-null.
        /// </summary>
        public static string BuildTableDocument(string Title, List<string> Columns, List<string[]> Data, string[] Footer, bool IsA4, string[] UpFooter, string[] DownFooter, string[] DownDownFooter)
        {
            DisplayInfo displayData = Utils.DisplayData;
            string text;
            Font[] array;
            StringBuilder stringBuilder = new StringBuilder();
            // The header fills array with the five fonts for the chosen size and text with the
            // alignment that is later passed to BuildFooter.
            stringBuilder.Append(BuildReportHeader(IsA4, out array, out text));
            int count = Columns.Count;
            // The fifth font, array[4], is described here; the fourth, array[3], formats the
            // title, headings, footer and signature text.
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-(-1462819958) ^ 1462790644) + DescribeFont(array[4]) + StringTable.StringDecoder.Lookup(-1189040691 ^ -1189078995));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-(1421137832) ^ -1420900186));
            // The title row writes count, the number of columns, next to the title formatted with
            // array[3].
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1561915210 ^ 1561877164) + count.ToString() + StringTable.StringDecoder.Lookup(1705203789 ^ 1705425069) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(Title)) + StringTable.StringDecoder.Lookup(1698825688 ^ 1698870220));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13893873));
            // One heading is written per column, each digit-converted and formatted with array[3].
            foreach (string text2 in Columns)
            {
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-394553237 ^ -394364549) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(text2)) + StringTable.StringDecoder.Lookup(148904906 ^ 148942538));
            }
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-201847313 ^ -201802837));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-(-1587602571) ^ 1587873209));
            // UpFooter row: num = Length − 1 extra cells follow the first cell, which carries
            // count − num, so the numbers add up to count. With 6 columns and 3 entries, num = 2
            // and the first cell carries 4, giving 4 + 2 = 6. With 7 or more entries count − num ≤
            // 0 and the row is skipped. An empty array gives num = −1 and then fails at
            // UpFooter[0] with IndexOutOfRangeException.
            if (UpFooter != null)
            {
                int num = UpFooter.Length - 1;
                if (count - num > 0)
                {
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(-1282640977 ^ -1282619831) + (count - num).ToString() + StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63033789) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(UpFooter[0])) + StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162926473));
                    for (int i = 1; i < UpFooter.Length; i++)
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(2049848695 ^ 2049692775) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(UpFooter[i])) + StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16333890));
                    }
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(-(-79519446) ^ 79554706));
                }
            }
            // Each row writes exactly Data[0].Length cells. A later row that is shorter throws
            // IndexOutOfRangeException, and extra cells in a longer row are left out.
            foreach (string[] array3 in Data)
            {
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42691793));
                for (int j = 0; j < Data[0].Length; j++)
                {
                    // Cells containing a fixed fragment are written unchanged; all others,
                    // including null cells, go through ConvertDigitsByLanguage.
                    if (array3[j] != null && array3[j].Contains(StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134305779)))
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-1051640749 ^ -1051620863) + array3[j] + StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569676096));
                    }
                    else
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-(-79519446) ^ 79554692) + PersianDateHelper.ConvertDigitsByLanguage(array3[j]) + StringTable.StringDecoder.Lookup(-1898013432 ^ -1898043384));
                    }
                }
                stringBuilder.Append(StringTable.StringDecoder.Lookup(~235327713 ^ -235300518));
            }
            // Footer counts only entries after the first that differ from the empty string and
            // skips empty ones when writing, so the numbers still add up. With 5 columns and
            // {"Total", "", "120", "5"}, num2 = 2, so the first cell carries 3 and two cells
            // follow: 3 + 2 = 5. A null entry differs from "", so it is counted and written.
            if (Footer != null)
            {
                int num2 = 0;
                for (int k = 1; k < Footer.Length; k++)
                {
                    if (Footer[k] != "")
                    {
                        num2++;
                    }
                }
                if (count - num2 > 0)
                {
                    stringBuilder.Append(StringTable.StringDecoder.Lookup((109938916 + 532364649) ^ 642282411) + (count - num2).ToString() + StringTable.StringDecoder.Lookup((109938916 + 532364649) ^ 642590491) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(Footer[0])) + StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534246717));
                    for (int l = 1; l < Footer.Length; l++)
                    {
                        if (Footer[l] != "")
                        {
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(1790461617 ^ 1790814113) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(Footer[l])) + StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278240536));
                        }
                    }
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(-1123098292 ^ -1123133688));
                }
            }
            // DownFooter follows the UpFooter rules: Length − 1 extra cells, a first cell carrying
            // count − num3, and no row when that number is not positive.
            if (DownFooter != null)
            {
                int num3 = DownFooter.Length - 1;
                if (count - num3 > 0)
                {
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(-1397183281 ^ -1397221079) + (count - num3).ToString() + StringTable.StringDecoder.Lookup(-(-1826234773) ^ 1826358025) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(DownFooter[0])) + StringTable.StringDecoder.Lookup(~307172915 ^ -307209012));
                    for (int m = 1; m < DownFooter.Length; m++)
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095743564) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(DownFooter[m])) + StringTable.StringDecoder.Lookup((-905172205 - 988343131) ^ -1893496136));
                    }
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(404862922 ^ 404816270));
                }
            }
            // DownDownFooter uses the same rules again and is written below DownFooter.
            if (DownDownFooter != null)
            {
                int num4 = DownDownFooter.Length - 1;
                if (count - num4 > 0)
                {
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(1923304432 ^ 1923350038) + (count - num4).ToString() + StringTable.StringDecoder.Lookup(1790461617 ^ 1790814183) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(DownDownFooter[0])) + StringTable.StringDecoder.Lookup(-(-1462819958) ^ 1462790518));
                    for (int n = 1; n < DownDownFooter.Length; n++)
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-1282640977 ^ -1282829633) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(DownDownFooter[n])) + StringTable.StringDecoder.Lookup((1175111913 + -765940938) ^ 409190687));
                    }
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(-1397183281 ^ -1397220725));
                }
            }
            count = Columns.Count;
            // Only the fifth entry of SignDescList is used, so the list needs at least five items.
            // The description row is written when DescEnable is set and Desc is not the empty
            // string, and a fixed fragment in Desc is replaced before digit conversion.
            if (displayData.SignDescList[4].DescEnable && displayData.SignDescList[4].Desc != "")
            {
                stringBuilder.Append(StringTable.StringDecoder.Lookup(~1659286962 ^ -1659240533) + count.ToString() + StringTable.StringDecoder.Lookup(735564787 ^ 735171785)
                    + PersianDateHelper.ConvertDigitsByLanguage(displayData.SignDescList[4].Desc.Replace(StringTable.StringDecoder.Lookup(-369521761 ^ -369495397), StringTable.StringDecoder.Lookup(604594785 ^ 604624679)))
                    + StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63211263));
            }
            // A SignCount of 1 to 4 writes that many signature cells from Sign1 to Sign4, each
            // with count; any other count writes none. The sign texts are not digit-converted.
            // text3 holds a default fragment, or one built from AppConfiguration.AppDirectory when
            // SignDigitalEnable is set, and only the first cell carries it.
            if (displayData.SignDescList[4].SignEnable)
            {
                string text3 = StringTable.StringDecoder.Lookup(-1898013432 ^ -1898220654);
                if (displayData.SignDescList[4].SignDigitalEnable)
                {
                    text3 = StringTable.StringDecoder.Lookup(-1338301230 ^ -1338131008) + AppConfiguration.AppDirectory + StringTable.StringDecoder.Lookup((73785375 + 1171020471) ^ 1244963670);
                }
                if (displayData.SignDescList[4].SignCount == 1)
                {
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(944915362 ^ 944961092) + count.ToString() + StringTable.StringDecoder.Lookup(1224177223 ^ 1223815143) + FormatFontTag(array[3], displayData.SignDescList[4].Sign1) + StringTable.StringDecoder.Lookup(-486045973 ^ -486067283) + text3 + StringTable.StringDecoder.Lookup((79759085 + 1131213744) ^ 1210928265));
                }
                else if (displayData.SignDescList[4].SignCount == 2)
                {
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(-1983353770 ^ -1983325776) + count.ToString() + StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -38875802) + FormatFontTag(array[3], displayData.SignDescList[4].Sign1) + StringTable.StringDecoder.Lookup(1863725817 ^ 1863747519) + text3 + StringTable.StringDecoder.Lookup(-1911792827 ^ -1911755439));
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(1553791176 ^ 1553747246) + count.ToString() + StringTable.StringDecoder.Lookup(-1865673342 ^ -1865773154) + FormatFontTag(array[3], displayData.SignDescList[4].Sign2) + StringTable.StringDecoder.Lookup(-1123098292 ^ -1123517478));
                }
                else if (displayData.SignDescList[4].SignCount == 3)
                {
                    stringBuilder.Append(string.Concat(new string[]
                    {
                        StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085270985),
                        count.ToString(),
                        StringTable.StringDecoder.Lookup((1683668115 - 550275410) ^ 1133029725),
                        FormatFontTag(array[3], displayData.SignDescList[4].Sign1),
                        StringTable.StringDecoder.Lookup(-(896114700) ^ -896079182),
                        text3,
                        StringTable.StringDecoder.Lookup(~307172915 ^ -307208232)
                    }));
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114001864) + count.ToString() + StringTable.StringDecoder.Lookup(1923304432 ^ 1923469804) + FormatFontTag(array[3], displayData.SignDescList[4].Sign2) + StringTable.StringDecoder.Lookup(1561915210 ^ 1562277340));
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253604898) + count.ToString() + StringTable.StringDecoder.Lookup(237625218 ^ 237979038) + FormatFontTag(array[3], displayData.SignDescList[4].Sign3) + StringTable.StringDecoder.Lookup(64147375 ^ 64247097));
                }
                else if (displayData.SignDescList[4].SignCount == 4)
                {
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7347898) + count.ToString() + StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530244473) + FormatFontTag(array[3], displayData.SignDescList[4].Sign1) + StringTable.StringDecoder.Lookup(1224177223 ^ 1224196865) + text3 + StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77773450));
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233218528) + count.ToString() + StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -177113765) + FormatFontTag(array[3], displayData.SignDescList[4].Sign2) + StringTable.StringDecoder.Lookup(1039846130 ^ 1039945828));
                    stringBuilder.Append(StringTable.StringDecoder.Lookup((492439450 + 1584715230) ^ 2077124766) + count.ToString() + StringTable.StringDecoder.Lookup(604594785 ^ 605026429) + FormatFontTag(array[3], displayData.SignDescList[4].Sign3) + StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871092244));
                    stringBuilder.Append(StringTable.StringDecoder.Lookup((-1889134267 - -1058309114) ^ -830854951) + count.ToString() + StringTable.StringDecoder.Lookup(1503966762 ^ 1503800374) + FormatFontTag(array[3], displayData.SignDescList[4].Sign4) + StringTable.StringDecoder.Lookup(~-743672600 ^ 743772545));
                }
            }
            stringBuilder.Append(StringTable.StringDecoder.Lookup(237625218 ^ 237595100));
            // displayData.Read() runs before the Tel and Address checks below. Those checks, along
            // with TelText and AddressText, see whatever state Read leaves in the shared settings
            // object, not necessarily the values the header used.
            displayData.Read();
            // A value of 3 for Tel or Address asks for a separate contact block near the end,
            // using array[1] for the phone and array[2] for the address. The header's company
            // block only reacts to the value 2.
            if (displayData.Tel == 3 || displayData.Address == 3)
            {
                string text4 = "";
                if (displayData.Tel == 3)
                {
                    text4 = text4 + FormatFontTag(array[1], PersianDateHelper.ConvertDigitsByLanguage(displayData.TelText)) + StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466829114);
                }
                if (displayData.Address == 3)
                {
                    text4 = text4 + FormatFontTag(array[2], displayData.AddressText) + StringTable.StringDecoder.Lookup(-655715979 ^ -655743949);
                }
                stringBuilder.Append(StringTable.StringDecoder.Lookup((-1889134267 - -1058309114) ^ -830854323));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014745845) + text4 + StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087376344));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764399649));
            }
            // The footer receives the alignment returned by BuildReportHeader and adds nothing
            // when AppConfiguration.IsRegistered is true.
            stringBuilder.Append(BuildFooter(text));
            stringBuilder.Append(StringTable.StringDecoder.Lookup((-755438391 + 1637698646) ^ 882289975));
            return stringBuilder.ToString();
        }
        /// <summary>
        /// Calls BuildAddressWithCodes with empty postal and economic codes, so those two parts are
        /// never written.
        /// </summary>
        public static string BuildAddress(string strCompanyName, string strTel, string strMobile, string strAddress, PrintTypes PrintType)
        {
            return BuildAddressWithCodes(strCompanyName, strTel, strMobile, strAddress, PrintType, "", "");
        }
        /// <summary>
        /// Joins the company name with the phone, mobile and address, then appends the postal and
        /// economic codes. Each item is trimmed and written only if it is non-empty and its
        /// DisplayData switch (FactorTel, FactorMobile, FactorAddress, PersonCode or
        /// PersonMelliCode) is 2. Every string argument except strCompanyName is trimmed before its
        /// check, so a null one throws.
        /// </summary>
        public static string BuildAddressWithCodes(string strCompanyName, string strTel, string strMobile, string strAddress, PrintTypes PrintType, string strPostalCode, string strEconomicCode)
        {
            string text = "";
            if (strTel.Trim() != "" && Utils.DisplayData.FactorTel == 2)
            {
                text = text + strTel.Trim() + StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408766081);
            }
            if (strMobile.Trim() != "" && Utils.DisplayData.FactorMobile == 2)
            {
                text = text + strMobile.Trim() + StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155893327);
            }
            if (strAddress.Trim() != "" && Utils.DisplayData.FactorAddress == 2)
            {
                text = text + strAddress.Trim() + StringTable.StringDecoder.Lookup((634816041 + -1925465201) ^ -1290542194);
            }
            // Every written item is followed by a separator fragment, and then the last three
            // characters are cut, so the trailing fragment is expected to be three characters
            // long. With phone "021" and address "Main St" enabled, text becomes "021", a
            // fragment, "Main St" and a fragment, and the cut drops three characters from that
            // last fragment.
            if (text != "")
            {
                text = text.Substring(0, text.Length - 3);
            }
            string text2 = "";
            // Thermal prints join the name and details with one fragment. Other print types use a
            // different opening fragment and add a closing one after the details. With no details,
            // both paths give just the company name.
            if (PrintType == PrintTypes.Thermal)
            {
                if (text == "")
                {
                    text2 = strCompanyName;
                }
                else
                {
                    text2 = strCompanyName + StringTable.StringDecoder.Lookup((702406028 - -182414508) ^ 884866942) + text;
                }
            }
            else if (text == "")
            {
                text2 = strCompanyName;
            }
            else
            {
                text2 = strCompanyName + StringTable.StringDecoder.Lookup(-(896114700) ^ -896111958) + text + StringTable.StringDecoder.Lookup((702406028 - -182414508) ^ 884833708);
            }
            // The codes are appended after that part, each in its own fragments, whether or not
            // any contact details were written.
            if (strPostalCode.Trim() != "" && Utils.DisplayData.PersonCode == 2)
            {
                text2 = text2 + StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871092336) + strPostalCode.Trim() + StringTable.StringDecoder.Lookup((-1889134267 - -1058309114) ^ -830821717);
            }
            if (strEconomicCode.Trim() != "" && Utils.DisplayData.PersonMelliCode == 2)
            {
                text2 = text2 + StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141828765) + strEconomicCode.Trim() + StringTable.StringDecoder.Lookup(~-2096063659 ^ 2096059198);
            }
            return text2;
        }
    }
}
