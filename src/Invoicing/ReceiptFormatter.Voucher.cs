/*
 * Builds the printable text of one factor. BuildFactorText reads the factor's item rows and then
 * its header figures from the main OleDb connection, and returns one string put together from
 * fragments looked up through StringDecoder. The factorKind argument picks the item query and a
 * table prefix. That prefix then names the header query's columns, so both must come from the same
 * branch. Item rows become ExportRecord objects, then string cells in the order of thirteen column
 * titles, while running sums feed a fifteen-entry totals list. DisplayData flags, the FactorA4
 * layout number and IsHolidayName checks on totals decide which header, body and summary cells are
 * written and how wide the spanning cells are.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using ValdaLor.Code;

namespace Invoicing
{
	internal partial class ReceiptFormatter : ReceiptPrinting2.ReceiptPrinter
	{
		/// <summary>
		/// Returns the whole factor text for factorId. The work runs in order: load records,
		/// compute per-row and total figures, read the factor header, compute span widths, then
		/// write the header cells, body rows, optional summary row and closing lines. The same
		/// visibility rules are repeated in the span counts and in the cell writers, so a change to
		/// one must be mirrored in the others or the spans will not match the cells that are
		/// actually written.
		/// </summary>
		public static string BuildFactorText(int factorId, int factorKind)
		{
			// Column titles play two roles. Their position l matches cells[l] in each row, and
			// their text is compared against looked-up strings later to decide which display flag
			// governs each column.
			List<string> columns = new List<string>();
			// One string array per record, each with exactly columns.Count entries.
			List<string[]> rows = new List<string[]>();
			// Filled later with fifteen entries whose positions are fixed. Indices 3, 4, 5, 6, 9,
			// 10, 11, 13 and 14 are read by the span, visibility and summary code.
			List<string> totals = new List<string>();
			// Thirteen titles are added in total. Their order fixes the cell index each value is
			// written to in the row loop below.
			columns.Add(StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530333993));
			columns.Add(StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538888840));
			columns.Add(StringTable.StringDecoder.Lookup(-690839235 ^ -690841327));
			columns.Add(StringTable.StringDecoder.Lookup(1039846130 ^ 1039856280));
			columns.Add(StringTable.StringDecoder.Lookup(-88607531 ^ -88617811));
			columns.Add(StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625606270));
			columns.Add(StringTable.StringDecoder.Lookup(-213747162 ^ -213761348));
			columns.Add(StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569646322));
			columns.Add(StringTable.StringDecoder.Lookup(-235476944 ^ -235482882));
			columns.Add(StringTable.StringDecoder.Lookup(1722162927 ^ 1722164751));
			columns.Add(StringTable.StringDecoder.Lookup(1039846130 ^ 1039856156));
			// This title is the configurable TaxText. The header and body loops find the column by
			// comparing against TaxText itself, not a looked-up string.
			columns.Add(ValdaLor.Code.Utils.DisplayData.TaxText);
			// This title embeds the current currency. The later equality checks rebuild the same
			// concatenation, so the match holds only while Currency is unchanged during the call.
			columns.Add(StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263810863) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-892737463 ^ -892739619));
			// Both stay empty for any factorKind other than 1, 2, 3 or 19, because no branch below
			// assigns them.
			string cmdText = "";
			string tablePrefix = "";
			// Each supported kind pairs an item query ending in factorId with the table prefix
			// used to build the header query and its column names later on.
			if (factorKind == 1)
			{
				cmdText = StringTable.StringDecoder.Lookup(~2003121601 ^ -2002984602) + factorId;
				tablePrefix = StringTable.StringDecoder.Lookup(-88607531 ^ -88692101);
			}
			else if (factorKind == 2)
			{
				cmdText = StringTable.StringDecoder.Lookup(~2103904859 ^ -2103518716) + factorId;
				tablePrefix = StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176770973);
			}
			else if (factorKind == 3)
			{
				cmdText = StringTable.StringDecoder.Lookup(-1282640977 ^ -1282785185) + factorId;
				tablePrefix = StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023746918);
			}
			else if (factorKind == 19)
			{
				// Kind 19 also reads the record category from a different column than the other
				// kinds (see the branch inside the read loop).
				cmdText = StringTable.StringDecoder.Lookup(-2104952222 ^ -2104573406) + factorId;
				tablePrefix = StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149426129);
			}
			// All item rows are buffered before any text is produced, because the totals and the
			// owner check must be complete before the cells are written.
			List<ExportRecord> records = new List<ExportRecord>();
			// The item query runs on the shared main connection. Every record becomes one
			// ExportRecord.
			OleDbDataReader oleDbDataReader = new OleDbCommand(cmdText, Database.DatabaseHelper.MainConnection).ExecuteReader();
			while (oleDbDataReader.Read())
			{
				ExportRecord record = new ExportRecord();
				// int.Parse and the double.Parse calls below throw FormatException when the column
				// text is not a number. A null database value turns into an empty string through
				// ToString, which also fails to parse.
				record.RowNumber = int.Parse(oleDbDataReader[StringTable.StringDecoder.Lookup(~-2096063659 ^ 2096052242)].ToString());
				if (factorKind == 19)
				{
					record.Category = oleDbDataReader[StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149500777)].ToString();
				}
				else
				{
					// Every kind except 19 takes the category from this column.
					record.Category = oleDbDataReader[StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095667210)].ToString();
				}
				record.Code = oleDbDataReader[StringTable.StringDecoder.Lookup(1447767909 ^ 1447785069)].ToString();
				record.Title = oleDbDataReader[StringTable.StringDecoder.Lookup(~1659286962 ^ -1659300187)].ToString();
				record.Unit = oleDbDataReader[StringTable.StringDecoder.Lookup(-1865673342 ^ -1865472226)].ToString().Trim();
				record.Description = oleDbDataReader[StringTable.StringDecoder.Lookup(-1365633708 ^ -1365497466)].ToString().Trim();
				// Source combines category, title, code, unit and description through BuildTitle.
				// Only Source is placed in the row cells (cells[2]); the separate parts are not.
				record.Source = Inventory2.ClosingTasks.BuildTitle(record.Category, record.Title, record.Code, record.Unit, record.Description);
				record.Owner = oleDbDataReader[StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134071193)].ToString();
				record.Amount = double.Parse(oleDbDataReader[StringTable.StringDecoder.Lookup(~2103904859 ^ -2103523000)].ToString());
				record.Tax = double.Parse(oleDbDataReader[StringTable.StringDecoder.Lookup(-1911792827 ^ -1911921075)].ToString());
				record.Discount = double.Parse(oleDbDataReader[StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642710369)].ToString());
				record.Weight = double.Parse(oleDbDataReader[StringTable.StringDecoder.Lookup(1561915210 ^ 1562300932)].ToString());
				// The derived figures follow from Amount, Tax, Discount and Weight. Example:
				// Amount 2, Tax 50, Discount 10 and Weight 9 give Width 100, Depth 90, Rate 99,
				// Total 10 and Height 10.
				record.Width = record.Amount * record.Tax;
				record.Depth = record.Width - record.Discount;
				record.Rate = record.Width - record.Discount + record.Weight;
				// Total is Discount as a percentage of Width, and Height is Weight as a percentage
				// of Depth. Both are used only inside the Notes and Remarks texts.
				record.Total = record.Discount * 100.0 / record.Width;
				record.Height = record.Weight * 100.0 / record.Depth;
				record.Quantity = 0.0;
				record.UnitPrice = 0.0;
				// This guard skips the division when Amount is zero or negative, leaving Quantity
				// and UnitPrice at 0. Otherwise Quantity is the discount per unit, and UnitPrice
				// is Tax minus that value (5 and 45 in the example above).
				if (record.Amount > 0.0)
				{
					record.Quantity = record.Discount / record.Amount;
					record.UnitPrice = record.Tax - record.Quantity;
				}
				record.Notes = "";
				record.Remarks = "";
				// The percentage suffixes are built only when ShowPercent is SHOW and the matching
				// value is positive. In every other case they stay empty strings, and appending
				// them to cells has no effect.
				if (ValdaLor.Code.Utils.DisplayData.ShowPercent == DisplayInfo.ENUM_DISPLAY.SHOW)
				{
					if (record.Discount > 0.0)
					{
						record.Notes = StringTable.StringDecoder.Lookup(-1919908198 ^ -1919896636) + ValdaLor.Code.Utils.ToNumberString(record.Total, money: false) + StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133381159);
					}
					if (record.Weight > 0.0)
					{
						record.Remarks = StringTable.StringDecoder.Lookup(-903627286 ^ -903640908) + ValdaLor.Code.Utils.ToNumberString(record.Height, money: false) + StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 898040418);
					}
				}
				records.Add(record);
			}
			// The item reader is closed before the header query opens a second reader on the same
			// connection.
			oleDbDataReader.Close();
			double totalAmount = 0.0;
			double totalWidth = 0.0;
			double totalDiscount = 0.0;
			double totalDepth = 0.0;
			double totalWeight = 0.0;
			double totalRate = 0.0;
			// sameOwner becomes false as soon as any record's Owner differs from the first
			// record's Owner. With no records it stays true.
			bool sameOwner = true;
			bool isFirst = true;
			string firstOwner = "";
			for (int i = 0; i < records.Count; i++)
			{
				string[] cells = new string[columns.Count];
				// Cell 0 is the 1-based position in this list, while cell 1 is the row number
				// stored in the database.
				cells[0] = (i + 1).ToString();
				cells[1] = records[i].RowNumber.ToString();
				cells[2] = records[i].Source;
				cells[3] = ValdaLor.Code.Utils.ToNumberString(records[i].Amount, money: false);
				cells[4] = records[i].Owner;
				cells[5] = ValdaLor.Code.Utils.ToNumberString(records[i].Tax, money: true);
				// Cells 6 and 9 both carry the discount percentage suffix from Notes. Cell 11
				// carries the Remarks suffix.
				cells[6] = ValdaLor.Code.Utils.ToNumberString(records[i].Quantity, money: true) + records[i].Notes;
				cells[7] = ValdaLor.Code.Utils.ToNumberString(records[i].UnitPrice, money: true);
				cells[8] = ValdaLor.Code.Utils.ToNumberString(records[i].Width, money: true);
				cells[9] = ValdaLor.Code.Utils.ToNumberString(records[i].Discount, money: true) + records[i].Notes;
				cells[10] = ValdaLor.Code.Utils.ToNumberString(records[i].Depth, money: true);
				cells[11] = ValdaLor.Code.Utils.ToNumberString(records[i].Weight, money: true) + records[i].Remarks;
				cells[12] = ValdaLor.Code.Utils.ToNumberString(records[i].Rate, money: true);
				// These sums feed the totals list below. In the earlier example one record adds 2,
				// 100, 10, 90, 9 and 99 to the six totals.
				totalAmount += records[i].Amount;
				totalWidth += records[i].Width;
				totalDiscount += records[i].Discount;
				totalDepth += records[i].Depth;
				totalWeight += records[i].Weight;
				totalRate += records[i].Rate;
				if (isFirst)
				{
					firstOwner = records[i].Owner;
					isFirst = false;
				}
				if (firstOwner != records[i].Owner)
				{
					sameOwner = false;
				}
				// The row gets the same values in the same order as cells, so index always equals
				// j.
				int index = 0;
				string[] row = new string[columns.Count];
				for (int j = 0; j < columns.Count; j++)
				{
					row[index] = cells[j];
					index++;
				}
				rows.Add(row);
			}
			// The summed Amount is kept only when every record has the same Owner text. With mixed
			// owners it is reset to 0 before it goes into totals[9].
			if (!sameOwner)
			{
				totalAmount = 0.0;
			}
			// The header query is built from tablePrefix and factorId. Its result columns are read
			// below under names that also start with tablePrefix.
			cmdText = StringTable.StringDecoder.Lookup(-690839235 ^ -690983781) + tablePrefix + StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -177090015) + tablePrefix + StringTable.StringDecoder.Lookup(-892737463 ^ -892348587) + tablePrefix + StringTable.StringDecoder.Lookup(~235327713 ^ -234942398) + tablePrefix + StringTable.StringDecoder.Lookup(404862922 ^ 405244028) + factorId;
			oleDbDataReader = new OleDbCommand(cmdText, Database.DatabaseHelper.MainConnection).ExecuteReader();
			// The return value of Read is not checked, so a header row for factorId must exist
			// before the column reads that follow.
			oleDbDataReader.Read();
			double factorDiscount = double.Parse(oleDbDataReader[tablePrefix + StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 533812543)].ToString());
			double factorAddition = double.Parse(oleDbDataReader[tablePrefix + StringTable.StringDecoder.Lookup(1224177223 ^ 1223772547)].ToString());
			double factorNet = double.Parse(oleDbDataReader[tablePrefix + StringTable.StringDecoder.Lookup(~-1009062741 ^ 1008938138)].ToString());
			// Gross is rebuilt from the stored net figure. Example: net 1080, discount 100 and
			// addition 180 give gross 1000.
			double factorGross = factorNet + factorDiscount - factorAddition;
			oleDbDataReader.Close();
			string discountPercentText = "";
			string additionPercentText = "";
			if (ValdaLor.Code.Utils.DisplayData.ShowPercent == DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				double discountPercent = 0.0;
				if (factorDiscount != 0.0)
				{
					// With the example figures, the discount is 100 × 100 / 1000 = 10 percent of
					// gross. The addition is 180 × 100 / (1000 − 100) = 20 percent of the
					// discounted amount.
					discountPercent = factorDiscount * 100.0 / factorGross;
					discountPercentText = StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121526324) + ValdaLor.Code.Utils.ToNumberString(discountPercent, money: false) + StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253572258);
				}
				double additionPercent = 0.0;
				if (factorAddition != 0.0)
				{
					additionPercent = factorAddition * 100.0 / (factorGross - factorDiscount);
					additionPercentText = StringTable.StringDecoder.Lookup(-690839235 ^ -690842525) + ValdaLor.Code.Utils.ToNumberString(additionPercent, money: false) + StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1062044378);
				}
			}
			// totals is filled by position. Index 3 is totalRate; 4, 5 and 6 are the factor's
			// discount, addition and net; 9, 10 and 11 are the summed Amount, Width and Discount;
			// 12 is that discount plus the factor discount; 13 and 14 are the summed Depth and
			// Weight. Indices 0, 1, 2, 7 and 8 are empty.
			totals.Add("");
			totals.Add("");
			totals.Add("");
			totals.Add(ValdaLor.Code.Utils.ToNumberString(totalRate, money: true));
			// The discount and addition entries include their percentage suffix. The IsHolidayName
			// checks on totals[4] and totals[5] later therefore see the suffixed text.
			totals.Add(ValdaLor.Code.Utils.ToNumberString(factorDiscount, money: true) + discountPercentText);
			totals.Add(ValdaLor.Code.Utils.ToNumberString(factorAddition, money: true) + additionPercentText);
			totals.Add(ValdaLor.Code.Utils.ToNumberString(factorNet, money: true));
			totals.Add("");
			totals.Add("");
			totals.Add(ValdaLor.Code.Utils.ToNumberString(totalAmount, money: false));
			totals.Add(ValdaLor.Code.Utils.ToNumberString(totalWidth, money: true));
			totals.Add(ValdaLor.Code.Utils.ToNumberString(totalDiscount, money: true));
			totals.Add(ValdaLor.Code.Utils.ToNumberString(totalDiscount + factorDiscount, money: true));
			totals.Add(ValdaLor.Code.Utils.ToNumberString(totalDepth, money: true));
			totals.Add(ValdaLor.Code.Utils.ToNumberString(totalWeight, money: true));
			StringBuilder stringBuilder = new StringBuilder();
			// The opening fragment is written before any table cells.
			stringBuilder.Append(StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253290392));
			DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
			// descriptionColSpan starts at 1 and gains 1 for each optional column that will not be
			// written, so the spanning cell fills the freed width. Example: with Row and Unit
			// hidden and every other column shown, the span is 3.
			int descriptionColSpan = 1;
			if (displayData.FactorRow != DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				descriptionColSpan++;
			}
			if (displayData.FactorProductCode != DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				descriptionColSpan++;
			}
			if (displayData.FactorCount != DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				descriptionColSpan++;
			}
			if (displayData.FactorUnit != DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				descriptionColSpan++;
			}
			if (displayData.FactorAmountFi != DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				descriptionColSpan++;
			}
			// The start-time column counts as hidden when its flag is off or when IsHolidayName is
			// true for both totals[11] and totals[14]. This is the exact negation of the show
			// condition used in the header and body loops.
			if (displayData.FactorStartTime != DisplayInfo.ENUM_DISPLAY.SHOW || (Formatting.PersianDateHelper.IsHolidayName(totals[11]) && Formatting.PersianDateHelper.IsHolidayName(totals[14])))
			{
				descriptionColSpan++;
			}
			if (displayData.FactorServiceFi != DisplayInfo.ENUM_DISPLAY.SHOW || Formatting.PersianDateHelper.IsHolidayName(totals[14]))
			{
				descriptionColSpan++;
			}
			// FactorA4 selects which flag governs the layout-specific columns: FactorEndTime for 2
			// or 5, DiscountUnit for 3 or 6, ShopPrice for 4 or 7. The span grows by 2 when those
			// columns are suppressed. For any other FactorA4 value nothing is added here.
			if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
			{
				if (displayData.FactorEndTime != DisplayInfo.ENUM_DISPLAY.SHOW || Formatting.PersianDateHelper.IsHolidayName(totals[11]))
				{
					descriptionColSpan += 2;
				}
			}
			else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
			{
				if (displayData.DiscountUnit != DisplayInfo.ENUM_DISPLAY.SHOW || Formatting.PersianDateHelper.IsHolidayName(totals[11]))
				{
					descriptionColSpan += 2;
				}
			}
			else if ((ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7) && (displayData.ShopPrice != DisplayInfo.ENUM_DISPLAY.SHOW || Formatting.PersianDateHelper.IsHolidayName(totals[11])))
			{
				descriptionColSpan += 2;
			}
			// Header cells follow. Each column title is matched against looked-up strings, and a
			// cell is written only when the governing flag and total checks allow it, using the
			// same conditions that fed descriptionColSpan.
			stringBuilder.Append(StringTable.StringDecoder.Lookup(-1911792827 ^ -1911755415));
			foreach (string item in columns)
			{
				// Titles that match no branch produce no header cell.
				if (item == StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764366089))
				{
					if (displayData.FactorRow == DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(-1051640749 ^ -1051255207) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(-2093659045 ^ -2093614757));
					}
				}
				else if (item == StringTable.StringDecoder.Lookup(1524631828 ^ 1524642124))
				{
					if (displayData.FactorProductCode == DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(-88607531 ^ -89008493) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(-88607531 ^ -88653355));
					}
				}
				else if (item == StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77739186) || item == StringTable.StringDecoder.Lookup(-1919908198 ^ -1919516306) || item == StringTable.StringDecoder.Lookup(-369521761 ^ -369420269) || item == StringTable.StringDecoder.Lookup(-1421137832 ^ -1421143240))
				{
					// The spanning group of titles is always written, carrying descriptionColSpan.
					stringBuilder.Append(StringTable.StringDecoder.Lookup(-1167675373 ^ -1168066801) + descriptionColSpan + StringTable.StringDecoder.Lookup(1462819958 ^ 1463221994) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871011097));
				}
				else if (item == StringTable.StringDecoder.Lookup(~1659286962 ^ -1659276761) || item == StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549267510))
				{
					if (displayData.FactorCount == DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(-213747162 ^ -213410624) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764399685));
					}
				}
				else if (item == StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263810629))
				{
					if (displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(~-743672600 ^ 743861745) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(543089302 ^ 543053718));
					}
				}
				else if (item == StringTable.StringDecoder.Lookup(440674665 ^ 440668653))
				{
					if (displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16543652) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155953529));
					}
				}
				else if (item == StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16363916))
				{
					// The cell appears unless IsHolidayName is true for both totals[11] and
					// totals[14], mirroring the span rule above.
					if (displayData.FactorStartTime == DisplayInfo.ENUM_DISPLAY.SHOW && (!Formatting.PersianDateHelper.IsHolidayName(totals[11]) || !Formatting.PersianDateHelper.IsHolidayName(totals[14])))
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1245174832) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(-1513721920 ^ -1513694528));
					}
				}
				else if ((item == StringTable.StringDecoder.Lookup(1674160567 ^ 1674154327) || item == StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569647074)) && (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5))
				{
					if (displayData.FactorEndTime == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11]))
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(-370340105 ^ -370612207) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408703415));
					}
				}
				else if (item == StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356084666) && (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6))
				{
					if (displayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11]))
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(151670346 ^ 152021164) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326772405));
					}
				}
				else if (item == StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326742791) && (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7))
				{
					if (displayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11]))
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(-1051640749 ^ -1051403595) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43414216));
					}
				}
				else if (item == StringTable.StringDecoder.Lookup(1021414343 ^ 1021424425))
				{
					if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
					{
						if (displayData.FactorEndTime == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11]))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-369521761 ^ -369332871) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7347808));
						}
					}
					else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
					{
						if (displayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11]))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084930249) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(1674160567 ^ 1674124471));
						}
					}
					else if ((ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7) && displayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11]))
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 264024283) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(1863725817 ^ 1863747577));
					}
				}
				else if (item == ValdaLor.Code.Utils.DisplayData.TaxText)
				{
					if (displayData.FactorServiceFi == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[14]))
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764739491) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(-1513721920 ^ -1513694528));
					}
				}
				else if (item == StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409160973) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155921389))
				{
					stringBuilder.Append(StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121342860) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(item) + StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549299892));
				}
			}
			// This fragment ends the header. Body rows follow, one per record.
			stringBuilder.Append(StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356115812));
			for (int k = 0; k < rows.Count; k++)
			{
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-892737463 ^ -892772763));
				// rows[0].Length equals columns.Count, which is the length of every row, so index
				// l lines up with both the row cell and its column title. The loop runs only when
				// rows is non-empty.
				for (int l = 0; l < rows[0].Length; l++)
				{
					// The per-cell rules repeat the header's rules exactly, so each body row
					// writes the same set of columns as the header.
					if (columns[l] == StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882245971))
					{
						if (displayData.FactorRow == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(1039846130 ^ 1040133140) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(rows[k][l]) + StringTable.StringDecoder.Lookup(1447767909 ^ 1447795301));
						}
					}
					else if (columns[l] == StringTable.StringDecoder.Lookup(-213747162 ^ -213761410))
					{
						if (displayData.FactorProductCode == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-1983353770 ^ -1983018320) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(rows[k][l]) + StringTable.StringDecoder.Lookup(~1830991101 ^ -1830945278));
						}
					}
					else if (columns[l] == StringTable.StringDecoder.Lookup(-201847313 ^ -201837117) || columns[l] == StringTable.StringDecoder.Lookup(-1377291775 ^ -1376897547) || columns[l] == StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121437922) || columns[l] == StringTable.StringDecoder.Lookup(-392576309 ^ -392562261))
					{
						// The spanning cells use the same descriptionColSpan as the header cell.
						stringBuilder.Append(StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -177084325) + descriptionColSpan + StringTable.StringDecoder.Lookup(2029107516 ^ 2029063206) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(rows[k][l]) + StringTable.StringDecoder.Lookup(79519446 ^ 79555542));
					}
					else if (columns[l] == StringTable.StringDecoder.Lookup(1462819958 ^ 1462821916) || columns[l] == StringTable.StringDecoder.Lookup(-370340105 ^ -370330255))
					{
						if (displayData.FactorCount == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830506023) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(rows[k][l]) + StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087376344));
						}
					}
					else if (columns[l] == StringTable.StringDecoder.Lookup(2029107516 ^ 2029093188))
					{
						if (displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(371085336 ^ 370915070) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(rows[k][l]) + StringTable.StringDecoder.Lookup(604594785 ^ 604624737));
						}
					}
					else if (columns[l] == StringTable.StringDecoder.Lookup(404862922 ^ 404852558))
					{
						if (displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-369521761 ^ -369332871) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(rows[k][l]) + StringTable.StringDecoder.Lookup(-2093659045 ^ -2093614757));
						}
					}
					else if (columns[l] == StringTable.StringDecoder.Lookup(1698825688 ^ 1698839830))
					{
						// This uses the same both-totals condition as the header's start-time
						// cell.
						if (displayData.FactorStartTime == DisplayInfo.ENUM_DISPLAY.SHOW && (!Formatting.PersianDateHelper.IsHolidayName(totals[11]) || !Formatting.PersianDateHelper.IsHolidayName(totals[14])))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140567056) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(rows[k][l]) + StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530369637));
						}
					}
					else if ((columns[l] == StringTable.StringDecoder.Lookup(1785267724 ^ 1785282284) || columns[l] == StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 419004002)) && (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5))
					{
						if (displayData.FactorEndTime == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11]))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1734915162) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(rows[k][l]) + StringTable.StringDecoder.Lookup(-903627286 ^ -903673622));
						}
					}
					else if (columns[l] == StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244791372) && (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6))
					{
						if (displayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11]))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409375481) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(rows[k][l]) + StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882281503));
						}
					}
					else if (columns[l] == StringTable.StringDecoder.Lookup(~1659286962 ^ -1659276545) && (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7))
					{
						if (displayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11]))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(1587602571 ^ 1587872365) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(rows[k][l]) + StringTable.StringDecoder.Lookup(1521682207 ^ 1521725983));
						}
					}
					else if (columns[l] == StringTable.StringDecoder.Lookup(-1513721920 ^ -1513728210))
					{
						if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
						{
							if (displayData.FactorEndTime == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11]))
							{
								stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1871046682 ^ 1870663423) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(rows[k][l]) + StringTable.StringDecoder.Lookup(-2093659045 ^ -2093614757));
							}
						}
						else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
						{
							if (displayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11]))
							{
								stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983981148) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(rows[k][l]) + StringTable.StringDecoder.Lookup(-1123098292 ^ -1123134388));
							}
						}
						else if ((ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7) && displayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11]))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-1120935232 ^ -1121319898) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(rows[k][l]) + StringTable.StringDecoder.Lookup(-1365633708 ^ -1365598124));
						}
					}
					else if (columns[l] == ValdaLor.Code.Utils.DisplayData.TaxText)
					{
						if (displayData.FactorServiceFi == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[14]))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569492134) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(rows[k][l]) + StringTable.StringDecoder.Lookup(1674160567 ^ 1674124471));
						}
					}
					else if (columns[l] == StringTable.StringDecoder.Lookup(-394553237 ^ -394550919) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(1884042494 ^ 1884029802))
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121342860) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(rows[k][l]) + StringTable.StringDecoder.Lookup(2030474622 ^ 2030444670));
					}
				}
				// Closes the current body row.
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63296084));
			}
			// The summary row is written when at least one of its optional cells would show. Those
			// cells are the discount and addition totals, the count total (which needs both
			// FactorCount and FactorDuration), the service total, and the layout-specific total.
			bool hasSummary = false;
			if (!Formatting.PersianDateHelper.IsHolidayName(totals[4]))
			{
				hasSummary = true;
			}
			if (!Formatting.PersianDateHelper.IsHolidayName(totals[5]))
			{
				hasSummary = true;
			}
			if (displayData.FactorCount == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorDuration == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[9]))
			{
				hasSummary = true;
			}
			if (displayData.FactorServiceFi == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[14]))
			{
				hasSummary = true;
			}
			if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
			{
				if (displayData.FactorEndTime == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11]))
				{
					hasSummary = true;
				}
			}
			else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
			{
				if (displayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11]))
				{
					hasSummary = true;
				}
			}
			else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
			{
				if (displayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11]))
				{
					hasSummary = true;
				}
			}
			if (hasSummary)
			{
				// The leading span starts at 3 and absorbs the columns whose summary cells are
				// left out. When the count total is not shown, a fixed 3 (layout 2 or 5) or 4
				// (layouts 3, 4, 6 and 7) is added instead of checking unit and amount separately.
				int summaryColSpan = 3;
				if (displayData.FactorCount != DisplayInfo.ENUM_DISPLAY.SHOW || displayData.FactorDuration != DisplayInfo.ENUM_DISPLAY.SHOW || Formatting.PersianDateHelper.IsHolidayName(totals[9]))
				{
					if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
					{
						summaryColSpan += 3;
					}
					else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
					{
						summaryColSpan += 4;
					}
					else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
					{
						summaryColSpan += 4;
					}
				}
				else
				{
					// When the count total is shown, each hidden unit or amount column and, under
					// layouts 3, 4, 6 and 7, a suppressed layout column adds 1.
					if (displayData.FactorUnit != DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						summaryColSpan++;
					}
					if (displayData.FactorAmountFi != DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						summaryColSpan++;
					}
					if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
					{
						if (displayData.DiscountUnit != DisplayInfo.ENUM_DISPLAY.SHOW || Formatting.PersianDateHelper.IsHolidayName(totals[11]))
						{
							summaryColSpan++;
						}
					}
					else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
					{
						if (displayData.ShopPrice != DisplayInfo.ENUM_DISPLAY.SHOW || Formatting.PersianDateHelper.IsHolidayName(totals[11]))
						{
							summaryColSpan++;
						}
					}
				}
				// These conditions match the ones used when the start-time, service and layout
				// cells are written below, so the span covers exactly the cells that are skipped.
				if (displayData.FactorStartTime != DisplayInfo.ENUM_DISPLAY.SHOW || (Formatting.PersianDateHelper.IsHolidayName(totals[11]) && Formatting.PersianDateHelper.IsHolidayName(totals[14])))
				{
					summaryColSpan++;
				}
				if (displayData.FactorServiceFi != DisplayInfo.ENUM_DISPLAY.SHOW || Formatting.PersianDateHelper.IsHolidayName(totals[14]))
				{
					summaryColSpan++;
				}
				// Layout 2 or 5 adds 2 because the summary then writes two cells (totals[11] and
				// totals[13]). The other layouts write one cell and add 1.
				if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
				{
					if (displayData.FactorEndTime != DisplayInfo.ENUM_DISPLAY.SHOW || Formatting.PersianDateHelper.IsHolidayName(totals[11]))
					{
						summaryColSpan += 2;
					}
				}
				else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
				{
					if (displayData.DiscountUnit != DisplayInfo.ENUM_DISPLAY.SHOW || Formatting.PersianDateHelper.IsHolidayName(totals[11]))
					{
						summaryColSpan++;
					}
				}
				else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
				{
					if (displayData.ShopPrice != DisplayInfo.ENUM_DISPLAY.SHOW || Formatting.PersianDateHelper.IsHolidayName(totals[11]))
					{
						summaryColSpan++;
					}
				}
				stringBuilder.Append(StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114001934));
				// The leading cell carries summaryColSpan. The cells after it are written in
				// column order.
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-1397183281 ^ -1396790317) + summaryColSpan + StringTable.StringDecoder.Lookup(-1189040691 ^ -1188654575));
				// The count total uses totals[9], which is the summed Amount, or 0 when the owners
				// differ.
				if (displayData.FactorCount == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorDuration == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[9]))
				{
					stringBuilder.Append(StringTable.StringDecoder.Lookup(-1377291775 ^ -1376922393) + Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(totals[9]) + StringTable.StringDecoder.Lookup(-1282640977 ^ -1282619729));
					if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
					{
						// These filler fragments pad the unit, amount and layout positions to the
						// right of the count total. Which fragment is used depends on how many of
						// those columns are shown, and nothing is appended when none of them are.
						if (displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-1763110146 ^ -1762709436));
						}
						else if (displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW || displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431350775));
						}
					}
					else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
					{
						// For layouts 3 and 6, the branches test all three columns, any two of
						// them, and then any one. The layout column counts only when DiscountUnit
						// is SHOW and IsHolidayName is false for totals[11].
						if (displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11]))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63050689));
						}
						else if ((displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW) || (displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11])) || (displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11])))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-1770700618 ^ -1770823156));
						}
						else if (displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW || displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW || displayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(2049848695 ^ 2049447817));
						}
					}
					else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
					{
						// Same three-tier test as above, with ShopPrice in place of DiscountUnit
						// for layouts 4 and 7.
						if (displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11]))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13800951));
						}
						else if ((displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW) || (displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11])) || (displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11])))
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16755704));
						}
						else if (displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW || displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW || displayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringTable.StringDecoder.Lookup(-1120935232 ^ -1121337282));
						}
					}
				}
				if (displayData.FactorStartTime == DisplayInfo.ENUM_DISPLAY.SHOW && (!Formatting.PersianDateHelper.IsHolidayName(totals[11]) || !Formatting.PersianDateHelper.IsHolidayName(totals[14])))
				{
					// The start-time position shows totals[10], the summed Width.
					stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882106361) + Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(totals[10]) + StringTable.StringDecoder.Lookup(1674160567 ^ 1674124471));
				}
				if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
				{
					if (displayData.FactorEndTime == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11]))
					{
						// Layouts 2 and 5 write both the summed Discount (totals[11]) and the
						// summed Depth (totals[13]). Layouts 3, 4, 6 and 7 write only totals[13].
						stringBuilder.Append(StringTable.StringDecoder.Lookup(-201847313 ^ -201463031) + Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(totals[11]) + StringTable.StringDecoder.Lookup(~2103904859 ^ -2103951196));
						stringBuilder.Append(StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -177075807) + Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(totals[13]) + StringTable.StringDecoder.Lookup(1224177223 ^ 1224196935));
					}
				}
				else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
				{
					if (displayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11]))
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(-370340105 ^ -370612207) + Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(totals[13]) + StringTable.StringDecoder.Lookup(1790461617 ^ 1790505905));
					}
				}
				else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
				{
					if (displayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[11]))
					{
						stringBuilder.Append(StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113785032) + Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(totals[13]) + StringTable.StringDecoder.Lookup(1698825688 ^ 1698869464));
					}
				}
				if (displayData.FactorServiceFi == DisplayInfo.ENUM_DISPLAY.SHOW && !Formatting.PersianDateHelper.IsHolidayName(totals[14]))
				{
					// The service position shows totals[14], the summed Weight.
					stringBuilder.Append(StringTable.StringDecoder.Lookup(-369521761 ^ -369332871) + Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(totals[14]) + StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149543591));
				}
				// The summed Rate (totals[3]) is always the last summary cell, whichever optional
				// cells were skipped.
				stringBuilder.Append(StringTable.StringDecoder.Lookup(1884042494 ^ 1883886104) + Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(totals[3]) + StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642282317));
				stringBuilder.Append(StringTable.StringDecoder.Lookup(1785267724 ^ 1785311304));
			}
			// The factor discount line is written unless IsHolidayName is true for its text, which
			// includes any percentage suffix.
			if (!Formatting.PersianDateHelper.IsHolidayName(totals[4]))
			{
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-1419697735 ^ -1419288141) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(2065457693 ^ 2065310399) + Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(totals[4]) + StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140882658));
			}
			// The addition line is labelled with TaxText and the currency, and is controlled by
			// the same check applied to totals[5].
			if (!Formatting.PersianDateHelper.IsHolidayName(totals[5]))
			{
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-690839235 ^ -690705929) + ValdaLor.Code.Utils.DisplayData.TaxText + StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830822303) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748683106) + Formatting.PersianDateHelper.ConvertDateDigitsForDisplay(totals[5]) + StringTable.StringDecoder.Lookup(-213747162 ^ -213726158));
			}
			// The net amount line is always written and, unlike the summary cells, passes through
			// ConvertDigitsByLanguage.
			stringBuilder.Append(StringTable.StringDecoder.Lookup(-2070242077 ^ -2070094347) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringDecoder.Lookup(2029107516 ^ 2029516886) + Formatting.PersianDateHelper.ConvertDigitsByLanguage(totals[6]) + StringTable.StringDecoder.Lookup(-88607531 ^ -88653119));
			// The closing fragment is appended last, and the built string is returned.
			stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047938393));
			return stringBuilder.ToString();
		}
	}
}
