/*
 * Builds one receipt as a single markup string by appending tag sequences and text to a
 * StringBuilder in a fixed top-to-bottom order. The order is: a header from BuildFishDocument, the
 * title, optional number and date lines, an item table, an optional summary row, totals, optional
 * debtor lines, a description, signatures, contact data and a closing footer. Nearly every section
 * is switched on or off by flags on ValdaLor.Code.Utils.DisplayData, combined with the result of
 * PersianDateHelper.IsHolidayName on fixed entries of values. Column visibility is decided
 * separately in the span count, the header loop and the row loop, so those rules must stay in step
 * for headers, cells and spans to line up. The only inputs besides the parameters are those
 * display settings and the fonts and driver name that BuildFishDocument hands back.
 */
using App.Licensing;
using Formatting;
using ReceiptPrinting2;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace Invoicing
{
  internal partial class ReceiptFormatter:ReceiptPrinter
  {
    /// <summary>
    /// Returns the finished markup and writes nothing itself. labels and values are parallel lists
    /// read by fixed index: values entries 2, 4, 5 and 6 and labels entries 2 and 6 are read on
    /// every call, and the other entries only when their display flag or guard holds. columns gives
    /// the name of each table position and each entry of rows holds one cell per position. The
    /// fonts array from BuildFishDocument must have at least five entries, because indexes 1 to 4
    /// are used and fonts[4] is read unconditionally.
    /// </summary>
    public static string BuildReceiptText(string title, List<string> columns, List<string[]> rows, List<string> labels, List<string> values, string footer)
    {
      // The settings object is read once here, but later lines also read FactorRoll and TaxText
      // straight from ValdaLor.Code.Utils.DisplayData.
      var display= ValdaLor.Code.Utils.DisplayData;
      // int.Parse throws FormatException for a non-numeric FishWidth and OverflowException outside
      // the int range. After six is subtracted, a FishWidth of 80 gives 74, which is written after
      // the <D5> tag, passed to BuildIndexedFontSpec and later scaled for the signature image.
      var width = int.Parse(display.FishWidth);
      width = width - 6;
      // This empty string is always replaced, because C# requires BuildFishDocument to assign both
      // of its out arguments before it returns.
      var driverName = "";
      Font[] fonts;
      StringBuilder sb = new StringBuilder();
      // Must come first: it fills fonts and driverName, which every later section uses, and its
      // returned text opens the document.
      sb.Append(BuildFishDocument(out fonts, out driverName));
      sb.Append("<D5>");
      sb.Append(width.ToString());
      // The first content line pairs fonts[4] with the reduced width and ends with CRLF.
      sb.Append("<C if-14><FB0><TB><L>" + BuildIndexedFontSpec(fonts[4], width) + "<N><FA0>\r\n");
      sb.Append("<FB0><TB><L>");
      // The title's digits are converted by ConvertDigitsByLanguage before it is wrapped in a
      // fonts[3] tag, and string table entry 401832 is put in front of it.
      sb.Append(StringTable.StringDecoder.Lookup(401832) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(title)) + "<N> ");
      sb.Append("<LL><L> <N>\r\n");
      sb.Append("<FB0><TB><L>");
      // FactorNumber and FactorDate are compared with the literal 2, not with ENUM_DISPLAY.SHOW,
      // so the value 2 turns each line on. labels[0] and values[0] are read only inside this
      // branch.
      if (display.FactorNumber == 2)
      {
        sb.Append("NO:");
        sb.Append(StringTable.StringDecoder.Lookup(401892) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[0])) + PersianDateHelper.ConvertDigitsByLanguage(values[0]) + "\r\n");
        sb.Append("<LL><L> <N>\r\n");
      }
      if (display.FactorDate == 2)
      {
        sb.Append("DT:");
        // The date line uses labels[1] and values[1] and, unlike the number line, ends with an <N>
        // tag instead of CRLF.
        sb.Append(StringTable.StringDecoder.Lookup(401892) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[1])) + PersianDateHelper.ConvertDigitsByLanguage(values[1]) + "<N> ");
        sb.Append("<LL><L> <N>\r\n");
      }
      // String table entry 46660 is written before and after the line built from labels[2] and
      // values[2], which is printed on every call. The same entry also closes the summary row and
      // the final block.
      sb.Append(StringTable.StringDecoder.Lookup(46660));
      sb.Append("<FB0><TB><L>");
      sb.Append(StringTable.StringDecoder.Lookup(401892) + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[2])) + PersianDateHelper.ConvertDigitsByLanguage(values[2]) + "<N> ");
      sb.Append(StringTable.StringDecoder.Lookup(46660));
      // span starts at 1 and gains one for each hidden standard column, so the total column can
      // take over their room. For example, with the row number and unit columns hidden and
      // everything else shown, span is 1 + 1 + 1 = 3. The text "3" is then written before the
      // total header and before every total cell.
      int span = 1;
      if (display.FactorRow != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
      {
        span++;
      }
      if (display.FactorProductCode != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
      {
        span++;
      }
      if (display.FactorCount != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
      {
        span++;
      }
      if (display.FactorUnit != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
      {
        span++;
      }
      if (display.FactorAmountFi != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
      {
        span += 1;
      }
      // The start-time column counts as hidden when its flag is not SHOW, or when IsHolidayName
      // holds for both values[11] and values[14]. This is the exact negation of the test that
      // prints the "OD" header and cells, so the two must change together.
      if(display.FactorStartTime != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || (PersianDateHelper.IsHolidayName(values[11]) && PersianDateHelper.IsHolidayName(values[14])))
      {
        span++;
      }
      // The service column counts as hidden when its flag is off or when IsHolidayName(values[14])
      // is true. This mirrors the TaxText tests in the header and row loops.
      if(display.FactorServiceFi!= ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(values[14]))
      {
        span++;
      }
      // Each FactorRoll value 5, 6 and 7 has one role column, tied to FactorEndTime, DiscountUnit
      // or ShopPrice. A hidden role column adds 2 to span, not 1. Any other FactorRoll value adds
      // nothing here.
      if(ValdaLor.Code.Utils.DisplayData.FactorRoll==5)
      {
        if (display.FactorEndTime != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(values[11]))
        {
          span += 2;
        }
      }
      else if(ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
      {
        if (display.DiscountUnit != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(values[11]))
        {
          span += 2;
        }
      }
      else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
      {
        if (display.ShopPrice != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(values[11]))
        {
          span += 2;
        }
      
      }

      // A fixed dashed rule separates the heading block from the table header line.
      sb.Append("\r\n------------------------------------------------\r\n");
      // Writes one header cell in fonts[3] for each column that passes its visibility test. Column
      // names not matched by any branch produce nothing. Each test here must match the row loop's
      // test for the same name, or headers and cells will not line up.
      foreach (var column in columns){
        // "U2C" is shown or hidden by FactorRow alone.
        if(column=="U2C")
        {
          if(display.FactorRow == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
          {
            sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(column)) + "<N> ");
          }
        }
        else 
        {
          if (column == "Item Code") {
            if (display.FactorProductCode == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW) {
              sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(column)) + "<N> ");
            }
          } else if (column == "Total QTY" || column == "QTY_TOTAL" || column == "TOTAL") {
            // The total column is always printed under any of its three accepted spellings. The
            // span number and an <N> tag come before its text.
            sb.Append("<FB0><TB><L>" + span.ToString() + "<N>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(column)) + "<N> ");
          } else if (column == "Unit") {
            if (display.FactorCount == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW) {
              sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(column)) + "<N> ");
            }
          } else if (column == "U3C") {
            if (display.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW) {
              sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(column)) + "<N> ");
            }
          } else if (column == "U5C") {
            if (display.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW) {
              sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(column)) + "<N> ");
            }
          } else if (column == "OD") {
            // Printed only when FactorStartTime is SHOW and IsHolidayName is false for at least
            // one of values[11] and values[14].
            if (display.FactorStartTime == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && (!PersianDateHelper.IsHolidayName(values[11]) || !PersianDateHelper.IsHolidayName(values[14]))) {
              sb.Append(("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(column)) + "<N> "));
            }
          } else if (column == "Sales man" && ValdaLor.Code.Utils.DisplayData.FactorRoll == 5) {
            if (display.FactorEndTime == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11])) {
              sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(column)) + "<N> ");
            }
          } else if (column == "LAC" && ValdaLor.Code.Utils.DisplayData.FactorRoll == 6) {
            if (display.DiscountUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11])) {
              sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(column)) + "<N> ");
            }
          } else if (column == "MNT" && ValdaLor.Code.Utils.DisplayData.FactorRoll == 7) {
            if (display.ShopPrice == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11])) {
              sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(column)) + "<N> ");
            }
          } else if (column == StringTable.StringDecoder.Lookup(15128)) {
            if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5) {
              if (display.FactorEndTime == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11])) {
                sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(column)) + "<N> ");
              }
            } else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6) {
              if (display.DiscountUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11])) {
                sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(column)) + "<N> ");
              }
            } else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7 && display.ShopPrice == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11])) {
              sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(column)) + "<N> ");
            }
          }else if(column == ValdaLor.Code.Utils.DisplayData.TaxText) {
            if (display.FactorServiceFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[14])) {
              sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(column)) + "<N> ");
            }
          }else if (column == "OZO") {
            sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(column)) + "<N> ");
          }
        }
      }
      sb.Append("\r\n");
      // Writes one output line per row, each opened with "<LL><L>". When rows is empty no lines
      // are written and rows[0] is never read.
      for(int i=0;i< rows.Count;i++)
      {
        sb.Append("<LL><L>");
        // The inner bound is taken from the first row's length. Every row and the columns list
        // must therefore have at least that many entries. Each cell is matched by the column name
        // at the same position j and is printed in fonts[4].
        for(int j=0;j<rows[0].Length;j++)
        {
          if (columns[j] == "U2C") {
            if (display.FactorRow == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW) {
              sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(rows[i][j])) + "<N> ");
            }
          } else {
            if (columns[j] == "Item Code") {
              if (display.FactorProductCode == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW) {
                sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(rows[i][j])) + "<N> ");
              }
            } else if (columns[j] == "Total QTY" || columns[j] == "QTY_TOTAL" || columns[j] == "TOTAL") {
              // The same span prefix as the header keeps the total cells under their heading.
              sb.Append("<FB0><TB><L>" + span.ToString() + "<N>" + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(rows[i][j])) + "<N> ");
            } else if (columns[j] == "Unit") {
              if (display.FactorCount == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW) {
                sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(rows[i][j])) + "<N> ");
              }
            } else if (columns[j] == "U3C") {
              if (display.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW) {
                sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(rows[i][j])) + "<N> ");
              }
            } else if (columns[j] == "U5C") {
              if (display.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW) {
                sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(rows[i][j])) + "<N> ");
              }
            } else if (columns[j] == "OD") {
              if (display.FactorStartTime == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && (!PersianDateHelper.IsHolidayName(values[11]) || !PersianDateHelper.IsHolidayName(values[14]))) {
                sb.Append(("<FB0><TB><L>" + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(rows[i][j])) + "<N> "));
              }
            } else if (columns[j] == "Sales man" && ValdaLor.Code.Utils.DisplayData.FactorRoll == 5) {
              if (display.FactorEndTime == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11])) {
                sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(rows[i][j])) + "<N> ");
              }
            } else if (columns[j] == "LAC" && ValdaLor.Code.Utils.DisplayData.FactorRoll == 6) {
              if (display.DiscountUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11])) {
                sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(rows[i][j])) + "<N> ");
              }
            } else if (columns[j] == "MNT" && ValdaLor.Code.Utils.DisplayData.FactorRoll == 7) {
              if (display.ShopPrice == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11])) {
                sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(rows[i][j])) + "<N> ");
              }
            } else if (columns[j] == StringTable.StringDecoder.Lookup(15128)) {
              if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5) {
                if (display.FactorEndTime == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11])) {
                  sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(rows[i][j])) + "<N> ");
                }
              } else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6) {
                if (display.DiscountUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11])) {
                  sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(rows[i][j])) + "<N> ");
                }
              } else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7 && display.ShopPrice == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11])) {
                sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(rows[i][j])) + "<N> ");
              }
            } else if(columns[j] == ValdaLor.Code.Utils.DisplayData.TaxText) {
              if (display.FactorServiceFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[14])) {
                sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(rows[i][j])) + "<N> ");
              }
            } else if (columns[j] == "OZO") {
              sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(rows[i][j])) + "<N> ");
            }
          }
        }
        sb.Append("\r\n");
      }
      // hasSummary decides whether the summary row is written. It becomes true when IsHolidayName
      // is false for values[4] or values[5], or when any summary cell printed below would be
      // shown. The row then always ends with values[3].
      bool hasSummary = false;
      if (!PersianDateHelper.IsHolidayName(values[4]))
      {
        hasSummary = true;
      }
      if (!PersianDateHelper.IsHolidayName(values[5]))
      {
        hasSummary = true;
      }
      // The duration cell needs FactorCount and FactorDuration both at SHOW and
      // IsHolidayName(values[9]) false. The same three-part test returns in the summarySpan branch
      // and where the cell is printed.
      if(display.FactorCount==ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && display.FactorDuration == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[9]))
      {
        hasSummary = true;
      }
      if(display.FactorServiceFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[14]))
      {
        hasSummary = true;
      }
      if(ValdaLor.Code.Utils.DisplayData.FactorRoll==5)
      {
        if (display.FactorEndTime == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11]))
        {
          hasSummary = true;
        }
      }
      else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
      {
        if (display.DiscountUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11]))
        {
          hasSummary = true;
        }
      }
      else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
      {
        if (display.ShopPrice == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11]))
        {
          hasSummary = true;
        }
      } 
      if (hasSummary) {
        // summarySpan starts at 3 and goes into the <D..> tag that opens the summary row. Without
        // the duration cell it gains 3 under role 5, or 4 under role 6 or 7. With the duration
        // cell it gains one for each hidden unit or amount column, and one for a hidden role
        // column under role 6 or 7.
        int summarySpan = 3;
        if(!(display.FactorCount == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && display.FactorDuration == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[9])))
        {
          if(ValdaLor.Code.Utils.DisplayData.FactorRoll==5)
          {
            summarySpan += 3;
          }
          else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
          {
            summarySpan += 4;
          }
          else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
          {
            summarySpan += 4;
          }
        }
        else
        {
          if (display.FactorUnit != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
          {
            summarySpan++;
          }
          if (display.FactorAmountFi != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
          {
            summarySpan++;
          }
          if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
          {
            if (display.DiscountUnit != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(values[11]))
            {
              summarySpan++;
            }
          }
          else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
          {
            if (display.ShopPrice != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(values[11]))
            {
              summarySpan++;
            }
          }
        }
        // The start-time and service tests below repeat the span rules. Example: no duration cell,
        // FactorRoll 5, start time hidden, service shown, end time hidden gives 3 + 3 + 1 + 2 = 9.
        if (display.FactorStartTime != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || (PersianDateHelper.IsHolidayName(values[11]) && PersianDateHelper.IsHolidayName(values[14])))
        {
          summarySpan++;
        }
        if (display.FactorServiceFi != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(values[14]))
        {
          summarySpan++;
        }
        if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
        {
          if (display.FactorEndTime != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(values[11]))
          {
            summarySpan += 2;
          }
        }
        else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
        {
          if (display.DiscountUnit != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(values[11]))
          {
            summarySpan += 1;
          }
        }
        else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
        {
          if (display.ShopPrice != ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || PersianDateHelper.IsHolidayName(values[11]))
          {
            summarySpan += 1;
          }
        }
        sb.Append("<FB0><TB><L>");
        // The summarySpan number is joined directly to string table entry 402076. labels[3]
        // follows in fonts[3] without digit conversion.
        sb.Append("<N><D" + summarySpan.ToString() + StringTable.StringDecoder.Lookup(402076) + FormatFontTag(fonts[3], labels[3]) + "<N> ");
        if(display.FactorCount == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && display.FactorDuration == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[9]))
        {
          sb.Append("<FB0><TB><L>" +FormatFontTag(fonts[3],PersianDateHelper.ConvertDateDigitsForDisplay(values[9])) + "<N> ");
          // After the duration cell, one to three slashes are added, one for each other shown
          // field in the role's set. Under role 5 that set is unit and amount; roles 6 and 7 add
          // discount unit or shop price, which count in the first two tests only when
          // IsHolidayName(values[11]) is false. Example: role 6 with unit and amount shown and
          // discount unit hidden writes "//".
          if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
          {
            if (display.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && display.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
            {
              sb.Append("//");
            }
            else if (display.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || display.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
            {
              sb.Append("/");
            }
          }
          else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
          {
            if(display.FactorUnit==ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW&& display.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW&& display.DiscountUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11]))
            {
              sb.Append("///");
            }
            else if(display.FactorUnit==ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && display.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || (display.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && display.DiscountUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11])) || (display.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && display.DiscountUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11])))
            {
              sb.Append("//");
            }
            else if(display.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW ||display.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || display.DiscountUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
            {
              sb.Append("/");
            }
          }
          else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
          {
            if (display.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && display.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && display.ShopPrice == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11]))
            {
              sb.Append("///");
            }
            else if (display.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && display.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || (display.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && display.ShopPrice == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11])) || (display.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && display.ShopPrice == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11])))
            {
              sb.Append("//");
            }
            else if (display.FactorUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || display.FactorAmountFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW || display.ShopPrice == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
            {
              sb.Append("/");
            }
          }
          
        }
        // The start-time cell shows values[10], but its guard tests values[11] and values[14], not
        // values[10].
        if(display.FactorStartTime == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
        {
          if (!PersianDateHelper.IsHolidayName(values[11]) || !PersianDateHelper.IsHolidayName(values[14]))
          {
            sb.Append(("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(values[10]))+ "<N> "));
          }
        }
        // Role 5 writes two cells, values[11] and values[13], while roles 6 and 7 write only
        // values[13]. This matches the 2 versus 1 that each adds to summarySpan when the role
        // column is hidden.
        if(ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
        {
          if (display.FactorEndTime == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11]))
          {
            sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(values[11])) + "<N> ");
            sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(values[13])) + "<N> ");
          }
        }
        else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
        {
          if (display.DiscountUnit == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11]))
          {
            sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(values[13])) + "<N> ");
          }
        }
        else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
        {
          if (display.ShopPrice == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[11]))
          {
            sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(values[13])) + "<N> ");
          }
        }
        
        if(display.FactorServiceFi == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && !PersianDateHelper.IsHolidayName(values[14]))
        {
          sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(values[14])) + "<N> ");
        }
        // values[3] always closes the summary row, followed by string table entry 46660.
        sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(values[3])) + "<N> ");
        sb.Append(StringTable.StringDecoder.Lookup(46660));
      }
      // values[4] and values[5] each get their own line only when IsHolidayName is false for them.
      // Their labels also go through ConvertDateDigitsForDisplay.
      if (!PersianDateHelper.IsHolidayName(values[4]))
      {
        sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(labels[4])) + " </L><FB0><TB><L> " + PersianDateHelper.ConvertDateDigitsForDisplay(values[4]) + "\r\n");
      }
      if(!PersianDateHelper.IsHolidayName(values[5]))
      {
        sb.Append("<FB0><TB><L>"+ FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(labels[5])) + " </L><FB0><TB>" + PersianDateHelper.ConvertDateDigitsForDisplay(values[5]) + "\r\n");
      }
      // The labels[6] and values[6] line is printed on every call, with both parts digit-converted
      // and wrapped in fonts[3].
      sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[6])) + " </L><FB0><TB> " + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(values[6])) + "\r\n");
      // FactorAmountLetter and ShowYourProfit are compared with the literal 2. The profit line
      // also needs IsHolidayName(values[12]) to be false.
      if(display.FactorAmountLetter==2)
      {
        sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[7])) + "  </L><FB0><TB>" + PersianDateHelper.ConvertDigitsByLanguage(values[7]) + "\r\n");
      }
      if(display.ShowYourProfit ==2&& !PersianDateHelper.IsHolidayName(values[12]))
      {
        sb.Append("</L><FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDateDigitsForDisplay(labels[12])) + " </L><FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(values[12]))+ "\r\n");      }
      // The footer argument is appended as given, with no digit conversion, before the debtor
      // lines.
      sb.Append(footer);
      // The debtor lines are written only when labels has more than 16 entries. With FactorDebtor
      // shown, labels[16] and values[16] are printed, and labels[17] and values[17] are added when
      // FactorDebtorLetter is also shown. With only FactorDebtorLetter shown, the entry-16 pair is
      // printed in its place, with the value not wrapped in a font tag.
      if (labels.Count > 16)
      {
        if (display.FactorDebtor == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
        {
          sb.Append("<N><FA0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[16])) + " </L><FA0><TB> " + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(values[16])) + "\r\n");
        }
        if(display.FactorDebtor ==ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && display.FactorDebtorLetter == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
        {
          sb.Append("<N><LL><L><FA0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[17])) + " </L><FA0><TB> " + PersianDateHelper.ConvertDigitsByLanguage(values[17])+ "\r\n");
        }
        else if(display.FactorDebtorLetter==ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
        {
          sb.Append("<N><FA0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[16])) + "  </L><FA0><TB> " + PersianDateHelper.ConvertDigitsByLanguage(values[16]) +"\r\n");
        }
      }

      // The description needs FactorDesc equal to 2 and a non-empty values[8]. Before printing, a
      // longer run of dashes inside the text is replaced with a shorter one.
      if(display.FactorDesc == 2 && values[8] != "")
      {
        sb.Append("<FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[8])) + " </L><FB0><TB> " + PersianDateHelper.ConvertDigitsByLanguage(values[8].Replace("-------------------------------------------------","-----------------------------------------------")) + "\r\n");
      }
      // Entry 1 of SignDescList drives both the signature description and the signature block
      // below. Here the dash replacement goes the other way, from a shorter run to a longer one.
      if(display.SignDescList[1].DescEnable &&display.SignDescList[1].Desc != "")
      {
        sb.Append("<LL><L><FA1><TB><L><N>" + PersianDateHelper.ConvertDigitsByLanguage(display.SignDescList[1].Desc.Replace("-----------------------------------------------","------------------------------------------------")) + "\r\n");
      }
      // The values[15] line needs TpUID at SHOW and a non-empty value.
      if(display.TpUID == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW && values[15] !="")
      {
        sb.Append(" <FB0><TB><L>" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(labels[15])) + " </L><FB0><TB> " + PersianDateHelper.ConvertDigitsByLanguage(values[15]) + "\r\n");
      }
      if (display.SignDescList[1].SignEnable)
      {
        String signImage = "";
        if (display.SignDescList[1].SignDigitalEnable)
        {
          // The image markup is sized at 40 percent of the reduced width, formatted by
          // double.ToString under the current culture, so 74 gives 29.6. It wraps
          // AppConfiguration.AppDirectory. When digital signatures are off, signImage stays empty
          // and the name slots print without an image.
          signImage = "<SC" + (width * 0.4).ToString() + ">" + AppConfiguration.AppDirectory + "</SC>";
        }
        // The layout depends on whether the title contains "</C>". This branch uses FA0 with F2 or
        // F4 tags on one or two lines. The else branch uses FA1 and moves later names onto a line
        // after a blank line. A SignCount outside 1 to 4 appends nothing in either branch.
        if (title.Contains("</C>"))
        {
          if (display.SignDescList[1].SignCount == 1)
          {
            sb.Append("<N><FA0><TB><L>" + FormatFontTag(fonts[3], display.SignDescList[1].Sign1) + " </L><FA0><TB><F2>" + signImage + "\r\n");
          }
          else if (display.SignDescList[1].SignCount == 2)
          {
            sb.Append(" <FA0><TB><L>" + FormatFontTag(fonts[3], display.SignDescList[1].Sign1) + " </L><FA0><TB><F2> " + signImage + "</F2>\r\n");
            sb.Append("<F2><FA0><TB><L>" + FormatFontTag(fonts[3], display.SignDescList[1].Sign2) + "\r\n");

          }
          else if (display.SignDescList[1].SignCount == 3)
          {
            sb.Append("<N><FA0><TB><L>" + FormatFontTag(fonts[3], display.SignDescList[1].Sign1) + " </L><FA0><TB><F4>" + signImage + "");
            sb.Append("</F4><F4><FA0><TB><L>" + FormatFontTag(fonts[3], display.SignDescList[1].Sign2) + "");
            sb.Append("</F4><F4><FA0><TB><L>" + FormatFontTag(fonts[3], display.SignDescList[1].Sign3) + "\r\n");
          }
          else if (display.SignDescList[1].SignCount == 4)
          {
            sb.Append(" <FA0><TB><L>" + FormatFontTag(fonts[3], display.SignDescList[1].Sign1) + " </L><FA0><TB><F4> " + signImage + "");
            sb.Append("</F4><F4><FA0><TB><L>" + FormatFontTag(fonts[3], display.SignDescList[1].Sign2) + "");
            sb.Append("</F4><F4><FA0><TB><L>" + FormatFontTag(fonts[3], display.SignDescList[1].Sign3) + "");
            sb.Append("</F4><F4><FA0><TB><L>" + FormatFontTag(fonts[3], display.SignDescList[1].Sign4) + "\r\n");
          }
        }
        else
        {
          if (display.SignDescList[1].SignCount == 1)
          {
            sb.Append("<FA0><TB><L>" + FormatFontTag(fonts[3], display.SignDescList[1].Sign1) + " <FA1><TB><L> " + signImage + "\r\n");
          }
          else if (display.SignDescList[1].SignCount == 2)
          {
            sb.Append("<FA1><TB><L>" + FormatFontTag(fonts[3], display.SignDescList[1].Sign1) + " </L><FA1><TB><L> ");
            sb.Append(FormatFontTag(fonts[3], display.SignDescList[1].Sign2) + "\r\n" + "\r\n");
            sb.Append(" <FA1><TB><L> " + signImage + "\r\n");
          }

          else if (display.SignDescList[1].SignCount == 3)
          {
            sb.Append(" <FA1><TB><L> " + FormatFontTag(fonts[3], display.SignDescList[1].Sign1) + " </L><FA1><TB><L> " + FormatFontTag(fonts[3], display.SignDescList[1].Sign2) + " </L><FA1><TB><L> " + signImage);
            sb.Append("\r\n" + "\r\n");
            sb.Append("<FA1><TB><L> " + FormatFontTag(fonts[3], display.SignDescList[1].Sign3) + "\r\n");
          }
          else if (display.SignDescList[1].SignCount == 4)
          {
            sb.Append("<FA1><TB><L> " + FormatFontTag(fonts[3], display.SignDescList[1].Sign1) + " </L><FA1><TB><L> ");
            sb.Append(FormatFontTag(fonts[3], display.SignDescList[1].Sign2) + " </L><FA1><TB><L> " + signImage + "\r\n" + "\r\n");
            sb.Append("<FA1><TB><L> " + FormatFontTag(fonts[3], display.SignDescList[1].Sign3) + " </L><FA1><TB><L> ");
            sb.Append(FormatFontTag(fonts[3], display.SignDescList[1].Sign4) + "\r\n");
          }
        }
      }
      // A fixed dashed rule closes the body before the contact and date section.
      sb.Append("------------------------------------------------\r\n");

      // Tel and Address are compared with the literal 3. The phone text gets digit conversion and
      // fonts[1], the address keeps its digits and uses fonts[2], and each is followed by a space.
      // The combined text is placed inside the <QR...> tag.
      if (display.Tel == 3 || display.Address == 3)
      {
        string contactText = "";
        if (display.Tel == 3)
        {
          contactText += FormatFontTag(fonts[1], PersianDateHelper.ConvertDigitsByLanguage(display.TelText)) + " ";
        }
        if (display.Address == 3)
        {
          contactText += FormatFontTag(fonts[2], display.AddressText) + " ";
        }
        sb.Append("<N><FA0><TB><L>");
        sb.Append("\r\n<N><QR" + contactText + "></QR>\r\n");
        sb.Append("<LL><L> <N>\r\n");
      }
      if (display.PrintDate == ValdaLor.Code.DisplayInfo.ENUM_DISPLAY.SHOW)
      {
        String dateColor = "";
        // PrintDateColor 1 adds a <B6> tag before the driver label. Any other value leaves the
        // line without it.
        if (display.PrintDateColor == 1)
        {
          dateColor = "<B6>";
        }
        sb.Append("<FA1><TB><L>" + dateColor + "DRIVER:" + driverName + StringTable.StringDecoder.Lookup(48778));
        sb.Append("<B9>");
        // The "hh" pattern gives a 12-hour hour with no AM/PM marker. The result of
        // FormatDateByLanguage for DateTime.Today follows, and both are digit-converted.
        sb.Append("<B5>" + PersianDateHelper.ConvertDigitsByLanguage(System.DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss")) + " " + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.FormatDateByLanguage(DateTime.Today)));
        sb.Append("<B9>\r\n");
      }
      // Appended on every call, so when PrintDate is shown the driver name appears twice.
      sb.Append("DRIVER:" + driverName + "\r\n");
      sb.Append("<AS 0>");
      // AppConfiguration.ServerPort is placed between the "<AB40>" tag and an empty "<QR300></QR>"
      // pair.
      sb.Append("<AB40>"+AppConfiguration.ServerPort+"<QR300></QR>");
      sb.Append(StringTable.StringDecoder.Lookup(46660));
      sb.Append("------------------------------------------------\r\n");
      // The document always ends with string table entry 37928, after the last dashed rule.
      sb.Append(StringTable.StringDecoder.Lookup(37928));
      return sb.ToString();
    }
  }
}
