/*
 * Turns a table of label data into an HTML fragment of printable labels, either on a sheet (A4 or
 * A5) or on a narrow receipt. Each string array in rows becomes one table cell. Its values are
 * matched by position to the keys in columns: keys "1" and "4" give barcodes, "2" gives the logo,
 * and any other key gives captioned text. Both builders first ask GetBarcodeFontFamily for the
 * barcode font list and the base ReceiptPrinter for a style sheet and font set. They then start a
 * new table row after every columnsPerRow cells.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Code;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

namespace LabelPrinting
{
    /// <summary>
    /// Inherits from ReceiptPrinting2.ReceiptPrinter, but reaches its helpers through fully
    /// qualified static calls.
    /// </summary>
    class LabelHtmlBuilder:ReceiptPrinting2.ReceiptPrinter
    {
        /// <summary>
        /// Builds a CSS font-family value by joining a family name chosen by barcodeType with a
        /// fallback chosen by both arguments. For example, type 2 with variant 1 gives "Code-128,
        /// 128".
        /// </summary>
        private static string GetBarcodeFontFamily(int barcodeType, int fontVariant)
        {
            string family = "";
            // Types 0–1, 2–3 and 4–5 share a family name in pairs. A type outside 0–5 leaves
            // family empty.
            switch (barcodeType)
            {
                case 0://EAN-13

                    family = "EAN-13";
                    break;
                case 1:

                    family = "EAN-13";
                    break;
                case 2://Code-128

                    family = "Code-128";
                    break;
                case 3://Code-128

                    family = "Code-128";
                    break;
                case 4://Code-39

                    family = "Code-39";
                    break;
                case 5://Code-39

                    family = "Code-39";
                    break;
            }
            // The suffix also depends on fontVariant. A variant outside 0–2 leaves only the family
            // name, and an unmatched type leaves the whole result empty.
            string suffix = "";
            switch (barcodeType)
            {
                case 0:
                    if (fontVariant == 0)
                        suffix = ", Code_EAN_13";
                    else if (fontVariant == 1)
                        suffix = ", 13";
                    else if (fontVariant == 2)
                        suffix = ", Code_EAN_13_Optical";
                    break;
                // Type 1 maps its variants to fonts in a different order from type 0.
                case 1:
                    if (fontVariant == 0)
                        suffix = ", 13_Optical";
                    else if (fontVariant == 1)
                        suffix = ", Code_EAN_13_Optical";
                    else if (fontVariant == 2)
                        suffix = ", Code_EAN_13";
                    break;
                case 2:
                case 3:
                    if (fontVariant == 0)
                        suffix = ", Code_128";
                    else if (fontVariant == 1)
                        suffix = ", 128";
                    else if (fontVariant == 2)
                        suffix = ", Code_128_C";
                    break;
                case 4:
                case 5:
                    if (fontVariant == 0)
                        suffix = ", Code_39";
                    else if (fontVariant == 1)
                        suffix = ", 39";
                    else if (fontVariant == 2)
                        suffix = ", Code_39";
                    break;
            }
            // The string goes straight into a style attribute, so the comma-separated names act as
            // CSS font fallbacks.
            return family + suffix;
        }
        /// <summary>
        /// Sheet layout: a 21cm-wide table whose cells hold one label each. isA4 picks the style
        /// sheet and logo height, and mode controls the link target and the spacing passed to the
        /// font spec.
        /// </summary>
        public static string BuildSheetLabels(List<string> columns, List<string[]> rows, bool isA4, bool showCaptions, int columnsPerRow, int barcodeType, int fontVariant, int mode, int horizontalSpacing, int verticalSpacing)
        {
            // Computed once per call, because every barcode on the page uses the same barcodeType.
            string barcodeFontFamily = GetBarcodeFontFamily(barcodeType, fontVariant);
            DisplayInfo display = Utils.DisplayData;
            string styleText;
            Font[] fonts;
            StringBuilder html = new StringBuilder();
            // The style sheet goes first in the output, and its out fonts array feeds each cell's
            // span. Index 4 is read later, so the array must hold at least five fonts.
            html.Append(ReceiptPrinting2.ReceiptPrinter.BuildStyleSheet(isA4, out fonts, out styleText));
            // The logo height is a display setting, chosen per paper size.
            string logoSize = display.LogoSizeA4;
            if (isA4 == false)
            {
                logoSize = display.LogoSizeA5;
            }
            // With mode 0 the row tag carries target='_blank'. Any other mode leaves it out.
            string target = " target='_blank'";
            if (mode != 0)
            {
                target = "";
            }
            html.Append("<table align='center' style='width: 21cm'><tr style='cursor:pointer'" + target + ">");
            // Counts cells placed in the current table row, from 0 up to columnsPerRow.
            int column = 0;
            bool rowOpen = false;
            // Each data row becomes exactly one table cell, whatever its number of fields.
            foreach (string[] row in rows)
            {
                if (column < columnsPerRow && rowOpen == true)
                {
                    html.Append("<br />");
                    rowOpen = true;
                }
                html.Append("<td>");
                // fonts[4] and the two spacing values give the span's font and spacing.
                // white-space: pre keeps the runs of spaces inside the text.
                html.Append("<span style='" + ReceiptPrinting2.ReceiptPrinter.BuildFontSpecWithSpacing(fonts[4], mode, horizontalSpacing, verticalSpacing) + ";white-space: pre'>");
                // Each row is indexed by the positions in columns, so a row array shorter than
                // columns.Count throws.
                for (int i = 0; i < columns.Count; i++)
                {
                    // Empty values produce no output for that column, not even a caption or
                    // spacer.
                    if (row[i] != "")
                    {
                        // The column string is both the switch key and, in the default branch, the
                        // caption text shown to the user.
                        switch (columns[i])
                        {
                            case "1":
                            case "4":
                                // A value that fails validation for the chosen barcode type is
                                // silently dropped. The cell then shows no barcode for that
                                // column.
                                if (Numeral.BarcodeValid(barcodeType, row[i]))
                                {
                                    string code = row[i];
                                    switch (barcodeType)
                                    {
                                        case 0:
                                        case 1:
                                            // Each type pair has its own encoder that turns the
                                            // raw value into text for the barcode font.
                                            code = Numeral.EAN13(code);
                                            break;
                                        case 2:
                                        case 3:
                                            code = Numeral.Code128(code);
                                            break;
                                        case 4:
                                        case 5:
                                            code = Numeral.Code39(code);
                                            break;
                                    }
                                    // With captions on, an EAN-13 font-family comes before the
                                    // barcode font in the same style attribute.
                                    string captionStyle = "";
                                    if (showCaptions)
                                    {
                                        captionStyle = " font-family: \"EAN-13\"; ";
                                    }
                                    html.Append("<span>");
                                    html.Append("<span style='" + captionStyle + " padding-top: 3px; padding-right: 1px; font-family: " + barcodeFontFamily + "' >" + code + "</span> ");
                                    html.Append("</span>");
                                }
                                break;
                            // With captions on, the logo is still written but hidden with display:
                            // none, so captions and logo never show together.
                            case "2":
                                string logoStyle = "";
                                if (showCaptions)
                                {
                                    logoStyle = " style='display: none'";
                                }
                                // Empty images 10 pixels wide act as horizontal spacers around the
                                // logo.
                                html.Append("<img width='10' />");
                                // The image path is the application directory joined to Logo.jpg
                                // with a backslash.
                                html.Append("<img " + logoStyle + " align='middle' height='" + logoSize + "' src='" + App.Licensing.AppConfiguration.AppDirectory + "\\Logo.jpg' />");
                                html.Append("<img width='10' />");
                                break;
                            // Any other column key shows its value as text. With captions on, the
                            // key itself comes first in bold as a label.
                            default:
                                html.Append("<img width='10' />");
                                if (showCaptions)
                                {
                                    // Both caption and value pass through ConvertDigitsByLanguage,
                                    // so digits in either are rewritten the same way.
                                    html.Append("<b>" + Formatting.PersianDateHelper.ConvertDigitsByLanguage(columns[i]) + "</b>:");
                                }
                                html.Append("&nbsp;" + Formatting.PersianDateHelper.ConvertDigitsByLanguage(row[i]) + "&nbsp;");
                                html.Append("<img width='10' />");
                                break;
                        }
                    }
                }
                html.Append("</span>");
                html.Append("</td>");
                // When the count reaches columnsPerRow, the row is closed and a new one opened.
                // For example, 5 rows with columnsPerRow 2 give cells in rows of 2, 2 and 1.
                column++;
                if (column == columnsPerRow)
                {
                    html.Append("</tr><tr>");
                    column = 0;
                    rowOpen = false;
                }
            }
            if (rowOpen == true)
            {
                html.Append("<td></td>");
            }
            html.Append("</tr></table>");
            // The output ends with a 1pt non-breaking space after the table.
            html.Append("<span style='font-size:1pt'>&nbsp;</span>");
            return html.ToString();
        }
        /// <summary>
        /// Receipt layout: the same cell logic as BuildSheetLabels, but with a full-width table,
        /// the compact style sheet and narrower spacing.
        /// </summary>
        public static string BuildReceiptLabels(List<string> columns, List<string[]> rows, bool showCaptions, int columnsPerRow, int barcodeType, int fontVariant, int mode, int horizontalSpacing, int verticalSpacing)
        {
            string barcodeFontFamily = GetBarcodeFontFamily(barcodeType, fontVariant);
            DisplayInfo display = Utils.DisplayData;
            string styleText;
            Font[] fonts;
            StringBuilder html = new StringBuilder();
            // The compact style sheet takes no paper-size flag, and fonts[4] must still exist.
            html.Append(ReceiptPrinting2.ReceiptPrinter.BuildCompactStyleSheet(out fonts, out styleText));
            // The receipt uses its own logo height setting instead of the A4 or A5 one.
            string logoSize = display.LogoSizeFish;
            string target = " target='_blank'";
            if (mode != 0)
            {
                target = "";
            }
            // The table and each cell are 100% wide to fit the receipt width.
            html.Append("<table align='center' width='100%'><tr style='cursor:pointer'" + target + ">");
            int column = 0;
            bool rowOpen = false;
            foreach (string[] row in rows)
            {
                if (column < columnsPerRow && rowOpen == true)
                {
                    html.Append("<br />");
                    rowOpen = true;
                }
                html.Append("<td width='100%'>");
                // A fixed 11px line height, instead of white-space: pre, keeps the receipt lines
                // tight.
                html.Append("<span style='" + ReceiptPrinting2.ReceiptPrinter.BuildFontSpecWithSpacing(fonts[4], mode, horizontalSpacing, verticalSpacing) + ";line-height:11px'>");
                for (int i = 0; i < columns.Count; i++)
                {
                    if (row[i] != "")
                    {
                        switch (columns[i])
                        {
                            case "1":
                            case "4":
                                if (Numeral.BarcodeValid(barcodeType, row[i]))
                                {
                                    string code = row[i];
                                    switch (barcodeType)
                                    {
                                        case 0:
                                        case 1:
                                            code = Numeral.EAN13(code);
                                            break;
                                        case 2:
                                        case 3:
                                            code = Numeral.Code128(code);
                                            break;
                                        case 4:
                                        case 5:
                                            code = Numeral.Code39(code);
                                            break;
                                    }
                                    string captionStyle = "";
                                    if (showCaptions)
                                    {
                                        captionStyle = " font-family: \"EAN-13\"; ";
                                    }
                                    // The outer span sets Arial Black, but the inner span sets its
                                    // own barcode font-family.
                                    html.Append("<span style='font-family: Arial Black'>");
                                    html.Append("<span style='" + captionStyle + " padding-top: 3px; padding-right: 1px; font-family: " + barcodeFontFamily + "' >" + code + "</span> ");
                                    html.Append("</span>");
                                }
                                break;
                            case "2":
                                // As on sheets, showing captions hides the logo.
                                string logoStyle = "";
                                if (showCaptions)
                                {
                                    logoStyle = " style='display: none'";
                                }
                                // Spacers here are 3 pixels wide, not 10, and the logo is aligned
                                // left instead of middle.
                                html.Append("<img width='3' />");
                                html.Append("<img " + logoStyle + " align='left' height='" + logoSize + "' src='" + App.Licensing.AppConfiguration.AppDirectory + "\\Logo.jpg' />");
                                html.Append("<img width='3' />");
                                break;
                            default:
                                // Text fields follow the sheet rules, with the narrower 3-pixel
                                // spacers.
                                html.Append("<img width='3' />");
                                if (showCaptions)
                                {
                                    html.Append("<b>" + Formatting.PersianDateHelper.ConvertDigitsByLanguage(columns[i]) + "</b>:");
                                }
                                html.Append("&nbsp;" + Formatting.PersianDateHelper.ConvertDigitsByLanguage(row[i]) + "&nbsp;");
                                html.Append("<img width='3' />");
                                break;
                        }
                    }
                }
                html.Append("</span>");
                html.Append("</td>");
                column++;
                // Cells wrap into new table rows after every columnsPerRow, as in the sheet
                // builder.
                if (column == columnsPerRow)
                {
                    html.Append("</tr><tr>");
                    column = 0;
                    rowOpen = false;
                }
            }
            if (rowOpen == true)
            {
                html.Append("<td></td>");
            }
            html.Append("</tr></table>");
            // The output ends with the same 1pt trailing non-breaking space as the sheet layout.
            html.Append("<span style='font-size:1pt'>&nbsp;</span>");
            return html.ToString();
        }
    }
}
