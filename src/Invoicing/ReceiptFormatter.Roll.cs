using System.Collections.Generic;
using System.Drawing;
using System.Text;
using Formatting;
using ValdaLor.Code;

namespace Invoicing
{
    internal partial class ReceiptFormatter
    {
        /// <summary>An invoice on the receipt roll in the layouts 2..4 of the print settings: the invoice of the seven-argument
        /// BuildReceiptText2 on the roll's width and fonts (BuildFishDocument). columns and rows are the invoice's lines (row,
        /// name, count, fee and value are shown), labels and values its heading (number, date, customer), totals (sum,
        /// discount, tax, payable) and amount in words; finance is the payments table that follows them.</summary>
        public static string BuildReceiptText2(string title, List<string> columns, List<string[]> rows, List<string> labels, List<string> values, string finance)
        {
            DisplayInfo display = Utils.DisplayData;
            int[] shown = { 0, 2, 3, 5, 12 };
            Font[] fonts;
            string align;
            StringBuilder sb = new StringBuilder();
            sb.Append(BuildFishDocument(out fonts, out align));
            sb.Append("<table width=\"100%\" cellspacing=\"0\" dir=\"rtl\">");
            sb.Append("<tr><td colspan=\"5\" class=\"tt\">" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(title)) + "</td></tr>");
            if (display.FactorNumber == FactorDisplay.Display)
                sb.Append(LabelRow(fonts, labels[0], values[0]));
            if (display.FactorDate == FactorDisplay.Display)
                sb.Append(LabelRow(fonts, labels[1], values[1]));
            sb.Append(LabelRow(fonts, labels[2], values[2]));
            sb.Append("<tr>");
            foreach (int column in shown)
                sb.Append("<td class=\"th\">" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(columns[column])) + "</td>");
            sb.Append("</tr>");
            foreach (string[] row in rows)
            {
                sb.Append("<tr>");
                foreach (int column in shown)
                    sb.Append("<td class=\"td\">" + FormatFontTag(fonts[4], PersianDateHelper.ConvertDigitsByLanguage(row[column])) + "</td>");
                sb.Append("</tr>");
            }
            for (int i = 3; i <= 6; i++)
                sb.Append(LabelRow(fonts, labels[i], values[i]));
            if (display.FactorAmountLetter == FactorDisplay.Display)
                sb.Append(LabelRow(fonts, labels[7], values[7]));
            sb.Append(finance);
            sb.Append("</table>");
            sb.Append(BuildFooter(align));
            sb.Append("</body></html>");
            return sb.ToString();
        }

        private static string LabelRow(Font[] fonts, string label, string value)
        {
            return "<tr><td colspan=\"2\" class=\"th\">" + FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(label)) + "</td><td colspan=\"3\" class=\"td\">" +
                FormatFontTag(fonts[3], PersianDateHelper.ConvertDigitsByLanguage(value)) + "</td></tr>";
        }
    }
}
