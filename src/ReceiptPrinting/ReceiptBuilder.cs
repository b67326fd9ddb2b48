/*
 * Assembles tagged printer markup for three receipt layouts and returns it as one string per call.
 * Each static method opens with a ReportPrintBase helper that returns the header text and also
 * hands back a font array and a font string, which every later section reuses. The method then
 * appends the bill number, title/detail pairs picked by fixed list positions, optional column
 * headers and item rows, an optional signature block, and contact lines. It closes with a footer
 * or a cut command. All three read the shared ValdaLor.Code.Utils.DisplayData settings, so the
 * same settings steer every layout, and callers must pass lists long enough for each index a
 * method reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using wZaEs9MviTa9Vq2Y8wY;
using YD2m35Mwyvb6cBIVGrE;

namespace ReceiptPrinting
{
    /// <summary>
    /// Holds no state of its own. It inherits ReportPrintBase, but every helper is called through
    /// the class name, so each method depends only on its arguments and the shared DisplayData
    /// settings.
    /// </summary>
    internal class ReceiptBuilder : ReportPrintBase
    {
        /// <summary>
        /// Builds the item-style receipt. It writes the bill number and every title, then one line
        /// per goodList row, an optional totals line from sumList, an optional caption, the
        /// signature block, contact lines and the footer. A null sumList skips the totals line. An
        /// empty caption skips the caption. A null caption is not skipped, because only the empty
        /// string fails the check and the null value then reaches Replace. An empty goodList writes
        /// no item lines, and goodList[0] is never read in that case.
        /// </summary>
        public static string BuildItemReceipt(string billNumber, List<string> titleList, List<string[]> goodList, string[] sumList, bool isPrint, string caption)
        {
            // Keeps a local reference to the shared settings object. DisplayData.Read() is called
            // on it only after the signature block. So the sign settings are taken from whatever
            // it held before that call, and the Tel/Address fields afterwards.
            ValdaLor.Code.DisplayInfo DisplayData = ValdaLor.Code.Utils.DisplayData;
            string font;
            Font[] fonts;
            StringBuilder _strBuilder = new StringBuilder();

            // BuildReportHeader returns the opening markup and fills fonts and font through out
            // parameters. The code below indexes fonts[1] through fonts[4], so the array it
            // returns must have at least five entries. font is handed back to BuildFooter at the
            // end.
            _strBuilder.Append(ReportPrintBase.BuildReportHeader(isPrint, out fonts, out font));

            // count is the number of title lines. It is written into the FS tag and is also the
            // base of the item count on the totals line, so adding or removing titles changes that
            // printed count.
            int count = titleList.Count;
            _strBuilder.Append("<CMD>CLS</CMD>");
            // The paper size comes from DescribeFont applied to fonts[4], followed by a fixed ",0"
            // second value.
            _strBuilder.Append("<SIZE>" + ReportPrintBase.DescribeFont(fonts[4]) + ",0</SIZE>");


            _strBuilder.Append("<CENTER>");
            _strBuilder.Append("<FS>" + count + "</FS>输 日 时 收");
            _strBuilder.Append("<FONT WIDTH=24>");
            // The bill number is drawn in fonts[3] inside a width-24 FONT element. It is the same
            // string that is tested later for marker substrings in the signature block.
            _strBuilder.Append("<BR>" + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(billNumber)));
            _strBuilder.Append("</FONT>");
            _strBuilder.Append("<BR>附 单 商 现");

            // Each title gets its own line in fonts[3], inside the CENTER element opened above and
            // closed right after the loop.
            foreach (string str in titleList)
            {
                _strBuilder.Append("<BR>" + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(str)));
            }


            _strBuilder.Append("</CENTER>");
            _strBuilder.Append("<BR><STR+1234_>");


            _strBuilder.Append("<BR>");
            // Every row is bounded by goodList[0].Length rather than its own length. A row longer
            // than the first row has its extra cells dropped, and a shorter one makes rowList[i]
            // throw IndexOutOfRangeException. Each cell is followed by the "%dI" marker.
            foreach (string[] rowList in goodList)
            {
                _strBuilder.Append("<BR>");
                for (int i = 0; i < goodList[0].Length; i++)
                {
                    _strBuilder.Append("" + PersianDateConverter.ConvertDigitsByLanguage(rowList[i]) + "%dI");
                }
                _strBuilder.Append("<BR>");
            }


            // The totals line prints sumList[0] first and then every later non-empty entry. sel
            // counts those later non-empty entries so the item count can be reduced by them.
            if (sumList != null)
            {
                int sel = 0;
                // The loop starts at 1 because entry 0 is printed unconditionally as the first
                // total. Example: sumList {"100","20","","5"} gives sel = 2, since only indexes 1
                // and 3 are non-empty.
                for (int i = 1; i < sumList.Length; i++)
                {
                    if (sumList[i] != "")
                    {
                        sel++;
                    }
                }
                // The totals line is written only when count - sel is positive. Example: 5 titles
                // with the sumList above give 5 - 2 = 3, so the line starts with 共3件. With 2
                // titles the result is 0 and the whole line, totals included, is left out. A
                // non-null sumList must have an element 0 whenever this branch runs.
                if (count - sel > 0)
                {
                    _strBuilder.Append("<BR>共" + (count - sel) + "件     " + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(sumList[0])));
                    for (int i = 1; i < sumList.Length; i++)
                    {
                        if (sumList[i] != "")
                        {
                            // Empty later entries are skipped here too, so the totals printed
                            // match the entries counted in sel.
                            _strBuilder.Append("     " + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(sumList[i])));
                        }
                    }
                    _strBuilder.Append("<BR>");
                }
            }


            if (caption != "")
            {
                _strBuilder.Append("<BR><CENTER>");
                // Every "%dI" in the caption is removed, the same marker the item loop writes
                // after each cell, so caption text cannot carry it into the output.
                _strBuilder.Append("" + PersianDateConverter.ConvertDigitsByLanguage(caption.Replace("%dI", "")) + "");
                _strBuilder.Append("</CENTER><BR>");
            }


            // The signature block depends on SignDescList[0], so that list must hold at least one
            // entry whenever this method runs. If SignCount is outside 1 to 4, nothing is appended
            // from the branches below.
            if (DisplayData.SignDescList[0].SignEnable)
            {
                string sec = "";
                // sec holds AppContext.PrintConstants.AppDirectory between two line breaks. It is
                // filled only when digital signing is enabled and the bill number does not contain
                // the "数字" marker. The order receipt does not make the marker check.
                if (DisplayData.SignDescList[0].SignDigitalEnable && !billNumber.Contains("数字"))
                {
                    sec = "<BR/>" +
                            AppContext.PrintConstants.AppDirectory
                                + "<BR/>";
                }
                // A bill number containing either marker string puts the signs into one centered
                // run, with sec placed right after Sign1. Otherwise each sign gets its own
                // centered line, and sec follows Sign1 for one sign or Sign2 for two or more.
                if (billNumber.Contains("滚动") || billNumber.Contains("二维码"))
                {
                    if (DisplayData.SignDescList[0].SignCount == 1)
                    {
                        _strBuilder.Append("<CENTER>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "" + sec + "</CENTER><BR>");
                    }
                    else if (DisplayData.SignDescList[0].SignCount == 2)
                    {
                        _strBuilder.Append("<CENTER>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "" + sec + "" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign2) + "</CENTER><BR>");
                    }
                    else if (DisplayData.SignDescList[0].SignCount == 3)
                    {
                        _strBuilder.Append("<CENTER>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "" + sec + "" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign2) + "");
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign3) + "</CENTER><BR>");
                    }
                    else if (DisplayData.SignDescList[0].SignCount == 4)
                    {
                        // With four signs the combined run ends without the trailing line break
                        // that the one-to-three branches add.
                        _strBuilder.Append("<CENTER>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "" + sec + "" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign2) + "");
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign3) + "" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign4) + "</CENTER>");
                    }

                }
                else
                {
                    if (DisplayData.SignDescList[0].SignCount == 1)
                    {
                        _strBuilder.Append("<BR><CENTER>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + sec + "</CENTER>");
                    }
                    else if (DisplayData.SignDescList[0].SignCount == 2)
                    {
                        // In the separate-line layout with two signs, sec sits after Sign2, so the
                        // extra text is printed beneath the second sign rather than the first.
                        _strBuilder.Append("<BR><CENTER>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "</CENTER>");
                        _strBuilder.Append("<BR><CENTER>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign2) + "" + sec + "</CENTER>");
                    }
                    else if (DisplayData.SignDescList[0].SignCount == 3)
                    {
                        _strBuilder.Append("<BR><CENTER>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "</CENTER>");
                        _strBuilder.Append("<BR><CENTER>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign2) + "" + sec + "</CENTER>");
                        _strBuilder.Append("<BR><CENTER>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign3) + "</CENTER>");
                    }
                    else if (DisplayData.SignDescList[0].SignCount == 4)
                    {
                        _strBuilder.Append("<BR><CENTER>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "</CENTER>");
                        _strBuilder.Append("<BR><CENTER>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign2) + "" + sec + "</CENTER>");
                        _strBuilder.Append("<BR><CENTER>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign3) + "</CENTER>");
                        _strBuilder.Append("<BR><CENTER>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign4) + "</CENTER>");
                    }
                }
            }


            _strBuilder.Append("<BR>");

            // Read is called on the shared settings object here, after the sign fields have
            // already been consulted. Moving this call earlier would change which values the
            // signature block sees.
            DisplayData.Read();
            // A value of 3 in Tel or Address turns on the contact section. Either one alone is
            // enough, and each adds only its own line.
            if (DisplayData.Tel == 3 || DisplayData.Address == 3)
            {
                string str = "";
                if (DisplayData.Tel == 3)
                {
                    // The telephone text uses fonts[1] and passes through ConvertDigitsByLanguage.
                    // The address below uses fonts[2] and is written as stored.
                    str = str + ReportPrintBase.FormatFontTag(fonts[1], PersianDateConverter.ConvertDigitsByLanguage(DisplayData.TelText)) + "<BR/>";
                }
                if (DisplayData.Address == 3)
                {
                    str = str + ReportPrintBase.FormatFontTag(fonts[2], DisplayData.AddressText) + "<BR/>";
                }
                _strBuilder.Append("<BR><CENTER>" + str + "</CENTER>");
                _strBuilder.Append("<BR>");
            }
            // BuildFooter receives the font string that BuildReportHeader returned, pairing the
            // closing markup with the opening one.
            _strBuilder.Append(ReportPrintBase.BuildFooter(font));
            _strBuilder.Append("");
            return _strBuilder.ToString();
        }

        /// <summary>
        /// Builds the order-style receipt from parallel title/detail lists. Indexes 0 to 7 of both
        /// lists are read without a length check, while 8, 9 and 10 are guarded by Count tests.
        /// Item rows are written only when sumList is non-null, because sumList doubles as the
        /// column-header list that decides how each cell is wrapped. Nothing here calls
        /// DisplayData.Read, so every setting comes from the object's current state.
        /// </summary>
        public static string BuildOrderReceipt(string billNumber, bool isPrint, List<string> titleList, List<string> detailList, List<string> sumList, List<string[]> goodList)
        {
            ValdaLor.Code.DisplayInfo DisplayData = ValdaLor.Code.Utils.DisplayData;
            string font;
            Font[] fonts;
            StringBuilder _strBuilder = new StringBuilder();
            // Same header step as the item receipt: fonts must have at least five entries, and
            // font is returned to BuildFooter at the end.
            _strBuilder.Append(ReportPrintBase.BuildReportHeader(isPrint, out fonts, out font));


            _strBuilder.Append("<CMD>CLS</CMD>");
            _strBuilder.Append(";<SIZE>" + ReportPrintBase.DescribeFont(fonts[4]) + ",0</SIZE>");

            _strBuilder.Append("<BR><CENTER>" + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(billNumber)) + "</CENTER>");
            _strBuilder.Append("<BR>");
            _strBuilder.Append("<BR>");
            // When detail 0 is non-empty, pair 1 is written in a width-24 FONT element and
            // followed by pair 0. When it is empty, only pair 1 is written, so pair 1 appears in
            // both cases.
            if (detailList[0] != "")
            {
                _strBuilder.Append(
                    "<FONT WIDTH=24>" +
                    ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[1])) + PersianDateConverter.ConvertDigitsByLanguage(detailList[1]) +
                    "</FONT>"
                    );
                _strBuilder.Append(ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[0])) + ""
                        + "" +
                         PersianDateConverter.ConvertDigitsByLanguage(detailList[0])
                );
            }
            else
            {

                _strBuilder.Append(ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[1])) + ""
                        + ""
                          + PersianDateConverter.ConvertDigitsByLanguage(detailList[1])
                    );
            }
            _strBuilder.Append("<BR>");


            // Count > 9 guards indexes 8 and 9 together. When detail 9 is non-empty, pairs 8 and 9
            // share one line separated by two spaces. Otherwise pair 8 is written alone, even when
            // detail 8 is empty.
            if (detailList.Count > 9)
            {
                _strBuilder.Append("<BR>");
                if (detailList[9] != "")
                {
                    _strBuilder.Append(ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[8])) + ":" + PersianDateConverter.ConvertDigitsByLanguage(detailList[8]));
                    _strBuilder.Append("  ");
                    _strBuilder.Append(ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[9])) + ":" + PersianDateConverter.ConvertDigitsByLanguage(detailList[9]));
                }
                else
                {
                    _strBuilder.Append(ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[8])) + ":" + PersianDateConverter.ConvertDigitsByLanguage(detailList[8]));
                }
                _strBuilder.Append("<BR>");
            }

            // A non-empty detail 2 is written as a wrapped title/detail pair. The wrapping text is
            // fetched from StringTable.LiteralTable.Decode using constant integer key expressions,
            // and changing any key expression changes which table entry is inserted.
            if (detailList[2] != "")
            {
                _strBuilder.Append(StringTable.LiteralTable.Decode(2035811515 ^ -877584015 ^ -1293306406));
                _strBuilder.Append(StringTable.LiteralTable.Decode(-69599067 ^ -69219503) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[2])) + StringTable.LiteralTable.Decode(-575265038 ^ -575231978));
                _strBuilder.Append(StringTable.LiteralTable.Decode(-886404910 ^ -886092988) + PersianDateConverter.ConvertDigitsByLanguage(detailList[2]) + StringTable.LiteralTable.Decode(471276557 >> 2 ^ 117787111));
                _strBuilder.Append(StringTable.LiteralTable.Decode(1528737638 ^ 1528708942));
            }
            // A non-empty detail 3 also brings pair 4 with it. Pair 4 is written even when detail
            // 4 is empty, and it has no check of its own.
            if (detailList[3] != "")
            {
                _strBuilder.Append(StringTable.LiteralTable.Decode(unchecked(545489598 + -1524926402) ^ -979473684));
                _strBuilder.Append(StringTable.LiteralTable.Decode(780456691 ^ -233864876 ^ -594634669) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[3])) + StringTable.LiteralTable.Decode(-1521336027 ^ -1521299519));
                _strBuilder.Append(StringTable.LiteralTable.Decode(-187786207 ^ -225542105 ^ 105240562) + PersianDateConverter.ConvertDigitsByLanguage(detailList[3]) + StringTable.LiteralTable.Decode(-617402590 ^ -617373242));
                _strBuilder.Append(StringTable.LiteralTable.Decode(unchecked(-(2090835002)) ^ -2090489806) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[4])) + StringTable.LiteralTable.Decode(1888914717 >> 4 ^ 118089269));
                _strBuilder.Append(StringTable.LiteralTable.Decode(1899844533 ^ 1899534401) + PersianDateConverter.ConvertDigitsByLanguage(detailList[4]) + StringTable.LiteralTable.Decode(unchecked(66815105 + 939848706) ^ 1006696039));
                _strBuilder.Append(StringTable.LiteralTable.Decode(-2080273102 << 3 ^ 537721272));
            }
            // The && test is evaluated left to right, so detailList[10] and titleList[10] are read
            // only when the detail list has more than ten entries. titleList must then be at least
            // as long.
            if (detailList.Count > 10 && detailList[10] != "")
            {
                _strBuilder.Append(StringTable.LiteralTable.Decode(-1746026682 ^ -1746063530));
                _strBuilder.Append(StringTable.LiteralTable.Decode(133464623 ^ 133253595) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[10])) + StringTable.LiteralTable.Decode(-1872471825 ^ -1872439797));
                _strBuilder.Append(StringTable.LiteralTable.Decode(-1854847067 ^ -1854634957) + PersianDateConverter.ConvertDigitsByLanguage(detailList[10]) + StringTable.LiteralTable.Decode(unchecked(-(2107324715)) ^ -2107357135));
                _strBuilder.Append(StringTable.LiteralTable.Decode(-1898708086 ^ -1898671198));
            }



            _strBuilder.Append("<BR>");


            // Pairs 5 and 6 are written unconditionally. Detail 5 is wrapped in fonts[3] like its
            // title, while detail 6 is written without a font tag.
            _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[5])) + ":" + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(detailList[5])));

            _strBuilder.Append("  " + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[6])) + ":" + PersianDateConverter.ConvertDigitsByLanguage(detailList[6]));


            _strBuilder.Append("<BR>");


            _strBuilder.Append("<BR>");


            _strBuilder.Append("<BR>");


            _strBuilder.Append("<BR>");
            _strBuilder.Append("<BR>");
            _strBuilder.Append("<BR>");

            // A non-empty detail 7 is written after one table string in it has been replaced by
            // another, and the replacement happens before ConvertDigitsByLanguage runs.
            if (detailList[7] != "")
            {
                _strBuilder.Append(StringTable.LiteralTable.Decode(-1532923855 << 6 ^ 677157968));
                _strBuilder.Append(StringTable.LiteralTable.Decode(847843970 ^ 848093070) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[7])) + StringTable.LiteralTable.Decode(-886404910 ^ -886405418) + PersianDateConverter.ConvertDigitsByLanguage(detailList[7].Replace(StringTable.LiteralTable.Decode(1174552792 ^ 1174543836), StringTable.LiteralTable.Decode(471276557 >> 2 ^ 117786665))) + StringTable.LiteralTable.Decode(-1532923855 << 6 ^ 677151396));
                _strBuilder.Append(StringTable.LiteralTable.Decode(-22371982 ^ -508576442 ^ 520457244));
            }
            // Detail 8 gets the same replace-and-wrap treatment when present. If detail 8 is
            // non-empty and the list also has more than nine entries, it appears both here and in
            // the earlier paired line.
            if (detailList.Count > 8 && detailList[8] != "")
            {
                _strBuilder.Append(StringTable.LiteralTable.Decode(-1706761242 ^ -1706789898));
                _strBuilder.Append(StringTable.LiteralTable.Decode(unchecked(435218726 - 1729174190) ^ -1294335116) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[8])) + StringTable.LiteralTable.Decode(-535511364 ^ -535514952) + PersianDateConverter.ConvertDigitsByLanguage(detailList[8].Replace(StringTable.LiteralTable.Decode(~121460029 ^ -121440314), StringTable.LiteralTable.Decode(-1324292074 ^ -1324325060))) + StringTable.LiteralTable.Decode(1592848351 >> 3 ^ 199136031));
                _strBuilder.Append(StringTable.LiteralTable.Decode(438190762 ^ 995946460 ^ 557989214));
            }

            // sumList acts here as the column headers. Each column is compared with a fixed set of
            // table strings and written with the wrapping for the first match. A column that
            // matches none of them is left out of the header row.
            if (sumList != null)
            {
                _strBuilder.Append(StringTable.LiteralTable.Decode(~-306281404 ^ 306310059));
                foreach (string column in sumList)
                {
                    if (column == StringTable.LiteralTable.Decode(2125042265 ^ 2125040749))
                    {
                        _strBuilder.Append(StringTable.LiteralTable.Decode(1150610836 ^ 1150376956) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(column)) + StringTable.LiteralTable.Decode(unchecked(34993443 - 342518525) ^ -307559230));
                    }
                    else if (column == StringTable.LiteralTable.Decode(-575265038 ^ -575431292))
                    {
                        _strBuilder.Append(StringTable.LiteralTable.Decode(1150610836 ^ 1150376956) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(column)) + StringTable.LiteralTable.Decode(-1532923855 << 6 ^ 677151396));
                    }
                    else if (column == StringTable.LiteralTable.Decode(-617402590 ^ -617179994))
                    {
                        _strBuilder.Append(StringTable.LiteralTable.Decode(~1172112416 ^ -1171829321) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(column)) + StringTable.LiteralTable.Decode(unchecked(545489598 + -1524926402) ^ -979471336));
                    }
                    else if (column == StringTable.LiteralTable.Decode(-1170761747 ^ -1171116939))
                    {
                        _strBuilder.Append(StringTable.LiteralTable.Decode(-2145197550 ^ -2144906118) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(column)) + StringTable.LiteralTable.Decode(-842861647 ^ -842891947));
                    }
                    else if (column == StringTable.LiteralTable.Decode(unchecked(-77107207 + 674390820) ^ 597291693))
                    {
                        _strBuilder.Append(StringTable.LiteralTable.Decode(605554045 ^ 605926165) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(column)) + StringTable.LiteralTable.Decode(-1822097836 ^ -1822134096));
                    }
                    else if (column == StringTable.LiteralTable.Decode(unchecked(-788283861 - -1006310355) ^ 217995640) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.LiteralTable.Decode(-617402590 ^ -617401762))
                    {
                        _strBuilder.Append(StringTable.LiteralTable.Decode(unchecked(435218726 - 1729174190) ^ -1294306560) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(column)) + StringTable.LiteralTable.Decode(986522319 ^ 986557483));
                    }
                }


                _strBuilder.Append("");
                _strBuilder.Append("<BR>");
                _strBuilder.Append("<BR>");


                _strBuilder.Append("<BR>");
                // Item rows reuse the header mechanism. For each cell j, sumList[j] picks the
                // wrapping, and a cell whose header matches nothing is not written. sumList must
                // have at least goodList[0].Length entries, or the lookup throws
                // ArgumentOutOfRangeException. Cells use fonts[4], while the header row uses
                // fonts[3].
                foreach (string[] row in goodList)
                {
                    _strBuilder.Append("<BR>");
                    // The column count comes from the first row only. Longer rows are cut, and
                    // shorter rows make row[j] throw IndexOutOfRangeException.
                    for (int j = 0; j < goodList[0].Length; j++)
                    {
                        if (sumList[j] == StringTable.LiteralTable.Decode(unchecked(-(87647463)) ^ -87653075))
                        {
                            _strBuilder.Append(StringTable.LiteralTable.Decode(-1854847067 ^ -1854604389) + ReportPrintBase.FormatFontTag(fonts[4], PersianDateConverter.ConvertDigitsByLanguage(row[j])) + StringTable.LiteralTable.Decode(-31167427 ^ -31137063));
                        }
                        else if (sumList[j] == StringTable.LiteralTable.Decode(2062114619 >> 3 ^ 257462417))
                        {
                            _strBuilder.Append(StringTable.LiteralTable.Decode(unchecked(-693557059 + 807147249) ^ 113279888) + ReportPrintBase.FormatFontTag(fonts[4], PersianDateConverter.ConvertDigitsByLanguage(row[j])) + StringTable.LiteralTable.Decode(-273078153 ^ 27185285 ^ -299403754));
                        }
                        else if (sumList[j] == StringTable.LiteralTable.Decode(unchecked(-242155188 - 779056566) ^ -1021038574))
                        {
                            _strBuilder.Append(StringTable.LiteralTable.Decode(765656040 ^ 765937622) + ReportPrintBase.FormatFontTag(fonts[4], PersianDateConverter.ConvertDigitsByLanguage(row[j])) + StringTable.LiteralTable.Decode(276783138 ^ 276819654));
                        }
                        else if (sumList[j] == StringTable.LiteralTable.Decode(unchecked(1151896369 + -1347681857) ^ -196003992))
                        {
                            _strBuilder.Append(StringTable.LiteralTable.Decode(-620164394 >> 5 ^ -19008408) + ReportPrintBase.FormatFontTag(fonts[4], PersianDateConverter.ConvertDigitsByLanguage(row[j])) + StringTable.LiteralTable.Decode(1399392903 >> 3 ^ 174960564));
                        }
                        else if (sumList[j] == StringTable.LiteralTable.Decode(-886404910 ^ -886396574))
                        {
                            _strBuilder.Append(StringTable.LiteralTable.Decode(1884084754 ^ 1883858476) + ReportPrintBase.FormatFontTag(fonts[4], PersianDateConverter.ConvertDigitsByLanguage(row[j])) + StringTable.LiteralTable.Decode(-1706761242 ^ -1706791678));
                        }
                        else if (sumList[j] == StringTable.LiteralTable.Decode(unchecked(-(-327699782)) ^ 327730624) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.LiteralTable.Decode(~2113772488 ^ -2113767093))
                        {
                            _strBuilder.Append(StringTable.LiteralTable.Decode(1321173503 ^ 1320828889) + ReportPrintBase.FormatFontTag(fonts[4], PersianDateConverter.ConvertDigitsByLanguage(row[j])) + StringTable.LiteralTable.Decode(986522319 ^ 986557483));
                        }
                    }
                    _strBuilder.Append("<BR>");
                }
            }

            // The description is written only when it is enabled and non-empty. One table string
            // inside it is replaced by three spaces before ConvertDigitsByLanguage runs.
            if (DisplayData.SignDescList[0].DescEnable && DisplayData.SignDescList[0].Desc != "")
            {
                _strBuilder.Append(PersianDateConverter.ConvertDigitsByLanguage(DisplayData.SignDescList[0].Desc.Replace(StringTable.LiteralTable.Decode(-1034313363 ^ 1852091402 ^ -1405267869), "   ")) + "");
            }

            if (DisplayData.SignDescList[0].SignEnable)
            {
                string signText = "";
                // Unlike the item receipt, signText here depends only on SignDigitalEnable and
                // does not check the bill number for a marker.
                if (DisplayData.SignDescList[0].SignDigitalEnable)
                {
                    signText = "<BR/>" + AppContext.PrintConstants.AppDirectory + "<BR/>";
                }
                // The same two bill-number markers choose between the combined run and the
                // line-by-line layout. In the combined run, signText follows Sign1 for every sign
                // count.
                if (billNumber.Contains("滚动") || billNumber.Contains("二维码"))
                {

                    if (DisplayData.SignDescList[0].SignCount == 1)
                    {
                        _strBuilder.Append("<CEN TER>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "" + signText);
                    }
                    else if (DisplayData.SignDescList[0].SignCount == 2)
                    {
                        _strBuilder.Append("<CENT ER>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "" + signText);
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign2) + "");
                        _strBuilder.Append("</CE NTER>");
                    }
                    else if (DisplayData.SignDescList[0].SignCount == 3)
                    {
                        _strBuilder.Append("<C EN TER>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "" + signText);
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign2) + "</C EN T ER >");
                        _strBuilder.Append("<C EN  T E R> " + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign3) + "");
                        _strBuilder.Append("</ C EN  T ER>");
                    }
                    else if (DisplayData.SignDescList[0].SignCount == 4)
                    {
                        _strBuilder.Append("<CEN TER>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "" + signText);
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign2) + "</CE NTER>");
                        _strBuilder.Append("<CEN  T ER>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign3) + "");
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign4) + "</C  EN   TE R>");
                    }
                }
                else
                {
                    // In the line-by-line layout, signText follows Sign1 when there is one sign.
                    // With two to four signs it is placed on its own centered line after Sign2.
                    if (DisplayData.SignDescList[0].SignCount == 1)
                    {
                        _strBuilder.Append("<BR>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "" + signText + "<BR>");
                    }
                    else if (DisplayData.SignDescList[0].SignCount == 2)
                    {
                        _strBuilder.Append("<BR> " + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "");
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign2) + " <BR>");
                        _strBuilder.Append("<CENTER>" + signText + "</CENTER> <BR>");
                    }
                    else if (DisplayData.SignDescList[0].SignCount == 3)
                    {
                        _strBuilder.Append("<BR>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "");
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign2) + " ");
                        _strBuilder.Append("<CENTER>" + signText + "</CENTER><BR>");
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign3) + " ");
                        _strBuilder.Append("<BR>");
                    }
                    else if (DisplayData.SignDescList[0].SignCount == 4)
                    {
                        _strBuilder.Append("<BR>" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "");
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign2) + " <BR>");
                        _strBuilder.Append("<CENTER>" + signText + "</CENTER><BR>");
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign3) + "");
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign4) + "<BR>");
                    }
                }
            }

            _strBuilder.Append("<BR>");

            // Same contact rules as the item receipt: a value of 3 enables each line, the
            // telephone uses fonts[1] and the address uses fonts[2]. No Read call precedes this
            // check.
            if (DisplayData.Tel == 3 || DisplayData.Address == 3)
            {
                string contact = "";
                if (DisplayData.Tel == 3)
                {
                    contact = contact + ReportPrintBase.FormatFontTag(fonts[1], PersianDateConverter.ConvertDigitsByLanguage(DisplayData.TelText)) + "<BR/>";
                }
                if (DisplayData.Address == 3)
                {
                    contact = contact + ReportPrintBase.FormatFontTag(fonts[2], DisplayData.AddressText) + "<BR/>";
                }
                _strBuilder.Append("<BR><CENTER>" + contact + "</CENTER>");
                _strBuilder.Append("<BR>");
            }
            // The closing markup is built from the font string obtained from BuildReportHeader at
            // the start.
            _strBuilder.Append(ReportPrintBase.BuildFooter(font));
            _strBuilder.Append("");
            return _strBuilder.ToString();
        }

        /// <summary>
        /// Builds the summary layout. Its width comes from DisplayData.FishWidth, it starts from
        /// BuildFishDocument instead of BuildReportHeader, and it ends with an optional print-time
        /// line and a cut command instead of BuildFooter. The indexing rules match the order
        /// receipt: entries 0 to 7 are unchecked, entries 8 to 10 are guarded, and item rows appear
        /// only with a non-null sumList.
        /// </summary>
        public static string BuildSummaryReceipt(string billNumber, List<string> titleList, List<string> detailList, List<string> sumList, List<string[]> goodList)
        {
            ValdaLor.Code.DisplayInfo DisplayData = ValdaLor.Code.Utils.DisplayData;
            // int.Parse throws FormatException when FishWidth is not integer text, and
            // ArgumentNullException when it is null. num is the width minus 6. Example: FishWidth
            // "80" gives num 74, so the size tag reads "74,0".
            int num = int.Parse(  DisplayData.FishWidth );
            num -= 6;
            string font;
            Font[] fonts;
            StringBuilder _strBuilder = new StringBuilder();
            // BuildFishDocument fills fonts and font. fonts[1] through fonts[4] are used below,
            // and font is appended again near the end.
            _strBuilder.Append(ReportPrintBase.BuildFishDocument(out fonts, out font));
            // num sets both the size tag and the indexed font spec built from fonts[4], so a
            // different FishWidth changes both together.
            _strBuilder.Append(",<SIZE>" + num.ToString() + ",0</SIZE>" + ReportPrintBase.BuildIndexedFontSpec(fonts[4], num));

            _strBuilder.Append("<CENTER>");
            _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(billNumber)) + ""
                + "</CENTER>");

            _strBuilder.Append("");

            // Pair 0 is written only when detail 0 is non-empty, with no separator between title
            // and detail. Pair 1 below is written in every case, with a colon.
            if (detailList[0] != "")
            {
                _strBuilder.Append("");
                _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[0])) + "");
                _strBuilder.Append("" + PersianDateConverter.ConvertDigitsByLanguage(detailList[0]) + "");
            }
            _strBuilder.Append("");

            _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[1])) + "");
            _strBuilder.Append(":" + PersianDateConverter.ConvertDigitsByLanguage(detailList[1]) + "");

            // Unlike the order receipt, pairs 8 and 9 are each written only when their own detail
            // is non-empty, though both still need the list to have more than nine entries.
            if (detailList.Count > 9)
            {
                if (detailList[8] != "")
                {
                    _strBuilder.Append("");
                    _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[8])) + ":" + PersianDateConverter.ConvertDigitsByLanguage(detailList[8]) + "");
                }
                if (detailList[9] != "")
                {
                    _strBuilder.Append("");
                    _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[9])) + ":" + PersianDateConverter.ConvertDigitsByLanguage(detailList[9]) + "");
                }
                _strBuilder.Append("");
            }
            // Detail 2 is appended straight after its title, with no colon.
            if (detailList[2] != "")
            {
                _strBuilder.Append("");
                _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[2])) + PersianDateConverter.ConvertDigitsByLanguage(detailList[2])
+ "");
            }
            // A non-empty detail 3 brings pair 4 with it, each prefixed by the fixed letters
            // written here. Pair 4 has no emptiness check of its own.
            if (detailList[3] != "")
            {
                _strBuilder.Append("OQK" + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[3])) + ":" + PersianDateConverter.ConvertDigitsByLanguage(detailList[3]) + "");
                _strBuilder.Append("");

                _strBuilder.Append("efJ" + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[4])) + ":" + PersianDateConverter.ConvertDigitsByLanguage(detailList[4]) + "");
                _strBuilder.Append("cTC");
            }
            // Index 10 is read only when the list has more than ten entries, because the Count
            // test runs first.
            if (detailList.Count > 10 && detailList[10] != "")
            {
                _strBuilder.Append(StringTable.LiteralTable.Decode(unchecked(-77107207 + 674390820) ^ 597246733));
                _strBuilder.Append(StringTable.LiteralTable.Decode(964344772 ^ 964653104) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[10])) + StringTable.LiteralTable.Decode(1399392903 >> 3 ^ 174960564));
                _strBuilder.Append(StringTable.LiteralTable.Decode(1399392903 >> 3 ^ 174645958) + PersianDateConverter.ConvertDigitsByLanguage(detailList[10]) + StringTable.LiteralTable.Decode(-954460899 ^ -1416272162 ^ 1820982567));
                _strBuilder.Append(StringTable.LiteralTable.Decode(-196600094 ^ -196571446));
            }
            // Pairs 5 and 6 are unconditional. Detail 5 is wrapped in fonts[3], and detail 6 is
            // written directly after its title without a colon.
            _strBuilder.Append("rGG" + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[5])) + ":" + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(detailList[5]))
             + "maj");
            _strBuilder.Append("NwZ" + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[6])) + ""
                + PersianDateConverter.ConvertDigitsByLanguage(detailList[6])
                + "");
            _strBuilder.Append("");
            _strBuilder.Append("");

            // Detail 7 and, when present, detail 8 go through the same replace-then-convert step
            // as in the order receipt. A non-empty detail 8 may therefore appear twice here as
            // well.
            if (detailList[7] != "")
            {
                _strBuilder.Append(StringTable.LiteralTable.Decode(-196600094 ^ -196571406));
                _strBuilder.Append(StringTable.LiteralTable.Decode(unchecked(-(522523174)) ^ -522241722) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[7])) + StringTable.LiteralTable.Decode(1009391959 ^ 1009391443) + PersianDateConverter.ConvertDigitsByLanguage(detailList[7].Replace(StringTable.LiteralTable.Decode(~-306281404 ^ 306259647), StringTable.LiteralTable.Decode(241532629 ^ 241562111))) + StringTable.LiteralTable.Decode(768412148 ^ 768444176));
                _strBuilder.Append(StringTable.LiteralTable.Decode(unchecked(-(1893225617)) ^ -1893254329));
            }
            if (detailList.Count > 8 && detailList[8] != "")
            {
                _strBuilder.Append(StringTable.LiteralTable.Decode(-1053829109 ^ -1053865957));
                _strBuilder.Append(StringTable.LiteralTable.Decode(1212220554 ^ 1212469270) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(titleList[8])) + StringTable.LiteralTable.Decode(-571655389 ^ -571656921) + PersianDateConverter.ConvertDigitsByLanguage(detailList[8].Replace(StringTable.LiteralTable.Decode(-886404910 ^ -886385194), StringTable.LiteralTable.Decode(-196600094 ^ -196570680))) + StringTable.LiteralTable.Decode(-2126738424 ^ 1252620311 ^ -879396101));
                _strBuilder.Append(StringTable.LiteralTable.Decode(-693248357 >> 4 ^ -43364927));
            }

            // The header row compares each column with fixed table strings. In the first three
            // matches a table string is printed in place of the column text, while the later
            // matches print the column itself. Unmatched columns are omitted.
            if (sumList != null)
            {
                _strBuilder.Append(StringTable.LiteralTable.Decode(1399392903 >> 3 ^ 174960960));
                foreach (string column in sumList)
                {
                    if (column == StringTable.LiteralTable.Decode(unchecked(-(87647463)) ^ -87653075))
                    {
                        _strBuilder.Append(StringTable.LiteralTable.Decode(~-1294775774 ^ 1294557469) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(StringTable.LiteralTable.Decode(-69599067 ^ -69597369))) + StringTable.LiteralTable.Decode(unchecked(-693557059 + 807147249) ^ 113619274));
                    }
                    else if (column == StringTable.LiteralTable.Decode(unchecked(435218726 - 1729174190) ^ -1294306034))
                    {
                        _strBuilder.Append(StringTable.LiteralTable.Decode(unchecked(435218726 - 1729174190) ^ -1294329212) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(StringTable.LiteralTable.Decode(unchecked(435218726 - 1729174190) ^ -1293947204))) + StringTable.LiteralTable.Decode(-575265038 ^ -575231978));
                    }
                    else if (column == StringTable.LiteralTable.Decode(-617402590 ^ -617179994))
                    {
                        _strBuilder.Append(StringTable.LiteralTable.Decode(unchecked(-(87647463)) ^ -87872143) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(StringTable.LiteralTable.Decode(-1324292074 ^ -1324299852))) + StringTable.LiteralTable.Decode(1285456146 >> 2 ^ 321334944));
                    }
                    else if (column == StringTable.LiteralTable.Decode(-1240120835 >> 2 ^ -310318105))
                    {
                        _strBuilder.Append(StringTable.LiteralTable.Decode(-187786207 ^ -225542105 ^ 105228910) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(column)) + StringTable.LiteralTable.Decode(unchecked(1907581822 + 1909398939) ^ -478015491));
                    }
                    else if (column == StringTable.LiteralTable.Decode(-22371982 ^ -508576442 ^ 520588640))
                    {
                        _strBuilder.Append(StringTable.LiteralTable.Decode(-886404910 ^ -886096198) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(column)) + StringTable.LiteralTable.Decode(-1854847067 ^ -1854813887));
                    }
                    else if (column == StringTable.LiteralTable.Decode(-37707474 ^ -37715810))
                    {
                        _strBuilder.Append(StringTable.LiteralTable.Decode(unchecked(-242155188 - 779056566) ^ -1021035010) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(column)) + StringTable.LiteralTable.Decode(unchecked(-242155188 - 779056566) ^ -1021246094));
                    }
                    else if (column == StringTable.LiteralTable.Decode(-1854847067 ^ -1854812381) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.LiteralTable.Decode(-842861647 ^ -842862899))
                    {
                        _strBuilder.Append(StringTable.LiteralTable.Decode(unchecked(-841316705 + 1571608927) ^ 729998074) + ReportPrintBase.FormatFontTag(fonts[3], PersianDateConverter.ConvertDigitsByLanguage(column)) + StringTable.LiteralTable.Decode(-1551587455 ^ -1551619739));
                    }
                }
                _strBuilder.Append(StringTable.LiteralTable.Decode(-1551587455 ^ -1551616087));
                // Rows are visited by index, and every cell width comes from goodList[0].Length,
                // so all rows must be at least that long. sumList[j] chooses the wrapping for each
                // cell as in the order receipt, and one header again includes the current Currency
                // value.
                for (int i = 0; i < goodList.Count; i++)
                {
                    _strBuilder.Append("");
                    for (int j = 0; j < goodList[0].Length; j++)
                    {
                        if (sumList[j] == StringTable.LiteralTable.Decode(-196600094 ^ -196607786))
                        {
                            _strBuilder.Append(StringTable.LiteralTable.Decode(607280508 ^ 607641922) + ReportPrintBase.FormatFontTag(fonts[4], PersianDateConverter.ConvertDigitsByLanguage(goodList[i][j])) + StringTable.LiteralTable.Decode(1253731448 ^ 1253761692));
                        }
                        else if (sumList[j] == StringTable.LiteralTable.Decode(-1034313363 ^ 1852091402 ^ -1405569519))
                        {
                            _strBuilder.Append(StringTable.LiteralTable.Decode(unchecked(1151896369 + -1347681857) ^ -196005682) + ReportPrintBase.FormatFontTag(fonts[4], PersianDateConverter.ConvertDigitsByLanguage(goodList[i][j])) + StringTable.LiteralTable.Decode(unchecked(-788283861 - -1006310355) ^ 217997082));
                        }
                        else if (sumList[j] == StringTable.LiteralTable.Decode(-694687185 ^ -695053909))
                        {
                            _strBuilder.Append(StringTable.LiteralTable.Decode(unchecked(-(522523174)) ^ -522235420) + ReportPrintBase.FormatFontTag(fonts[4], PersianDateConverter.ConvertDigitsByLanguage(goodList[i][j])) + StringTable.LiteralTable.Decode(-1792918463 ^ -1792888155));
                        }
                        else if (sumList[j] == StringTable.LiteralTable.Decode(unchecked(716545719 - -313855633) ^ 1030690512))
                        {
                            _strBuilder.Append(StringTable.LiteralTable.Decode(1702157989 << 3 ^ 732121366) + ReportPrintBase.FormatFontTag(fonts[4], PersianDateConverter.ConvertDigitsByLanguage(goodList[i][j])) + StringTable.LiteralTable.Decode(-1324292074 ^ -1324325134));
                        }
                        else if (sumList[j] == StringTable.LiteralTable.Decode(-532613198 >> 4 ^ -33120721))
                        {
                            _strBuilder.Append(StringTable.LiteralTable.Decode(-954460899 ^ -1416272162 ^ 1821167613) + ReportPrintBase.FormatFontTag(fonts[4], PersianDateConverter.ConvertDigitsByLanguage(goodList[i][j])) + StringTable.LiteralTable.Decode(1888914717 >> 4 ^ 118089269));
                        }
                        else if (sumList[j] == StringTable.LiteralTable.Decode(372020941 ^ 372029309))
                        {
                            _strBuilder.Append(StringTable.LiteralTable.Decode(768412148 ^ 768128458) + ReportPrintBase.FormatFontTag(fonts[4], PersianDateConverter.ConvertDigitsByLanguage(goodList[i][j])) + StringTable.LiteralTable.Decode(-1533357293 ^ -1533387273));
                        }
                        else if (sumList[j] == StringTable.LiteralTable.Decode(1844167893 ^ 1844137043) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.LiteralTable.Decode(~1172112416 ^ -1172117853))
                        {
                            _strBuilder.Append(StringTable.LiteralTable.Decode(unchecked(-1599680126 + 2024850310) ^ 424814902) + ReportPrintBase.FormatFontTag(fonts[4], PersianDateConverter.ConvertDigitsByLanguage(goodList[i][j])) + StringTable.LiteralTable.Decode(768412148 ^ 768444176));
                        }
                    }
                    _strBuilder.Append("");
                }
            }


            // The description follows the same rule as in the order receipt: it must be enabled
            // and non-empty, and one table string is replaced by three spaces.
            if (DisplayData.SignDescList[0].DescEnable && DisplayData.SignDescList[0].Desc != "")
            {
                _strBuilder.Append("" + PersianDateConverter.ConvertDigitsByLanguage(DisplayData.SignDescList[0].Desc.Replace(StringTable.LiteralTable.Decode(427116870 >> 3 ^ 53408812), "   ")) + "");
            }
            if (DisplayData.SignDescList[0].SignEnable)
            {
                string signText = "";
                // signText starts with a size derived from num. Example: num 74 gives 74 * 0.4 =
                // 29.6, so the text begins "29.6mmj". double.ToString uses the current culture, so
                // some cultures print a comma as the decimal separator.
                if (DisplayData.SignDescList[0].SignDigitalEnable)
                {
                    signText = "" + (num * 0.4).ToString() + "mmj" + AppContext.PrintConstants.AppDirectory + StringTable.LiteralTable.Decode(-22371982 ^ -508576442 ^ 520149122);
                }
                // The marker strings in the bill number again pick the layout. In the combined
                // branch signText follows Sign1 for every count, while in the other branch it
                // follows Sign2 for two or four signs and sits on its own between Sign2 and Sign3
                // for three.
                if (billNumber.Contains("滚动") || billNumber.Contains("二维码"))
                {
                    if (DisplayData.SignDescList[0].SignCount == 1)
                    {
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "" + signText);
                    }
                    else if (DisplayData.SignDescList[0].SignCount == 2)
                    {
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "" + signText);
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign2) + "");
                    }
                    else if (DisplayData.SignDescList[0].SignCount == 3)
                    {
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "" + signText);
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign2) + "");
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign3) + "");
                    }
                    else if (DisplayData.SignDescList[0].SignCount == 4)
                    {
                        _strBuilder.Append(" " + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "" + signText);
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign2) + "");
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign3) + "");
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign4) + "");
                    }
                    _strBuilder.Append("");
                }
                else
                {
                    if (DisplayData.SignDescList[0].SignCount == 1)
                    {
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "" + signText);
                    }
                    else if (DisplayData.SignDescList[0].SignCount == 2)
                    {
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "");
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign2) + "" + signText);
                    }
                    else if (DisplayData.SignDescList[0].SignCount == 3)
                    {
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "");
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign2) + "");
                        _strBuilder.Append("" + signText + "");
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign3) + "");
                    }
                    else if (DisplayData.SignDescList[0].SignCount == 4)
                    {
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign1) + "");
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign2) + "" + signText);
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign3) + "");
                        _strBuilder.Append("" + ReportPrintBase.FormatFontTag(fonts[3], DisplayData.SignDescList[0].Sign4) + "");
                    }
                }
            }

            _strBuilder.Append(StringTable.LiteralTable.Decode(-1527774831 ^ -1527737901));

            // Contact lines follow the Tel/Address value-3 rule and are joined without line
            // breaks, then placed between the fixed text written on this call.
            if (DisplayData.Tel == 3 || DisplayData.Address == 3)
            {
                string contact = "";
                if (DisplayData.Tel == 3)
                {
                    contact = contact + ReportPrintBase.FormatFontTag(fonts[1], PersianDateConverter.ConvertDigitsByLanguage(DisplayData.TelText)) + "";
                }
                if (DisplayData.Address == 3)
                {
                    contact = contact + ReportPrintBase.FormatFontTag(fonts[2], DisplayData.AddressText) + "";
                }
                _strBuilder.Append("swM" + contact + "WRcmaj");
            }
            // PrintDate equal to 2 adds a line with the current time in HH:mm:ss and today's date
            // formatted by FormatPersianDateNumeric. PrintDateColor equal to 1 chooses the second
            // FONT NAME value.
            if (DisplayData.PrintDate == 2)
            {
                string param = "<FONT NAME=3315>";
                if (DisplayData.PrintDateColor == 1)
                {
                    param = "<FONT NAME=3630>";
                }
                _strBuilder.Append("<BR><CENTER>" + param + "" + font + "" + "打印时间:" + PersianDateConverter.ConvertDigitsByLanguage(DateTime.Now.ToString("HH:mm:ss")) + " " + PersianDateConverter.ConvertDigitsByLanguage(PersianDateConverter.FormatPersianDateNumeric(DateTime.Today)));
                _strBuilder.Append("<BR><BR></CENTER>");
            }

            // The font string from BuildFishDocument is appended again before the cut command, and
            // the cut carries AppContext.PrintConstants.ServerPort followed by the fixed "^A0"
            // suffix.
            _strBuilder.Append(font);
            _strBuilder.Append("<CUT>" + AppContext.PrintConstants.ServerPort + "^A0</CUT>");
            return _strBuilder.ToString();
        }
    }
}
