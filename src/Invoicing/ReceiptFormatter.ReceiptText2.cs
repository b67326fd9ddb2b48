/*
 * Builds the full text of one receipt by appending pieces to a single StringBuilder in page order.
 * The order is: the document start and fonts from ReceiptPrinter.BuildInvoiceDocument, a title and
 * number/date block, a header row from th, one body row per DataList entry, an optional summary
 * row, total and optional detail lines, a signature block, an optional footer, and
 * ReceiptPrinter.BuildFooter. Which cells appear depends on the shared
 * ValdaLor.Code.Utils.DisplayData settings, on whether the page is A4, and on IsHolidayName checks
 * against fixed positions of Factor. Hidden columns are counted, and those counts (num3,
 * summarySpan) are written into the one cell that absorbs them, so header, body and summary rows
 * stay in step. FactorHead and Factor are parallel lists read by position; FactorHead[i] is mostly
 * the label written beside Factor[i].
 */
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace Invoicing
{
	internal partial class ReceiptFormatter : ReceiptPrinting2.ReceiptPrinter
	{
		/// <summary>
		/// th holds the column titles and DataList the row cells in the same column order; each
		/// body cell is matched to its title by index. FactorHead and Factor are read at fixed
		/// positions up to 17, and List indexing past the end throws ArgumentOutOfRangeException.
		/// Factor[2], Factor[4], Factor[5] and Factor[6] are read on every call. A4 selects between
		/// the FactorA4 and FactorA5 layout settings. qlrinfo is inserted verbatim between the
		/// totals and the debtor lines.
		/// </summary>
		public static string BuildReceiptText2(string TpPath, List<string> th, List<string[]> DataList, bool A4, List<string> FactorHead, List<string> Factor, string qlrinfo)
		{
			// Display switches are read through this local, while the A4/A5 layout checks below
			// read ValdaLor.Code.Utils.DisplayData again directly.
			ValdaLor.Code.DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
			// Both initial values are replaced by the out arguments of BuildInvoiceDocument on the
			// next call, so only what that call returns is used.
			Font[] array = new Font[5];
			string text = "";
			StringBuilder stringBuilder = new StringBuilder();
			// Fonts used later from array: [1] for the footer phone, [2] for the footer address,
			// [3] for labels, headers and summary values, and [4] for body cells and the first
			// line after the document start. The text it returns is kept and passed to BuildFooter
			// at the very end, so these two calls work as a pair.
			stringBuilder.Append(ReceiptPrinting2.ReceiptPrinter.BuildInvoiceDocument(A4, out array, out text));
			// Each line from here on is a looked-up fragment, then a value wrapped by
			// FormatFontTag, then a closing fragment. The fragments supply the structure around
			// the values.
			stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014745519) + ReceiptPrinting2.ReceiptPrinter.DescribeFont(array[4]) + StringTable.StringDecoder.Lookup(-235476944 ^ -235512368));
			stringBuilder.Append(StringTable.StringDecoder.Lookup(-27293061 ^ -27628923));
			stringBuilder.Append(StringTable.StringDecoder.Lookup(1698825688 ^ 1698870260));
			// TpPath is written with its digits converted for the display language, using the
			// label font. The same string is tested again in the signature block to choose the
			// signature arrangement.
			stringBuilder.Append(StringTable.StringDecoder.Lookup(2065457693 ^ 2065327357) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(TpPath)) + StringTable.StringDecoder.Lookup(-1120935232 ^ -1120970816));
			stringBuilder.Append(StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764399361));
			stringBuilder.Append(StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233218582));
			// num and num2 are the widths of the number and date cells. With both shown they are 5
			// and 6, adding up to 11. If one of the two is hidden, the other is widened to the
			// full 11: number hidden gives the date cell 11, date hidden gives the number cell 11.
			// If both are hidden, neither value is written.
			int num = 5;
			int num2 = 6;
			if (displayData.FactorNumber != ValdaLor.Code.FactorDisplay.Display)
			{
				// The date cell takes the whole 11 because the number cell will not be written.
				num2 = 11;
			}
			if (displayData.FactorDate != ValdaLor.Code.FactorDisplay.Display)
			{
				// The number cell takes the whole 11 because the date cell will not be written.
				num = 11;
			}
			if (displayData.FactorNumber == ValdaLor.Code.FactorDisplay.Display)
			{
				// The number label and its value share one cell. The label goes through
				// FormatFontTag, while the value Factor[0] is only digit-converted and relies on
				// the surrounding fragments for its style.
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871058842) + num.ToString() + StringTable.StringDecoder.Lookup(-486045973 ^ -486440495) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(FactorHead[0])) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(Factor[0]) + StringTable.StringDecoder.Lookup(-369521761 ^ -369541473));
			}
			if (displayData.FactorDate == ValdaLor.Code.FactorDisplay.Display)
			{
				// This mirrors the number cell, using num2, FactorHead[1] and Factor[1].
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-1421137832 ^ -1421004988) + num2.ToString() + StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63136558) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(FactorHead[1])) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(Factor[1]) + StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569676096));
			}
			stringBuilder.Append(StringTable.StringDecoder.Lookup((702406028 - -182414508) ^ 884866172));
			stringBuilder.Append(StringTable.StringDecoder.Lookup(-1120935232 ^ -1120971540));
			// The third header item (FactorHead[2] / Factor[2]) has no display switch and is
			// written on every call.
			stringBuilder.Append(StringTable.StringDecoder.Lookup(-(-1054271825) ^ 1053880025) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(FactorHead[2])) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(Factor[2]) + StringTable.StringDecoder.Lookup(371085336 ^ 371123480));
			stringBuilder.Append(StringTable.StringDecoder.Lookup(-1865673342 ^ -1865636922));
			// num3 is the width of the one column that absorbs hidden columns. It starts at 1 and
			// gains 1 for each optional column switched off. For example, with the row number and
			// unit hidden and all else shown it becomes 3. The same value is written into that
			// column's header cell and into every body cell, so both stay the same width.
			int num3 = 1;
			if (displayData.FactorRow != ValdaLor.Code.FactorDisplay.Display)
			{
				num3++;
			}
			if (displayData.FactorProductCode != ValdaLor.Code.FactorDisplay.Display)
			{
				num3++;
			}
			if (displayData.FactorCount != ValdaLor.Code.FactorDisplay.Display)
			{
				num3++;
			}
			if (displayData.FactorUnit != ValdaLor.Code.FactorDisplay.Display)
			{
				num3++;
			}
			if (displayData.FactorAmountFi != ValdaLor.Code.FactorDisplay.Display)
			{
				num3++;
			}
			// The start-time column counts as hidden when its switch is off, or when IsHolidayName
			// is true for both Factor[11] and Factor[14]. This is the exact negation of the test
			// used when writing its header and body cells, and the two must be changed together.
			if (displayData.FactorStartTime != ValdaLor.Code.FactorDisplay.Display || (Formatting.PersianDateHelper.IsHolidayName(Factor[11]) && Formatting.PersianDateHelper.IsHolidayName(Factor[14])))
			{
				num3++;
			}
			// The service column counts as hidden when its switch is off or IsHolidayName is true
			// for Factor[14]. This matches the test on the TaxText column below.
			if (displayData.FactorServiceFi != ValdaLor.Code.FactorDisplay.Display || Formatting.PersianDateHelper.IsHolidayName(Factor[14]))
			{
				num3++;
			}
			// Only the layout chosen for this paper size (FactorA4 when A4, otherwise FactorA5)
			// adds to the count. If its extra column is hidden, num3 grows by 2. If the layout is
			// none of Discount, DiscountUnit or ShopPrice, nothing is added here.
			if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.Discount) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.Discount))
			{
				if (displayData.FactorEndTime != ValdaLor.Code.FactorDisplay.Display || Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
				{
					num3 += 2;
				}
			}
			else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.DiscountUnit) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.DiscountUnit))
			{
				// In the DiscountUnit layout, the discount-unit column counts as hidden when its
				// switch is off or IsHolidayName is true for Factor[11]. It then also adds 2.
				if (displayData.DiscountUnit != ValdaLor.Code.FactorDisplay.Display || Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
				{
					num3 += 2;
				}
			}
			else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.ShopPrice) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.ShopPrice))
			{
				// In the ShopPrice layout, the shop-price column follows the same rule with the
				// ShopPrice switch.
				if (displayData.ShopPrice != ValdaLor.Code.FactorDisplay.Display || Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
				{
					num3 += 2;
				}
			}
			// This opens the header row. Cells are then written in the order th lists them, not in
			// a fixed order.
			stringBuilder.Append(StringTable.StringDecoder.Lookup(-1865673342 ^ -1865636946));
			// Each title is compared against a chain of known titles, and the first match decides
			// the cell. A title that matches none of them writes nothing in the header, and its
			// body cells are skipped in the same way.
			foreach (string s in th)
			{
				if (s == StringTable.StringDecoder.Lookup(~2003121601 ^ -2003111310))
				{
					// The row-number header is written only when FactorRow is shown. When it is
					// hidden, num3 already carries the width.
					if (displayData.FactorRow == ValdaLor.Code.FactorDisplay.Display)
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(-1051640749 ^ -1051409655) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(s)) + StringTable.StringDecoder.Lookup((702406028 - -182414508) ^ 884866872));
					}
				}
				else if (s == StringTable.StringDecoder.Lookup((109938916 + 532364649) ^ 642317845))
				{
					// The product-code header follows the same rule with FactorProductCode.
					if (displayData.FactorProductCode == ValdaLor.Code.FactorDisplay.Display)
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(-892737463 ^ -892594209) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(s)) + StringTable.StringDecoder.Lookup(2049848695 ^ 2049867895));
					}
				}
				else if (s == StringTable.StringDecoder.Lookup(-1051640749 ^ -1051655041) || s == StringTable.StringDecoder.Lookup(-1421137832 ^ -1421004884) || s == StringTable.StringDecoder.Lookup(-1377291775 ^ -1377132147) || s == StringTable.StringDecoder.Lookup((634816041 + -1925465201) ^ -1290634536))
				{
					// Any of four alternative titles marks the absorbing column. It is written
					// whatever the settings are, with num3 placed between two fragments as its
					// width.
					stringBuilder.Append(StringTable.StringDecoder.Lookup(~2103904859 ^ -2103512392) + num3.ToString() + StringTable.StringDecoder.Lookup(1674160567 ^ 1674332385) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(s)) + StringTable.StringDecoder.Lookup(~1455519614 ^ -1455538815));
				}
				else if (s == StringTable.StringDecoder.Lookup(-1419697735 ^ -1419699757) || s == StringTable.StringDecoder.Lookup((1175111913 + -765940938) ^ 409161625))
				{
					// Either of two titles counts as the count column, shown only when FactorCount
					// is displayed.
					if (displayData.FactorCount == ValdaLor.Code.FactorDisplay.Display)
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(-370340105 ^ -370610201) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(s)) + StringTable.StringDecoder.Lookup(2029107516 ^ 2029063228));
					}
				}
				else if (s == StringTable.StringDecoder.Lookup(~307172915 ^ -307179084))
				{
					// The unit header is shown only when FactorUnit is displayed.
					if (displayData.FactorUnit == ValdaLor.Code.FactorDisplay.Display)
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16541778) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(s)) + StringTable.StringDecoder.Lookup((1683668115 - 550275410) ^ 1133413953));
					}
				}
				else if (s == StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263810745))
				{
					// The unit-price header is shown only when FactorAmountFi is displayed.
					if (displayData.FactorAmountFi == ValdaLor.Code.FactorDisplay.Display)
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(-370340105 ^ -370610201) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(s)) + StringTable.StringDecoder.Lookup((1716420361 + -732611663) ^ 983764922));
					}
				}
				else if (s == StringTable.StringDecoder.Lookup(1705203789 ^ 1705205891))
				{
					// The start-time header is shown when its switch is on and IsHolidayName is
					// false for at least one of Factor[11] and Factor[14].
					if (displayData.FactorStartTime == ValdaLor.Code.FactorDisplay.Display && (!Formatting.PersianDateHelper.IsHolidayName(Factor[11]) || !Formatting.PersianDateHelper.IsHolidayName(Factor[14])))
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(-690839235 ^ -690536403) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(s)) + StringTable.StringDecoder.Lookup(1561915210 ^ 1561877066));
					}
				}
				else if ((s == StringTable.StringDecoder.Lookup(-(-1785267724) ^ 1785282284) || s == StringTable.StringDecoder.Lookup((-1889134267 - -1058309114) ^ -830822755)) && ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.Discount) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.Discount)))
				{
					// The extra Discount column is written only when FactorEndTime is shown and
					// IsHolidayName is false for Factor[11].
					if (displayData.FactorEndTime == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(~-743672600 ^ 743860743) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(s)) + StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253605064));
					}
				}
				else if (s == StringTable.StringDecoder.Lookup(-1770700618 ^ -1770686420) && ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.DiscountUnit) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.DiscountUnit)))
				{
					// Under the DiscountUnit layout, its title is gated by the DiscountUnit switch
					// and Factor[11].
					if (displayData.DiscountUnit == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113785650) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(s)) + StringTable.StringDecoder.Lookup(-2104952222 ^ -2104995998));
					}
				}
				else if (s == StringTable.StringDecoder.Lookup((1175111913 + -765940938) ^ 409160877) && ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.ShopPrice) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.ShopPrice)))
				{
					// Under the ShopPrice layout, its title is gated by the ShopPrice switch and
					// Factor[11].
					if (displayData.ShopPrice == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(440674665 ^ 440518777) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(s)) + StringTable.StringDecoder.Lookup(-1338301230 ^ -1338273326));
					}
				}
				else if (s == StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009068986))
				{
					// This one title is shared by all three layouts. Which switch decides whether
					// it appears depends on the current layout, and under any other layout it
					// writes nothing.
					if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.Discount) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.Discount))
					{
						if (displayData.FactorEndTime == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-1763110146 ^ -1762855954) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(s)) + StringTable.StringDecoder.Lookup(-1911792827 ^ -1911755195));
						}
					}
					else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.DiscountUnit) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.DiscountUnit))
					{
						if (displayData.DiscountUnit == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140568038) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(s)) + StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32152081));
						}
					}
					else if (((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.ShopPrice) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.ShopPrice)) && displayData.ShopPrice == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(-213747162 ^ -213411018) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(s)) + StringTable.StringDecoder.Lookup((73785375 + 1171020471) ^ 1244827606));
					}
				}
				else if (s == ValdaLor.Code.Utils.DisplayData.TaxText)
				{
					// The tax column is found by comparing with the configured TaxText, not with a
					// fixed string. It is shown only when FactorServiceFi is on and IsHolidayName
					// is false for Factor[14].
					if (displayData.FactorServiceFi == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[14]))
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(1705203789 ^ 1705425245) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(s)) + StringTable.StringDecoder.Lookup((634816041 + -1925465201) ^ -1290603336));
					}
				}
				else if (s == StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43450074) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup((-905172205 - 988343131) ^ -1893529556))
				{
					stringBuilder.Append(StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 264025901) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(s)) + StringTable.StringDecoder.Lookup((79759085 + 1131213744) ^ 1210929053));
				}
			}
			// This closes the header row. The next fragment starts the body, before any data rows.
			stringBuilder.Append(StringTable.StringDecoder.Lookup(-1282640977 ^ -1282619925));
			stringBuilder.Append(StringTable.StringDecoder.Lookup(-1911792827 ^ -1911965065));
			// One body row per DataList entry. An empty DataList writes the header and then goes
			// straight on to the summary checks.
			for (int rowIndex = 0; rowIndex < DataList.Count; rowIndex++)
			{
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-1513721920 ^ -1513694740));
				// The column count comes from the first row only, and th[columnIndex] has to exist
				// for each index. A later row shorter than DataList[0], or a th shorter than it,
				// throws IndexOutOfRangeException or ArgumentOutOfRangeException.
				for (int columnIndex = 0; columnIndex < DataList[0].Length; columnIndex++)
				{
					// The cell is chosen by its column's title, not by its position, so the header
					// and body use the same rules for keeping or dropping a column.
					string column = th[columnIndex];
					// The body compares against its own looked-up titles, separate from the
					// header's. These have to stay equal to the header's, or a column's header and
					// cells would be kept or dropped differently.
					if (column == StringTable.StringDecoder.Lookup(1553791176 ^ 1553776772))
					{
						if (displayData.FactorRow == ValdaLor.Code.FactorDisplay.Display)
						{
							// Body cells use font array[4], while header cells use array[3].
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42875931) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[4], Formatting.PersianDateHelper.ConvertDigitsByLanguage(DataList[rowIndex][columnIndex])) + StringTable.StringDecoder.Lookup((79759085 + 1131213744) ^ 1210929053));
						}
					}
					else if (column == StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149510143))
					{
						// The product-code cell appears only when FactorProductCode is displayed.
						if (displayData.FactorProductCode == ValdaLor.Code.FactorDisplay.Display)
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-(-1462819958) ^ 1463106192) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[4], Formatting.PersianDateHelper.ConvertDigitsByLanguage(DataList[rowIndex][columnIndex])) + StringTable.StringDecoder.Lookup((-1889134267 - -1058309114) ^ -830855105));
						}
					}
					else if (column == StringTable.StringDecoder.Lookup((1716420361 + -732611663) ^ 983794326) || column == StringTable.StringDecoder.Lookup(735564787 ^ 735171591) || column == StringTable.StringDecoder.Lookup(-394553237 ^ -394720281) || column == StringTable.StringDecoder.Lookup(-(-1826234773) ^ 1826233077))
					{
						// The absorbing column repeats num3 in every row, using the same count
						// worked out before the header.
						stringBuilder.Append(StringTable.StringDecoder.Lookup(1674160567 ^ 1674555051) + num3.ToString() + StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141692047) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[4], Formatting.PersianDateHelper.ConvertDigitsByLanguage(DataList[rowIndex][columnIndex])) + StringTable.StringDecoder.Lookup(-235476944 ^ -235512528));
					}
					else if (column == StringTable.StringDecoder.Lookup(-1123098292 ^ -1123100378) || column == StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087407454))
					{
						// The count cell depends on FactorCount, matching the header's two
						// alternative titles.
						if (displayData.FactorCount == ValdaLor.Code.FactorDisplay.Display)
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-88607531 ^ -88993229) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[4], Formatting.PersianDateHelper.ConvertDigitsByLanguage(DataList[rowIndex][columnIndex])) + StringTable.StringDecoder.Lookup(-1120935232 ^ -1120970816));
						}
					}
					else if (column == StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530333981))
					{
						// The unit cell is shown only when FactorUnit is displayed.
						if (displayData.FactorUnit == ValdaLor.Code.FactorDisplay.Display)
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(~-743672600 ^ 743861745) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[4], Formatting.PersianDateHelper.ConvertDigitsByLanguage(DataList[rowIndex][columnIndex])) + StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569676096));
						}
					}
					else if (column == StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569646276))
					{
						// The unit-price cell is shown only when FactorAmountFi is displayed.
						if (displayData.FactorAmountFi == ValdaLor.Code.FactorDisplay.Display)
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup((79759085 + 1131213744) ^ 1210588283) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[4], Formatting.PersianDateHelper.ConvertDigitsByLanguage(DataList[rowIndex][columnIndex])) + StringTable.StringDecoder.Lookup(-(-1826234773) ^ 1826264213));
						}
					}
					else if (column == StringTable.StringDecoder.Lookup((-755438391 + 1637698646) ^ 882246097))
					{
						// The start-time visibility test is the same as in the header and the
						// negation of the num3 test.
						if (displayData.FactorStartTime == ValdaLor.Code.FactorDisplay.Display && (!Formatting.PersianDateHelper.IsHolidayName(Factor[11]) || !Formatting.PersianDateHelper.IsHolidayName(Factor[14])))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(1863725817 ^ 1863570463) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[4], Formatting.PersianDateHelper.ConvertDigitsByLanguage(DataList[rowIndex][columnIndex])) + StringTable.StringDecoder.Lookup(-1513721920 ^ -1513694528));
						}
					}
					else if ((column == StringTable.StringDecoder.Lookup(1863725817 ^ 1863715353) || column == StringTable.StringDecoder.Lookup(1705203789 ^ 1705206767)) && ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.Discount) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.Discount)))
					{
						if (displayData.FactorEndTime == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-1365633708 ^ -1365249102) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[4], Formatting.PersianDateHelper.ConvertDigitsByLanguage(DataList[rowIndex][columnIndex])) + StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155953529));
						}
					}
					else if (column == StringTable.StringDecoder.Lookup((-905172205 - 988343131) ^ -1893529822) && ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.DiscountUnit) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.DiscountUnit)))
					{
						// The DiscountUnit-layout cell is gated by the same switch and Factor[11]
						// test as its header.
						if (displayData.DiscountUnit == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup((492439450 + 1584715230) ^ 2076916638) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[4], Formatting.PersianDateHelper.ConvertDigitsByLanguage(DataList[rowIndex][columnIndex])) + StringTable.StringDecoder.Lookup(-690839235 ^ -690875331));
						}
					}
					else if (column == StringTable.StringDecoder.Lookup(1923304432 ^ 1923314498) && ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.ShopPrice) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.ShopPrice)))
					{
						// The ShopPrice-layout cell is gated by the same switch and Factor[11]
						// test as its header.
						if (displayData.ShopPrice == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(1561915210 ^ 1562184108) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[4], Formatting.PersianDateHelper.ConvertDigitsByLanguage(DataList[rowIndex][columnIndex])) + StringTable.StringDecoder.Lookup(~1830991101 ^ -1830945278));
						}
					}
					else if (column == StringTable.StringDecoder.Lookup(-1377291775 ^ -1377301777))
					{
						// The shared layout-dependent column picks its visibility switch from the
						// current layout, exactly as in the header loop.
						if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.Discount) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.Discount))
						{
							if (displayData.FactorEndTime == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
							{
								stringBuilder.Append(StringTable.StringDecoder.Lookup((1683668115 - 550275410) ^ 1133237671) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[4], Formatting.PersianDateHelper.ConvertDigitsByLanguage(DataList[rowIndex][columnIndex])) + StringTable.StringDecoder.Lookup((-1335273570 - 688382976) ^ -2023635298));
							}
						}
						else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.DiscountUnit) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.DiscountUnit))
						{
							if (displayData.DiscountUnit == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
							{
								stringBuilder.Append(StringTable.StringDecoder.Lookup(-1763110146 ^ -1762855912) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[4], Formatting.PersianDateHelper.ConvertDigitsByLanguage(DataList[rowIndex][columnIndex])) + StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263840573));
							}
						}
						else if (((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.ShopPrice) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.ShopPrice)) && displayData.ShopPrice == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(1521682207 ^ 1521934841) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[4], Formatting.PersianDateHelper.ConvertDigitsByLanguage(DataList[rowIndex][columnIndex])) + StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534246717));
						}
					}
					else if (column == ValdaLor.Code.Utils.DisplayData.TaxText)
					{
						// The tax cell uses the same TaxText match and Factor[14] test as its
						// header.
						if (displayData.FactorServiceFi == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[14]))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 419210022) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[4], Formatting.PersianDateHelper.ConvertDigitsByLanguage(DataList[rowIndex][columnIndex])) + StringTable.StringDecoder.Lookup(-27293061 ^ -27312261));
						}
					}
					else if (column == StringTable.StringDecoder.Lookup(944915362 ^ 944929456) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup((109938916 + 532364649) ^ 642314713))
					{
						// The currency column cell is always written, like its header.
						stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163233903) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[4], Formatting.PersianDateHelper.ConvertDigitsByLanguage(DataList[rowIndex][columnIndex])) + StringTable.StringDecoder.Lookup(-(-543089302) ^ 543053718));
					}
				}
				// This closes the current body row before the next DataList entry.
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-72017439 ^ -71979099));
			}
			// The summary row is written if any one of the following tests finds something to
			// show. If every test fails, the whole summary block is skipped.
			bool showSummary = false;
			// IsHolidayName false for Factor[4] or Factor[5] is enough on its own to force the
			// summary row, even though those two values are written later as separate lines.
			if (!Formatting.PersianDateHelper.IsHolidayName(Factor[4]))
			{
				showSummary = true;
			}
			if (!Formatting.PersianDateHelper.IsHolidayName(Factor[5]))
			{
				showSummary = true;
			}
			// The Factor[9] total counts only when both the count and duration switches are on.
			if (displayData.FactorCount == ValdaLor.Code.FactorDisplay.Display && displayData.FactorDuration == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[9]))
			{
				showSummary = true;
			}
			if (displayData.FactorServiceFi == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[14]))
			{
				showSummary = true;
			}
			// Only the current layout's extra value can turn the summary on, using the same switch
			// and Factor[11] test as the columns.
			if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.Discount) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.Discount))
			{
				if (displayData.FactorEndTime == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
				{
					showSummary = true;
				}
			}
			else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.DiscountUnit) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.DiscountUnit))
			{
				if (displayData.DiscountUnit == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
				{
					showSummary = true;
				}
			}
			else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.ShopPrice) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.ShopPrice))
			{
				if (displayData.ShopPrice == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
				{
					showSummary = true;
				}
			}
			if (showSummary)
			{
				// summarySpan is the width of the summary label cell, so that the values after it
				// line up under their columns. It starts at 3. When the Factor[9] cell is not
				// written, it takes the fixed width of that part for the layout: +3 for Discount,
				// +4 for DiscountUnit or ShopPrice. Otherwise it grows by 1 for each hidden unit,
				// unit-price or layout column.
				int summarySpan = 3;
				// This branch is the negation of the test that writes the Factor[9] cell, so
				// exactly one of the two ways of sizing that area applies.
				if (displayData.FactorCount != ValdaLor.Code.FactorDisplay.Display || displayData.FactorDuration != ValdaLor.Code.FactorDisplay.Display || Formatting.PersianDateHelper.IsHolidayName(Factor[9]))
				{
					if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.Discount) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.Discount))
					{
						summarySpan += 3;
					}
					else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.DiscountUnit) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.DiscountUnit))
					{
						summarySpan += 4;
					}
					else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.ShopPrice) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.ShopPrice))
					{
						summarySpan += 4;
					}
				}
				else
				{
					// With the Factor[9] cell shown, each hidden column between it and the label
					// widens the label cell by 1 instead.
					if (displayData.FactorUnit != ValdaLor.Code.FactorDisplay.Display)
					{
						summarySpan++;
					}
					if (displayData.FactorAmountFi != ValdaLor.Code.FactorDisplay.Display)
					{
						summarySpan++;
					}
					// The Discount layout adds nothing at this step. Its extra column is handled
					// by the +2 further down.
					if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.DiscountUnit) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.DiscountUnit))
					{
						if (displayData.DiscountUnit != ValdaLor.Code.FactorDisplay.Display || Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
						{
							summarySpan++;
						}
					}
					else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.ShopPrice) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.ShopPrice))
					{
						if (displayData.ShopPrice != ValdaLor.Code.FactorDisplay.Display || Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
						{
							summarySpan++;
						}
					}
				}
				// The same hidden-column rules as num3 follow for the start-time and service
				// columns. For example, in the ShopPrice layout with Factor[9] hidden, start time
				// hidden and all else shown: 3 + 4 + 1 = 8.
				if (displayData.FactorStartTime != ValdaLor.Code.FactorDisplay.Display || (Formatting.PersianDateHelper.IsHolidayName(Factor[11]) && Formatting.PersianDateHelper.IsHolidayName(Factor[14])))
				{
					summarySpan++;
				}
				if (displayData.FactorServiceFi != ValdaLor.Code.FactorDisplay.Display || Formatting.PersianDateHelper.IsHolidayName(Factor[14]))
				{
					summarySpan++;
				}
				// For the layout column, Discount adds 2 here while DiscountUnit and ShopPrice add
				// 1. This matches the summary writing a value cell for the first only after one
				// extra empty cell.
				if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.Discount) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.Discount))
				{
					if (displayData.FactorEndTime != ValdaLor.Code.FactorDisplay.Display || Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
					{
						summarySpan += 2;
					}
				}
				else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.DiscountUnit) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.DiscountUnit))
				{
					if (displayData.DiscountUnit != ValdaLor.Code.FactorDisplay.Display || Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
					{
						summarySpan++;
					}
				}
				else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.ShopPrice) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.ShopPrice))
				{
					if (displayData.ShopPrice != ValdaLor.Code.FactorDisplay.Display || Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
					{
						summarySpan++;
					}
				}
				// This opens the summary row. Its first cell carries the FactorHead[3] label at
				// width summarySpan.
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140882650));
				// FactorHead[3] is written without digit conversion, unlike most other labels.
				stringBuilder.Append(StringTable.StringDecoder.Lookup(~307172915 ^ -306778416) + summarySpan.ToString() + StringTable.StringDecoder.Lookup(1705203789 ^ 1705425179) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], FactorHead[3]) + StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530369637));
				// The Factor[9] total is followed by filler fragments that stand in for the unit,
				// unit-price and layout columns, so the later values fall under their own columns.
				if (displayData.FactorCount == ValdaLor.Code.FactorDisplay.Display && displayData.FactorDuration == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[9]))
				{
					stringBuilder.Append(StringTable.StringDecoder.Lookup(2029107516 ^ 2029279276) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(Factor[9])) + StringTable.StringDecoder.Lookup(1790461617 ^ 1790505905));
					// For Discount, one filler is used when both unit and unit-price are shown and
					// another when only one is. When neither is shown, nothing is written.
					if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.Discount) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.Discount))
					{
						if (displayData.FactorUnit == ValdaLor.Code.FactorDisplay.Display && displayData.FactorAmountFi == ValdaLor.Code.FactorDisplay.Display)
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-903627286 ^ -903498244));
						}
						else if (displayData.FactorUnit == ValdaLor.Code.FactorDisplay.Display || displayData.FactorAmountFi == ValdaLor.Code.FactorDisplay.Display)
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356473722));
						}
					}
					else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.DiscountUnit) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.DiscountUnit))
					{
						// For DiscountUnit, the filler is chosen by how many of unit, unit-price
						// and discount-unit are shown: all three, any two, or any one. A discount
						// unit for which IsHolidayName(Factor[11]) is true does not count toward
						// the all-three and two-column cases.
						if (displayData.FactorUnit == ValdaLor.Code.FactorDisplay.Display && displayData.FactorAmountFi == ValdaLor.Code.FactorDisplay.Display && displayData.DiscountUnit == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-690839235 ^ -690705989));
						}
						else if ((displayData.FactorUnit == ValdaLor.Code.FactorDisplay.Display && displayData.FactorAmountFi == ValdaLor.Code.FactorDisplay.Display) || (displayData.FactorUnit == ValdaLor.Code.FactorDisplay.Display && displayData.DiscountUnit == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11])) || (displayData.FactorAmountFi == ValdaLor.Code.FactorDisplay.Display && displayData.DiscountUnit == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11])))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-1120935232 ^ -1121326378));
						}
						else if (displayData.FactorUnit == ValdaLor.Code.FactorDisplay.Display || displayData.FactorAmountFi == ValdaLor.Code.FactorDisplay.Display || displayData.DiscountUnit == ValdaLor.Code.FactorDisplay.Display)
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466977318));
						}
					}
					else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.ShopPrice) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.ShopPrice))
					{
						// ShopPrice uses the same all/two/one choice as DiscountUnit, with the
						// ShopPrice switch in place of DiscountUnit.
						if (displayData.FactorUnit == ValdaLor.Code.FactorDisplay.Display && displayData.FactorAmountFi == ValdaLor.Code.FactorDisplay.Display && displayData.ShopPrice == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-1513721920 ^ -1514117306));
						}
						else if ((displayData.FactorUnit == ValdaLor.Code.FactorDisplay.Display && displayData.FactorAmountFi == ValdaLor.Code.FactorDisplay.Display) || (displayData.FactorUnit == ValdaLor.Code.FactorDisplay.Display && displayData.ShopPrice == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11])) || (displayData.FactorAmountFi == ValdaLor.Code.FactorDisplay.Display && displayData.ShopPrice == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11])))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253430226));
						}
						else if (displayData.FactorUnit == ValdaLor.Code.FactorDisplay.Display || displayData.FactorAmountFi == ValdaLor.Code.FactorDisplay.Display || displayData.ShopPrice == ValdaLor.Code.FactorDisplay.Display)
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -177084643));
						}
					}
				}
				// The Factor[10] value sits under the start-time column and uses the same
				// visibility test as that column.
				if (displayData.FactorStartTime == ValdaLor.Code.FactorDisplay.Display && (!Formatting.PersianDateHelper.IsHolidayName(Factor[11]) || !Formatting.PersianDateHelper.IsHolidayName(Factor[14])))
				{
					stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084931903) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(Factor[10])) + StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735256000));
				}
				// The Discount layout writes two values, Factor[11] and then Factor[13].
				// DiscountUnit and ShopPrice write only Factor[13], though all three check
				// IsHolidayName against Factor[11].
				if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.Discount) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.Discount))
				{
					if (displayData.FactorEndTime == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(-1397183281 ^ -1396879905) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(Factor[11])) + StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140882422));
						stringBuilder.Append(StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113785650) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(Factor[13])) + StringTable.StringDecoder.Lookup(-655715979 ^ -655743883));
					}
				}
				else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.DiscountUnit) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.DiscountUnit))
				{
					if (displayData.DiscountUnit == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(1743095623 ^ 1742759511) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(Factor[13])) + StringTable.StringDecoder.Lookup((-1889134267 - -1058309114) ^ -830855105));
					}
				}
				else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == ValdaLor.Code.FactorLayout.ShopPrice) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == ValdaLor.Code.FactorLayout.ShopPrice))
				{
					if (displayData.ShopPrice == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[11]))
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(404862922 ^ 405034714) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(Factor[13])) + StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155953529));
					}
				}
				// The Factor[14] value sits under the service/tax column, with the same test as
				// that column.
				if (displayData.FactorServiceFi == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[14]))
				{
					stringBuilder.Append(StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -548991652) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(Factor[14])) + StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77773214));
				}
				// Factor[3] is always the last cell of the summary row, and the next fragment
				// closes the row.
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-(-1587602571) ^ 1587873179) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(Factor[3])) + StringTable.StringDecoder.Lookup((109938916 + 532364649) ^ 642282317));
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-1365633708 ^ -1365597424));
			}
			// The Factor[4] and Factor[5] lines are written on their own, outside the summary,
			// whenever IsHolidayName is false for them. Their value goes through
			// ConvertDateDigitsForDisplay.
			if (!Formatting.PersianDateHelper.IsHolidayName(Factor[4]))
			{
				stringBuilder.Append(StringTable.StringDecoder.Lookup((-875337580 + 1923320435) ^ 1047591885) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(FactorHead[4])) + StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16744470) + Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(Factor[4]) + StringTable.StringDecoder.Lookup(2029107516 ^ 2029063976));
			}
			if (!Formatting.PersianDateHelper.IsHolidayName(Factor[5]))
			{
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-394553237 ^ -394424159) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(FactorHead[5])) + StringTable.StringDecoder.Lookup(2030474622 ^ 2030083114) + Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(Factor[5]) + StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569676372));
			}
			// The Factor[6] label and value are written on every call, with no display switch.
			stringBuilder.Append(StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7774874) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(FactorHead[6])) + StringTable.StringDecoder.Lookup(1447767909 ^ 1447896431) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(Factor[6])) + StringTable.StringDecoder.Lookup(371085336 ^ 371123724));
			// The Factor[7] line depends only on FactorAmountLetter.
			if (displayData.FactorAmountLetter == ValdaLor.Code.FactorDisplay.Display)
			{
				stringBuilder.Append(StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113648664) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(FactorHead[7])) + StringTable.StringDecoder.Lookup(-(-151670346) ^ 151676440) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(Factor[7]) + StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43413980));
			}
			// The Factor[12] line needs ShowYourProfit on and IsHolidayName false for Factor[12].
			if (displayData.ShowYourProfit == ValdaLor.Code.FactorDisplay.Display && !Formatting.PersianDateHelper.IsHolidayName(Factor[12]))
			{
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-370340105 ^ -370473411) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(FactorHead[12])) + StringTable.StringDecoder.Lookup(-27293061 ^ -27688145) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(Factor[12])) + StringTable.StringDecoder.Lookup(1743095623 ^ 1743073619));
			}
			// qlrinfo is appended exactly as given, with no font tag or digit conversion.
			stringBuilder.Append(qlrinfo);
			// Debtor lines are considered only when FactorHead has more than 16 entries. Factor is
			// read at the same positions without its own length check.
			if (FactorHead.Count > 16)
			{
				if (displayData.FactorDebtor == ValdaLor.Code.FactorDisplay.Display)
				{
					stringBuilder.Append(StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63139282) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(FactorHead[16])) + StringTable.StringDecoder.Lookup(237625218 ^ 238015880) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(Factor[16])) + StringTable.StringDecoder.Lookup(-892737463 ^ -892772771));
				}
				// With both debtor switches on, the second line uses position 17. With only the
				// letter switch on, position 16 is written in the layout of the letter-form lines,
				// starting with the same fragment as the Factor[7] line.
				if (displayData.FactorDebtor == ValdaLor.Code.FactorDisplay.Display && displayData.FactorDebtorLetter == ValdaLor.Code.FactorDisplay.Display)
				{
					stringBuilder.Append(StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63139362) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(FactorHead[17])) + StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121521472) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(Factor[17]) + StringTable.StringDecoder.Lookup(-1421137832 ^ -1421107636));
				}
				else if (displayData.FactorDebtorLetter == ValdaLor.Code.FactorDisplay.Display)
				{
					stringBuilder.Append(StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113648664) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(FactorHead[16])) + StringTable.StringDecoder.Lookup(-235476944 ^ -235487134) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(Factor[16]) + StringTable.StringDecoder.Lookup(-1763110146 ^ -1763072790));
				}
			}
			// The description line is skipped when Factor[8] is empty. Before writing, every
			// occurrence of one looked-up fragment in it is replaced by another.
			if (displayData.FactorDesc == ValdaLor.Code.FactorDisplay.Display && Factor[8] != "")
			{
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-1911792827 ^ -1911926465) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(FactorHead[8])) + StringTable.StringDecoder.Lookup(-1421137832 ^ -1421148150) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(Factor[8].Replace(StringTable.StringDecoder.Lookup(1923304432 ^ 1923298036), StringTable.StringDecoder.Lookup(~1830991101 ^ -1830945212))) + StringTable.StringDecoder.Lookup(-2104952222 ^ -2104996746));
			}
			// Only entry 1 of SignDescList is used here, so the list has to hold at least two
			// entries. Its description gets the same kind of replace-then-convert treatment as
			// Factor[8].
			if (displayData.SignDescList[1].DescEnable && displayData.SignDescList[1].Desc != "")
			{
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-(-151670346) ^ 151798832) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(displayData.SignDescList[1].Desc.Replace(StringTable.StringDecoder.Lookup(1524631828 ^ 1524658192), StringTable.StringDecoder.Lookup(-1120935232 ^ -1120970874))) + StringTable.StringDecoder.Lookup(-201847313 ^ -201802757));
			}
			// The Factor[15] line needs TpUID shown and a non-empty value.
			if (displayData.TpUID == ValdaLor.Code.FactorDisplay.Display && Factor[15] != "")
			{
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-2104952222 ^ -2104561640) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], Formatting.PersianDateHelper.ConvertDigitsByLanguage(FactorHead[15])) + StringTable.StringDecoder.Lookup(-2093659045 ^ -2093652983) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(Factor[15]) + StringTable.StringDecoder.Lookup(-394553237 ^ -394580353));
			}
			// The signature block is written only when SignEnable is set on SignDescList[1]. Sign1
			// to Sign4 are names wrapped in the label font.
			if (displayData.SignDescList[1].SignEnable)
			{
				// text2 is placed next to one signature. By default it is a fixed fragment; with
				// SignDigitalEnable it is built around AppConfiguration.AppDirectory instead.
				string text2 = StringTable.StringDecoder.Lookup(-1419697735 ^ -1419456733);
				if (displayData.SignDescList[1].SignDigitalEnable)
				{
					text2 = StringTable.StringDecoder.Lookup(1863725817 ^ 1863572523) + App.Licensing.AppConfiguration.AppDirectory + StringTable.StringDecoder.Lookup((1716420361 + -732611663) ^ 983937108);
				}
				// Whether TpPath contains a looked-up fragment picks between two arrangements. In
				// this one, text2 always follows Sign1. In the other, it follows the last name on
				// the first line: Sign1 for one signature, Sign2 for two to four.
				if (TpPath.Contains(StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871055782)))
				{
					// SignCount picks the layout, and any count outside 1 to 4 writes no
					// signatures.
					if (displayData.SignDescList[1].SignCount == 1)
					{
						stringBuilder.Append(string.Concat(new string[]
						{
							StringTable.StringDecoder.Lookup(~1830991101 ^ -1831124946),
							ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], displayData.SignDescList[1].Sign1),
							StringTable.StringDecoder.Lookup((634816041 + -1925465201) ^ -1290603266),
							text2,
							StringTable.StringDecoder.Lookup(-1120935232 ^ -1121326800)
						}));
					}
					else if (displayData.SignDescList[1].SignCount == 2)
					{
						// Two signatures share one line, with text2 between them.
						stringBuilder.Append(StringTable.StringDecoder.Lookup(~1659286962 ^ -1658896031) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], displayData.SignDescList[1].Sign1) + StringTable.StringDecoder.Lookup(-(-79519446) ^ 79555472) + text2 + StringTable.StringDecoder.Lookup(1722162927 ^ 1721766825) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], displayData.SignDescList[1].Sign2) + StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43201894));
					}
					else if (displayData.SignDescList[1].SignCount == 3)
					{
						// Three signatures take two appends: the first two names with text2 on one
						// line, then Sign3 on its own.
						stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084839171) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], displayData.SignDescList[1].Sign1) + StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176727551) + text2 + StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16745476) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], displayData.SignDescList[1].Sign2) + StringTable.StringDecoder.Lookup(1698825688 ^ 1699215222));
						stringBuilder.Append(StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140709850) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], displayData.SignDescList[1].Sign3) + StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134181101));
					}
					else if (displayData.SignDescList[1].SignCount == 4)
					{
						// Four signatures are written as two lines of two, with text2 only after
						// Sign1.
						stringBuilder.Append(StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748664044) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], displayData.SignDescList[1].Sign1) + StringTable.StringDecoder.Lookup(-1051640749 ^ -1051621099) + text2 + StringTable.StringDecoder.Lookup((-755438391 + 1637698646) ^ 881865817) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], displayData.SignDescList[1].Sign2) + StringTable.StringDecoder.Lookup(1674160567 ^ 1674337049));
						stringBuilder.Append(string.Concat(new string[]
						{
							StringTable.StringDecoder.Lookup(-235476944 ^ -235871460),
							ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], displayData.SignDescList[1].Sign3),
							StringTable.StringDecoder.Lookup(-(-1054271825) ^ 1053877903),
							ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], displayData.SignDescList[1].Sign4),
							StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326561051)
						}));
					}
				}
				else if (displayData.SignDescList[1].SignCount == 1)
				{
					// The other arrangement starts here. A single signature looks the same, with
					// text2 right after Sign1.
					stringBuilder.Append(StringTable.StringDecoder.Lookup(237625218 ^ 238015662) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], displayData.SignDescList[1].Sign1) + StringTable.StringDecoder.Lookup(-(-79519446) ^ 79555472) + text2 + StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113649106));
				}
				else if (displayData.SignDescList[1].SignCount == 2)
				{
					// Two signatures are written side by side, and text2 is placed after Sign2
					// rather than between them.
					stringBuilder.Append(string.Concat(new string[]
					{
						StringTable.StringDecoder.Lookup(-1123098292 ^ -1123489184),
						ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], displayData.SignDescList[1].Sign1),
						StringTable.StringDecoder.Lookup((1175111913 + -765940938) ^ 409304001),
						ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], displayData.SignDescList[1].Sign2),
						StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39263684),
						text2,
						StringTable.StringDecoder.Lookup((1393867502 + -768275444) ^ 625570030)
					}));
				}
				else if (displayData.SignDescList[1].SignCount == 3)
				{
					// For three signatures, Sign1 and Sign2 come first with text2 after Sign2,
					// then Sign3 on its own line.
					stringBuilder.Append(StringTable.StringDecoder.Lookup(-392576309 ^ -392181273) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], displayData.SignDescList[1].Sign1) + StringTable.StringDecoder.Lookup(-370340105 ^ -370474711) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], displayData.SignDescList[1].Sign2) + StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549299958) + text2 + StringTable.StringDecoder.Lookup(-1338301230 ^ -1338273082));
					stringBuilder.Append(StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1539287028) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], displayData.SignDescList[1].Sign3) + StringTable.StringDecoder.Lookup(~-1871046682 ^ 1870915137));
				}
				else if (displayData.SignDescList[1].SignCount == 4)
				{
					// For four signatures, the first line has Sign1 and Sign2 followed by text2,
					// and the second line has Sign3 and Sign4.
					stringBuilder.Append(string.Concat(new string[]
					{
						StringTable.StringDecoder.Lookup((-2037723214 + 1606512453) ^ -431344165),
						ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], displayData.SignDescList[1].Sign1),
						StringTable.StringDecoder.Lookup(1039846130 ^ 1039975724),
						ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], displayData.SignDescList[1].Sign2),
						StringTable.StringDecoder.Lookup((73785375 + 1171020471) ^ 1244827536),
						text2,
						StringTable.StringDecoder.Lookup(1705203789 ^ 1705242201)
					}));
					stringBuilder.Append(StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7774324) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], displayData.SignDescList[1].Sign3) + StringTable.StringDecoder.Lookup(264320394 ^ 264714836) + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[3], displayData.SignDescList[1].Sign4) + StringTable.StringDecoder.Lookup(-88607531 ^ -88996229));
				}
			}
			// This closes the body content before the optional footer.
			stringBuilder.Append(StringTable.StringDecoder.Lookup(604594785 ^ 604623935));
			// The footer block is written only when the phone or the address is set to Footer.
			// With neither, these fragments are skipped entirely.
			if (displayData.Tel == ValdaLor.Code.FactorDisplay.Footer || displayData.Address == ValdaLor.Code.FactorDisplay.Footer)
			{
				string str = "";
				if (displayData.Tel == ValdaLor.Code.FactorDisplay.Footer)
				{
					// The phone text uses font array[1] and is digit-converted.
					str = str + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[1], Formatting.PersianDateHelper.ConvertDigitsByLanguage(displayData.TelText)) + StringTable.StringDecoder.Lookup(-1513721920 ^ -1513694586);
				}
				if (displayData.Address == ValdaLor.Code.FactorDisplay.Footer)
				{
					// The address uses font array[2] and is written without digit conversion.
					str = str + ReceiptPrinting2.ReceiptPrinter.FormatFontTag(array[2], displayData.AddressText) + StringTable.StringDecoder.Lookup(~1830991101 ^ -1830945212);
				}
				stringBuilder.Append(StringTable.StringDecoder.Lookup(~235327713 ^ -235300500));
				// Both parts, if present, go into one cell between the opening and closing
				// fragments.
				stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1009062741 ^ 1008927348) + str + StringTable.StringDecoder.Lookup(-394553237 ^ -394580629));
				stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085270859));
			}
			// BuildFooter receives the text that BuildInvoiceDocument returned at the start,
			// closing what that call opened.
			stringBuilder.Append(ReceiptPrinting2.ReceiptPrinter.BuildFooter(text));
			// A final fragment follows, and the whole builder is returned as one string. Nothing
			// is printed or written out here.
			stringBuilder.Append(StringTable.StringDecoder.Lookup(-213747162 ^ -213717490));
			return stringBuilder.ToString();
		}
	}
}
