/*
 * Imports tabular rows into the database through ExcelImportWizardForm, in two layouts: a
 * 29-column contact layout and a 53-column detailed layout. Each Show method builds an ExcelData
 * from a two-row string table, a matching import callback and one ExcelField per column, then
 * opens the wizard. The callback gets the rows and an update flag. For every valid row it resolves
 * or creates a lookup record from Values[0], searches for an existing record, then inserts,
 * updates or skips it, and writes the outcome into the row's AddResult. The ConvertColumn methods
 * and NormalizeNumber turn cell text into stored values; they are attached to fields and also
 * called directly by the callbacks.
 */
using System;
using ValdaLor.Code;
using System.Data.OleDb;
using System.Collections.Generic;
using ValdaLor.Forms;
using StringDecoder = StringTable.StringDecoder;

namespace ExcelImport
{
    /// <summary>
    /// Has only static members, so nothing is instantiated. The two Show methods are the public
    /// entry points and every other method is private.
    /// </summary>
    class ExcelImporter
    {
        /// <summary>
        /// Builds the contact-layout ExcelData and shows the wizard. The string table, the field
        /// list and ImportContactRows are tied together by position. Both table rows and the field
        /// list have 29 entries, and ImportContactRows reads Values[0] through Values[28] by index.
        /// Adding, removing or reordering a field therefore shifts every index the import code
        /// depends on.
        /// </summary>
        public static void ShowContactImportWizard()
        {
            // Two rows of 29 strings each, one column per field added below, with two empty
            // entries in the second row. ImportContactRows is passed as a method group, so
            // ExcelData receives a delegate to it instead of it being called here.
            ExcelData excelData = new ExcelData(unchecked(new string[,]
            {
                {
                StringDecoder.Lookup(-1911792827 ^ -1911633733),
                StringDecoder.Lookup(-1889134267 - -1058309114 ^ -830992773),
                StringDecoder.Lookup(-(-1785267724) ^ 1785295156),
                StringDecoder.Lookup(-892737463 ^ -892634123),
                StringDecoder.Lookup(1503966762 ^ 1504062194),
                StringDecoder.Lookup(2065457693 ^ 2065608183),
                StringDecoder.Lookup(1705203789 ^ 1705088949),
                StringDecoder.Lookup(-394553237 ^ -394721297),
                StringDecoder.Lookup(38863616 ^ 170113685 ^ 141567265),
                StringDecoder.Lookup(-683519945 >> 4 ^ -42550851),
                StringDecoder.Lookup(1923304432 ^ 1923301146),
                StringDecoder.Lookup(148904906 ^ 148925814),
                StringDecoder.Lookup(1553791176 ^ 1553777882),
                StringDecoder.Lookup(~1455519614 ^ -1455508303),
                StringDecoder.Lookup(-875337580 + 1923320435 ^ 1047818221),
                StringDecoder.Lookup(492439450 + 1584715230 ^ 2076983418),
                StringDecoder.Lookup(-(-151670346) ^ 151667680),
                StringDecoder.Lookup(-1763110146 ^ -1762947100),
                StringDecoder.Lookup(-400943141 << 3 ^ 1087407404),
                StringDecoder.Lookup(-905172205 - 988343131 ^ -1893621230),
                StringDecoder.Lookup(-1123098292 ^ -1123254912),
                StringDecoder.Lookup(-655715979 ^ -655881195),
                StringDecoder.Lookup(-796405615 << 6 ^ 569832520),
                StringDecoder.Lookup(2049848695 ^ 2049762631),
                StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253743506),
                StringDecoder.Lookup(~1616439396 ^ -1616541163),
                StringDecoder.Lookup(1503966762 ^ 1504062346),
                StringDecoder.Lookup(~-1009062741 ^ 1009225718),
                StringDecoder.Lookup(1705203789 ^ 1705084987)
                },
                {
                StringDecoder.Lookup(1301044147 - -1667194520 ^ -1326880061),
                StringDecoder.Lookup(1790461617 ^ 1790473003),
                StringDecoder.Lookup(-1513721920 ^ -1513832612),
                StringDecoder.Lookup(1060696778 >> 1 ^ 530491853),
                StringDecoder.Lookup(1447767909 ^ 1447690195),
                StringDecoder.Lookup(-769447536 << 1 ^ -1538987350),
                StringDecoder.Lookup(1393867502 + -768275444 ^ 625677882),
                StringDecoder.Lookup(148904906 ^ 148909614),
                StringDecoder.Lookup(~1616439396 ^ -1616525501),
                StringDecoder.Lookup(-(235476944) ^ -235652926),
                StringDecoder.Lookup(347487813 >> 3 ^ 43259614),
                StringDecoder.Lookup(1705203789 ^ 1705085283),
                StringDecoder.Lookup(-1770700618 ^ -1770548992),
                StringDecoder.Lookup(-394553237 ^ -394704475),
                StringDecoder.Lookup(-(-1826234773) ^ 1826156623),
                StringDecoder.Lookup(148904906 ^ 149080626),
                StringDecoder.Lookup(-2070242077 ^ -2070393089),
                StringDecoder.Lookup(-1513721920 ^ -1513832986),
                StringDecoder.Lookup(2110435819 >> 3 ^ 263947361),
                "",
                StringDecoder.Lookup(-1051640749 ^ -1051464159),
                StringDecoder.Lookup(-655715979 ^ -655866889),
                StringDecoder.Lookup(~1659286962 ^ -1659288249),
                StringDecoder.Lookup(-236284921 >> 5 ^ -7502286),
                StringDecoder.Lookup(~2103904859 ^ -2103826632),
                StringDecoder.Lookup(1722162927 ^ 1722076243),
                "",
                StringDecoder.Lookup(-628787289 >> 4 ^ -39156304),
                StringDecoder.Lookup(2110435819 >> 3 ^ 263947493)
                }
            }), ImportContactRows);

