/*
 * Builds report text for printing as strings: tables of the checks tied to one finance record,
 * and, for a source record, its finance entries, the checks attached to them, the total paid and
 * balance rows. Each public method loads its data through Finance.FinanceFill or Check.CheckFill
 * and turns each record into a row of text cells: row number, id, type, date from
 * PersianDateHelper, and amount from Utils.ToNumberString. Each cell is wrapped in fragments from
 * StringTable.StringDecoder.Lookup and appended to a StringBuilder. The finance reports gather the
 * checks of entries of one finance type, tag each check with its entry's id, and pass the list to
 * one of four private check-table builders, picked by report variant. Switches in
 * Utils.DisplayData (FactorFinance, FactorFinanceDebtor, PreDebtor) decide which sections appear,
 * and CurrencyLabel.Currency is read into the headings each time a method runs.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using Formatting;
using ReceiptPrinting2;

namespace Reports
{
    /// <summary>
    /// All members are static and keep no state between calls. Each method reads its data anew on
    /// every call and returns the finished text, so two calls with the same arguments can differ if
    /// the stored finance or check records change in between.
    /// </summary>
    internal class ReportBuilder : ReceiptPrinter
    {
        /// <summary>
        /// Returns the checks of one finance record as a six-column table (row number, CheckID,
        /// CheckNumber, CheckTo, date, amount), or an empty string when none are found.
        /// documentKind picks the check type to load, and the header labels also decide which
        /// output fragment each column gets.
        /// </summary>
        public static string BuildCheckTable(int financeID, int documentKind)
        {
            // Stays empty unless documentKind is one of the four kinds tested below; the empty
            // value is still passed to CheckFill, so what happens then depends on what CheckFill
            // returns for it.
            string checkType = "";

            // The kinds 4, 5, 17 and 18 each map to their own looked-up check type. The chain is
            // an if/else, so at most one branch runs and any other kind leaves checkType
            // unchanged.
            if (documentKind == 4)
            {
                checkType = StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085161429);
            }
            else if (documentKind == 5)
            {
                checkType = StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764445899);
            }
            else if (documentKind == 17)
            {
                checkType = StringTable.StringDecoder.Lookup(735564787 ^ 735490223);
            }
            else if (documentKind == 18)
            {
                checkType = StringTable.StringDecoder.Lookup(-1377291775 ^ -1377218101);
            }

            List<Check> checkList = new List<Check>();
            // CheckFill returns the checks of the chosen type for this finance record. Their order
            // in the list sets the printed row numbers, so the table follows whatever order
            // CheckFill returns.
            checkList = Check.CheckFill(checkType, financeID);

            // With no checks the method returns an empty string before building anything, so a
            // caller can append the result unconditionally. This also guarantees that
            // itemCheckList[0] exists in the body loop further down.
            if (checkList.Count == 0)
            {
                return "";
            }

            // The six labels serve twice: their count sizes every row array, and the heading and
            // body loops compare against them to pick each column's fragment. A label that changes
            // here must change in both comparison chains below.
            List<string> headerCheckList = new List<string>();
            List<string[]> itemCheckList = new List<string[]>();
            headerCheckList.Add(StringTable.StringDecoder.Lookup(735564787 ^ 735570879));
            headerCheckList.Add(StringTable.StringDecoder.Lookup(-1419697735 ^ -1419458649));
            headerCheckList.Add(StringTable.StringDecoder.Lookup(~235327713 ^ -235091662));
            headerCheckList.Add(StringTable.StringDecoder.Lookup(-1898013432 ^ -1898218680));
            headerCheckList.Add(StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021415287));
            // The amount label embeds CurrencyLabel.Currency between two looked-up pieces. The
            // comparisons further down rebuild this text with the currency at that moment, so the
            // currency must not change during the call or the amount column drops out of the
            // output.
            headerCheckList.Add(StringTable.StringDecoder.Lookup(64147375 ^ 64119053) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-1377291775 ^ -1377303147));

            // One row per check, numbered from 1. For example, three checks give rows "1", "2" and
            // "3", whatever their CheckID values.
            for (int i = 0; i < checkList.Count; i++)
            {
                // The array length equals the header count, so cell z of every row lines up with
                // header z when the body loop walks them together.
                string[] item = new string[headerCheckList.Count];
                item[0] = (i + 1).ToString();
                item[1] = checkList[i].CheckID.ToString();
                item[2] = checkList[i].CheckNumber;
                item[3] = checkList[i].CheckTo;
                // The date is formatted by language here, and the amount is formatted with
                // ToNumberString. The body loop later runs every cell, these included, through
                // ConvertDigitsByLanguage.
                item[4] = PersianDateHelper.FormatDateByLanguage(checkList[i].CheckDate);
                item[5] = Utils.ToNumberString(checkList[i].CheckPrice, true);
                itemCheckList.Add(item);
            }

            StringBuilder stringBuilder = new StringBuilder();
            // The opening fragment goes first and the closing fragment at the end is appended
            // unconditionally, so the two always come as a pair in the returned text.
            stringBuilder.Append(StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 264024173));
            if (headerCheckList != null)
            {
                // This fragment opens the heading row, and the fragment appended after the header
                // loop closes it.
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253605868));
                foreach (string item in headerCheckList)
                {
                    // Each header label is compared with six looked-up texts, and the first match
                    // wraps ConvertDigitsByLanguage(label) in that branch's own prefix and suffix.
                    // A label equal to none of the six is emitted nowhere, so the header row can
                    // be shorter than the data.
                    if (item == StringTable.StringDecoder.Lookup(440674665 ^ 440668453))
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(944915362 ^ 945268036) + PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(-370340105 ^ -370295817));
                    }
                    else if (item == StringTable.StringDecoder.Lookup(~235327713 ^ -235091712))
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826604915) + PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882281503));
                    }
                    else if (item == StringTable.StringDecoder.Lookup(2029107516 ^ 2029281040))
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(1503966762 ^ 1503744204) + PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(237625218 ^ 237595266));
                    }
                    else if (item == StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095743722))
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-27293061 ^ -27628387) + PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(unchecked(-(-543089302)) ^ 543053718));
                    }
                    else if (item == StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021415287))
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087723582) + PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538857440));
                    }
                    else if (item == StringTable.StringDecoder.Lookup(944915362 ^ 944958720) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-369521761 ^ -369509365))
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087723582) + PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(1722162927 ^ 1722199023));
                    }
                }
                // This fragment closes the heading row. The data rows are appended after it.
                stringBuilder.Append(StringTable.StringDecoder.Lookup(~1616439396 ^ -1616404001));

                // One output row per check, in the order the rows were built.
                for (int i = 0; i < itemCheckList.Count; i++)
                {
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(2029107516 ^ 2029063952));
                    // The column count is taken from the first row. Every row was created with the
                    // header count, so this equals headerCheckList.Count, and the earlier
                    // empty-list return ensures row 0 exists.
                    for (int z = 0; z < itemCheckList[0].Length; z++)
                    {
                        // The branch is chosen by the column's header label, not by its index.
                        // Each branch has its own prefix and suffix around the converted cell, and
                        // a column whose label matches none of the texts is skipped in every row,
                        // just as in the heading row.
                        if (headerCheckList[z] == StringTable.StringDecoder.Lookup(-27293061 ^ -27282889))
                        {
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(1884042494 ^ 1883886104) + PersianDateHelper.ConvertDigitsByLanguage(itemCheckList[i][z]) + StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409190687));
                        }
                        else if (headerCheckList[z] == StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13717699))
                        {
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1911792827 ^ -1911964253) + PersianDateHelper.ConvertDigitsByLanguage(itemCheckList[i][z]) + StringTable.StringDecoder.Lookup(2030474622 ^ 2030444670));
                        }
                        else if (headerCheckList[z] == StringTable.StringDecoder.Lookup(~2003121601 ^ -2002834414))
                        {
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1513721920 ^ -1513912026) + PersianDateHelper.ConvertDigitsByLanguage(itemCheckList[i][z]) + StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054235729));
                        }
                        else if (headerCheckList[z] == StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830506113))
                        {
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(604594785 ^ 604800135) + PersianDateHelper.ConvertDigitsByLanguage(itemCheckList[i][z]) + StringTable.StringDecoder.Lookup(-88607531 ^ -88653355));
                        }
                        else if (headerCheckList[z] == StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42720845))
                        {
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1397183281 ^ -1396880855) + PersianDateHelper.ConvertDigitsByLanguage(itemCheckList[i][z]) + StringTable.StringDecoder.Lookup(-88607531 ^ -88653355));
                        }
                        else if (headerCheckList[z] == StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021388133) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79522114))
                        {
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121342860) + PersianDateHelper.ConvertDigitsByLanguage(itemCheckList[i][z]) + StringTable.StringDecoder.Lookup(1553791176 ^ 1553747400));
                        }
                    }
                    // This fragment closes one check's row before the next row begins.
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(735564787 ^ 735536567));
                }
            }
            // The closing fragment is appended after all rows and balances the opening fragment
            // appended earlier.
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-394553237 ^ -394580427));

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Returns the checks of one finance record as a single running text rather than a table:
        /// each check's number, date, amount and currency, each check in turn, behind a looked-up
        /// lead. It returns an empty string when there are no checks.
        /// </summary>
        public static string CheckSummary(int financeID, int documentKind)
        {
            // The text is built by string concatenation, one piece per check, and trimmed and
            // prefixed once the loop ends.
            string summary = "";
            string checkType = "";

            // This uses the same four document kinds as BuildCheckTable, each mapped to its own
            // looked-up check type. Any other kind leaves checkType empty.
            if (documentKind == 4)
            {
                checkType = StringTable.StringDecoder.Lookup(440674665 ^ 440748179);
            }
            else if (documentKind == 5)
            {
                checkType = StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155876855);
            }
            else if (documentKind == 17)
            {
                checkType = StringTable.StringDecoder.Lookup(-2104952222 ^ -2104911554);
            }
            else if (documentKind == 18)
            {
                checkType = StringTable.StringDecoder.Lookup(-394553237 ^ -394593375);
            }

            List<Check> checkList = new List<Check>();
            checkList = Check.CheckFill(checkType, financeID);

            // With no checks the method returns an empty string right away. This also keeps the
            // Substring further down from running on an empty summary.
            if (checkList.Count == 0)
            {
                return "";
            }

            // Each check adds one entry: a looked-up opener, CheckNumber, a separator, the
            // formatted date, a separator, the formatted amount, a separator, the currency, and a
            // closing piece. Unlike the tables, nothing here goes through ConvertDigitsByLanguage.
            for (int i = 0; i < checkList.Count; i++)
            {
                summary = summary + StringTable.StringDecoder.Lookup(~1659286962 ^ -1659065019) + checkList[i].CheckNumber + StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1420898490) + PersianDateHelper.FormatDateByLanguage(checkList[i].CheckDate) + StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625746378) + Utils.ToNumberString(checkList[i].CheckPrice, true) + StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462826020) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(1722162927 ^ 1722162557);
            }

            // Cuts the last two characters off the joined text, which trims the end of the final
            // check's closing piece only. For example, with two checks, entry one stays whole and
            // entry two loses its last two characters. The looked-up lead is then put in front.
            summary = StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13894555) + summary.Substring(0, summary.Length - 2);
            return summary;
        }

        /// <summary>
        /// Builds the finance section for a source record: a table or a one-line summary of its
        /// entries, then the checks attached to them, then a balance row and an earlier-debt row.
        /// label selects the entries and the balance captions, checkType selects the checks, and
        /// sourceName goes into the headings. lang picks the font set, and debtDown and debtOver
        /// feed the balance arithmetic.
        /// </summary>
        public static string FinanceReport(int sourceID, string label, string checkType, string sourceName, bool lang, double debtDown, double debtOver)
        {
            #region Fonts

            // DisplayInfo is read once and supplies the fonts and the FactorFinance and
            // FactorFinanceDebtor switches. The PreDebtor switch further down is read again from
            // Utils.DisplayData instead.
            DisplayInfo displayInfo = Utils.DisplayData;

            // Of the five fonts, this method and BuildCheckRows use fonts[3] for titles, headings
            // and totals and fonts[4] for data cells.
            Font[] fonts = new Font[5];
            fonts[0] = displayInfo.Fonts[0];
            fonts[1] = displayInfo.Fonts[1];
            fonts[2] = displayInfo.Fonts[2];
            fonts[3] = displayInfo.Fonts[3];
            fonts[4] = displayInfo.Fonts[4];

            // With lang false, the whole set switches to Fonts[5] to Fonts[9], so
            // displayInfo.Fonts needs at least ten entries for that path.
            if (!lang)
            {
                fonts[0] = displayInfo.Fonts[5];
                fonts[1] = displayInfo.Fonts[6];
                fonts[2] = displayInfo.Fonts[7];
                fonts[3] = displayInfo.Fonts[8];
                fonts[4] = displayInfo.Fonts[9];
            }

            #endregion

            List<Finance> financeList = new List<Finance>();
            // FinanceFill loads the entries for this label and source id. Their order sets the row
            // numbers and the order in which their checks are gathered.
            financeList = Finance.FinanceFill(label, sourceID);
            List<Check> checkList = new List<Check>();
            // The sum of all entry amounts feeds both the total row and the two balance
            // calculations. It stays 0 when no entries are found.
            double financePrice = 0;
            StringBuilder stringBuilder = new StringBuilder();

            // With no entries the table, checks and balance row are all skipped. The earlier-debt
            // row further down still runs, with financePrice 0.
            if (financeList.Count > 0)
            {
                #region Table Header

                // Five headings: row number, two labels that end with sourceName, date, and an
                // amount label carrying the currency. Each row array below is sized from this
                // count.
                List<string> headerList = new List<string>();
                List<string[]> itemList = new List<string[]>();
                headerList.Add(StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133382413));
                headerList.Add(StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014930285) + sourceName);
                headerList.Add(StringTable.StringDecoder.Lookup(64147375 ^ 64432357) + sourceName);
                headerList.Add(StringTable.StringDecoder.Lookup(-1189040691 ^ -1189041795));
                headerList.Add(StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 898079142) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149510195));

                // Each entry becomes one row of five cells and adds its amount to the running
                // total.
                for (int i = 0; i < financeList.Count; i++)
                {
                    string[] item = new string[headerList.Count];
                    item[0] = (i + 1).ToString();
                    item[1] = financeList[i].FinanceID.ToString();
                    // GetFinanceType turns the stored FinanceType into the text shown in the type
                    // column.
                    item[2] = Finance.GetFinanceType(financeList[i].FinanceType);
                    item[3] = PersianDateHelper.FormatDateByLanguage(financeList[i].FinanceDate);
                    item[4] = Utils.ToNumberString(financeList[i].FinancePrice, true);
                    itemList.Add(item);
                    // Every entry's amount counts toward the total, whatever its type. Only the
                    // check collection below depends on the type.
                    financePrice += financeList[i].FinancePrice;

                    #region Check IN

                    // Only entries whose FinanceType equals this one looked-up text bring in
                    // checks. Entries of other types appear in the table but add no check rows.
                    if (financeList[i].FinanceType == StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047981931))
                    {
                        List<Check> checks = new List<Check>();
                        // Loads the checks of the caller's checkType that belong to this entry's
                        // id.
                        checks = Check.CheckFill(checkType, financeList[i].FinanceID);

                        foreach (Check check in checks)
                        {
                            // Each check is tagged with its owning entry's id, and the check table
                            // prints CheckTag in its third column. For example, checks loaded for
                            // entries 12 and 15 show 12 and 15 there, so a reader can tie each
                            // check to its entry.
                            check.CheckTag = financeList[i].FinanceID;
                        }
                        // The checks are appended in entry order, so one entry's checks stay
                        // together and the check table numbers them from 1 across all entries.
                        checkList.AddRange(checks);
                    }

                    #endregion
                }

                #endregion

                #region Show Finances

                // All visible entry output, including the check table, appears only when
                // FactorFinance is 2. Any other value skips straight to the balance section.
                if (displayInfo.FactorFinance == 2)
                {
                    // With more than one entry the full table is built: a title row, a heading
                    // row, one row per entry and a total row.
                    if (financeList.Count > 1)
                    {
                        // The title row carries sourceName plus a looked-up suffix, run through
                        // ConvertDigitsByLanguage and set in fonts[3].
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -62948162) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(sourceName + StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149719101))) + StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176727725));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121559874));
                        // Each heading is run through ConvertDigitsByLanguage, set in fonts[3] and
                        // wrapped in its own looked-up cell fragments. The indexes 0 to 4 follow
                        // the order in which headerList was filled.
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-1419697735 ^ -1419460439) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList[0])) + StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141692053));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290295780) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList[1])) + StringTable.StringDecoder.Lookup(237625218 ^ 237595266));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 533899235) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList[2])) + StringTable.StringDecoder.Lookup(1674160567 ^ 1674124471));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076915040) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList[3])) + StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1120970816));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(~2103904859 ^ -2103634764) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList[4])) + StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009100372));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-1282640977 ^ -1282619925));

                        // Data rows use fonts[4], and their cells are indexed 0 to 4 in the same
                        // order as the headings.
                        for (int i = 0; i < itemList.Count; i++)
                        {
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1898013432 ^ -1898042588));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -156170911) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList[i][0])) + StringTable.StringDecoder.Lookup(1447767909 ^ 1447795301));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1061707758) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList[i][1])) + StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151714634));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290294988) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList[i][2])) + StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642282317));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326558579) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList[i][3])) + StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16333890));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(1790461617 ^ 1790812247) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList[i][4])) + StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549299892));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 419033988));
                        }

                        // The total row pairs a caption, built from looked-up pieces with
                        // sourceName and the currency, with the formatted sum. For example,
                        // entries of 200,000 and 350,000 give a total of 550,000, which is then
                        // run through ConvertDigitsByLanguage.
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-1919908198 ^ -1919586406) + FormatFontTag(fonts[3], StringTable.StringDecoder.Lookup(1224177223 ^ 1223859971) + sourceName + StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -353965198) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587598111)) + StringTable.StringDecoder.Lookup(-486045973 ^ -486379647) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(financePrice, true))) + StringTable.StringDecoder.Lookup(-892737463 ^ -892772771));
                    }
                    else if (financeList.Count == 1)
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356301344) + FormatFontTag(fonts[3], StringTable.StringDecoder.Lookup(-72017439 ^ -72290185) + sourceName + StringTable.StringDecoder.Lookup(237625218 ^ 237778470) + PersianDateHelper.ConvertDigitsByLanguage(itemList[0][3]) + StringTable.StringDecoder.Lookup(735564787 ^ 735568999)) + StringTable.StringDecoder.Lookup(1561915210 ^ 1562183200) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(financePrice, true))) + StringTable.StringDecoder.Lookup(~1455519614 ^ -1455538539));
                    }

                    // The check table is appended in both the single-entry and the multi-entry
                    // case. BuildCheckRows returns an empty string when no checks were gathered.
                    stringBuilder.Append(BuildCheckRows(sourceName, fonts, checkList));
                }

                #endregion

                #region Debt

                // The balance row appears only when FactorFinanceDebtor is 2, and it does not
                // depend on FactorFinance.
                if (displayInfo.FactorFinanceDebtor == 2)
                {
                    // The balance is debtDown minus the sum paid. For example, debtDown 1,000,000
                    // with entries of 400,000 and 300,000 gives 300,000 (positive branch), and
                    // entries totalling 1,200,000 give -200,000 (negative branch).
                    double finan = debtDown - financePrice;
                    string dbs = "";

                    // The sign test is on the raw double, so any nonzero remainder, even a
                    // fractional one, produces a row.
                    if (finan > 0)
                    {
                        // For a positive balance, label is compared with two looked-up texts, and
                        // a match picks the first caption. Any other label takes the second. Both
                        // captions embed the currency.
                        if (label == StringTable.StringDecoder.Lookup(1447767909 ^ 1447718977) || label == StringTable.StringDecoder.Lookup(-1911792827 ^ -1911735501))
                        {
                            dbs = StringTable.StringDecoder.Lookup(unchecked(-(235476944)) ^ -235732494) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(1722162927 ^ 1722165627);
                        }
                        else
                        {
                            dbs = StringTable.StringDecoder.Lookup(~-743672600 ^ 743858919) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162894109);
                        }
                    }
                    else if (finan < 0)
                    {
                        // The amount is negated so the row always prints a positive number, while
                        // the chosen caption carries the direction.
                        finan = finan * -1;
                        // For a negative balance, the same kind of two-text label test picks
                        // between the two captions of this branch.
                        if (label == StringTable.StringDecoder.Lookup(~235327713 ^ -235376582) || label == StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625518220))
                        {
                            dbs = StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882102511) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-394553237 ^ -394547201);
                        }
                        else
                        {
                            dbs = StringTable.StringDecoder.Lookup(-370340105 ^ -370612427) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-2070242077 ^ -2070238345);
                        }
                    }

                    // A balance of exactly 0 leaves dbs empty, and no row is written.
                    if (dbs != "")
                    {
                        // The balance row puts the caption and the absolute amount side by side in
                        // fonts[3], with the amount run through ConvertDigitsByLanguage.
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 277922072) + FormatFontTag(fonts[3], dbs) + StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 264027991) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(finan, true))) + StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79554754));
                    }
                }

                #endregion
            }

            #region PriceText

            // This earlier-debt row is outside the entries check, so it can appear even when no
            // entries were found. It needs label to equal one looked-up text and PreDebtor to be
            // 2.
            if (label == StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625514974) && Utils.DisplayData.PreDebtor == 2)
            {
                // This adds debtOver to the balance. For example, debtDown 500, paid 700 and
                // debtOver 150 give -50, so the negative caption is used with the amount 50.
                double finan = debtDown - financePrice + debtOver;
                string dbs = "";

                // The sign test casts to long, which drops the fraction toward zero. So 0.6 and
                // -0.4 both count as 0 and no row is written, while the printed amount keeps its
                // fraction.
                if ((long)finan > 0)
                {
                    dbs = StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983978136) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(~235327713 ^ -235333494);
                }
                else if ((long)finan < 0)
                {
                    // A negative balance is flipped to a positive amount, and the second caption
                    // marks the direction.
                    finan = finan * -1;
                    dbs = StringTable.StringDecoder.Lookup(~-1871046682 ^ 1870660173) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054269125);
                }

                if (dbs != "")
                {
                    // The row has the same shape as the balance row above: the caption, then the
                    // amount run through ConvertDigitsByLanguage.
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(1039846130 ^ 1040131058) + FormatFontTag(fonts[3], dbs) + StringTable.StringDecoder.Lookup(-1338301230 ^ -1338061384) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(finan, true))) + StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054236485));
                }
            }

            #endregion

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Runs the same steps as BuildCheckTable with its own set of looked-up texts for check
        /// types, headings and fragments. It returns an empty string when the record has no checks
        /// of the chosen type.
        /// </summary>
        public static string BuildCheckLedger(int financeID, int documentKind)
        {
            string checkType = "";

            // The same four document kinds choose the check type. Any other kind leaves checkType
            // empty.
            if (documentKind == 4)
            {
                checkType = StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263731143);
            }
            else if (documentKind == 5)
            {
                checkType = StringTable.StringDecoder.Lookup(1447767909 ^ 1447710443);
            }
            else if (documentKind == 17)
            {
                checkType = StringTable.StringDecoder.Lookup(~1830991101 ^ -1831065506);
            }
            else if (documentKind == 18)
            {
                checkType = StringTable.StringDecoder.Lookup(~-1871046682 ^ 1870957523);
            }

            List<Check> checkList = new List<Check>();
            checkList = Check.CheckFill(checkType, financeID);

            // With no checks the method returns an empty string, which also ensures that
            // itemCheckList[0] exists in the body loop.
            if (checkList.Count == 0)
            {
                return "";
            }

            List<string> headerCheckList = new List<string>();
            List<string[]> itemCheckList = new List<string[]>();
            // The six labels here must stay equal to the comparison texts in the two loops below.
            // A label that matches none of them leaves its column out of every row.
            headerCheckList.Add(StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893280454));
            headerCheckList.Add(StringTable.StringDecoder.Lookup(unchecked(-(-543089302)) ^ 542836762));
            headerCheckList.Add(StringTable.StringDecoder.Lookup(-1338301230 ^ -1338061194));
            headerCheckList.Add(StringTable.StringDecoder.Lookup(-370340105 ^ -370613193));
            headerCheckList.Add(StringTable.StringDecoder.Lookup(1039846130 ^ 1040130080));
            // The amount label embeds the current currency, and the comparisons below rebuild it
            // the same way.
            headerCheckList.Add(StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233045736) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(1863725817 ^ 1863714157));

            // One row per check, numbered from 1: CheckID, CheckNumber, CheckTo, the formatted
            // date and the formatted amount.
            for (int i = 0; i < checkList.Count; i++)
            {
                string[] item = new string[headerCheckList.Count];
                item[0] = (i + 1).ToString();
                item[1] = checkList[i].CheckID.ToString();
                item[2] = checkList[i].CheckNumber;
                item[3] = checkList[i].CheckTo;
                item[4] = PersianDateHelper.FormatDateByLanguage(checkList[i].CheckDate);
                item[5] = Utils.ToNumberString(checkList[i].CheckPrice, true);
                itemCheckList.Add(item);
            }

            StringBuilder stringBuilder = new StringBuilder();
            // The opening fragment is written unconditionally, and the closing fragment at the end
            // balances it.
            stringBuilder.Append(StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095743738));
            if (headerCheckList != null)
            {
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42691793));
                foreach (string item in headerCheckList)
                {
                    // Each label is compared with six looked-up texts, and the first match wraps
                    // the label, run through ConvertDigitsByLanguage, in that branch's prefix and
                    // suffix.
                    if (item == StringTable.StringDecoder.Lookup(-1770700618 ^ -1771001292))
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983981148) + PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871235462));
                    }
                    else if (item == StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 277922452))
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113785032) + PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(-213747162 ^ -213725402));
                    }
                    else if (item == StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884514972))
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(1039846130 ^ 1040133140) + PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162926473));
                    }
                    else if (item == StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431369161))
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-486045973 ^ -486383603) + PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(-1770700618 ^ -1770654282));
                    }
                    else if (item == StringTable.StringDecoder.Lookup(-2104952222 ^ -2104684368))
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(944915362 ^ 945268036) + PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826264213));
                    }
                    else if (item == StringTable.StringDecoder.Lookup(-370340105 ^ -370613207) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538890572))
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(264320394 ^ 264557420) + PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(404862922 ^ 404816586));
                    }
                }
                stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79554706));

                // One output row per check, opened and closed by its own fragments.
                for (int i = 0; i < itemCheckList.Count; i++)
                {
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087375604));
                    // The columns are walked by index, but each cell's fragment comes from
                    // comparing its header label. The count comes from row 0, which the earlier
                    // empty-list return guarantees exists.
                    for (int z = 0; z < itemCheckList[0].Length; z++)
                    {
                        if (headerCheckList[z] == StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210585119))
                        {
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084930249) + PersianDateHelper.ConvertDigitsByLanguage(itemCheckList[i][z]) + StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253605064));
                        }
                        else if (headerCheckList[z] == StringTable.StringDecoder.Lookup(~307172915 ^ -306904256))
                        {
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -896288494) + PersianDateHelper.ConvertDigitsByLanguage(itemCheckList[i][z]) + StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39263622));
                        }
                        else if (headerCheckList[z] == StringTable.StringDecoder.Lookup(1722162927 ^ 1722020939))
                        {
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748443942) + PersianDateHelper.ConvertDigitsByLanguage(itemCheckList[i][z]) + StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32152081));
                        }
                        else if (headerCheckList[z] == StringTable.StringDecoder.Lookup(-1983353770 ^ -1983019370))
                        {
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(1923304432 ^ 1923525910) + PersianDateHelper.ConvertDigitsByLanguage(itemCheckList[i][z]) + StringTable.StringDecoder.Lookup(1790461617 ^ 1790505905));
                        }
                        else if (headerCheckList[z] == StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625749032))
                        {
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1189040691 ^ -1188738261) + PersianDateHelper.ConvertDigitsByLanguage(itemCheckList[i][z]) + StringTable.StringDecoder.Lookup(1521682207 ^ 1521725983));
                        }
                        else if (headerCheckList[z] == StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748442910) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-1419697735 ^ -1419700691))
                        {
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(~1659286962 ^ -1659065173) + PersianDateHelper.ConvertDigitsByLanguage(itemCheckList[i][z]) + StringTable.StringDecoder.Lookup(-1983353770 ^ -1983325866));
                        }
                    }
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210928345));
                }
            }
            // The closing fragment is appended after all rows.
            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326773227));

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Builds the same sections as FinanceReport with other texts: headings start with
        /// checkType instead of ending with sourceName, entry types come from GetFinanceTypeEn,
        /// totals use a docname caption, and checks go to BuildCheckRowsEn. The balance and
        /// earlier-debt logic is the same as in FinanceReport.
        /// </summary>
        public static string FinanceReportEn(int sourceID, string label, string checkType, string sourceName, bool lang, double debtDown, double debtOver)
        {
            // docname has a looked-up default and is replaced when checkType equals one other
            // looked-up text. It is used only in the total row and the single-entry line.
            string docname = StringTable.StringDecoder.Lookup(440674665 ^ 440517529);
            if (checkType == StringTable.StringDecoder.Lookup(-1983353770 ^ -1983312424))
            {
                docname = StringTable.StringDecoder.Lookup(-690839235 ^ -690533831);
            }

            #region Fonts

            DisplayInfo displayInfo = Utils.DisplayData;

            // As in FinanceReport, lang false switches to Fonts[5] to Fonts[9], and only fonts[3]
            // and fonts[4] are used in the output.
            Font[] fonts = new Font[5];
            fonts[0] = displayInfo.Fonts[0];
            fonts[1] = displayInfo.Fonts[1];
            fonts[2] = displayInfo.Fonts[2];
            fonts[3] = displayInfo.Fonts[3];
            fonts[4] = displayInfo.Fonts[4];

            if (!lang)
            {
                fonts[0] = displayInfo.Fonts[5];
                fonts[1] = displayInfo.Fonts[6];
                fonts[2] = displayInfo.Fonts[7];
                fonts[3] = displayInfo.Fonts[8];
                fonts[4] = displayInfo.Fonts[9];
            }

            #endregion

            List<Finance> financeList = new List<Finance>();
            // Entries are loaded by label and source id, the same call as in FinanceReport.
            financeList = Finance.FinanceFill(label, sourceID);
            List<Check> checkList = new List<Check>();
            double financePrice = 0;
            StringBuilder stringBuilder = new StringBuilder();

            if (financeList.Count > 0)
            {
                #region Table Header

                List<string> headerList = new List<string>();
                List<string[]> itemList = new List<string[]>();
                headerList.Add(StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 419213122));
                // The second and third headings begin with checkType and take a looked-up ending,
                // where FinanceReport appends sourceName instead.
                headerList.Add(checkType + StringTable.StringDecoder.Lookup(1863725817 ^ 1863571945));
                headerList.Add(checkType + StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 78112640));
                headerList.Add(StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409378509));
                headerList.Add(StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -177076839) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826231809));

                for (int i = 0; i < financeList.Count; i++)
                {
                    string[] item = new string[headerList.Count];
                    item[0] = (i + 1).ToString();
                    item[1] = financeList[i].FinanceID.ToString();
                    // GetFinanceTypeEn supplies the type text here. The other columns are filled
                    // exactly as in FinanceReport.
                    item[2] = Finance.GetFinanceTypeEn(financeList[i].FinanceType);
                    item[3] = PersianDateHelper.FormatDateByLanguage(financeList[i].FinanceDate);
                    item[4] = Utils.ToNumberString(financeList[i].FinancePrice, true);
                    itemList.Add(item);
                    // Every entry adds to the sum whatever its type, so the balance rows reflect
                    // all entries.
                    financePrice += financeList[i].FinancePrice;

                    #region Check IN

                    // Only entries with this one FinanceType bring in checks. The same expression
                    // is used in FinanceSummaryReportEn.
                    if (financeList[i].FinanceType == StringTable.StringDecoder.Lookup(~1659286962 ^ -1659283935))
                    {
                        List<Check> checks = new List<Check>();
                        checks = Check.CheckFill(checkType, financeList[i].FinanceID);

                        foreach (Check check in checks)
                        {
                            // Tagging each check with its entry's id fills the third column of the
                            // check table in BuildCheckRowsEn.
                            check.CheckTag = financeList[i].FinanceID;
                        }
                        checkList.AddRange(checks);
                    }

                    #endregion
                }

                #endregion

                #region Show Finances

                // Nothing from this section, the check table included, is written unless
                // FactorFinance is 2.
                if (displayInfo.FactorFinance == 2)
                {
                    if (financeList.Count > 1)
                    {
                        // The title row shows checkType, run through ConvertDigitsByLanguage, in
                        // fonts[3].
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 264024427) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(checkType)) + StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176727725));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134097049));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(1705203789 ^ 1705425245) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList[0])) + StringTable.StringDecoder.Lookup(-1865673342 ^ -1865637758));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(1884042494 ^ 1883886426) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList[1])) + StringTable.StringDecoder.Lookup(-2104952222 ^ -2104995998));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897765594) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList[2])) + StringTable.StringDecoder.Lookup(-655715979 ^ -655743883));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121318184) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList[3])) + StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 419033280));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-1911792827 ^ -1911965099) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList[4])) + StringTable.StringDecoder.Lookup(1553791176 ^ 1553747400));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(1884042494 ^ 1884062394));

                        // One row per entry, with five cells in fonts[4].
                        for (int i = 0; i < itemList.Count; i++)
                        {
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(2029107516 ^ 2029063952));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(1923304432 ^ 1923525910) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList[i][0])) + StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735256000));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826605511) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList[i][1])) + StringTable.StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785312012));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(604594785 ^ 604801773) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList[i][2])) + StringTable.StringDecoder.Lookup(-1919908198 ^ -1919929446));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1420902242) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList[i][3])) + StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587564939));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021603105) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList[i][4])) + StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140882422));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538857628));
                        }

                        // The total row caption combines looked-up pieces, docname and the
                        // currency. The amount is the sum of all entries.
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(735564787 ^ 735197939) + FormatFontTag(fonts[3], StringTable.StringDecoder.Lookup(~2103904859 ^ -2103632248) + docname + StringTable.StringDecoder.Lookup(1553791176 ^ 1553780118) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32118917)) + StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748443306) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(financePrice, true))) + StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748227028));
                    }
                    else if (financeList.Count == 1)
                    {
                        // A single entry gets one line with docname and its date, and the amount
                        // equals that entry's amount.
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(2049848695 ^ 2049694839) + FormatFontTag(fonts[3], StringTable.StringDecoder.Lookup(2065457693 ^ 2065271125) + docname + StringTable.StringDecoder.Lookup(1698825688 ^ 1699212928) + PersianDateHelper.ConvertDigitsByLanguage(itemList[0][3]) + StringTable.StringDecoder.Lookup(1790461617 ^ 1790472485)) + StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 419212458) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(financePrice, true))) + StringTable.StringDecoder.Lookup(-1377291775 ^ -1377270763));
                    }

                    // checkType is passed on so the check table's title, third heading and total
                    // caption can include it.
                    stringBuilder.Append(BuildCheckRowsEn(sourceName, fonts, checkList, checkType));
                }

                #endregion

                #region Debt

                if (displayInfo.FactorFinanceDebtor == 2)
                {
                    // The balance is debtDown minus all entry amounts. A positive and a negative
                    // result each pick between two captions by comparing label with two looked-up
                    // texts.
                    double finan = debtDown - financePrice;
                    string dbs = "";

                    if (finan > 0)
                    {
                        if (label == StringTable.StringDecoder.Lookup(-1397183281 ^ -1397099541) || label == StringTable.StringDecoder.Lookup(-655715979 ^ -655625981))
                        {
                            dbs = StringTable.StringDecoder.Lookup(1705203789 ^ 1705423649) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356082868);
                        }
                        else
                        {
                            dbs = StringTable.StringDecoder.Lookup(64147375 ^ 64431157) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(1553791176 ^ 1553780572);
                        }
                    }
                    else if (finan < 0)
                    {
                        // The amount is flipped to positive, and the caption shows the direction.
                        finan = finan * -1;
                        if (label == StringTable.StringDecoder.Lookup(1722162927 ^ 1722237387) || label == StringTable.StringDecoder.Lookup(371085336 ^ 371142766))
                        {
                            dbs = StringTable.StringDecoder.Lookup(1923304432 ^ 1923522666) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014713273);
                        }
                        else
                        {
                            dbs = StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 264027473) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-1763110146 ^ -1763105430);
                        }
                    }

                    // A balance of exactly 0 writes no row.
                    if (dbs != "")
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-1123098292 ^ -1123350452) + FormatFontTag(fonts[3], dbs) + StringTable.StringDecoder.Lookup(-1770700618 ^ -1771001380) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(finan, true))) + StringTable.StringDecoder.Lookup(~2003121601 ^ -2003141590));
                    }
                }

                #endregion
            }

            #region PriceText

            // The earlier-debt row needs label to equal one looked-up text and PreDebtor to be 2.
            // It runs even when no entries were found, in which case financePrice is 0.
            if (label == StringTable.StringDecoder.Lookup(~307172915 ^ -307120408) && Utils.DisplayData.PreDebtor == 2)
            {
                // For example, debtDown 800 with nothing paid and debtOver 200 gives 1,000, which
                // takes the positive caption.
                double finan = debtDown - financePrice + debtOver;
                string dbs = "";

                // The long casts truncate toward zero, so a balance between -1 and 1 writes no
                // row, while larger values print with their fraction.
                if ((long)finan > 0)
                {
                    dbs = StringTable.StringDecoder.Lookup(-27293061 ^ -27631183) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748259412);
                }
                else if ((long)finan < 0)
                {
                    finan = finan * -1;
                    dbs = StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42874621) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054269125);
                }

                if (dbs != "")
                {
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(1524631828 ^ 1525014548) + FormatFontTag(fonts[3], dbs) + StringTable.StringDecoder.Lookup(2029107516 ^ 2029277270) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(finan, true))) + StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32151813));
                }
            }

            #endregion

            return stringBuilder.ToString();
        }

        /// <summary>
        /// The slip version of FinanceReport: the same loading, check tagging, total and balance
        /// logic, but with a fixed font set and BuildSlipCheckRows for the checks. There is no lang
        /// parameter.
        /// </summary>
        public static string FinanceSlipReport(int sourceID, string label, string checkType, string sourceName, double debtDown, double debtOver)
        {
            #region Fonts

            DisplayInfo displayInfo = Utils.DisplayData;

            Font[] fonts = new Font[5];
            // The slip always uses Fonts[10] to Fonts[14], whatever the language, so
            // displayInfo.Fonts needs at least fifteen entries.
            fonts[0] = displayInfo.Fonts[10];
            fonts[1] = displayInfo.Fonts[11];
            fonts[2] = displayInfo.Fonts[12];
            fonts[3] = displayInfo.Fonts[13];
            fonts[4] = displayInfo.Fonts[14];

            #endregion

            List<Finance> financeList = new List<Finance>();
            // The entries and their order come from FinanceFill for this label and source id.
            financeList = Finance.FinanceFill(label, sourceID);
            List<Check> checkList = new List<Check>();
            double financePrice = 0;
            StringBuilder stringBuilder = new StringBuilder();

            if (financeList.Count > 0)
            {
                #region Table Header

                List<string> headerList = new List<string>();
                List<string[]> itemList = new List<string[]>();
                // Unlike FinanceReport, only the third heading appends sourceName. The second is a
                // plain looked-up label.
                headerList.Add(StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466856308));
                headerList.Add(StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63266508));
                headerList.Add(StringTable.StringDecoder.Lookup(1553791176 ^ 1553538946) + sourceName);
                headerList.Add(StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871190070));
                headerList.Add(StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462792916) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-903627286 ^ -903640450));

                // Each entry gives five cells: row number, FinanceID, type text from
                // GetFinanceType, formatted date and formatted amount.
                for (int i = 0; i < financeList.Count; i++)
                {
                    string[] item = new string[headerList.Count];
                    item[0] = (i + 1).ToString();
                    item[1] = financeList[i].FinanceID.ToString();
                    item[2] = Finance.GetFinanceType(financeList[i].FinanceType);
                    item[3] = PersianDateHelper.FormatDateByLanguage(financeList[i].FinanceDate);
                    item[4] = Utils.ToNumberString(financeList[i].FinancePrice, true);
                    itemList.Add(item);
                    financePrice += financeList[i].FinancePrice;

                    #region Check IN

                    // Only entries of this one FinanceType have their checks loaded and tagged
                    // with the entry id.
                    if (financeList[i].FinanceType == StringTable.StringDecoder.Lookup(-1377291775 ^ -1377292691))
                    {
                        List<Check> checks = new List<Check>();
                        checks = Check.CheckFill(checkType, financeList[i].FinanceID);

                        foreach (Check check in checks)
                        {
                            check.CheckTag = financeList[i].FinanceID;
                        }
                        checkList.AddRange(checks);
                    }

                    #endregion
                }

                #endregion

                #region Show Finances

                // The table or single line and the check table are written only when FactorFinance
                // is 2.
                if (displayInfo.FactorFinance == 2)
                {
                    if (financeList.Count > 1)
                    {
                        // The title row shows sourceName plus a looked-up suffix in fonts[3], the
                        // fourth font of the slip set.
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 152019568) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(sourceName + StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642589143))) + StringTable.StringDecoder.Lookup(-1763110146 ^ -1763072790));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(1674160567 ^ 1674125211));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(148904906 ^ 149289690) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList[0])) + StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354175192));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764739297) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList[1])) + StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326772405));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(388064172 << 5 ^ -467034728) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList[2])) + StringTable.StringDecoder.Lookup(-1919908198 ^ -1919929446));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-369521761 ^ -369335417) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList[3])) + StringTable.StringDecoder.Lookup(944915362 ^ 944961186));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1871046682 ^ 1870663613) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList[4])) + StringTable.StringDecoder.Lookup(1521682207 ^ 1521725983));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-1397183281 ^ -1397220725));

                        // Data rows use fonts[4], and each cell is run through
                        // ConvertDigitsByLanguage.
                        for (int i = 0; i < itemList.Count; i++)
                        {
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1365633708 ^ -1365597320));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642588843) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList[i][0])) + StringTable.StringDecoder.Lookup(237625218 ^ 237595266));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(~307172915 ^ -306904674) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList[i][1])) + StringTable.StringDecoder.Lookup(-370340105 ^ -370295817));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(-392576309 ^ -392418803) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList[i][2])) + StringTable.StringDecoder.Lookup(-1051640749 ^ -1051621037));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884515582) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList[i][3])) + StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1062011584));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140569764) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList[i][4])) + StringTable.StringDecoder.Lookup(440674665 ^ 440704105));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(-2093659045 ^ -2093614561));
                        }

                        // The total row caption includes sourceName and the currency, followed by
                        // the formatted sum of all entries.
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-1365633708 ^ -1365247702) + FormatFontTag(fonts[3], StringTable.StringDecoder.Lookup(1553791176 ^ 1553535372) + sourceName + StringTable.StringDecoder.Lookup(-690839235 ^ -690534297) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884833708)) + StringTable.StringDecoder.Lookup(-1189040691 ^ -1188740851) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(financePrice, true))) + StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7347532));
                    }
                    else if (financeList.Count == 1)
                    {
                        // With exactly one entry, only a caption with that entry's date and its
                        // amount is written.
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1061706690) + FormatFontTag(fonts[3], StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587875101) + sourceName + StringTable.StringDecoder.Lookup(-72017439 ^ -72290117) + PersianDateHelper.ConvertDigitsByLanguage(itemList[0][3]) + StringTable.StringDecoder.Lookup(1521682207 ^ 1521692811)) + StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014927597) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(financePrice, true))) + StringTable.StringDecoder.Lookup(1743095623 ^ 1743073619));
                    }

                    // BuildSlipCheckRows lays out the gathered checks with the same slip fonts.
                    stringBuilder.Append(BuildSlipCheckRows(sourceName, fonts, checkList));
                }

                #endregion

                #region Debt

                if (displayInfo.FactorFinanceDebtor == 2)
                {
                    // The balance is debtDown minus the sum paid, and its sign and the two-text
                    // label test pick the caption. A balance of exactly 0 writes nothing.
                    double finan = debtDown - financePrice;
                    string dbs = "";

                    if (finan > 0)
                    {
                        if (label == StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326783121) || label == StringTable.StringDecoder.Lookup(-2104952222 ^ -2104911340))
                        {
                            dbs = StringTable.StringDecoder.Lookup(-1865673342 ^ -1865810880) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-1763110146 ^ -1763105430);
                        }
                        else
                        {
                            dbs = StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 277922280) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79522114);
                        }
                    }
                    else if (finan < 0)
                    {
                        // The amount is negated so the printed figure is positive.
                        finan = finan * -1;
                        if (label == StringTable.StringDecoder.Lookup(-370340105 ^ -370388525) || label == StringTable.StringDecoder.Lookup(-1051640749 ^ -1051698139))
                        {
                            dbs = StringTable.StringDecoder.Lookup(2049848695 ^ 2049694855) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(~235327713 ^ -235333494);
                        }
                        else
                        {
                            dbs = StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1245172500) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-1051640749 ^ -1051653177);
                        }
                    }

                    if (dbs != "")
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32490351) + FormatFontTag(fonts[3], dbs) + StringTable.StringDecoder.Lookup(-1123098292 ^ -1123349108) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(finan, true))) + StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054236485));
                    }
                }

                #endregion
            }

            #region PriceText

            // The earlier-debt row needs a match on one looked-up label and PreDebtor equal to 2.
            // It can appear even when there are no entries.
            if (label == StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151720302) && Utils.DisplayData.PreDebtor == 2)
            {
                double finan = debtDown - financePrice + debtOver;
                string dbs = "";

                // The sign test casts to long, so only balances of at least 1 in size produce a
                // caption.
                if ((long)finan > 0)
                {
                    dbs = StringTable.StringDecoder.Lookup(-2093659045 ^ -2093963655) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(264320394 ^ 264307230);
                }
                else if ((long)finan < 0)
                {
                    finan = finan * -1;
                    dbs = StringTable.StringDecoder.Lookup(-892737463 ^ -892599779) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764366545);
                }

                if (dbs != "")
                {
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(1674160567 ^ 1674331593) + FormatFontTag(fonts[3], dbs) + StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63036459) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(finan, true))) + StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421107636));
                }
            }

            #endregion

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Another variant using the Fonts[10] to Fonts[14] set. It runs the same steps as
        /// FinanceSlipReport, with its own looked-up texts, and hands the checks to
        /// BuildSummaryCheckRows.
        /// </summary>
        public static string FinanceSummaryReport(int sourceID, string label, string checkType, string sourceName, double debtDown, double debtOver)
        {
            #region Fonts

            DisplayInfo displayInfo = Utils.DisplayData;

            Font[] fonts = new Font[5];
            fonts[0] = displayInfo.Fonts[10];
            fonts[1] = displayInfo.Fonts[11];
            fonts[2] = displayInfo.Fonts[12];
            fonts[3] = displayInfo.Fonts[13];
            fonts[4] = displayInfo.Fonts[14];

            #endregion

            List<Finance> financeList = new List<Finance>();
            // FinanceFill supplies the entries. With none, only the earlier-debt row can be
            // written.
            financeList = Finance.FinanceFill(label, sourceID);
            List<Check> checkList = new List<Check>();
            double financePrice = 0;
            StringBuilder stringBuilder = new StringBuilder();

            if (financeList.Count > 0)
            {
                #region Table Header

                List<string> headerList = new List<string>();
                List<string[]> itemList = new List<string[]>();
                // Five headings; the third appends sourceName and the fifth embeds the currency.
                headerList.Add(StringTable.StringDecoder.Lookup(-370340105 ^ -370332165));
                headerList.Add(StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054266253));
                headerList.Add(StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084930405) + sourceName);
                headerList.Add(StringTable.StringDecoder.Lookup(~-2096063659 ^ 2096062490));
                headerList.Add(StringTable.StringDecoder.Lookup(1447767909 ^ 1447788999) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356082868));

                // Each entry becomes one row and adds its amount to financePrice, which the total
                // and both balance rows use.
                for (int i = 0; i < financeList.Count; i++)
                {
                    string[] item = new string[headerList.Count];
                    item[0] = (i + 1).ToString();
                    item[1] = financeList[i].FinanceID.ToString();
                    item[2] = Finance.GetFinanceType(financeList[i].FinanceType);
                    item[3] = PersianDateHelper.FormatDateByLanguage(financeList[i].FinanceDate);
                    item[4] = Utils.ToNumberString(financeList[i].FinancePrice, true);
                    itemList.Add(item);
                    financePrice += financeList[i].FinancePrice;

                    #region Check IN

                    // Checks are loaded only for entries of this one FinanceType, and each is
                    // tagged with its entry's id.
                    if (financeList[i].FinanceType == StringTable.StringDecoder.Lookup(-690839235 ^ -690832047))
                    {
                        List<Check> checks = new List<Check>();
                        checks = Check.CheckFill(checkType, financeList[i].FinanceID);

                        foreach (Check check in checks)
                        {
                            check.CheckTag = financeList[i].FinanceID;
                        }
                        checkList.AddRange(checks);
                    }

                    #endregion
                }

                #endregion

                #region Show Finances

                // Entry and check output appears only when FactorFinance is 2, as in the other
                // variants.
                if (displayInfo.FactorFinance == 2)
                {
                    if (financeList.Count > 1)
                    {
                        // A table is built for more than one entry; a single entry gets a one-line
                        // caption with its date and amount.
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084928799) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(sourceName + StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140567404))) + StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149543347));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155953749));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(2029107516 ^ 2029279276) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList[0])) + StringTable.StringDecoder.Lookup(unchecked(-(-543089302)) ^ 543053718));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830505937) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList[1])) + StringTable.StringDecoder.Lookup(1503966762 ^ 1503920938));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -353966708) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList[2])) + StringTable.StringDecoder.Lookup(1884042494 ^ 1884062206));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095743758) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList[3])) + StringTable.StringDecoder.Lookup(404862922 ^ 404816586));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087723900) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList[4])) + StringTable.StringDecoder.Lookup(-1898013432 ^ -1898043384));
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(237625218 ^ 237595078));

                        for (int i = 0; i < itemList.Count; i++)
                        {
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(-88607531 ^ -88653063));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1338301230 ^ -1338064332) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList[i][0])) + StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893496136));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(2049848695 ^ 2049692561) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList[i][1])) + StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087376344));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 264027759) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList[i][2])) + StringTable.StringDecoder.Lookup(2065457693 ^ 2065487645));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13721231) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList[i][3])) + StringTable.StringDecoder.Lookup(1224177223 ^ 1224196935));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(-486045973 ^ -486379847) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList[i][4])) + StringTable.StringDecoder.Lookup(440674665 ^ 440704105));
                            stringBuilder.Append(StringTable.StringDecoder.Lookup(148904906 ^ 148942222));
                        }

                        // The total row shows the caption with sourceName and the currency, then
                        // the sum.
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(~2003121601 ^ -2002835636) + FormatFontTag(fonts[3], StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -38945218) + sourceName + StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290295070) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-88607531 ^ -88620223)) + StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 277923032) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(financePrice, true))) + StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162926749));
                    }
                    else if (financeList.Count == 1)
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 533900623) + FormatFontTag(fonts[3], StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -353965122) + sourceName + StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587875281) + PersianDateHelper.ConvertDigitsByLanguage(itemList[0][3]) + StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625602926)) + StringTable.StringDecoder.Lookup(1705203789 ^ 1705424013) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(financePrice, true))) + StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121559930));
                    }

                    // BuildSummaryCheckRows returns an empty string when no checks were gathered.
                    stringBuilder.Append(BuildSummaryCheckRows(sourceName, fonts, checkList));
                }

                #endregion

                #region Debt

                // The balance row is controlled by FactorFinanceDebtor. For example, debtDown 300
                // and paid 300 give 0, so no row is written.
                if (displayInfo.FactorFinanceDebtor == 2)
                {
                    double finan = debtDown - financePrice;
                    string dbs = "";

                    if (finan > 0)
                    {
                        if (label == StringTable.StringDecoder.Lookup(-1189040691 ^ -1188957463) || label == StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151727676))
                        {
                            dbs = StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42873663) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-201847313 ^ -201835909);
                        }
                        else
                        {
                            dbs = StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408489287) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-1763110146 ^ -1763105430);
                        }
                    }
                    else if (finan < 0)
                    {
                        finan = finan * -1;
                        if (label == StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023740230) || label == StringTable.StringDecoder.Lookup(1561915210 ^ 1561956156))
                        {
                            dbs = StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121318096) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(~1455519614 ^ -1455505643);
                        }
                        else
                        {
                            dbs = StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530157735) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-1865673342 ^ -1865670122);
                        }
                    }

                    if (dbs != "")
                    {
                        stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882103405) + FormatFontTag(fonts[3], dbs) + StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830508545) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(finan, true))) + StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121559930));
                    }
                }

                #endregion
            }

            #region PriceText

            // The earlier-debt row adds debtOver to the balance and checks its sign after
            // truncating to long.
            if (label == StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882337339) && Utils.DisplayData.PreDebtor == 2)
            {
                double finan = debtDown - financePrice + debtOver;
                string dbs = "";

                if ((long)finan > 0)
                {
                    dbs = StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149718405) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(264320394 ^ 264307230);
                }
                else if ((long)finan < 0)
                {
                    finan = finan * -1;
                    dbs = StringTable.StringDecoder.Lookup(1790461617 ^ 1790815461) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7380172);
                }

                if (dbs != "")
                {
                    stringBuilder.Append(StringTable.StringDecoder.Lookup(404862922 ^ 405035704) + FormatFontTag(fonts[3], dbs) + StringTable.StringDecoder.Lookup(1521682207 ^ 1521937375) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(finan, true))) + StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356115764));
                }
            }

            #endregion

            return stringBuilder.ToString();
        }

        /// <summary>The payments of an invoice under it on the receipt roll in the layouts 5..7 (those of BuildReceiptText):
        /// as FinanceSummaryReport, with the headings and payment kinds of FinanceReportEn.</summary>
        public static string FinanceSummaryReportEn(int sourceID, string label, string checkType, string sourceName, double debtDown, double debtOver)
        {
            // Only fonts[3] and fonts[4] of this set are used: headings and totals in the first,
            // entry cells in the second.
            DisplayInfo displayInfo = Utils.DisplayData;
            // The same Fonts[10] to Fonts[14] set as FinanceSummaryReport, so displayInfo.Fonts
            // needs at least fifteen entries.
            Font[] fonts = { displayInfo.Fonts[10], displayInfo.Fonts[11], displayInfo.Fonts[12], displayInfo.Fonts[13], displayInfo.Fonts[14] };
            List<Finance> financeList = Finance.FinanceFill(label, sourceID);
            // The comparison is an exact, case-sensitive match on "Pay". Any other checkType,
            // including "pay", gives "Received".
            string docname = checkType == "Pay" ? "Paid" : "Received";
            double financePrice = 0;
            List<Check> checkList = new List<Check>();
            StringBuilder stringBuilder = new StringBuilder();
            // With no entries the earlier-debt row is the only possible output, which matches the
            // other variants, where that row sits outside the entries check.
            if (financeList.Count == 0)
            {
                // financePrice is still 0 here, so the value passed is debtDown + debtOver. For
                // example, 400 and 100 give 500.
                return PreDebtRowEn(fonts, label, debtDown - financePrice + debtOver);
            }
            // The title and heading rows are written only when FactorFinance is 2, and so are the
            // entry rows and total row below.
            if (displayInfo.FactorFinance == 2)
            {
                // The title cell spans five columns, matching the five headings. Unlike the entry
                // cells, the heading text is not run through ConvertDigitsByLanguage.
                stringBuilder.Append("<tr><td colspan=\"5\" class=\"th\">" + FormatFontTag(fonts[3], checkType) + "</td></tr><tr>");
                // The headings are plain literals built from checkType and the currency, so a
                // checkType of "Pay" gives "Pay Code" and "Pay Type".
                foreach (string title in new[] { "Row", checkType + " Code", checkType + " Type", "Date", "Amount(" + CurrencyLabel.Currency + ")" })
                {
                    stringBuilder.Append("<td class=\"th\">" + FormatFontTag(fonts[3], title) + "</td>");
                }
                stringBuilder.Append("</tr>");
            }
            // The amounts are summed and the checks collected even when FactorFinance hides the
            // table, so the balance rows still use the full total.
            for (int i = 0; i < financeList.Count; i++)
            {
                financePrice += financeList[i].FinancePrice;
                // This is the same FinanceType test as in FinanceReportEn; only matching entries
                // bring in checks, each tagged with its entry's id.
                if (financeList[i].FinanceType == StringTable.StringDecoder.Lookup(~1659286962 ^ -1659283935))
                {
                    List<Check> checks = Check.CheckFill(checkType, financeList[i].FinanceID);
                    foreach (Check check in checks)
                    {
                        check.CheckTag = financeList[i].FinanceID;
                    }
                    checkList.AddRange(checks);
                }
                // An entry row is written only when the table is shown. The cells are in the same
                // order as the headings.
                if (displayInfo.FactorFinance == 2)
                {
                    string[] item = { (i + 1).ToString(), financeList[i].FinanceID.ToString(), Finance.GetFinanceTypeEn(financeList[i].FinanceType),
                        PersianDateHelper.FormatDateByLanguage(financeList[i].FinanceDate), Utils.ToNumberString(financeList[i].FinancePrice, true) };
                    stringBuilder.Append("<tr>");
                    foreach (string cell in item)
                    {
                        // Each cell is run through ConvertDigitsByLanguage and set in fonts[4]
                        // inside its own td.
                        stringBuilder.Append("<td class=\"td\">" + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(cell)) + "</td>");
                    }
                    stringBuilder.Append("</tr>");
                }
            }
            // The balance before earlier debt: positive when less was paid than debtDown, negative
            // when more was paid.
            double finan = debtDown - financePrice;
            // Unlike FinanceSummaryReport, a single entry still gets the full table and a total
            // row rather than a one-line summary.
            if (displayInfo.FactorFinance == 2)
            {
                // For example, with checkType "Pay" and the currency label, the caption reads
                // "Total Paid (" + currency + ")" next to the summed amount.
                stringBuilder.Append(SummaryRowEn(fonts, "Total " + docname + " (" + CurrencyLabel.Currency + ")", financePrice));
                stringBuilder.Append(BuildCheckRowsEn(sourceName, fonts, checkList, checkType));
            }
            // The caption depends only on the sign, not on label. For example, debtDown 900 and
            // paid 1,000 give -100, shown under "Your credit balance" as 100. A balance of exactly
            // 0 writes no row.
            if (displayInfo.FactorFinanceDebtor == 2 && finan != 0)
            {
                stringBuilder.Append(SummaryRowEn(fonts, (finan > 0 ? "Your remaining debt (" : "Your credit balance (") + CurrencyLabel.Currency + ")", System.Math.Abs(finan)));
            }
            // finan + debtOver equals debtDown - financePrice + debtOver, the same value the other
            // variants use for their earlier-debt row.
            stringBuilder.Append(PreDebtRowEn(fonts, label, finan + debtOver));
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Returns the earlier-debt row, or an empty string when the label, the PreDebtor switch or
        /// the truncated amount rules it out. It uses the same texts as the earlier-debt section of
        /// FinanceReportEn.
        /// </summary>
        private static string PreDebtRowEn(Font[] fonts, string label, double finan)
        {
            // The row needs label to match the looked-up text, PreDebtor to be 2, and a nonzero
            // amount after truncation to long. For example, -0.7 truncates to 0 and gives an empty
            // string.
            if (label != StringTable.StringDecoder.Lookup(~307172915 ^ -307120408) || Utils.DisplayData.PreDebtor != 2 || (long)finan == 0)
            {
                return "";
            }
            // The sign is taken from the truncated value. For example, -250.5 becomes -250, so the
            // second caption is used.
            string dbs = (long)finan > 0
                ? StringTable.StringDecoder.Lookup(-27293061 ^ -27631183) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748259412)
                : StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42874621) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054269125);
            // The printed amount is the absolute, untruncated value, so -250.5 prints as 250.5.
            return SummaryRowEn(fonts, dbs, System.Math.Abs(finan));
        }

        /// <summary>
        /// Builds one summary row whose title spans three columns and whose amount spans two, five
        /// in all to match the entry table. Only the amount is run through ConvertDigitsByLanguage.
        /// </summary>
        private static string SummaryRowEn(Font[] fonts, string title, double price)
        {
            return "<tr><td colspan=\"3\" class=\"th\">" + FormatFontTag(fonts[3], title) + "</td><td colspan=\"2\" class=\"th\">" +
                FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(price, true))) + "</td></tr>";
        }

        #region Private

        /// <summary>
        /// Lays out the checks gathered by FinanceSlipReport as a seven-column table with a title
        /// row and, for more than one check, a total row. It returns an empty string for an empty
        /// list.
        /// </summary>
        private static string BuildSlipCheckRows(string sourceName, Font[] fonts, List<Check> checkList)
        {
            // An empty list returns an empty string, so the caller can append the result
            // unconditionally.
            if (checkList.Count == 0)
            {
                return "";
            }

            StringBuilder stringBuilder = new StringBuilder();

            #region Create Header

            // Seven headings; the third appends sourceName and the last embeds the current
            // currency.
            List<string> headerList2 = new List<string>();
            List<string[]> itemList2 = new List<string[]>();
            headerList2.Add(StringTable.StringDecoder.Lookup(-201847313 ^ -201838877));
            headerList2.Add(StringTable.StringDecoder.Lookup(-1377291775 ^ -1377302307));
            headerList2.Add(StringTable.StringDecoder.Lookup(-88607531 ^ -88992875) + sourceName);
            headerList2.Add(StringTable.StringDecoder.Lookup(1224177223 ^ 1223856235));
            headerList2.Add(StringTable.StringDecoder.Lookup(1447767909 ^ 1448003877));
            headerList2.Add(StringTable.StringDecoder.Lookup(440674665 ^ 440675801));
            headerList2.Add(StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326770967) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(~1455519614 ^ -1455505643));

            // The sum of the check amounts is used only by the total row at the end.
            double checkPrice = 0;
            for (int i = 0; i < checkList.Count; i++)
            {
                string[] item = new string[headerList2.Count];
                item[0] = (i + 1).ToString();
                item[1] = checkList[i].CheckID.ToString();
                // CheckTag holds the id of the entry the check was loaded for, as set by the
                // calling report. For example, all checks from entry 15 show 15 here.
                item[2] = checkList[i].CheckTag.ToString();
                item[3] = checkList[i].CheckNumber;
                item[4] = checkList[i].CheckTo;
                item[5] = PersianDateHelper.FormatDateByLanguage(checkList[i].CheckDate);
                item[6] = Utils.ToNumberString(checkList[i].CheckPrice, true);
                itemList2.Add(item);
                // Every check adds to checkPrice. For example, checks of 100,000 and 250,000 give
                // a total of 350,000.
                checkPrice += checkList[i].CheckPrice;
            }

            #endregion

            #region Create Table

            // The title row wraps a looked-up lead, sourceName and a looked-up ending, run through
            // ConvertDigitsByLanguage and set in fonts[3].
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-213747162 ^ -213412324) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(-1123098292 ^ -1123349432) + sourceName + StringTable.StringDecoder.Lookup(1863725817 ^ 1863725187))) + StringTable.StringDecoder.Lookup(~1659286962 ^ -1659241383));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-392576309 ^ -392596249));
            // The seven heading cells are each set in fonts[3] with their own looked-up cell
            // fragments, in the order headerList2 was filled.
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408487335) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[0])) + StringTable.StringDecoder.Lookup(604594785 ^ 604624737));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1698825688 ^ 1699210440) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[1])) + StringTable.StringDecoder.Lookup(1447767909 ^ 1447795301));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1734914992) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[2])) + StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421107880));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -38948642) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[3])) + StringTable.StringDecoder.Lookup(-1865673342 ^ -1865637758));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1447767909 ^ 1448003453) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[4])) + StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1120970816));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -896287004) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[5])) + StringTable.StringDecoder.Lookup(-392576309 ^ -392595509));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(148904906 ^ 149290094) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[6])) + StringTable.StringDecoder.Lookup(~-743672600 ^ 743652887));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882282331));

            // One row per check, with seven cells in fonts[4] in the same order as the headings.
            for (int i = 0; i < itemList2.Count; i++)
            {
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735255188));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748443942) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][0])) + StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826264213));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(64147375 ^ 64432457) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][1])) + StringTable.StringDecoder.Lookup(-1167675373 ^ -1167719149));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-394553237 ^ -394363251) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][2])) + StringTable.StringDecoder.Lookup(-655715979 ^ -655743883));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(~1659286962 ^ -1659067873) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][3])) + StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047938567));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(1743095623 ^ 1742761857) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][4])) + StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538857440));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-892737463 ^ -892596561) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][5])) + StringTable.StringDecoder.Lookup(-1365633708 ^ -1365598124));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1463104548) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][6])) + StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408703415));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244826770));
            }

            // A total row is added only when there are two or more checks. A single check's amount
            // already appears in its own row.
            if (checkList.Count > 1)
            {
                // The total caption combines looked-up pieces with sourceName and the currency,
                // followed by the formatted sum.
                stringBuilder.Append(StringTable.StringDecoder.Lookup(~1455519614 ^ -1455725313) + FormatFontTag(fonts[3], StringTable.StringDecoder.Lookup(-72017439 ^ -72289033) + sourceName + StringTable.StringDecoder.Lookup(1224177223 ^ 1223859997) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-1419697735 ^ -1419700691)) + StringTable.StringDecoder.Lookup(-27293061 ^ -27629893) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(checkPrice, true))) + StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466828396));
            }

            #endregion

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Lays out the checks gathered by FinanceSummaryReport with the same seven columns and
        /// steps as BuildSlipCheckRows, using its own looked-up texts. It returns an empty string
        /// for an empty list.
        /// </summary>
        private static string BuildSummaryCheckRows(string sourceName, Font[] fonts, List<Check> checkList)
        {
            // An empty list returns an empty string before any heading is written.
            if (checkList.Count == 0)
            {
                return "";
            }

            StringBuilder stringBuilder = new StringBuilder();

            #region Create Header

            // Seven headings; the third appends sourceName and the seventh embeds the currency.
            List<string> headerList2 = new List<string>();
            List<string[]> itemList2 = new List<string[]>();
            headerList2.Add(StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114031918));
            headerList2.Add(StringTable.StringDecoder.Lookup(371085336 ^ 371092164));
            headerList2.Add(StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42876349) + sourceName);
            headerList2.Add(StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431367973));
            headerList2.Add(StringTable.StringDecoder.Lookup(1447767909 ^ 1448003877));
            headerList2.Add(StringTable.StringDecoder.Lookup(-1365633708 ^ -1365634588));
            headerList2.Add(StringTable.StringDecoder.Lookup(2049848695 ^ 2049874901) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(~2003121601 ^ -2003108438));

            double checkPrice = 0;
            // Each check gives row number, CheckID, CheckTag, CheckNumber, CheckTo, formatted date
            // and formatted amount, and adds its amount to the total.
            for (int i = 0; i < checkList.Count; i++)
            {
                string[] item = new string[headerList2.Count];
                item[0] = (i + 1).ToString();
                item[1] = checkList[i].CheckID.ToString();
                item[2] = checkList[i].CheckTag.ToString();
                item[3] = checkList[i].CheckNumber;
                item[4] = checkList[i].CheckTo;
                item[5] = PersianDateHelper.FormatDateByLanguage(checkList[i].CheckDate);
                item[6] = Utils.ToNumberString(checkList[i].CheckPrice, true);
                itemList2.Add(item);
                checkPrice += checkList[i].CheckPrice;
            }

            #endregion

            #region Create Table

            // The title row shows a looked-up lead, sourceName and ending, set in fonts[3].
            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826606245) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(~307172915 ^ -306903864) + sourceName + StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021413821))) + StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047938323));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1123098292 ^ -1123133600));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121343102) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[0])) + StringTable.StringDecoder.Lookup(~-743672600 ^ 743652887));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(~2103904859 ^ -2103634764) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[1])) + StringTable.StringDecoder.Lookup(~-2096063659 ^ 2096091562));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1553791176 ^ 1553537496) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[2])) + StringTable.StringDecoder.Lookup(-655715979 ^ -655743883));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1863725817 ^ 1863570409) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[3])) + StringTable.StringDecoder.Lookup(1553791176 ^ 1553747400));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882104335) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[4])) + StringTable.StringDecoder.Lookup(-1770700618 ^ -1770654282));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-543089302)) ^ 542835590) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[5])) + StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871011097));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587872559) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[6])) + StringTable.StringDecoder.Lookup(-1919908198 ^ -1919929446));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79554706));

            // Data rows follow the heading row, one per check, with every cell run through
            // ConvertDigitsByLanguage.
            for (int i = 0; i < itemList2.Count; i++)
            {
                stringBuilder.Append(StringTable.StringDecoder.Lookup(~1830991101 ^ -1830945490));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-1338301230 ^ -1338064332) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][0])) + StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77773214));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1734915162) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][1])) + StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43414216));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-2104952222 ^ -2104681340) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][2])) + StringTable.StringDecoder.Lookup(1698825688 ^ 1698869464));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(1923304432 ^ 1923525910) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][3])) + StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569676096));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(~307172915 ^ -306901206) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][4])) + StringTable.StringDecoder.Lookup(1039846130 ^ 1039826930));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893279394) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][5])) + StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290603336));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(1524631828 ^ 1525014854) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][6])) + StringTable.StringDecoder.Lookup(-1419697735 ^ -1419668295));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409191003));
            }

            // The total row appears only for two or more checks.
            if (checkList.Count > 1)
            {
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-2093659045 ^ -2093965015) + FormatFontTag(fonts[3], StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095745468) + sourceName + StringTable.StringDecoder.Lookup(1698825688 ^ 1699212418) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983797038)) + StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 277923032) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(checkPrice, true))) + StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263839785));
            }

            #endregion

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Lays out the checks gathered by FinanceReport with the same seven columns and steps as
        /// the other check tables and its own looked-up texts. The fonts come from the caller, so
        /// this table follows the lang choice made there.
        /// </summary>
        private static string BuildCheckRows(string sourceName, Font[] fonts, List<Check> checkList)
        {
            // An empty list returns an empty string, which is the case when no entry had the
            // check-bearing FinanceType.
            if (checkList.Count == 0)
            {
                return "";
            }

            StringBuilder stringBuilder = new StringBuilder();

            #region Create Header

            // Seven headings; the third appends sourceName and the last embeds the currency. Row
            // arrays are sized from this count.
            List<string> headerList2 = new List<string>();
            List<string[]> itemList2 = new List<string[]>();
            headerList2.Add(StringTable.StringDecoder.Lookup(2030474622 ^ 2030480690));
            headerList2.Add(StringTable.StringDecoder.Lookup(-1167675373 ^ -1167895027));
            headerList2.Add(StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -156171065) + sourceName);
            headerList2.Add(StringTable.StringDecoder.Lookup(~-1871046682 ^ 1870663221));
            headerList2.Add(StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -62947928));
            headerList2.Add(StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7385072));
            headerList2.Add(StringTable.StringDecoder.Lookup(-1365633708 ^ -1365591050) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(1674160567 ^ 1674157603));

            double checkPrice = 0;
            for (int i = 0; i < checkList.Count; i++)
            {
                string[] item = new string[headerList2.Count];
                item[0] = (i + 1).ToString();
                item[1] = checkList[i].CheckID.ToString();
                // The third column shows the owning entry's id, set as CheckTag by FinanceReport.
                item[2] = checkList[i].CheckTag.ToString();
                item[3] = checkList[i].CheckNumber;
                item[4] = checkList[i].CheckTo;
                item[5] = PersianDateHelper.FormatDateByLanguage(checkList[i].CheckDate);
                item[6] = Utils.ToNumberString(checkList[i].CheckPrice, true);
                itemList2.Add(item);
                // checkPrice adds up every check and is printed only in the total row.
                checkPrice += checkList[i].CheckPrice;
            }

            #endregion

            #region Create Table

            // The title row combines a looked-up lead, sourceName and ending, run through
            // ConvertDigitsByLanguage and set in fonts[3].
            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326555875) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(-1865673342 ^ -1865811834) + sourceName + StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290648638))) + StringTable.StringDecoder.Lookup(-1770700618 ^ -1770654046));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409190963));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764740693) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[0])) + StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77773214));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1871046682 ^ 1870661897) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[1])) + StringTable.StringDecoder.Lookup(-201847313 ^ -201803537));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748445392) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[2])) + StringTable.StringDecoder.Lookup(-1123098292 ^ -1123134388));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095744442) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[3])) + StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42692605));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076916390) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[4])) + StringTable.StringDecoder.Lookup(~1616439396 ^ -1616403813));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(64147375 ^ 64432139) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[5])) + StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356116000));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748445392) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[6])) + StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253605064));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176727805));

            // One row per check, in the order the checks were gathered: entry by entry, then in
            // CheckFill order within each entry.
            for (int i = 0; i < itemList2.Count; i++)
            {
                stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244826874));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893279394) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][0])) + StringTable.StringDecoder.Lookup(-394553237 ^ -394580629));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-1763110146 ^ -1762855912) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][1])) + StringTable.StringDecoder.Lookup(-1051640749 ^ -1051621037));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(1884042494 ^ 1883886104) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][2])) + StringTable.StringDecoder.Lookup(-1282640977 ^ -1282619729));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569492134) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][3])) + StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42692605));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(~1830991101 ^ -1831296114) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][4])) + StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121559150));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 152020504) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][5])) + StringTable.StringDecoder.Lookup(-1338301230 ^ -1338273326));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748443942) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][6])) + StringTable.StringDecoder.Lookup(1884042494 ^ 1884062206));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356115812));
            }

            // A total row is written only for two or more checks.
            if (checkList.Count > 1)
            {
                stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 152020810) + FormatFontTag(fonts[3], StringTable.StringDecoder.Lookup(unchecked(-(235476944)) ^ -235731674) + sourceName + StringTable.StringDecoder.Lookup(388064172 << 5 ^ -467034918) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534214569)) + StringTable.StringDecoder.Lookup(~-743672600 ^ 743858813) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(checkPrice, true))) + StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -896079392));
            }

            #endregion

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Lays out the checks gathered by FinanceReportEn and FinanceSummaryReportEn. checkType
        /// replaces sourceName in the third heading, the title and the total caption; sourceName is
        /// passed in but the shown body does not use it.
        /// </summary>
        private static string BuildCheckRowsEn(string sourceName, Font[] fonts, List<Check> checkList, string checkType)
        {
            // An empty list returns an empty string, so both English reports can append the result
            // unconditionally.
            if (checkList.Count == 0)
            {
                return "";
            }

            StringBuilder stringBuilder = new StringBuilder();

            #region Create Header

            List<string> headerList2 = new List<string>();
            List<string[]> itemList2 = new List<string[]>();
            headerList2.Add(StringTable.StringDecoder.Lookup(2049848695 ^ 2049695733));
            headerList2.Add(StringTable.StringDecoder.Lookup(-1051640749 ^ -1051405849));
            // The third heading is checkType plus a looked-up ending; this column shows the
            // CheckTag entry id.
            headerList2.Add(checkType + StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625749482));
            headerList2.Add(StringTable.StringDecoder.Lookup(-1419697735 ^ -1419457419));
            headerList2.Add(StringTable.StringDecoder.Lookup(-1763110146 ^ -1762853098));
            headerList2.Add(StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569495186));
            headerList2.Add(StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431369175) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-1919908198 ^ -1919897330));

            // The running sum of check amounts is printed only when there are two or more checks.
            double checkPrice = 0;
            for (int i = 0; i < checkList.Count; i++)
            {
                string[] item = new string[headerList2.Count];
                item[0] = (i + 1).ToString();
                item[1] = checkList[i].CheckID.ToString();
                // The value here is the entry id the calling report stored in CheckTag.
                item[2] = checkList[i].CheckTag.ToString();
                item[3] = checkList[i].CheckNumber;
                item[4] = checkList[i].CheckTo;
                item[5] = PersianDateHelper.FormatDateByLanguage(checkList[i].CheckDate);
                item[6] = Utils.ToNumberString(checkList[i].CheckPrice, true);
                itemList2.Add(item);
                checkPrice += checkList[i].CheckPrice;
            }

            #endregion

            #region Create Table

            // The title row shows checkType plus a looked-up ending, run through
            // ConvertDigitsByLanguage, in fonts[3].
            stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -353966722) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(checkType + StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -38946176))) + StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233218606));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(440674665 ^ 440704837));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(64147375 ^ 64433855) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[0])) + StringTable.StringDecoder.Lookup(-1898013432 ^ -1898043384));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1919908198 ^ -1919588470) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[1])) + StringTable.StringDecoder.Lookup(604594785 ^ 604624737));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1898013432 ^ -1898218472) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[2])) + StringTable.StringDecoder.Lookup(1224177223 ^ 1224196935));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-1983353770 ^ -1983017658) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[3])) + StringTable.StringDecoder.Lookup(-1167675373 ^ -1167719149));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(-892737463 ^ -892596329) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[4])) + StringTable.StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785312012));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(388064172 << 5 ^ -467037660) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[5])) + StringTable.StringDecoder.Lookup(1705203789 ^ 1705241933));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1447767909 ^ 1448005237) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(headerList2[6])) + StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871011097));
            stringBuilder.Append(StringTable.StringDecoder.Lookup(1743095623 ^ 1743073539));

            // One row per check; each of the seven cells is run through ConvertDigitsByLanguage
            // and set in fonts[4].
            for (int i = 0; i < itemList2.Count; i++)
            {
                stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983764118));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(1447767909 ^ 1448003971) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][0])) + StringTable.StringDecoder.Lookup(1224177223 ^ 1224196935));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-1763110146 ^ -1762855912) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][1])) + StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140882422));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-655715979 ^ -655394925) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][2])) + StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871235462));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(1224177223 ^ 1223856289) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][3])) + StringTable.StringDecoder.Lookup(~1455519614 ^ -1455538815));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(1790461617 ^ 1790815805) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][4])) + StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085270831));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-543089302)) ^ 542837444) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][5])) + StringTable.StringDecoder.Lookup(1790461617 ^ 1790505905));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014930123) + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(itemList2[i][6])) + StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466829184));
                stringBuilder.Append(StringTable.StringDecoder.Lookup(1039846130 ^ 1039826102));
            }

            // The total row is skipped for a single check.
            if (checkList.Count > 1)
            {
                // The total caption combines looked-up pieces with checkType and the currency,
                // then the summed amount. For example, checks of 50 and 70 give 120.
                stringBuilder.Append(StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42873853) + FormatFontTag(fonts[3], StringTable.StringDecoder.Lookup(~1455519614 ^ -1455724915) + checkType + StringTable.StringDecoder.Lookup(1561915210 ^ 1562181974) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278208396)) + StringTable.StringDecoder.Lookup(-892737463 ^ -892600029) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(Utils.ToNumberString(checkPrice, true))) + StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587565215));
            }

            #endregion

            return stringBuilder.ToString();
        }

        #endregion
    }
}
