/*
 * Assembles one receipt as a single string by appending pieces to a StringBuilder in a fixed
 * order. The order is: the opening text and fonts from BuildInvoiceDocument, a header with the
 * printer model, number, date and a labelled list2[2] line, a row of column titles, one row per
 * dataList entry, an optional totals block, then summary, profit, debt, remark and signature
 * lines, a phone and address block, and the BuildFooter output. Each choice of what to write reads
 * Utils.DisplayData (mostly through the local disPlayData), the isA4 flag, and whether list2
 * entries satisfy PersianDateHelper.IsHolidayName. The title loop and the row loop apply matching
 * conditions title by title, so body cells line up with header cells. The counters iLength and
 * iLengthTotal grow as columns are left out.
 */
using System;
using System.Collections.Generic;
using ValdaLor.Code;
using System.Drawing;
using System.Text;
using ValdaLor.Controls;
using Formatting;

namespace Invoicing
{
    internal partial class ReceiptFormatter : ReceiptPrinting2.ReceiptPrinter
    {
        /// <summary>
        /// Inputs are read by position. titleList names the columns, and each dataList array is one
        /// row whose cells match titleList by index. Row width comes from dataList[0], so titleList
        /// and every row must be at least that long. list2 holds values and list3 holds a few
        /// labels. list3[2] is compared on every call, while list3[5] and list3[15] are read only
        /// when their lines are written. list2[2], list2[4], list2[5] and list2[6] are read on
        /// every call. str6 is appended unchanged between the profit line and the debt line.
        /// </summary>
        public static string BuildReceiptText(string PrinterModel, List<string> titleList, List<string[]> dataList, bool isA4, List<string> list3, List<string> list2, string str6)
        {
            // PrinterModel is normalised before it is written into the header and before it picks
            // the signature layout. Three fixed values collapse to one replacement, four further
            // values are each swapped for their own replacement, and any other value is kept as
            // given. Because the parameter is reassigned here, every later use sees the mapped
            // value rather than the caller's. Each Lookup key is a fixed integer expression, so
            // each comparison is against the same table entry on every call.
            if (PrinterModel == StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77740042)
                || PrinterModel == StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 419386486)
                || PrinterModel == StringTable.StringDecoder.Lookup(-1051640749 ^ -1051251277))
            {
                PrinterModel = StringTable.StringDecoder.Lookup(-392576309 ^ -392179499);
            }
            else if (PrinterModel == StringTable.StringDecoder.Lookup(-1377291775 ^ -1377137077))
            {
                PrinterModel = StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884692992);
            }
            else if (PrinterModel == StringTable.StringDecoder.Lookup(~307172915 ^ -307079928))
            {
                PrinterModel = StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7780624);
            }
            else if (PrinterModel == StringTable.StringDecoder.Lookup(1722162927 ^ 1722065527))
            {
                PrinterModel = StringTable.StringDecoder.Lookup(-1513721920 ^ -1514111560);
            }
            else if (PrinterModel == StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32259821))
            {
                PrinterModel = StringTable.StringDecoder.Lookup(~1616439396 ^ -1616837371);
            }
            // Settings snapshot used for most display decisions below. The FactorA4, FactorA5 and
            // TaxText checks read Utils.DisplayData directly instead, and the header, row and
            // totals logic relies on both reads giving the same settings.
            DisplayInfo disPlayData = Utils.DisplayData;
            // Placeholder only. BuildInvoiceDocument overwrites it through its out parameter, and
            // the value finally goes to BuildFooter at the end of the method.
            string FooterText = "";
            Font[] fontA;
            StringBuilder sBuilder = new StringBuilder();
            // BuildInvoiceDocument has to run before anything else here: besides the opening text
            // it returns, it fills fontA and FooterText through out parameters. Later code indexes
            // fontA from 1 to 4, so the array it returns needs at least five entries. fontA[1] is
            // used for the phone text, fontA[2] for the address, fontA[3] for labels, header cells
            // and totals, and fontA[4] for body cells.
            sBuilder.Append(BuildInvoiceDocument(isA4, out fontA, out FooterText));
            // Writes the description that DescribeFont gives for the body-cell font fontA[4],
            // placed between two fixed strings from the table.
            sBuilder.Append(StringTable.StringDecoder.Lookup(604594785 ^ 604991649) + DescribeFont(fontA[4]) + StringTable.StringDecoder.Lookup(-88607531 ^ -88653515));
            sBuilder.Append(StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530160027));
            sBuilder.Append(StringTable.StringDecoder.Lookup(~2103904859 ^ -2103950456));

            // The normalised PrinterModel goes in with the label font fontA[3], after
            // ConvertDigitsByLanguage.
            sBuilder.Append(StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7777728) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(PrinterModel)) + StringTable.StringDecoder.Lookup(-2093659045 ^ -2093614757));
            sBuilder.Append(StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141692881));
            sBuilder.Append(StringTable.StringDecoder.Lookup(1524631828 ^ 1524678456));

            // Count and szName are crossed. Count is written in the number line but depends on
            // FactorDate, and szName is written in the date line but depends on FactorNumber, so
            // each value reflects whether the other line is present. Example: FactorNumber 2 and
            // FactorDate 2 writes both lines, carrying 5 and 6. FactorNumber 2 and FactorDate 1
            // writes only the number line, carrying 11.
            int Count = 5, szName = 6;
            if (disPlayData.FactorNumber != 2)
            {//非编号
                szName = 11;
            }
            if (disPlayData.FactorDate != 2)
            {//非日期
                Count = 11;
            }
            if (disPlayData.FactorNumber == 2)
            {//编号
                // Number line, written only when FactorNumber is 2. list2[0] is read only here, so
                // its content matters only while this setting is on.
                sBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021807835) + Count.ToString() + StringTable.StringDecoder.Lookup(-1123098292 ^ -1123487150) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(1503966762 ^ 1503831482))) + PersianDateHelper.ConvertDigitsByLanguage(list2[0]) + StringTable.StringDecoder.Lookup(~2103904859 ^ -2103951196));
            }
            if (disPlayData.FactorDate == 2)
            {//日期
                // Date line, the counterpart of the number line, fed from list2[1] and carrying
                // szName. It is written only when FactorDate is 2.
                sBuilder.Append(StringTable.StringDecoder.Lookup(2030474622 ^ 2030080610) + szName.ToString() + StringTable.StringDecoder.Lookup(-1167675373 ^ -1168071923) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 533812121))) + PersianDateHelper.ConvertDigitsByLanguage(list2[1]) + StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549299892));
            }
            sBuilder.Append(StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263839865));
            // Label text for the list2[2] line. It is one fixed string by default and a second one
            // when list3[2] equals a fixed value. list3[2] is read on every call, so list3 needs
            // at least three entries.
            string align = StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63054687);
            if (list3[2] == StringTable.StringDecoder.Lookup(~1830991101 ^ -1830981034))
            {
                align = StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278084574);
            }

            sBuilder.Append(StringTable.StringDecoder.Lookup(2029107516 ^ 2029063952));
            sBuilder.Append(StringTable.StringDecoder.Lookup(-1911792827 ^ -1911928673));
            // list2[2] passes through two Replace calls in order, so text produced by the first
            // replacement is also seen by the second, and then through ConvertDigitsByLanguage.
            // Only the label is wrapped by FormatFontTag; the value is appended after it without
            // wrapping.
            sBuilder.Append(FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(align)) + PersianDateHelper.ConvertDigitsByLanguage(unchecked(list2[2].Replace(StringTable.StringDecoder.Lookup(-486045973 ^ -486195329), StringTable.StringDecoder.Lookup(-(-151670346) ^ 151804448)).Replace(StringTable.StringDecoder.Lookup(634816041 + -1925465201 ^ -1290733370), StringTable.StringDecoder.Lookup(-370340105 ^ -370468219))))
             + StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43414216));

            sBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462790706));

            // iLength starts at 1 and grows by one for each optional column the title loop will
            // leave out. It grows by two for the hidden pair tied to the active mode. It is
            // written beside the product-name cell in the header and in every row. Example: with
            // FactorRow and FactorUnit not SHOW and all other columns visible, iLength is 3.
            int iLength = 1;
            if (disPlayData.FactorRow != DisplayInfo.ENUM_DISPLAY.SHOW)
            {
                iLength++;
            }
            if (disPlayData.FactorProductCode != DisplayInfo.ENUM_DISPLAY.SHOW)
            {
                iLength++;
            }
            if (disPlayData.FactorCount != DisplayInfo.ENUM_DISPLAY.SHOW)
            {
                iLength++;
            }
            if (disPlayData.FactorUnit != DisplayInfo.ENUM_DISPLAY.SHOW)
            {
                iLength++;
            }
            if (disPlayData.FactorAmountFi != DisplayInfo.ENUM_DISPLAY.SHOW)
            {
                iLength++;
            }
            // Because && binds tighter than ||, this reads as: start time not SHOW, or both
            // list2[11] and list2[14] satisfy IsHolidayName. That is the exact negation of the
            // test that writes the start-time header and cells, which keeps the count in step with
            // them.
            if (disPlayData.FactorStartTime != DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(list2[11]) && PersianDateHelper.IsHolidayName(list2[14]))
            {//开始时间
                iLength++;
            }
            // Negation of the service column test, which needs FactorServiceFi to be SHOW and
            // list2[14] not to satisfy IsHolidayName.
            if (disPlayData.FactorServiceFi != DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(list2[14]))
            {
                iLength++;
            }
            // FactorA4 (when isA4) or FactorA5 (otherwise) selects a mode: 5 ties the extra
            // columns to FactorEndTime, 6 to DiscountUnit, and 7 to ShopPrice, each together with
            // list2[11]. In each mode two titles depend on that one setting: the mode's own title,
            // and the title handled by the mode-switch branch of the loops. Hiding them therefore
            // adds 2. With any other mode value nothing is added here, and neither title is
            // written.
            if (isA4 && Utils.DisplayData.FactorA4 == 5 || !isA4 && Utils.DisplayData.FactorA5 == 5)
            {
                if (disPlayData.FactorEndTime != DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(list2[11]))
                {
                    iLength += 2;
                }
            }
            else if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
            {
                if (disPlayData.DiscountUnit != DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(list2[11]))
                {
                    iLength += 2;
                }
            }
            else if (isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7)
            {
                if (disPlayData.ShopPrice != DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(list2[11]))
                {
                    iLength += 2;
                }
            }

            // Fixed text written just before the column titles.
            sBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642281569));
            // Each title is matched against fixed names in a fixed order. The first match wins,
            // and a title that matches none writes nothing. Row number, product code, quantity,
            // unit, amount, start time and service each depend on their own setting. The
            // product-name group and the subtotal are written whenever their title matches.
            foreach (string title in titleList)
            {
                if (title == StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462821946))
                {//序号
                    if (disPlayData.FactorRow == DisplayInfo.ENUM_DISPLAY.SHOW)
                    {
                        sBuilder.Append(StringTable.StringDecoder.Lookup(1923304432 ^ 1923527850) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(-1911792827 ^ -1911967289))) + StringTable.StringDecoder.Lookup(2029107516 ^ 2029063228));
                    }
                }
                else if (title == StringTable.StringDecoder.Lookup(2065457693 ^ 2065455685))
                {//货号
                    if (disPlayData.FactorProductCode == DisplayInfo.ENUM_DISPLAY.SHOW)
                    {
                        sBuilder.Append(StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42870123) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(-369521761 ^ -369123357))) + StringTable.StringDecoder.Lookup(-690839235 ^ -690875331));
                    }
                }
                else if (title == StringTable.StringDecoder.Lookup(-2070242077 ^ -2070240049)
                    || title == StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047590131)
                    || title == StringTable.StringDecoder.Lookup(-892737463 ^ -892634171)
                    || title == StringTable.StringDecoder.Lookup(1447767909 ^ 1447760901))
                {//产品说明|产品名称|条码|型号
                    // The product-name group has no setting check, and it is the only header cell
                    // that carries iLength, written between two fixed strings before the label
                    // text.
                    sBuilder.Append(StringTable.StringDecoder.Lookup(~2103904859 ^ -2103512392) + iLength.ToString() + StringTable.StringDecoder.Lookup(604594785 ^ 604799799) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735083560))) + StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155953529));
                }
                else if (title == StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121525512)
                    || title == StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354207314))
                {//数量|份数
                    // Two title spellings share this quantity column, and both are controlled by
                    // FactorCount alone.
                    if (disPlayData.FactorCount == DisplayInfo.ENUM_DISPLAY.SHOW)
                    {
                        sBuilder.Append(StringTable.StringDecoder.Lookup(64147375 ^ 64433855) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(-1365633708 ^ -1365507616))) + StringTable.StringDecoder.Lookup(-1763110146 ^ -1763072002));
                    }
                }
                else if (title == StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830823097))
                {//单位
                    if (disPlayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW)
                    {
                        sBuilder.Append(unchecked(StringTable.StringDecoder.Lookup(634816041 + -1925465201 ^ -1290297176) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(-(-79519446) ^ 79383058))) + StringTable.StringDecoder.Lookup(-(235476944) ^ -235512528)));
                    }
                }
                else if (title == StringTable.StringDecoder.Lookup(-88607531 ^ -88617903))
                {//价格|金额|总金额
                    if (disPlayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW)
                    {
                        sBuilder.Append(unchecked(StringTable.StringDecoder.Lookup(1301044147 - -1667194520 ^ -1326556325) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356468720))) + StringTable.StringDecoder.Lookup(79759085 + 1131213744 ^ 1210929053)));
                    }
                }
                else if (title == StringTable.StringDecoder.Lookup(1743095623 ^ 1743110025))
                {//开始时间
                    // Written when FactorStartTime is SHOW and at least one of list2[11] and
                    // list2[14] fails IsHolidayName. The column stays while either of those two
                    // values passes that test negatively.
                    if (disPlayData.FactorStartTime == DisplayInfo.ENUM_DISPLAY.SHOW && (!PersianDateHelper.IsHolidayName(list2[11]) || !PersianDateHelper.IsHolidayName(list2[14])))
                    {
                        sBuilder.Append(unchecked(StringTable.StringDecoder.Lookup(~1455519614 ^ -1455724143) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(79759085 + 1131213744 ^ 1210838645))) + StringTable.StringDecoder.Lookup(-(896114700) ^ -896079116)));
                    }
                }
                else if (title == StringTable.StringDecoder.Lookup(237625218 ^ 237627234)
                    || title == StringTable.StringDecoder.Lookup(-1397183281 ^ -1397188755))
                {//结束时间|有效期
                    // Applies only in mode 5. The continue moves to the next title, which has the
                    // same effect as writing nothing, because the append is the last statement for
                    // this title.
                    if (isA4 && Utils.DisplayData.FactorA4 == 5 || !isA4 && Utils.DisplayData.FactorA5 == 5)
                    {
                        if (disPlayData.FactorEndTime != DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(list2[11])) { continue; }
                        sBuilder.Append(StringTable.StringDecoder.Lookup(-655715979 ^ -655396763) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(1698825688 ^ 1698959578))) + StringTable.StringDecoder.Lookup(-2070242077 ^ -2070271517));
                    }
                }
                else if (title == StringTable.StringDecoder.Lookup(~-2096063659 ^ 2096061488))
                {//单位折扣
                    // Mode 6 counterpart of the end-time branch, gated on DiscountUnit and
                    // list2[11].
                    if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
                    {
                        if (disPlayData.DiscountUnit != DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(list2[11])) { continue; }
                        sBuilder.Append(unchecked(StringTable.StringDecoder.Lookup(-(-1587602571) ^ 1587873179) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(109938916 + 532364649 ^ 642700123))) + StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155953529)));
                    }
                }
                else if (title == StringTable.StringDecoder.Lookup(-690839235 ^ -690841201))
                {//成本价
                    // Mode 7 counterpart, gated on ShopPrice and list2[11].
                    if (isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7)
                    {
                        if (disPlayData.ShopPrice != DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(list2[11])) { continue; }
                        sBuilder.Append(StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -548991652) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(~-743672600 ^ 743808547))) + StringTable.StringDecoder.Lookup(-1770700618 ^ -1770654282));
                    }
                }
                else if (title == StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882246129))
                {
                    // One title whose header follows whichever mode is active. Its text is chosen
                    // per mode, and it is shown under the same setting and list2[11] test as that
                    // mode's own column. This is why the iLength count adds 2 for the pair.
                    if (isA4 && Utils.DisplayData.FactorA4 == 5 || !isA4 && Utils.DisplayData.FactorA5 == 5)
                    {
                        if (disPlayData.FactorEndTime == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[11]))
                        {
                            sBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587873179) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748661388))) + StringTable.StringDecoder.Lookup(-370340105 ^ -370295817));
                        }
                    }
                    else if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
                    {
                        if (disPlayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[11]))
                        {
                            sBuilder.Append(StringTable.StringDecoder.Lookup(~2103904859 ^ -2103634764) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(1224177223 ^ 1223779083))) + StringTable.StringDecoder.Lookup(1561915210 ^ 1561877066));
                        }
                    }
                    else if (isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7)
                    {
                        if (disPlayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[11]))
                        {
                            sBuilder.Append(StringTable.StringDecoder.Lookup(-72017439 ^ -72288015) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(-1919908198 ^ -1919511594))) + StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326772405));
                        }
                    }
                }
                else if (title == Utils.DisplayData.TaxText)
                {//服务费
                    // The title here is compared with the configurable TaxText rather than a fixed
                    // name. Because the fixed-name branches are tested first, a TaxText equal to
                    // one of those names is handled by that earlier branch instead. The header
                    // shows the title itself, not a fixed label.
                    if (disPlayData.FactorServiceFi == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[14]))
                    {
                        sBuilder.Append(StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087725512) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(title)) + StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1062011584));
                    }
                }
                else if (title == StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121525376) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-1983353770 ^ -1983358014))
                {//小计金额
                    // The title must equal a fixed prefix, the current CurrencyLabel.Currency and
                    // a fixed suffix joined together, so a title built under a different currency
                    // text falls through. Once matched, the header text is rebuilt from its own
                    // fixed parts around the currency and written without a setting check.
                    sBuilder.Append(StringTable.StringDecoder.Lookup(-1167675373 ^ -1167896317) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(1923304432 ^ 1923440264) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 419000916))) + StringTable.StringDecoder.Lookup(-903627286 ^ -903673622));
                }
            }
            // Closing text for the title row and opening text for the body, both fixed.
            sBuilder.Append(StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77773530));
            sBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133236851));

            // One output row per dataList entry. An empty dataList writes no rows and never
            // touches dataList[0]. Every row uses the width of dataList[0], so a shorter later row
            // throws IndexOutOfRangeException, and extra cells in a longer row are ignored.
            for (int x = 0; x < dataList.Count; x++)
            {
                sBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151713894));
                for (int y = 0; y < dataList[0].Length; y++)
                {
                    // Cell rules mirror the title loop title by title, using titleList[y] for the
                    // column and fontA[4] for the text, so each column is written in both places
                    // or in neither. A change to a condition in one loop has to be made in the
                    // other loop and in the iLength count too, or cells shift under the wrong
                    // headers.
                    if (titleList[y] == StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141722073))
                    {//序号
                        if (disPlayData.FactorRow == DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            sBuilder.Append(StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 264192921) + FormatFontTag(fontA[4], PersianDateHelper.ConvertDigitsByLanguage(dataList[x][y])) + StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32152081));
                        }
                    }
                    else if (titleList[y] == StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085236855))
                    {//货号
                        if (disPlayData.FactorProductCode == DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            sBuilder.Append(StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -156170911) + FormatFontTag(fontA[4], PersianDateHelper.ConvertDigitsByLanguage(dataList[x][y])) + StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114001698));
                        }
                    }
                    else if (titleList[y] == StringTable.StringDecoder.Lookup(1175111913 + -765940938 ^ 409160755)
                        || titleList[y] == StringTable.StringDecoder.Lookup(-(-151670346) ^ 151800254)
                        || titleList[y] == StringTable.StringDecoder.Lookup(237625218 ^ 237718542)
                        || titleList[y] == StringTable.StringDecoder.Lookup(1224177223 ^ 1224166695))
                    {//产品说明|产品名称|条码|型号
                        // The product-name cell repeats iLength, matching its header cell.
                        sBuilder.Append(StringTable.StringDecoder.Lookup(~1616439396 ^ -1616834425) + Convert.ToString(iLength) + StringTable.StringDecoder.Lookup(-1919908198 ^ -1919511742) + FormatFontTag(fontA[4], PersianDateHelper.ConvertDigitsByLanguage(dataList[x][y])) + StringTable.StringDecoder.Lookup(~307172915 ^ -307209012));
                    }
                    else if (titleList[y] == StringTable.StringDecoder.Lookup(148904906 ^ 148906912)
                        || titleList[y] == StringTable.StringDecoder.Lookup(440674665 ^ 440668911))
                    {//数量|份数
                        // Both quantity spellings are controlled by FactorCount, as in the header.
                        if (disPlayData.FactorCount == DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            sBuilder.Append(StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149719361) + FormatFontTag(fontA[4], PersianDateHelper.ConvertDigitsByLanguage(dataList[x][y])) + StringTable.StringDecoder.Lookup(-1167675373 ^ -1167719149));
                        }
                    }
                    else if (titleList[y] == StringTable.StringDecoder.Lookup(-486045973 ^ -486031725))
                    {//单位
                        if (disPlayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            sBuilder.Append(StringTable.StringDecoder.Lookup(1521682207 ^ 1521934841) + FormatFontTag(fontA[4], PersianDateHelper.ConvertDigitsByLanguage(dataList[x][y])) + StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356116000));
                        }
                    }
                    else if (titleList[y] == StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983794238))//价格|金额|总金额
                    {
                        if (disPlayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            sBuilder.Append(StringTable.StringDecoder.Lookup(-1911792827 ^ -1911964253) + FormatFontTag(fontA[4], PersianDateHelper.ConvertDigitsByLanguage(dataList[x][y])) + StringTable.StringDecoder.Lookup(-655715979 ^ -655743883));
                        }
                    }
                    else if (titleList[y] == StringTable.StringDecoder.Lookup(1790461617 ^ 1790475903))
                    {//开始时间
                        // Same start-time test as the header: FactorStartTime SHOW and not both
                        // list2[11] and list2[14] satisfying IsHolidayName.
                        if (disPlayData.FactorStartTime == DisplayInfo.ENUM_DISPLAY.SHOW && (!PersianDateHelper.IsHolidayName(list2[11]) || !PersianDateHelper.IsHolidayName(list2[14])))
                        {
                            sBuilder.Append(StringTable.StringDecoder.Lookup(604594785 ^ 604800135) + FormatFontTag(fontA[4], PersianDateHelper.ConvertDigitsByLanguage(dataList[x][y])) + StringTable.StringDecoder.Lookup(2049848695 ^ 2049867895));
                        }
                    }
                    else if (titleList[y] == StringTable.StringDecoder.Lookup(735564787 ^ 735570707)
                        || titleList[y] == StringTable.StringDecoder.Lookup(-369521761 ^ -369512387))
                    {//结束时间|有效期
                        if (isA4 && Utils.DisplayData.FactorA4 == 5 || !isA4 && Utils.DisplayData.FactorA5 == 5)
                        {
                            // Here continue moves to the next column y of the same row. The append
                            // is the last statement for this column, so only this cell is
                            // suppressed.
                            if (disPlayData.FactorEndTime != DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(list2[11])) { continue; }
                            sBuilder.Append(StringTable.StringDecoder.Lookup(148904906 ^ 149290284) + FormatFontTag(fontA[4], PersianDateHelper.ConvertDigitsByLanguage(dataList[x][y])) + StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79555542));
                        }
                    }
                    else if (titleList[y] == StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1062047526))
                    {//单位折扣
                        if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
                        {
                            if (disPlayData.DiscountUnit != DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(list2[11])) { continue; }
                            sBuilder.Append(StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014930123) + FormatFontTag(fontA[4], PersianDateHelper.ConvertDigitsByLanguage(dataList[x][y])) + StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253605064));
                        }
                    }
                    else if (titleList[y] == StringTable.StringDecoder.Lookup(unchecked(-(235476944)) ^ -235483006))
                    {//成本价
                        if (isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7)
                        {
                            if (disPlayData.ShopPrice != DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(list2[11])) { continue; }
                            sBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210588283) + FormatFontTag(fontA[4], PersianDateHelper.ConvertDigitsByLanguage(dataList[x][y])) + StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233218362));
                        }
                    }
                    else if (titleList[y] == StringTable.StringDecoder.Lookup(148904906 ^ 148906788))
                    {
                        // Mode-switch cell. Whichever mode is active, it is gated exactly like the
                        // header cell for that mode.
                        if (isA4 && Utils.DisplayData.FactorA4 == 5 || !isA4 && Utils.DisplayData.FactorA5 == 5)
                        {
                            if (disPlayData.FactorEndTime == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[11]))
                            {
                                sBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431368175) + FormatFontTag(fontA[4], PersianDateHelper.ConvertDigitsByLanguage(dataList[x][y])) + StringTable.StringDecoder.Lookup(64147375 ^ 64125615));
                            }
                        }
                        else if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
                        {
                            if (disPlayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[11]))
                            {
                                sBuilder.Append(StringTable.StringDecoder.Lookup(~1830991101 ^ -1831293468) + FormatFontTag(fontA[4], PersianDateHelper.ConvertDigitsByLanguage(dataList[x][y])) + StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087376344));
                            }
                        }
                        else if (isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7)
                        {
                            if (disPlayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[11]))
                            {
                                sBuilder.Append(StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -38948452) + FormatFontTag(fontA[4], PersianDateHelper.ConvertDigitsByLanguage(dataList[x][y])) + StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534246717));
                            }
                        }
                    }
                    else if (titleList[y] == Utils.DisplayData.TaxText)//服务费
                    {
                        // Tax cell, written under the same FactorServiceFi and list2[14] test as
                        // its header.
                        if (disPlayData.FactorServiceFi == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[14]))
                        {
                            sBuilder.Append(StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149719361) + FormatFontTag(fontA[4], PersianDateHelper.ConvertDigitsByLanguage(dataList[x][y])) + StringTable.StringDecoder.Lookup(1923304432 ^ 1923350256));
                        }
                    }
                    else if (titleList[y] == StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233188652) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431224477))
                    {//小计金额
                        // Subtotal cell, written whenever its title matched the prefix, currency
                        // and suffix, with no setting check.
                        sBuilder.Append(StringTable.StringDecoder.Lookup(-2104952222 ^ -2104681340) + FormatFontTag(fontA[4], PersianDateHelper.ConvertDigitsByLanguage(dataList[x][y])) + StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735256000));
                    }
                }
                // Fixed text that closes the row after all its columns.
                sBuilder.Append(StringTable.StringDecoder.Lookup(~2003121601 ^ -2003141510));
            }
            // flag decides whether the totals block is written. It turns true when any one of
            // list2[4], list2[5], the quantity total, the service total or the active mode's total
            // would appear. list2[4] and list2[5] count even though their own lines are written
            // after the block, so either one alone is enough to produce the block with its label,
            // its list2[3] line and its closing text.
            bool flag = false;
            if (!PersianDateHelper.IsHolidayName(list2[4]))
            {//优惠金额
                flag = true;
            }
            if (!PersianDateHelper.IsHolidayName(list2[5]))
            {//汇总
                flag = true;
            }
            // The quantity total needs both FactorCount and FactorDuration to be SHOW, and
            // list2[9] must not satisfy IsHolidayName.
            if (disPlayData.FactorCount == DisplayInfo.ENUM_DISPLAY.SHOW && disPlayData.FactorDuration == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[9]))
            {//总数量总份数
                flag = true;
            }
            if (disPlayData.FactorServiceFi == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[14]))
            {//总服务费
                flag = true;
            }
            // Only the active mode can set flag here: mode 5 reads FactorEndTime, 6 reads
            // DiscountUnit and 7 reads ShopPrice, each together with list2[11].
            if (isA4 && Utils.DisplayData.FactorA4 == 5 || !isA4 && Utils.DisplayData.FactorA5 == 5)
            {
                if (disPlayData.FactorEndTime == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[11]))
                {//总使用次数
                    flag = true;
                }
            }
            else if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
            {
                if (disPlayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[11]))
                {//总单位折扣
                    flag = true;
                }
            }
            else if (isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7)
            {
                if (disPlayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[11]))
                {//总成本价
                    flag = true;
                }
            }
            if (flag)
            {
                // iLengthTotal starts at 3, is written beside the totals label, and grows with the
                // columns that the totals row does not fill.
                int iLengthTotal = 3;
                // When the quantity total is missing, a flat amount replaces the per-column
                // checks: 3 in mode 5 and 4 in modes 6 and 7. Any other mode adds nothing.
                if (disPlayData.FactorCount != DisplayInfo.ENUM_DISPLAY.SHOW || disPlayData.FactorDuration != DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(list2[9]))
                {
                    if (isA4 && Utils.DisplayData.FactorA4 == 5 || !isA4 && Utils.DisplayData.FactorA5 == 5)
                    {
                        iLengthTotal = iLengthTotal + 3;
                    }
                    else if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
                    {
                        iLengthTotal = iLengthTotal + 4;
                    }
                    else if (isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7)
                    {
                        iLengthTotal = iLengthTotal + 4;
                    }
                }
                else
                {
                    // These per-column additions apply only when the quantity total is written.
                    // Unit and amount each add one when hidden, and in modes 6 and 7 a hidden mode
                    // column adds one more.
                    if (disPlayData.FactorUnit != DisplayInfo.ENUM_DISPLAY.SHOW)
                    {
                        iLengthTotal++;
                    }
                    if (disPlayData.FactorAmountFi != DisplayInfo.ENUM_DISPLAY.SHOW)
                    {
                        iLengthTotal++;
                    }
                    if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
                    {
                        if (disPlayData.DiscountUnit != DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(list2[11]))
                        {
                            iLengthTotal++;
                        }
                    }
                    else if (isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7)
                    {
                        if (disPlayData.ShopPrice != DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(list2[11]))
                        {
                            iLengthTotal++;
                        }
                    }
                }
                // Same start-time test as the iLength count, so the totals row and the column row
                // agree on that column.
                if (disPlayData.FactorStartTime != DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(list2[11]) && PersianDateHelper.IsHolidayName(list2[14]))
                {//开始时间
                    iLengthTotal++;
                }
                if (disPlayData.FactorServiceFi != DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(list2[14]))
                {//总服务费
                    iLengthTotal++;
                }
                // The mode column is counted again here, whichever branch ran above: 2 in mode 5,
                // and 1 in modes 6 and 7, when hidden. Example in mode 6 with the quantity total
                // shown, FactorUnit not SHOW, FactorAmountFi SHOW, DiscountUnit not SHOW, and
                // start time and service shown: 3 + 1 for unit + 1 for discount above + 1 for
                // discount here = 6. In mode 5 with the quantity total missing and everything else
                // shown: 3 + 3 = 6.
                if (isA4 && Utils.DisplayData.FactorA4 == 5 || !isA4 && Utils.DisplayData.FactorA5 == 5)
                {
                    if (disPlayData.FactorEndTime != DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(list2[11]))
                    {
                        iLengthTotal = iLengthTotal + 2;
                    }
                }
                else if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
                {
                    if (disPlayData.DiscountUnit != DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(list2[11]))
                    {
                        iLengthTotal++;
                    }
                }
                else if (isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7)
                {
                    if (disPlayData.ShopPrice != DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(list2[11]))
                    {
                        iLengthTotal++;
                    }
                }

                // Opens the totals row.
                sBuilder.Append(StringTable.StringDecoder.Lookup(2049848695 ^ 2049868635));
                // iLengthTotal goes between fixed strings, followed by a fixed label in fontA[3].
                // Unlike most labels, this one is not passed through ConvertDigitsByLanguage.
                sBuilder.Append(StringTable.StringDecoder.Lookup(-(-1462819958) ^ 1463212906) + iLengthTotal + StringTable.StringDecoder.Lookup(-1911792827 ^ -1911965165) + FormatFontTag(fontA[3], StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -156043887)) + StringTable.StringDecoder.Lookup(-(-1054271825) ^ 1054235729));

                // Quantity total from list2[9]. Like the other totals, it goes through
                // ConvertDateDigitsForDisplay rather than ConvertDigitsByLanguage.
                if (disPlayData.FactorCount == DisplayInfo.ENUM_DISPLAY.SHOW && disPlayData.FactorDuration == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[9]))
                {
                    sBuilder.Append(StringTable.StringDecoder.Lookup(1524631828 ^ 1525016580) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDateDigitsForDisplay(list2[9])) + StringTable.StringDecoder.Lookup(-1898013432 ^ -1898043384));

                    // After the quantity total, one fixed string is chosen by how many columns are
                    // visible. In mode 5 only unit and amount count: both visible selects one
                    // string, exactly one visible selects another, and none visible adds nothing.
                    if (isA4 && Utils.DisplayData.FactorA4 == 5 || !isA4 && Utils.DisplayData.FactorA5 == 5)
                    {
                        if (disPlayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && disPlayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            sBuilder.Append(StringTable.StringDecoder.Lookup(-1282640977 ^ -1282769991));
                        }
                        else if (disPlayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW || disPlayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            sBuilder.Append(StringTable.StringDecoder.Lookup(~-1009062741 ^ 1008933646));
                        }
                    }
                    else if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
                    {
                        // In modes 6 and 7 the choice covers three columns: all three visible, any
                        // two, or any one. In the first two tests the mode column counts as
                        // visible only when list2[11] fails IsHolidayName, while the last test
                        // checks its setting alone.
                        if (disPlayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && disPlayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW && disPlayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW
                            && !PersianDateHelper.IsHolidayName(list2[11]))
                        {
                            sBuilder.Append(StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095672364));
                        }
                        else if (disPlayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && disPlayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW
                            || disPlayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && disPlayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[11])
                            || disPlayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW && disPlayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[11]))
                        {
                            sBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210839691));
                        }
                        else if (disPlayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW || disPlayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW || disPlayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            sBuilder.Append(StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7774982));
                        }
                    }
                    else if (isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7)
                    {
                        if (disPlayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && disPlayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW && disPlayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW
                            && !PersianDateHelper.IsHolidayName(list2[11]))
                        {
                            sBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047591809));
                        }
                        else if (disPlayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && disPlayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW
                            || disPlayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && disPlayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[11])
                            || disPlayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW && disPlayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[11]))
                        {
                            sBuilder.Append(StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149907377));
                        }
                        else if (disPlayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW || disPlayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW || disPlayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW)
                        {
                            sBuilder.Append(StringTable.StringDecoder.Lookup(~2103904859 ^ -2103509506));
                        }
                    }
                }
                // Start-time total from list2[10]. It is written under the same condition as the
                // start-time column, expressed as two nested tests.
                if (disPlayData.FactorStartTime == DisplayInfo.ENUM_DISPLAY.SHOW)
                {
                    if (!PersianDateHelper.IsHolidayName(list2[11]) || !PersianDateHelper.IsHolidayName(list2[14]))
                    {
                        sBuilder.Append(StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -870886294) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDateDigitsForDisplay(list2[10])) + StringTable.StringDecoder.Lookup(-1419697735 ^ -1419668295));
                    }
                }

                // Mode 5 writes two values, list2[11] and then list2[13]. Modes 6 and 7 write only
                // list2[13], each under its own setting and list2[11] test.
                if (isA4 && Utils.DisplayData.FactorA4 == 5 || !isA4 && Utils.DisplayData.FactorA5 == 5)
                {
                    if (disPlayData.FactorEndTime == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[11]))
                    {
                        sBuilder.Append(StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014930749) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDateDigitsForDisplay(list2[11])) + StringTable.StringDecoder.Lookup(-392576309 ^ -392595509));
                        sBuilder.Append(StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 142039173) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDateDigitsForDisplay(list2[13])) + StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431191049));
                    }
                }
                else if (isA4 && Utils.DisplayData.FactorA4 == 6 || !isA4 && Utils.DisplayData.FactorA5 == 6)
                {
                    if (disPlayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[11]))
                    {
                        sBuilder.Append(StringTable.StringDecoder.Lookup(~1616439396 ^ -1616710005) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDateDigitsForDisplay(list2[13])) + StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7347808));
                    }
                }
                else if (isA4 && Utils.DisplayData.FactorA4 == 7 || !isA4 && Utils.DisplayData.FactorA5 == 7)
                {
                    if (disPlayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[11]))
                    {
                        sBuilder.Append(StringTable.StringDecoder.Lookup(1790461617 ^ 1790814113) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDateDigitsForDisplay(list2[13])) + StringTable.StringDecoder.Lookup(-1763110146 ^ -1763072002));
                    }
                }

                // Service total from list2[14], under the same test as the service column.
                if (disPlayData.FactorServiceFi == DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(list2[14]))
                {
                    sBuilder.Append(StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1539067344) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDateDigitsForDisplay(list2[14])) + StringTable.StringDecoder.Lookup(-370340105 ^ -370295817));
                }

                // list2[3] is written on every path that enters the block, and then the block is
                // closed.
                sBuilder.Append(StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -870886294) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDateDigitsForDisplay(list2[3])) + StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77773214));
                sBuilder.Append(StringTable.StringDecoder.Lookup(1790461617 ^ 1790505205));
            }
            if (!PersianDateHelper.IsHolidayName(list2[4]))
            {
                // The label is a fixed prefix, the current currency and a fixed suffix in
                // fontA[3]. The list2[4] value follows without font wrapping.
                sBuilder.Append(StringTable.StringDecoder.Lookup(2030474622 ^ 2030076766) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDateDigitsForDisplay(StringTable.StringDecoder.Lookup(-486045973 ^ -486436805) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462823906))) + StringTable.StringDecoder.Lookup(1039846130 ^ 1039975334) + PersianDateHelper.ConvertDateDigitsForDisplay(list2[4]) + StringTable.StringDecoder.Lookup(-201847313 ^ -201802757));

            }
            if (!PersianDateHelper.IsHolidayName(list2[5]))
            {
                // Here the label comes from list3[5] and the value from list2[5]; list3[5] is read
                // only on this path.
                sBuilder.Append(StringTable.StringDecoder.Lookup(2065457693 ^ 2065331261) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDateDigitsForDisplay(list3[5])) + StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530214961) + PersianDateHelper.ConvertDateDigitsForDisplay(list2[5]) + StringTable.StringDecoder.Lookup(604594785 ^ 604623989));
                //汇总方式
            }

            // Written on every call: a label built around the currency text, and list2[6], both in
            // fontA[3] after ConvertDigitsByLanguage.
            sBuilder.Append(StringTable.StringDecoder.Lookup(-2070242077 ^ -2070112987) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893390000) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(~-2096063659 ^ 2096059198)))
                        + StringTable.StringDecoder.Lookup(-690839235 ^ -690705609) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(list2[6])) + StringTable.StringDecoder.Lookup(404862922 ^ 404816350));

            // Profit line, written only when ShowYourProfit is 2 and list2[12] does not satisfy
            // IsHolidayName.
            if (disPlayData.ShowYourProfit == 2 && !PersianDateHelper.IsHolidayName(list2[12]))
            {
                sBuilder.Append(StringTable.StringDecoder.Lookup(-1377291775 ^ -1376902111) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDateDigitsForDisplay(StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -232784700) + CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16367318)))
                                + StringTable.StringDecoder.Lookup(1863725817 ^ 1863334829) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(list2[12])) + StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7347532));
            }
            // str6 goes in exactly as given, with no font wrapping or digit conversion.
            sBuilder.Append(str6);
            // The count checked belongs to list3, while the value written is list2[16], so list2
            // must also hold index 16 whenever this guard passes.
            if (list3.Count > 16 && disPlayData.FactorDebtor == DisplayInfo.ENUM_DISPLAY.SHOW)
            {
                sBuilder.Append(StringTable.StringDecoder.Lookup(2029107516 ^ 2029498618) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(-1189040691 ^ -1188644213))) + StringTable.StringDecoder.Lookup(2030474622 ^ 2030083956) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(list2[16])) + StringTable.StringDecoder.Lookup(-1338301230 ^ -1338273082));
                //欠款
            }
            // Remark line, written when FactorDesc is 2 and list2[8] is not empty. One Replace is
            // applied to the remark before digit conversion.
            if (disPlayData.FactorDesc == 2 && list2[8] != "")
            {//备注
                sBuilder.Append(StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549127362) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(unchecked(-(235476944)) ^ -235868102))) + StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278200394) + PersianDateHelper.ConvertDigitsByLanguage(list2[8].Replace(StringTable.StringDecoder.Lookup(~1830991101 ^ -1830997498), StringTable.StringDecoder.Lookup(735564787 ^ 735536821))) + StringTable.StringDecoder.Lookup(1561915210 ^ 1561876830));
            }
            // SignDescList[1] is the entry used for both the description and the signature block,
            // so the list needs at least two entries. The description is written without font
            // wrapping.
            if (disPlayData.SignDescList[1].DescEnable && disPlayData.SignDescList[1].Desc != "")
            {//签字描述
                sBuilder.Append(unchecked(StringTable.StringDecoder.Lookup(-755438391 + 1637698646 ^ 881864301) + PersianDateHelper.ConvertDigitsByLanguage(disPlayData.SignDescList[1].Desc.Replace(StringTable.StringDecoder.Lookup(1301044147 - -1667194520 ^ -1326726321), StringTable.StringDecoder.Lookup(944915362 ^ 944961252))) + StringTable.StringDecoder.Lookup(-1167675373 ^ -1167718905)));
            }
            // list2[15] decides only whether this line appears. The label comes from list3[15] and
            // the value is a fixed string.
            if (disPlayData.TpUID == DisplayInfo.ENUM_DISPLAY.SHOW && list2[15] != "")
            {//尾注
                sBuilder.Append(StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43045050) + FormatFontTag(fontA[3], PersianDateHelper.ConvertDigitsByLanguage(list3[15])) + StringTable.StringDecoder.Lookup(-1123098292 ^ -1123104482) + PersianDateHelper.ConvertDigitsByLanguage(StringTable.StringDecoder.Lookup(-1911792827 ^ -1911930003)) + StringTable.StringDecoder.Lookup(-1763110146 ^ -1763072790));
                //尾注
            }
            // bold starts as a fixed string. With SignDigitalEnable it becomes a fixed prefix,
            // App.Licensing.AppConfiguration.AppDirectory and a fixed suffix. It is placed exactly
            // once in whichever layout follows.
            if (disPlayData.SignDescList[1].SignEnable)
            {//签字栏      
                string bold = StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -62950030);
                if (disPlayData.SignDescList[1].SignDigitalEnable)
                {
                    bold = StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884516074) + App.Licensing.AppConfiguration.AppDirectory + StringTable.StringDecoder.Lookup(-370340105 ^ -370473959);
                }
                // The mapped PrinterModel picks one of two layouts. SignCount from 1 to 4 sets how
                // many of Sign1 to Sign4 appear, split over two appends for 3 and 4, and any other
                // count writes nothing. In this layout bold follows Sign1. In the other layout it
                // follows the last signature of the first append: Sign1 for a count of one, Sign2
                // for two to four. Signatures are wrapped in fontA[3] without digit conversion.
                if (PrinterModel.Contains(StringTable.StringDecoder.Lookup(-1770700618 ^ -1770775016)))
                {
                    if (disPlayData.SignDescList[1].SignCount == 1)
                    {
                        sBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 533813367) + FormatFontTag(fontA[3], disPlayData.SignDescList[1].Sign1) + StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085270889) + bold + StringTable.StringDecoder.Lookup(-2070242077 ^ -2070116905));
                    }
                    else if (disPlayData.SignDescList[1].SignCount == 2)
                    {
                        sBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(235476944)) ^ -235868038) + FormatFontTag(fontA[3], disPlayData.SignDescList[1].Sign1)
                            + StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530369571) + bold
                            + StringTable.StringDecoder.Lookup(1674160567 ^ 1674556219) + FormatFontTag(fontA[3], disPlayData.SignDescList[1].Sign2)
                            + StringTable.StringDecoder.Lookup(~307172915 ^ -306898078));
                    }
                    else if (disPlayData.SignDescList[1].SignCount == 3)
                    {
                        sBuilder.Append(StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871060176) + FormatFontTag(fontA[3], disPlayData.SignDescList[1].Sign1)
                            + StringTable.StringDecoder.Lookup(1884042494 ^ 1884062136) + bold + StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421004076) + FormatFontTag(fontA[3], disPlayData.SignDescList[1].Sign2) + StringTable.StringDecoder.Lookup(735564787 ^ 735191389));
                        sBuilder.Append(StringTable.StringDecoder.Lookup(~235327713 ^ -234932396) + FormatFontTag(fontA[3], disPlayData.SignDescList[1].Sign3) + StringTable.StringDecoder.Lookup(1698825688 ^ 1698963064));
                    }
                    else if (disPlayData.SignDescList[1].SignCount == 4)
                    {
                        sBuilder.Append(StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -38908112) + FormatFontTag(fontA[3], disPlayData.SignDescList[1].Sign1)
                            + StringTable.StringDecoder.Lookup(~2003121601 ^ -2003140744) + bold + StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466981108) + FormatFontTag(fontA[3], disPlayData.SignDescList[1].Sign2) + StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1539071602));
                        sBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642702855) + FormatFontTag(fontA[3], disPlayData.SignDescList[1].Sign3) + StringTable.StringDecoder.Lookup(-2070242077 ^ -2070117941) + FormatFontTag(fontA[3], disPlayData.SignDescList[1].Sign4) + StringTable.StringDecoder.Lookup(-1123098292 ^ -1123347486));
                    }
                }
                else
                {
                    if (disPlayData.SignDescList[1].SignCount == 1)
                    {
                        sBuilder.Append(StringTable.StringDecoder.Lookup(604594785 ^ 604994091) + FormatFontTag(fontA[3], disPlayData.SignDescList[1].Sign1)
                            + StringTable.StringDecoder.Lookup(-(896114700) ^ -896079182) + bold + StringTable.StringDecoder.Lookup(-(1120935232) ^ -1121321996));
                    }
                    else if (disPlayData.SignDescList[1].SignCount == 2)
                    {
                        sBuilder.Append(StringTable.StringDecoder.Lookup(1553791176 ^ 1553653890) + FormatFontTag(fontA[3], disPlayData.SignDescList[1].Sign1)
                            + StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1539289592) + FormatFontTag(fontA[3], disPlayData.SignDescList[1].Sign2)
                            + StringTable.StringDecoder.Lookup(-(-79519446) ^ 79555472) + bold + StringTable.StringDecoder.Lookup(-(-1462819958) ^ 1462790754));
                    }
                    else if (disPlayData.SignDescList[1].SignCount == 3)
                    {
                        sBuilder.Append(StringTable.StringDecoder.Lookup(-1865673342 ^ -1865806392) + FormatFontTag(fontA[3], disPlayData.SignDescList[1].Sign1)
                            + StringTable.StringDecoder.Lookup(1553791176 ^ 1553655264) + FormatFontTag(fontA[3], disPlayData.SignDescList[1].Sign2) + StringTable.StringDecoder.Lookup(1521682207 ^ 1521726041)
                            + bold + StringTable.StringDecoder.Lookup(1743095623 ^ 1743073619));
                        sBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893390350) + FormatFontTag(fontA[3], disPlayData.SignDescList[1].Sign3) + StringTable.StringDecoder.Lookup(~1455519614 ^ -1455910111));
                    }
                    else if (disPlayData.SignDescList[1].SignCount == 4)
                    {
                        sBuilder.Append(StringTable.StringDecoder.Lookup(~1830991101 ^ -1831120056) + FormatFontTag(fontA[3], disPlayData.SignDescList[1].Sign1)
                            + StringTable.StringDecoder.Lookup(-1282640977 ^ -1282773369) + FormatFontTag(fontA[3], disPlayData.SignDescList[1].Sign2) + StringTable.StringDecoder.Lookup(~307172915 ^ -307209078)
                            + bold + StringTable.StringDecoder.Lookup(1722162927 ^ 1722198267));
                        sBuilder.Append(StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764505359) + FormatFontTag(fontA[3], disPlayData.SignDescList[1].Sign3)
                            + StringTable.StringDecoder.Lookup(-2104952222 ^ -2104563894) + FormatFontTag(fontA[3], disPlayData.SignDescList[1].Sign4) + StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642594019));
                    }
                }
            }
            // Fixed text after the signature section, written on every call.
            sBuilder.Append(StringTable.StringDecoder.Lookup(-1763110146 ^ -1763072864));
            // Phone and address block, written when either Tel or Address is 3. tempLab collects
            // the phone text in fontA[1] after ConvertDigitsByLanguage and the address text in
            // fontA[2] without conversion, each followed by a fixed string. The three appends
            // below then wrap it.
            if (disPlayData.Tel == 3 || disPlayData.Address == 3)
            {
                string tempLab = "";
                if (disPlayData.Tel == 3)
                {
                    tempLab = tempLab + FormatFontTag(fontA[1], PersianDateHelper.ConvertDigitsByLanguage(disPlayData.TelText)) + StringTable.StringDecoder.Lookup(~307172915 ^ -307209078);
                }
                if (disPlayData.Address == 3)
                {
                    tempLab = tempLab + FormatFontTag(fontA[2], disPlayData.AddressText) + StringTable.StringDecoder.Lookup(-1051640749 ^ -1051621099);
                }
                sBuilder.Append(StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530370327));
                sBuilder.Append(StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13805565) + tempLab + StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021394631));
                sBuilder.Append(StringTable.StringDecoder.Lookup(-1513721920 ^ -1513694556));
            }

            // The footer text that BuildInvoiceDocument produced goes through BuildFooter, a final
            // fixed string closes the document, and the builder's whole content is returned.
            sBuilder.Append(BuildFooter(FooterText));
            sBuilder.Append(StringTable.StringDecoder.Lookup(64147375 ^ 64117639));
            return sBuilder.ToString();
        }
    }
}
