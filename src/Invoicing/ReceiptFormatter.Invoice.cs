/*
 * Builds one invoice document as a single string. It appends fixed fragments from
 * StringDecoder.Lookup around caller-supplied labels, values and table cells, and display settings
 * from Utils.DisplayData decide which parts appear. BuildTemplateDocument first supplies the fonts
 * and a text value. Then come a header block whose order depends on the string a, a column header
 * row from c, one row per entry of d, an optional totals row, and optional label/value rows from
 * the paired lists f and h. After those come the caller's m text, signature and contact blocks, an
 * optional print stamp and BuildFooter's output. The lists f and h are read by fixed positions as
 * matching label and value pairs. Header and data rows use the same display settings to decide
 * which columns appear.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using App.Licensing;
using ValdaLor.Code;
using ValdaLor.Controls;
using Formatting;
using ReceiptPrinting2;
using StringDecoder = StringTable.StringDecoder;

namespace Invoicing
{
	internal partial class ReceiptFormatter : ReceiptPrinter
	{
		/// <summary>
		/// Parameter roles follow from use. The string a is shown near the top, and Contains tests
		/// on it pick between two header layouts and two signature layouts. c names the table
		/// columns in display order, and d holds the row cells indexed like c. e goes only to
		/// BuildTemplateDocument, and m is appended unchanged after the totals. f holds labels and
		/// h holds values, read by position. Both need at least 13 entries, since index 12 of each
		/// is read on every call. Indices up to 23 are read when the matching settings are on.
		/// </summary>
		public static string BuildInvoice(string a, List<string> c, List<string[]> d, bool e, List<string> f, List<string> h, string m)
		{
			// Most visibility checks go through this local; FactorRasmi and TaxText are read from
			// Utils.DisplayData directly at each use.
			DisplayInfo displayData = Utils.DisplayData;
			string text = "";
			// This allocation and the empty text are placeholders: BuildTemplateDocument assigns
			// both through out parameters, so neither initial value is ever read.
			Font[] array = new Font[5];
			StringBuilder stringBuilder = new StringBuilder();
			// BuildTemplateDocument opens the document from flag e and the first two pairs,
			// f[0]/h[0] and f[1]/h[1]. It hands back the fonts used from here on: array[3] for
			// labels and headers, array[4] for table cells, and array[1] and array[2] for the
			// contact block. The text it returns is reused by the print stamp and by BuildFooter
			// at the end.
			stringBuilder.Append(BuildTemplateDocument(e, out array, out text, f[0], h[0], f[1], h[1]));
			// DescribeFont turns the cell font array[4] into text placed between two fixed
			// fragments, before any table content is written.
			stringBuilder.Append(StringDecoder.Lookup(1923304432 ^ 1923350130) + DescribeFont(array[4]) + StringDecoder.Lookup(~307172915 ^ -307209172));
			stringBuilder.Append(StringDecoder.Lookup(-1365633708 ^ -1365248598));
			stringBuilder.Append(StringDecoder.Lookup(-(-543089302) ^ 543052986));
			// The value of a is shown in the label font after ConvertDigitsByLanguage. The string
			// a itself stays unconverted, so the Contains tests below see the caller's original
			// characters.
			stringBuilder.Append(StringDecoder.Lookup(-2093659045 ^ -2093790533) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(a)) + StringDecoder.Lookup(-796405615 << 6 ^ 569676096));
			stringBuilder.Append(StringDecoder.Lookup(1790461617 ^ 1790505205));
			// When a contains this looked-up string, the f[2]..f[8] pairs come first and the
			// seller details from the settings follow; otherwise the seller details come first.
			// Both branches write the same pairs and the same seller fields. Only their order, and
			// one fixed heading placed between the halves, differ.
			if (a.Contains(StringDecoder.Lookup(-(235476944) ^ -235871472)))
			{
				stringBuilder.Append(StringDecoder.Lookup(-2104952222 ^ -2104996786));
				// This heading is a fixed lookup, but it still passes through
				// ConvertDigitsByLanguage like the other labels in this block.
				stringBuilder.Append(StringDecoder.Lookup(-690839235 ^ -690700463) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(735564787 ^ 735169883))) + StringDecoder.Lookup(1863725817 ^ 1863747577));
				stringBuilder.Append(StringDecoder.Lookup(-392576309 ^ -392596337));
				stringBuilder.Append(StringDecoder.Lookup((109938916 + 532364649) ^ 642281569));
				// From here each f[k] is a label wrapped by FormatFontTag in the label font, and
				// each h[k] is its value, digit-converted but not wrapped. The pairs run k = 2 to
				// 8 in index order, grouped three, three and one between fixed fragments.
				stringBuilder.Append(StringDecoder.Lookup(-400943141 << 3 ^ 1087719510) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[2])) + StringDecoder.Lookup(1743095623 ^ 1743073863));
				stringBuilder.Append(StringDecoder.Lookup(-(-1826234773) ^ 1826373469) + PersianDateHelper.ConvertDigitsByLanguage(h[2]) + StringDecoder.Lookup((1393867502 + -768275444) ^ 625570810));
				stringBuilder.Append(StringDecoder.Lookup(-683519945 >> 4 ^ -42845647) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[3])) + StringDecoder.Lookup(-993749654 << 5 ^ -1735256000));
				stringBuilder.Append(StringDecoder.Lookup(-796405615 << 6 ^ 569523058) + PersianDateHelper.ConvertDigitsByLanguage(h[3]) + StringDecoder.Lookup((460250086 + -814471614) ^ -354175192));
				stringBuilder.Append(StringDecoder.Lookup((79759085 + 1131213744) ^ 1210836399) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[4])) + StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408703415));
				stringBuilder.Append(StringDecoder.Lookup(-903627286 ^ -903503144) + PersianDateHelper.ConvertDigitsByLanguage(h[4]) + StringDecoder.Lookup(2065457693 ^ 2065487645));
				stringBuilder.Append(StringDecoder.Lookup(-(-1462819958) ^ 1462790706));
				stringBuilder.Append(StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534246929));
				stringBuilder.Append(StringDecoder.Lookup(~1830991101 ^ -1831289460) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[5])) + StringDecoder.Lookup(-(1120935232) ^ -1120970816));
				stringBuilder.Append(StringDecoder.Lookup(-(-1054271825) ^ 1053882265) + PersianDateHelper.ConvertDigitsByLanguage(h[5]) + StringDecoder.Lookup(1243662825 >> 4 ^ 77773214));
				stringBuilder.Append(StringDecoder.Lookup(-2055980039 >> 6 ^ -32256035) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[6])) + StringDecoder.Lookup((-2037723214 + 1606512453) ^ -431191049));
				stringBuilder.Append(StringDecoder.Lookup(-(235476944) ^ -235866366) + PersianDateHelper.ConvertDigitsByLanguage(h[6]) + StringDecoder.Lookup(-898919078 ^ -1269154 ^ 898073092));
				stringBuilder.Append(StringDecoder.Lookup((460250086 + -814471614) ^ -354083558) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[7])) + StringDecoder.Lookup(1224177223 ^ 1224196935));
				stringBuilder.Append(StringDecoder.Lookup(2030474622 ^ 2030078540) + PersianDateHelper.ConvertDigitsByLanguage(h[7]) + StringDecoder.Lookup(-400943141 << 3 ^ 1087376344));
				stringBuilder.Append(StringDecoder.Lookup(~-2096063659 ^ 2096091886));
				stringBuilder.Append(StringDecoder.Lookup(-(-1785267724) ^ 1785311264));
				stringBuilder.Append(StringDecoder.Lookup(-1419697735 ^ -1419454665) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[8])) + StringDecoder.Lookup(-486045973 ^ -486067221));
				stringBuilder.Append(StringDecoder.Lookup(~1616439396 ^ -1616836577) + PersianDateHelper.ConvertDigitsByLanguage(h[8]) + StringDecoder.Lookup(-683519945 >> 4 ^ -42692605));
				stringBuilder.Append(StringDecoder.Lookup((1393867502 + -768275444) ^ 625569982));
				stringBuilder.Append(StringDecoder.Lookup(1722162927 ^ 1722198211));
				// This fixed heading separates the caller's pairs from the seller fields, which
				// are read from the settings object instead of h.
				stringBuilder.Append(StringDecoder.Lookup(1039846130 ^ 1039979678) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(1060696778 >> 1 ^ 530212491))) + StringDecoder.Lookup(-690839235 ^ -690875331));
				stringBuilder.Append(StringDecoder.Lookup(-903627286 ^ -903672914));
				stringBuilder.Append(StringDecoder.Lookup(-1419697735 ^ -1419667563));
				// CompanyType is compared with a looked-up string to choose between two fixed
				// labels for the seller name. The same kind of two-way choice repeats for the
				// NationalCodeText and ShShText labels below, each with its own lookups.
				if (displayData.CompanyType == StringDecoder.Lookup(-466364531 >> 1 ^ -233203566))
				{
					stringBuilder.Append(StringDecoder.Lookup(-213747162 ^ -213414744) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(1060696778 >> 1 ^ 530209129))) + StringDecoder.Lookup((-1889134267 - -1058309114) ^ -830855105));
				}
				else
				{
					stringBuilder.Append(StringDecoder.Lookup(-394553237 ^ -394367259) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(-1513721920 ^ -1514123286))) + StringDecoder.Lookup((702406028 - -182414508) ^ 884866872));
				}
				// Seller values come from the settings rather than from h, but they are
				// digit-converted the same way and left unwrapped.
				stringBuilder.Append(StringDecoder.Lookup(-1983353770 ^ -1982958946) + PersianDateHelper.ConvertDigitsByLanguage(displayData.SellerText) + StringDecoder.Lookup(-898919078 ^ -1269154 ^ 898073092));
				// The label f[3], which captioned h[3] above, is reused here for
				// EconomicalCodeText. Likewise f[6], f[7] and f[8] label the postal code,
				// telephone and address. Changing those entries of f therefore changes the
				// captions in both places.
				stringBuilder.Append(StringDecoder.Lookup(-903627286 ^ -903503144) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[3])) + StringDecoder.Lookup(1863725817 ^ 1863747577));
				stringBuilder.Append(StringDecoder.Lookup(~2103904859 ^ -2103514474) + PersianDateHelper.ConvertDigitsByLanguage(displayData.EconomicalCodeText) + StringDecoder.Lookup(1060696778 >> 1 ^ 530369637));
				if (displayData.CompanyType == StringDecoder.Lookup(~235327713 ^ -235316150))
				{
					stringBuilder.Append(StringDecoder.Lookup((1175111913 + -765940938) ^ 409299757) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(-337267645 ^ -478105419 ^ 141007302))) + StringDecoder.Lookup(404862922 ^ 404816586));
				}
				else
				{
					stringBuilder.Append(StringDecoder.Lookup(-369521761 ^ -369126227) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(-993749654 << 5 ^ -1735095032))) + StringDecoder.Lookup(2049848695 ^ 2049867895));
				}
				stringBuilder.Append(StringDecoder.Lookup(-1983353770 ^ -1982958748) + PersianDateHelper.ConvertDigitsByLanguage(displayData.NationalCodeText) + StringDecoder.Lookup(-1911792827 ^ -1911755195));
				stringBuilder.Append(StringDecoder.Lookup(-690839235 ^ -690874503));
				stringBuilder.Append(StringDecoder.Lookup(-88607531 ^ -88653063));
				if (displayData.CompanyType == StringDecoder.Lookup(-1763110146 ^ -1763090006))
				{
					stringBuilder.Append(StringDecoder.Lookup(~1616439396 ^ -1616715499) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(1060696778 >> 1 ^ 530506789))) + StringDecoder.Lookup(-1983353770 ^ -1983325866));
				}
				else
				{
					stringBuilder.Append(StringDecoder.Lookup(-2055980039 >> 6 ^ -32496031) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(-(235476944) ^ -235878290))) + StringDecoder.Lookup(~235327713 ^ -235300322));
				}
				stringBuilder.Append(StringDecoder.Lookup(-1419697735 ^ -1419296911) + PersianDateHelper.ConvertDigitsByLanguage(displayData.ShShText) + StringDecoder.Lookup(604594785 ^ 604624737));
				stringBuilder.Append(StringDecoder.Lookup(-2104952222 ^ -2104564400) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[6])) + StringDecoder.Lookup(~-1085234736 ^ 1085270831));
				stringBuilder.Append(StringDecoder.Lookup(-(896114700) ^ -896515898) + PersianDateHelper.ConvertDigitsByLanguage(displayData.PostalCodeText) + StringDecoder.Lookup(148904906 ^ 148942538));
				stringBuilder.Append(StringDecoder.Lookup(-(-1785267724) ^ 1785665854) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[7])) + StringDecoder.Lookup(-435594563 << 1 ^ -871235462));
				stringBuilder.Append(StringDecoder.Lookup(-(-543089302) ^ 542703012) + PersianDateHelper.ConvertDigitsByLanguage(displayData.TelText) + StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162926473));
				stringBuilder.Append(StringDecoder.Lookup((-1335273570 - 688382976) ^ -2023635494));
				stringBuilder.Append(StringDecoder.Lookup(-(-1785267724) ^ 1785311264));
				stringBuilder.Append(StringDecoder.Lookup(-27293061 ^ -27624203) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[8])) + StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114001698));
				stringBuilder.Append(StringDecoder.Lookup(-1051640749 ^ -1051253801) + PersianDateHelper.ConvertDigitsByLanguage(displayData.AddressText) + StringDecoder.Lookup(1060696778 >> 1 ^ 530369637));
				stringBuilder.Append(StringDecoder.Lookup((1683668115 - 550275410) ^ 1133413637));
			}
			else
			{
				// In this layout the seller block comes first, with the same fields and
				// CompanyType choices as the other branch, followed by the caller's pairs.
				stringBuilder.Append(StringDecoder.Lookup(-1189040691 ^ -1189078047));
				stringBuilder.Append(StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408615643) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup((-1889134267 - -1058309114) ^ -830700649))) + StringDecoder.Lookup(-903627286 ^ -903673622));
				stringBuilder.Append(StringDecoder.Lookup(1521682207 ^ 1521725787));
				stringBuilder.Append(StringDecoder.Lookup(-1513721920 ^ -1513694740));
				if (displayData.CompanyType == StringDecoder.Lookup(-394553237 ^ -394532033))
				{
					stringBuilder.Append(StringDecoder.Lookup(148904906 ^ 149286212) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(1243662825 >> 4 ^ 77868178))) + StringDecoder.Lookup(~-2096063659 ^ 2096091562));
				}
				else
				{
					stringBuilder.Append(StringDecoder.Lookup(-769447536 << 1 ^ -1539070546) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(-446094225 >> 5 ^ -13801207))) + StringDecoder.Lookup(-690839235 ^ -690875331));
				}
				stringBuilder.Append(StringDecoder.Lookup(237625218 ^ 238010698) + PersianDateHelper.ConvertDigitsByLanguage(displayData.SellerText) + StringDecoder.Lookup(-1419697735 ^ -1419668295));
				stringBuilder.Append(StringDecoder.Lookup(~1455519614 ^ -1455908941) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[3])) + StringDecoder.Lookup(2049848695 ^ 2049867895));
				stringBuilder.Append(StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63057881) + PersianDateHelper.ConvertDigitsByLanguage(displayData.EconomicalCodeText) + StringDecoder.Lookup(1521682207 ^ 1521725983));
				if (displayData.CompanyType == StringDecoder.Lookup(1705203789 ^ 1705192217))
				{
					stringBuilder.Append(StringDecoder.Lookup(-1983353770 ^ -1982958748) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(-690839235 ^ -690996211))) + StringDecoder.Lookup(-628787289 >> 4 ^ -39263622));
				}
				else
				{
					stringBuilder.Append(StringDecoder.Lookup(-1865673342 ^ -1865807184) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(2049848695 ^ 2049447231))) + StringDecoder.Lookup(-72017439 ^ -71979807));
				}
				stringBuilder.Append(StringDecoder.Lookup(2065457693 ^ 2065333551) + PersianDateHelper.ConvertDigitsByLanguage(displayData.NationalCodeText) + StringDecoder.Lookup(~-1085234736 ^ 1085270831));
				stringBuilder.Append(StringDecoder.Lookup(~235327713 ^ -235300518));
				stringBuilder.Append(StringDecoder.Lookup(1923304432 ^ 1923349980));
				if (displayData.CompanyType == StringDecoder.Lookup((73785375 + 1171020471) ^ 1244809602))
				{
					stringBuilder.Append(StringDecoder.Lookup(-370340105 ^ -370608007) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(1060696778 >> 1 ^ 530506789))) + StringDecoder.Lookup(1674160567 ^ 1674124471));
				}
				else
				{
					stringBuilder.Append(StringDecoder.Lookup(-(-1785267724) ^ 1785524354) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(1722162927 ^ 1721777841))) + StringDecoder.Lookup(-1911792827 ^ -1911755195));
				}
				stringBuilder.Append(StringDecoder.Lookup(-623669732 >> 2 ^ -156041905) + PersianDateHelper.ConvertDigitsByLanguage(displayData.ShShText) + StringDecoder.Lookup(~1616439396 ^ -1616403813));
				stringBuilder.Append(StringDecoder.Lookup(-628787289 >> 4 ^ -38909880) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[6])) + StringDecoder.Lookup(-(1421137832) ^ -1421107880));
				stringBuilder.Append(StringDecoder.Lookup((1175111913 + -765940938) ^ 409299757) + PersianDateHelper.ConvertDigitsByLanguage(displayData.PostalCodeText) + StringDecoder.Lookup(-628787289 >> 4 ^ -39263622));
				stringBuilder.Append(StringDecoder.Lookup(1743095623 ^ 1742968949) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[7])) + StringDecoder.Lookup(264320394 ^ 264339594));
				stringBuilder.Append(StringDecoder.Lookup((492439450 + 1584715230) ^ 2076754506) + PersianDateHelper.ConvertDigitsByLanguage(displayData.TelText) + StringDecoder.Lookup(-1282640977 ^ -1282619729));
				stringBuilder.Append(StringDecoder.Lookup((702406028 - -182414508) ^ 884866172));
				stringBuilder.Append(StringDecoder.Lookup(-1763110146 ^ -1763072814));
				stringBuilder.Append(StringDecoder.Lookup(-1911792827 ^ -1911968309) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[8])) + StringDecoder.Lookup(1224177223 ^ 1224196935));
				stringBuilder.Append(StringDecoder.Lookup(~235327713 ^ -234934118) + PersianDateHelper.ConvertDigitsByLanguage(displayData.AddressText) + StringDecoder.Lookup((-2037723214 + 1606512453) ^ -431191049));
				stringBuilder.Append(StringDecoder.Lookup(148904906 ^ 148942222));
				stringBuilder.Append(StringDecoder.Lookup(-1051640749 ^ -1051620737));
				// This is the fixed heading between the two halves, here placed before the
				// caller's pairs instead of after them.
				stringBuilder.Append(StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149909963) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(StringDecoder.Lookup(-690839235 ^ -690700589))) + StringDecoder.Lookup(2065457693 ^ 2065487645));
				stringBuilder.Append(StringDecoder.Lookup(~235327713 ^ -235300518));
				stringBuilder.Append(StringDecoder.Lookup(-903627286 ^ -903672890));
				// These are the same pairs f[2]/h[2] through f[8]/h[8] as in the other branch, in
				// the same index order and with the same wrapping.
				stringBuilder.Append(StringDecoder.Lookup(-1989882370 << 5 ^ 748439886) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[2])) + StringDecoder.Lookup(-1365633708 ^ -1365598124));
				stringBuilder.Append(StringDecoder.Lookup(-903627286 ^ -903503070) + PersianDateHelper.ConvertDigitsByLanguage(h[2]) + StringDecoder.Lookup(237625218 ^ 237595266));
				stringBuilder.Append(StringDecoder.Lookup(~1616439396 ^ -1616836439) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[3])) + StringDecoder.Lookup(-394553237 ^ -394580629));
				stringBuilder.Append(StringDecoder.Lookup(1553791176 ^ 1553655802) + PersianDateHelper.ConvertDigitsByLanguage(h[3]) + StringDecoder.Lookup(-1377291775 ^ -1377270015));
				stringBuilder.Append(StringDecoder.Lookup((-905172205 - 988343131) ^ -1893392246) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[4])) + StringDecoder.Lookup(-1989882370 << 5 ^ 748227264));
				stringBuilder.Append(StringDecoder.Lookup(-(896114700) ^ -896515898) + PersianDateHelper.ConvertDigitsByLanguage(h[4]) + StringDecoder.Lookup(-1123098292 ^ -1123134388));
				stringBuilder.Append(StringDecoder.Lookup((702406028 - -182414508) ^ 884866172));
				stringBuilder.Append(StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140882650));
				stringBuilder.Append(StringDecoder.Lookup(~2003121601 ^ -2002830160) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[5])) + StringDecoder.Lookup(~2003121601 ^ -2003140802));
				stringBuilder.Append(StringDecoder.Lookup(-392576309 ^ -392176637) + PersianDateHelper.ConvertDigitsByLanguage(h[5]) + StringDecoder.Lookup(347487813 >> 3 ^ 43414216));
				stringBuilder.Append(StringDecoder.Lookup(2030474622 ^ 2030078540) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[6])) + StringDecoder.Lookup(148904906 ^ 148942538));
				stringBuilder.Append(StringDecoder.Lookup((460250086 + -814471614) ^ -354083558) + PersianDateHelper.ConvertDigitsByLanguage(h[6]) + StringDecoder.Lookup((-2037723214 + 1606512453) ^ -431191049));
				stringBuilder.Append(StringDecoder.Lookup((-905172205 - 988343131) ^ -1893392246) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[7])) + StringDecoder.Lookup(~2003121601 ^ -2003140802));
				stringBuilder.Append(StringDecoder.Lookup(-1770700618 ^ -1770823804) + PersianDateHelper.ConvertDigitsByLanguage(h[7]) + StringDecoder.Lookup(-1338301230 ^ -1338273326));
				stringBuilder.Append(StringDecoder.Lookup(-655715979 ^ -655743183));
				stringBuilder.Append(StringDecoder.Lookup(1705203789 ^ 1705242209));
				stringBuilder.Append(StringDecoder.Lookup(440674665 ^ 440524775) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[8])) + StringDecoder.Lookup((-755438391 + 1637698646) ^ 882281503));
				stringBuilder.Append(StringDecoder.Lookup(-(-1826234773) ^ 1826373137) + PersianDateHelper.ConvertDigitsByLanguage(h[8]) + StringDecoder.Lookup(~307172915 ^ -307209012));
				stringBuilder.Append(StringDecoder.Lookup(-72017439 ^ -71979099));
			}
			// num starts at 1 and grows as table columns drop out. It is written into the cells of
			// the four always-shown names in both loops below, so those cells carry a value that
			// rises with each column whose setting is not SHOW. Each of the seven shared settings
			// adds one. Example: FactorRow and FactorUnit not SHOW, mode 6 with DiscountUnit SHOW,
			// and everything else SHOW gives num = 1 + 1 + 1 = 3.
			int num = 1;
			if (displayData.FactorRow != DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				num++;
			}
			if (displayData.FactorProductCode != DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				num++;
			}
			if (displayData.FactorCount != DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				num++;
			}
			if (displayData.FactorUnit != DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				num++;
			}
			if (displayData.FactorAmountFi != DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				num++;
			}
			if (displayData.FactorStartTime != DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				num++;
			}
			if (displayData.FactorServiceFi != DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				num++;
			}
			// The mode setting adds two because it guards two columns in the loops. In mode 5,
			// FactorEndTime guards a name from the first pair and the shared name tested later. In
			// modes 6 and 7, DiscountUnit or ShopPrice guards a mode-specific name and that shared
			// name. Any other FactorRasmi value adds nothing. Example: mode 7 with ShopPrice not
			// SHOW and all seven shared settings SHOW gives num = 1 + 2 = 3.
			if (Utils.DisplayData.FactorRasmi == 5)
			{
				if (displayData.FactorEndTime != DisplayInfo.ENUM_DISPLAY.SHOW)
				{
					num += 2;
				}
			}
			else if (Utils.DisplayData.FactorRasmi == 6)
			{
				if (displayData.DiscountUnit != DisplayInfo.ENUM_DISPLAY.SHOW)
				{
					num += 2;
				}
			}
			else if (Utils.DisplayData.FactorRasmi == 7 && displayData.ShopPrice != DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				num += 2;
			}
			// This opens the column header row.
			stringBuilder.Append(StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149543307));
			// Header cells follow the order of c. Each name is matched against looked-up names. A
			// match writes a cell in the label font unless its guarding setting is not SHOW, and a
			// name that matches none of the tests writes no cell at all.
			foreach (string text2 in c)
			{
				if (text2 == StringDecoder.Lookup(-486045973 ^ -486031705))
				{
					if (displayData.FactorRow == DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						stringBuilder.Append(StringDecoder.Lookup(-1419697735 ^ -1419452701) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(text2)) + StringDecoder.Lookup(-1763110146 ^ -1763072002));
					}
				}
				else if (text2 == StringDecoder.Lookup(-1898013432 ^ -1898011312))
				{
					if (displayData.FactorProductCode == DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						stringBuilder.Append(StringDecoder.Lookup(604594785 ^ 604806647) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(text2)) + StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149543591));
					}
				}
				else if (text2 == StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162892453) || text2 == StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408609603) || text2 == StringDecoder.Lookup((1175111913 + -765940938) ^ 409069459) || text2 == StringDecoder.Lookup(-1282640977 ^ -1282651953))
				{
					// These four names have no visibility setting. Their header cell carries num
					// between two fragments, the same value the data cells use under the same test
					// in the row loop.
					stringBuilder.Append(string.Concat(new string[]
					{
						StringDecoder.Lookup((460250086 + -814471614) ^ -354089676),
						num.ToString(),
						StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 533897579),
						FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(text2)),
						StringDecoder.Lookup(-1365633708 ^ -1365598124)
					}));
				}
				else if (text2 == StringDecoder.Lookup(-1919908198 ^ -1919893776) || text2 == StringDecoder.Lookup(-769447536 << 1 ^ -1538889562))
				{
					if (displayData.FactorCount == DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						stringBuilder.Append(StringDecoder.Lookup(1046630584 >> 6 ^ 16541778) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(text2)) + StringDecoder.Lookup((-1335273570 - 688382976) ^ -2023635298));
					}
				}
				else if (text2 == StringDecoder.Lookup(-(-1462819958) ^ 1462821902))
				{
					if (displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						stringBuilder.Append(StringDecoder.Lookup(1503966762 ^ 1503745850) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(text2)) + StringDecoder.Lookup(~-1871046682 ^ 1871011097));
					}
				}
				else if (text2 == StringDecoder.Lookup((-1335273570 - 688382976) ^ -2023666918))
				{
					if (displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						stringBuilder.Append(StringDecoder.Lookup(1561915210 ^ 1562185306) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(text2)) + StringDecoder.Lookup(347487813 >> 3 ^ 43414216));
					}
				}
				else if (text2 == StringDecoder.Lookup((73785375 + 1171020471) ^ 1244791320))
				{
					if (displayData.FactorStartTime == DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						stringBuilder.Append(StringDecoder.Lookup(~1455519614 ^ -1455724143) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(text2)) + StringDecoder.Lookup(-1770700618 ^ -1770654282));
					}
				}
				else
				{
					// This pair of names is only claimed here in mode 5. In any other mode the
					// name falls through to the tests below, where it can still match the
					// mode-specific names, TaxText or the currency name.
					if (text2 == StringDecoder.Lookup(440674665 ^ 440668553) || text2 == StringDecoder.Lookup(-2024571617 >> 5 ^ -63266742))
					{
						if (Utils.DisplayData.FactorRasmi == 5)
						{
							if (displayData.FactorEndTime != DisplayInfo.ENUM_DISPLAY.SHOW)
							{
								// continue moves to the next column name, skipping every later
								// test for this one, so in mode 5 a name from this pair never
								// reaches the TaxText or currency checks.
								continue;
							}
							stringBuilder.Append(StringDecoder.Lookup(388064172 << 5 ^ -467037040) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(text2)) + StringDecoder.Lookup(-993749654 << 5 ^ -1735256000));
							continue;
						}
					}
					// The mode-specific name is recognised only when FactorRasmi is 6; in other
					// modes the same text drops to the following tests.
					if (text2 == StringDecoder.Lookup(-(1421137832) ^ -1421143870) && Utils.DisplayData.FactorRasmi == 6)
					{
						if (displayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringDecoder.Lookup(-2055980039 >> 6 ^ -32493057) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(text2)) + StringDecoder.Lookup(~1659286962 ^ -1659240627));
						}
					}
					else if (text2 == StringDecoder.Lookup(-394553237 ^ -394551079) && Utils.DisplayData.FactorRasmi == 7)
					{
						if (displayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringDecoder.Lookup(-(-1785267724) ^ 1785521948) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(text2)) + StringDecoder.Lookup(1884042494 ^ 1884062206));
						}
					}
					else if (text2 == StringDecoder.Lookup(-1865673342 ^ -1865667220))
					{
						if (Utils.DisplayData.FactorRasmi == 5)
						{
							if (displayData.FactorEndTime == DisplayInfo.ENUM_DISPLAY.SHOW)
							{
								stringBuilder.Append(StringDecoder.Lookup(2010168083 << 2 ^ -548991652) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(text2)) + StringDecoder.Lookup(1743095623 ^ 1743073863));
							}
						}
						else if (Utils.DisplayData.FactorRasmi == 6)
						{
							if (displayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW)
							{
								stringBuilder.Append(StringDecoder.Lookup(-1911792827 ^ -1911965099) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(text2)) + StringDecoder.Lookup(-446094225 >> 5 ^ -13894621));
							}
						}
						else if (Utils.DisplayData.FactorRasmi == 7 && displayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringDecoder.Lookup(-984722232 << 2 ^ 356299312) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(text2)) + StringDecoder.Lookup(1243662825 >> 4 ^ 77773214));
						}
					}
					else if (text2 == Utils.DisplayData.TaxText)
					{
						if (displayData.FactorServiceFi == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149720759) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(text2)) + StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326772405));
						}
					}
					else if (text2 == StringDecoder.Lookup(-(-1826234773) ^ 1826232455) + CurrencyLabel.Currency + StringDecoder.Lookup((-755438391 + 1637698646) ^ 882249355))
					{
						stringBuilder.Append(StringDecoder.Lookup(1503966762 ^ 1503745850) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(text2)) + StringDecoder.Lookup(-392576309 ^ -392595509));
					}
				}
			}
			// This closes the header row and opens the body, which receives one row for each
			// element of d.
			stringBuilder.Append(StringDecoder.Lookup(1705203789 ^ 1705242121));
			stringBuilder.Append(StringDecoder.Lookup(-72017439 ^ -72288045));
			// When d is empty, no rows are written and d[0] is never read.
			for (int i = 0; i < d.Count; i++)
			{
				stringBuilder.Append(StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114001934));
				// The width of the first row bounds every row. Each d[i] therefore needs at least
				// d[0].Length cells, and c needs at least as many names. The branches test the
				// same display settings in the same order as the header loop, so a column left out
				// of the header is left out of every row too. Cells use array[4] instead of the
				// label font.
				for (int j = 0; j < d[0].Length; j++)
				{
					if (c[j] == StringDecoder.Lookup(-213747162 ^ -213761430))
					{
						if (displayData.FactorRow == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringDecoder.Lookup(1521682207 ^ 1521934841) + FormatFontTag(array[4], PersianDateHelper.ConvertDigitsByLanguage(d[i][j])) + StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764399685));
						}
					}
					else if (c[j] == StringDecoder.Lookup(-400943141 << 3 ^ 1087407744))
					{
						if (displayData.FactorProductCode == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringDecoder.Lookup(-657995218 << 5 ^ 419210022) + FormatFontTag(array[4], PersianDateHelper.ConvertDigitsByLanguage(d[i][j])) + StringDecoder.Lookup(-(-1462819958) ^ 1462790518));
						}
					}
					else if (c[j] == StringDecoder.Lookup(388064172 << 5 ^ -466858580) || c[j] == StringDecoder.Lookup(-435594563 << 1 ^ -871058802) || c[j] == StringDecoder.Lookup(-1189040691 ^ -1188938175) || c[j] == StringDecoder.Lookup(371085336 ^ 371092344))
					{
						// num is written here exactly as in the header, so these cells carry the
						// same value as their header cell.
						stringBuilder.Append(StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140706794) + num.ToString() + StringDecoder.Lookup(-2070242077 ^ -2070271495) + FormatFontTag(array[4], PersianDateHelper.ConvertDigitsByLanguage(d[i][j])) + StringDecoder.Lookup(-369521761 ^ -369541473));
					}
					else if (c[j] == StringDecoder.Lookup(-1763110146 ^ -1763104108) || c[j] == StringDecoder.Lookup(440674665 ^ 440668911))
					{
						if (displayData.FactorCount == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringDecoder.Lookup(~-743672600 ^ 743861745) + FormatFontTag(array[4], PersianDateHelper.ConvertDigitsByLanguage(d[i][j])) + StringDecoder.Lookup(1705203789 ^ 1705241933));
						}
					}
					else if (c[j] == StringDecoder.Lookup(-1513721920 ^ -1513728072))
					{
						if (displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringDecoder.Lookup(1674160567 ^ 1674334033) + FormatFontTag(array[4], PersianDateHelper.ConvertDigitsByLanguage(d[i][j])) + StringDecoder.Lookup((-2037723214 + 1606512453) ^ -431191049));
						}
					}
					else if (c[j] == StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764366273))
					{
						if (displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringDecoder.Lookup(1698825688 ^ 1699210046) + FormatFontTag(array[4], PersianDateHelper.ConvertDigitsByLanguage(d[i][j])) + StringDecoder.Lookup(-1365633708 ^ -1365598124));
						}
					}
					else if (c[j] == StringDecoder.Lookup(-(1421137832) ^ -1421143914))
					{
						if (displayData.FactorStartTime == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringDecoder.Lookup((1683668115 - 550275410) ^ 1133237671) + FormatFontTag(array[4], PersianDateHelper.ConvertDigitsByLanguage(d[i][j])) + StringDecoder.Lookup(-690839235 ^ -690875331));
						}
					}
					else
					{
						// As in the header loop, this pair counts only in mode 5. Here continue
						// skips to the next column index within the same row, not to the next row.
						if (c[j] == StringDecoder.Lookup(1503966762 ^ 1503956682) || c[j] == StringDecoder.Lookup(1224177223 ^ 1224166885))
						{
							if (Utils.DisplayData.FactorRasmi == 5)
							{
								if (displayData.FactorEndTime != DisplayInfo.ENUM_DISPLAY.SHOW)
								{
									continue;
								}
								stringBuilder.Append(StringDecoder.Lookup(-1989882370 << 5 ^ 748443942) + FormatFontTag(array[4], PersianDateHelper.ConvertDigitsByLanguage(d[i][j])) + StringDecoder.Lookup(2065457693 ^ 2065487645));
								continue;
							}
						}
						if (c[j] == StringDecoder.Lookup(-486045973 ^ -486031759) && Utils.DisplayData.FactorRasmi == 6)
						{
							if (displayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW)
							{
								stringBuilder.Append(StringDecoder.Lookup(-400943141 << 3 ^ 1087723582) + FormatFontTag(array[4], PersianDateHelper.ConvertDigitsByLanguage(d[i][j])) + StringDecoder.Lookup(-(-543089302) ^ 543053718));
							}
						}
						else if (c[j] == StringDecoder.Lookup(2030474622 ^ 2030480844) && Utils.DisplayData.FactorRasmi == 7)
						{
							if (displayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW)
							{
								stringBuilder.Append(StringDecoder.Lookup(1705203789 ^ 1705426603) + FormatFontTag(array[4], PersianDateHelper.ConvertDigitsByLanguage(d[i][j])) + StringDecoder.Lookup(-(-79519446) ^ 79555542));
							}
						}
						else if (c[j] == StringDecoder.Lookup(1503966762 ^ 1503956676))
						{
							if (Utils.DisplayData.FactorRasmi == 5)
							{
								if (displayData.FactorEndTime == DisplayInfo.ENUM_DISPLAY.SHOW)
								{
									stringBuilder.Append(StringDecoder.Lookup((-1335273570 - 688382976) ^ -2023451272) + FormatFontTag(array[4], PersianDateHelper.ConvertDigitsByLanguage(d[i][j])) + StringDecoder.Lookup(-1911792827 ^ -1911755195));
								}
							}
							else if (Utils.DisplayData.FactorRasmi == 6)
							{
								if (displayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW)
								{
									stringBuilder.Append(StringDecoder.Lookup(-657995218 << 5 ^ 419210022) + FormatFontTag(array[4], PersianDateHelper.ConvertDigitsByLanguage(d[i][j])) + StringDecoder.Lookup(264320394 ^ 264339594));
								}
							}
							else if (Utils.DisplayData.FactorRasmi == 7 && displayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW)
							{
								stringBuilder.Append(StringDecoder.Lookup(-1898013432 ^ -1898218514) + FormatFontTag(array[4], PersianDateHelper.ConvertDigitsByLanguage(d[i][j])) + StringDecoder.Lookup(-628787289 >> 4 ^ -39263622));
							}
						}
						else if (c[j] == Utils.DisplayData.TaxText)
						{
							if (displayData.FactorServiceFi == DisplayInfo.ENUM_DISPLAY.SHOW)
							{
								stringBuilder.Append(StringDecoder.Lookup(-369521761 ^ -369332871) + FormatFontTag(array[4], PersianDateHelper.ConvertDigitsByLanguage(d[i][j])) + StringDecoder.Lookup(-655715979 ^ -655743883));
							}
						}
						else if (c[j] == StringDecoder.Lookup((460250086 + -814471614) ^ -354206918) + CurrencyLabel.Currency + StringDecoder.Lookup(-1419697735 ^ -1419700691))
						{
							stringBuilder.Append(StringDecoder.Lookup(237625218 ^ 237779300) + FormatFontTag(array[4], PersianDateHelper.ConvertDigitsByLanguage(d[i][j])) + StringDecoder.Lookup(-400943141 << 3 ^ 1087376344));
						}
					}
				}
				// This closes the current row before the next element of d is processed.
				stringBuilder.Append(StringDecoder.Lookup(1698825688 ^ 1698870172));
			}
			// flag decides whether the totals row is written at all. It turns on when
			// IsHolidayName returns false for h[10] or h[11], when FactorCount and FactorDuration
			// are both SHOW, when FactorServiceFi is SHOW, or when the current mode's own setting
			// is SHOW. If every test fails, the totals row and its num2 calculation are skipped.
			bool flag = false;
			if (!PersianDateHelper.IsHolidayName(h[10]))
			{
				flag = true;
			}
			if (!PersianDateHelper.IsHolidayName(h[11]))
			{
				flag = true;
			}
			if (displayData.FactorCount == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorDuration == DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				flag = true;
			}
			if (displayData.FactorServiceFi == DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				flag = true;
			}
			if (Utils.DisplayData.FactorRasmi == 5)
			{
				if (displayData.FactorEndTime == DisplayInfo.ENUM_DISPLAY.SHOW)
				{
					flag = true;
				}
			}
			else if (Utils.DisplayData.FactorRasmi == 6)
			{
				if (displayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW)
				{
					flag = true;
				}
			}
			else if (Utils.DisplayData.FactorRasmi == 7 && displayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				flag = true;
			}
			if (flag)
			{
				// num2 is written into the fragment around the f[9] caption. It starts at 3 and
				// grows as columns drop out, by rules that differ from those for num.
				int num2 = 3;
				// If FactorCount or FactorDuration is not SHOW, no h[15] cell is written, and a
				// fixed amount replaces the per-column additions: 3 in mode 5, 4 in mode 6 or 7,
				// and none for other modes. Example: mode 5 with FactorCount not SHOW and
				// everything else SHOW gives num2 = 3 + 3 = 6.
				if (displayData.FactorCount != DisplayInfo.ENUM_DISPLAY.SHOW || displayData.FactorDuration != DisplayInfo.ENUM_DISPLAY.SHOW)
				{
					if (Utils.DisplayData.FactorRasmi == 5)
					{
						num2 += 3;
					}
					else if (Utils.DisplayData.FactorRasmi == 6)
					{
						num2 += 4;
					}
					else if (Utils.DisplayData.FactorRasmi == 7)
					{
						num2 += 4;
					}
				}
				else
				{
					// With both count settings SHOW, each of FactorUnit, FactorAmountFi and the
					// mode 6 or 7 setting adds one when not SHOW. These are the same settings that
					// choose the filler fragment written after h[15] below.
					if (displayData.FactorUnit != DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						num2++;
					}
					if (displayData.FactorAmountFi != DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						num2++;
					}
					if (Utils.DisplayData.FactorRasmi == 6)
					{
						if (displayData.DiscountUnit != DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							num2++;
						}
					}
					else if (Utils.DisplayData.FactorRasmi == 7 && displayData.ShopPrice != DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						num2++;
					}
				}
				// The additions from here on apply in both branches above.
				if (displayData.FactorStartTime != DisplayInfo.ENUM_DISPLAY.SHOW)
				{
					num2++;
				}
				if (displayData.FactorServiceFi != DisplayInfo.ENUM_DISPLAY.SHOW)
				{
					num2++;
				}
				// The mode setting is counted a second time here. In mode 6 or 7 with both count
				// settings SHOW, a DiscountUnit or ShopPrice that is not SHOW adds two in all; in
				// mode 5, FactorEndTime adds two only here. Example: mode 6, count settings SHOW,
				// FactorUnit and DiscountUnit not SHOW, rest SHOW gives num2 = 3 + 1 + 1 + 1 = 6.
				if (Utils.DisplayData.FactorRasmi == 5)
				{
					if (displayData.FactorEndTime != DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						num2 += 2;
					}
				}
				else if (Utils.DisplayData.FactorRasmi == 6)
				{
					if (displayData.DiscountUnit != DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						num2++;
					}
				}
				else if (Utils.DisplayData.FactorRasmi == 7 && displayData.ShopPrice != DisplayInfo.ENUM_DISPLAY.SHOW)
				{
					num2++;
				}
				// This opens the totals row.
				stringBuilder.Append(StringDecoder.Lookup(1039846130 ^ 1039826142));
				// The caption f[9] goes to FormatFontTag without any digit conversion, unlike most
				// labels in this method.
				stringBuilder.Append(string.Concat(new string[]
				{
					StringDecoder.Lookup(-(-1054271825) ^ 1053879885),
					num2.ToString(),
					StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113785720),
					FormatFontTag(array[3], f[9]),
					StringDecoder.Lookup(-(-1587602571) ^ 1587564939)
				}));
				// The h[15] total appears only when both count settings are SHOW. The fragment
				// after it depends on how many of the other settings are SHOW. Modes 6 and 7 weigh
				// three settings (all, any two, any one), mode 5 weighs only FactorUnit and
				// FactorAmountFi, and other modes add nothing. When none is SHOW, no fragment is
				// added.
				if (displayData.FactorCount == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorDuration == DisplayInfo.ENUM_DISPLAY.SHOW)
				{
					stringBuilder.Append(StringDecoder.Lookup(64147375 ^ 64433855) + FormatFontTag(array[3], PersianDateHelper.ConvertDateDigitsForDisplay(h[15])) + StringDecoder.Lookup(1060696778 >> 1 ^ 530369637));
					if (Utils.DisplayData.FactorRasmi == 5)
					{
						if (displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringDecoder.Lookup(-400943141 << 3 ^ 1087813326));
						}
						else if (displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW || displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringDecoder.Lookup(-1365633708 ^ -1365500658));
						}
					}
					else if (Utils.DisplayData.FactorRasmi == 6)
					{
						// The middle test is true for any two SHOW settings. It is only reached
						// when the first test failed, so it covers exactly two.
						if (displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringDecoder.Lookup(~-1085234736 ^ 1084839593));
						}
						else if ((displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW) || (displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW) || (displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW))
						{
							stringBuilder.Append(StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408612001));
						}
						else if (displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW || displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW || displayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringDecoder.Lookup(~307172915 ^ -306781802));
						}
					}
					else if (Utils.DisplayData.FactorRasmi == 7)
					{
						if (displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringDecoder.Lookup(1594018081 << 6 ^ -1061928762));
						}
						else if ((displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW) || (displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW) || (displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW))
						{
							stringBuilder.Append(StringDecoder.Lookup((73785375 + 1171020471) ^ 1244934848));
						}
						else if (displayData.FactorUnit == DisplayInfo.ENUM_DISPLAY.SHOW || displayData.FactorAmountFi == DisplayInfo.ENUM_DISPLAY.SHOW || displayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW)
						{
							stringBuilder.Append(StringDecoder.Lookup(1046630584 >> 6 ^ 16744728));
						}
					}
				}
				// Each remaining total appears only when its own setting is SHOW: h[16] for
				// FactorStartTime and h[20] for FactorServiceFi, with the mode totals below.
				// Totals go through ConvertDateDigitsForDisplay, not ConvertDigitsByLanguage.
				if (displayData.FactorStartTime == DisplayInfo.ENUM_DISPLAY.SHOW)
				{
					stringBuilder.Append(StringDecoder.Lookup((460250086 + -814471614) ^ -353967304) + FormatFontTag(array[3], PersianDateHelper.ConvertDateDigitsForDisplay(h[16])) + StringDecoder.Lookup(~-1085234736 ^ 1085270831));
				}
				if (Utils.DisplayData.FactorRasmi == 5)
				{
					if (displayData.FactorEndTime == DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						// Mode 5 writes two totals, h[17] and h[19]; modes 6 and 7 write only
						// h[19]. h[19] is therefore tied to three different settings depending on
						// FactorRasmi.
						stringBuilder.Append(StringDecoder.Lookup(~-2096063659 ^ 2095744442) + FormatFontTag(array[3], PersianDateHelper.ConvertDateDigitsForDisplay(h[17])) + StringDecoder.Lookup((1175111913 + -765940938) ^ 409190687));
						stringBuilder.Append(StringDecoder.Lookup(1884042494 ^ 1883887086) + FormatFontTag(array[3], PersianDateHelper.ConvertDateDigitsForDisplay(h[19])) + StringDecoder.Lookup((-1335273570 - 688382976) ^ -2023635298));
					}
				}
				else if (Utils.DisplayData.FactorRasmi == 6)
				{
					if (displayData.DiscountUnit == DisplayInfo.ENUM_DISPLAY.SHOW)
					{
						stringBuilder.Append(StringDecoder.Lookup((1716420361 + -732611663) ^ 983980970) + FormatFontTag(array[3], PersianDateHelper.ConvertDateDigitsForDisplay(h[19])) + StringDecoder.Lookup(1503966762 ^ 1503920938));
					}
				}
				else if (Utils.DisplayData.FactorRasmi == 7 && displayData.ShopPrice == DisplayInfo.ENUM_DISPLAY.SHOW)
				{
					stringBuilder.Append(StringDecoder.Lookup(~2003121601 ^ -2002834642) + FormatFontTag(array[3], PersianDateHelper.ConvertDateDigitsForDisplay(h[19])) + StringDecoder.Lookup(388064172 << 5 ^ -466829184));
				}
				if (displayData.FactorServiceFi == DisplayInfo.ENUM_DISPLAY.SHOW)
				{
					stringBuilder.Append(StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113785650) + FormatFontTag(array[3], PersianDateHelper.ConvertDateDigitsForDisplay(h[20])) + StringDecoder.Lookup(2010168083 << 2 ^ -549299892));
				}
				// h[9] is written whenever the totals row is, whatever the settings, and a fixed
				// fragment then closes the row.
				stringBuilder.Append(StringDecoder.Lookup((79759085 + 1131213744) ^ 1210588045) + FormatFontTag(array[3], PersianDateHelper.ConvertDateDigitsForDisplay(h[9])) + StringDecoder.Lookup(-1983353770 ^ -1983325866));
				stringBuilder.Append(StringDecoder.Lookup(~1659286962 ^ -1659241463));
			}
			// The h[10] and h[11] rows use the same IsHolidayName tests that set flag. Writing
			// either one therefore means the totals row was also written above.
			if (!PersianDateHelper.IsHolidayName(h[10]))
			{
				stringBuilder.Append(StringDecoder.Lookup(1743095623 ^ 1742966669) + FormatFontTag(array[3], PersianDateHelper.ConvertDateDigitsForDisplay(f[10])) + StringDecoder.Lookup(371085336 ^ 370694476) + PersianDateHelper.ConvertDateDigitsForDisplay(h[10]) + StringDecoder.Lookup((634816041 + -1925465201) ^ -1290602580));
			}
			if (!PersianDateHelper.IsHolidayName(h[11]))
			{
				stringBuilder.Append(StringDecoder.Lookup(-796405615 << 6 ^ 569519242) + FormatFontTag(array[3], PersianDateHelper.ConvertDateDigitsForDisplay(f[11])) + StringDecoder.Lookup(-486045973 ^ -486436929) + PersianDateHelper.ConvertDateDigitsForDisplay(h[11]) + StringDecoder.Lookup(-796405615 << 6 ^ 569676372));
			}
			// The f[12]/h[12] pair is written on every call. Unlike most pairs, both its label and
			// its value are wrapped by FormatFontTag.
			stringBuilder.Append(StringDecoder.Lookup(2029107516 ^ 2029498618) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[12])) + StringDecoder.Lookup(~-1871046682 ^ 1870914067) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(h[12])) + StringDecoder.Lookup(~1616439396 ^ -1616404081));
			// FactorAmountLetter and ShowYourProfit are compared as plain integers. Only the value
			// 2 turns their rows on, and any other value skips them.
			if (displayData.FactorAmountLetter == 2)
			{
				stringBuilder.Append(StringDecoder.Lookup((634816041 + -1925465201) ^ -1290515570) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[13])) + StringDecoder.Lookup(264320394 ^ 264314328) + PersianDateHelper.ConvertDigitsByLanguage(h[13]) + StringDecoder.Lookup(-1898013432 ^ -1898042596));
			}
			// The h[18] row also needs IsHolidayName to return false for h[18]. Its label goes
			// through ConvertDateDigitsForDisplay, while its value goes through
			// ConvertDigitsByLanguage.
			if (displayData.ShowYourProfit == 2 && !PersianDateHelper.IsHolidayName(h[18]))
			{
				stringBuilder.Append(StringDecoder.Lookup(-796405615 << 6 ^ 569519242) + FormatFontTag(array[3], PersianDateHelper.ConvertDateDigitsForDisplay(f[18])) + StringDecoder.Lookup(-1051640749 ^ -1051249401) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(h[18])) + StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114001974));
			}
			// m is appended exactly as given, with no font or digit conversion, between the totals
			// rows and the debtor rows.
			stringBuilder.Append(m);
			// The debtor rows are considered only when f holds more than 22 entries; h is read at
			// indices 22 and 23 under the same test.
			if (f.Count > 22)
			{
				if (displayData.FactorDebtor == DisplayInfo.ENUM_DISPLAY.SHOW)
				{
					stringBuilder.Append(StringDecoder.Lookup((79759085 + 1131213744) ^ 1210839899) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[22])) + StringDecoder.Lookup(-1865673342 ^ -1865801848) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(h[22])) + StringDecoder.Lookup(-1919908198 ^ -1919930226));
				}
				// With FactorDebtor and FactorDebtorLetter both SHOW, the f[22]/h[22] row above is
				// followed by f[23]/h[23]. With only FactorDebtorLetter SHOW, f[22]/h[22] is
				// written in a second layout where h[22] is not wrapped by FormatFontTag. With
				// FactorDebtorLetter not SHOW, only the first row can appear.
				if (displayData.FactorDebtor == DisplayInfo.ENUM_DISPLAY.SHOW && displayData.FactorDebtorLetter == DisplayInfo.ENUM_DISPLAY.SHOW)
				{
					stringBuilder.Append(StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897662258) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[23])) + StringDecoder.Lookup(-(-1785267724) ^ 1785278046) + PersianDateHelper.ConvertDigitsByLanguage(h[23]) + StringDecoder.Lookup(736546601 ^ -560914322 ^ -176727725));
				}
				else if (displayData.FactorDebtorLetter == DisplayInfo.ENUM_DISPLAY.SHOW)
				{
					stringBuilder.Append(StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113648664) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[22])) + StringDecoder.Lookup(-1338301230 ^ -1338307456) + PersianDateHelper.ConvertDigitsByLanguage(h[22]) + StringDecoder.Lookup(-(-543089302) ^ 543052930));
				}
			}
			// This row needs FactorDesc equal to 2 and a non-empty h[14]. Before digit conversion,
			// every occurrence of one looked-up string in h[14] is replaced by another.
			if (displayData.FactorDesc == 2 && h[14] != "")
			{
				stringBuilder.Append(StringDecoder.Lookup(~-2134051510 ^ 2134180047) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[14])) + StringDecoder.Lookup(2049848695 ^ 2049842469) + PersianDateHelper.ConvertDigitsByLanguage(h[14].Replace(StringDecoder.Lookup((492439450 + 1584715230) ^ 2077140092), StringDecoder.Lookup(~-1871046682 ^ 1871011167))) + StringDecoder.Lookup(-27293061 ^ -27313041));
			}
			// Entry 1 of SignDescList drives both the description and signature blocks, so that
			// list needs at least two entries. Its Desc gets the same kind of replacement as
			// h[14], with its own pair of lookups and no label from f.
			if (displayData.SignDescList[1].DescEnable && displayData.SignDescList[1].Desc != "")
			{
				stringBuilder.Append(StringDecoder.Lookup(-(-1826234773) ^ 1826368495) + PersianDateHelper.ConvertDigitsByLanguage(displayData.SignDescList[1].Desc.Replace(StringDecoder.Lookup((634816041 + -1925465201) ^ -1290651460), StringDecoder.Lookup(-(-151670346) ^ 151714572))) + StringDecoder.Lookup(~307172915 ^ -307208232));
			}
			// The h[21] row needs TpUID SHOW and a non-empty value; its label f[21] is wrapped,
			// and the value is not.
			if (displayData.TpUID == DisplayInfo.ENUM_DISPLAY.SHOW && h[21] != "")
			{
				stringBuilder.Append(StringDecoder.Lookup(~307172915 ^ -306781258) + FormatFontTag(array[3], PersianDateHelper.ConvertDigitsByLanguage(f[21])) + StringDecoder.Lookup(2049848695 ^ 2049842469) + PersianDateHelper.ConvertDigitsByLanguage(h[21]) + StringDecoder.Lookup(~1659286962 ^ -1659241383));
			}
			// The signature block is written only when SignEnable is on, and only for a SignCount
			// from 1 to 4; any other count writes nothing here.
			if (displayData.SignDescList[1].SignEnable)
			{
				// value defaults to a fixed lookup. With SignDigitalEnable, it becomes
				// AppConfiguration.AppDirectory between two fragments, so the inserted piece
				// depends on where the application runs.
				string value = StringDecoder.Lookup(944915362 ^ 945270072);
				if (displayData.SignDescList[1].SignDigitalEnable)
				{
					value = StringDecoder.Lookup((1393867502 + -768275444) ^ 625748008) + AppConfiguration.AppDirectory + StringDecoder.Lookup(-(1421137832) ^ -1421008202);
				}
				// A second Contains test on a decides where value sits among the captions. In this
				// branch it follows Sign1 directly. In the other it follows Sign2 when there are
				// two or more captions, and Sign1 when there is one.
				if (a.Contains(StringDecoder.Lookup(347487813 >> 3 ^ 43044072)))
				{
					if (displayData.SignDescList[1].SignCount == 1)
					{
						stringBuilder.Append(string.Concat(new string[]
						{
							StringDecoder.Lookup(-369521761 ^ -369131341),
							FormatFontTag(array[3], displayData.SignDescList[1].Sign1),
							StringDecoder.Lookup((702406028 - -182414508) ^ 884866942),
							value,
							StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163290489)
						}));
					}
					else if (displayData.SignDescList[1].SignCount == 2)
					{
						stringBuilder.Append(StringDecoder.Lookup(-1898013432 ^ -1898408412) + FormatFontTag(array[3], displayData.SignDescList[1].Sign1) + StringDecoder.Lookup(237625218 ^ 237595332) + value + StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278078814) + FormatFontTag(array[3], displayData.SignDescList[1].Sign2) + StringDecoder.Lookup(-370340105 ^ -370607015));
					}
					else if (displayData.SignDescList[1].SignCount == 3)
					{
						stringBuilder.Append(string.Concat(new string[]
						{
							StringDecoder.Lookup((460250086 + -814471614) ^ -354088700),
							FormatFontTag(array[3], displayData.SignDescList[1].Sign1),
							StringDecoder.Lookup(2010168083 << 2 ^ -549299958),
							value,
							StringDecoder.Lookup(148904906 ^ 149296780),
							FormatFontTag(array[3], displayData.SignDescList[1].Sign2),
							StringDecoder.Lookup((634816041 + -1925465201) ^ -1290292458)
						}));
						// Captions beyond the second go into a separate append after the first
						// group. Both branches do this for counts 3 and 4.
						stringBuilder.Append(StringDecoder.Lookup(-(-1785267724) ^ 1785662752) + FormatFontTag(array[3], displayData.SignDescList[1].Sign3) + StringDecoder.Lookup(-628787289 >> 4 ^ -38905566));
					}
					else if (displayData.SignDescList[1].SignCount == 4)
					{
						stringBuilder.Append(StringDecoder.Lookup(347487813 >> 3 ^ 43044068) + FormatFontTag(array[3], displayData.SignDescList[1].Sign1) + StringDecoder.Lookup(1884042494 ^ 1884062136) + value + StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140708272) + FormatFontTag(array[3], displayData.SignDescList[1].Sign2) + StringDecoder.Lookup(-(1421137832) ^ -1420895498));
						stringBuilder.Append(StringDecoder.Lookup(2065457693 ^ 2065328433) + FormatFontTag(array[3], displayData.SignDescList[1].Sign3) + StringDecoder.Lookup(1705203789 ^ 1705334675) + FormatFontTag(array[3], displayData.SignDescList[1].Sign4) + StringDecoder.Lookup(~1455519614 ^ -1455719889));
					}
				}
				else if (displayData.SignDescList[1].SignCount == 1)
				{
					stringBuilder.Append(StringDecoder.Lookup(-27293061 ^ -27688617) + FormatFontTag(array[3], displayData.SignDescList[1].Sign1) + StringDecoder.Lookup((634816041 + -1925465201) ^ -1290603266) + value + StringDecoder.Lookup(~2003121601 ^ -2002992690));
				}
				else if (displayData.SignDescList[1].SignCount == 2)
				{
					stringBuilder.Append(StringDecoder.Lookup(-486045973 ^ -486437433) + FormatFontTag(array[3], displayData.SignDescList[1].Sign1) + StringDecoder.Lookup(1521682207 ^ 1521813697) + FormatFontTag(array[3], displayData.SignDescList[1].Sign2) + StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764399619) + value + StringDecoder.Lookup(1046630584 >> 6 ^ 16334678));
				}
				else if (displayData.SignDescList[1].SignCount == 3)
				{
					stringBuilder.Append(StringDecoder.Lookup(-2024571617 >> 5 ^ -63139644) + FormatFontTag(array[3], displayData.SignDescList[1].Sign1) + StringDecoder.Lookup(-236284921 >> 5 ^ -7775362) + FormatFontTag(array[3], displayData.SignDescList[1].Sign2) + StringDecoder.Lookup(1039846130 ^ 1039826868) + value + StringDecoder.Lookup((-2037723214 + 1606512453) ^ -431191837));
					stringBuilder.Append(StringDecoder.Lookup(-2070242077 ^ -2070112305) + FormatFontTag(array[3], displayData.SignDescList[1].Sign3) + StringDecoder.Lookup(736546601 ^ -560914322 ^ -177086177));
				}
				else if (displayData.SignDescList[1].SignCount == 4)
				{
					stringBuilder.Append(StringDecoder.Lookup(735564787 ^ 735172831) + FormatFontTag(array[3], displayData.SignDescList[1].Sign1) + StringDecoder.Lookup(-628787289 >> 4 ^ -38905692) + FormatFontTag(array[3], displayData.SignDescList[1].Sign2) + StringDecoder.Lookup(-1865673342 ^ -1865637692) + value + StringDecoder.Lookup(1743095623 ^ 1743073619));
					stringBuilder.Append(StringDecoder.Lookup(~-1085234736 ^ 1084839171) + FormatFontTag(array[3], displayData.SignDescList[1].Sign3) + StringDecoder.Lookup((1393867502 + -768275444) ^ 625985828) + FormatFontTag(array[3], displayData.SignDescList[1].Sign4) + StringDecoder.Lookup(-1338301230 ^ -1338059140));
				}
			}
			stringBuilder.Append(StringDecoder.Lookup((-1335273570 - 688382976) ^ -2023635520));
			// The contact block appears when Tel or Address equals 3. The telephone uses font
			// array[1] and digit conversion, while the address uses array[2] and no conversion.
			// Each piece carries its own trailing fragment, and only the enabled pieces are
			// joined, so text3 holds one or two pieces here.
			if (displayData.Tel == 3 || displayData.Address == 3)
			{
				string text3 = "";
				if (displayData.Tel == 3)
				{
					text3 = text3 + FormatFontTag(array[1], PersianDateHelper.ConvertDigitsByLanguage(displayData.TelText)) + StringDecoder.Lookup(-88607531 ^ -88653421);
				}
				if (displayData.Address == 3)
				{
					text3 = text3 + FormatFontTag(array[2], displayData.AddressText) + StringDecoder.Lookup(-1865673342 ^ -1865637692);
				}
				stringBuilder.Append(StringDecoder.Lookup(-683519945 >> 4 ^ -42691727));
				stringBuilder.Append(StringDecoder.Lookup(~1616439396 ^ -1616836933) + text3 + StringDecoder.Lookup((73785375 + 1171020471) ^ 1244827606));
				stringBuilder.Append(StringDecoder.Lookup(-(1120935232) ^ -1120970844));
			}
			// The print stamp is added only when PrintDate is SHOW. value2 picks one of two
			// lookups, the second when PrintDateColor is 1, and is written next to the text from
			// BuildTemplateDocument.
			if (displayData.PrintDate == DisplayInfo.ENUM_DISPLAY.SHOW)
			{
				string value2 = StringDecoder.Lookup(-2070242077 ^ -2070270713);
				if (displayData.PrintDateColor == 1)
				{
					value2 = StringDecoder.Lookup(-683519945 >> 4 ^ -42690811);
				}
				stringBuilder.Append(StringDecoder.Lookup(-236284921 >> 5 ^ -7768876) + value2 + StringDecoder.Lookup(~-743672600 ^ 743650681) + text + StringDecoder.Lookup((492439450 + 1584715230) ^ 2077123570));
				stringBuilder.Append(StringDecoder.Lookup(1743095623 ^ 1742972511));
				// The current time is formatted with a looked-up format string, and the day name
				// comes from DateTime.Today. Both pass through ConvertDigitsByLanguage, so the
				// stamp reflects when the document is built, not any date in the invoice data.
				stringBuilder.Append(StringDecoder.Lookup(~-743672600 ^ 743650351) + PersianDateHelper.ConvertDigitsByLanguage(DateTime.Now.ToString(StringDecoder.Lookup(-446094225 >> 5 ^ -13894539))) + StringDecoder.Lookup(148904906 ^ 148940020) + PersianDateHelper.ConvertDigitsByLanguage(PersianDateHelper.GetDayOfWeekName(DateTime.Today)));
				stringBuilder.Append(StringDecoder.Lookup(-213747162 ^ -213717466));
			}
			// BuildFooter receives the same text from BuildTemplateDocument, and its output comes
			// just before the final closing fragment.
			stringBuilder.Append(BuildFooter(text));
			stringBuilder.Append(StringDecoder.Lookup(-1989882370 << 5 ^ 748235752));
			// The whole document is returned as one string; nothing is printed or stored here.
			return stringBuilder.ToString();
		}
	}
}
