/*
 * Builds the printable text of a receipt by appending looked-up string fragments, font
 * descriptions and font-tagged caller values into a StringBuilder, and separately maps known label
 * strings to replacement labels. BuildReceipt lays out parallel lists of names and values plus a
 * QR section, while BuildTextReceipt lays out one name/value pair followed by up to four signature
 * labels. Both first call BuildReceiptHeader, which hands back the font array and character-set
 * string that every later step relies on. Both then add an optional telephone/address block and
 * finish with BuildFooter and a closing fragment. LookupLabel stands apart from the two builders
 * and shares no state with them.
 */
using App.Licensing;
using Formatting;
using ReceiptPrinting2;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using ValdaLor;

namespace ReceiptPrinting
{
	/// <summary>
	/// All members are static and keep no state between calls; the formatting helpers
	/// FormatFontTag, DescribeFont and BuildFooter come from the ReceiptPrinter base type, so
	/// changes to their output shape change every receipt built here.
	/// </summary>
	internal class ReceiptRenderer : ReceiptPrinter
	{
		/// <summary>
		/// propNames and propValues are read as parallel lists by index, so propValues needs at
		/// least as many entries as propNames, and both need at least five entries because indices
		/// 0 to 4 are always read. qrStr is inserted verbatim, without digit conversion, even when
		/// needQR is false.
		/// </summary>
		public static string BuildReceipt(string transBillText, List<string> propNames, List<string> propValues, bool needQR, string qrStr)
		{
			// The QR tag fragment defaults to one looked-up value and is swapped for a different
			// one when needQR is false; the chosen tag is written twice around qrStr further down.
			string qrTag = StringTable.StringDecoder.Lookup(944915362 ^ 944948392);
			if (!needQR) qrTag = StringTable.StringDecoder.Lookup(-1983353770 ^ -1983328330);

			// Display settings are read once into a local so the Tel and Address checks near the
			// end see the same snapshot.
			ValdaLor.Code.DisplayInfo displayInfo = ValdaLor.Code.Utils.DisplayData;
			string NomalCharSet = "";
			// This five-element array is discarded, because the out argument of BuildReceiptHeader
			// assigns a new array; only indices 1 to 4 are used afterwards.
			Font[] fontList = new Font[5];
			StringBuilder stringBuilder = new StringBuilder();
			// The header must be built first: it fills fontList and NomalCharSet, which every
			// later line and the footer depend on.
			stringBuilder.Append(BuildReceiptHeader(needQR, out fontList, out NomalCharSet));
			// The item count is written into the next two rows, so it always reflects the full
			// length of propNames, including the rows printed from the trailing loop.
			int num = propNames.Count;
			// The font description for fontList[4], the value font, is emitted before any rows.
			stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085270957) + ReceiptPrinter.DescribeFont(fontList[4]) + StringTable.StringDecoder.Lookup(-1419697735 ^ -1419668391));
			// transBillText goes through the same digit conversion as the row values and is
			// rendered in the label font, fontList[3].
			stringBuilder.Append(StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134097747) + num.ToString() + StringTable.StringDecoder.Lookup(-370340105 ^ -370610665) + ReceiptPrinter.FormatFontTag(fontList[3], PersianDateHelper.ConvertDateDigitsForDisplay(transBillText)) + StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087375564));
			// The third and fourth values, indices 2 and 3, are joined with a looked-up separator
			// into one string before digit conversion, so they also reappear individually in the
			// single-pair loop below.
			stringBuilder.Append(StringTable.StringDecoder.Lookup(1863725817 ^ 1863747359) + num.ToString() + StringTable.StringDecoder.Lookup(~-1871046682 ^ 1870661967) + ReceiptPrinter.FormatFontTag(fontList[3], PersianDateHelper.ConvertDateDigitsForDisplay(propValues[2] + StringTable.StringDecoder.Lookup(2049848695 ^ 2049842469) + propValues[3])) + StringTable.StringDecoder.Lookup(1790461617 ^ 1790505125));
			stringBuilder.Append(StringTable.StringDecoder.Lookup(1561915210 ^ 1562290024) + qrTag + StringTable.StringDecoder.Lookup(1561915210 ^ 1562290082) + qrTag + StringTable.StringDecoder.Lookup(-1770700618 ^ -1770653890) + qrStr + StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32269845));
			// Index 0 is rendered as its own pair, with the name in fontList[3] and the value in
			// fontList[4]; the same font split holds for every row below.
			stringBuilder.Append(StringTable.StringDecoder.Lookup(-1919908198 ^ -1919930168) + ReceiptPrinter.FormatFontTag(fontList[3], PersianDateHelper.ConvertDateDigitsForDisplay(propNames[0])) + StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021394631));
			stringBuilder.Append(StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63211193) + ReceiptPrinter.FormatFontTag(fontList[4], PersianDateHelper.ConvertDateDigitsForDisplay(propValues[0])) + StringTable.StringDecoder.Lookup(~2103904859 ^ -2103951196));
			stringBuilder.Append(StringTable.StringDecoder.Lookup(-1419697735 ^ -1419667459));
			// Indices 1 to 4 are printed one name/value pair per row; every name and value passes
			// through ConvertDateDigitsForDisplay.
			for (int i = 1; i < 5; i++)
			{
				stringBuilder.Append(StringTable.StringDecoder.Lookup(~2103904859 ^ -2103950456));
				stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354175878) + ReceiptPrinter.FormatFontTag(fontList[3], PersianDateHelper.ConvertDateDigitsForDisplay(propNames[i])) + StringTable.StringDecoder.Lookup(-1189040691 ^ -1189078835));
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-2070242077 ^ -2070271311) + ReceiptPrinter.FormatFontTag(fontList[4], PersianDateHelper.ConvertDateDigitsForDisplay(propValues[i])) + StringTable.StringDecoder.Lookup(1923304432 ^ 1923350256));
				stringBuilder.Append(StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466828348));
			}
			// The middle entries are printed two pairs per row. With nine entries the loop runs
			// only for i = 5 (5 < 7), covering indices 5 and 6; with eleven entries it runs for i
			// = 5 and 7 (7 < 9), covering 5 to 8.
			for (int i = 5; i < propNames.Count - 2; i += 2)
			{
				stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151713894));
				stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983764200) + ReceiptPrinter.FormatFontTag(fontList[3], PersianDateHelper.ConvertDateDigitsForDisplay(propNames[i])) + StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141692053));
				stringBuilder.Append(StringTable.StringDecoder.Lookup(1503966762 ^ 1503920248) + ReceiptPrinter.FormatFontTag(fontList[4], PersianDateHelper.ConvertDateDigitsForDisplay(propValues[i])) + StringTable.StringDecoder.Lookup(1224177223 ^ 1224196935));
				// When the second name in a pair equals one particular looked-up label, its value
				// is written without ConvertDateDigitsForDisplay, so its digits stay exactly as
				// the caller passed them; every other value is converted.
				if (propNames[i + 1] == StringTable.StringDecoder.Lookup(-27293061 ^ -27453755))
				{
					stringBuilder.Append(StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1062011374) + ReceiptPrinter.FormatFontTag(fontList[3], PersianDateHelper.ConvertDateDigitsForDisplay(propNames[i + 1])) + StringTable.StringDecoder.Lookup(1524631828 ^ 1524677652));
					stringBuilder.Append(StringTable.StringDecoder.Lookup(-1513721920 ^ -1513694830) + ReceiptPrinter.FormatFontTag(fontList[4], propValues[i + 1]) + StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009100372));
				}
				else
				{
					stringBuilder.Append(StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263839855) + ReceiptPrinter.FormatFontTag(fontList[3], PersianDateHelper.ConvertDateDigitsForDisplay(propNames[i + 1])) + StringTable.StringDecoder.Lookup(1039846130 ^ 1039826930));
					stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642281503) + ReceiptPrinter.FormatFontTag(fontList[4], PersianDateHelper.ConvertDateDigitsForDisplay(propValues[i + 1])) + StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356116000));
				}
				// Closes the row that holds the two pairs.
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-1167675373 ^ -1167718825));
			}
			// The last two entries always get a row each. With nine entries this prints indices 7
			// and 8, and with eleven entries indices 9 and 10.
			for (int i = propNames.Count - 2; i < propNames.Count; i++)
			{
				stringBuilder.Append(StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871011381));
				stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409190989) + ReceiptPrinter.FormatFontTag(fontList[3], PersianDateHelper.ConvertDateDigitsForDisplay(propNames[i])) + StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134097845));
				stringBuilder.Append(StringTable.StringDecoder.Lookup(1039846130 ^ 1039959016) + ReceiptPrinter.FormatFontTag(fontList[4], PersianDateHelper.ConvertDateDigitsForDisplay(propValues[i])) + StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085270831));
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871234754));
			}
			// Closes the property section before the optional contact block.
			stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1120971618));
			// The contact block is emitted only when Tel or Address equals 3; each of the two
			// fields is added on its own only when that field is 3, so the block may hold just one
			// of them.
			if (displayInfo.Tel == 3 || displayInfo.Address == 3)
			{
				string text = "";
				if (displayInfo.Tel == 3)
				{
					// The telephone text goes through ConvertDigitsByLanguage and uses
					// fontList[1], while the address below is written as is in fontList[2].
					text = text + ReceiptPrinter.FormatFontTag(fontList[1], PersianDateHelper.ConvertDigitsByLanguage(displayInfo.TelText)) + StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014745451);
				}
				if (displayInfo.Address == 3)
				{
					text = text + ReceiptPrinter.FormatFontTag(fontList[2], displayInfo.AddressText) + StringTable.StringDecoder.Lookup(-1189040691 ^ -1189078901);
				}
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-1865673342 ^ -1865636880));
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-394553237 ^ -394580789) + text + StringTable.StringDecoder.Lookup(-2070242077 ^ -2070271517));
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538857404));
			}
			// The footer receives the character set produced by the header, so it stays consistent
			// with the fonts chosen there.
			stringBuilder.Append(ReceiptPrinter.BuildFooter(NomalCharSet));
			stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047947055));
			return stringBuilder.ToString();

		}

		/// <summary>
		/// Maps an input label to its replacement label and returns an empty string for any input
		/// it does not know.
		/// </summary>
		public static string LookupLabel(string txt)
		{
			string res = "";
			// The hash only narrows the input to one candidate case; the equality test inside each
			// case confirms the match, so an input whose hash collides with a known label but
			// whose text differs still yields the empty result.
			switch (StringHasher.ComputeStringHash(txt))
			{
				// Unknown hashes fall through here and return the initial empty string.
				default:
					return res;
				// Every case follows this same pattern: compare against one looked-up label and,
				// on a match, assign one looked-up replacement; otherwise res stays empty.
				case 172686910u:
					if (txt == StringTable.StringDecoder.Lookup(1863725817 ^ 1863640231))
					{
						res = StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1420991222);
					}
					return res;
				case 235534924u:
					if (txt == StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151558480))
					{
						res = StringTable.StringDecoder.Lookup(-2070242077 ^ -2070096921);
					}
					return res;
				case 266807693u:
					if (txt == StringTable.StringDecoder.Lookup(~1659286962 ^ -1658911885))
					{
						res = StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134197863);
					}
					return res;
				case 362754852u:
					if (txt == StringTable.StringDecoder.Lookup(-88607531 ^ -88774559))
					{
						res = StringTable.StringDecoder.Lookup(1743095623 ^ 1742982857);
					}
					return res;
				case 401950968u:
					if (txt == StringTable.StringDecoder.Lookup(1224177223 ^ 1224148311))
					{
						res = StringTable.StringDecoder.Lookup(944915362 ^ 945033172);
					}
					return res;
				case 494732662u:
					if (txt == StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408844725))
					{
						res = StringTable.StringDecoder.Lookup(unchecked(-(235476944)) ^ -235888034);
					}
					return res;
				case 584408605u:
					if (txt == StringTable.StringDecoder.Lookup(~1830991101 ^ -1830824286))
					{
						res = StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431327875);
					}
					return res;
				case 626645251u:
					if (txt == StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32045685))
					{
						res = StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826384907);
					}
					return res;
				case 760464709u:
					if (txt == StringTable.StringDecoder.Lookup(-1167675373 ^ -1167684633))
					{
						res = StringTable.StringDecoder.Lookup(1705203789 ^ 1705316993);
					}
					return res;
				case 815668379u:
					if (txt == StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735380786))
					{
						res = StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1053860387);
					}
					return res;
				case 820839914u:
					if (txt == StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642298097))
					{
						res = StringTable.StringDecoder.Lookup(1705203789 ^ 1705316851);
					}
					return res;
				case 974360919u:
					if (txt == StringTable.StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785435464))
					{
						res = StringTable.StringDecoder.Lookup(-27293061 ^ -27671757);
					}
					return res;
				case 1007835561u:
					if (txt == StringTable.StringDecoder.Lookup(-903627286 ^ -903798444))
					{
						res = StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569535972);
					}
					return res;
				case 1011397817u:
					if (txt == StringTable.StringDecoder.Lookup(1561915210 ^ 1562001212))
					{
						res = StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356456582);
					}
					return res;
				case 1180169924u:
					if (txt == StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983789574))
					{
						res = StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830680173);
					}
					return res;
				case 1190894114u:
					if (txt == StringTable.StringDecoder.Lookup(~2103904859 ^ -2103827688))
					{
						res = StringTable.StringDecoder.Lookup(-1051640749 ^ -1051233765);
					}
					return res;
				case 1492543640u:
					if (txt == StringTable.StringDecoder.Lookup(1561915210 ^ 1561892932))
					{
						res = StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764517437);
					}
					return res;
				case 1532480423u:
					if (txt == StringTable.StringDecoder.Lookup(~1659286962 ^ -1659134099))
					{
						res = StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095655062);
					}
					return res;
				case 1679147083u:
					if (txt == StringTable.StringDecoder.Lookup(~1455519614 ^ -1455680477))
					{
						res = StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278094200);
					}
					return res;
				case 1724611978u:
					if (txt == StringTable.StringDecoder.Lookup(-486045973 ^ -486190589))
					{
						res = StringTable.StringDecoder.Lookup(~-1009062741 ^ 1008951118);
					}
					return res;
				case 1748231650u:
					if (txt == StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076983394))
					{
						res = StringTable.StringDecoder.Lookup(~235327713 ^ -234920532);
					}
					return res;
				case 1788242303u:
					if (txt == StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356222256))
					{
						res = StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -38921602);
					}
					return res;
				case 1811394484u:
					if (txt == StringTable.StringDecoder.Lookup(148904906 ^ 149081394))
					{
						res = StringTable.StringDecoder.Lookup(371085336 ^ 370679446);
					}
					return res;
				case 1923924886u:
					if (txt == StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409051847))
					{
						res = StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -232806998);
					}
					return res;
				case 1977768967u:
					if (txt == StringTable.StringDecoder.Lookup(-2070242077 ^ -2070413253))
					{
						res = StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43027914);
					}
					return res;
				case 2041732077u:
					if (txt == StringTable.StringDecoder.Lookup(-392576309 ^ -392579597))
					{
						res = StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409039229);
					}
					return res;
				case 2115175092u:
					if (txt == StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354313126))
					{
						res = StringTable.StringDecoder.Lookup(404862922 ^ 405272832);
					}
					return res;
				case 2191877210u:
					if (txt == StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871341928))
					{
						res = StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748680026);
					}
					return res;
				case 2211940234u:
					if (txt == StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290652334))
					{
						res = StringTable.StringDecoder.Lookup(1790461617 ^ 1790839959);
					}
					return res;
				case 2346664510u:
					if (txt == StringTable.StringDecoder.Lookup(-892737463 ^ -892635997))
					{
						res = StringTable.StringDecoder.Lookup(371085336 ^ 370678354);
					}
					return res;
				case 2404666865u:
					if (txt == StringTable.StringDecoder.Lookup(~1830991101 ^ -1830838620))
					{
						res = StringTable.StringDecoder.Lookup(1743095623 ^ 1742981455);
					}
					return res;
				case 2413554353u:
					if (txt == StringTable.StringDecoder.Lookup(-1365633708 ^ -1365720276))
					{
						res = StringTable.StringDecoder.Lookup(-369521761 ^ -369113567);
					}
					return res;
				case 2453962605u:
					if (txt == StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253744398))
					{
						res = StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -896527372);
					}
					return res;
				case 2469893031u:
					if (txt == StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79676342))
					{
						res = StringTable.StringDecoder.Lookup(~-1871046682 ^ 1870897961);
					}
					return res;
				case 2519510820u:
					if (txt == StringTable.StringDecoder.Lookup(-394553237 ^ -394703655))
					{
						res = StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983953752);
					}
					return res;
				case 2543728632u:
					if (txt == StringTable.StringDecoder.Lookup(~235327713 ^ -235144476))
					{
						res = StringTable.StringDecoder.Lookup(-892737463 ^ -892361567);
					}
					return res;
				case 2867404373u:
					if (txt == StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1539013276))
					{
						res = StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13826983);
					}
					return res;
				case 2876402002u:
					if (txt == StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085114555))
					{
						res = StringTable.StringDecoder.Lookup(-1282640977 ^ -1282785723);
					}
					return res;
				case 2894568891u:
					if (txt == StringTable.StringDecoder.Lookup(2049848695 ^ 2049746635))
					{
						res = StringTable.StringDecoder.Lookup(1503966762 ^ 1504097200);
					}
					return res;
				case 2969168435u:
					if (txt == StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569649642))
					{
						res = StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 881881997);
					}
					return res;
				case 3285630203u:
					if (txt == StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095952248))
					{
						res = StringTable.StringDecoder.Lookup(-370340105 ^ -370458607);
					}
					return res;
				case 3337752248u:
					if (txt == StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244703016))
					{
						res = StringTable.StringDecoder.Lookup(-1898013432 ^ -1898031328);
					}
					return res;
				case 3388078174u:
					if (txt == StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113880814))
					{
						res = StringTable.StringDecoder.Lookup(1039846130 ^ 1039958830);
					}
					return res;
				case 3573816394u:
					if (txt == StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054110817))
					{
						res = StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587981947);
					}
					return res;
				case 3614095038u:
					if (txt == StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133307237))
					{
						res = StringTable.StringDecoder.Lookup(-1051640749 ^ -1051233927);
					}
					return res;
				case 3718081341u:
					if (txt == StringTable.StringDecoder.Lookup(-27293061 ^ -27435139))
					{
						res = StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830680731);
					}
					return res;
				case 3780419050u:
					if (txt == StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897952388))
					{
						res = StringTable.StringDecoder.Lookup(1039846130 ^ 1039958442);
					}
					return res;
				case 3808608063u:
					if (txt == StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642388197))
					{
						res = StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354071550);
					}
					return res;
				case 3943933129u:
					if (txt == StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587706639))
					{
						res = StringTable.StringDecoder.Lookup(-1397183281 ^ -1397052973);
					}
					return res;
				case 4051045982u:
					if (txt == StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -14055735))
					{
						res = StringTable.StringDecoder.Lookup(2049848695 ^ 2049739799);
					}
					return res;
				case 4127899802u:
					if (txt == StringTable.StringDecoder.Lookup(1674160567 ^ 1674261751))
					{
						res = StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63077363);
					}
					return res;
				case 4227574197u:
					if (txt == StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121434312))
					{
						res = StringTable.StringDecoder.Lookup(1224177223 ^ 1223769485);
					}
					return res;
				case 4238908081u:
					if (txt == StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253573916))
					{
						res = StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290778818);
					}
					return res;
				case 4293336660u:
					if (txt == StringTable.StringDecoder.Lookup(~1455519614 ^ -1455661625))
					{
						res = StringTable.StringDecoder.Lookup(-1338301230 ^ -1338152856);
					}
					return res;
			}
		}
		/// <summary>
		/// Builds a receipt with a single name/value pair followed by the signature area configured
		/// in SignDescList[3]. propValue must not be null, because Replace is called on it directly
		/// and would throw a NullReferenceException.
		/// </summary>
		public static string BuildTextReceipt(string propName, string propValue, bool needQR)
		{
			// Line breaks in the value are replaced with a looked-up fragment, so a multi-line
			// value is kept within the single value cell instead of breaking the surrounding
			// layout.
			propValue = propValue.Replace(Environment.NewLine, StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625969638));
			ValdaLor.Code.DisplayInfo displayInfo = ValdaLor.Code.Utils.DisplayData;
			string NomalCharSet = "";
			Font[] fontList = new Font[5];
			StringBuilder stringBuilder = new StringBuilder();
			// As in BuildReceipt, the header call must come first because it supplies fontList and
			// NomalCharSet.
			stringBuilder.Append(BuildReceiptHeader(needQR, out fontList, out NomalCharSet));
			stringBuilder.Append(StringTable.StringDecoder.Lookup(-72017439 ^ -71979933) + ReceiptPrinter.DescribeFont(fontList[4]) + StringTable.StringDecoder.Lookup(-1123098292 ^ -1123134292));
			// Only the name passes through digit conversion; the value on the next line is written
			// as given, after the newline replacement.
			stringBuilder.Append(StringTable.StringDecoder.Lookup(-1919908198 ^ -1919498494) + ReceiptPrinter.FormatFontTag(fontList[3], PersianDateHelper.ConvertDateDigitsForDisplay(propName)) + StringTable.StringDecoder.Lookup(-1983353770 ^ -1983325630));
			stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 533794581) + ReceiptPrinter.FormatFontTag(fontList[4], propValue) + StringTable.StringDecoder.Lookup(~1616439396 ^ -1616404081));
			// The signature area reads SignDescList[3], so that list needs at least four entries;
			// nothing is written for signatures when SignEnable is false.
			if (displayInfo.SignDescList[3].SignEnable)
			{
				// text starts as a default fragment and is placed after the first signature label
				// in every layout below.
				string text = StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 277923458);
				if (displayInfo.SignDescList[3].SignDigitalEnable)
				{
					// With digital signing enabled, the default fragment is replaced by one built
					// around AppConfiguration.AppDirectory.
					text = StringTable.StringDecoder.Lookup(404862922 ^ 405035288) + AppConfiguration.AppDirectory + StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466994664);
				}
				// SignCount selects one of four layouts; any value other than 1 to 4 writes no
				// signature rows, even when signing is enabled.
				if (displayInfo.SignDescList[3].SignCount == 1)
				{
					stringBuilder.Append(StringTable.StringDecoder.Lookup(264320394 ^ 264731200) + ReceiptPrinter.FormatFontTag(fontList[3], displayInfo.SignDescList[3].Sign1) + StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882281561) + text + StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134202899));
				}
				else if (displayInfo.SignDescList[3].SignCount == 2)
				{
					// With two signatures, Sign1, the signature fragment and Sign2 share one
					// append.
					stringBuilder.Append(StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7791766) + ReceiptPrinter.FormatFontTag(fontList[3], displayInfo.SignDescList[3].Sign1) + StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549299958) + text + StringTable.StringDecoder.Lookup(-88607531 ^ -89020735) + ReceiptPrinter.FormatFontTag(fontList[3], displayInfo.SignDescList[3].Sign2) + StringTable.StringDecoder.Lookup(64147375 ^ 64437505));
				}
				else if (displayInfo.SignDescList[3].SignCount == 3)
				{
					// With three signatures, the first append holds Sign1, the signature fragment
					// and Sign2, and the next append holds Sign3 alone.
					stringBuilder.Append(StringTable.StringDecoder.Lookup(-88607531 ^ -89015521) + ReceiptPrinter.FormatFontTag(fontList[3], displayInfo.SignDescList[3].Sign1) + StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826264275) + text + StringTable.StringDecoder.Lookup(1447767909 ^ 1447918961) + ReceiptPrinter.FormatFontTag(fontList[3], displayInfo.SignDescList[3].Sign2) + StringTable.StringDecoder.Lookup(2029107516 ^ 2029276050));
					stringBuilder.Append(StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748679178) + ReceiptPrinter.FormatFontTag(fontList[3], displayInfo.SignDescList[3].Sign3) + StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42830275));
				}
				else if (displayInfo.SignDescList[3].SignCount == 4)
				{
					// With four signatures, the first append mirrors the three-signature case, and
					// the following append places Sign3 and Sign4 together.
					stringBuilder.Append(string.Concat(new string[]
					{
						StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826385503),
						ReceiptPrinter.FormatFontTag(fontList[3], displayInfo.SignDescList[3].Sign1),
						StringTable.StringDecoder.Lookup(unchecked(-(235476944)) ^ -235512458),
						text,
						StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63070975),
						ReceiptPrinter.FormatFontTag(fontList[3], displayInfo.SignDescList[3].Sign2),
						StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1420895498)
					}));
					stringBuilder.Append(StringTable.StringDecoder.Lookup(-88607531 ^ -89015521) + ReceiptPrinter.FormatFontTag(fontList[3], displayInfo.SignDescList[3].Sign3) + StringTable.StringDecoder.Lookup(~2003121601 ^ -2003001630) + ReceiptPrinter.FormatFontTag(fontList[3], displayInfo.SignDescList[3].Sign4) + StringTable.StringDecoder.Lookup(1863725817 ^ 1863565399));
				}
			}
			// Closes the body before the optional contact block.
			stringBuilder.Append(StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087375494));
			// This is the same Tel/Address rule as in BuildReceipt: each field is added only when
			// its setting equals 3.
			if (displayInfo.Tel == 3 || displayInfo.Address == 3)
			{
				string text = "";
				if (displayInfo.Tel == 3)
				{
					text = text + ReceiptPrinter.FormatFontTag(fontList[1], PersianDateHelper.ConvertDigitsByLanguage(displayInfo.TelText)) + StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087376286);
				}
				if (displayInfo.Address == 3)
				{
					text = text + ReceiptPrinter.FormatFontTag(fontList[2], displayInfo.AddressText) + StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114001768);
				}
				stringBuilder.Append(StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748226994));
				stringBuilder.Append(StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421107976) + text + StringTable.StringDecoder.Lookup(-1763110146 ^ -1763072002));
				stringBuilder.Append(StringTable.StringDecoder.Lookup(1447767909 ^ 1447795201));
			}
			// The footer and the closing fragment finish the text, using the character set
			// returned by the header.
			stringBuilder.Append(ReceiptPrinter.BuildFooter(NomalCharSet));
			stringBuilder.Append(StringTable.StringDecoder.Lookup(1705203789 ^ 1705233509));
			return stringBuilder.ToString();
		}

	}
}
