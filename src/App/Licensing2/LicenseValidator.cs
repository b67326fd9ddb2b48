/*
 * Decides whether an integer value a may be acted on, through four public static checks that each
 * return a bool. Each check refuses one fixed value of a up front; ValidateModuleAccess does so
 * for every software except Loan. It then walks a series of tests chosen by
 * App.Licensing.AppConfiguration.SelectedSoftware. Most tests pass two strings from
 * StringTable.StringDecoder.Lookup and a to Database.DatabaseHelper. Three private helpers instead
 * run a count query on MainConnection. The first test that fires shows an informational
 * MessageBoxFa with an OK button and returns false, so one call shows at most one message.
 * ApplyMenuRestrictions separately runs a fixed, partly software-dependent series of SQL
 * statements.
 */
namespace App.Licensing2
{
    /// <summary>
    /// Derives from Database.DatabaseHelper but keeps no state of its own. Every member shown is
    /// static and reaches the helper's static members through the full type name, so callers never
    /// need an instance of this class.
    /// </summary>
    internal class LicenseValidator : Database.DatabaseHelper
    {
        /// <summary>
        /// Returns true only when a clears every check that applies to the current
        /// SelectedSoftware. The first check that fires shows its message and returns false, so
        /// later checks and their queries never run. The Lookup keys are int constant expressions:
        /// +, -, &lt;&lt; and &gt;&gt; bind tighter than ^, so each key's arithmetic or shift is
        /// done first and the result XORed with the last constant. With nothing in use, AS runs 34
        /// IsValueInUse calls, AccountingPlus 28, Accounting 20, Inventory 11, and Bourse and Coin
        /// 8 each.
        /// </summary>
        public static bool ValidateLicense(int a)
        {
            // The value 1 is refused before any database work, whatever SelectedSoftware is, so a
            // = 1 gives false here even when nothing would be found in use.
            if (a == 1)
            {
                // Every rejection in this file has the same shape: two looked-up strings, an OK
                // button and the Information icon. The box's result is ignored, and false is
                // returned right after it closes.
                ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79431084), StringTable.StringDecoder.Lookup(-1983353770 ^ -1983354206), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // Gated by no software condition, so this is the first database test for any a other
            // than 1. A true result from the helper for this string pair and a ends validation
            // with false.
            if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(264320394 ^ 264371982), StringTable.StringDecoder.Lookup(1923304432 ^ 1923223576), a))
            {
                // The unchecked wrapper lets -1616192384 - 2144574531, whose exact value lies
                // below int.MinValue, wrap to a 32-bit key. In a checked constant context that
                // expression would not compile.
                ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(-1616192384 - 2144574531) ^ 534125513), StringTable.StringDecoder.Lookup(1553791176 ^ 1553792572), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // Only Accounting, AccountingPlus and AS reach this test. Each condition in this
            // method compares SelectedSoftware once per listed value, so moving a software into or
            // out of a group means editing that group's chain of equality tests.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // This test runs only after the unconditional test above came back false, so its
                // query is skipped whenever that one already rejected a.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893571608), StringTable.StringDecoder.Lookup(~307172915 ^ -307121628), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-392576309 ^ -392651115), StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569647796), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // This group lists eight software values, the widest set in this method. It is the
            // only gated group that Inventory, Order, Factor and Taxpayer share, and for Order it
            // is one of only two gated tests.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Inventory || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Factor || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Asset || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Taxpayer || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // This is the single test in this group. Its result decides rejection for all
                // eight listed software values alike.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-394553237 ^ -394607403), StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893571504), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42632749), StringTable.StringDecoder.Lookup(-1919908198 ^ -1919909778), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Accounting, AccountingPlus, Finance, Loan, Check and AS pass through two tests here
            // in order. The second runs only when the first is clear.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Finance || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Loan || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Check || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077196374), StringTable.StringDecoder.Lookup(1790461617 ^ 1790516569), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-370340105 ^ -370388019), StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244806178), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // Both strings of this message differ from the previous test's, so the dialog
                // shows which of the two tests stopped a.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(1722162927 ^ 1722237815), StringTable.StringDecoder.Lookup(~235327713 ^ -235375370), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-1189040691 ^ -1188958111), StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538894380), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // The same four values (Finance, Accounting, AccountingPlus, AS) gate the
            // HasLinkedModuleRecords count in ValidateModuleAccess. Here the test is a single
            // IsValueInUse call instead.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Finance || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(1561915210 ^ 1561964908), StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63269635), a))
                {
                    // The second string uses the same key expression, ~2003121601 ^ -2003120950,
                    // as the first rejection in the AccountingPlus/Inventory group below, so both
                    // dialogs share that text.
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(1743095623 ^ 1743051135), StringTable.StringDecoder.Lookup(~2003121601 ^ -2003120950), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Five tests for Accounting, AccountingPlus, Factor, Asset, Taxpayer and AS. The
            // second and third call IsValueInUseWithFilter, which takes a fourth looked-up string
            // after a.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Factor || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Asset || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Taxpayer || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-1865673342 ^ -1865594068), StringTable.StringDecoder.Lookup(-201847313 ^ -201763321), a))
                {
                    // This second string's key, -1919908198 ^ -1919909778, recurs in several
                    // rejections across the file. Identical text there therefore does not tell the
                    // checks apart; the first string does.
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764454909), StringTable.StringDecoder.Lookup(-1919908198 ^ -1919909778), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // The filter string's key starts from the same constant, 237625218, as the second
                // argument but XORs a different value, so Lookup receives a different key for
                // each.
                if (Database.DatabaseHelper.IsValueInUseWithFilter(StringTable.StringDecoder.Lookup(-2104952222 ^ -2104908474), StringTable.StringDecoder.Lookup(237625218 ^ 237536362), a, StringTable.StringDecoder.Lookup(237625218 ^ 237535410)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(1039846130 ^ 1039898006), StringTable.StringDecoder.Lookup(-2104952222 ^ -2104951658), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // Second filtered test, with its own pair and filter. It runs only after the first
                // filtered test came back false.
                if (Database.DatabaseHelper.IsValueInUseWithFilter(StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162949549), StringTable.StringDecoder.Lookup(-392576309 ^ -392652509), a, StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141813317)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(237625218 ^ 237551488), StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290647732), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // The second argument uses the key expression -2037723214 + 1606512453 ^
                // -431135457, which also appears in the Finance/Loan group and the Bourse/Coin
                // group. Those calls pass the same second string and differ only in the first.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-657995218 << 5 ^ 418915766), StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431135457), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021373249), StringTable.StringDecoder.Lookup(-1919908198 ^ -1919909778), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // Last test of this group. After it, Factor and Taxpayer meet no further gated
                // test in this method, only the unconditional one near the end.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-486045973 ^ -486086673), StringTable.StringDecoder.Lookup(1884042494 ^ 1884122902), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77819278), StringTable.StringDecoder.Lookup(~2103904859 ^ -2103905456), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Six sequential tests for Accounting, AccountingPlus, Finance, Loan and AS. Check is
            // absent here, unlike in the earlier Finance/Loan/Check group, so Check skips all six.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Finance || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Loan || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // The key -2055980039 >> 6 is an arithmetic shift of a negative constant, so the
                // sign bit is kept before the XOR.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32198303), StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155862929), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(-(-1054271825)) ^ 1054312649), StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233181902), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // ~-2134051510 is the bitwise complement of a negative constant and is evaluated
                // before the XOR like the other unary operators.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077211778), StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134004061), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(~235327713 ^ -235385582), StringTable.StringDecoder.Lookup(440674665 ^ 440676253), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // Here unchecked wraps the whole condition. Both key sums inside fit in int, so it
                // changes no value in this call.
                if (unchecked(Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(702406028 - -182414508 ^ 884746326), StringTable.StringDecoder.Lookup(-2037723214 + 1606512453 ^ -431135457), a)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(1863725817 ^ 1863798907), StringTable.StringDecoder.Lookup(1224177223 ^ 1224175795), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // Fourth of six in this group. Each one runs only if every earlier test in the
                // method that applied came back false.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-88607531 ^ -88697281), StringTable.StringDecoder.Lookup(-1397183281 ^ -1397098713), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(148904906 ^ 148994352), StringTable.StringDecoder.Lookup(-213747162 ^ -213746478), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // The first key shifts -796405615 << 6 like a message key in the Accounting-only
                // group, but XORs another constant, so Lookup gets a different key.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-1419697735 ^ -1419754779), StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569737128), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095974338), StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63267556), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // Closes the Finance/Loan group. For Loan, only the Loan/AS test and the
                // unconditional test remain after this.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32197851), StringTable.StringDecoder.Lookup(-2093659045 ^ -2093738061), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625517862), StringTable.StringDecoder.Lookup(-1377291775 ^ -1377291019), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Accounting, AccountingPlus, Check and AS. For Check this is the last gated group, so
            // Check runs six tests in total: the first unconditional one, two in the
            // Finance/Loan/Check group, these two, and the unconditional one near the end.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Check || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884747782), StringTable.StringDecoder.Lookup(~1830991101 ^ -1831071510), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(944915362 ^ 944973814), StringTable.StringDecoder.Lookup(~1455519614 ^ -1455518091), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // 2010168083 << 2 shifts bits out of the top of the int, which C# allows in a
                // constant shift without overflow checking.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549222158), StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530391693), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-1397183281 ^ -1397110755), StringTable.StringDecoder.Lookup(~235327713 ^ -235329046), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Eight tests for AccountingPlus, Inventory and AS. Plain Accounting is not listed, so
            // this is the one group in this method where Accounting and AccountingPlus part ways.
            // Example: with nothing in use, Accounting returns true after 20 calls and
            // AccountingPlus after the same 20 plus these 8.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Inventory || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // For Inventory this is the second gated test, after the eight-value group above.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009022568), StringTable.StringDecoder.Lookup(~-1871046682 ^ 1870967793), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356005482), StringTable.StringDecoder.Lookup(~2003121601 ^ -2003120950), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-1898013432 ^ -1897924422), StringTable.StringDecoder.Lookup(2065457693 ^ 2065512949), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(~1659286962 ^ -1659359245), StringTable.StringDecoder.Lookup(2030474622 ^ 2030474122), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162939055), StringTable.StringDecoder.Lookup(1224177223 ^ 1224093103), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354261986), StringTable.StringDecoder.Lookup(-1770700618 ^ -1770699198), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // The second key 1175111913 + -765940938 stays inside int range. The unchecked
                // wrapper around it has no effect on the value.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(237625218 ^ 237549874), StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409087991), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(1561915210 ^ 1561954696), StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39300722), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871116218), StringTable.StringDecoder.Lookup(-370340105 ^ -370387681), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-213747162 ^ -213705368), StringTable.StringDecoder.Lookup(-1377291775 ^ -1377291019), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // The unchecked wrapper covers both key expressions inside the call. Their sums
                // fit in int, so the keys are the same with or without it.
                if (unchecked(Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-1889134267 - -1058309114 ^ -830735623), StringTable.StringDecoder.Lookup(79759085 + 1131213744 ^ 1210884469), a)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-213747162 ^ -213705218), StringTable.StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354220836), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // Seventh of eight. The helper gets a fresh string pair and the same a as every
                // other test.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(735564787 ^ 735493047), StringTable.StringDecoder.Lookup(1553791176 ^ 1553834784), a))
                {
                    // The unchecked block wraps only the message call's key arithmetic. The return
                    // false after it still runs as in every other branch.
                    unchecked
                    {
                        ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-(-79519446) ^ 79443584), StringTable.StringDecoder.Lookup(-(-1462819958) ^ 1462819458), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    }
                    return false;
                }
                // Last test in the AccountingPlus/Inventory group. For Inventory, only the
                // unconditional test near the end follows.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(64147375 ^ 64202605), StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462863774), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39239770), StringTable.StringDecoder.Lookup(-1898013432 ^ -1898013700), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // The && short-circuits: the helper is called only when SelectedSoftware is Order. For
            // any other value the condition is false without a database call.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order && Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077209662), StringTable.StringDecoder.Lookup(1447767909 ^ 1447720077), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(2029107516 ^ 2029047912), StringTable.StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79517730), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // Bourse and Coin share five tests here, then each gets one of its own. Neither is
            // listed in any earlier group, so for them this block comes straight after the first
            // unconditional test.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Bourse || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
            {
                // Coin and Bourse reach this as their second database test overall.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023739616), StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538848568), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-1123098292 ^ -1123041892), StringTable.StringDecoder.Lookup(~-1014725678 ^ 1014725337), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -14018675), StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77813622), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-213747162 ^ -213707886), StringTable.StringDecoder.Lookup(1863725817 ^ 1863726093), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149434499), StringTable.StringDecoder.Lookup(-394553237 ^ -394607741), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134007975), StringTable.StringDecoder.Lookup(~-743672600 ^ 743673315), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // The wrapper admits -1616192384 - 2144574531, which overflows int and wraps. The
                // second key, -(-1785267724), is plain negation within range.
                if (unchecked(Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-1616192384 - 2144574531 ^ 534127027), StringTable.StringDecoder.Lookup(-(-1785267724) ^ 1785224676), a)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356004092), StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530349969), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // Shares its second string with the calls in the Factor/Asset/Taxpayer group and
                // the Finance/Loan group noted above.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-690839235 ^ -690765625), StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431135457), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133467953), StringTable.StringDecoder.Lookup(~-1085234736 ^ 1085233371), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // Inside the shared Bourse/Coin block, this re-check narrows the test to Bourse
                // alone. Coin short-circuits past it without a query.
                if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Bourse && Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-236284921 >> 5 ^ -7455120), StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549210204), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(2030474622 ^ 2030567326), StringTable.StringDecoder.Lookup(-1865673342 ^ -1865673866), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // The Coin-only counterpart of the Bourse test above. Each of the two software
                // values therefore runs six tests in this block when all are clear.
                if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Coin && Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-1365633708 ^ -1365554996), StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140795678), a))
                {
                    unchecked
                    {
                        ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(634816041 + -1925465201 ^ -1290589448), StringTable.StringDecoder.Lookup(1393867502 + -768275444 ^ 625590286), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    }
                    return false;
                }
            }
            // Loan and AS only. For Loan this is the last gated test; Loan runs eleven tests in
            // total.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Loan || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // 79759085 + 1131213744 fits in int, so the unchecked wrapper leaves this key
                // unchanged.
                if (unchecked(Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(79759085 + 1131213744 ^ 1210880319), StringTable.StringDecoder.Lookup(-(-1021414343) ^ 1021366319), a)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-2093659045 ^ -2093733919), StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121531290), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // An AS-only test. The short-circuit means no other software value queries this pair.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS && Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-1189040691 ^ -1188970021), StringTable.StringDecoder.Lookup(944915362 ^ 944969802), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(~-1871046682 ^ 1870955579), StringTable.StringDecoder.Lookup(1243662825 >> 4 ^ 77728362), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // Gated by no software condition, so every SelectedSoftware value reaches it once all
            // earlier tests that applied are clear. That includes values named in no condition,
            // for which this and the first unconditional test are the only database checks.
            if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253521220), StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087497520), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(-(235476944)) ^ -235436888), StringTable.StringDecoder.Lookup(-1770700618 ^ -1770699198), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // Asset and AS only, and the final group. Asset runs twelve tests in all: both
            // unconditional ones, the eight-value group, the Factor/Asset/Taxpayer group and these
            // four.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Asset || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-88607531 ^ -88696791), StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42631445), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(~1659286962 ^ -1659365869), StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244806178), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // This and the next test pass the same second string (same key, -1919908198 ^
                // -1919820430) with different first strings.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-1919908198 ^ -1919816818), StringTable.StringDecoder.Lookup(-1919908198 ^ -1919820430), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408783261), StringTable.StringDecoder.Lookup(-1365633708 ^ -1365634144), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549223976), StringTable.StringDecoder.Lookup(-1919908198 ^ -1919820430), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735147284), StringTable.StringDecoder.Lookup(-2104952222 ^ -2104951658), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // The second key 1962036376 ^ -915712186 ^ -1114095562 has two XORs. ^ is
                // left-associative, so the first pair is combined before the third constant.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-1167675373 ^ -1167598069), StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114095562), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(1790461617 ^ 1790519429), StringTable.StringDecoder.Lookup(-1051640749 ^ -1051641177), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Reached only when no test that applied fired. Success shows no message.
            return true;
        }
        /// <summary>
        /// Follows the ValidateLicense pattern with its own string pairs plus one count query. None
        /// of its database tests runs for every software value, so a SelectedSoftware named in no
        /// condition returns true for any a except 1. Example: Loan with a = 1 passes the first
        /// test, runs the six Finance/Loan tests and the Loan/AS test, then returns true if none
        /// fires.
        /// </summary>
        public static bool ValidateModuleAccess(int a)
        {
            // The value 1 is refused for every software except Loan. Under Loan, a = 1 goes on
            // into the database tests.
            if (App.Licensing.AppConfiguration.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Loan && a == 1)
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-1365633708 ^ -1365541892), StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253560628), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // Five tests for Accounting, AccountingPlus, Factor, Asset, Taxpayer and AS. The
            // second and third pass a fourth filter string to IsValueInUseWithFilter.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Factor || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Asset || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Taxpayer || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-1989882370 << 5 ^ 748216686), StringTable.StringDecoder.Lookup(-2104952222 ^ -2105003802), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-392576309 ^ -392647229), StringTable.StringDecoder.Lookup(2065457693 ^ 2065458409), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // The key 1393867502 + -768275444 stays in int range. The filter key ~-743672600 ^
                // 743625767 complements a negative constant before the XOR.
                if (Database.DatabaseHelper.IsValueInUseWithFilter(StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625514974), StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253610820), a, StringTable.StringDecoder.Lookup(~-743672600 ^ 743625767)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290588472), StringTable.StringDecoder.Lookup(1524631828 ^ 1524633568), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // Second filtered test. It runs only when the first one came back false.
                if (Database.DatabaseHelper.IsValueInUseWithFilter(StringTable.StringDecoder.Lookup(-1377291775 ^ -1377211099), StringTable.StringDecoder.Lookup(1884042494 ^ 1884094074), a, StringTable.StringDecoder.Lookup(~1455519614 ^ -1455433903)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(1722162927 ^ 1722249527), StringTable.StringDecoder.Lookup(-1167675373 ^ -1167673625), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // Both subtractions, -1616192384 - 2144574531 and -1382274218 - 1749794509, fall
                // below int.MinValue. The unchecked wrapper is what lets them compile and wrap to
                // 32-bit keys.
                if (unchecked(Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-1616192384 - 2144574531 ^ 534126667), StringTable.StringDecoder.Lookup(-1382274218 - 1749794509 ^ 1162913293), a)))
                {
                    unchecked
                    {
                        ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-(1421137832) ^ -1421191152), StringTable.StringDecoder.Lookup(1175111913 + -765940938 ^ 409170667), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    }
                    return false;
                }
                // Last test of the five-value group. For Factor and Taxpayer, nothing after it
                // applies in this method.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-903627286 ^ -903684882), StringTable.StringDecoder.Lookup(-1397183281 ^ -1397201333), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-394553237 ^ -394598231), StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290647732), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Six sequential tests for Accounting, AccountingPlus, Finance, Loan and AS. For Loan
            // these are six of its seven database tests here.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Finance || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Loan || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // The first key chains two XORs left to right: -898919078 ^ -1269154 is taken
                // first, then XORed with 897996426.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897996426), StringTable.StringDecoder.Lookup(1923304432 ^ 1923318132), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(371085336 ^ 371138852), StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047983603), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983751488), StringTable.StringDecoder.Lookup(-88607531 ^ -88654255), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -233268644), StringTable.StringDecoder.Lookup(-690839235 ^ -690837559), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087495350), StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1113992870), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(440674665 ^ 440752273), StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176690765), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409081589), StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530363361), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(~1616439396 ^ -1616484921), StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1062056268), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(~307172915 ^ -307131760), StringTable.StringDecoder.Lookup(~2103904859 ^ -2103951584), a))
                {
                    // The second string uses the key 73785375 + 1171020471 ^ 1244806178, which
                    // recurs in other rejections across the file, so the dialogs share that text.
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253522814), StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244806178), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-369521761 ^ -369563563), StringTable.StringDecoder.Lookup(-201847313 ^ -201799829), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210878341), StringTable.StringDecoder.Lookup(-2070242077 ^ -2070242793), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Accounting, AccountingPlus, Check and AS. For Check these two are the only database
            // tests in this method.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Check || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // This second string uses the same key expression as the first test of the
                // AccountingPlus/Inventory group below.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764445051), StringTable.StringDecoder.Lookup(1722162927 ^ 1722209387), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121576988), StringTable.StringDecoder.Lookup(237625218 ^ 237623670), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -14013027), StringTable.StringDecoder.Lookup(-1123098292 ^ -1123144760), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(38863616 ^ 170113685 ^ 141806153), StringTable.StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785266424), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // In place of IsValueInUse, this group asks HasLinkedModuleRecords for a row count.
            // That helper opens the connection itself before its query and closes it after.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Finance || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // Any count above zero rejects a. Zero lets the remaining groups run.
                if (HasLinkedModuleRecords(a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(~2103904859 ^ -2103868954), StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39300722), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Four tests for AccountingPlus, Inventory and AS. Inventory reaches only this group
            // after the opening test on a.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Inventory || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-690839235 ^ -690764799), StringTable.StringDecoder.Lookup(1722162927 ^ 1722209387), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735140876), StringTable.StringDecoder.Lookup(~1616439396 ^ -1616440977), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(~-1009062741 ^ 1009022694), StringTable.StringDecoder.Lookup(-72017439 ^ -71969947), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151731026), StringTable.StringDecoder.Lookup(1743095623 ^ 1743094195), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // 1683668115 - 550275410 fits in int; -1335273570 - 688382976 goes below
                // int.MinValue and wraps, which the unchecked wrapper allows.
                if (unchecked(Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(1683668115 - 550275410 ^ 1133466983), StringTable.StringDecoder.Lookup(-1335273570 - 688382976 ^ -2023638758), a)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431142005), StringTable.StringDecoder.Lookup(1722162927 ^ 1722161179), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-392576309 ^ -392649605), StringTable.StringDecoder.Lookup(unchecked(1175111913 + -765940938) ^ 409190043), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(-(1421137832)) ^ -1421189718), StringTable.StringDecoder.Lookup(404862922 ^ 404861246), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // The short-circuit keeps the query from running for anything but Order. This is
            // Order's only database test in this method.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order && Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1462875440), StringTable.StringDecoder.Lookup(-1397183281 ^ -1397106009), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(~-2096063659 ^ 2095977174), StringTable.StringDecoder.Lookup(1524631828 ^ 1524633568), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // Four tests shared by Bourse and Coin, then a Bourse-only test. Coin therefore runs
            // four database tests here and Bourse five.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Bourse || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
            {
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-1377291775 ^ -1377211217), StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155965181), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(~235327713 ^ -235382330), StringTable.StringDecoder.Lookup(-1419697735 ^ -1419696307), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-394553237 ^ -394606769), StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63240815), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-1513721920 ^ -1513678606), StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155916941), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // 1046630584 >> 6 shifts a positive constant, so zeros fill the vacated high bits
                // before the XOR.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(1046630584 >> 6 ^ 16312524), StringTable.StringDecoder.Lookup(1039846130 ^ 1039794294), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893577568), StringTable.StringDecoder.Lookup(-1898013432 ^ -1898013700), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(2010168083 << 2 ^ -549220938), StringTable.StringDecoder.Lookup(-1365633708 ^ -1365581872), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-213747162 ^ -213709398), StringTable.StringDecoder.Lookup(-1919908198 ^ -1919909778), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // The re-check on Bourse inside the Bourse/Coin block lets Coin skip this query.
                if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Bourse && Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-72017439 ^ -72060111), StringTable.StringDecoder.Lookup(-1763110146 ^ -1763059590), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(1674160567 ^ 1674108511), StringTable.StringDecoder.Lookup(1524631828 ^ 1524633568), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Loan and AS only. For Loan this is the final test in this method.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Loan || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(1698825688 ^ 1698918010), StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39281154), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785232968), StringTable.StringDecoder.Lookup(-1419697735 ^ -1419696307), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // An AS-only test. Its message call sits in an unchecked block whose key sums fit in
            // int, so the block changes no value.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS && Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(371085336 ^ 371145742), StringTable.StringDecoder.Lookup(237625218 ^ 237573382), a))
            {
                unchecked
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-755438391 + 1637698646 ^ 882327939), StringTable.StringDecoder.Lookup(1716420361 + -732611663 ^ 983809102), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                }
                return false;
            }
            // The last group, for Asset and AS. Asset runs eight database tests in this method:
            // five in the first group and this one.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Asset || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-1911792827 ^ -1911736623), StringTable.StringDecoder.Lookup(~1616439396 ^ -1616388833), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(604594785 ^ 604510875), StringTable.StringDecoder.Lookup(-993749654 << 5 ^ -1735218252), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Reached only when no test that applied fired. As elsewhere, success shows nothing.
            return true;
        }
        /// <summary>
        /// Counts rows tied to a with one scalar query. The connection is opened just before and
        /// closed just after that query.
        /// </summary>
        private static bool HasLinkedModuleRecords(int a)
        {
            // OpenConnection must run before the scalar query. MainConnection is closed again
            // after it, through a cast to System.Data.Common.DbConnection.
            ValdaLor.Code.Utils.OpenConnection();
            // The SQL text is a looked-up fragment, a, a second fragment, then a again. For a = 42
            // the digits 42 appear after each fragment, and a negative a keeps its minus sign. The
            // scalar result is cast to int.
            int c = (int)Database.DatabaseHelper.ExecuteScalarSql(StringTable.StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278155642) + a.ToString() + StringTable.StringDecoder.Lookup(1790461617 ^ 1790525251) + a.ToString());
            ((System.Data.Common.DbConnection)Database.DatabaseHelper.MainConnection).Close();
            // Only a count above zero means linked rows. Zero or a negative result gives false.
            if (c > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Here the value refused up front is 0, not 1. Bourse and Coin also refuse 1 inside their
        /// own group. Example: Check with a = 3 skips the first group, runs two IsValueInUse tests
        /// and the report count query, and returns true if none fires.
        /// </summary>
        public static bool ValidateReportAccess(int a)
        {
            // a = 0 is refused for every software before any database work.
            if (a == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625518674), StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42720265), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // Six tests for Accounting, AccountingPlus, Finance, Loan and AS. Check is not in this
            // set but is in the count-query group below.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Finance || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Loan || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-1051640749 ^ -1051697699), StringTable.StringDecoder.Lookup(-400943141 << 3 ^ 1087497206), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(2030474622 ^ 2030563176), StringTable.StringDecoder.Lookup(-1919908198 ^ -1919909778), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // Second of six. Like every test in these methods, it is reached only when all
                // earlier applicable ones returned false.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884747202), StringTable.StringDecoder.Lookup(-370340105 ^ -370388007), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-1911792827 ^ -1911742157), StringTable.StringDecoder.Lookup(237625218 ^ 237623670), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(~-2134051510 ^ 2134007909), StringTable.StringDecoder.Lookup(148904906 ^ 148981476), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-2055980039 >> 6 ^ -32200135), StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882261995), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(1561915210 ^ 1561957502), StringTable.StringDecoder.Lookup(1521682207 ^ 1521637937), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -896064332), StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140837378), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // The key -(235476944) ^ -235424482 negates a positive constant. That negation
                // cannot overflow, so the unchecked wrapper changes nothing here.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-72017439 ^ -72058179), StringTable.StringDecoder.Lookup(unchecked(-(235476944)) ^ -235424482), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1048021145), StringTable.StringDecoder.Lookup(1884042494 ^ 1884041738), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-392576309 ^ -392650495), StringTable.StringDecoder.Lookup(-690839235 ^ -690750445), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-1919908198 ^ -1919812252), StringTable.StringDecoder.Lookup(-796405615 << 6 ^ 569647796), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Accounting, AccountingPlus, Check and AS. These are the only IsValueInUse tests that
            // Check meets in this method.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Check || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // The second key here is the same expression that gives the first string of the
                // first Finance/Loan/Check test in ValidateLicense. Both therefore pass the same
                // string.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(~2003121601 ^ -2003063168), StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077196374), a))
                {
                    unchecked
                    {
                        // 1301044147 - -1667194520 exceeds int.MaxValue and wraps, so this message
                        // key depends on the unchecked block.
                        ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(1393867502 + -768275444 ^ 625523364), StringTable.StringDecoder.Lookup(1301044147 - -1667194520 ^ -1326728001), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    }
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(1060696778 >> 1 ^ 530390363), StringTable.StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882336817), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(1224177223 ^ 1224084097), StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -896116480), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Six software values, including Check, reach the report count query. It opens and
            // closes the connection inside HasLinkedReportRecords.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Finance || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Check || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Loan || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (HasLinkedReportRecords(a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63183162), StringTable.StringDecoder.Lookup(1863725817 ^ 1863726093), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Only Bourse and Coin. Neither is listed in any earlier group of this method, so for
            // them this block follows directly after the a = 0 test.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Bourse || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
            {
                // Bourse and Coin refuse a = 1 as well as a = 0. Every other software lets a = 1
                // through to its database tests.
                if (a == 1)
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(-1382274218 - 1749794509) ^ 1162936865), StringTable.StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63190559), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // First of five database tests shared by Bourse and Coin.
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-1419697735 ^ -1419739369), StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210886067), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(1884042494 ^ 1884113240), StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1244806178), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133472869), StringTable.StringDecoder.Lookup(-655715979 ^ -655635365), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-394553237 ^ -394598801), StringTable.StringDecoder.Lookup(2029107516 ^ 2029109192), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-1763110146 ^ -1763150992), StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -176770455), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(1743095623 ^ 1743059237), StringTable.StringDecoder.Lookup(-1911792827 ^ -1911792207), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-628787289 >> 4 ^ -39242112), StringTable.StringDecoder.Lookup(~-1871046682 ^ 1870968119), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(-(-543089302)) ^ 543136850), StringTable.StringDecoder.Lookup(64147375 ^ 64145755), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // A Bourse-only sixth test. Coin short-circuits past it and returns true once the
                // shared five are clear.
                if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Bourse && Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-2024571617 >> 5 ^ -63180488), StringTable.StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114093840), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-2093659045 ^ -2093730945), StringTable.StringDecoder.Lookup(1674160567 ^ 1674161987), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Reached when no test that applied fired.
            return true;
        }
        /// <summary>
        /// Same open, query and close sequence as HasLinkedModuleRecords, with its own two
        /// fragments around two copies of a.
        /// </summary>
        private static bool HasLinkedReportRecords(int a)
        {
            ValdaLor.Code.Utils.OpenConnection();
            // For a = 7 the SQL text is the first fragment, 7, the second fragment, then 7. The
            // scalar result is cast to int.
            int c = (int)Database.DatabaseHelper.ExecuteScalarSql(StringTable.StringDecoder.Lookup(-392576309 ^ -392643249) + a.ToString() + StringTable.StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077187436) + a.ToString());
            ((System.Data.Common.DbConnection)Database.DatabaseHelper.MainConnection).Close();
            // A count of one or more means linked rows exist and the caller rejects a.
            if (c > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Runs looked-up SQL statements through ExecuteSql in a fixed order and returns nothing.
        /// It shows no message and does not open or close the connection itself. Two statements
        /// always run first, then exactly one of a pair chosen by whether SelectedSoftware is AS,
        /// then up to three software-gated statements, then four that always run. AS meets every
        /// gated condition and runs ten statements; Inventory runs seven.
        /// </summary>
        public static void ApplyMenuRestrictions()
        {
            // These two statements always run first, before any software-dependent one.
            Database.DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210874537));
            Database.DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(unchecked(-(-1021414343)) ^ 1021315917));
            // AS takes the first statement of the pair and every other value the second. Each
            // branch runs one statement, so three have run before the gated ones.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                Database.DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(440674665 ^ 440773045));
            }
            else
            {
                Database.DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(-1983353770 ^ -1983255280));
            }
            // Accounting, AccountingPlus and AS get this extra statement.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                Database.DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140805446));
            }
            // Six values get this statement: Factor, Asset, Accounting, AccountingPlus, Order and
            // AS.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Factor || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Asset || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                Database.DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(-1377291775 ^ -1377192993));
            }
            // Loan and AS only.
            if (App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Loan || App.Licensing.AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                Database.DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(1698825688 ^ 1698924496));
            }
            // From here on, four statements run for every software value, after all the gated
            // ones.
            Database.DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151768190));
            Database.DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(-2070242077 ^ -2070208893));
            Database.DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(-898919078 ^ -1269154 ^ 898020752));
            Database.DatabaseHelper.ExecuteSql(StringTable.StringDecoder.Lookup(-337267645 ^ -478105419 ^ 140805690));
        }
        /// <summary>
        /// Nothing here depends on SelectedSoftware. After refusing a = 1, the same seven tests run
        /// in order for every software: four IsValueInUse calls, the export count query, then two
        /// more IsValueInUse calls.
        /// </summary>
        public static bool ValidateExportAccess(int a)
        {
            // a = 1 is refused for every software before any database work.
            if (a == 1)
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1062000920), StringTable.StringDecoder.Lookup(1503966762 ^ 1503965406), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // First of four IsValueInUse tests that run for any software value.
            if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-2104952222 ^ -2104919688), StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13972969), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(~-1871046682 ^ 1870949211), StringTable.StringDecoder.Lookup(-201847313 ^ -201848037), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-435594563 << 1 ^ -871156016), StringTable.StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326827137), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-370340105 ^ -370373323), StringTable.StringDecoder.Lookup(-1898013432 ^ -1898013700), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(~2003121601 ^ -2003087852), StringTable.StringDecoder.Lookup(~1659286962 ^ -1659319943), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-213747162 ^ -213647776), StringTable.StringDecoder.Lookup(~-2096063659 ^ 2096063070), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // 1884042494 ^ 1884139552 is the message key for this rejection. Like every other
            // test, it ends the method at the first positive result.
            if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-1282640977 ^ -1282541713), StringTable.StringDecoder.Lookup(-1983353770 ^ -1983303448), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(1884042494 ^ 1884139552), StringTable.StringDecoder.Lookup(1698825688 ^ 1698825004), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // The count query sits between the IsValueInUse tests. It runs only after the first
            // four are clear, and the last two run only if it finds no linked rows.
            if (HasLinkedExportRecords(a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-446094225 >> 5 ^ -13972357), StringTable.StringDecoder.Lookup(-1338301230 ^ -1338301914), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // -769447536 << 1 doubles a negative constant with the sign kept, before the XOR.
            if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(-769447536 << 1 ^ -1538835486), StringTable.StringDecoder.Lookup(1743095623 ^ 1742996595), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(-683519945 >> 4 ^ -42622777), StringTable.StringDecoder.Lookup(1521682207 ^ 1521680875), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            if (Database.DatabaseHelper.IsValueInUse(StringTable.StringDecoder.Lookup(1594018081 << 6 ^ -1061958044), StringTable.StringDecoder.Lookup(~2103904859 ^ -2103871856), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290550148), StringTable.StringDecoder.Lookup(-213747162 ^ -213746478), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // Reached only when all seven tests came back clear.
            return true;
        }
        /// <summary>
        /// Third count helper, with the same open, query and close sequence as the other two and
        /// its own fragments around two copies of a.
        /// </summary>
        private static bool HasLinkedExportRecords(int a)
        {
            ValdaLor.Code.Utils.OpenConnection();
            // The text is fragment, a, fragment, a. For a = 5 that is the first fragment, 5, the
            // second fragment, 5. The result is cast to int.
            int c = (int)Database.DatabaseHelper.ExecuteScalarSql(StringTable.StringDecoder.Lookup(-1377291775 ^ -1377192885) + a.ToString() + StringTable.StringDecoder.Lookup(1553791176 ^ 1553825296) + a.ToString());
            ((System.Data.Common.DbConnection)Database.DatabaseHelper.MainConnection).Close();
            // Any count above zero makes ValidateExportAccess reject a. Zero or less lets it
            // continue.
            if (c > 0)
            {
                return true;
            }
            return false;
        }
    }
}