            // Fields are added in column order, so a field's position in this list is the index
            // later read from ers[i].Values. Apart from indexes 1 and 2, every contact field
            // passes true as its second argument.
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534107075), true, "", null, ExcelDataType.String, ""));
            // This field and the next are the only contact fields passing false as the second
            // argument, and both supply a non-empty third argument. They sit at Values[1] and
            // Values[2], which ImportContactRows uses when searching for an existing record.
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(2049848695 ^ 2049746483), false, StringDecoder.Lookup(2110435819 >> 3 ^ 263947481), null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-898919078 ^ -1269154 ^ 898056252), false, StringDecoder.Lookup(~-2134051510 ^ 2133968905), null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354315884), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-1377291775 ^ -1377128743), true, "", null, ExcelDataType.String, ""));
            // Index 5 carries ConvertColumn5, and ImportContactRows applies the same
            // ConvertColumn5 to Values[5] when binding its insert and update parameters.
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-2070242077 ^ -2070392055), true, StringDecoder.Lookup(148904906 ^ 149080310), ConvertColumn5, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(~-1085234736 ^ 1085129131), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077141622), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(1884042494 ^ 1884203082), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(404862922 ^ 404958068), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290652334), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830805117), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(~-743672600 ^ 743683845), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(unchecked(-(235476944)) ^ -235482112), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(264320394 ^ 264481120), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-1911792827 ^ -1911634361), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642304999), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-993749654 << 5 ^ -1735380902), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(1243662825 >> 4 ^ 77739882), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(unchecked(-(-543089302)) ^ 542932796), true, "", null, ExcelDataType.String, ""));
            // Index 20 here uses ConvertColumn30, whose number matches its index in the detailed
            // layout. ImportContactRows likewise calls ConvertColumn30 on Values[20].
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-1338301230 ^ -1338394594), true, StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253743732), ConvertColumn30, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-1189040691 ^ -1188941651), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(64147375 ^ 63971239), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(1046630584 >> 6 ^ 16472434), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244719744), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408844601), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354312312), true, "", null, ExcelDataType.String, ""));
            // Index 27 uses ConvertColumn50, which is index 50 in the detailed layout, and
            // ImportContactRows calls it on Values[27]. The single field after this one is index
            // 28, the last value the import reads.
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253730150), true, StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534090759), ConvertColumn50, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-1377291775 ^ -1377115529), true, "", null, ExcelDataType.String, ""));

            // ShowDialog keeps this method from returning until the wizard is closed, and no
            // result is read back from the form.
            new ExcelImportWizardForm(excelData).ShowDialog();
        }

        /// <summary>
        /// Builds the 53-column detailed ExcelData and shows the wizard with ImportDetailedRows as
        /// its callback. As in the contact wizard, the table rows, the field list and the Values
        /// indexes read by ImportDetailedRows are linked by position. A change to any one of the
        /// three has to be made to all of them.
        /// </summary>
        public static void ShowDetailedImportWizard()
        {
            // Two rows of 53 strings, one column per field below, with several entries of the
            // second row left empty.
            ExcelData excelData = new ExcelData(unchecked(new string[,]
            {
                {
                StringDecoder.Lookup(-623669732 >> 2 ^ -155815815),
                StringDecoder.Lookup(1705203789 ^ 1705102089),
                StringDecoder.Lookup(1175111913 + -765940938 ^ 409142055),
                StringDecoder.Lookup(-1513721920 ^ -1513816964),
                StringDecoder.Lookup(~2003121601 ^ -2003282202),
                StringDecoder.Lookup(~-1009062741 ^ 1009225316),
                StringDecoder.Lookup(~-1085234736 ^ 1085129583),
                StringDecoder.Lookup(-2104952222 ^ -2104871544),
                StringDecoder.Lookup(-1397183281 ^ -1397065603),
                StringDecoder.Lookup(-201847313 ^ -201664219),
                StringDecoder.Lookup(~2003121601 ^ -2003124944),
                StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764274369),
                StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149680915),
                StringDecoder.Lookup(736546601 ^ -560914322 ^ -176851975),
                StringDecoder.Lookup(634816041 + -1925465201 ^ -1290651900),
                StringDecoder.Lookup(-1989882370 << 5 ^ 748276522),
                StringDecoder.Lookup(1503966762 ^ 1504076482),
                StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764293187),
                StringDecoder.Lookup(~1659286962 ^ -1659134099),
                StringDecoder.Lookup(-446094225 >> 5 ^ -13944269),
                StringDecoder.Lookup(237625218 ^ 237701828),
                StringDecoder.Lookup(604594785 ^ 604747525),
                StringDecoder.Lookup(-(-543089302) ^ 542914324),
                StringDecoder.Lookup(736546601 ^ -560914322 ^ -176852411),
                StringDecoder.Lookup(492439450 + 1584715230 ^ 2077151442),
                StringDecoder.Lookup(-1123098292 ^ -1123273494),
                StringDecoder.Lookup(1683668115 - 550275410 ^ 1133293147),
                StringDecoder.Lookup(-655715979 ^ -655709567),
                StringDecoder.Lookup(-1865673342 ^ -1865498564),
                StringDecoder.Lookup(-72017439 ^ -71859125),
                StringDecoder.Lookup(440674665 ^ 440841637),
                StringDecoder.Lookup(-394553237 ^ -394722037),
                StringDecoder.Lookup(-400943141 << 3 ^ 1087532752),
                StringDecoder.Lookup(-1770700618 ^ -1770549114),
                StringDecoder.Lookup(~235327713 ^ -235143352),
                StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113881008),
                StringDecoder.Lookup(-1616192384 - 2144574531 ^ 534109597),
                StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897966806),
                StringDecoder.Lookup(-1989882370 << 5 ^ 748382754),
                StringDecoder.Lookup(1705203789 ^ 1705086391),
                StringDecoder.Lookup(1224177223 ^ 1224056919),
                StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278396476),
                StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121420586),
                StringDecoder.Lookup(2010168083 << 2 ^ -549438958),
                StringDecoder.Lookup(-1189040691 ^ -1188922443),
                StringDecoder.Lookup(371085336 ^ 370968204),
                StringDecoder.Lookup(-690839235 ^ -690980971),
                StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121420754),
                StringDecoder.Lookup(-(-1785267724) ^ 1785450708),
                StringDecoder.Lookup(-905172205 - 988343131 ^ -1893603008),
                StringDecoder.Lookup(1716420361 + -732611663 ^ 983639576),
                StringDecoder.Lookup(440674665 ^ 440858911),
                StringDecoder.Lookup(79759085 + 1131213744 ^ 1211051399)
                },
                {
                StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149665921),
                StringDecoder.Lookup(2030474622 ^ 2030477540),
                StringDecoder.Lookup(1039846130 ^ 1039669870),
                StringDecoder.Lookup(-394553237 ^ -394704701),
                StringDecoder.Lookup(1175111913 + -765940938 ^ 409052329),
                StringDecoder.Lookup(-369521761 ^ -369509059),
                StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897966142),
                StringDecoder.Lookup(-905172205 - 988343131 ^ -1893628366),
                StringDecoder.Lookup(-(-1826234773) ^ 1826158291),
                StringDecoder.Lookup(1521682207 ^ 1521680579),
                StringDecoder.Lookup(~1455519614 ^ -1455506075),
                StringDecoder.Lookup(-(1421137832) ^ -1421140570),
                StringDecoder.Lookup(-623669732 >> 2 ^ -155920797),
                StringDecoder.Lookup(237625218 ^ 237703024),
                StringDecoder.Lookup(-466364531 >> 1 ^ -233096472),
                StringDecoder.Lookup(1224177223 ^ 1224058705),
                StringDecoder.Lookup(702406028 - -182414508 ^ 884972906),
                StringDecoder.Lookup(460250086 + -814471614 ^ -354298550),
                StringDecoder.Lookup(~1616439396 ^ -1616527329),
                StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253744728),
                StringDecoder.Lookup(237625218 ^ 237701164),
                StringDecoder.Lookup(-370340105 ^ -370157263),
                StringDecoder.Lookup(~-1871046682 ^ 1871133123),
                StringDecoder.Lookup(-1189040691 ^ -1188922315),
                StringDecoder.Lookup(-201847313 ^ -201662477),
                StringDecoder.Lookup(1447767909 ^ 1447688375),
                StringDecoder.Lookup(-984722232 << 2 ^ 356221190),
                StringDecoder.Lookup(64147375 ^ 63969353),
                StringDecoder.Lookup(-370340105 ^ -370157835),
                "",
                StringDecoder.Lookup(1561915210 ^ 1562000696),
                StringDecoder.Lookup(-(-1587602571) ^ 1587688969),
                StringDecoder.Lookup(-1889134267 - -1058309114 ^ -830827979),
                StringDecoder.Lookup(1521682207 ^ 1521603981),
                StringDecoder.Lookup(-213747162 ^ -213866310),
                StringDecoder.Lookup(-72017439 ^ -71840931),
                "",
                StringDecoder.Lookup(-984722232 << 2 ^ 356223804),
                StringDecoder.Lookup(-337267645 ^ -478105419 ^ 141024474),
                StringDecoder.Lookup(440674665 ^ 440856877),
                StringDecoder.Lookup(1060696778 >> 1 ^ 530492377),
                StringDecoder.Lookup(-755438391 + 1637698646 ^ 882293341),
                StringDecoder.Lookup(-(-1462819958) ^ 1462895654),
                StringDecoder.Lookup(-1616192384 - 2144574531 ^ 534091865),
                StringDecoder.Lookup(1698825688 ^ 1698858650),
                StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278392928),
                "",
                StringDecoder.Lookup(-88607531 ^ -88607991),
                StringDecoder.Lookup(-1123098292 ^ -1123272230),
                "",
                StringDecoder.Lookup(1060696778 >> 1 ^ 530492335),
                StringDecoder.Lookup(~1616439396 ^ -1616526013),
                ""
                }
            }), ImportDetailedRows);

            // Index 0 holds the value used to find or create the lookup record whose id is stored
            // with each imported row.
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121437844), true, "", null, ExcelDataType.String, ""));
            // Indexes 1 to 3 are the only detailed fields passing false as the second argument,
            // each with a non-empty third argument. Values[1] is the key ImportDetailedRows
            // searches on to find an existing record.
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-88607531 ^ -88774767), false, StringDecoder.Lookup(1743095623 ^ 1743213987), null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(~2003121601 ^ -2003124986), false, StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278391460), null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830992765), false, StringDecoder.Lookup(1224177223 ^ 1224062203), null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(~-1014725678 ^ 1014620405), true, "", null, ExcelDataType.String, ""));
            // Index 5 is converted by ConvertColumn5, the same converter the contact layout uses
            // at this index.
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764286639), true, StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023511248), ConvertColumn5, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-88607531 ^ -88773807), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-88607531 ^ -88636453), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(1923304432 ^ 1923209028), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-892737463 ^ -892635913), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-236284921 >> 5 ^ -7397302), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354192236), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326897285), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(440674665 ^ 440841257), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-1919908198 ^ -1919790312), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-370340105 ^ -370174987), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(388064172 << 5 ^ -466847702), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(440674665 ^ 440841331), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-392576309 ^ -392562369), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278396326), true, "", null, ExcelDataType.String, ""));
            // Index 20 uses ConvertColumn20, and ImportDetailedRows calls the same converter on
            // Values[20] before binding it.
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625676872), true, StringDecoder.Lookup(-400943141 << 3 ^ 1087530946), ConvertColumn20, ExcelDataType.String, ""));
            // NormalizeNumber turns index 21 into the decimal text of an int, or "0" when the cell
            // does not parse as one. It is reused for index 47.
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-1282640977 ^ -1282496667), true, StringDecoder.Lookup(347487813 >> 3 ^ 43261510), NormalizeNumber, ExcelDataType.String, ""));
            // Index 22 uses ConvertColumn22, which is applied again to Values[22] in both the
            // insert and the update.
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-337267645 ^ -478105419 ^ 141021214), true, StringDecoder.Lookup(1060696778 >> 1 ^ 530489501), ConvertColumn22, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764293187), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121110048), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(~1830991101 ^ -1830995950), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(1863725817 ^ 1863640927), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-1167675373 ^ -1167825579), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-213747162 ^ -213864638), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-1189040691 ^ -1188941721), true, "", null, ExcelDataType.String, ""));
            // Index 30 uses ConvertColumn30, the same converter the contact layout applies at
            // index 20.
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(~-743672600 ^ 743512027), true, StringDecoder.Lookup(1046630584 >> 6 ^ 16472822), ConvertColumn30, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-1167675373 ^ -1167839885), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-1419697735 ^ -1419513423), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-1763110146 ^ -1762934066), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-623669732 >> 2 ^ -155831343), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(~235327713 ^ -235162992), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534109597), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(~2003121601 ^ -2003296276), true, "", null, ExcelDataType.String, ""));
            // Index 38 is the first of three Date fields, at indexes 38, 48 and 49.
            // ImportDetailedRows casts these to DateTime, so each must arrive as a DateTime or as
            // a value whose ToString() is empty.
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534091231), true, StringDecoder.Lookup(-1983353770 ^ -1983203702), null, ExcelDataType.Date, ""));
            // Indexes 39 and 41 to 45 each carry their own converter, and ImportDetailedRows calls
            // that converter on the same Values index. Index 40 is passed through as plain text.
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149666397), true, StringDecoder.Lookup(-1338301230 ^ -1338376296), ConvertColumn39, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(unchecked(-(896114700)) ^ -896235036), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(735564787 ^ 735380951), true, StringDecoder.Lookup(unchecked(-(-543089302)) ^ 542914908), ConvertColumn41, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(1039846130 ^ 1039670454), true, StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785453126), ConvertColumn42, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785450578), true, StringDecoder.Lookup(1790461617 ^ 1790614453), ConvertColumn43, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-892737463 ^ -892649935), true, StringDecoder.Lookup(-903627286 ^ -903780832), ConvertColumn44, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(1705203789 ^ 1705086681), true, StringDecoder.Lookup(2029107516 ^ 2029216900), ConvertColumn45, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-1419697735 ^ -1419512047), true, "", null, ExcelDataType.String, ""));
            // Index 47 is the second column normalized with NormalizeNumber.
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-400943141 << 3 ^ 1087531108), true, StringDecoder.Lookup(735564787 ^ 735382141), NormalizeNumber, ExcelDataType.String, ""));
            // Indexes 48 and 49 are the other two Date fields. ImportDetailedRows replaces a blank
            // value, or one equal to today's date, with a year-1900 default.
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(148904906 ^ 149081362), true, StringDecoder.Lookup(-466364531 >> 1 ^ -233098982), null, ExcelDataType.Date, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-466364531 >> 1 ^ -233095874), true, StringDecoder.Lookup(1743095623 ^ 1743216027), null, ExcelDataType.Date, ""));
            // Index 50 uses ConvertColumn50. Indexes 51 and 52 follow and are the last values the
            // import reads, both passed through as strings.
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(unchecked(-(896114700)) ^ -896220330), true, StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121420120), ConvertColumn50, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(2065457693 ^ 2065609323), true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField(StringDecoder.Lookup(-1898013432 ^ -1898165742), true, "", null, ExcelDataType.String, ""));

            // Modal, as in the contact wizard, so the method returns once the form closes.
            new ExcelImportWizardForm(excelData).ShowDialog();
        }

        #region Functions

        #region Contact import
        /// <summary>
        /// Writes contact rows to the database and records each row's outcome in AddResult. For
        /// every valid row it resolves an id for Values[0] and searches for an existing record,
        /// first by Values[1] and then by Values[2], Values[3] and Values[6]. It then inserts a new
        /// record, updates the match when chkUpdate is true, or marks the row Ignored. An exception
        /// inside a row marks only that row Fail and the loop carries on. The method returns true
        /// once the loop ends.
        /// </summary>
        private static bool ImportContactRows(List<ExcelRow> ers, bool chkUpdate)
        {
            // Id of the existing record found for the current row. It is reset to 0 for every row,
            // and 0 means no match.
            int mid;
            // Lookup id for Values[0]: 1 when the cell is blank, the id read from the database
            // when a match exists, or a newly assigned id after inserting one.
            int exists;
            // Opened before any command is built. Every command below runs on
            // Database.DatabaseHelper.MainConnection, which is closed after the loop.
            Utils.OpenConnection();
            OleDbDataReader oleDbReader;
            // Starting value for ids given to new main records. Each insert pre-increments it, so
            // if the scalar query returns 120, the first inserted row gets 121 and the next gets
            // 122.
            int maxInsertedRecrdCount = 0;
            // Despite its name, this single OleDbCommand variable is reassigned for every query
            // and statement in the method.
            OleDbCommand onlyInsertCommand = new OleDbCommand(StringDecoder.Lookup(1705203789 ^ 1705084637), Database.DatabaseHelper.MainConnection);

            try
            {
                // The cast to int throws if ExecuteScalar yields null or DBNull, for example when
                // the query finds nothing. The empty catch then leaves the counter at 0, so the
                // first new record gets id 1.
                maxInsertedRecrdCount = (int)onlyInsertCommand.ExecuteScalar();
            }
            catch
            {
            }

            // Separate counter for ids of new lookup records created from Values[0]. It is filled
            // by a second scalar query and advanced the same way.
            int maxLastInsertedRecrdCount = 0;

            // Same pattern as the first counter: any failure or non-int result leaves it at 0.
            onlyInsertCommand = new OleDbCommand(StringDecoder.Lookup(-1989882370 << 5 ^ 748380444), Database.DatabaseHelper.MainConnection);
            try
            {
                maxLastInsertedRecrdCount = (int)onlyInsertCommand.ExecuteScalar();
            }
            catch
            {
            }
            // Rows are handled one at a time on the same open connection. Both counters persist
            // across iterations, so ids assigned earlier in the batch are not assigned again later
            // in it.
            for (int i = 0; i < ers.Count; i++)
            {
                // Invalid rows are skipped without touching AddResult or Desc, so they keep
                // whatever values they already had.
                if (ers[i].IsValid)
                {
                    // Reset per row so that a match found for the previous row cannot carry over
                    // to this one.
                    mid = 0;
                    try
                    {
                        // Cells are cast to string by position, so a value of another type makes
                        // the cast throw and the row ends up as Fail. A blank first cell skips the
                        // lookup and uses id 1.
                        if ((string)ers[i].Values[0] == "")
                        {
                            exists = 1;
                        }
                        else
                        {
                            // Searches on Values[0]. OleDb binds parameters by their order, not by
                            // the name given to AddWithValue, so the order of AddWithValue calls
                            // must match the placeholder order in the command text.
                            onlyInsertCommand = new OleDbCommand(StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121418322), Database.DatabaseHelper.MainConnection);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(735564787 ^ 735382551), (string)ers[i].Values[0]);
                            oleDbReader = onlyInsertCommand.ExecuteReader();
                            // Only the first returned row is read, and any further matches are
                            // ignored.
                            if (oleDbReader.HasRows)
                            {
                                oleDbReader.Read();
                                // The column value is unboxed straight to int, so a DBNull or a
                                // non-int column type throws and fails the whole row.
                                exists = (int)oleDbReader[StringDecoder.Lookup(~-743672600 ^ 743654365)];
                            }

                            else
                            {
                                exists = 0;
                            }
                            // The reader is closed here, before the connection is used for the
                            // next command.
                            oleDbReader.Close();

                            // No lookup record exists for this value yet, so one is created with
                            // the next id from the second counter.
                            if (exists == 0)
                            {
                                // Pre-incremented, so with a starting value of 40 the new lookup
                                // record gets 41. The counter has already moved even if the insert
                                // that follows throws.
                                maxLastInsertedRecrdCount++;
                                // Parameters are bound in order: the new id, the Values[0] text,
                                // then the constant 1. The detailed import passes 2 in that last
                                // position.
                                onlyInsertCommand = new OleDbCommand(StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054083417), Database.DatabaseHelper.MainConnection);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133302367), maxLastInsertedRecrdCount);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(~-1871046682 ^ 1871132669), (string)ers[i].Values[0]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(440674665 ^ 440846423), 1);
                                onlyInsertCommand.ExecuteNonQuery();
                                // The new id becomes the row's lookup id, exactly as if the search
                                // had found it.
                                exists = maxLastInsertedRecrdCount;
                            }
                        }
                        // First search for an existing record, keyed on Values[1]. mid stays 0
                        // when nothing is returned.
                        onlyInsertCommand = new OleDbCommand(StringDecoder.Lookup(~235327713 ^ -235155844), Database.DatabaseHelper.MainConnection);
                        onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-690839235 ^ -690985189), (string)ers[i].Values[1]);
                        oleDbReader = onlyInsertCommand.ExecuteReader();
                        if (oleDbReader.HasRows)
                        {
                            oleDbReader.Read();
                            // Unboxed directly to int like the earlier lookup, so a DBNull here
                            // throws and fails the row.
                            mid = (int)oleDbReader[StringDecoder.Lookup(1224177223 ^ 1224044737)];
                        }

                        oleDbReader.Close();
                        // Fallback search, found only in the contact import. When Values[1]
                        // matched nothing, the row can still match on Values[2], Values[3] and
                        // Values[6], bound in that order.
                        if (mid == 0)
                        {
                            onlyInsertCommand = new OleDbCommand(StringDecoder.Lookup(1561915210 ^ 1561988776), Database.DatabaseHelper.MainConnection);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1419697735 ^ -1419515797), (string)ers[i].Values[2]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587676795), (string)ers[i].Values[3]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354295494), (string)ers[i].Values[6]);
                            oleDbReader = onlyInsertCommand.ExecuteReader();
                            if (oleDbReader.HasRows)
                            {
                                oleDbReader.Read();
                                mid = (int)oleDbReader[StringDecoder.Lookup(-655715979 ^ -655845389)];
                            }
                            oleDbReader.Close();
                        }
                        // Neither search matched, so the row is inserted as a new record.
                        if (mid == 0)
                        {
                            // Advanced before the insert. If the insert throws, the row becomes
                            // Fail and the id just taken is not handed out again in this batch.
                            maxInsertedRecrdCount++;
                            // The order of the AddWithValue calls below must match the
                            // placeholders of the insert text, and it is not column order. After
                            // the new id come Values[2], 7, 6, 8, 9 and 19, then the lookup id,
                            // the converted Values[5], and so on. The update further down repeats
                            // the same sequence.
                            onlyInsertCommand = new OleDbCommand(StringDecoder.Lookup(2029107516 ^ 2029214220), Database.DatabaseHelper.MainConnection);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893646936), maxInsertedRecrdCount);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(148904906 ^ 149082648), (string)ers[i].Values[2]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(148904906 ^ 149091826), (string)ers[i].Values[7]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-27293061 ^ -27432599), (string)ers[i].Values[6]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785456732), (string)ers[i].Values[8]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(736546601 ^ -560914322 ^ -176881361), (string)ers[i].Values[9]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1553791176 ^ 1553864268), (string)ers[i].Values[19]);
                            // The lookup id resolved at the start of the row, whether it was
                            // found, created or the default 1.
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-88607531 ^ -88795701), exists);
                            // ConvertColumn5 yields an empty string for any input outside its two
                            // recognised values, so an unrecognised cell is stored as empty rather
                            // than failing the row.
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983651364), ConvertColumn5((string)ers[i].Values[5]));
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-984722232 << 2 ^ 356236694), (string)ers[i].Values[11]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-796405615 << 6 ^ 569821846), (string)ers[i].Values[12]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-2104952222 ^ -2104879774), (string)ers[i].Values[13]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1743095623 ^ 1743218781), (string)ers[i].Values[18]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(2110435819 >> 3 ^ 263960957), (string)ers[i].Values[10]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(944915362 ^ 944811204), (string)ers[i].Values[16]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(347487813 >> 3 ^ 43264064), (string)ers[i].Values[14]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1524631828 ^ 1524819642), (string)ers[i].Values[15]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-394553237 ^ -394692673), (string)ers[i].Values[17]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1790461617 ^ 1790607511), (string)ers[i].Values[1]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(~1455519614 ^ -1455658383), (string)ers[i].Values[3]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-683519945 >> 4 ^ -42546445), (string)ers[i].Values[4]);
                            // These two positions receive fixed Lookup strings rather than cell
                            // values. The eight positions that follow are bound as empty strings,
                            // so none of these ten values comes from the row.
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-201847313 ^ -201654791), StringDecoder.Lookup(2010168083 << 2 ^ -549438710));
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1919908198 ^ -1919781204), StringDecoder.Lookup(-72017439 ^ -72016323));
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(2065457693 ^ 2065601103), "");
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253751730), "");
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1898013432 ^ -1898156654), "");
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1674160567 ^ 1674270991), "");
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149659519), "");
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764286395), "");
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-623669732 >> 2 ^ -155839855), "");
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642398077), "");
                            // Records the current user's id with each inserted row. If CurrentUser
                            // is null, reading ID throws and the row is marked Fail.
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149661157), ValdaLor.Classes.User.CurrentUser.ID);
                            // Values[20] through Values[28] close the list. Values[20] goes
                            // through ConvertColumn30 and Values[27] through ConvertColumn50; the
                            // rest are bound as plain strings.
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1983353770 ^ -1983210236), ConvertColumn30((string)ers[i].Values[20]));
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-2093659045 ^ -2093499103), (string)ers[i].Values[21]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-236284921 >> 5 ^ -7494396), (string)ers[i].Values[22]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(2065457693 ^ 2065601495), (string)ers[i].Values[23]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(264320394 ^ 264488038), (string)ers[i].Values[24]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121413478), (string)ers[i].Values[25]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278387258), (string)ers[i].Values[26]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-72017439 ^ -71832671), ConvertColumn50((string)ers[i].Values[27]));
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(~2003121601 ^ -2003290012), (string)ers[i].Values[28]);
                            // The row is marked Insert only after this statement returns. If it
                            // throws, the catch sets Fail instead.
                            onlyInsertCommand.ExecuteNonQuery();
                            ers[i].AddResult = AddDBResult.Insert;
                        }
                        else
                        {

                            // A row that matched an existing record is written only when chkUpdate
                            // is true. Otherwise it is left alone and reported as Ignored.
                            if (chkUpdate)
                            {
                                // Binds the same values in the same order as the insert, without
                                // the leading new id, and then mid as the final parameter.
                                onlyInsertCommand = new OleDbCommand(StringDecoder.Lookup(-623669732 >> 2 ^ -155840249), Database.DatabaseHelper.MainConnection);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-370340105 ^ -370161883), (string)ers[i].Values[2]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1513721920 ^ -1513848328), (string)ers[i].Values[7]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-88607531 ^ -88795193), (string)ers[i].Values[6]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882169679), (string)ers[i].Values[8]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1989882370 << 5 ^ 748376488), (string)ers[i].Values[9]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1039846130 ^ 1039672438), (string)ers[i].Values[19]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1594018081 << 6 ^ -1062164130), exists);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(440674665 ^ 440846327), ConvertColumn5((string)ers[i].Values[5]));
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1770700618 ^ -1770541568), (string)ers[i].Values[11]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-892737463 ^ -892664161), (string)ers[i].Values[12]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(237625218 ^ 237711490), (string)ers[i].Values[13]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1397183281 ^ -1397079083), (string)ers[i].Values[18]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764278277), (string)ers[i].Values[10]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-623669732 >> 2 ^ -155841311), (string)ers[i].Values[16]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1503966762 ^ 1504074146), (string)ers[i].Values[14]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-236284921 >> 5 ^ -7488754), (string)ers[i].Values[15]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(371085336 ^ 370982860), (string)ers[i].Values[17]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1397183281 ^ -1397069079), (string)ers[i].Values[1]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-392576309 ^ -392486853), (string)ers[i].Values[3]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1051640749 ^ -1051470941), (string)ers[i].Values[4]);
                                // Fixed Lookup strings and empty strings fill the same positions
                                // here as in the insert.
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-623669732 >> 2 ^ -155839599), StringDecoder.Lookup(-628787289 >> 4 ^ -39157700));
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-628787289 >> 4 ^ -39147700), StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054273165));
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047790421), "");
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-657995218 << 5 ^ 419149238), "");
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(~-743672600 ^ 743537549), "");
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(2029107516 ^ 2029209988), "");
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1705203789 ^ 1705093269), "");
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244711464), "");
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(~-2134051510 ^ 2133982115), "");
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1989882370 << 5 ^ 748375792), "");
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021526405), ValdaLor.Classes.User.CurrentUser.ID);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-690839235 ^ -690990993), ConvertColumn30((string)ers[i].Values[20]));
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(38863616 ^ 170113685 ^ 141576431), (string)ers[i].Values[21]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(264320394 ^ 264487982), (string)ers[i].Values[22]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(~-2134051510 ^ 2133982079), (string)ers[i].Values[23]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431042789), (string)ers[i].Values[24]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(~1659286962 ^ -1659127739), (string)ers[i].Values[25]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1743095623 ^ 1743222117), (string)ers[i].Values[26]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1919908198 ^ -1919781670), ConvertColumn50((string)ers[i].Values[27]));
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882166597), (string)ers[i].Values[28]);
                                // mid is bound last, after every value the update shares with the
                                // insert.
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1046630584 >> 6 ^ 16485202), mid);
                                onlyInsertCommand.ExecuteNonQuery();
                                // Set only after ExecuteNonQuery returns without throwing.
                                ers[i].AddResult = AddDBResult.Update;
                            }
                            else
                            {
                                // The row matched but is not updated, so nothing is written for
                                // it.
                                ers[i].AddResult = AddDBResult.Ignored;
                            }
                        }
                    }
                    catch
                    {
                        // Catches any exception from this row's lookups, inserts or update,
                        // including failed casts of cell values. The row gets Fail and a fixed
                        // description, and the loop moves on to the next row.
                        ers[i].AddResult = AddDBResult.Fail;
                        ers[i].Desc = StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149660789);
                    }

                }


            }
            // Closes the shared connection after all rows have been handled, whatever their
            // outcomes.
            Database.DatabaseHelper.MainConnection.Close();
            // Always reports success, so per-row outcomes reach the caller only through AddResult
            // and Desc.
            return true;
        }
        #endregion

        #region Detailed import
        /// <summary>
        /// Same flow as ImportContactRows, applied to the 53-column layout: resolve the Values[0]
        /// lookup id, look for an existing record by Values[1], then insert, update when chkUpdate
        /// is true, or mark the row Ignored. It has no fallback search, creates lookup records with
        /// the constant 2, and prepares three date values per row before writing. More cells pass
        /// through converters here. Values[29] takes the position that Values[19] holds in the
        /// contact statements.
        /// </summary>
        private static bool ImportDetailedRows(List<ExcelRow> ers, bool chkUpdate)
        {
            int mid;
            int exists;
            Utils.OpenConnection();
            OleDbDataReader oleDbReader;
            // First scalar query. A failure, or a null or DBNull result, leaves the counter at 0.
            OleDbCommand onlyInsertCommand = new OleDbCommand(StringDecoder.Lookup(1503966762 ^ 1504070340), Database.DatabaseHelper.MainConnection);
            int maxInsertedRecrdCount = 0;

            try
            {
                maxInsertedRecrdCount = (int)onlyInsertCommand.ExecuteScalar();
            }
            catch
            {
            }

            int maxLastInsertedRecrdCount = 0;

            // Second scalar query, for the lookup-record counter, with the same fallback to 0.
            onlyInsertCommand = new OleDbCommand(StringDecoder.Lookup(-628787289 >> 4 ^ -39155290), Database.DatabaseHelper.MainConnection);
            try
            {
                maxLastInsertedRecrdCount = (int)onlyInsertCommand.ExecuteScalar();
            }
            catch
            {
            }
            // Both counters carry across rows, so new ids run in sequence through the batch. A
            // starting value of 10 gives 11, 12 and 13 to three inserted rows.
            for (int i = 0; i < ers.Count; i++)
            {
                if (ers[i].IsValid)
                {
                    // Cleared for each row, and 0 means no existing record.
                    mid = 0;
                    try
                    {
                        // A blank first cell skips the lookup and uses id 1.
                        if ((string)ers[i].Values[0] == "")
                        {
                            exists = 1;
                        }
                        else
                        {
                            // Parameters are bound by order, so this single AddWithValue fills the
                            // only placeholder in the lookup text.
                            onlyInsertCommand = new OleDbCommand(StringDecoder.Lookup(-903627286 ^ -903781674), Database.DatabaseHelper.MainConnection);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290756516), (string)ers[i].Values[0]);
                            oleDbReader = onlyInsertCommand.ExecuteReader();
                            if (oleDbReader.HasRows)
                            {
                                oleDbReader.Read();
                                exists = (int)oleDbReader[StringDecoder.Lookup(2030474622 ^ 2030460340)];
                            }

                            else
                            {
                                exists = 0;
                            }
                            oleDbReader.Close();
                            if (exists == 0)
                            {
                                // Advanced before the insert, so with a starting value of 5 the
                                // new lookup record gets 6.
                                maxLastInsertedRecrdCount++;
                                onlyInsertCommand = new OleDbCommand(StringDecoder.Lookup(unchecked(-(235476944)) ^ -235665352), Database.DatabaseHelper.MainConnection);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1594018081 << 6 ^ -1062164130), maxLastInsertedRecrdCount);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-993749654 << 5 ^ -1735363932), (string)ers[i].Values[0]);
                                // The constant 2 sits in the position where the contact import
                                // passes 1.
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(2030474622 ^ 2030335040), 2);
                                onlyInsertCommand.ExecuteNonQuery();
                                exists = maxLastInsertedRecrdCount;
                            }
                        }

                        // The only search for an existing record, keyed on Values[1]. There is no
                        // second search, so a row whose Values[1] matches nothing goes to the
                        // insert path.
                        onlyInsertCommand = new OleDbCommand(StringDecoder.Lookup(388064172 << 5 ^ -466712390), Database.DatabaseHelper.MainConnection);
                        onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1521682207 ^ 1521598777), (string)ers[i].Values[1]);
                        oleDbReader = onlyInsertCommand.ExecuteReader();
                        if (oleDbReader.HasRows)
                        {
                            oleDbReader.Read();
                            mid = (int)oleDbReader[StringDecoder.Lookup(1046630584 >> 6 ^ 16479480)];
                        }
                        oleDbReader.Close();

                        // Default stored when the cell is blank or holds today's date.
                        DateTime datGoshtakhdam = new DateTime(1900, 1, 1);
                        // Both tests are needed. The ToString() check catches a blank value before
                        // the cast, and the cast to DateTime throws for any other non-date value,
                        // failing the row. A null value makes ToString() itself throw. Only an
                        // exact match with DateTime.Today, which is midnight, counts as today, so
                        // a value carrying a time of day on today's date is kept.
                        if (ers[i].Values[38].ToString() != "" && (DateTime)ers[i].Values[38] != DateTime.Today)
                        {
                            datGoshtakhdam = (DateTime)ers[i].Values[38];
                        }
                        // Same rule as above, applied to Values[48].
                        DateTime datBazneshstegi = new DateTime(1900, 1, 1);
                        if (ers[i].Values[48].ToString() != "" && (DateTime)ers[i].Values[48] != DateTime.Today)
                        {
                            datBazneshstegi = (DateTime)ers[i].Values[48];
                        }
                        // Same rule as above, applied to Values[49].
                        DateTime datPayanBazneshstegi = new DateTime(1900, 1, 1);
                        if (ers[i].Values[49].ToString() != "" && (DateTime)ers[i].Values[49] != DateTime.Today)
                        {
                            datPayanBazneshstegi = (DateTime)ers[i].Values[49];
                        }

                        // No record matched Values[1], so a new one is inserted with the next id
                        // from the first counter.
                        if (mid == 0)
                        {
                            maxInsertedRecrdCount++;
                            // The parameter order must match the insert text. The first 21
                            // positions mirror the contact insert except for Values[29] in the
                            // seventh place. From Values[20] on, most cells go through a
                            // converter, and the three prepared dates are bound as DateTime
                            // values.
                            onlyInsertCommand = new OleDbCommand(StringDecoder.Lookup(2110435819 >> 3 ^ 263957491), Database.DatabaseHelper.MainConnection);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826104197), maxInsertedRecrdCount);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326877799), (string)ers[i].Values[2]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149651871), (string)ers[i].Values[7]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-486045973 ^ -486185479), (string)ers[i].Values[6]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121121136), (string)ers[i].Values[8]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-903627286 ^ -903785598), (string)ers[i].Values[9]);
                            // Values[29] sits where the contact insert binds Values[19].
                            // Values[19] itself is bound later, after Values[25].
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1365633708 ^ -1365705776), (string)ers[i].Values[29]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121408628), exists);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(735564787 ^ 735395181), ConvertColumn5((string)ers[i].Values[5]));
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149651729), (string)ers[i].Values[11]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354292482), (string)ers[i].Values[12]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1447767909 ^ 1447673957), (string)ers[i].Values[13]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1743095623 ^ 1743218781), (string)ers[i].Values[18]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1561915210 ^ 1561985034), (string)ers[i].Values[10]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-690839235 ^ -690991525), (string)ers[i].Values[16]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421228080), (string)ers[i].Values[14]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113852816), (string)ers[i].Values[15]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-337267645 ^ -478105419 ^ 141028130), (string)ers[i].Values[17]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121416524), (string)ers[i].Values[1]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897963508), (string)ers[i].Values[3]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1524631828 ^ 1524819684), (string)ers[i].Values[4]);
                            // ConvertColumn20 and NormalizeNumber are called directly on the cell
                            // strings, so their results, not the raw text, reach the database.
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1060696778 >> 1 ^ 530483571), ConvertColumn20((String)ers[i].Values[20]));
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983648908), NormalizeNumber((String)ers[i].Values[21]));
                            // Values[26] is bound here, ahead of the converted Values[22], and the
                            // placeholder order in the insert text depends on this exact sequence.
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1698825688 ^ 1698755978), (String)ers[i].Values[26]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1039846130 ^ 1039678084), ConvertColumn22((String)ers[i].Values[22]));
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(~-1014725678 ^ 1014598839), (String)ers[i].Values[23]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642397941), (String)ers[i].Values[24]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642397845), (String)ers[i].Values[25]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(~2103904859 ^ -2103835302), (String)ers[i].Values[19]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-369521761 ^ -369395063), (String)ers[i].Values[27]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121119248), (String)ers[i].Values[28]);
                            // The current user's id follows Values[28]. If CurrentUser is null,
                            // reading ID throws and the row fails.
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-690839235 ^ -690984065), ValdaLor.Classes.User.CurrentUser.ID);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054087171), ConvertColumn30((string)ers[i].Values[30]));
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(~2103904859 ^ -2103835426), (String)ers[i].Values[31]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(2030474622 ^ 2030331098), (String)ers[i].Values[32]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(~-1871046682 ^ 1871124947), (String)ers[i].Values[33]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(64147375 ^ 63979075), (String)ers[i].Values[34]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(~2103904859 ^ -2103834708), (String)ers[i].Values[35]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1243662825 >> 4 ^ 77659836), (String)ers[i].Values[36]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1046630584 >> 6 ^ 16418272), (String)ers[i].Values[37]);
                            // The prepared date for Values[38] is bound instead of the raw cell,
                            // so the year-1900 default reaches the database for blank or
                            // today-valued cells.
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077086138), datGoshtakhdam);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1338301230 ^ -1338496970), ConvertColumn39((string)ers[i].Values[39]));
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1698825688 ^ 1698760922), (String)ers[i].Values[40]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-466364531 >> 1 ^ -233117972), ConvertColumn41((string)ers[i].Values[41]));
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(~307172915 ^ -306977640), ConvertColumn42((string)ers[i].Values[42]));
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1594018081 << 6 ^ -1062124230), ConvertColumn43((string)ers[i].Values[43]));
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(371085336 ^ 371023292), ConvertColumn44((string)ers[i].Values[44]));
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-394553237 ^ -394750535), ConvertColumn45((string)ers[i].Values[45]));
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-72017439 ^ -71953389), (String)ers[i].Values[46]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-2024571617 >> 5 ^ -63334918), NormalizeNumber((String)ers[i].Values[47]));
                            // The two other prepared dates, for Values[48] and Values[49], are
                            // bound next to each other.
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(735564787 ^ 735370699), datBazneshstegi);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1282640977 ^ -1282441741), datPayanBazneshstegi);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-769447536 << 1 ^ -1539006112), ConvertColumn50((string)ers[i].Values[50]));
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826149327), (string)ers[i].Values[51]);
                            onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-903627286 ^ -903826538), (string)ers[i].Values[52]);
                            // The row is marked Insert only when ExecuteNonQuery returns normally.
                            onlyInsertCommand.ExecuteNonQuery();
                            ers[i].AddResult = AddDBResult.Insert;
                        }
                        else
                        {

                            // A matched record is left untouched and reported as Ignored when
                            // chkUpdate is false.
                            if (chkUpdate)
                            {
                                // Same values in the same order as the insert, without the leading
                                // new id, followed by mid as the final parameter.
                                onlyInsertCommand = new OleDbCommand(StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431017887), Database.DatabaseHelper.MainConnection);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1365633708 ^ -1365713786), (string)ers[i].Values[2]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1790461617 ^ 1790617737), (String)ers[i].Values[7]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(~-1085234736 ^ 1085127997), (String)ers[i].Values[6]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(~2003121601 ^ -2003295122), (String)ers[i].Values[8]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-201847313 ^ -201661561), (String)ers[i].Values[9]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(604594785 ^ 604736741), (String)ers[i].Values[29]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-2055980039 >> 6 ^ -32034319), exists);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151560404), ConvertColumn5((string)ers[i].Values[5]));
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63364701), (String)ers[i].Values[11]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(2010168083 << 2 ^ -549453158), (String)ers[i].Values[12]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-2093659045 ^ -2093505701), (String)ers[i].Values[13]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-486045973 ^ -486184463), (String)ers[i].Values[18]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076979768), (String)ers[i].Values[10]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076979742), (String)ers[i].Values[16]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278382480), (String)ers[i].Values[14]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(~2003121601 ^ -2003294832), (String)ers[i].Values[15]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421228148), (String)ers[i].Values[17]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421218178), (string)ers[i].Values[1]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253748024), (String)ers[i].Values[3]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983651658), (String)ers[i].Values[4]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(~235327713 ^ -235151608), ConvertColumn20((String)ers[i].Values[20]));
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-392576309 ^ -392482051), NormalizeNumber((String)ers[i].Values[21]));
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1884042494 ^ 1884210348), (String)ers[i].Values[26]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-655715979 ^ -655859453), ConvertColumn22((String)ers[i].Values[22]));
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354291022), (String)ers[i].Values[23]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431042993), (String)ers[i].Values[24]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1513721920 ^ -1513840872), (String)ers[i].Values[25]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(2065457693 ^ 2065601251), (String)ers[i].Values[19]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(~307172915 ^ -307095334), (String)ers[i].Values[27]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021541111), (String)ers[i].Values[28]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1503966762 ^ 1504083048), ValdaLor.Classes.User.CurrentUser.ID);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354290822), ConvertColumn30((string)ers[i].Values[30]));
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1865673342 ^ -1865489160), (String)ers[i].Values[31]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1763110146 ^ -1762925734), (String)ers[i].Values[32]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-446094225 >> 5 ^ -14042903), (String)ers[i].Values[33]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354290748), (String)ers[i].Values[34]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1553791176 ^ 1553861312), (String)ers[i].Values[35]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1553791176 ^ 1553861354), (String)ers[i].Values[36]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021478757), (String)ers[i].Values[37]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(~2003121601 ^ -2003187972), datGoshtakhdam);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1123098292 ^ -1123160664), ConvertColumn39((string)ers[i].Values[39]));
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-446094225 >> 5 ^ -14138335), (String)ers[i].Values[40]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1561915210 ^ 1562108512), ConvertColumn41((string)ers[i].Values[41]));
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830893973), ConvertColumn42((string)ers[i].Values[42]));
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1419697735 ^ -1419629373), ConvertColumn43((string)ers[i].Values[43]));
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354414708), ConvertColumn44((string)ers[i].Values[44]));
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-400943141 << 3 ^ 1087615754), ConvertColumn45((string)ers[i].Values[45]));
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(944915362 ^ 944852560), (String)ers[i].Values[46]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1189040691 ^ -1188846625), NormalizeNumber((String)ers[i].Values[47]));
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(1594018081 << 6 ^ -1062123912), datBazneshstegi);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587800791), datPayanBazneshstegi);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-657995218 << 5 ^ 419149696), ConvertColumn50((string)ers[i].Values[50]));
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-892737463 ^ -892659181), (string)ers[i].Values[51]);
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1989882370 << 5 ^ 748335548), (string)ers[i].Values[52]);
                                // mid goes last, after every cell the update shares with the
                                // insert.
                                onlyInsertCommand.Parameters.AddWithValue(StringDecoder.Lookup(-1189040691 ^ -1188909091), mid);
                                onlyInsertCommand.ExecuteNonQuery();
                                ers[i].AddResult = AddDBResult.Update;
                            }
                            else
                            {
                                // Nothing is written for a matched row when updates are turned
                                // off.
                                ers[i].AddResult = AddDBResult.Ignored;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception in the row, such as a failed cast, unboxing a DBNull or a
                        // database error, gives Fail with a fixed description. The loop then
                        // continues with the next row.
                        ers[i].AddResult = AddDBResult.Fail;
                        ers[i].Desc = StringDecoder.Lookup(-2070242077 ^ -2070390991);
                    }

                }


            }
            // The shared connection is closed after the loop, as in the contact import.
            Database.DatabaseHelper.MainConnection.Close();
            // Returns true after the loop, so callers learn about failures only from each row's
            // AddResult and Desc.
            return true;
        }
        #endregion

        #region Converts
        /// <summary>
        /// Maps one specific input to one output and every other input to a single default. The
        /// string == operator is exact and case-sensitive, so a cell that differs from the listed
        /// input only by a space or by letter case gets the default.
        /// </summary>
        static object ConvertColumn20(string a)
        {
            if (a == StringDecoder.Lookup(-1763110146 ^ -1763045870))
            {
                return StringDecoder.Lookup(1521682207 ^ 1521490931);
            }
            return StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326879475);
        }

        /// <summary>
        /// Recognises exactly two inputs and maps each to its own output, and turns any other input
        /// into an empty string. Used for index 5 in both layouts.
        /// </summary>
        static object ConvertColumn5(string str)
        {
            if (str == StringDecoder.Lookup(2110435819 >> 3 ^ 263974731))
            {
                return StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163056639);
            }
            if (str == StringDecoder.Lookup(-628787289 >> 4 ^ -39129360))
            {
                return StringDecoder.Lookup(-394553237 ^ -394714655);
            }
            // Unrecognised values become an empty string rather than an error, so an unexpected
            // cell does not fail the row.
            return "";
        }

        /// <summary>
        /// Returns the decimal text of the integer in str, or "0" when str does not parse as an
        /// int. int.TryParse accepts surrounding white space and a leading sign, so " 42 " gives
        /// "42" and "-7" gives "-7", while "007" becomes "7". "3.5", "abc", null and values beyond
        /// the int range such as "3000000000" all give "0".
        /// </summary>
        static Object NormalizeNumber(string str)
        {
            int number = 0;
            // TryParse already stores the parsed value in number. On failure it sets number to 0,
            // which is then returned as "0".
            if (int.TryParse(str, out number))
                number = int.Parse(str);
            // Returns a string rather than an int, so the database parameter receives text.
            return number.ToString();

        }

        /// <summary>
        /// Exact string matches checked from the top: seven branches, two of which accept either of
        /// two inputs, each returning a Lookup result, and one default for anything unmatched. Each
        /// branch returns at once, so the first equal input decides the result.
        /// </summary>
        static object ConvertColumn22(string str)
        {
            if (str == StringDecoder.Lookup(-796405615 << 6 ^ 569850042))
            {
                return StringDecoder.Lookup(-1989882370 << 5 ^ 748331834);
            }
            if (str == StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113979186))
            {
                return StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1463009638);
            }
            if (str == StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 408971521))
            {
                return StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882189313);
            }
            // Either of the two inputs yields the same output here, and the next branch follows
            // the same pattern.
            if (str == StringDecoder.Lookup(-903627286 ^ -903779656)
                || str == StringDecoder.Lookup(~1455519614 ^ -1455581771))
            {
                return StringDecoder.Lookup(-236284921 >> 5 ^ -7502862);
            }
            if (str == StringDecoder.Lookup(1743095623 ^ 1743165967)
                || str == StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023592194))
            {
                return StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054209049);
            }
            if (str == StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047916153))
            {
                return StringDecoder.Lookup(1698825688 ^ 1698764966);
            }
            if (str == StringDecoder.Lookup(~-2096063659 ^ 2095872294))
            {
                return StringDecoder.Lookup(-370340105 ^ -370273413);
            }
            // Default for any input not matched by a branch above.
            return StringDecoder.Lookup(1521682207 ^ 1521602637);
        }

        /// <summary>
        /// Two alternative inputs map to one output and everything else maps to a single default.
        /// Used for contact index 20 and detailed index 30.
        /// </summary>
        static object ConvertColumn30(string str)
        {
            if (str == StringDecoder.Lookup(1224177223 ^ 1223977957)
                || str == StringDecoder.Lookup(2049848695 ^ 2049779917))
            {
                return StringDecoder.Lookup(-72017439 ^ -71957437);
            }

            // Fallback for every input that matches neither alternative.
            return StringDecoder.Lookup(1722162927 ^ 1722076317);
        }

        /// <summary>
        /// The longest mapping table: eighteen exact-match checks, each returning a Lookup result,
        /// followed by a default. Checks run from the top with an ordinal, case-sensitive ==, so
        /// the first equal input decides the result. Applied to Values[39] in the detailed layout.
        /// </summary>
        static object ConvertColumn39(string str)
        {
            // A new mapping is added as another if-return pair above the final return. Its
            // position matters only if an input could equal the text tested by two branches.
            if (str == StringDecoder.Lookup(1722162927 ^ 1722090279))
            {
                return StringDecoder.Lookup(-657995218 << 5 ^ 419059720);
            }
            if (str == StringDecoder.Lookup(-1051640749 ^ -1051582029))
            {
                return StringDecoder.Lookup(1790461617 ^ 1790663505);
            }

            if (str == StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354411478))
            {
                return StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113979428);
            }
            if (str == StringDecoder.Lookup(-2055980039 >> 6 ^ -32059663))
            {
                return StringDecoder.Lookup(1553791176 ^ 1553983190);
            }

            if (str == StringDecoder.Lookup(2110435819 >> 3 ^ 263866371))
            {
                return StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897853754);
            }

            if (str == StringDecoder.Lookup(-27293061 ^ -27487195))
            {
                return StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587804885);
            }
            if (str == StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290743086))
            {
                return StringDecoder.Lookup(-2055980039 >> 6 ^ -32029819);
            }

            if (str == StringDecoder.Lookup(1923304432 ^ 1923110282))
            {
                return StringDecoder.Lookup(-903627286 ^ -903830640);
            }
            if (str == StringDecoder.Lookup(-2093659045 ^ -2093591809))
            {
                return StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253632356);
            }

            if (str == StringDecoder.Lookup(1503966762 ^ 1504159970))
            {
                return StringDecoder.Lookup(-435594563 << 1 ^ -871257166);
            }

            if (str == StringDecoder.Lookup(2010168083 << 2 ^ -549326170))
            {
                return StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421330766);
            }

            if (str == StringDecoder.Lookup(-2070242077 ^ -2070314471))
            {
                return StringDecoder.Lookup(2049848695 ^ 2049780621);
            }

            if (str == StringDecoder.Lookup(-435594563 << 1 ^ -871257488))
            {
                return StringDecoder.Lookup(2110435819 >> 3 ^ 263866679);
            }

            if (str == StringDecoder.Lookup(-1770700618 ^ -1770627156))
            {
                return StringDecoder.Lookup(-1397183281 ^ -1396984875);
            }

            if (str == StringDecoder.Lookup(604594785 ^ 604667219))
            {
                return StringDecoder.Lookup(-683519945 >> 4 ^ -42517967);
            }

            if (str == StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244734866))
            {
                return StringDecoder.Lookup(1243662825 >> 4 ^ 77665242);
            }

            if (str == StringDecoder.Lookup(-370340105 ^ -370273873))
            {
                return StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113979770);
            }

            if (str == StringDecoder.Lookup(1503966762 ^ 1504160078))
            {
                return StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077082140);
            }
            // Default result for any cell text not matched above.
            return StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076968252);
        }

        /// <summary>
        /// Five checks, the fourth accepting either of two inputs, then a default. Applied to
        /// Values[41].
        /// </summary>
        static object ConvertColumn41(string str)
        {
            if (str == StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1120968318))
            {
                return StringDecoder.Lookup(~-1009062741 ^ 1009094678);
            }
            if (str == StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1121125052))
            {
                return StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151605710);
            }
            if (str == StringDecoder.Lookup(-683519945 >> 4 ^ -42517833))
            {
                return StringDecoder.Lookup(1243662825 >> 4 ^ 77665066);
            }
            // Two inputs share one output here.
            if (str == StringDecoder.Lookup(~-1009062741 ^ 1009126540)
                || str == StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79593158))
            {
                return StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625665770);
            }
            if (str == StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587790885))
            {
                return StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1463024856);
            }
            // Fallback when none of the five checks match.
            return StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162932171);
        }

        /// <summary>
        /// Six single-input checks and a default, applied to Values[42].
        /// </summary>
        static object ConvertColumn42(string str)
        {
            if (str == StringDecoder.Lookup(1524631828 ^ 1524814148))
            {
                return StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290757656);
            }
            if (str == StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642508555))
            {
                return StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133318663);
            }
            if (str == StringDecoder.Lookup(2049848695 ^ 2049774627))
            {
                return StringDecoder.Lookup(2110435819 >> 3 ^ 263878505);
            }
            if (str == StringDecoder.Lookup(1743095623 ^ 1743169063))
            {
                return StringDecoder.Lookup(-446094225 >> 5 ^ -14129085);
            }
            if (str == StringDecoder.Lookup(-1282640977 ^ -1282452769))
            {
                return StringDecoder.Lookup(~1455519614 ^ -1455576591);
            }
            if (str == StringDecoder.Lookup(1524631828 ^ 1524814160))
            {
                return StringDecoder.Lookup(-1919908198 ^ -1919787298);
            }
            // Returned for any unmatched input.
            return StringDecoder.Lookup(-27293061 ^ -27438549);
        }

        /// <summary>
        /// Five single-input checks and a default, applied to Values[43].
        /// </summary>
        static object ConvertColumn43(string str)
        {
            if (str == StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121419018))
            {
                return StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278392956);
            }
            if (str == StringDecoder.Lookup(1705203789 ^ 1705015603))
            {
                return StringDecoder.Lookup(735564787 ^ 735376013);
            }
            if (str == StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884894634))
            {
                return StringDecoder.Lookup(unchecked(109938916 + 532364649) ^ 642508767);
            }
            if (str == StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79593398))
            {
                return StringDecoder.Lookup(~1455519614 ^ -1455576607);
            }
            if (str == StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140911958))
            {
                return StringDecoder.Lookup(unchecked(-(235476944)) ^ -235550320);
            }
            // Fallback for unmatched input.
            return StringDecoder.Lookup(~1830991101 ^ -1830841498);
        }

        /// <summary>
        /// Ten checks applied to Values[44]. The first seven each accept either of two inputs and
        /// the last three a single input. Each check returns a Lookup result, and anything else
        /// gets the default.
        /// </summary>
        static object ConvertColumn44(string str)
        {
            if (str == StringDecoder.Lookup(unchecked(-(896114700)) ^ -896082762)
                || str == StringDecoder.Lookup(~-2134051510 ^ 2133863193))
            {
                return StringDecoder.Lookup(1046630584 >> 6 ^ 16427246);
            }
            if (str == StringDecoder.Lookup(-628787289 >> 4 ^ -39094594)
                || str == StringDecoder.Lookup(-1051640749 ^ -1051583097))
            {
                return StringDecoder.Lookup(-1365633708 ^ -1365691264);
            }
            if (str == StringDecoder.Lookup(~1830991101 ^ -1830917860)
                || str == StringDecoder.Lookup(-236284921 >> 5 ^ -7571818))
            {
                return StringDecoder.Lookup(-1051640749 ^ -1051582875);
            }
            if (str == StringDecoder.Lookup(-993749654 << 5 ^ -1735291118)
                || str == StringDecoder.Lookup(-2070242077 ^ -2070299005))
            {
                return StringDecoder.Lookup(~2003121601 ^ -2003179426);
            }
            if (str == StringDecoder.Lookup(1884042494 ^ 1884231308)
                || str == StringDecoder.Lookup(404862922 ^ 404919620))
            {
                return StringDecoder.Lookup(-1397183281 ^ -1396994495);
            }
            if (str == StringDecoder.Lookup(-394553237 ^ -394740889)
                || str == StringDecoder.Lookup(~1659286962 ^ -1659213557))
            {
                return StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163087823);
            }
            if (str == StringDecoder.Lookup(1722162927 ^ 1722105209)
                || str == StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1463025544))
            {
                return StringDecoder.Lookup(1521682207 ^ 1521493217);
            }
            // From here on, each check compares against one input only.
            if (str == StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534012993))
            {
                return StringDecoder.Lookup(-486045973 ^ -486235497);
            }
            if (str == StringDecoder.Lookup(237625218 ^ 237697866))
            {
                return StringDecoder.Lookup(1743095623 ^ 1743168399);
            }
            if (str == StringDecoder.Lookup(-628787289 >> 4 ^ -39095700))
            {
                return StringDecoder.Lookup(-1983353770 ^ -1983166144);
            }
            // Default for anything not matched above.
            return StringDecoder.Lookup(-236284921 >> 5 ^ -7572212);
        }

        /// <summary>
        /// Five single-input checks and a default, applied to Values[45] in the detailed layout.
        /// </summary>
        static object ConvertColumn45(string str)
        {
            if (str == StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253633720))
            {
                return StringDecoder.Lookup(-628787289 >> 4 ^ -39095798);
            }
            if (str == StringDecoder.Lookup(1039846130 ^ 1039667850))
            {
                return StringDecoder.Lookup(-394553237 ^ -394706925);
            }
            if (str == StringDecoder.Lookup(-1770700618 ^ -1770625734))
            {
                return StringDecoder.Lookup(2029107516 ^ 2029165744);
            }
            if (str == StringDecoder.Lookup(~2103904859 ^ -2103824928))
            {
                return StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431036749);
            }
            if (str == StringDecoder.Lookup(~-1009062741 ^ 1009137392))
            {
                return StringDecoder.Lookup(1447767909 ^ 1447561921);
            }
            // Fallback for unmatched input.
            return StringDecoder.Lookup(-394553237 ^ -394706925);
        }

        /// <summary>
        /// Maps one input to one output and everything else to a default. Used for contact index 27
        /// and detailed index 50.
        /// </summary>
        static object ConvertColumn50(string str)
        {
            if (str == StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077096138))
            {
                return StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587790137);
            }
            // Default for any input other than the single recognised one.
            return StringDecoder.Lookup(-892737463 ^ -892650877);
        }

        #endregion


        #endregion

    }
}
