/*
 * Builds printable HTML report pages from the shared display settings in Utils.DisplayData.
 * BuildReportHeader writes the style rules, page box and optional print date, and hands back five
 * fonts and a page-size label through out parameters. BuildChartReport and BuildTableReport each
 * start with that header, add a title row (the table version also adds heading, detail and totals
 * rows), and optionally append a chart from GetChartBody. Each then re-reads the settings to
 * decide on a telephone/address row and closes with ReceiptPrinter.BuildFooter, using the size
 * label from the header. GetChartBody turns chart points into a literal of ['label',amount] rows,
 * choosing the label source by its number argument.
 */
using App.Licensing;
using ValdaLor.Classes;
using static ValdaLor.Classes.Chart;
using ValdaLor.Code;
using Formatting;
using ReceiptPrinting2;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace ChartReports {

    /// <summary>
    /// Holds only static helpers; it calls the base class's static BuildCompanyHeader,
    /// DescribeFont, FormatFontTag and BuildFooter by class name.
    /// </summary>
    internal class ReportBuilder : ReceiptPrinter {

        /// <summary>
        /// Returns only a line break, which the header places between its fragments.
        /// </summary>
        private static String GetSizeAndTimeString() {
            return Environment.NewLine;
        }

        /// <summary>
        /// 设置printHtml的属性
        /// </summary>
        /// <param name="retail">是否单据格式</param>
        /// <param name="font">打印字体</param>
        /// <param name="sizeA4">打印 A4 尺寸 或 A5尺寸</param>
        public static String BuildReportHeader(Boolean retail, out Font[] font, out String sizeA4) {
            ValdaLor.Code.DisplayInfo sys = ValdaLor.Code.Utils.DisplayData;
            // The array always has exactly five slots, so every caller indexes fonts 0 to 4
            // regardless of format.
            font = new Font[5];
            // Retail output takes display fonts 0–4 as its defaults.
            font[0] = sys.Fonts[0]; font[1] = sys.Fonts[1]; font[2] = sys.Fonts[2]; font[3] = sys.Fonts[3]; font[4] = sys.Fonts[4];

            // sizeA4 stays empty for retail output and becomes "A5" otherwise; callers pass it
            // unchanged to BuildFooter.
            String face = "宋体"; sizeA4 = "";  //数据字体、打印尺寸
            String logoSizeA4 = sys.LogoSizeA4;
            // Page box for retail output is 297mm by 210mm with negative side and top margins; it
            // is spliced into the page markup further down.
            String qiMo = @"width: 297mm; height: 210mm; margin-left: -10mm; margin-right: -10mm;margin-top: -7mm;";
            if (!retail) {
                // Non-retail output swaps in display fonts 5–9, so sys.Fonts must hold at least
                // ten entries for this branch.
                font[0] = sys.Fonts[5]; font[1] = sys.Fonts[6]; font[2] = sys.Fonts[7]; font[3] = sys.Fonts[8]; font[4] = sys.Fonts[9];
                face = "宋体"; sizeA4 = "A5";
                logoSizeA4 = sys.LogoSizeA5;
                // The non-retail page box narrows to 148mm wide at the same 210mm height and keeps
                // the same margins.
                qiMo = @"width: 148mm; height: 210mm; margin-left: -10mm; margin-right: -10mm;margin-top: -7mm;";
            }

            // The company header is built from the fonts and logo size chosen above, so the retail
            // switch must run first; its result is inserted at the logo step below.
            String logoSize = ReceiptPrinter.BuildCompanyHeader(font, logoSizeA4);
            StringBuilder builder = new StringBuilder();
            builder.Append(StringTable.StringDecoder.Lookup(944915362 ^ 944958784));
            builder.Append("margin-top: 3mm; margin-bottom: 3mm;} </style>");
            // BackColorEven is written before "px", so here it is read as a pixel width for the
            // page body.
            builder.Append("<style> body{width: " + sys.BackColorEven + @"px; margin-left: auto; margin-right: auto;margin: auto 1px;	background-color: #FFFFFF;}");
            // BackColorOdd is likewise written as a pixel width for the .box class.
            builder.Append(".box { width: " + sys.BackColorOdd + "px; }.word { color: #005500; }.title { color:#990000; font-size:10pt; font-weight:bold; }");
            // sys.Line follows a literal '#', so it must be a bare hex colour without its own '#'.
            builder.Append(".number { color: #D70000; }.line { background-color: #" + sys.Line + "; height:1px; }</style>");

            builder.Append("<style> .thc { border-right-style: solid; border-width: 1px; vertical-align: middle; text-align:center; }.tbl1 { border-collapse:collapse; }");
            builder.Append(".undelayed10 { font-size: 10pt; line-height: 2.0em; text-align: left; }.undelayed { line-height: 1.5em; text-align: left; }");
            builder.Append(".divd { text-align: center; }.divr { text-align: right; }.divq { text-align: left; }");
            builder.Append(StringTable.StringDecoder.Lookup(735564787 ^ 735539133));
            // Header and title colour settings are spliced between table fragments in the next
            // several appends; the header colour is used three times and the title colour three
            // times.
            builder.Append(StringTable.StringDecoder.Lookup(735564787 ^ 735535871) + sys.BackColorHeader + StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983763922));
            builder.Append(StringTable.StringDecoder.Lookup(1039846130 ^ 1040126992) + sys.BackColorHeader + StringTable.StringDecoder.Lookup(1521682207 ^ 1521727095));
            builder.Append(StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642283321) + sys.BackColorTitle + StringTable.StringDecoder.Lookup(-2093659045 ^ -2093613773));
            builder.Append(StringTable.StringDecoder.Lookup(-1919908198 ^ -1919592032) + sys.BackColorTitle + StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735255000));
            builder.Append(StringTable.StringDecoder.Lookup(~-743672600 ^ 743650909));
            builder.Append(StringTable.StringDecoder.Lookup(-1189040691 ^ -1188728157) + sys.BackColorHeader + StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42691477));
            builder.Append(StringTable.StringDecoder.Lookup(64147375 ^ 64425997) + sys.BackColorTitle + StringTable.StringDecoder.Lookup(-1338301230 ^ -1338272326));
            // Here BackColorOdd follows '#', so this rule reads it as a hex colour for
            // right-aligned cells.
            builder.Append(".rights { border-right-style: solid; border-width: 1px; vertical-align: middle; text-align:right; background-color: #" + sys.BackColorOdd + "; }</style>");
            builder.Append(StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32153281));
            String printDate = "";
            // printDate stays empty unless PrintDateColor is exactly 1, which adds a grey colour
            // to the date line's style at the second page-box append.
            if (sys.PrintDateColor == 1) { printDate = "color:#858585;"; }
            builder.Append(StringTable.StringDecoder.Lookup(1698825688 ^ 1699210638));
            builder.Append(GetSizeAndTimeString());
            builder.Append(StringTable.StringDecoder.Lookup(264320394 ^ 264557914));
            builder.Append(StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141691707));
            // Combines the page box, the font face and AppConfiguration.ServerPort into one markup
            // fragment.
            builder.Append(StringTable.StringDecoder.Lookup(-1770700618 ^ -1770654740) + qiMo + StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162928125) + face + StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569675900) + AppConfiguration.ServerPort + StringTable.StringDecoder.Lookup(-1763110146 ^ -1763072362));
            // Places the company header from BuildCompanyHeader into the page.
            builder.Append(StringTable.StringDecoder.Lookup(1521682207 ^ 1521726399) + logoSize + StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1120970816));
            // Opens a second section with the same page box and face, plus the optional grey date
            // style.
            builder.Append(StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354176654) + qiMo + StringTable.StringDecoder.Lookup(-1282640977 ^ -1282621221) + face + StringTable.StringDecoder.Lookup(-27293061 ^ -27312267) + printDate + StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893496158));
            // The date and time appear only when PrintDate is SHOW; other values leave this part
            // out.
            if (sys.PrintDate == DisplayInfo.ENUM_DISPLAY.SHOW) {
                // Today's date is written in the numeric Persian format and the current time uses
                // a looked-up format pattern; both pass through ConvertDigitsByLanguage to match
                // the language setting.
                builder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021394661) + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(DateTime.Today)) + StringTable.StringDecoder.Lookup(-1189040691 ^ -1189078901) + PersianDateHelper.ConvertDigitsByLanguage(DateTime.Now.ToString(StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114001784))));
            }
            builder.Append(StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32152081));
            builder.Append(StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326772433));
            return builder.ToString();
        }

        /// <summary>
        /// 提供打印报表数据的Html字符床
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="columns">用户数据列数</param>
        /// <param name="chartDatas">报表数据</param>
        /// <param name="retail">是否单据格式</param>
        /// <param name="chartModel">报表样式</param>
        /// <param name="number">报表小数位数</param>
        public static String BuildChartReport(String title, List<String> columns, List<ChartData> chartDatas, Boolean retail, ChartModel chartModel, int number) {
            // Settings are fetched once here, then refreshed with Read further down before the
            // contact row is decided.
            ValdaLor.Code.DisplayInfo sys = ValdaLor.Code.Utils.DisplayData;
            String sizeA4;
            Font[] fonts;
            StringBuilder builder = new StringBuilder();
            // The header must be appended first, because it assigns the fonts and size label that
            // the rest of the method uses.
            builder.Append(BuildReportHeader(retail, out fonts, out sizeA4));
            // The column count becomes the title cell's colspan, so the title spans the whole
            // table width.
            int columnNumber = columns.Count;
            // The table wrapper is described with font 4, the data font chosen by the header.
            builder.Append(StringTable.StringDecoder.Lookup(2029107516 ^ 2029063358) + ReceiptPrinter.DescribeFont(fonts[4]) + StringTable.StringDecoder.Lookup(1561915210 ^ 1561877162));
            // The title is rendered in font 3 after digit conversion.
            builder.Append("<td colspan=\"" + columnNumber.ToString() + StringTable.StringDecoder.Lookup(~235327713 ^ -235089922) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(title)) + StringTable.StringDecoder.Lookup(-2093659045 ^ -2093614513));
            builder.Append("</tr>");
            // GetChartBody reads the last element directly, so an empty list must skip it; the
            // page then has only the title and footer.
            if (chartDatas.Count > 0) {
                builder.Append(GetChartBody(columns, chartDatas, chartModel, number, retail));
            }

            // Read reloads the display settings so the Tel and Address checks see current values.
            sys.Read();
            // Only the value 3 for Tel or Address adds the contact row; other values leave it out,
            // so either item can appear alone.
            if (sys.Tel == 3 || sys.Address == 3) {
                String text = "";
                if (sys.Tel == 3) {
                    // The telephone uses font 1 with digit conversion and ends in a full-width
                    // space.
                    text += ReceiptPrinter.FormatFontTag(fonts[1], PersianDateHelper.ConvertDigitsByLanguage(sys.TelText)) + "　";
                }
                if (sys.Address == 3) {
                    // The address uses font 2 without digit conversion and ends in two full-width
                    // spaces.
                    text += ReceiptPrinter.FormatFontTag(fonts[2], sys.AddressText) + "　　";
                }
                // A 40px spacer row comes before the contact line, and a 5px spacer row follows
                // it.
                builder.Append("<tr><td class=\"number\" style=\"height:40px;line-height:0px;font-size:5pt;\">　</td></tr>");
                builder.Append(StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014745845) + text + "</td></tr>");
                builder.Append("<tr><td class=\"number\" style=\"height:5px;line-height:0px;font-size:0pt;\">　</td></tr>");
            }

            // The footer receives the size label from the header: empty for retail output, "A5"
            // otherwise.
            builder.Append(ReceiptPrinter.BuildFooter(sizeA4));
            builder.Append(StringTable.StringDecoder.Lookup(237625218 ^ 237587370));
            return builder.ToString();

        }

        /// <summary>
        /// 带报表明细数据打印
        /// </summary>
        public static String BuildTableReport(String title, List<String> thcolumns, List<String[]> tabledatas, String[] bottum, Boolean retail, List<ChartData> chartDatas, ChartModel chartModel, int number) {
            // Settings are fetched once here and refreshed with Read before the contact row.
            ValdaLor.Code.DisplayInfo sys = ValdaLor.Code.Utils.DisplayData;

            String sizeA4;
            Font[] fonts;
            StringBuilder builder = new StringBuilder();
            builder.Append(BuildReportHeader(retail, out fonts, out sizeA4));
            // The heading count drives both the title colspan and the width the totals row has to
            // fill.
            int columnNumber = thcolumns.Count;

            builder.Append(StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253604934) + ReceiptPrinter.DescribeFont(fonts[4]) + StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408703319));
            builder.Append(StringTable.StringDecoder.Lookup(148904906 ^ 149289780));
            builder.Append("<td colspan=\"" + columnNumber.ToString() + StringTable.StringDecoder.Lookup(1863725817 ^ 1863569945) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(title)) + StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7347532));
            builder.Append(StringTable.StringDecoder.Lookup(-655715979 ^ -655743143));
            // Each heading becomes one cell in font 3, converted to the language's digits.
            foreach (String column in thcolumns) {
                builder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 152022874) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(column)) + StringTable.StringDecoder.Lookup(-1282640977 ^ -1282619729));
            }
            builder.Append(StringTable.StringDecoder.Lookup(404862922 ^ 404816270));
            builder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021602549));

            //下面是报表明细数据
            foreach (String[] strings in tabledatas) {
                // Opens one table row per data array.
                builder.Append(StringTable.StringDecoder.Lookup(~1659286962 ^ -1659241375));
                // The cell count comes from the first row, so every row is walked with that width.
                // For example, if the first row has 4 entries, each later row is read at indices
                // 0–3.
                for (int i = 0; i < tabledatas[0].Length; i++) {
                    // Cells that carry "<hr noshade" separator markup are written raw, without
                    // digit conversion; a null cell skips this check and goes to the conversion
                    // branch.
                    if (strings[i] != null && strings[i].Contains("<hr noshade")) { //分隔线
                        builder.Append(StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1062011374) + strings[i] + StringTable.StringDecoder.Lookup(-1167675373 ^ -1167719149));
                    } else {
                        builder.Append(StringTable.StringDecoder.Lookup(1553791176 ^ 1553747610) + PersianDateHelper.ConvertDigitsByLanguage(strings[i]) + StringTable.StringDecoder.Lookup(-1911792827 ^ -1911755195));
                    }
                }
                // Closes the current data row.
                builder.Append(StringTable.StringDecoder.Lookup(237625218 ^ 237595078));
            }

            //统计数据
            if (bottum != null) {
                // bottum[0] is the label; totalNumber counts the non-empty entries after it. For
                // example, ["Total","","12","30"] gives 2.
                int totalNumber = 0;
                for (int i = 1; i < bottum.Length; i++) {
                    if (bottum[i] != "") {
                        totalNumber++;
                    }
                }
                // The label cell spans the columns that the values leave free. With 6 headings and
                // 2 values it spans 4, so the row fills exactly 6. If the values fill every column
                // or more, no totals row is written.
                if (columnNumber - totalNumber > 0) {
                    builder.Append("<tr><th colspan=" + (columnNumber - totalNumber).ToString() + StringTable.StringDecoder.Lookup(604594785 ^ 604799799) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(bottum[0])) + StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263840573));
                    for (int i = 1; i < bottum.Length; i++) {
                        // Empty entries produce no cell, so the non-empty values sit in the last
                        // columns after the label span.
                        if (bottum[i] != "") {
                            builder.Append(StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764740693) + ReceiptPrinter.FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(bottum[i])) + StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021394631));
                        }
                    }
                    builder.Append("</tr>");
                }
            }

            builder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-543089302)) ^ 543053000));
            // The chart reuses the table headings, so thcolumns needs at least three entries, and
            // its second and third entries name the chart's series.
            if (chartDatas.Count > 0) {
                builder.Append(GetChartBody(thcolumns, chartDatas, chartModel, number, retail));
            }

            // Reloads the settings before the contact-row check, as BuildChartReport does.
            sys.Read();
            if (sys.Tel == 3 || sys.Address == 3) {
                String text = "";
                if (sys.Tel == 3) {
                    text += ReceiptPrinter.FormatFontTag(fonts[1], PersianDateHelper.ConvertDigitsByLanguage(sys.TelText)) + "　";
                }
                if (sys.Address == 3) {
                    text += ReceiptPrinter.FormatFontTag(fonts[2], sys.AddressText) + "　　";
                }
                // The spacer rows match BuildChartReport's except that this 40px spacer uses a 2pt
                // font size.
                builder.Append("<tr><td class=\"number\" style=\"height:40px;line-height:0px;font-size:2pt;\">　</td></tr>");
                builder.Append(StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263839973) + text + "</td></tr>");
                builder.Append("<tr><td class=\"number\" style=\"height:5px;line-height:0px;font-size:0pt;\">　</td></tr>");
            }

            // The footer gets the size label produced by the header call at the start.
            builder.Append(ReceiptPrinter.BuildFooter(sizeA4));
            builder.Append(StringTable.StringDecoder.Lookup(2065457693 ^ 2065495605));
            return builder.ToString();

        }

        /// <summary>
        /// 报表打印主体部分
        /// </summary>
        /// <param name="columns"></param>
        /// <param name="chartDatas"></param>
        /// <param name="chartModel"></param>
        /// <param name="number"></param>
        /// <param name="retail"></param>
        private static String GetChartBody(List<String> columns, List<ChartData> chartDatas, ChartModel chartModel, int number, Boolean retail) {
            // The first data row holds the two series names from columns[1] and columns[2];
            // columns[0] is not used, and the list must have at least three entries.
            String titleAndNumber = "['" + columns[1] + "','" + columns[2] + "']";
            // number picks the label for each point: 1 is a date, 2 a month, 3 a season, 4 a year
            // and 5 free text. Any other value leaves only the name row.
            if (number == 1) {
                // The loop stops one short and the last point is appended separately in the same
                // form, so every point yields ",['label',amount]" in list order.
                for (int i = 0; i < chartDatas.Count - 1; i++) {
                    // Dates use the numeric Persian format before digit conversion; the amount is
                    // concatenated with its default string form.
                    titleAndNumber += ",['" + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(chartDatas[i].date)) + "'," + chartDatas[i].amount + "]";
                }
                titleAndNumber += ",['" + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatPersianDateNumeric(chartDatas[chartDatas.Count - 1].date)) + "'," + chartDatas[chartDatas.Count - 1].amount + "]";
            } else if (number == 2) {
                // English date language spells months with SpellHundredsNumber; every other
                // language uses SpellHundredsWithTwoDigits.
                if (ValdaLor.Code.Utils.DisplayData.DateLanguage == Constants.DateLanguage.English) {
                    for (int i = 0; i < chartDatas.Count - 1; i++) {
                        titleAndNumber += ",['" + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.SpellHundredsNumber(chartDatas[i].month)) + "'," + chartDatas[i].amount + "]";
                    }
                    titleAndNumber += ",['" + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.SpellHundredsNumber(chartDatas[chartDatas.Count - 1].month)) + "'," + chartDatas[chartDatas.Count - 1].amount + "]";
                } else {
                    for (int i = 0; i < chartDatas.Count - 1; i++) {
                        titleAndNumber += ",['" + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.SpellHundredsWithTwoDigits(chartDatas[i].month)) + "'," + chartDatas[i].amount + "]";
                    }
                    titleAndNumber += ",['" + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.SpellHundredsWithTwoDigits(chartDatas[chartDatas.Count - 1].month)) + "'," + chartDatas[chartDatas.Count - 1].amount + "]";
                }
            } else if (number == 3) {
                // Seasons follow the same split: SpellTensNumber for English, SpellTensWithUnits
                // for the rest.
                if (ValdaLor.Code.Utils.DisplayData.DateLanguage == Constants.DateLanguage.English) {
                    for (int i = 0; i < chartDatas.Count - 1; i++) {
                        titleAndNumber += ",['" + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.SpellTensNumber(chartDatas[i].season)) + "'," + chartDatas[i].amount + "]";
                    }
                    titleAndNumber += ",['" + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.SpellTensNumber(chartDatas[chartDatas.Count - 1].season)) + "'," + chartDatas[chartDatas.Count - 1].amount + "]";
                } else {
                    for (int i = 0; i < chartDatas.Count - 1; i++) {
                        titleAndNumber += ",['" + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.SpellTensWithUnits(chartDatas[i].season)) + "'," + chartDatas[i].amount + "]";
                    }
                    titleAndNumber += ",['" + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.SpellTensWithUnits(chartDatas[chartDatas.Count - 1].season)) + "'," + chartDatas[chartDatas.Count - 1].amount + "]";
                }
            } else if (number == 4) {
                for (int i = 0; i < chartDatas.Count - 1; i++) {
                    // Years are written with their plain ToString before digit conversion.
                    titleAndNumber += ",['" + PersianDateHelper.ConvertDigitsByLanguage(chartDatas[i].year.ToString()) + "'," + chartDatas[i].amount + "]";
                }
                titleAndNumber += ",['" + PersianDateHelper.ConvertDigitsByLanguage(chartDatas[chartDatas.Count - 1].year.ToString()) + "'," + chartDatas[chartDatas.Count - 1].amount + "]";
            } else if (number == 5) {
                for (int i = 0; i < chartDatas.Count - 1; i++) {
                    // Free-text labels are converted as they are.
                    titleAndNumber += ",['" + PersianDateHelper.ConvertDigitsByLanguage(chartDatas[i].text) + "'," + chartDatas[i].amount + "]";
                }
                titleAndNumber += ",['" + PersianDateHelper.ConvertDigitsByLanguage(chartDatas[chartDatas.Count - 1].text) + "'," + chartDatas[chartDatas.Count - 1].amount + "]";
            }

            // modelJS stays empty unless the model is Pie3D.
            String modelJS = "";
            // Container style: white background, white 1px border and 10px rounded corners with
            // vendor-prefixed variants.
            String mechanism = "border: 1px solid #FFFFFF;text-shadow: 1px 1px 1px #fff;-moz-border-radius: 10px;-webkit-border-radius:10px;-khtml-border-radius:10px;border-radius:10px; background:#FFFFFF; background-repeat:repeat-x;";
            // Pie3D adds full opacity, 3D mode and a 35-degree angle, then becomes Pie, so the
            // model name written at the end is "Pie" in both cases.
            if (chartModel == ChartModel.Pie3D) {
                modelJS = "opacity: 1.0,enable3d :true,threeDAngle:35,";
                chartModel = ChartModel.Pie;
            }
            // The chart text uses the same display font the header chose, index 4 for retail
            // output and index 9 otherwise.
            String size = "font-size:" + ValdaLor.Code.Utils.DisplayData.Fonts[4].Size.ToString() + "pt;font-family:" + ValdaLor.Code.Utils.DisplayData.Fonts[4].Name + ";";
            if (!retail) {
                size = "font-size:" + ValdaLor.Code.Utils.DisplayData.Fonts[9].Size.ToString() + "pt;font-family:" + ValdaLor.Code.Utils.DisplayData.Fonts[9].Name + ";";
            }


            // The options carry the 3D settings if any, an east-side legend, a light chart fill,
            // and the one font size and family for axis labels, axis titles, the title and labels.
            String chat = StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356299070) + modelJS + "legend:{position:'east'},theme:{ chart:{fill:'#f8f9f9'}, axisLabel: {" + size + "}, axisTitle: {" + size + "}, title: {" + size + "}, label: {" + size + "}},";
            // Joins the container style, the options, the data rows and the chart type name, in
            // that order, into the chart markup.
            return StringTable.StringDecoder.Lookup(-2093659045 ^ -2093961447) + mechanism + StringTable.StringDecoder.Lookup(-1763110146 ^ -1762856608) + chat + StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113786348) + titleAndNumber + StringTable.StringDecoder.Lookup(~1830991101 ^ -1831293398) + chartModel.ToString() + StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134306767);
        }
    }
}
