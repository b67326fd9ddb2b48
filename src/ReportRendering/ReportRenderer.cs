/*
 * Assembles one report as a single string by appending looked-up text fragments around cell
 * contents taken from a print-card string and six string lists. BuildStyleSheet's output comes
 * first, and it also hands back the fonts every cell uses and an extra string. Header cells
 * follow, then one body row per index up to the longer of two count lists, then footer cells read
 * from fixed positions of two other lists. When the application is not registered, one more block
 * goes in before the closing fragment.
 */
using System;
using System.Collections.Generic;
using System.Media;
using System.Text;
using System.IO.Ports;
using System.Drawing;
using ValdaLor.Code;
using ValdaLor.Controls;


namespace ReportRendering
{
	/// <summary>
	/// Has no fields, only one static method and an empty constructor, so every call depends only
	/// on its arguments and the shared static settings it reads.
	/// </summary>
	internal class ReportRenderer:ReceiptPrinting2.ReceiptPrinter
	{
		/// <summary>
		/// MateList and DemaList are read at indexes 0 to 5, so each needs at least six entries or
		/// an ArgumentOutOfRangeException is thrown. Materal9List is paired with DemaNumList by
		/// index, and DemaNumList2 with DemaNumList3. zdj is only passed on to BuildStyleSheet.
		/// </summary>
		public static string RenderReport(string PrintCard, List<string> MateList,List<string> DemaList,List<string> Materal9List,List<string> DemaNumList,List<string> DemaNumList2,List<string> DemaNumList3,bool zdj)
		{
			bool Logo1=Utils.DisplayData.Logo==1;
			string Tmepstr="";
			Font[] tmepfont=new Font[5];
			
			StringBuilder ts = new StringBuilder();

			// The out argument replaces the array allocated above. Cells use entries 3 and 4, so
			// the returned array must hold at least five fonts. Tmepstr is read only in the
			// unregistered block near the end.
			ts.Append(BuildStyleSheet(zdj,out tmepfont,out Tmepstr));


			int ListCount=MateList.Count;
			
			//处理字体
			ts.Append(StringTable.StringDecoder.Lookup(1743095623 ^ 1743073989)+ DescribeFont(tmepfont[4])+StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244827446));
            // Digits in PrintCard are converted for the current language before wrapping. Header
            // and footer cells mostly use font 3, while body rows use font 4.
            ts.Append(StringTable.StringDecoder.Lookup(1503966762 ^ 1503852466)+ FormatFontTag(tmepfont[3],Formatting.PersianDateHelper.ConvertDigitsByLanguage(PrintCard))+StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549299624));
			ts.Append(StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141883471)+ FormatFontTag(tmepfont[3],StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -177099453))+StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141692053));
			// The current CurrencyLabel.Currency is placed between two fixed fragments, so this
			// header cell follows the active currency. The cell added two lines below does the
			// same.
			ts.Append(StringTable.StringDecoder.Lookup(~235327713 ^ -234918652)+ FormatFontTag(tmepfont[3],StringTable.StringDecoder.Lookup(-1189040691 ^ -1189084305)+ ValdaLor.Controls.CurrencyLabel.Currency+StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141725185))+StringTable.StringDecoder.Lookup(-2070242077 ^ -2070271517));
			ts.Append(StringTable.StringDecoder.Lookup(1884042494 ^ 1883928292)+ FormatFontTag(tmepfont[3],StringTable.StringDecoder.Lookup(-1377291775 ^ -1376882627))+StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830855105));
			ts.Append(StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7792966)+ FormatFontTag(tmepfont[3],StringTable.StringDecoder.Lookup(-72017439 ^ -71977149)+ ValdaLor.Controls.CurrencyLabel.Currency+StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356082868))+StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871234706));
			ts.Append(StringTable.StringDecoder.Lookup(-486045973 ^ -486423411)+ FormatFontTag(tmepfont[3],StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77876790))+StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642282317));
			ts.Append(StringTable.StringDecoder.Lookup(-369521761 ^ -369112747)+ FormatFontTag(tmepfont[3],StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141884049))+StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140882658));
			// Takes the larger of the two counts so that neither side loses rows. With DemaNumList
			// holding 3 entries and DemaNumList3 holding 5, five rows are written, and rows 3 and
			// 4 get the left-side filler.
			int MaxCount=DemaNumList.Count;
			if(DemaNumList.Count<DemaNumList3.Count){MaxCount=DemaNumList3.Count;}
			for(int index=0;index<MaxCount;index++)
			{
				//如果不为空，则加载名称和数量
				if(index<DemaNumList.Count)
				{
					// Materal9List is read at the same index, so it must be at least as long as
					// DemaNumList.
					ts.Append(StringTable.StringDecoder.Lookup(64147375 ^ 64261261)+ FormatFontTag(tmepfont[4],Materal9List[index])+StringTable.StringDecoder.Lookup(-1167675373 ^ -1167719149));
					ts.Append(StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871234776)+ FormatFontTag(tmepfont[4],DemaNumList[index])+StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549299892));
				}
				else
				{
					// A single fixed fragment stands in for both left cells, which keeps later
					// rows aligned when the left side runs out first.
					ts.Append(StringTable.StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642680187));
				}

				//如果不为空，则加载送达用户代码和数量
				if(index<DemaNumList3.Count)
				{
					// DemaNumList2 is indexed within DemaNumList3's range, so it must be at least
					// as long as DemaNumList3.
					ts.Append(StringTable.StringDecoder.Lookup(-72017439 ^ -71979085)+ FormatFontTag(tmepfont[4],DemaNumList2[index])+StringTable.StringDecoder.Lookup(1884042494 ^ 1884062206));
					ts.Append(StringTable.StringDecoder.Lookup(1790461617 ^ 1790505187)+ FormatFontTag(tmepfont[4],DemaNumList3[index])+StringTable.StringDecoder.Lookup(unchecked(-(-543089302)) ^ 543052930));
				}
				else
				{
					ts.Append(StringTable.StringDecoder.Lookup(~1659286962 ^ -1658910421));
				}
			}
				
			// The footer starts here. Entries 0 and 1 of MateList and DemaList go into font-3
			// cells.
			ts.Append(StringTable.StringDecoder.Lookup(-1865673342 ^ -1865787878)+ FormatFontTag(tmepfont[3],MateList[0])+StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077124728));
			ts.Append(StringTable.StringDecoder.Lookup(1039846130 ^ 1040133140)+ FormatFontTag(tmepfont[3],DemaList[0])+StringTable.StringDecoder.Lookup(-27293061 ^ -27312261));
			ts.Append(StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023451272)+ FormatFontTag(tmepfont[3],MateList[1])+StringTable.StringDecoder.Lookup(-1365633708 ^ -1365598124));
			ts.Append(StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113785032)+ FormatFontTag(tmepfont[3],DemaList[1])+StringTable.StringDecoder.Lookup(2065457693 ^ 2065486857));
			ts.Append(StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 264180827)+ FormatFontTag(tmepfont[3],StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095654760))+StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087376344));
			ts.Append(StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354074398)+ FormatFontTag(tmepfont[3],StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63075087))+StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134097057));
			// Entries at index 2 switch to font 4.
			ts.Append(StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021823205)+ FormatFontTag(tmepfont[4],MateList[2])+StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009100372));
			ts.Append(StringTable.StringDecoder.Lookup(-369521761 ^ -369541683)+ FormatFontTag(tmepfont[4],DemaList[2])+StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569676096));
			ts.Append(StringTable.StringDecoder.Lookup(-370340105 ^ -370296667)+ FormatFontTag(tmepfont[4],StringTable.StringDecoder.Lookup(~235327713 ^ -234918662))+StringTable.StringDecoder.Lookup(-1397183281 ^ -1397220913));
			// A zero formatted by ToNumberString is written here, not a value from the lists. The
			// same happens again four cells later.
			ts.Append(StringTable.StringDecoder.Lookup(237625218 ^ 237595088)+ FormatFontTag(tmepfont[4],ValdaLor.Code.Utils.ToNumberString(0d,true))+StringTable.StringDecoder.Lookup(944915362 ^ 944960950));
			ts.Append(StringTable.StringDecoder.Lookup(-1051640749 ^ -1051230261)+ FormatFontTag(tmepfont[3],StringTable.StringDecoder.Lookup(-486045973 ^ -486423831))+StringTable.StringDecoder.Lookup(~2003121601 ^ -2003140802));
			// DemaList[2] is written a second time, now in font 3.
			ts.Append(StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 78113400)+ FormatFontTag(tmepfont[3],DemaList[2])+StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149543591));
			ts.Append(StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897765858)+ FormatFontTag(tmepfont[3],StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133016943))+StringTable.StringDecoder.Lookup(-27293061 ^ -27312261));
			ts.Append(StringTable.StringDecoder.Lookup(2065457693 ^ 2065270011)+ FormatFontTag(tmepfont[3],ValdaLor.Code.Utils.ToNumberString(0d,true))+StringTable.StringDecoder.Lookup(-1763110146 ^ -1763072790));
			// Empty text still passes through FormatFontTag, so the cell carries the font
			// formatting with no content.
			ts.Append(StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 881884025)+ FormatFontTag(tmepfont[3],"")+StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871235462));
			ts.Append(StringTable.StringDecoder.Lookup(460250086 + -814471614 ^ -354074398)+ FormatFontTag(tmepfont[3],StringTable.StringDecoder.Lookup(1561915210 ^ 1562290972))+StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326773153));
			// Two fixed fragments with no data sit between the footer groups.
			ts.Append(StringTable.StringDecoder.Lookup(-1282640977 ^ -1282787371));
			ts.Append(StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121343912));
			// Entries at index 3 use font 4. DemaList[3] appears again a few cells below in font
			// 3.
			ts.Append(StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408703717)+ FormatFontTag(tmepfont[4],MateList[3])+StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63210987));
			ts.Append(StringTable.StringDecoder.Lookup(1524631828 ^ 1524678470)+ FormatFontTag(tmepfont[4],DemaList[3])+StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530370417));
			ts.Append(StringTable.StringDecoder.Lookup(-655715979 ^ -655568147)+ FormatFontTag(tmepfont[3],"")+StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43414216));
			ts.Append(StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076916638)+ FormatFontTag(tmepfont[3],"")+StringTable.StringDecoder.Lookup(-88607531 ^ -88653355));
			ts.Append(StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1734915162)+ FormatFontTag(tmepfont[3],StringTable.StringDecoder.Lookup(1561915210 ^ 1562291172))+StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830855105));
			ts.Append(StringTable.StringDecoder.Lookup(-1983353770 ^ -1983018320)+ FormatFontTag(tmepfont[3],DemaList[3])+StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882282251));
			// Entries 4 and 5 of both lists close the footer in font 3.
			ts.Append(StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42834727)+ FormatFontTag(tmepfont[3],MateList[4])+StringTable.StringDecoder.Lookup(-892737463 ^ -892773047));
			
			ts.Append(StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354074574)+ FormatFontTag(tmepfont[3],DemaList[4])+StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569676096));
			ts.Append(StringTable.StringDecoder.Lookup(-2093659045 ^ -2093806015)+ FormatFontTag(tmepfont[3],MateList[5])+StringTable.StringDecoder.Lookup(-1167675373 ^ -1167719149));
			ts.Append(StringTable.StringDecoder.Lookup(264320394 ^ 264730512)+ FormatFontTag(tmepfont[3],DemaList[5])+StringTable.StringDecoder.Lookup(-690839235 ^ -690874583));
			// A fixed fragment ends the data section before the optional block and the closing
			// fragment.
			ts.Append(StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826265035));

			// When IsRegistered is false, an extra block is added. It holds the Tmepstr string
			// from BuildStyleSheet, the application directory and the product code, along with
			// fixed fragments.
			if(!App.Licensing.AppConfiguration.IsRegistered)
            {
				ts.Append(StringTable.StringDecoder.Lookup(-1763110146 ^ -1762699740)+ Tmepstr+StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625542886));
				ts.Append(StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39263914));
				ts.Append(StringTable.StringDecoder.Lookup(1698825688 ^ 1698971828)+ App.Licensing.AppConfiguration.AppDirectory+StringTable.StringDecoder.Lookup(1447767909 ^ 1447913827));
				ts.Append(StringTable.StringDecoder.Lookup(~2003121601 ^ -2003006448)+ App.Licensing.AppConfiguration.ProductCode+StringTable.StringDecoder.Lookup(~1659286962 ^ -1658909525));
				ts.Append(StringTable.StringDecoder.Lookup(-1865673342 ^ -1865636922));
				ts.Append(StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462790746));
				ts.Append(StringTable.StringDecoder.Lookup(1722162927 ^ 1721784823));
				ts.Append(StringTable.StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1120971644));
				ts.Append(StringTable.StringDecoder.Lookup(1553791176 ^ 1553747606));
			}
			// The closing fragment is appended whether or not the block above was written, and the
			// builder becomes the returned string.
			ts.Append(StringTable.StringDecoder.Lookup(-2070242077 ^ -2070279989));
			return ts.ToString();
		}
		public ReportRenderer(){}
	}
}
