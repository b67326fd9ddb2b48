/*
 * Builds the full text of a factor as one string by appending pieces to a single StringBuilder in
 * a fixed order. The order is: the template header from ReceiptPrinter.BuildTemplateDocument, two
 * party blocks whose order depends on FactorType, a column header row, one row per FormRow entry,
 * a totals section, optional note, debtor and signature rows, contact and print-date rows, and
 * finally ReceiptPrinter.BuildFooter. Which cells appear is decided by the shared
 * ValdaLor.Code.Utils.DisplayData settings combined with PersianDateHelper.IsHolidayName tests on
 * DictionaryValue entries. The same tests are repeated in the span arithmetic, the header loop and
 * the row loop, so the cell counts of those three parts stay equal only while all three copies
 * change together. Labels and values are read from DictionaryText and DictionaryValue at fixed
 * positions, and every fixed piece of text comes from StringDecoder.Lookup.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using App.Licensing;
using Formatting;
using ReceiptPrinting2;
using StringTable;

namespace Invoicing
{
    internal partial class ReceiptFormatter : ReceiptPrinter
    {
        /// <summary>
        /// تابع ایجاد فاکتور به صورت مجازی
        /// </summary>
        public static string BuildFactorText(string FactorType, List<string> Filde, List<string[]> FormRow, bool PreFactorBool, List<string> DictionaryText, List<string> DictionaryValue, string DescFormat)
        {
            // The local keeps a reference to the static settings object, and most checks go
            // through it. The FactorRasmi mode and TaxText are read straight from
            // ValdaLor.Code.Utils.DisplayData instead. Every decision in one call therefore
            // assumes both paths see the same settings.
            var displayData = ValdaLor.Code.Utils.DisplayData;
            // The empty initializer is overwritten by the out parameter of BuildTemplateDocument.
            // The value obtained there is reused twice near the end: inside the print-date row and
            // as the argument to BuildFooter.
            string result = "";
            // BuildTemplateDocument replaces this array through its out parameter. The body reads
            // fonts[1] through fonts[4], so the array it returns needs at least five entries.
            // fonts[3] formats labels and header cells, fonts[4] formats item-row cells, fonts[1]
            // the telephone text and fonts[2] the address.
            System.Drawing.Font[] fonts = new System.Drawing.Font[5];
            // Output order is exactly append order. The template document comes first; it is built
            // from PreFactorBool and the first two label/value pairs, DictionaryText[0] and [1]
            // with DictionaryValue[0] and [1]. It also hands back the fonts and the result string
            // used later.
            StringBuilder sb = new StringBuilder();

            /*****01 : Header******/
            sb.Append(ReceiptPrinter.BuildTemplateDocument(PreFactorBool, out fonts, out result, DictionaryText[0], DictionaryValue[0], DictionaryText[1], DictionaryValue[1]));
            // Writes the description of fonts[4] from ReceiptPrinter.DescribeFont between two
            // fixed fragments. This step can only run after the template call, because the fonts
            // array is not filled before it.
            sb.Append(StringDecoder.Lookup(38863616 ^ 170113685 ^ 141691927) + ReceiptPrinter.DescribeFont(fonts[4]) + StringDecoder.Lookup(404862922 ^ 404816426));
            sb.Append(StringDecoder.Lookup(-1513721920 ^ -1513910466));
            sb.Append(StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983764118));
            // FactorType itself is printed, passed through ConvertDigitsByLanguage and wrapped in
            // fonts[3]. The same string is tested again immediately below and later in the
            // signature section, so it is both displayed text and a switch.
            sb.Append(StringDecoder.Lookup(2049848695 ^ 2049454999) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(FactorType)) + StringDecoder.Lookup(-1989882370 << 5 ^ 748227264));
            sb.Append(StringDecoder.Lookup(unchecked(-(235476944)) ^ -235512204));
            // The looked-up marker decides the order of the two party blocks. When FactorType
            // contains it, the DictionaryText/DictionaryValue pairs 2 to 8 come first and the
            // displayData block second; otherwise the displayData block is first. The surrounding
            // fragments also differ between the branches, so one branch cannot be edited as a
            // plain copy of the other.
            if (FactorType.Contains(StringDecoder.Lookup(-1513721920 ^ -1514117920)))
            {
                sb.Append(StringDecoder.Lookup(-446094225 >> 5 ^ -13893873));
                // The heading of this block is a looked-up string, not a dictionary entry. It
                // still goes through ConvertDigitsByLanguage and a fonts[3] tag like every other
                // label.
                sb.Append(StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326603225) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278083248))) + StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054235729));
                sb.Append(StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63211183));
                sb.Append(StringDecoder.Lookup(-201847313 ^ -201802813));
                // Each pair follows one pattern: a label cell holding DictionaryText[n] in
                // fonts[3], then a value cell holding DictionaryValue[n] passed through
                // ConvertDigitsByLanguage without a font tag. This branch reads indices 2 to 8 of
                // both lists unconditionally, so each list needs at least nine entries here.
                sb.Append(StringDecoder.Lookup(-2104952222 ^ -2104685332) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[2])) + StringDecoder.Lookup(~1659286962 ^ -1659240627));
                sb.Append(StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021809935) + PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[2]) + StringDecoder.Lookup(148904906 ^ 148942538));
                sb.Append(StringDecoder.Lookup(1705203789 ^ 1705330559) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[3])) + StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149543591));
                sb.Append(StringDecoder.Lookup(1046630584 >> 6 ^ 16750192) + PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[3]) + StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077124728));
                sb.Append(StringDecoder.Lookup(1705203789 ^ 1705330559) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[4])) + StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326772405));
                sb.Append(StringDecoder.Lookup(237625218 ^ 238010544) + PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[4]) + StringDecoder.Lookup(-1377291775 ^ -1377270015));
                // A fixed fragment with no data that separates the groups of pairs. Groups are
                // [2]–[4], [5]–[7] and [8] alone; moving a pair across these fragments changes
                // which group it lands in.
                sb.Append(StringDecoder.Lookup(-993749654 << 5 ^ -1735255292));
                sb.Append(StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021394411));
                sb.Append(StringDecoder.Lookup(1722162927 ^ 1722017889) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[5])) + StringDecoder.Lookup(-1513721920 ^ -1513694528));
                sb.Append(StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830700553) + PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[5]) + StringDecoder.Lookup(2010168083 << 2 ^ -549299892));
                sb.Append(StringDecoder.Lookup(-1770700618 ^ -1770823804) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[6])) + StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625570810));
                sb.Append(StringDecoder.Lookup(1039846130 ^ 1039979968) + PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[6]) + StringDecoder.Lookup(-1167675373 ^ -1167719149));
                sb.Append(StringDecoder.Lookup(~1455519614 ^ -1455908941) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[7])) + StringDecoder.Lookup(237625218 ^ 237595266));
                sb.Append(StringDecoder.Lookup(1698825688 ^ 1698962154) + PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[7]) + StringDecoder.Lookup(944915362 ^ 944961186));
                // Closes the [5]–[7] group and opens the group that holds only pair [8].
                sb.Append(StringDecoder.Lookup(-72017439 ^ -71979099));
                sb.Append(StringDecoder.Lookup(-1983353770 ^ -1983325574));
                sb.Append(StringDecoder.Lookup(-993749654 << 5 ^ -1734911026) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[8])) + StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021394631));
                sb.Append(StringDecoder.Lookup(-446094225 >> 5 ^ -13805913) + PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[8]) + StringDecoder.Lookup(237625218 ^ 237595266));
                // Ends the dictionary block before the second heading. The displayData block
                // follows with its own looked-up heading.
                sb.Append(StringDecoder.Lookup(-435594563 << 1 ^ -871234754));
                sb.Append(StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077125460));
                sb.Append(StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764503849) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047588073))) + StringDecoder.Lookup(~-2134051510 ^ 2134097845));
                sb.Append(StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354175892));
                sb.Append(StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884866068));
                // CompanyType is compared against a looked-up value to choose one of two looked-up
                // label texts for the SellerText row. The value printed after the label is the
                // same in both cases; only the label changes.
                if (displayData.CompanyType == StringDecoder.Lookup(-369521761 ^ -369493813))
                {
                    sb.Append(StringDecoder.Lookup(-1919908198 ^ -1919586284) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210833553))) + StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409190687));
                }
                else
                {
                    sb.Append(StringDecoder.Lookup(347487813 >> 3 ^ 43200838) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(-984722232 << 2 ^ 356479754))) + StringDecoder.Lookup(-1989882370 << 5 ^ 748227264));
                }
                // SellerText is read from the settings object, not from the dictionaries. It is
                // digit-converted but not font-tagged, matching the value cells of the dictionary
                // pairs.
                sb.Append(StringDecoder.Lookup(735564787 ^ 735169851) + PersianDateHelper.ConvertDigitsByLanguage(displayData.SellerText) + StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162926473));
                // The label for EconomicalCodeText reuses DictionaryText[3]. That entry therefore
                // labels both DictionaryValue[3] in the other block and this settings value, so
                // changing it changes both.
                sb.Append(StringDecoder.Lookup(-1419697735 ^ -1419297141) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[3])) + StringDecoder.Lookup(38863616 ^ 170113685 ^ 141692053));
                sb.Append(StringDecoder.Lookup(-903627286 ^ -903503144) + PersianDateHelper.ConvertDigitsByLanguage(displayData.EconomicalCodeText) + StringDecoder.Lookup(unchecked(-(-543089302)) ^ 543053718));
                // A second CompanyType comparison, against its own lookup, picks the label for
                // NationalCodeText in the same two-way manner.
                if (displayData.CompanyType == StringDecoder.Lookup(-1189040691 ^ -1189028199))
                {
                    sb.Append(StringDecoder.Lookup(64147375 ^ 64278685) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587706299))) + StringDecoder.Lookup(unchecked(-(-543089302)) ^ 543053718));
                }
                else
                {
                    sb.Append(StringDecoder.Lookup(404862922 ^ 405252344) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(-2104952222 ^ -2104567254))) + StringDecoder.Lookup(~1455519614 ^ -1455538815));
                }
                sb.Append(StringDecoder.Lookup(-903627286 ^ -903503144) + PersianDateHelper.ConvertDigitsByLanguage(displayData.NationalCodeText) + StringDecoder.Lookup(-27293061 ^ -27312261));
                sb.Append(StringDecoder.Lookup(-1513721920 ^ -1513694844));
                sb.Append(StringDecoder.Lookup(-903627286 ^ -903672890));
                // A third CompanyType comparison picks the label for ShShText. Each of the three
                // comparisons uses a separately looked-up string, so they need not agree on the
                // same value.
                if (displayData.CompanyType == StringDecoder.Lookup(-2104952222 ^ -2104981194))
                {
                    sb.Append(StringDecoder.Lookup(735564787 ^ 735192445) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(1521682207 ^ 1521588831))) + StringDecoder.Lookup(-486045973 ^ -486067221));
                }
                else
                {
                    sb.Append(StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983977012) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785669202))) + StringDecoder.Lookup(404862922 ^ 404816586));
                }
                sb.Append(StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210836053) + PersianDateHelper.ConvertDigitsByLanguage(displayData.ShShText) + StringDecoder.Lookup(-1919908198 ^ -1919929446));
                // PostalCodeText, TelText and AddressText take their labels from
                // DictionaryText[6], [7] and [8]. Those three entries are therefore shared with
                // the dictionary pairs of the same index, in the same way as [3].
                sb.Append(StringDecoder.Lookup(~-1871046682 ^ 1870919467) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[6])) + StringDecoder.Lookup(-446094225 >> 5 ^ -13894621));
                sb.Append(StringDecoder.Lookup(-2104952222 ^ -2104564400) + PersianDateHelper.ConvertDigitsByLanguage(displayData.PostalCodeText) + StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021394631));
                sb.Append(StringDecoder.Lookup(-392576309 ^ -392176135) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[7])) + StringDecoder.Lookup(1060696778 >> 1 ^ 530369637));
                sb.Append(StringDecoder.Lookup(~2103904859 ^ -2103514474) + PersianDateHelper.ConvertDigitsByLanguage(displayData.TelText) + StringDecoder.Lookup(-1051640749 ^ -1051621037));
                // Closes the row that holds the postal code and telephone pairs. The address that
                // follows sits in its own group.
                sb.Append(StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764399361));
                sb.Append(StringDecoder.Lookup(604594785 ^ 604623949));
                sb.Append(StringDecoder.Lookup(-2055980039 >> 6 ^ -32496031) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[8])) + StringDecoder.Lookup(-1865673342 ^ -1865637758));
                // AddressText is the last value of the displayData block on this path. A fixed
                // fragment after it ends the block and returns to the common code that computes
                // column spans.
                sb.Append(StringDecoder.Lookup(-2024571617 >> 5 ^ -63142804) + PersianDateHelper.ConvertDigitsByLanguage(displayData.AddressText) + StringDecoder.Lookup(237625218 ^ 237595266));
                sb.Append(StringDecoder.Lookup(-435594563 << 1 ^ -871234754));
            }
            else
            {
                // In this branch the displayData block comes first, with its own heading. The same
                // seller, code and contact values are printed with the same label rules as in the
                // first branch.
                sb.Append(StringDecoder.Lookup(-1282640977 ^ -1282620029));
                sb.Append(StringDecoder.Lookup(1060696778 >> 1 ^ 530212617) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(604594785 ^ 604994761))) + StringDecoder.Lookup(-1898013432 ^ -1898043384));
                sb.Append(StringDecoder.Lookup(-2104952222 ^ -2104996826));
                sb.Append(StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409190963));
                // The same three-way label choice driven by CompanyType, with separate looked-up
                // comparison values and labels in this branch.
                if (displayData.CompanyType == StringDecoder.Lookup(2010168083 << 2 ^ -549282024))
                {
                    sb.Append(StringDecoder.Lookup(38863616 ^ 170113685 ^ 142036763) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(~-1014725678 ^ 1014848545))) + StringDecoder.Lookup(1884042494 ^ 1884062206));
                }
                else
                {
                    sb.Append(StringDecoder.Lookup(1039846130 ^ 1040137340) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354082302))) + StringDecoder.Lookup(-984722232 << 2 ^ 356116000));
                }
                sb.Append(StringDecoder.Lookup(1224177223 ^ 1223780495) + PersianDateHelper.ConvertDigitsByLanguage(displayData.SellerText) + StringDecoder.Lookup(1039846130 ^ 1039826930));
                // The economic-code label again borrows DictionaryText[3], so this entry must read
                // sensibly for both the dictionary value and the settings value.
                sb.Append(StringDecoder.Lookup(1863725817 ^ 1863331275) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[3])) + StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023635298));
                sb.Append(StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076754506) + PersianDateHelper.ConvertDigitsByLanguage(displayData.EconomicalCodeText) + StringDecoder.Lookup(-72017439 ^ -71979807));
                if (displayData.CompanyType == StringDecoder.Lookup(-27293061 ^ -27264721))
                {
                    sb.Append(StringDecoder.Lookup(-486045973 ^ -486434343) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(~-1014725678 ^ 1014620445))) + StringDecoder.Lookup(-1365633708 ^ -1365598124));
                }
                else
                {
                    sb.Append(StringDecoder.Lookup(-370340105 ^ -370470459) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(1039846130 ^ 1039985338))) + StringDecoder.Lookup(-72017439 ^ -71979807));
                }
                sb.Append(StringDecoder.Lookup(-213747162 ^ -213621484) + PersianDateHelper.ConvertDigitsByLanguage(displayData.NationalCodeText) + StringDecoder.Lookup(1594018081 << 6 ^ -1062011584));
                // Fixed fragments between the code rows and the ShShText row, mirroring the
                // grouping used in the first branch.
                sb.Append(StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290602500));
                sb.Append(StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290602604));
                if (displayData.CompanyType == StringDecoder.Lookup(1790461617 ^ 1790457317))
                {
                    sb.Append(StringDecoder.Lookup(64147375 ^ 64436513) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(unchecked(-(896114700)) ^ -896220492))) + StringDecoder.Lookup(-796405615 << 6 ^ 569676096));
                }
                else
                {
                    sb.Append(StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587876357) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(388064172 << 5 ^ -466987554))) + StringDecoder.Lookup(1705203789 ^ 1705241933));
                }
                // ShShText is digit-converted and printed after whichever label CompanyType
                // selected above.
                sb.Append(StringDecoder.Lookup(-1898013432 ^ -1898413120) + PersianDateHelper.ConvertDigitsByLanguage(displayData.ShShText) + StringDecoder.Lookup(-1338301230 ^ -1338273326));
                sb.Append(StringDecoder.Lookup(-892737463 ^ -892340357) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[6])) + StringDecoder.Lookup(-1865673342 ^ -1865637758));
                sb.Append(StringDecoder.Lookup(~235327713 ^ -234934228) + PersianDateHelper.ConvertDigitsByLanguage(displayData.PostalCodeText) + StringDecoder.Lookup(944915362 ^ 944961186));
                sb.Append(StringDecoder.Lookup(~-2134051510 ^ 2134185351) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[7])) + StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149543591));
                sb.Append(StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244931556) + PersianDateHelper.ConvertDigitsByLanguage(displayData.TelText) + StringDecoder.Lookup(unchecked(-(-543089302)) ^ 543053718));
                sb.Append(StringDecoder.Lookup(371085336 ^ 371123804));
                sb.Append(StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114001934));
                // The address label borrows DictionaryText[8], as in the other branch.
                sb.Append(StringDecoder.Lookup(1243662825 >> 4 ^ 78117392) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[8])) + StringDecoder.Lookup(~307172915 ^ -307209012));
                sb.Append(StringDecoder.Lookup(~1616439396 ^ -1616836577) + PersianDateHelper.ConvertDigitsByLanguage(displayData.AddressText) + StringDecoder.Lookup(-394553237 ^ -394580629));
                sb.Append(StringDecoder.Lookup(-1123098292 ^ -1123133688));
                // The second half of this branch prints its heading and then the dictionary pairs
                // 2 to 8, in the same grouping as the first branch: [2]–[4], [5]–[7], then [8].
                sb.Append(StringDecoder.Lookup(2110435819 >> 3 ^ 263839761));
                sb.Append(StringDecoder.Lookup(-394553237 ^ -394426873) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(-993749654 << 5 ^ -1735085394))) + StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021394631));
                sb.Append(StringDecoder.Lookup(-1911792827 ^ -1911755519));
                sb.Append(StringDecoder.Lookup(~2103904859 ^ -2103950456));
                // As on the other path, indices 2 to 8 of both lists are read without any
                // condition.
                sb.Append(StringDecoder.Lookup(-628787289 >> 4 ^ -38952460) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[2])) + StringDecoder.Lookup(-1513721920 ^ -1513694528));
                sb.Append(StringDecoder.Lookup(-369521761 ^ -369126057) + PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[2]) + StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409190687));
                sb.Append(StringDecoder.Lookup(404862922 ^ 405252344) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[3])) + StringDecoder.Lookup(347487813 >> 3 ^ 43414216));
                sb.Append(StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431349307) + PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[3]) + StringDecoder.Lookup(~1455519614 ^ -1455538815));
                sb.Append(StringDecoder.Lookup(1447767909 ^ 1447899223) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[4])) + StringDecoder.Lookup(-2070242077 ^ -2070271517));
                sb.Append(StringDecoder.Lookup(~1616439396 ^ -1616836439) + PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[4]) + StringDecoder.Lookup(388064172 << 5 ^ -466829184));
                sb.Append(StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023635494));
                sb.Append(StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326773145));
                sb.Append(StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326560059) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[5])) + StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253605064));
                sb.Append(StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409299671) + PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[5]) + StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983764922));
                sb.Append(StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409299757) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[6])) + StringDecoder.Lookup(-1513721920 ^ -1513694528));
                sb.Append(StringDecoder.Lookup(-655715979 ^ -655585721) + PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[6]) + StringDecoder.Lookup(~-1014725678 ^ 1014745389));
                sb.Append(StringDecoder.Lookup(unchecked(-(896114700)) ^ -896515898) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[7])) + StringDecoder.Lookup(-1338301230 ^ -1338273326));
                sb.Append(StringDecoder.Lookup(-27293061 ^ -27683511) + PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[7]) + StringDecoder.Lookup(-623669732 >> 2 ^ -155953529));
                sb.Append(StringDecoder.Lookup(-2070242077 ^ -2070271321));
                sb.Append(StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408703643));
                sb.Append(StringDecoder.Lookup(2010168083 << 2 ^ -548988222) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[8])) + StringDecoder.Lookup(440674665 ^ 440704105));
                sb.Append(StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884692412) + PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[8]) + StringDecoder.Lookup(-2104952222 ^ -2104995998));
                // Ends the party blocks. Everything after this point is shared by both FactorType
                // paths.
                sb.Append(StringDecoder.Lookup(1039846130 ^ 1039826102));
            }
            // descColSpan is the span of the description column. It starts at 1 and grows for each
            // optional column that will be omitted, so the header row and every item row keep the
            // same total width. Example: FactorRow and FactorUnit hidden, everything else shown,
            // IsHolidayName false for [17] and [20], FactorRasmi 2 with FactorEndTime shown: 1 + 1
            // + 1 = 3. If FactorEndTime is also hidden, the total becomes 5.
            int descColSpan = 1;
            // Each increment here is the exact negation of the condition under which the header
            // and row loops emit that column. The three places must be edited together or rows
            // will not line up.
            if (displayData.FactorRow != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
            {
                descColSpan++;
            }
            if (displayData.FactorProductCode != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
            {
                descColSpan++;
            }
            if (displayData.FactorCount != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
            {
                descColSpan++;
            }
            if (displayData.FactorUnit != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
            {
                descColSpan++;
            }
            if (displayData.FactorAmountFi != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
            {
                descColSpan++;
            }
            // The start-time column is dropped when FactorStartTime is hidden, or when
            // IsHolidayName is true for both DictionaryValue[17] and [20]. If only one of the two
            // is true, the column stays.
            if (displayData.FactorStartTime != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || (PersianDateHelper.IsHolidayName(DictionaryValue[17]) && PersianDateHelper.IsHolidayName(DictionaryValue[20])))
            {
                descColSpan++;
            }
            // This column is the one the loops match against DisplayData.TaxText. It is dropped
            // when FactorServiceFi is hidden or when IsHolidayName is true for
            // DictionaryValue[20].
            if (displayData.FactorServiceFi != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(DictionaryValue[20]))
            {
                descColSpan++;
            }
            // FactorRasmi selects which setting gates the mode-dependent columns: FactorEndTime in
            // mode 2, DiscountUnit in mode 3, ShopPrice in mode 4. In every mode that setting,
            // together with DictionaryValue[17], gates two header cells in the loop, so hiding
            // them adds 2. Any other FactorRasmi value adds nothing here.
            if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
            {
                if (displayData.FactorEndTime != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                {
                    descColSpan += 2;
                }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
            {
                // Mode 3: DiscountUnit hidden, or IsHolidayName true for DictionaryValue[17],
                // removes both discount-gated columns at once.
                if (displayData.DiscountUnit != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                {
                    descColSpan += 2;
                }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
            {
                // Mode 4 follows the same rule with ShopPrice as the gating setting.
                if (displayData.ShopPrice != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                {
                    descColSpan += 2;
                }
            }
            // Opens the column header row. Cells appear in the order of the names in Filde, not in
            // the order of the checks below.
            sb.Append(StringDecoder.Lookup(-1865673342 ^ -1865636946));
            // Each Filde name is compared with looked-up column names. A name that matches none of
            // them produces no cell, and a name listed twice produces its cell twice.
            foreach (string field in Filde)
            {
                // The first matched column appears only when FactorRow is SHOW; when it does not,
                // descColSpan has already grown by one to cover it.
                if (field == StringDecoder.Lookup(735564787 ^ 735570879))
                {
                    if (displayData.FactorRow == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
                    {
                        sb.Append(StringDecoder.Lookup(-1282640977 ^ -1282831115) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(field)) + StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077124728));
                    }
                }
                else if (field == StringDecoder.Lookup(unchecked(-(235476944)) ^ -235483032))
                {
                    // The product-code column, gated only by FactorProductCode.
                    if (displayData.FactorProductCode == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
                    {
                        sb.Append(StringDecoder.Lookup(unchecked(-(896114700)) ^ -896294814) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(field)) + StringDecoder.Lookup(440674665 ^ 440704105));
                    }
                }
                else if (field == StringDecoder.Lookup(~-2096063659 ^ 2096061574) || field == StringDecoder.Lookup(1224177223 ^ 1223782835) || field == StringDecoder.Lookup(2010168083 << 2 ^ -549421120) || field == StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047971943))
                {
                    // Any of four names is treated as the description column. It is never
                    // suppressed, and descColSpan is written as text between two fixed fragments
                    // so the cell absorbs the width of every hidden column.
                    sb.Append(StringDecoder.Lookup(-2104952222 ^ -2104558210) + descColSpan.ToString() + StringDecoder.Lookup(-1397183281 ^ -1396879975) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(field)) + StringDecoder.Lookup(1553791176 ^ 1553747400));
                }
                else if (field == StringDecoder.Lookup(-1898013432 ^ -1898011294) || field == StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408739633))
                {
                    // Two different names map to the count column, and both are gated by
                    // FactorCount.
                    if (displayData.FactorCount == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
                    {
                        sb.Append(StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882104335) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(field)) + StringDecoder.Lookup(-984722232 << 2 ^ 356116000));
                    }
                }
                else if (field == StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077156608))
                {
                    // Gated by FactorUnit, matching the FactorUnit increment of descColSpan.
                    if (displayData.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
                    {
                        sb.Append(StringDecoder.Lookup(-1282640977 ^ -1282829633) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(field)) + StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785312012));
                    }
                }
                else if (field == StringDecoder.Lookup(-2093659045 ^ -2093648673))
                {
                    // Gated by FactorAmountFi, matching its increment above.
                    if (displayData.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
                    {
                        sb.Append(StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121319984) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(field)) + StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893496136));
                    }
                }
                else if (field == StringDecoder.Lookup(1524631828 ^ 1524642266))
                {
                    // Exact negation of the start-time span test: shown only when FactorStartTime
                    // is SHOW and IsHolidayName is false for at least one of DictionaryValue[17]
                    // and [20].
                    if (displayData.FactorStartTime == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && (!PersianDateHelper.IsHolidayName(DictionaryValue[17]) || !PersianDateHelper.IsHolidayName(DictionaryValue[20])))
                    {
                        sb.Append(StringDecoder.Lookup(735564787 ^ 735195875) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(field)) + StringDecoder.Lookup(-655715979 ^ -655743883));
                    }
                }
                else
                {
                    // These two names form a column only in mode 2. In other modes the name falls
                    // through to the mode 3 and mode 4 checks below and is compared again there.
                    if (field == StringDecoder.Lookup(-796405615 << 6 ^ 569646240) || field == StringDecoder.Lookup(~307172915 ^ -307178898))
                    {
                        if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                        {
                            // In mode 2 the cell is skipped when FactorEndTime is hidden or
                            // DictionaryValue[17] passes IsHolidayName. continue ends handling of
                            // this field, so it is not compared with the later names.
                            if (displayData.FactorEndTime != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                            {
                                continue;
                            }
                            sb.Append(StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882104335) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(field)) + StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63210987));
                            // After writing the mode 2 cell, continue likewise prevents the same
                            // field from also matching one of the later names and being written
                            // twice.
                            continue;
                        }
                    }
                    // This name is a column only in mode 3. It needs DiscountUnit shown and
                    // IsHolidayName false for DictionaryValue[17].
                    if (field == StringDecoder.Lookup(-623669732 >> 2 ^ -155919587) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                    {
                        if (displayData.DiscountUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                        {
                            sb.Append(StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1463106918) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(field)) + StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882281503));
                        }
                    }
                    else if (field == StringDecoder.Lookup(735564787 ^ 735570753) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
                    {
                        // The mode 4 counterpart, gated by ShopPrice and the same
                        // DictionaryValue[17] test.
                        if (displayData.ShopPrice == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                        {
                            sb.Append(StringDecoder.Lookup(1594018081 << 6 ^ -1061705392) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(field)) + StringDecoder.Lookup(-1051640749 ^ -1051621037));
                        }
                    }
                    else if (field == StringDecoder.Lookup(-2055980039 >> 6 ^ -32118783))
                    {
                        // This column exists in all three modes, but it is gated by whichever
                        // setting the current mode uses. Together with the mode-specific column
                        // above, that is why each mode adds 2 to descColSpan.
                        if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                        {
                            if (displayData.FactorEndTime == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                            {
                                sb.Append(StringDecoder.Lookup(~2103904859 ^ -2103634764) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(field)) + StringDecoder.Lookup(-903627286 ^ -903673622));
                            }
                        }
                        else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                        {
                            if (displayData.DiscountUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                            {
                                sb.Append(StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1245174726) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(field)) + StringDecoder.Lookup(735564787 ^ 735536883));
                            }
                        }
                        else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4 && displayData.ShopPrice == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                        {
                            // In mode 4 all three conditions sit in the else-if itself. For any
                            // other FactorRasmi value this column is never written.
                            sb.Append(StringDecoder.Lookup(-2070242077 ^ -2069922317) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(field)) + StringDecoder.Lookup(2065457693 ^ 2065487645));
                        }
                    }
                    else if (field == ValdaLor.Code.Utils.DisplayData.TaxText)
                    {
                        // The header name is compared with the runtime TaxText setting rather than
                        // a lookup, so the column follows whatever label that setting holds. It is
                        // shown only under FactorServiceFi and DictionaryValue[20], mirroring its
                        // span test.
                        if (displayData.FactorServiceFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[20]))
                        {
                            sb.Append(StringDecoder.Lookup(unchecked(-(-151670346)) ^ 152022874) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(field)) + StringDecoder.Lookup(604594785 ^ 604624737));
                        }
                    }
                    else if (field == StringDecoder.Lookup(-201847313 ^ -201837315) + ValdaLor.Controls.CurrencyLabel.Currency + StringDecoder.Lookup(-27293061 ^ -27279889))
                    {
                        // The expected name is rebuilt each time from fixed fragments around
                        // CurrencyLabel.Currency. Only a Filde entry built the same way matches,
                        // and when it does no setting hides the cell.
                        sb.Append(StringDecoder.Lookup(-1189040691 ^ -1188737827) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(field)) + StringDecoder.Lookup(1521682207 ^ 1521725983));
                    }
                }
            }
            // Closes the header row.
            sb.Append(StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047938371));
            // Opens the body that holds one row per FormRow entry.
            sb.Append(StringDecoder.Lookup(-1397183281 ^ -1396879875));
            // An empty FormRow produces only the header. Item rows are written in list order.
            for (int i = 0; i < FormRow.Count; i++)
            {
                sb.Append(StringDecoder.Lookup(-623669732 >> 2 ^ -155953749));
                // The number of columns comes from FormRow[0].Length, and each cell's column
                // identity comes from Filde[j] by position. Every row and Filde itself must
                // therefore have at least that many entries, in the same order the header loop
                // used.
                for (int j = 0; j < FormRow[0].Length; j++)
                {
                    // The row loop repeats the header loop's tests name for name. The only
                    // differences are the cell fragments, fonts[4] instead of fonts[3], and the
                    // value FormRow[i][j] instead of the name.
                    if (Filde[j] == StringDecoder.Lookup(-1513721920 ^ -1513728116))
                    {
                        if (displayData.FactorRow == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            sb.Append(StringDecoder.Lookup(unchecked(-(-543089302)) ^ 542835824) + ReceiptPrinter.FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(FormRow[i][j])) + StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79555542));
                        }
                    }
                    else if (Filde[j] == StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047972703))
                    {
                        // Product-code cell, shown under the same FactorProductCode test as its
                        // header.
                        if (displayData.FactorProductCode == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            sb.Append(StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1463106192) + ReceiptPrinter.FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(FormRow[i][j])) + StringDecoder.Lookup(-2024571617 >> 5 ^ -63295768));
                        }
                    }
                    else if (Filde[j] == StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431225125) || Filde[j] == StringDecoder.Lookup(~235327713 ^ -234936086) || Filde[j] == StringDecoder.Lookup(1722162927 ^ 1722060131) || Filde[j] == StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077156888))
                    {
                        // The description cell carries the same descColSpan as its header, so both
                        // rows line up whatever columns are hidden.
                        sb.Append(StringDecoder.Lookup(~-1085234736 ^ 1084840243) + descColSpan.ToString() + StringDecoder.Lookup(2029107516 ^ 2029063206) + ReceiptPrinter.FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(FormRow[i][j])) + StringDecoder.Lookup(-1338301230 ^ -1338273326));
                    }
                    else if (Filde[j] == StringDecoder.Lookup(-2055980039 >> 6 ^ -32118651) || Filde[j] == StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162893071))
                    {
                        // Both count-column names are gated by FactorCount, as in the header loop.
                        if (displayData.FactorCount == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            sb.Append(StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897765858) + ReceiptPrinter.FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(FormRow[i][j])) + StringDecoder.Lookup(unchecked(-(-543089302)) ^ 543053718));
                        }
                    }
                    else if (Filde[j] == StringDecoder.Lookup(-769447536 << 1 ^ -1538888872))
                    {
                        // Unit cell, gated by FactorUnit.
                        if (displayData.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            sb.Append(StringDecoder.Lookup(unchecked(-(235476944)) ^ -235729194) + ReceiptPrinter.FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(FormRow[i][j])) + StringDecoder.Lookup(-1377291775 ^ -1377270015));
                        }
                    }
                    else if (Filde[j] == StringDecoder.Lookup(-690839235 ^ -690841159))
                    {
                        // Gated by FactorAmountFi, the same flag as its header cell.
                        if (displayData.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            sb.Append(StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 277925630) + ReceiptPrinter.FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(FormRow[i][j])) + StringDecoder.Lookup(~1455519614 ^ -1455538815));
                        }
                    }
                    else if (Filde[j] == StringDecoder.Lookup(-369521761 ^ -369511599))
                    {
                        // Same two-part start-time test as the header. If this copy changes alone,
                        // a row would gain or lose a cell relative to the header.
                        if (displayData.FactorStartTime == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && (!PersianDateHelper.IsHolidayName(DictionaryValue[17]) || !PersianDateHelper.IsHolidayName(DictionaryValue[20])))
                        {
                            sb.Append(StringDecoder.Lookup(-1919908198 ^ -1919590276) + ReceiptPrinter.FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(FormRow[i][j])) + StringDecoder.Lookup(-1051640749 ^ -1051621037));
                        }
                    }
                    else
                    {
                        // Mode 2 column names, repeated from the header loop with cells in
                        // fonts[4].
                        if (Filde[j] == StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1120937440) || Filde[j] == StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826232887))
                        {
                            if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                            {
                                if (displayData.FactorEndTime != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                                {
                                    // continue skips the remaining name checks for this cell only;
                                    // the loop moves on to the next j in the same row.
                                    continue;
                                }
                                // After writing the cell, continue keeps the value from also
                                // matching the later names.
                                sb.Append(StringDecoder.Lookup(64147375 ^ 64432457) + ReceiptPrinter.FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(FormRow[i][j])) + StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882281503));
                                continue;
                            }
                        }
                        // Mode 3 discount cell, gated by DiscountUnit and DictionaryValue[17].
                        if (Filde[j] == StringDecoder.Lookup(~307172915 ^ -307179178) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                        {
                            if (displayData.DiscountUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                            {
                                sb.Append(StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63034893) + ReceiptPrinter.FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(FormRow[i][j])) + StringDecoder.Lookup(-486045973 ^ -486067221));
                            }
                        }
                        else if (Filde[j] == StringDecoder.Lookup(1521682207 ^ 1521696685) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
                        {
                            // Mode 4 cell, gated by ShopPrice and DictionaryValue[17].
                            if (displayData.ShopPrice == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                            {
                                sb.Append(StringDecoder.Lookup(~1830991101 ^ -1831293468) + ReceiptPrinter.FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(FormRow[i][j])) + StringDecoder.Lookup(~-2134051510 ^ 2134097845));
                            }
                        }
                        else if (Filde[j] == StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021424425))
                        {
                            // The three-mode column chooses its gate from FactorRasmi, exactly as
                            // its header cell does.
                            if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                            {
                                if (displayData.FactorEndTime == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                                {
                                    sb.Append(StringDecoder.Lookup(~-1014725678 ^ 1014930123) + ReceiptPrinter.FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(FormRow[i][j])) + StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983764922));
                                }
                            }
                            else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                            {
                                if (displayData.DiscountUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                                {
                                    sb.Append(StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1245174832) + ReceiptPrinter.FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(FormRow[i][j])) + StringDecoder.Lookup(-769447536 << 1 ^ -1538857440));
                                }
                            }
                            else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4 && displayData.ShopPrice == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                            {
                                sb.Append(StringDecoder.Lookup(2049848695 ^ 2049692561) + ReceiptPrinter.FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(FormRow[i][j])) + StringDecoder.Lookup(-1770700618 ^ -1770654282));
                            }
                        }
                        else if (Filde[j] == ValdaLor.Code.Utils.DisplayData.TaxText)
                        {
                            // Tax cell, matched by comparison with TaxText and gated by
                            // FactorServiceFi and DictionaryValue[20].
                            if (displayData.FactorServiceFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[20]))
                            {
                                sb.Append(StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408486481) + ReceiptPrinter.FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(FormRow[i][j])) + StringDecoder.Lookup(~235327713 ^ -235300322));
                            }
                        }
                        else if (Filde[j] == StringDecoder.Lookup(~1455519614 ^ -1455509101) + ValdaLor.Controls.CurrencyLabel.Currency + StringDecoder.Lookup(264320394 ^ 264307230))
                        {
                            // The currency-named column is always written when the name matches,
                            // matching its unconditional header cell.
                            sb.Append(StringDecoder.Lookup(-1989882370 << 5 ^ 748443942) + ReceiptPrinter.FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(FormRow[i][j])) + StringDecoder.Lookup(1790461617 ^ 1790505905));
                        }
                    }
                }
                // Closes the current item row before the next FormRow entry.
                sb.Append(StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114002022));
            }
            // check decides whether the totals row is written at all. It becomes true when any
            // summary value there would show: DictionaryValue[10] or [11] not passing
            // IsHolidayName, the count/duration summary, the service value, or the mode-gated
            // value.
            bool check = false;
            if (!PersianDateHelper.IsHolidayName(DictionaryValue[10]))
            {
                check = true;
            }
            if (!PersianDateHelper.IsHolidayName(DictionaryValue[11]))
            {
                check = true;
            }
            // The count/duration summary needs FactorCount and FactorDuration both SHOW and
            // IsHolidayName false for DictionaryValue[15]. The same triple reappears below for the
            // span and for the cell itself.
            if (displayData.FactorCount == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorDuration == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[15]))
            {
                check = true;
            }
            if (displayData.FactorServiceFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[20]))
            {
                check = true;
            }
            // The mode test reuses the column gates: FactorEndTime, DiscountUnit or ShopPrice,
            // each combined with DictionaryValue[17].
            if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
            {
                if (displayData.FactorEndTime == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                {
                    check = true;
                }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
            {
                if (displayData.DiscountUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                {
                    check = true;
                }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4 && displayData.ShopPrice == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[17]))
            {
                check = true;
            }
            // When check is false, the whole totals row is omitted. The rows for
            // DictionaryValue[10] and [11] below are decided separately either way.
            if (check)
            {
                // countColSpanTotalForm is the span of the totals label cell. It starts at 3 and
                // absorbs the width of every item column that has no value in this row.
                int countColSpanTotalForm = 3;
                // When the count/duration summary is absent, its place and the neighbouring
                // columns are absorbed in one step: 3 in mode 2 and 4 in modes 3 and 4. Any other
                // FactorRasmi value adds nothing.
                if (displayData.FactorCount != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || displayData.FactorDuration != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(DictionaryValue[15]))
                {
                    if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                    {
                        countColSpanTotalForm += 3;
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                    {
                        countColSpanTotalForm += 4;
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
                    {
                        countColSpanTotalForm += 4;
                    }
                }
                else
                {
                    // When the summary is present, the span instead grows one cell at a time: for
                    // a hidden FactorUnit, a hidden FactorAmountFi, and in modes 3 and 4 for a
                    // hidden discount or shop-price column or when IsHolidayName is true for
                    // DictionaryValue[11].
                    if (displayData.FactorUnit != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
                    {
                        countColSpanTotalForm++;
                    }
                    if (displayData.FactorAmountFi != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
                    {
                        countColSpanTotalForm++;
                    }
                    if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                    {
                        if (displayData.DiscountUnit != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(DictionaryValue[11]))
                        {
                            countColSpanTotalForm++;
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
                    {
                        if (displayData.ShopPrice != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(DictionaryValue[11]))
                        {
                            countColSpanTotalForm++;
                        }
                    }
                }
                // The start-time and service increments repeat the descColSpan conditions, so a
                // column removed from the table is also absorbed here.
                if (displayData.FactorStartTime != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || (PersianDateHelper.IsHolidayName(DictionaryValue[17]) && PersianDateHelper.IsHolidayName(DictionaryValue[20])))
                {
                    countColSpanTotalForm++;
                }
                if (displayData.FactorServiceFi != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(DictionaryValue[20]))
                {
                    countColSpanTotalForm++;
                }
                // Mode 2 adds 2 for its hidden end-time cells, while modes 3 and 4 add 1. Example:
                // mode 3 with FactorCount hidden gives 3 + 4 = 7; adding a hidden FactorStartTime
                // gives 8; with FactorServiceFi and DiscountUnit shown and IsHolidayName false for
                // [17] and [20], the result stays 8.
                if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                {
                    if (displayData.FactorEndTime != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                    {
                        countColSpanTotalForm += 2;
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                {
                    if (displayData.DiscountUnit != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                    {
                        countColSpanTotalForm++;
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
                {
                    if (displayData.ShopPrice != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                    {
                        countColSpanTotalForm++;
                    }
                }

                // Opens the totals row.
                sb.Append(StringDecoder.Lookup(-400943141 << 3 ^ 1087375604));
                // The label cell holds DictionaryText[9] in fonts[3] with no digit conversion.
                // countColSpanTotalForm is written as text between the two fragments around it.
                sb.Append(StringDecoder.Lookup(64147375 ^ 64276659) + countColSpanTotalForm.ToString() + StringDecoder.Lookup(440674665 ^ 440518719) + ReceiptPrinter.FormatFontTag(fonts[3], DictionaryText[9]) + StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830855105));
                // The count/duration summary cell prints DictionaryValue[15] through
                // ConvertDateDigitsForDisplay. Filler fragments follow for the item columns to its
                // side.
                if (displayData.FactorCount == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorDuration == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[15]))
                {
                    sb.Append(StringDecoder.Lookup(-369521761 ^ -369333617) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(DictionaryValue[15])) + StringDecoder.Lookup(unchecked(-(235476944)) ^ -235512528));
                    // Mode 2: one fixed fragment when both FactorUnit and FactorAmountFi are
                    // shown, another when exactly one is, and nothing when neither is.
                    if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                    {
                        if (displayData.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            sb.Append(StringDecoder.Lookup(1224177223 ^ 1223786065));
                        }
                        else if (displayData.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || displayData.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            sb.Append(StringDecoder.Lookup(2010168083 << 2 ^ -549133290));
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                    {
                        // Mode 3 picks among three fragments for all three, exactly two, or at
                        // least one of unit, amount and discount being present. The discount side
                        // also needs IsHolidayName false for DictionaryValue[11] in the first two
                        // tests, but not in the third.
                        if (displayData.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && displayData.DiscountUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[11]))
                        {
                            sb.Append(StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113648296));
                        }
                        else if (displayData.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || displayData.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && displayData.DiscountUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[11]) || displayData.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && displayData.DiscountUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[11]))
                        {
                            sb.Append(StringDecoder.Lookup(1863725817 ^ 1863334639));
                        }
                        else if (displayData.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || displayData.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || displayData.DiscountUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            sb.Append(StringDecoder.Lookup(1923304432 ^ 1923433386));
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
                    {
                        // Mode 4 follows the same three-level choice with ShopPrice in place of
                        // DiscountUnit.
                        if (displayData.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && displayData.ShopPrice == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[11]))
                        {
                            sb.Append(StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830696007));
                        }
                        else if (displayData.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || displayData.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && displayData.ShopPrice == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[11]) || displayData.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && displayData.ShopPrice == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[11]))
                        {
                            sb.Append(StringDecoder.Lookup(-1763110146 ^ -1762714904));
                        }
                        else if (displayData.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || displayData.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || displayData.ShopPrice == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            sb.Append(StringDecoder.Lookup(-1338301230 ^ -1338168184));
                        }
                    }
                }
                // The start-time total, DictionaryValue[16], sits under the same condition as the
                // start-time column: FactorStartTime shown and at least one of [17] and [20]
                // failing IsHolidayName.
                if (displayData.FactorStartTime == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
                {
                    if (!PersianDateHelper.IsHolidayName(DictionaryValue[17]) || !PersianDateHelper.IsHolidayName(DictionaryValue[20]))
                    {
                        sb.Append(StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764740693) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(DictionaryValue[16])) + StringDecoder.Lookup(2029107516 ^ 2029063228));
                    }
                }
                // Mode 2 writes two cells, DictionaryValue[17] and [19]. Modes 3 and 4 write only
                // [19], which matches their smaller span increments above.
                if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                {
                    if (displayData.FactorEndTime == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                    {
                        sb.Append(StringDecoder.Lookup(1884042494 ^ 1883887086) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(DictionaryValue[17])) + StringDecoder.Lookup(2110435819 >> 3 ^ 263840573));
                        sb.Append(StringDecoder.Lookup(-1419697735 ^ -1419460439) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(DictionaryValue[19])) + StringDecoder.Lookup(-1865673342 ^ -1865637758));
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                {
                    if (displayData.DiscountUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                    {
                        sb.Append(StringDecoder.Lookup(-392576309 ^ -392420389) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(DictionaryValue[19])) + StringDecoder.Lookup(2010168083 << 2 ^ -549299892));
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4 && displayData.ShopPrice == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[17]))
                {
                    sb.Append(StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -353967304) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(DictionaryValue[19])) + StringDecoder.Lookup(1594018081 << 6 ^ -1062011584));
                }
                // DictionaryValue[20] appears under the same gate as the tax column.
                if (displayData.FactorServiceFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(DictionaryValue[20]))
                {
                    sb.Append(StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764740693) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(DictionaryValue[20])) + StringDecoder.Lookup(~-1085234736 ^ 1085270831));
                }
                // DictionaryValue[9] is always the last cell of the totals row whenever the row is
                // written.
                sb.Append(StringDecoder.Lookup(1447767909 ^ 1448005237) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(DictionaryValue[9])) + StringDecoder.Lookup(-446094225 >> 5 ^ -13894621));
                // Closes the totals row.
                sb.Append(StringDecoder.Lookup(-1377291775 ^ -1377270715));
            }
            // Independent rows for DictionaryValue[10] and [11], each printed only when
            // IsHolidayName is false for it. Both label and value go through
            // ConvertDateDigitsForDisplay.
            if (!PersianDateHelper.IsHolidayName(DictionaryValue[10]))
            {
                sb.Append(StringDecoder.Lookup(~-743672600 ^ 743801821) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(DictionaryText[10])) + StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587998175) + PersianDateHelper.ConvertDateDigitsForDisplay(DictionaryValue[10]) + StringDecoder.Lookup(-435594563 << 1 ^ -871234706));
            }
            // The same rule for pair [11]; this value also feeds the discount and shop-price
            // conditions above.
            if (!PersianDateHelper.IsHolidayName(DictionaryValue[11]))
            {
                sb.Append(StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121326582) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(DictionaryText[11])) + StringDecoder.Lookup(2110435819 >> 3 ^ 264200041) + PersianDateHelper.ConvertDateDigitsForDisplay(DictionaryValue[11]) + StringDecoder.Lookup(-1338301230 ^ -1338273082));
            }
            // Pair [12] is always printed, with both label and value wrapped in fonts[3] tags.
            sb.Append(StringDecoder.Lookup(1060696778 >> 1 ^ 530215075) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[12])) + StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983937200) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[12])) + StringDecoder.Lookup(~-743672600 ^ 743652611));
            // FactorAmountLetter is compared with the integer 2, not with ENUM_DISPLAY. Only that
            // value prints pair [13].
            if (displayData.FactorAmountLetter == 2)
            {
                sb.Append(StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326600067) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[13])) + StringDecoder.Lookup(-72017439 ^ -72011341) + PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[13]) + StringDecoder.Lookup(-1282640977 ^ -1282619973));
            }
            // ShowYourProfit must equal 2 and IsHolidayName must be false for DictionaryValue[18].
            // The label goes through ConvertDateDigitsForDisplay and the value through
            // ConvertDigitsByLanguage.
            if (displayData.ShowYourProfit == 2 && !PersianDateHelper.IsHolidayName(DictionaryValue[18]))
            {
                sb.Append(StringDecoder.Lookup(1698825688 ^ 1698958610) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(DictionaryText[18])) + StringDecoder.Lookup(604594785 ^ 604990261) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[18])) + StringDecoder.Lookup(-892737463 ^ -892772771));
            }
            // DescFormat is appended exactly as passed in, with no digit conversion or font tag,
            // so the caller must supply it already formatted.
            sb.Append(DescFormat);
            // This guard keeps DictionaryText[22] from being read on lists of 22 entries or fewer;
            // shorter lists skip the debtor rows entirely.
            if (DictionaryText.Count > 22)
            {
                if (displayData.FactorDebtor == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
                {
                    sb.Append(StringDecoder.Lookup(-1397183281 ^ -1396792055) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[22])) + StringDecoder.Lookup(-2093659045 ^ -2093791663) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[22])) + StringDecoder.Lookup(~-1085234736 ^ 1085270075));
                }
                // With both FactorDebtor and FactorDebtorLetter shown, a second row prints pair
                // [23]. With only the letter flag set, pair [22] is printed in the letter layout
                // instead. With only FactorDebtor set, there is just the first row.
                if (displayData.FactorDebtor == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorDebtorLetter == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
                {
                    sb.Append(StringDecoder.Lookup(-1419697735 ^ -1419302001) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[23])) + StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884826730) + PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[23]) + StringDecoder.Lookup(-1911792827 ^ -1911755439));
                }
                else if (displayData.FactorDebtorLetter == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
                {
                    sb.Append(StringDecoder.Lookup(64147375 ^ 64275865) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[22])) + StringDecoder.Lookup(~2103904859 ^ -2103910922) + PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[22]) + StringDecoder.Lookup(440674665 ^ 440704893));
                }
            }
            // FactorDesc must equal 2 and DictionaryValue[14] must be non-empty. Before digit
            // conversion, each occurrence of one looked-up substring is replaced with another.
            // Only the printed text changes, not the list entry.
            if (displayData.FactorDesc == 2 && DictionaryValue[14] != "")
            {
                sb.Append(StringDecoder.Lookup(-892737463 ^ -892345805) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[14])) + StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121521472) + PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[14].Replace(StringDecoder.Lookup(-2055980039 >> 6 ^ -32134677), StringDecoder.Lookup(347487813 >> 3 ^ 43414158))) + StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151713886));
            }
            // Reads SignDescList[1], so that list needs at least two entries. The description gets
            // the same kind of substring replacement, with its own lookups, before digit
            // conversion.
            if (displayData.SignDescList[1].DescEnable && displayData.SignDescList[1].Desc != "")
            {
                sb.Append(StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764500799) + PersianDateHelper.ConvertDigitsByLanguage(displayData.SignDescList[1].Desc.Replace(StringDecoder.Lookup(unchecked(-(235476944)) ^ -235499212), StringDecoder.Lookup(-683519945 >> 4 ^ -42692539))) + StringDecoder.Lookup(604594785 ^ 604623989));
            }
            // Pair [21] is printed only when TpUID is SHOW and DictionaryValue[21] is non-empty.
            // Because of the && order, index 21 is not read when TpUID is hidden.
            if (displayData.TpUID == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && DictionaryValue[21] != "")
            {
                sb.Append(StringDecoder.Lookup(388064172 << 5 ^ -466976774) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(DictionaryText[21])) + StringDecoder.Lookup(38863616 ^ 170113685 ^ 141726151) + PersianDateHelper.ConvertDigitsByLanguage(DictionaryValue[21]) + StringDecoder.Lookup(-213747162 ^ -213726158));
            }
            // The signature block depends only on SignDescList[1]. SignCount chooses how many sign
            // labels, Sign1 to Sign4, are written.
            if (displayData.SignDescList[1].SignEnable)
            {
                // digiText starts as a fixed fragment. When SignDigitalEnable is set, it is
                // replaced by one built around AppConfiguration.AppDirectory.
                string digiText = StringDecoder.Lookup(-1189040691 ^ -1188740265);
                if (displayData.SignDescList[1].SignDigitalEnable)
                {
                    digiText = StringDecoder.Lookup(-1189040691 ^ -1188740321) + AppConfiguration.AppDirectory + StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983937108);
                }
                // A second FactorType marker, different from the one that orders the party blocks,
                // picks the layout. On this path digiText always follows Sign1. On the other path
                // it follows Sign1 only for a count of 1, and follows Sign2 for counts 2 to 4.
                if (FactorType.Contains(StringDecoder.Lookup(1521682207 ^ 1521814591)))
                {
                    // Only SignCount 1 to 4 are handled. Any other value writes no signature row
                    // even when SignEnable is true.
                    if (displayData.SignDescList[1].SignCount == 1)
                    {
                        sb.Append(StringDecoder.Lookup(~-1014725678 ^ 1014855425) + ReceiptPrinter.FormatFontTag(fonts[3], displayData.SignDescList[1].Sign1) + StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290603266) + digiText + StringDecoder.Lookup(-1989882370 << 5 ^ 748663856));
                    }
                    else if (displayData.SignDescList[1].SignCount == 2)
                    {
                        sb.Append(StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121136706) + ReceiptPrinter.FormatFontTag(fonts[3], displayData.SignDescList[1].Sign1) + StringDecoder.Lookup(-984722232 << 2 ^ 356116070) + digiText + StringDecoder.Lookup(~235327713 ^ -234937768) + ReceiptPrinter.FormatFontTag(fonts[3], displayData.SignDescList[1].Sign2) + StringDecoder.Lookup(1561915210 ^ 1562189284));
                    }
                    else if (displayData.SignDescList[1].SignCount == 3)
                    {
                        sb.Append(StringDecoder.Lookup(~-2134051510 ^ 2134180249) + ReceiptPrinter.FormatFontTag(fonts[3], displayData.SignDescList[1].Sign1) + StringDecoder.Lookup(-1051640749 ^ -1051621099) + digiText + StringDecoder.Lookup(264320394 ^ 264714444) + ReceiptPrinter.FormatFontTag(fonts[3], displayData.SignDescList[1].Sign2) + StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983975956));
                        // Counts 3 and 4 use two appends: the first holds Sign1, digiText and
                        // Sign2, and the second adds Sign3, plus Sign4 for a count of 4.
                        sb.Append(StringDecoder.Lookup(1521682207 ^ 1521814579) + ReceiptPrinter.FormatFontTag(fonts[3], displayData.SignDescList[1].Sign3) + StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121325928));
                    }
                    else if (displayData.SignDescList[1].SignCount == 4)
                    {
                        // string.Concat over the array gives the same text as chaining the pieces
                        // with +.
                        sb.Append(string.Concat(new string[]
                        {
                        StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884687124),
                        ReceiptPrinter.FormatFontTag(fonts[3], displayData.SignDescList[1].Sign1),
                        StringDecoder.Lookup(1553791176 ^ 1553747342),
                        digiText,
                        StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642697995),
                        ReceiptPrinter.FormatFontTag(fonts[3], displayData.SignDescList[1].Sign2),
                        StringDecoder.Lookup(~-2096063659 ^ 2095748612)
                        }));
                        sb.Append(StringDecoder.Lookup(~2003121601 ^ -2002992878) + ReceiptPrinter.FormatFontTag(fonts[3], displayData.SignDescList[1].Sign3) + StringDecoder.Lookup(~-743672600 ^ 743802057) + ReceiptPrinter.FormatFontTag(fonts[3], displayData.SignDescList[1].Sign4) + StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326561051));
                    }
                }
                else
                {
                    // On this path a single signature still has digiText directly after Sign1, as
                    // on the other path.
                    if (displayData.SignDescList[1].SignCount == 1)
                    {
                        sb.Append(string.Concat(new string[]
                        {
                        StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785662752),
                        ReceiptPrinter.FormatFontTag(fonts[3], displayData.SignDescList[1].Sign1),
                        StringDecoder.Lookup(-2055980039 >> 6 ^ -32152151),
                        digiText,
                        StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163290489)
                        }));
                    }
                    else if (displayData.SignDescList[1].SignCount == 2)
                    {
                        // For two signatures, digiText moves after Sign2, the first difference
                        // from the other layout.
                        sb.Append(string.Concat(new string[]
                        {
                        StringDecoder.Lookup(-1397183281 ^ -1396791325),
                        ReceiptPrinter.FormatFontTag(fonts[3], displayData.SignDescList[1].Sign1),
                        StringDecoder.Lookup(-623669732 >> 2 ^ -156046247),
                        ReceiptPrinter.FormatFontTag(fonts[3], displayData.SignDescList[1].Sign2),
                        StringDecoder.Lookup(unchecked(-(896114700)) ^ -896079182),
                        digiText,
                        StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884866092)
                        }));
                    }
                    else if (displayData.SignDescList[1].SignCount == 3)
                    {
                        sb.Append(string.Concat(new string[]
                        {
                        StringDecoder.Lookup(2030474622 ^ 2030083666),
                        ReceiptPrinter.FormatFontTag(fonts[3], displayData.SignDescList[1].Sign1),
                        StringDecoder.Lookup(-2070242077 ^ -2070113475),
                        ReceiptPrinter.FormatFontTag(fonts[3], displayData.SignDescList[1].Sign2),
                        StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409190745),
                        digiText,
                        StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587565215)
                        }));
                        sb.Append(StringDecoder.Lookup(2010168083 << 2 ^ -549132448) + ReceiptPrinter.FormatFontTag(fonts[3], displayData.SignDescList[1].Sign3) + StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884687968));
                    }
                    else if (displayData.SignDescList[1].SignCount == 4)
                    {
                        // Four signatures are split into a row with Sign1, Sign2 and digiText, and
                        // a row with Sign3 and Sign4.
                        sb.Append(StringDecoder.Lookup(~1616439396 ^ -1616831305) + ReceiptPrinter.FormatFontTag(fonts[3], displayData.SignDescList[1].Sign1) + StringDecoder.Lookup(-769447536 << 1 ^ -1539285762) + ReceiptPrinter.FormatFontTag(fonts[3], displayData.SignDescList[1].Sign2) + StringDecoder.Lookup(-392576309 ^ -392595571) + digiText + StringDecoder.Lookup(-984722232 << 2 ^ 356115764));
                        sb.Append(StringDecoder.Lookup(-394553237 ^ -394423481) + ReceiptPrinter.FormatFontTag(fonts[3], displayData.SignDescList[1].Sign3) + StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884688358) + ReceiptPrinter.FormatFontTag(fonts[3], displayData.SignDescList[1].Sign4) + StringDecoder.Lookup(-655715979 ^ -655399973));
                    }
                }
            }
            // Closes the main section before the contact and print-date rows.
            sb.Append(StringDecoder.Lookup(1863725817 ^ 1863746727));
            /*******************Contact Part************************/
            if (displayData.Tel == 3 || displayData.Address == 3)
            {
                // contactStr collects the contact pieces in a fixed order, telephone then address.
                // Tel and Address are compared with the integer 3.
                string contactStr = "";
                if (displayData.Tel == 3)
                {
                    // The telephone text is digit-converted and set in fonts[1]. The address below
                    // uses fonts[2] and is written without digit conversion.
                    contactStr += ReceiptPrinter.FormatFontTag(fonts[1], PersianDateHelper.ConvertDigitsByLanguage(displayData.TelText)) + StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431191119);
                }
                if (displayData.Address == 3)
                {
                    contactStr += ReceiptPrinter.FormatFontTag(fonts[2], displayData.AddressText) + StringDecoder.Lookup(1698825688 ^ 1698869406);
                }
                // The contact row is written only when at least one of the two pieces was added,
                // so it is never empty.
                sb.Append(StringDecoder.Lookup(2110435819 >> 3 ^ 263839823));
                sb.Append(StringDecoder.Lookup(-2093659045 ^ -2093785733) + contactStr + StringDecoder.Lookup(-796405615 << 6 ^ 569676096));
                sb.Append(StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133413925));
            }
            if (displayData.PrintDate == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
            {
                // The colour fragment defaults to one lookup and is replaced by another only when
                // PrintDateColor is 1.
                string dateColor2 = StringDecoder.Lookup(-1338301230 ^ -1338272458);
                if (displayData.PrintDateColor == 1)
                {
                    dateColor2 = StringDecoder.Lookup(-213747162 ^ -213727200);
                }
                // result from the template call is inserted here next to the colour choice, so the
                // template output shapes this row too.
                sb.Append(StringDecoder.Lookup(1790461617 ^ 1790863045) + dateColor2 + StringDecoder.Lookup(~307172915 ^ -307210334) + result + StringDecoder.Lookup(-1983353770 ^ -1983327524));
                sb.Append(StringDecoder.Lookup(1553791176 ^ 1553652176));
                // The time comes from DateTime.Now with a looked-up format string, and the date
                // from PersianDateHelper.FormatDateByLanguage(DateTime.Today). Both pass through
                // ConvertDigitsByLanguage.
                sb.Append(StringDecoder.Lookup(-400943141 << 3 ^ 1087373792) + PersianDateHelper.ConvertDigitsByLanguage(DateTime.Now.ToString(StringDecoder.Lookup(~-2096063659 ^ 2096091644))) + StringDecoder.Lookup(-1282640977 ^ -1282618223) + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatDateByLanguage(DateTime.Today)));
                sb.Append(StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785303564));
            }
            // BuildFooter receives the same result value from BuildTemplateDocument, so the header
            // and the footer of the text are built from one shared value.
            sb.Append(ReceiptPrinter.BuildFooter(result));
            sb.Append(StringDecoder.Lookup(1503966762 ^ 1503928834));
            // The caller receives the whole text as one string; nothing is printed or saved in
            // this method.
            return sb.ToString();
        }
    }
}
