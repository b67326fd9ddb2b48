/*
 * Builds three kinds of report text and returns each as one string. Every method appends to a
 * single StringBuilder, in a fixed order, three kinds of input: fragments fetched from
 * StringTable.StringDecoder.Lookup by computed integer keys, caller-supplied lists, and settings
 * read from the shared ValdaLor.Code.Utils.DisplayData object. Each method first calls a header
 * builder (BuildReportHeader or BuildFishDocument), which also hands back, through out parameters,
 * the font array and footer text that the rest of the method depends on. The body comes next, laid
 * out by the list arguments. After it come an optional block of signature names chosen by the
 * first SignDescList entry's SignCount, an optional telephone/address block and a closing footer.
 * Positions in the labels and values lists carry fixed meanings, so callers must keep that layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Formatting;

namespace Reporting
{
    /// <summary>
    /// Holds no fields, so each call starts from nothing and returns a fresh string. The
    /// unqualified helpers used here (BuildReportHeader, BuildFishDocument, BuildFooter,
    /// DescribeFont, FormatFontTag, BuildIndexedFontSpec) are reached through the ReceiptPrinter
    /// base class, because this class declares none of them.
    /// </summary>
    class ReportBuilder : ReceiptPrinting2.ReceiptPrinter
    {
        /// <summary>
        /// Builds a report from a list of items, a grid of row values, an optional totals line, an
        /// optional note and the configured signature and contact blocks. The items list does two
        /// jobs: its count is written into the title line, and that count is later compared with
        /// the number of filled totals. The headerOption flag is only forwarded to
        /// BuildReportHeader. The rows grid is written cell by cell. totals[0] acts as the label of
        /// the totals line and totals[1..] as its values. Pass an empty string as note to leave the
        /// note out.
        /// </summary>
        public static string BuildDetailReport(string title, List<string> items, List<string[]> rows, string[] totals, bool headerOption, string note)
        {
            // Keeps a reference to the shared settings object. The signature section below reads
            // it before the display.Read() call near the end, and the contact section reads it
            // after that call, so that ordering affects which state each section sees.
            ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            string footerText;
            System.Drawing.Font[] fonts;
            StringBuilder builder = new StringBuilder();
            // The header must be built first because it fills fonts and footerText through out
            // parameters. Every later FormatFontTag call and the final BuildFooter call depend on
            // those values. fonts needs at least five entries, since index 4 is read on the next
            // line.
            builder.Append(BuildReportHeader(headerOption, out fonts, out footerText));
            // Stored once because the same count is used twice: it is written as text into the
            // title line, and it is the base from which the totals section subtracts the number of
            // filled totals.
            int itemCount = items.Count;
            // Opens the body with a description of fonts[4] produced by DescribeFont. In this
            // method fonts[4] appears only here. The title, items and totals use fonts[3], and row
            // values get no font wrapping at all.
            builder.Append(StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176727355) + DescribeFont(fonts[4]) + StringTable.StringDecoder.Lookup(-1763110146 ^ -1763072226));
            builder.Append(StringTable.StringDecoder.Lookup((109938916 + 532364649) ^ 642590387));
            // Writes the title line. The item count is placed as plain text between two table
            // fragments. The title is passed through PersianDateHelper.ConvertDigitsByLanguage and
            // then wrapped in fonts[3].
            builder.Append(StringTable.StringDecoder.Lookup(-88607531 ^ -88653517) + itemCount.ToString() + StringTable.StringDecoder.Lookup(-905172205 - 988343131 ^ -1893277864) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(title)) + StringTable.StringDecoder.Lookup(-(-1826234773) ^ 1826264961));
            builder.Append(StringTable.StringDecoder.Lookup(-394553237 ^ -394580409));
            // Writes one fonts[3]-wrapped, digit-converted fragment per item, in list order. An
            // empty items list writes no item fragments, but the fragments written before and
            // after the loop are still appended.
            foreach (string item in items)
            {
                builder.Append(StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42875885) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(item)) + StringTable.StringDecoder.Lookup(1743095623 ^ 1743073863));
            }
            builder.Append(StringTable.StringDecoder.Lookup(1674160567 ^ 1674125299));
            builder.Append(StringTable.StringDecoder.Lookup(-1770700618 ^ -1771003516));
            // Each element of rows is one line of values. An empty rows list skips the loop
            // entirely, so rows[0] is never read in that case.
            foreach (string[] row in rows)
            {
                builder.Append(StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278240820));
                // The column bound comes from the first row, not the current one. Every row must
                // therefore hold at least rows[0].Length values, and any values beyond that length
                // in later rows are not written. For example, with a first row of 3 values, a
                // later row of 4 values writes only its first 3.
                for (int column = 0; column < rows[0].Length; column++)
                {
                    // Row values only pass through ConvertDigitsByLanguage and are not wrapped
                    // with FormatFontTag, unlike the title and items, which are.
                    builder.Append(StringTable.StringDecoder.Lookup(-(-1462819958) ^ 1462790692) + PersianDateHelper.ConvertDigitsByLanguage(row[column]) + StringTable.StringDecoder.Lookup(-(235476944) ^ -235512528));
                }
                builder.Append(StringTable.StringDecoder.Lookup(-1338301230 ^ -1338273130));
            }
            // A null totals array skips the whole totals line, label included.
            if (totals != null)
            {
                int filledCount = 0;
                // Counting starts at index 1 because totals[0] is the label. Only an exact empty
                // string counts as unfilled: a null entry is not equal to "" and so is counted as
                // filled.
                for (int index = 1; index < totals.Length; index++)
                {
                    if (totals[index] != "")
                    {
                        filledCount++;
                    }
                }
                // The totals line is written only when the items outnumber the filled totals.
                // Example: 5 items and totals {"Sum", "", "120", "80"} give filledCount 2, so 5 -
                // 2 = 3 is written as text before the label. With 2 items the difference is 0 and
                // nothing from totals is written.
                if (itemCount - filledCount > 0)
                {
                    // The difference computed above is placed as text before the fonts[3]-wrapped,
                    // digit-converted totals[0] label.
                    builder.Append(StringTable.StringDecoder.Lookup(-(-1587602571) ^ 1587564909) + (itemCount - filledCount).ToString() + StringTable.StringDecoder.Lookup(-394553237 ^ -394364611) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(totals[0])) + StringTable.StringDecoder.Lookup(1561915210 ^ 1561877066));
                    // This second pass uses the same non-empty test as the counting loop, so the
                    // number of values written here always equals filledCount. Empty entries are
                    // skipped rather than written as blanks.
                    for (int index = 1; index < totals.Length; index++)
                    {
                        if (totals[index] != "")
                        {
                            builder.Append(StringTable.StringDecoder.Lookup(388064172 << 5 ^ -467037040) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(totals[index])) + StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278240536));
                        }
                    }
                    builder.Append(StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408703731));
                }
            }
            // Only the empty string suppresses the note. The note must not be null, because the
            // block below calls note.Replace on it.
            if (note != "")
            {
                builder.Append(StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233218582));
                // The Replace swaps one table fragment for another on the raw note text, before
                // digit conversion, so the search runs on the text as the caller supplied it.
                builder.Append(StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326558085) + PersianDateHelper.ConvertDigitsByLanguage(note.Replace(StringTable.StringDecoder.Lookup(~235327713 ^ -235317734), StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356116070))) + StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534246717));
                builder.Append(StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114002022));
            }
            // Only the first SignDescList entry is consulted, so the list must contain at least
            // one element whenever this method runs. When SignEnable is false, no signature names
            // are written.
            if (display.SignDescList[0].SignEnable)
            {
                // Default signature text, used whenever the digital-signature branch below does
                // not replace it.
                string signatureText = StringTable.StringDecoder.Lookup(264320394 ^ 264559376);
                // In this method the digital-signature text is used only when the title lacks a
                // particular table fragment. BuildGridReport and BuildFixedWidthReport apply no
                // such title test.
                if (display.SignDescList[0].SignDigitalEnable && !title.Contains(StringTable.StringDecoder.Lookup(-2070242077 ^ -2069925343)))
                {
                    // Builds the digital-signature text around
                    // App.Licensing.AppConfiguration.AppDirectory, so its output depends on where
                    // the application directory is configured.
                    signatureText = StringTable.StringDecoder.Lookup(-(-1587602571) ^ 1587874393) + App.Licensing.AppConfiguration.AppDirectory + StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -870884822);
                }
                // The title test picks between two layouts. In this first layout the signature
                // text always follows Sign1. In the other layout it follows the last name of the
                // first group: Sign1 when there is one name, Sign2 for two to four names. A
                // SignCount outside 1 to 4 matches no branch in either layout and writes nothing.
                if (title.Contains(StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530498965)) || title.Contains(StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466696048)))
                {
                    if (display.SignDescList[0].SignCount == 1)
                    {
                        // One name: the fonts[3]-wrapped Sign1 followed by the signature text.
                        // Sign names are wrapped but are not passed through
                        // ConvertDigitsByLanguage.
                        builder.Append(StringTable.StringDecoder.Lookup(-(-1826234773) ^ 1826606615) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(1683668115 - 550275410 ^ 1133413895) + signatureText + StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095748332));
                    }
                    else if (display.SignDescList[0].SignCount == 2)
                    {
                        // Two names in one group, with the signature text between Sign1 and Sign2.
                        builder.Append(StringTable.StringDecoder.Lookup(-(896114700) ^ -896290698) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(-1419697735 ^ -1419668225) + signatureText + StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121347314) + FormatFontTag(fonts[3], display.SignDescList[0].Sign2) + StringTable.StringDecoder.Lookup(-1898013432 ^ -1898221658));
                    }
                    else if (display.SignDescList[0].SignCount == 3)
                    {
                        // Three names take two appends: Sign1, the signature text and Sign2 as the
                        // first group, then Sign3 alone in the next append.
                        builder.Append(StringTable.StringDecoder.Lookup(-27293061 ^ -27630087) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(1705203789 ^ 1705241867) + signatureText + StringTable.StringDecoder.Lookup(1039846130 ^ 1040137070) + FormatFontTag(fonts[3], display.SignDescList[0].Sign2) + StringTable.StringDecoder.Lookup(-(896114700) ^ -896291494));
                        builder.Append(StringTable.StringDecoder.Lookup(-1763110146 ^ -1762853508) + FormatFontTag(fonts[3], display.SignDescList[0].Sign3) + StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 419215158));
                    }
                    else if (display.SignDescList[0].SignCount == 4)
                    {
                        // Four names: the same first group as for three, and a second append
                        // holding Sign3 and Sign4 side by side.
                        builder.Append(StringTable.StringDecoder.Lookup(1524631828 ^ 1525016214) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(~307172915 ^ -307209078) + signatureText + StringTable.StringDecoder.Lookup(1705203789 ^ 1705421265) + FormatFontTag(fonts[3], display.SignDescList[0].Sign2) + StringTable.StringDecoder.Lookup(440674665 ^ 440523719));
                        builder.Append(StringTable.StringDecoder.Lookup(~1616439396 ^ -1616709607) + FormatFontTag(fonts[3], display.SignDescList[0].Sign3) + StringTable.StringDecoder.Lookup(1521682207 ^ 1521939299) + FormatFontTag(fonts[3], display.SignDescList[0].Sign4) + StringTable.StringDecoder.Lookup(1521682207 ^ 1521939889));
                    }
                }
                else if (display.SignDescList[0].SignCount == 1)
                {
                    // Layout used when the title test fails. With one name it matches the other
                    // layout except for the wrapping fragments.
                    builder.Append(StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113787300) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(~2003121601 ^ -2003140744) + signatureText + StringTable.StringDecoder.Lookup(1553791176 ^ 1553533070));
                }
                else if (display.SignDescList[0].SignCount == 2)
                {
                    // Sign1 and Sign2 come first and the signature text follows Sign2, unlike the
                    // title-matched layout where it sits between them.
                    builder.Append(StringTable.StringDecoder.Lookup(1561915210 ^ 1562181832) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 277929060) + FormatFontTag(fonts[3], display.SignDescList[0].Sign2) + StringTable.StringDecoder.Lookup(~1616439396 ^ -1616403747) + signatureText + StringTable.StringDecoder.Lookup((1175111913 + -765940938) ^ 409190923));
                }
                else if (display.SignDescList[0].SignCount == 3)
                {
                    // First group is Sign1, Sign2 and the signature text. Sign3 follows alone in a
                    // second append.
                    builder.Append(StringTable.StringDecoder.Lookup(-(-1462819958) ^ 1463104500) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(1705203789 ^ 1705421873) + FormatFontTag(fonts[3], display.SignDescList[0].Sign2) + StringTable.StringDecoder.Lookup(1524631828 ^ 1524677714) + signatureText + StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140882658));
                    builder.Append(StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897767558) + FormatFontTag(fonts[3], display.SignDescList[0].Sign3) + StringTable.StringDecoder.Lookup(-1338301230 ^ -1338059228));
                }
                else if (display.SignDescList[0].SignCount == 4)
                {
                    // First group as for three names, then Sign3 and Sign4 together in a second
                    // append.
                    builder.Append(StringTable.StringDecoder.Lookup(-(-1826234773) ^ 1826606615) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326559689) + FormatFontTag(fonts[3], display.SignDescList[0].Sign2) + StringTable.StringDecoder.Lookup(1863725817 ^ 1863747519) + signatureText + StringTable.StringDecoder.Lookup(-1189040691 ^ -1189078055));
                    builder.Append(StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897767558) + FormatFontTag(fonts[3], display.SignDescList[0].Sign3) + StringTable.StringDecoder.Lookup(109938916 + 532364649 ^ 642593329) + FormatFontTag(fonts[3], display.SignDescList[0].Sign4) + StringTable.StringDecoder.Lookup(1716420361 + -732611663 ^ 983975956));
                }
            }
            // Appended whether or not a signature block was written, so it closes the body in
            // every case.
            builder.Append(StringTable.StringDecoder.Lookup(~235327713 ^ -235300544));
            // Called only in this method and only at this point. The Tel, Address, TelText and
            // AddressText values read below come from the state the call leaves, while everything
            // above used the state from before it.
            display.Read();
            // The contact block appears only when Tel or Address equals 3; any other value leaves
            // that part out. Example: Tel 3 and Address 1 writes the phone part alone, and Tel 1
            // and Address 1 skips the block entirely.
            if (display.Tel == 3 || display.Address == 3)
            {
                string contactText = "";
                if (display.Tel == 3)
                {
                    // TelText is digit-converted and wrapped in fonts[1], then followed by a
                    // closing table fragment.
                    contactText = contactText + FormatFontTag(fonts[1], PersianDateHelper.ConvertDigitsByLanguage(display.TelText)) + StringTable.StringDecoder.Lookup(~1659286962 ^ -1659240693);
                }
                if (display.Address == 3)
                {
                    // AddressText is wrapped in fonts[2] and, unlike TelText, is not passed
                    // through ConvertDigitsByLanguage.
                    contactText = contactText + FormatFontTag(fonts[2], display.AddressText) + StringTable.StringDecoder.Lookup(735564787 ^ 735536821);
                }
                builder.Append(StringTable.StringDecoder.Lookup(~235327713 ^ -235300500));
                // The combined contact text sits between two table fragments, followed by one more
                // closing append. When only one of the two parts is enabled, contactText holds
                // just that part.
                builder.Append(StringTable.StringDecoder.Lookup(~-1009062741 ^ 1008789226) + contactText + StringTable.StringDecoder.Lookup(64147375 ^ 64125615));
                builder.Append(StringTable.StringDecoder.Lookup((1683668115 - 550275410) ^ 1133413925));
            }
            // The footer text returned by BuildReportHeader earlier is handed to BuildFooter here,
            // so header and footer always come from the same header call.
            builder.Append(BuildFooter(footerText));
            builder.Append(StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356108040));
            // A fresh string built on every call; nothing is cached between calls.
            return builder.ToString();
        }
        /// <summary>
        /// Builds a labeled summary report followed by an optional section driven by paymentTypes.
        /// The labels and values lists are read by fixed position. Indices 0, 1, 2, 3, 5, 6 and 7
        /// of values are always read, so values needs at least eight entries. Index 4 is read only
        /// when values[3] is non-empty, and indices 8 to 10 only when the list is long enough.
        /// labels must be at least as long as the positions used.
        /// </summary>
        public static string BuildGridReport(string title, bool headerOption, List<string> labels, List<string> values, List<string> paymentTypes, List<string[]> paymentRows)
        {
            ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            string footerText;
            System.Drawing.Font[] fonts;
            StringBuilder builder = new StringBuilder();
            // As in BuildDetailReport, the header comes first so that fonts and footerText are
            // filled before any use.
            builder.Append(BuildReportHeader(headerOption, out fonts, out footerText));
            // Opens the body with the DescribeFont(fonts[4]) description. Unlike
            // BuildDetailReport, there is no item count here.
            builder.Append(StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014745519) + DescribeFont(fonts[4]) + StringTable.StringDecoder.Lookup(-(-1826234773) ^ 1826264181));
            builder.Append(StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263839761));
            // Title line: digit-converted and wrapped in fonts[3].
            builder.Append(StringTable.StringDecoder.Lookup(-72017439 ^ -72290379) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(title)) + StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871235462));
            builder.Append(StringTable.StringDecoder.Lookup(-1419697735 ^ -1419667459));
            builder.Append(StringTable.StringDecoder.Lookup((634816041 + -1925465201) ^ -1290602604));
            // values[0] decides which of two layouts is used for the first pair. When it is
            // non-empty, pair 1 is written before pair 0. When it is empty, only pair 1 is
            // written, with different wrapping fragments.
            if (values[0] != "")
            {
                // Labels are digit-converted and wrapped in fonts[3]. The matching values on the
                // following lines are digit-converted but not font-wrapped.
                builder.Append(StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356296110) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[1])) + StringTable.StringDecoder.Lookup((1393867502 + -768275444) ^ 625570810));
                builder.Append(StringTable.StringDecoder.Lookup(-905172205 - 988343131 ^ -1893283530) + PersianDateHelper.ConvertDigitsByLanguage(values[1]) + StringTable.StringDecoder.Lookup(-(-1587602571) ^ 1587564939));
                builder.Append(StringTable.StringDecoder.Lookup(-(-1826234773) ^ 1826608923) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[0])) + StringTable.StringDecoder.Lookup(-369521761 ^ -369541473));
                builder.Append(StringTable.StringDecoder.Lookup(944915362 ^ 945272108) + PersianDateHelper.ConvertDigitsByLanguage(values[0]) + StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77773214));
            }
            else
            {
                // Only pair 1 appears in this layout. labels[0] is not read, though values[0] has
                // already been read by the test above.
                builder.Append(StringTable.StringDecoder.Lookup(460250086 + -814471614 ^ -353962842) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[1])) + StringTable.StringDecoder.Lookup(1716420361 + -732611663 ^ 983764922));
                builder.Append(StringTable.StringDecoder.Lookup(1039846130 ^ 1040131266) + PersianDateHelper.ConvertDigitsByLanguage(values[1]) + StringTable.StringDecoder.Lookup(-(-1587602571) ^ 1587564939));
            }
            builder.Append(StringTable.StringDecoder.Lookup(-1983353770 ^ -1983325678));
            // Count > 9 guarantees index 9 exists. Inside this block labels[8] and values[8] are
            // always written. values[9] only chooses whether pair 9 is added beside them, so a
            // non-empty values[9] gives two pairs and an empty one gives pair 8 alone.
            if (values.Count > 9)
            {
                builder.Append(StringTable.StringDecoder.Lookup((-755438391 + 1637698646) ^ 882282291));
                if (values[9] != "")
                {
                    builder.Append(StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163237895) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[8])) + StringTable.StringDecoder.Lookup(492439450 + 1584715230 ^ 2077124728));
                    builder.Append(StringTable.StringDecoder.Lookup(264320394 ^ 264553220) + PersianDateHelper.ConvertDigitsByLanguage(values[8]) + StringTable.StringDecoder.Lookup(1524631828 ^ 1524677652));
                    builder.Append(StringTable.StringDecoder.Lookup(1863725817 ^ 1863566455) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[9])) + StringTable.StringDecoder.Lookup(1674160567 ^ 1674124471));
                    builder.Append(StringTable.StringDecoder.Lookup(-(-151670346) ^ 152025284) + PersianDateHelper.ConvertDigitsByLanguage(values[9]) + StringTable.StringDecoder.Lookup(2030474622 ^ 2030444670));
                }
                else
                {
                    builder.Append(StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095747620) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[8])) + StringTable.StringDecoder.Lookup((492439450 + 1584715230) ^ 2077124728));
                    builder.Append(StringTable.StringDecoder.Lookup(-(235476944) ^ -235731456) + PersianDateHelper.ConvertDigitsByLanguage(values[8]) + StringTable.StringDecoder.Lookup(1698825688 ^ 1698869464));
                }
                builder.Append(StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134097137));
            }
            // Pair 2 is written only when values[2] is non-empty, enclosed by its own opening and
            // closing fragments.
            if (values[2] != "")
            {
                builder.Append(StringTable.StringDecoder.Lookup(-2093659045 ^ -2093614473));
                builder.Append(StringTable.StringDecoder.Lookup(-(-1462819958) ^ 1463102200) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[2])) + StringTable.StringDecoder.Lookup(-72017439 ^ -71979807));
                builder.Append(StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 277923368) + PersianDateHelper.ConvertDigitsByLanguage(values[2]) + StringTable.StringDecoder.Lookup(1743095623 ^ 1743073863));
                builder.Append(StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014745705));
            }
            // values[3] gates pairs 3 and 4 together. values[4] is written even when it is empty,
            // and labels[4] and values[4] are read only inside this block.
            if (values[3] != "")
            {
                builder.Append(StringTable.StringDecoder.Lookup(-1419697735 ^ -1419667563));
                builder.Append(StringTable.StringDecoder.Lookup(-655715979 ^ -655398917) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[3])) + StringTable.StringDecoder.Lookup((79759085 + 1131213744) ^ 1210929053));
                builder.Append(StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7691730) + PersianDateHelper.ConvertDigitsByLanguage(values[3]) + StringTable.StringDecoder.Lookup(-(1421137832) ^ -1421107880));
                builder.Append(StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -156166903) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[4])) + StringTable.StringDecoder.Lookup(1521682207 ^ 1521725983));
                builder.Append(StringTable.StringDecoder.Lookup(2049848695 ^ 2049688569) + PersianDateHelper.ConvertDigitsByLanguage(values[4]) + StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134097845));
                builder.Append(StringTable.StringDecoder.Lookup(371085336 ^ 371123804));
            }
            // The Count check runs first and short-circuits, so values[10] is read only when it
            // exists. For example, a list of 10 entries skips this block.
            if (values.Count > 10 && values[10] != "")
            {
                builder.Append(StringTable.StringDecoder.Lookup(-(-543089302) ^ 543052986));
                builder.Append(StringTable.StringDecoder.Lookup(-690839235 ^ -690530381) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[10])) + StringTable.StringDecoder.Lookup((1175111913 + -765940938) ^ 409190687));
                builder.Append(StringTable.StringDecoder.Lookup((634816041 + -1925465201) ^ -1290293368) + PersianDateHelper.ConvertDigitsByLanguage(values[10]) + StringTable.StringDecoder.Lookup(-369521761 ^ -369541473));
                builder.Append(StringTable.StringDecoder.Lookup(1790461617 ^ 1790505205));
            }
            // Pair 5 is always written. values[5] is the only value in this method wrapped with
            // FormatFontTag, using fonts[3] like the labels.
            builder.Append(StringTable.StringDecoder.Lookup(264320394 ^ 264340390));
            builder.Append(StringTable.StringDecoder.Lookup((79759085 + 1131213744) ^ 1210584165) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[5])) + StringTable.StringDecoder.Lookup(-201847313 ^ -201803537));
            builder.Append(StringTable.StringDecoder.Lookup((79759085 + 1131213744) ^ 1210584495) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(values[5])) + StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32152081));
            builder.Append(StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233218686));
            builder.Append(StringTable.StringDecoder.Lookup(~235327713 ^ -235300558));
            // Pair 6 is always written, label and value in a single append separated by one table
            // fragment.
            builder.Append(StringTable.StringDecoder.Lookup(~-1871046682 ^ 1870667637) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[6])) + StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16359696) + PersianDateHelper.ConvertDigitsByLanguage(values[6]) + StringTable.StringDecoder.Lookup(-655715979 ^ -655743883));
            builder.Append(StringTable.StringDecoder.Lookup(-690839235 ^ -690874503));
            // Pair 7 appears only for a non-empty values[7]. Its value has one table fragment
            // replaced by another before digit conversion.
            if (values[7] != "")
            {
                builder.Append(StringTable.StringDecoder.Lookup(-1770700618 ^ -1770654054));
                builder.Append(StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 419213926) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[7])) + StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134057703) + PersianDateHelper.ConvertDigitsByLanguage(values[7].Replace(StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278221084), StringTable.StringDecoder.Lookup(-1419697735 ^ -1419668225))) + StringTable.StringDecoder.Lookup(-(-1826234773) ^ 1826264213));
                builder.Append(StringTable.StringDecoder.Lookup((-1335273570 - 688382976) ^ -2023635494));
            }
            // values[8] is tested here independently of the Count > 9 block above. With ten or
            // more values and a non-empty values[8], pair 8 is written twice: once in that earlier
            // block and again here. The second copy comes with different fragments and with the
            // replacement applied to values[8].
            if (values.Count > 8 && values[8] != "")
            {
                builder.Append(StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32151869));
                builder.Append(StringTable.StringDecoder.Lookup(-(-79519446) ^ 79210864) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[8])) + StringTable.StringDecoder.Lookup(-72017439 ^ -72011341) + PersianDateHelper.ConvertDigitsByLanguage(values[8].Replace(StringTable.StringDecoder.Lookup(1561915210 ^ 1561892430), StringTable.StringDecoder.Lookup(~-2096063659 ^ 2096091628))) + StringTable.StringDecoder.Lookup(460250086 + -814471614 ^ -354175192));
                builder.Append(StringTable.StringDecoder.Lookup(1863725817 ^ 1863746749));
            }
            // A null paymentTypes skips this whole section. When it is not null, paymentRows must
            // also be non-null because its Count is read.
            if (paymentTypes != null)
            {
                builder.Append(StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466828372));
                // Each type is compared with a series of table fragments. The last comparison
                // builds its target from ValdaLor.Controls.CurrencyLabel.Currency, so whether that
                // type matches depends on the currency in force at call time. A type that matches
                // no fragment writes nothing to the header, and matched names are wrapped in
                // fonts[3].
                foreach (string paymentType in paymentTypes)
                {
                    if (paymentType == StringTable.StringDecoder.Lookup(440674665 ^ 440668453))
                    {
                        builder.Append(StringTable.StringDecoder.Lookup(1743095623 ^ 1742759511) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(paymentType)) + StringTable.StringDecoder.Lookup((-1335273570 - 688382976) ^ -2023635298));
                    }
                    else if (paymentType == StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16543580))
                    {
                        builder.Append(StringTable.StringDecoder.Lookup((79759085 + 1131213744) ^ 1210588045) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(paymentType)) + StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748227264));
                    }
                    else if (paymentType == StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014929921))
                    {
                        builder.Append(StringTable.StringDecoder.Lookup((79759085 + 1131213744) ^ 1210588045) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(paymentType)) + StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530369637));
                    }
                    else if (paymentType == StringTable.StringDecoder.Lookup(-2104952222 ^ -2104681438))
                    {
                        builder.Append(StringTable.StringDecoder.Lookup(~-1009062741 ^ 1008792132) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(paymentType)) + StringTable.StringDecoder.Lookup(-1189040691 ^ -1189078835));
                    }
                    else if (paymentType == StringTable.StringDecoder.Lookup(-1282640977 ^ -1282640097))
                    {
                        builder.Append(StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1061705392) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(paymentType)) + StringTable.StringDecoder.Lookup(-(-1021414343) ^ 1021394631));
                    }
                    else if (paymentType == StringTable.StringDecoder.Lookup(-1898013432 ^ -1898040406) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-392576309 ^ -392563361))
                    {
                        builder.Append(StringTable.StringDecoder.Lookup(~1659286962 ^ -1659067819) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(paymentType)) + StringTable.StringDecoder.Lookup(-369521761 ^ -369541473));
                    }
                }
                builder.Append(StringTable.StringDecoder.Lookup(735564787 ^ 735536567));
                // Each element of paymentRows holds one row of values, written in list order.
                for (int rowIndex = 0; rowIndex < paymentRows.Count; rowIndex++)
                {
                    builder.Append(StringTable.StringDecoder.Lookup(1521682207 ^ 1521725747));
                    // Columns are bounded by the first row's length, and paymentTypes is indexed
                    // by column. So paymentTypes needs at least paymentRows[0].Length entries, and
                    // every row needs at least that many values. Each value is digit-converted and
                    // wrapped in fonts[4], while the header names above use fonts[3].
                    for (int column = 0; column < paymentRows[0].Length; column++)
                    {
                        // The row loop runs its own comparison chain with its own keys, separate
                        // from the header chain. A column whose type matches none of the branches
                        // writes nothing for that row.
                        if (paymentTypes[column] == StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176695541))
                        {
                            builder.Append(StringTable.StringDecoder.Lookup((492439450 + 1584715230) ^ 2076916638) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(paymentRows[rowIndex][column])) + StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114001698));
                        }
                        else if (paymentTypes[column] == StringTable.StringDecoder.Lookup(-1513721920 ^ -1513911842))
                        {
                            builder.Append(StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63034893) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(paymentRows[rowIndex][column])) + StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13894621));
                        }
                        else if (paymentTypes[column] == StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408486555))
                        {
                            builder.Append(StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32492023) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(paymentRows[rowIndex][column])) + StringTable.StringDecoder.Lookup((73785375 + 1171020471) ^ 1244827606));
                        }
                        else if (paymentTypes[column] == StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326556149))
                        {
                            builder.Append(StringTable.StringDecoder.Lookup(1722162927 ^ 1722021897) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(paymentRows[rowIndex][column])) + StringTable.StringDecoder.Lookup(1884042494 ^ 1884062206));
                        }
                        else if (paymentTypes[column] == StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014724765))
                        {
                            builder.Append(StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356300230) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(paymentRows[rowIndex][column])) + StringTable.StringDecoder.Lookup((1393867502 + -768275444) ^ 625570810));
                        }
                        else if (paymentTypes[column] == StringTable.StringDecoder.Lookup(-1911792827 ^ -1911753241) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176695085))
                        {
                            builder.Append(StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530157987) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(paymentRows[rowIndex][column])) + StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63295768));
                        }
                    }
                    builder.Append(StringTable.StringDecoder.Lookup((-905172205 - 988343131) ^ -1893496324));
                }
            }
            // The description is written only when DescEnable is true and Desc is non-empty. Desc
            // has one table fragment replaced by another before digit conversion.
            if (display.SignDescList[0].DescEnable && display.SignDescList[0].Desc != "")
            {
                builder.Append(StringTable.StringDecoder.Lookup(-1335273570 - 688382976 ^ -2023453810) + PersianDateHelper.ConvertDigitsByLanguage(display.SignDescList[0].Desc.Replace(StringTable.StringDecoder.Lookup(2049848695 ^ 2049854579), StringTable.StringDecoder.Lookup(~307172915 ^ -307209078))) + StringTable.StringDecoder.Lookup(-(-1021414343) ^ 1021394387));
            }
            // Same two-layout signature scheme as in BuildDetailReport: the title test below
            // decides whether the signature text follows Sign1 or the last name of the first
            // group.
            if (display.SignDescList[0].SignEnable)
            {
                string signatureText = StringTable.StringDecoder.Lookup(~1830991101 ^ -1831295592);
                // Here the digital-signature text depends only on SignDigitalEnable; the title is
                // not checked first.
                if (display.SignDescList[0].SignDigitalEnable)
                {
                    // Built around AppConfiguration.AppDirectory, just as in BuildDetailReport,
                    // but with different surrounding fragments.
                    signatureText = StringTable.StringDecoder.Lookup((-755438391 + 1637698646) ^ 882104269) + App.Licensing.AppConfiguration.AppDirectory + StringTable.StringDecoder.Lookup(1503966762 ^ 1503746426);
                }
                // When the title contains either fragment, the signature text follows Sign1.
                // Otherwise it follows Sign2 whenever two or more names are set.
                if (title.Contains(StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155820169)) || title.Contains(StringTable.StringDecoder.Lookup(-(1120935232) ^ -1121099824)))
                {
                    if (display.SignDescList[0].SignCount == 1)
                    {
                        builder.Append(StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1734912574) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530369571) + signatureText + StringTable.StringDecoder.Lookup(~2003121601 ^ -2002832544));
                    }
                    else if (display.SignDescList[0].SignCount == 2)
                    {
                        builder.Append(StringTable.StringDecoder.Lookup(-(-1021414343) ^ 1021604677) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466829114) + signatureText + StringTable.StringDecoder.Lookup(440674665 ^ 440521637) + FormatFontTag(fonts[3], display.SignDescList[0].Sign2) + StringTable.StringDecoder.Lookup(1393867502 + -768275444 ^ 625751124));
                    }
                    else if (display.SignDescList[0].SignCount == 3)
                    {
                        // Three names: Sign1, the signature text and Sign2 form the first group,
                        // and Sign3 follows in a second append.
                        builder.Append(StringTable.StringDecoder.Lookup((1175111913 + -765940938) ^ 409373853) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(-1983353770 ^ -1983325936) + signatureText + StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095750758) + FormatFontTag(fonts[3], display.SignDescList[0].Sign2) + StringTable.StringDecoder.Lookup(404862922 ^ 405030244));
                        builder.Append(StringTable.StringDecoder.Lookup((492439450 + 1584715230) ^ 2076911098) + FormatFontTag(fonts[3], display.SignDescList[0].Sign3) + StringTable.StringDecoder.Lookup(1743095623 ^ 1742765233));
                    }
                    else if (display.SignDescList[0].SignCount == 4)
                    {
                        // Four names: the same first group, then Sign3 and Sign4 together.
                        builder.Append(StringTable.StringDecoder.Lookup(237625218 ^ 237774592) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(1447767909 ^ 1447795235) + signatureText + StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1539069460) + FormatFontTag(fonts[3], display.SignDescList[0].Sign2) + StringTable.StringDecoder.Lookup(1524631828 ^ 1525021626));
                        builder.Append(StringTable.StringDecoder.Lookup(-394553237 ^ -394370839) + FormatFontTag(fonts[3], display.SignDescList[0].Sign3) + StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764741841) + FormatFontTag(fonts[3], display.SignDescList[0].Sign4) + StringTable.StringDecoder.Lookup(-1911792827 ^ -1911969301));
                    }
                }
                else if (display.SignDescList[0].SignCount == 1)
                {
                    builder.Append(StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1539069022) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764399619) + signatureText + StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163236823));
                }
                else if (display.SignDescList[0].SignCount == 2)
                {
                    // Title test failed, two names: Sign1 and Sign2 come first, then the signature
                    // text.
                    builder.Append(StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134307383) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(148904906 ^ 149284446) + FormatFontTag(fonts[3], display.SignDescList[0].Sign2) + StringTable.StringDecoder.Lookup(-(-151670346) ^ 151714572) + signatureText + StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155953773));
                }
                else if (display.SignDescList[0].SignCount == 3)
                {
                    builder.Append(StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764743111) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(-213747162 ^ -213416014) + FormatFontTag(fonts[3], display.SignDescList[0].Sign2) + StringTable.StringDecoder.Lookup((-2037723214 + 1606512453) ^ -431191119) + signatureText + StringTable.StringDecoder.Lookup(2029107516 ^ 2029063976));
                    builder.Append(StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 78115868) + FormatFontTag(fonts[3], display.SignDescList[0].Sign3) + StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121345692));
                }
                else if (display.SignDescList[0].SignCount == 4)
                {
                    // Title test failed, four names: Sign1, Sign2 and the signature text, then
                    // Sign3 and Sign4.
                    builder.Append(StringTable.StringDecoder.Lookup(-1419697735 ^ -1419454149) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 264022953) + FormatFontTag(fonts[3], display.SignDescList[0].Sign2) + StringTable.StringDecoder.Lookup(1705203789 ^ 1705241867) + signatureText + StringTable.StringDecoder.Lookup(-1865673342 ^ -1865636970));
                    builder.Append(StringTable.StringDecoder.Lookup((109938916 + 532364649) ^ 642596559) + FormatFontTag(fonts[3], display.SignDescList[0].Sign3) + StringTable.StringDecoder.Lookup(-2093659045 ^ -2093960753) + FormatFontTag(fonts[3], display.SignDescList[0].Sign4) + StringTable.StringDecoder.Lookup(-2104952222 ^ -2104686388));
                }
            }
            // Closes the body whether or not signatures were written.
            builder.Append(StringTable.StringDecoder.Lookup(1521682207 ^ 1521725761));
            // Same contact block as BuildDetailReport, but this method makes no display.Read()
            // call, so Tel, Address and their texts come from whatever state the shared object
            // holds at call time.
            if (display.Tel == 3 || display.Address == 3)
            {
                string contactText = "";
                if (display.Tel == 3)
                {
                    // TelText is digit-converted in fonts[1], while AddressText on the next branch
                    // is written in fonts[2] without conversion.
                    contactText = contactText + FormatFontTag(fonts[1], PersianDateHelper.ConvertDigitsByLanguage(display.TelText)) + StringTable.StringDecoder.Lookup(-655715979 ^ -655743949);
                }
                if (display.Address == 3)
                {
                    contactText = contactText + FormatFontTag(fonts[2], display.AddressText) + StringTable.StringDecoder.Lookup(-(-1021414343) ^ 1021394561);
                }
                builder.Append(StringTable.StringDecoder.Lookup(-88607531 ^ -88653145));
                builder.Append(StringTable.StringDecoder.Lookup(-(-543089302) ^ 542840616) + contactText + StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16333890));
                builder.Append(StringTable.StringDecoder.Lookup(~1830991101 ^ -1830945178));
            }
            // BuildFooter receives the footer text produced by BuildReportHeader at the start of
            // this call.
            builder.Append(BuildFooter(footerText));
            builder.Append(StringTable.StringDecoder.Lookup(-2093659045 ^ -2093623181));
            return builder.ToString();
        }
        /// <summary>
        /// Builds a variant of the labeled report sized to a configured width. It takes no
        /// headerOption, starts from BuildFishDocument instead of BuildReportHeader, and finishes
        /// without BuildFooter. The width comes from display.FishWidth and is used both in the
        /// opening fragment and in the digital-signature text. An optional print-date line and the
        /// server port are added near the end. The positional rules for labels and values match
        /// BuildGridReport, including the eight-entry minimum for values.
        /// </summary>
        public static string BuildFixedWidthReport(string title, List<string> labels, List<string> values, List<string> paymentTypes, List<string[]> paymentRows)
        {
            ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            // int.Parse throws a FormatException when FishWidth is not an integer and an
            // ArgumentNullException when it is null, so the setting must hold an integer string.
            int width = int.Parse(display.FishWidth);
            // Six is subtracted from the configured width: a FishWidth of "80" yields 74. A
            // setting below 6 yields a negative width, which is passed on unchanged.
            width = width - 6;
            string footerText;
            System.Drawing.Font[] fonts;
            StringBuilder builder = new StringBuilder();
            // BuildFishDocument plays the header role here and fills fonts and footerText. fonts
            // needs at least five entries because fonts[4] is read next.
            builder.Append(BuildFishDocument(out fonts, out footerText));
            // The adjusted width is written as text and also passed with fonts[4] to
            // BuildIndexedFontSpec, so both reflect the same width.
            builder.Append(StringTable.StringDecoder.Lookup(1039846130 ^ 1039824756) + width.ToString() + StringTable.StringDecoder.Lookup(~-743672600 ^ 743650993) + BuildIndexedFontSpec(fonts[4], width) + StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549299796));
            builder.Append(StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538857716));
            builder.Append(StringTable.StringDecoder.Lookup(1790461617 ^ 1790816485) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(title)) + StringTable.StringDecoder.Lookup(-(-1054271825) ^ 1054235729));
            builder.Append(StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140882610));
            // Unlike BuildGridReport, a non-empty values[0] writes pair 0 alone, in its own group.
            // Pair 1 follows unconditionally below.
            if (values[0] != "")
            {
                builder.Append(StringTable.StringDecoder.Lookup((73785375 + 1171020471) ^ 1244826874));
                builder.Append(StringTable.StringDecoder.Lookup(1923304432 ^ 1923527966) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[0])) + StringTable.StringDecoder.Lookup(735564787 ^ 735536883));
                builder.Append(StringTable.StringDecoder.Lookup(1923304432 ^ 1923527906) + PersianDateHelper.ConvertDigitsByLanguage(values[0]) + StringTable.StringDecoder.Lookup(1561915210 ^ 1561877066));
                builder.Append(StringTable.StringDecoder.Lookup(~-743672600 ^ 743652691));
            }
            // Pair 1 is written on every call, whatever values[0] holds.
            builder.Append(StringTable.StringDecoder.Lookup(~1455519614 ^ -1455538515));
            builder.Append(StringTable.StringDecoder.Lookup(1561915210 ^ 1562186148) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[1])) + StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009100372));
            builder.Append(StringTable.StringDecoder.Lookup(-(-1826234773) ^ 1826610823) + PersianDateHelper.ConvertDigitsByLanguage(values[1]) + StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356116000));
            builder.Append(StringTable.StringDecoder.Lookup((1175111913 + -765940938) ^ 409191003));
            // With at least ten values, pairs 8 and 9 are each gated by their own value. Either,
            // both or neither may appear, unlike BuildGridReport, which always writes pair 8 in
            // this block.
            if (values.Count > 9)
            {
                if (values[8] != "")
                {
                    builder.Append(StringTable.StringDecoder.Lookup(604594785 ^ 604623949));
                    builder.Append(StringTable.StringDecoder.Lookup(1224177223 ^ 1223854249) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[8])) + StringTable.StringDecoder.Lookup(-213747162 ^ -213725402));
                    builder.Append(StringTable.StringDecoder.Lookup((-875337580 + 1923320435) ^ 1047727125) + PersianDateHelper.ConvertDigitsByLanguage(values[8]) + StringTable.StringDecoder.Lookup(1923304432 ^ 1923350256));
                    builder.Append(StringTable.StringDecoder.Lookup(~-743672600 ^ 743652691));
                }
                if (values[9] != "")
                {
                    builder.Append(StringTable.StringDecoder.Lookup(~-743672600 ^ 743652667));
                    builder.Append(StringTable.StringDecoder.Lookup(-1911792827 ^ -1911970389) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[9])) + StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1062011584));
                    builder.Append(StringTable.StringDecoder.Lookup(2029107516 ^ 2029274670) + PersianDateHelper.ConvertDigitsByLanguage(values[9]) + StringTable.StringDecoder.Lookup(-(-1462819958) ^ 1462790518));
                    builder.Append(StringTable.StringDecoder.Lookup(-(235476944) ^ -235512204));
                }
            }
            // Pair 2 puts the wrapped label and the unwrapped value in one append, with no table
            // fragment between them.
            if (values[2] != "")
            {
                builder.Append(StringTable.StringDecoder.Lookup(-1513721920 ^ -1513694740));
                builder.Append(StringTable.StringDecoder.Lookup(-755438391 + 1637698646 ^ 882099753) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[2])) + PersianDateHelper.ConvertDigitsByLanguage(values[2]) + StringTable.StringDecoder.Lookup(-905172205 - 988343131 ^ -1893496136));
                builder.Append(StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149543395));
            }
            // values[3] gates pairs 3 and 4 together, each in its own group. values[4] is written
            // even when it is empty.
            if (values[3] != "")
            {
                builder.Append(StringTable.StringDecoder.Lookup(-1189040691 ^ -1189078047));
                builder.Append(StringTable.StringDecoder.Lookup(-486045973 ^ -486377467) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[3])) + StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253605064));
                builder.Append(StringTable.StringDecoder.Lookup(-1919908198 ^ -1919583864) + PersianDateHelper.ConvertDigitsByLanguage(values[3]) + StringTable.StringDecoder.Lookup(1674160567 ^ 1674124471));
                builder.Append(StringTable.StringDecoder.Lookup(~1659286962 ^ -1659241463));
                builder.Append(StringTable.StringDecoder.Lookup(1698825688 ^ 1698870260));
                builder.Append(StringTable.StringDecoder.Lookup(2030474622 ^ 2030267280) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[4])) + StringTable.StringDecoder.Lookup((634816041 + -1925465201) ^ -1290603336));
                builder.Append(StringTable.StringDecoder.Lookup(-(-543089302) ^ 542842244) + PersianDateHelper.ConvertDigitsByLanguage(values[4]) + StringTable.StringDecoder.Lookup(2049848695 ^ 2049867895));
                builder.Append(StringTable.StringDecoder.Lookup((1716420361 + -732611663) ^ 983764222));
            }
            // The Count check short-circuits before values[10] is read, so lists with ten or fewer
            // entries skip this block.
            if (values.Count > 10 && values[10] != "")
            {
                builder.Append(StringTable.StringDecoder.Lookup(~235327713 ^ -235300558));
                builder.Append(StringTable.StringDecoder.Lookup(-1123098292 ^ -1123346494) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[10])) + StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39263622));
                builder.Append(StringTable.StringDecoder.Lookup(-(-1054271825) ^ 1054017377) + PersianDateHelper.ConvertDigitsByLanguage(values[10]) + StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087376344));
                builder.Append(StringTable.StringDecoder.Lookup(1553791176 ^ 1553747596));
            }
            // Pair 5 is always written, with both label and value wrapped in fonts[3].
            builder.Append(StringTable.StringDecoder.Lookup(1923304432 ^ 1923349980));
            builder.Append(StringTable.StringDecoder.Lookup(64147375 ^ 64436381) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[5])) + StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134097845));
            builder.Append(StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113789146) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(values[5])) + StringTable.StringDecoder.Lookup(1224177223 ^ 1224196935));
            builder.Append(StringTable.StringDecoder.Lookup(-486045973 ^ -486068049));
            builder.Append(StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7347572));
            // Pair 6 is always written, label and value in one append.
            builder.Append(StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253294252) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[6])) + StringTable.StringDecoder.Lookup((702406028 - -182414508) ^ 884826730) + PersianDateHelper.ConvertDigitsByLanguage(values[6]) + StringTable.StringDecoder.Lookup(944915362 ^ 944961186));
            builder.Append(StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7347484));
            // Pair 7 appears only for a non-empty values[7], which has one table fragment replaced
            // by another before digit conversion.
            if (values[7] != "")
            {
                builder.Append(StringTable.StringDecoder.Lookup(~1616439396 ^ -1616404041));
                builder.Append(StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -548990086) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[7])) + StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176699627) + PersianDateHelper.ConvertDigitsByLanguage(values[7].Replace(StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176712125), StringTable.StringDecoder.Lookup(-(1120935232) ^ -1120970874))) + StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538857440));
                builder.Append(StringTable.StringDecoder.Lookup(2049848695 ^ 2049868595));
            }
            // As in BuildGridReport, with ten or more values and a non-empty values[8], pair 8 is
            // written twice: in the block above and again here, the second copy with the
            // replacement applied.
            if (values.Count > 8 && values[8] != "")
            {
                builder.Append(StringTable.StringDecoder.Lookup(-892737463 ^ -892772763));
                builder.Append(StringTable.StringDecoder.Lookup(-(-1587602571) ^ 1587878845) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[8])) + StringTable.StringDecoder.Lookup(-(-79519446) ^ 79525508) + PersianDateHelper.ConvertDigitsByLanguage(values[8].Replace(StringTable.StringDecoder.Lookup(1722162927 ^ 1722181611), StringTable.StringDecoder.Lookup(-(-1826234773) ^ 1826264275))) + StringTable.StringDecoder.Lookup(1716420361 + -732611663 ^ 983764922));
                builder.Append(StringTable.StringDecoder.Lookup((1393867502 + -768275444) ^ 625569982));
            }
            // A null paymentTypes skips the section. Otherwise paymentRows must be non-null.
            if (paymentTypes != null)
            {
                builder.Append(StringTable.StringDecoder.Lookup(~1659286962 ^ -1659241375));
                foreach (string paymentType in paymentTypes)
                {
                    // The first three matches write a fixed table fragment, digit-converted and
                    // wrapped in fonts[3], instead of the paymentType text itself. The remaining
                    // matches write the paymentType text.
                    if (paymentType == StringTable.StringDecoder.Lookup(1698825688 ^ 1698839956))
                    {
                        builder.Append(StringTable.StringDecoder.Lookup(1503966762 ^ 1503742320) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup((-875337580 + 1923320435) ^ 1047973899))) + StringTable.StringDecoder.Lookup(735564787 ^ 735536883));
                    }
                    else if (paymentType == StringTable.StringDecoder.Lookup((-905172205 - 988343131) ^ -1893279322))
                    {
                        builder.Append(StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121344764) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(1503966762 ^ 1503956214))) + StringTable.StringDecoder.Lookup(-(-1785267724) ^ 1785312012));
                    }
                    else if (paymentType == StringTable.StringDecoder.Lookup(2065457693 ^ 2065269809))
                    {
                        builder.Append(StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1061705392) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871199040))) + StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735256000));
                    }
                    else if (paymentType == StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32491857))
                    {
                        builder.Append(StringTable.StringDecoder.Lookup(~1455519614 ^ -1455724143) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(paymentType)) + StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7347808));
                    }
                    else if (paymentType == StringTable.StringDecoder.Lookup(-655715979 ^ -655872671))
                    {
                        builder.Append(StringTable.StringDecoder.Lookup(-(896114700) ^ -896287004) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(paymentType)) + StringTable.StringDecoder.Lookup(-(1421137832) ^ -1421107880));
                    }
                    else if (paymentType == StringTable.StringDecoder.Lookup(-2070242077 ^ -2070243245))
                    {
                        builder.Append(StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -548991652) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(paymentType)) + StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014745389));
                    }
                    else if (paymentType == StringTable.StringDecoder.Lookup(2049848695 ^ 2049874901) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871044493))
                    {
                        builder.Append(StringTable.StringDecoder.Lookup(1521682207 ^ 1521934523) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(paymentType)) + StringTable.StringDecoder.Lookup(264320394 ^ 264339594));
                    }
                }
                builder.Append(StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569676292));
                // Row order follows paymentRows. Each row's column count is taken from
                // paymentRows[0], so every row must hold at least that many values.
                for (int rowIndex = 0; rowIndex < paymentRows.Count; rowIndex++)
                {
                    builder.Append(StringTable.StringDecoder.Lookup(-655715979 ^ -655743143));
                    // paymentTypes[column] picks the wrapper for each value, so paymentTypes needs
                    // at least paymentRows[0].Length entries. Values use fonts[4], and a column
                    // whose type matches none of the seven branches writes nothing.
                    for (int column = 0; column < paymentRows[0].Length; column++)
                    {
                        if (paymentTypes[column] == StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871040597))
                        {
                            builder.Append(StringTable.StringDecoder.Lookup(-(1120935232) ^ -1121319898) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(paymentRows[rowIndex][column])) + StringTable.StringDecoder.Lookup(634816041 + -1925465201 ^ -1290603336));
                        }
                        else if (paymentTypes[column] == StringTable.StringDecoder.Lookup(~307172915 ^ -306901038))
                        {
                            builder.Append(StringTable.StringDecoder.Lookup(-201847313 ^ -201463031) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(paymentRows[rowIndex][column])) + StringTable.StringDecoder.Lookup((1393867502 + -768275444) ^ 625570810));
                        }
                        else if (paymentTypes[column] == StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121342786))
                        {
                            builder.Append(StringTable.StringDecoder.Lookup((1683668115 - 550275410) ^ 1133237671) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(paymentRows[rowIndex][column])) + StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569676096));
                        }
                        else if (paymentTypes[column] == StringTable.StringDecoder.Lookup(264320394 ^ 264557514))
                        {
                            builder.Append(StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1539066426) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(paymentRows[rowIndex][column])) + StringTable.StringDecoder.Lookup((-1335273570 - 688382976) ^ -2023635298));
                        }
                        else if (paymentTypes[column] == StringTable.StringDecoder.Lookup(-1365633708 ^ -1365726912))
                        {
                            builder.Append(StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 277925630) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(paymentRows[rowIndex][column])) + StringTable.StringDecoder.Lookup((-755438391 + 1637698646) ^ 882281503));
                        }
                        else if (paymentTypes[column] == StringTable.StringDecoder.Lookup(-1911792827 ^ -1911791627))
                        {
                            builder.Append(StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134305875) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(paymentRows[rowIndex][column])) + StringTable.StringDecoder.Lookup(-(1421137832) ^ -1421107880));
                        }
                        else if (paymentTypes[column] == StringTable.StringDecoder.Lookup(~1659286962 ^ -1659247377) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176695085))
                        {
                            builder.Append(StringTable.StringDecoder.Lookup(2065457693 ^ 2065270011) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(paymentRows[rowIndex][column])) + StringTable.StringDecoder.Lookup(-1919908198 ^ -1919929446));
                        }
                    }
                    builder.Append(StringTable.StringDecoder.Lookup(-72017439 ^ -71979099));
                }
            }
            // The description appears only when DescEnable is true and Desc is non-empty. Its
            // Replace is applied before digit conversion.
            if (display.SignDescList[0].DescEnable && display.SignDescList[0].Desc != "")
            {
                builder.Append(StringTable.StringDecoder.Lookup(-1419697735 ^ -1419452821) + PersianDateHelper.ConvertDigitsByLanguage(display.SignDescList[0].Desc.Replace(StringTable.StringDecoder.Lookup(1923304432 ^ 1923298036), StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16333828))) + StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087375564));
            }
            // Same two-layout signature scheme as the other methods, chosen by the title test
            // below.
            if (display.SignDescList[0].SignEnable)
            {
                string signatureText = StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32489867);
                if (display.SignDescList[0].SignDigitalEnable)
                {
                    // The digital-signature text here also contains width * 0.4, written with
                    // double.ToString. Example: a width of 74 gives 29.6. The conversion uses the
                    // current culture, so the decimal separator follows the machine's culture
                    // settings.
                    signatureText = StringTable.StringDecoder.Lookup((1716420361 + -732611663) ^ 983975236) + (width * 0.4).ToString() + StringTable.StringDecoder.Lookup(-(-79519446) ^ 79388398) + App.Licensing.AppConfiguration.AppDirectory + StringTable.StringDecoder.Lookup(-(-1785267724) ^ 1785522524);
                }
                // A title containing either fragment puts the signature text after Sign1.
                // Otherwise it goes after Sign2 whenever two or more names are set.
                if (title.Contains(StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121426334)) || title.Contains(StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63344123)))
                {
                    if (display.SignDescList[0].SignCount == 1)
                    {
                        builder.Append(StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084841563) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(~1659286962 ^ -1659240693) + signatureText + StringTable.StringDecoder.Lookup(~-1009062741 ^ 1008931332));
                    }
                    else if (display.SignDescList[0].SignCount == 2)
                    {
                        builder.Append(StringTable.StringDecoder.Lookup(264320394 ^ 264713726) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(-1365633708 ^ -1365598190) + signatureText + StringTable.StringDecoder.Lookup(~2103904859 ^ -2103511270) + FormatFontTag(fonts[3], display.SignDescList[0].Sign2) + StringTable.StringDecoder.Lookup(1039846130 ^ 1040136284));
                    }
                    else if (display.SignDescList[0].SignCount == 3)
                    {
                        // Three names: Sign1, the signature text and Sign2 first, then Sign3 alone
                        // in a second append.
                        builder.Append(StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549131208) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(-(-1587602571) ^ 1587565005) + signatureText + StringTable.StringDecoder.Lookup(1503966762 ^ 1503835284) + FormatFontTag(fonts[3], display.SignDescList[0].Sign2) + StringTable.StringDecoder.Lookup(1716420361 + -732611663 ^ 983975956));
                        builder.Append(StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897660784) + FormatFontTag(fonts[3], display.SignDescList[0].Sign3) + StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278080496));
                    }
                    else if (display.SignDescList[0].SignCount == 4)
                    {
                        // Four names: the same first group, then Sign3 and Sign4 together.
                        builder.Append(StringTable.StringDecoder.Lookup(-1338301230 ^ -1338170202) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(-1377291775 ^ -1377269945) + signatureText + StringTable.StringDecoder.Lookup(1224177223 ^ 1223783673) + FormatFontTag(fonts[3], display.SignDescList[0].Sign2) + StringTable.StringDecoder.Lookup((1716420361 + -732611663) ^ 983975956));
                        builder.Append(StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 264197705) + FormatFontTag(fonts[3], display.SignDescList[0].Sign3) + StringTable.StringDecoder.Lookup(-(896114700) ^ -896509326) + FormatFontTag(fonts[3], display.SignDescList[0].Sign4) + StringTable.StringDecoder.Lookup(-1919908198 ^ -1919585228));
                    }
                }
                else if (display.SignDescList[0].SignCount == 1)
                {
                    builder.Append(StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569517108) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup((492439450 + 1584715230) ^ 2077124670) + signatureText + StringTable.StringDecoder.Lookup(404862922 ^ 405255834));
                }
                else if (display.SignDescList[0].SignCount == 2)
                {
                    // Title test failed, two names: Sign1 and Sign2, then the signature text.
                    builder.Append(StringTable.StringDecoder.Lookup(-1865673342 ^ -1865804298) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084840873) + FormatFontTag(fonts[3], display.SignDescList[0].Sign2) + StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43414158) + signatureText + StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 419034068));
                }
                else if (display.SignDescList[0].SignCount == 3)
                {
                    builder.Append(StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549131208) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408609073) + FormatFontTag(fonts[3], display.SignDescList[0].Sign2) + StringTable.StringDecoder.Lookup(-1865673342 ^ -1865637692) + signatureText + StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7347532));
                    builder.Append(StringTable.StringDecoder.Lookup(64147375 ^ 64278491) + FormatFontTag(fonts[3], display.SignDescList[0].Sign3) + StringTable.StringDecoder.Lookup(~1455519614 ^ -1455912087));
                }
                else if (display.SignDescList[0].SignCount == 4)
                {
                    // Title test failed, four names: Sign1, Sign2 and the signature text, then
                    // Sign3 and Sign4.
                    builder.Append(StringTable.StringDecoder.Lookup(~1659286962 ^ -1658893767) + FormatFontTag(fonts[3], display.SignDescList[0].Sign1) + StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -38907140) + FormatFontTag(fonts[3], display.SignDescList[0].Sign2) + StringTable.StringDecoder.Lookup(-486045973 ^ -486067283) + signatureText + StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149543347));
                    builder.Append(StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -232789070) + FormatFontTag(fonts[3], display.SignDescList[0].Sign3) + StringTable.StringDecoder.Lookup(-903627286 ^ -903497620) + FormatFontTag(fonts[3], display.SignDescList[0].Sign4) + StringTable.StringDecoder.Lookup(1790461617 ^ 1790817311));
                }
            }
            // Closes the body in every case, before the optional contact and date blocks.
            builder.Append(StringTable.StringDecoder.Lookup(440674665 ^ 440704823));
            // Same contact rule as the other methods: written only when Tel or Address equals 3,
            // with TelText converted in fonts[1] and AddressText unconverted in fonts[2].
            if (display.Tel == 3 || display.Address == 3)
            {
                string contactText = "";
                if (display.Tel == 3)
                {
                    contactText = contactText + FormatFontTag(fonts[1], PersianDateHelper.ConvertDigitsByLanguage(display.TelText)) + StringTable.StringDecoder.Lookup(~2103904859 ^ -2103951134);
                }
                if (display.Address == 3)
                {
                    contactText = contactText + FormatFontTag(fonts[2], display.AddressText) + StringTable.StringDecoder.Lookup(-(-1021414343) ^ 1021394561);
                }
                builder.Append(StringTable.StringDecoder.Lookup(264320394 ^ 264340472));
                builder.Append(StringTable.StringDecoder.Lookup(-(-1826234773) ^ 1826608171) + contactText + StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871011097));
                builder.Append(StringTable.StringDecoder.Lookup(-369521761 ^ -369541381));
            }
            // The print-date line is written only when PrintDate equals ENUM_DISPLAY.SHOW. Any
            // other value skips it, and the footer text then appears once rather than twice.
            if (display.PrintDate == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
            {
                string dateStyle = StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13895481);
                // PrintDateColor selects between two style fragments. A value of 1 uses the
                // alternate one, and every other value keeps the default assigned above.
                if (display.PrintDateColor == 1)
                {
                    dateStyle = StringTable.StringDecoder.Lookup(-1189040691 ^ -1189077045);
                }
                // The chosen style and the footerText from BuildFishDocument go into the same
                // append, so the footer text appears here as well as after this block.
                builder.Append(StringTable.StringDecoder.Lookup(1863725817 ^ 1863749405) + dateStyle + StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176729815) + footerText + StringTable.StringDecoder.Lookup(-(1120935232) ^ -1120969654));
                builder.Append(StringTable.StringDecoder.Lookup((79759085 + 1131213744) ^ 1210926141));
                // Writes the time, formatted by DateTime.Now.ToString with a format string from
                // the table, and then today's date from
                // PersianDateHelper.FormatPersianDateNumeric. Both pass through
                // ConvertDigitsByLanguage.
                builder.Append(StringTable.StringDecoder.Lookup(-903627286 ^ -903675182) + PersianDateHelper.ConvertDigitsByLanguage(System.DateTime.Now.ToString(StringTable.StringDecoder.Lookup(-(-1021414343) ^ 1021394577))) + StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534249219) + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(System.DateTime.Today)));
                builder.Append(StringTable.StringDecoder.Lookup(~1455519614 ^ -1455547263));
            }
            // This method has no BuildFooter call. The footer text is placed inline between table
            // fragments instead.
            builder.Append(StringTable.StringDecoder.Lookup(-2104952222 ^ -2104998594) + footerText + StringTable.StringDecoder.Lookup(-903627286 ^ -903643658));
            builder.Append(StringTable.StringDecoder.Lookup(-27293061 ^ -27313065));
            // App.Licensing.AppConfiguration.ServerPort is embedded between two fragments, so the
            // output varies with the configured port.
            builder.Append(StringTable.StringDecoder.Lookup(440674665 ^ 440702921) + App.Licensing.AppConfiguration.ServerPort + StringTable.StringDecoder.Lookup((109938916 + 532364649) ^ 642282021));
            builder.Append(StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009100048));
            builder.Append(StringTable.StringDecoder.Lookup(-655715979 ^ -655743189));
            builder.Append(StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871227054));
            // Returns a new string built for this call; nothing from it is kept in the class.
            return builder.ToString();
        }
    }
}
