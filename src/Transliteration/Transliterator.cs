/*
 * Converts strings into text through fixed key tables, with every key and result except the empty
 * string taken from StringTable.StringDecoder.Lookup. Each conversion compares its argument by
 * value against looked-up keys and uses the result paired with the first key that matches.
 * ConvertLetter and ConvertPair work on short pieces, and ConvertSyllables pads its input before
 * splitting it between those two. ConvertLongNumber pads longer input and converts five
 * three-character groups through ConvertSyllables, adding looked-up suffixes and separators.
 * ConvertDate slices a ten-character string and joins ConvertLongNumber and ConvertDigit results;
 * no state is shared between calls.
 */
namespace Transliteration
{
    /// <summary>
    /// Declares no fields, so each method's output depends only on its argument and on what Lookup
    /// returns, and calls need no particular order.
    /// </summary>
    internal class Transliterator
    {
        /// <summary>
        /// Maps a string through a first-match chain of value comparisons. The whole argument is
        /// compared, so any length is accepted, but only an exact match with a key produces output.
        /// </summary>
        public string ConvertLetter(string a)
        {
            // Default result, returned unchanged when the argument matches none of the keys, so
            // unknown input gives an empty string instead of an error.
            string c = "";
            // The first key gives "", the same as the no-match default, but matching it still ends
            // the chain before any later key is tried.
            if (a == StringTable.StringDecoder.Lookup(-392576309 ^ -392575721))
            {
                c = "";
            }
            else if (a == StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 418994164))
            {
                c = StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897692544);
            }
            else if (a == StringTable.StringDecoder.Lookup(1503966762 ^ 1503963774))
            {
                c = StringTable.StringDecoder.Lookup(-1898013432 ^ -1898440296);
            }
            else if (a == StringTable.StringDecoder.Lookup(440674665 ^ 440677637))
            {
                c = StringTable.StringDecoder.Lookup(-1282640977 ^ -1282738383);
            }
            else if (a == StringTable.StringDecoder.Lookup(1674160567 ^ 1674163519))
            {
                c = StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140738652);
            }
            else if (a == StringTable.StringDecoder.Lookup(-1397183281 ^ -1397182357))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210809895);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826241877))
            {
                c = StringTable.StringDecoder.Lookup(-72017439 ^ -72114903);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133391773))
            {
                c = StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1061892972);
            }
            else if (a == StringTable.StringDecoder.Lookup(1503966762 ^ 1503963858))
            {
                c = StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087781434);
            }
            else if (a == StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085227835))
            {
                c = StringTable.StringDecoder.Lookup(-1919908198 ^ -1919548822);
            }
            // Only the single branch that matched has assigned c; an unmatched argument arrives
            // here still holding "".
            return c;
        }
        /// <summary>
        /// Uses the same first-match scheme as ConvertLetter over a much longer key list. Reading
        /// a.Length first means a null argument throws NullReferenceException before any
        /// comparison.
        /// </summary>
        public string ConvertPair(string a)
        {
            string c = "";
            // Empty input returns at once and never reaches the padding or the key chain.
            if (a.Length == 0)
            {
                return "";
            }
            // A one-character argument gets a looked-up prefix and is then matched only in that
            // padded form. For example, "x" is compared as prefix + "x", and the bare "x" is never
            // tested. ConvertSyllables always passes exactly two characters, so this branch
            // matters only for other callers.
            if (a.Length == 1)
            {
                a = StringTable.StringDecoder.Lookup(-486045973 ^ -486047433) + a;
            }
            // As in ConvertLetter, the first key gives "" explicitly and stops the chain with the
            // same value that no match would give.
            if (a == StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009064806))
            {
                c = "";
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534123249))
            {
                c = StringTable.StringDecoder.Lookup(-394553237 ^ -394453865);
            }
            else if (a == StringTable.StringDecoder.Lookup(-2104952222 ^ -2104907578))
            {
                c = StringTable.StringDecoder.Lookup(-370340105 ^ -370439181);
            }
            else if (a == StringTable.StringDecoder.Lookup(-903627286 ^ -903680082))
            {
                c = StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32287261);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534122953))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -896476448);
            }
            else if (a == StringTable.StringDecoder.Lookup(-213747162 ^ -213702502))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625951706);
            }
            else if (a == StringTable.StringDecoder.Lookup(-213747162 ^ -213702342))
            {
                c = StringTable.StringDecoder.Lookup(-1513721920 ^ -1514083606);
            }
            else if (a == StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014639825))
            {
                c = StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764534903);
            }
            else if (a == StringTable.StringDecoder.Lookup(-201847313 ^ -201761677))
            {
                c = StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77892002);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462882592))
            {
                c = StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549164790);
            }
            else if (a == StringTable.StringDecoder.Lookup(-213747162 ^ -213748516))
            {
                c = StringTable.StringDecoder.Lookup(1674160567 ^ 1674521849);
            }
            else if (a == StringTable.StringDecoder.Lookup(1524631828 ^ 1524631062))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785693018);
            }
            else if (a == StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 898054158))
            {
                c = StringTable.StringDecoder.Lookup(1698825688 ^ 1698988220);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462817636))
            {
                c = StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121169946);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290645854))
            {
                c = StringTable.StringDecoder.Lookup(1224177223 ^ 1223816133);
            }
            else if (a == StringTable.StringDecoder.Lookup(1447767909 ^ 1447764039))
            {
                c = StringTable.StringDecoder.Lookup(-1338301230 ^ -1338138304);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79516156))
            {
                c = StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -177116443);
            }
            else if (a == StringTable.StringDecoder.Lookup(-394553237 ^ -394553511))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587962169);
            }
            else if (a == StringTable.StringDecoder.Lookup(-903627286 ^ -903630128))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79420264);
            }
            else if (a == StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32120915))
            {
                c = StringTable.StringDecoder.Lookup(1553791176 ^ 1553628418);
            }
            else if (a == StringTable.StringDecoder.Lookup(-1189040691 ^ -1189043577))
            {
                c = StringTable.StringDecoder.Lookup(-1167675373 ^ -1168099893);
            }
            else if (a == StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087418762))
            {
                c = StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42819353);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625592736))
            {
                c = StringTable.StringDecoder.Lookup(-892737463 ^ -892375629);
            }
            else if (a == StringTable.StringDecoder.Lookup(1553791176 ^ 1553790890))
            {
                c = StringTable.StringDecoder.Lookup(-394553237 ^ -394453381);
            }
            else if (a == StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538892726))
            {
                c = StringTable.StringDecoder.Lookup(-655715979 ^ -655616173);
            }
            else if (a == StringTable.StringDecoder.Lookup(735564787 ^ 735566977))
            {
                c = StringTable.StringDecoder.Lookup(1524631828 ^ 1525059412);
            }
            else if (a == StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1062058182))
            {
                c = StringTable.StringDecoder.Lookup(1884042494 ^ 1883943590);
            }
            else if (a == StringTable.StringDecoder.Lookup(~235327713 ^ -235331428))
            {
                c = StringTable.StringDecoder.Lookup(-2070242077 ^ -2070144371);
            }
            else if (a == StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7382230))
            {
                c = StringTable.StringDecoder.Lookup(~-1009062741 ^ 1008965074);
            }
            else if (a == StringTable.StringDecoder.Lookup(1224177223 ^ 1224178133))
            {
                c = StringTable.StringDecoder.Lookup(~1830991101 ^ -1831088740);
            }
            else if (a == StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39298848))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326629633);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983807256))
            {
                c = StringTable.StringDecoder.Lookup(-392576309 ^ -392215433);
            }
            else if (a == StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39298864))
            {
                c = StringTable.StringDecoder.Lookup(-369521761 ^ -369160879);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785268670))
            {
                c = StringTable.StringDecoder.Lookup(-1983353770 ^ -1982928202);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983807232))
            {
                c = StringTable.StringDecoder.Lookup(264320394 ^ 264745848);
            }
            else if (a == StringTable.StringDecoder.Lookup(944915362 ^ 944917600))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021775055);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-(-543089302)) ^ 543142842))
            {
                c = StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16715358);
            }
            else if (a == StringTable.StringDecoder.Lookup(~-743672600 ^ 743627267))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 881901105);
            }
            else if (a == StringTable.StringDecoder.Lookup(1503966762 ^ 1504044158))
            {
                c = StringTable.StringDecoder.Lookup(~1659286962 ^ -1658860273);
            }
            else if (a == StringTable.StringDecoder.Lookup(944915362 ^ 944968222))
            {
                c = StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095703036);
            }
            else if (a == StringTable.StringDecoder.Lookup(~2003121601 ^ -2003068710))
            {
                c = StringTable.StringDecoder.Lookup(-72017439 ^ -72114551);
            }
            else if (a == StringTable.StringDecoder.Lookup(2110435819 >> 3 ^ 263718833))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133032499);
            }
            else if (a == StringTable.StringDecoder.Lookup(~2003121601 ^ -2003068134))
            {
                c = StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735120186);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151723950))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023230460);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054269357))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326629403);
            }
            else if (a == StringTable.StringDecoder.Lookup(1722162927 ^ 1722240251))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1463180208);
            }
            else if (a == StringTable.StringDecoder.Lookup(64147375 ^ 64199979))
            {
                c = StringTable.StringDecoder.Lookup(64147375 ^ 64243827);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893569100))
            {
                c = StringTable.StringDecoder.Lookup(1224177223 ^ 1223815607);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -896070208))
            {
                c = StringTable.StringDecoder.Lookup(~1659286962 ^ -1658863029);
            }
            else if (a == StringTable.StringDecoder.Lookup(404862922 ^ 404808910))
            {
                c = StringTable.StringDecoder.Lookup(404862922 ^ 405225430);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893484358))
            {
                c = StringTable.StringDecoder.Lookup(2030474622 ^ 2030050638);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431133605))
            {
                c = StringTable.StringDecoder.Lookup(-392576309 ^ -392213771);
            }
            else if (a == StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7469748))
            {
                c = StringTable.StringDecoder.Lookup(-1983353770 ^ -1982929920);
            }
            else if (a == StringTable.StringDecoder.Lookup(-1865673342 ^ -1865595106))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210807027);
            }
            else if (a == StringTable.StringDecoder.Lookup(2030474622 ^ 2030552314))
            {
                c = StringTable.StringDecoder.Lookup(371085336 ^ 370727070);
            }
            else if (a == StringTable.StringDecoder.Lookup(1743095623 ^ 1743050283))
            {
                c = StringTable.StringDecoder.Lookup(440674665 ^ 440574411);
            }
            else if (a == StringTable.StringDecoder.Lookup(2049848695 ^ 2049926155))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(-(-543089302)) ^ 542665258);
            }
            else if (a == StringTable.StringDecoder.Lookup(~1659286962 ^ -1659364383))
            {
                c = StringTable.StringDecoder.Lookup(371085336 ^ 370727116);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534123313))
            {
                c = StringTable.StringDecoder.Lookup(1524631828 ^ 1525055994);
            }
            else if (a == StringTable.StringDecoder.Lookup(~2103904859 ^ -2103859320))
            {
                c = StringTable.StringDecoder.Lookup(2030474622 ^ 2030050422);
            }
            else if (a == StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538850412))
            {
                c = StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113615618);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-(235476944)) ^ -235423140))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893353838);
            }
            else if (a == StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141814769))
            {
                c = StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42816451);
            }
            else if (a == StringTable.StringDecoder.Lookup(1561915210 ^ 1561968094))
            {
                c = StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897695318);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79559990))
            {
                c = StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095705548);
            }
            else if (a == StringTable.StringDecoder.Lookup(2030474622 ^ 2030553002))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1053843503);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462865450))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1163322653);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431133573))
            {
                c = StringTable.StringDecoder.Lookup(~-1871046682 ^ 1870881201);
            }
            else if (a == StringTable.StringDecoder.Lookup(440674665 ^ 440760421))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79419240);
            }
            else if (a == StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176767677))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893353876);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077200260))
            {
                c = StringTable.StringDecoder.Lookup(2030474622 ^ 2030050454);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421182716))
            {
                c = StringTable.StringDecoder.Lookup(-2070242077 ^ -2070145771);
            }
            else if (a == StringTable.StringDecoder.Lookup(-201847313 ^ -201761581))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151831620);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785223112))
            {
                c = StringTable.StringDecoder.Lookup(1521682207 ^ 1521847609);
            }
            else if (a == StringTable.StringDecoder.Lookup(-392576309 ^ -392653889))
            {
                c = StringTable.StringDecoder.Lookup(371085336 ^ 370727462);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1048027795))
            {
                c = StringTable.StringDecoder.Lookup(1790461617 ^ 1790889195);
            }
            else if (a == StringTable.StringDecoder.Lookup(-1865673342 ^ -1865595810))
            {
                c = StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32286053);
            }
            else if (a == StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42634185))
            {
                c = StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 419417932);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-(-543089302)) ^ 543141970))
            {
                c = StringTable.StringDecoder.Lookup(-1898013432 ^ -1898440786);
            }
            else if (a == StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095986622))
            {
                c = StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278110936);
            }
            else if (a == StringTable.StringDecoder.Lookup(-1397183281 ^ -1397096829))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431311825);
            }
            else if (a == StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538850196))
            {
                c = StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1539253818);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893569084))
            {
                c = StringTable.StringDecoder.Lookup(-2104952222 ^ -2104594276);
            }
            else if (a == StringTable.StringDecoder.Lookup(-1419697735 ^ -1419742307))
            {
                c = StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087780302);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021368795))
            {
                c = StringTable.StringDecoder.Lookup(-655715979 ^ -655615397);
            }
            else if (a == StringTable.StringDecoder.Lookup(~1659286962 ^ -1659364455))
            {
                c = StringTable.StringDecoder.Lookup(404862922 ^ 405224576);
            }
            else if (a == StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253513892))
            {
                c = StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897694816);
            }
            else if (a == StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 418911244))
            {
                c = StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569552700);
            }
            else if (a == StringTable.StringDecoder.Lookup(~1830991101 ^ -1831069194))
            {
                c = StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1539254090);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882337819))
            {
                c = StringTable.StringDecoder.Lookup(388064172 << 5 ^ -466944464);
            }
            else if (a == StringTable.StringDecoder.Lookup(1553791176 ^ 1553836340))
            {
                c = StringTable.StringDecoder.Lookup(-2070242077 ^ -2070145237);
            }
            else if (a == StringTable.StringDecoder.Lookup(1743095623 ^ 1743050139))
            {
                c = StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -232824812);
            }
            else if (a == StringTable.StringDecoder.Lookup(-1770700618 ^ -1770778142))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587965805);
            }
            else if (a == StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42633353))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(-(235476944)) ^ -235904054);
            }
            else if (a == StringTable.StringDecoder.Lookup(2030474622 ^ 2030552122))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210807955);
            }
            else if (a == StringTable.StringDecoder.Lookup(-1763110146 ^ -1763163966))
            {
                c = StringTable.StringDecoder.Lookup(~1659286962 ^ -1658861973);
            }
            else if (a == StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155864421))
            {
                c = StringTable.StringDecoder.Lookup(~1455519614 ^ -1455946563);
            }
            else if (a == StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893568996))
            {
                c = StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13777549);
            }
            else if (a == StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087499316))
            {
                c = StringTable.StringDecoder.Lookup(-1377291775 ^ -1376862617);
            }
            else if (a == StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 418911348))
            {
                c = StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023227422);
            }
            // Still "" when no key matched, so an unknown pair adds nothing to the text that
            // ConvertSyllables joins.
            return c;
        }
        /// <summary>
        /// Splits a padded string into its first character and the two characters after it. The
        /// first goes to ConvertLetter and the two go to ConvertPair, with a looked-up separator
        /// between them in some cases; characters past index 2 are ignored.
        /// </summary>
        public string ConvertSyllables(string a)
        {
            // Empty input returns "" before any padding, so it never reaches the Substring calls.
            if (a.Length == 0)
            {
                return "";
            }
            // The padding checks are plain ifs, not else-ifs. A one-character input gets this
            // prefix, and if that brings it to length two it also gets the length-two prefix at
            // the next check.
            if (a.Length == 1)
            {
                a = StringTable.StringDecoder.Lookup(~1659286962 ^ -1659288961) + a;
            }
            // The code below reads indices 0 through 2. Any string still shorter than three
            // characters after padding makes Substring throw ArgumentOutOfRangeException.
            if (a.Length == 2)
            {
                a = StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534202337) + a;
            }
            // An exact match on this key returns "" outright, so the letter, separator and pair
            // are all skipped.
            if (a == StringTable.StringDecoder.Lookup(-1763110146 ^ -1763107098))
            {
                return "";
            }
            // The separator stays "" unless both tests below pass.
            string c = "";
            // The separator is added only when the two-character tail differs from one key and the
            // first character differs from another. If either part equals its key, the converted
            // parts are joined directly. Trace: for "xyz" the tests compare "yz" and "x".
            if (a.Substring(1, 2) != StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421139862) && a.Substring(0, 1) != StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253560348))
            {
                c = StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7356056);
            }
            // The result is ConvertLetter on index 0, then the separator, then ConvertPair on
            // indices 1–2. For "xyz" that is ConvertLetter("x") + c + ConvertPair("yz"), and
            // either part may be "" when its key is unknown.
            return ConvertLetter(a.Substring(0, 1)) + c + ConvertPair(a.Substring(1, 2));
        }
        /// <summary>
        /// Reads the padded input as five three-character groups at offsets 0, 3, 6, 9 and 12. Each
        /// group that is not skipped is converted with ConvertSyllables. Every group but the last
        /// also gets its own looked-up suffix and possibly a separator, and a final two-character
        /// trim runs when the text ends with one key.
        /// </summary>
        public string ConvertLongNumber(string a)
        {
            // Output is built in one pass, from the group at offset 0 to the group at offset 12,
            // so the order of the text always follows the order of the groups.
            string c = "";
            // Empty input returns its own looked-up result rather than "", which differs from the
            // other methods.
            if (a.Length == 0)
            {
                return StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2076725736);
            }
            // The length checks run in sequence, so a prefixed string can also meet the next
            // check. For example, a prefix that adds one character takes length 1 to length 2, and
            // the string is prefixed again.
            if (a.Length == 1)
            {
                a = StringTable.StringDecoder.Lookup(-1983353770 ^ -1982930698) + a;
            }
            if (a.Length == 2)
            {
                a = StringTable.StringDecoder.Lookup(-394553237 ^ -394455893) + a;
            }
            if (a.Length == 3)
            {
                a = StringTable.StringDecoder.Lookup(-1397183281 ^ -1396826095) + a;
            }
            if (a.Length == 4)
            {
                a = StringTable.StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587964017) + a;
            }
            if (a.Length == 5)
            {
                a = StringTable.StringDecoder.Lookup(264320394 ^ 264747166) + a;
            }
            if (a.Length == 6)
            {
                a = StringTable.StringDecoder.Lookup(~1455519614 ^ -1455946323) + a;
            }
            if (a.Length == 7)
            {
                a = StringTable.StringDecoder.Lookup(-1770700618 ^ -1770795532) + a;
            }
            if (a.Length == 8)
            {
                a = StringTable.StringDecoder.Lookup(-1763110146 ^ -1762978748) + a;
            }
            if (a.Length == 9)
            {
                a = StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244968832) + a;
            }
            if (a.Length == 10)
            {
                a = StringTable.StringDecoder.Lookup(1863725817 ^ 1863368607) + a;
            }
            if (a.Length == 11)
            {
                a = StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134214593) + a;
            }
            if (a.Length == 12)
            {
                a = StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054270793) + a;
            }
            if (a.Length == 13)
            {
                a = StringTable.StringDecoder.Lookup(1224177223 ^ 1224179317) + a;
            }
            // Input of length 15 or more passes every check unchanged, and anything past index 14
            // is never read. Input still shorter than 15 after padding makes the Substring(3, 12)
            // or Substring(12, 3) calls throw ArgumentOutOfRangeException.
            if (a.Length == 14)
            {
                a = StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893517212) + a;
            }
            // An exact match on the whole padded string returns one fixed looked-up result before
            // any grouping.
            if (a == StringTable.StringDecoder.Lookup(2049848695 ^ 2049489143))
            {
                return StringTable.StringDecoder.Lookup(1561915210 ^ 1562272488);
            }
            // The group at offset 0 is skipped completely when it equals this key. Otherwise its
            // converted text is followed by a suffix.
            if (a.Substring(0, 3) != StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290646112))
            {
                c = c + ConvertSyllables(a.Substring(0, 3)) + StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79418234);
                // A separator follows the first group only when the twelve characters at indices
                // 3–14 differ from one key and the three at indices 3–5 differ from another.
                if (a.Substring(3, 12) != StringTable.StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830729759) && a.Substring(3, 3) != StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141735309))
                {
                    c += StringTable.StringDecoder.Lookup(-1282640977 ^ -1282736619);
                }
            }
            // The group at offset 3 follows the same pattern. It gets a separator when the nine
            // characters from index 6 differ from a key.
            if (a.Substring(3, 3) != StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408742063))
            {
                c = c + ConvertSyllables(a.Substring(3, 3)) + StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569551234);
                if (a.Substring(6, 9) != StringTable.StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826401465))
                {
                    c += StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625953600);
                }
            }
            else if (a.Substring(0, 3) != StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421138880))
            {
                c += StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897694418);
            }
            // The group at offset 6 adds a separator only when the six characters at indices 9–14
            // differ from a key.
            if (a.Substring(6, 3) != StringTable.StringDecoder.Lookup(-486045973 ^ -486044941))
            {
                c = c + ConvertSyllables(a.Substring(6, 3)) + StringTable.StringDecoder.Lookup(-1865673342 ^ -1865770900);
                if (a.Substring(9, 6) != StringTable.StringDecoder.Lookup(1224177223 ^ 1223818001))
                {
                    c += StringTable.StringDecoder.Lookup(-394553237 ^ -394455599);
                }
            }
            // The group at offset 9 tests only the final group, indices 12–14, to decide on its
            // separator.
            if (a.Substring(9, 3) != StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409171975))
            {
                c = c + ConvertSyllables(a.Substring(9, 3)) + StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133035245);
                // Passing this test means the final group at offset 12 differs from the key, and
                // only then does the group at offset 9 get the separator below.
                if (a.Substring(12, 3) != StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054270793))
                {
                    c += StringTable.StringDecoder.Lookup(~235327713 ^ -234904924);
                }
            }
            // The final group at offset 12 adds only its converted text, with no suffix or
            // separator after it.
            if (a.Substring(12, 3) != StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39298206))
            {
                c += ConvertSyllables(a.Substring(12, 3));
            }
            // When the built text ends with this key, exactly two characters are cut from its end.
            // For example, a 20-character result ending in the key comes back as its first 18
            // characters.
            if (c.EndsWith(StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63170990)))
            {
                return c.Substring(0, c.Length - 2);
            }
            // If every group was skipped and nothing else was appended, this is "", since c
            // started empty.
            return c;
        }
        /// <summary>
        /// Returns the looked-up result for the first key equal to the argument. Unmatched input
        /// gets a fixed fallback lookup instead of the "" default that ConvertLetter and
        /// ConvertPair use.
        /// </summary>
        public string ConvertDigit(string a)
        {
            // Each test returns at once, so the order matters only if two keys are equal. There is
            // no padding, so the two-character slice from ConvertDate is matched exactly as given.
            if (a == StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290595468))
            {
                return StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1420974504);
            }
            if (a == StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155864797))
            {
                return StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210807439);
            }
            if (a == StringTable.StringDecoder.Lookup(1503966762 ^ 1504044142))
            {
                return StringTable.StringDecoder.Lookup(~-1085234736 ^ 1084870665);
            }
            if (a == StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009009312))
            {
                return StringTable.StringDecoder.Lookup(-1919908198 ^ -1919547218);
            }
            if (a == StringTable.StringDecoder.Lookup(-1898013432 ^ -1897934924))
            {
                return StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735122050);
            }
            if (a == StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16308830))
            {
                return StringTable.StringDecoder.Lookup(1722162927 ^ 1721798819);
            }
            if (a == StringTable.StringDecoder.Lookup(1503966762 ^ 1504044758))
            {
                return StringTable.StringDecoder.Lookup(-1513721920 ^ -1514085988);
            }
            if (a == StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278165892))
            {
                return StringTable.StringDecoder.Lookup(237625218 ^ 237982180);
            }
            if (a == StringTable.StringDecoder.Lookup(-1865673342 ^ -1865606956))
            {
                return StringTable.StringDecoder.Lookup(264320394 ^ 264748024);
            }
            if (a == StringTable.StringDecoder.Lookup(~-1871046682 ^ 1871046371))
            {
                return StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625952902);
            }
            if (a == StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134050231))
            {
                return StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79417426);
            }
            if (a == StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014723367))
            {
                return StringTable.StringDecoder.Lookup(-1898013432 ^ -1898441832);
            }
            // Fallback for any argument that matches no key, including an empty string.
            return StringTable.StringDecoder.Lookup(-201847313 ^ -201424015);
        }
        /// <summary>
        /// Builds text from fixed positions in a ten-character string. Characters 8–9 go to
        /// ConvertLongNumber, characters 5–6 to ConvertDigit, and either characters 2–3 or 0–3 to
        /// ConvertLongNumber, with looked-up separators between them. Indices 4 and 7 are never
        /// read.
        /// </summary>
        public string ConvertDate(string a)
        {
            // Any length other than ten returns one fixed looked-up result, so the slices below
            // stay in range. A null argument still throws on the Length read.
            if (a.Length != 10)
            {
                return StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569551592);
            }
            // The default form uses only the two characters at indices 2–3 from the leading four.
            // Each two-character slice is padded inside ConvertLongNumber before it is grouped.
            string c = ConvertLongNumber(a.Substring(8, 2)) + StringTable.StringDecoder.Lookup(1039846130 ^ 1039852192) + ConvertDigit(a.Substring(5, 2)) + StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77735116) + ConvertLongNumber(a.Substring(2, 2));
            // The leading four characters are parsed as an integer. Above 1399, the whole
            // four-character slice replaces the two-character one. Trace: "1400" parses to 1400
            // and selects Substring(0, 4), while "1399" is not greater than 1399, so "99" from
            // indices 2–3 is kept. int.Parse throws FormatException when these characters are not
            // an integer.
            if (int.Parse(a.Substring(0, 4)) > 1399)
            {
                // The separators here come from different Lookup calls than in the default form,
                // so the two forms can differ in more than the leading slice.
                c = ConvertLongNumber(a.Substring(8, 2)) + StringTable.StringDecoder.Lookup(2029107516 ^ 2029097326) + ConvertDigit(a.Substring(5, 2)) + StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233192556) + ConvertLongNumber(a.Substring(0, 4));
            }
            // Returns the default form unless the parsed value exceeded 1399, in which case the
            // rebuilt form replaced it.
            return c;
        }
    }
}
