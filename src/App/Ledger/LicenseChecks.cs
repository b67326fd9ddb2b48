/*
 * Static helpers for the ledger code, driven by AppConfiguration.SelectedSoftware and the
 * Utils.DisplayData flags. Two methods join a definition with optional subgroup, group, serial and
 * table parts; a part is added only when its flag equals 2 and its text is not empty.
 * ValidateEntryRules asks DatabaseHelper.IsValueInUse about a list of pairs picked by software and
 * stops at the first match. CheckCreditLimit runs one query, leaves its two amounts in the shared
 * static fields, and compares them with a threshold. The last two methods run fixed statements
 * through DatabaseHelper.ExecuteSql. Every text, separator and statement comes from
 * StringDecoder.Lookup with a computed integer key.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Classes;
using App.Licensing;
using Database;
using StringTable;


namespace App.Ledger
{
    /// <summary>
    /// Every member is static. The class derives from DatabaseHelper, but the helpers are still
    /// called through the DatabaseHelper name.
    /// </summary>
    class LicenseChecks : DatabaseHelper
    {
        /// <summary>
        /// Set only by CheckCreditLimit, which resets it to 0 on each call before reading. It is
        /// public and static, so callers read it after that call, and whichever call ran last sets
        /// the value every reader sees.
        /// </summary>
        public static double LimitAmount;
        /// <summary>
        /// The second amount read by CheckCreditLimit. It is reset together with LimitAmount, and
        /// the method subtracts it from LimitAmount.
        /// </summary>
        public static double amountCredit;



        /// <summary>
        /// Starts from factorDefination and appends a separator plus the subgroup, then a separator
        /// plus the group. Each part depends on its own DisplayData flag being 2. With both flags
        /// set, ("A","B","C") gives "A", separator, "B", separator, "C". If a flag is not 2, or a
        /// text is "", that part and its separator are left out. A null part passes the != "" test,
        /// and concatenation treats it as empty, so only its separator is appended.
        /// </summary>
        public static string AppendSelectedFactors(string factorDefination, string factorSubGroup, string factorGroup)
        {

            string factorDefinationWithSubGroups = factorDefination;

            // FactorSelectSub and FactorSelectGroup are separate flags from the FactorSubGroup and
            // FactorGroup flags that BuildFullCode tests.
            if (Utils.DisplayData.FactorSelectSub == 2 && factorSubGroup != "")
            {
                // The subgroup is appended before the group, so the group always ends up last.
                factorDefinationWithSubGroups = factorDefinationWithSubGroups + StringDecoder.Lookup(2029107516 ^ 2029001482) + factorSubGroup;
            }

            if (Utils.DisplayData.FactorSelectGroup == 2 && factorGroup != "")
            {
                factorDefinationWithSubGroups = factorDefinationWithSubGroups + StringDecoder.Lookup(-1189040691 ^ -1189015557) + factorGroup;
            }

            return factorDefinationWithSubGroups;

        }


        /// <summary>
        /// Builds the text in this fixed order: group plus a trailing separator, subgroup plus a
        /// trailing separator, the definition, the serial wrapped between two texts, then a leading
        /// text and the table number. Each optional part needs its own DisplayData flag to equal 2
        /// and its argument to be non-empty. With every flag off, the result is just
        /// FactorDefination. Here the group and subgroup come before the definition, whereas
        /// AppendSelectedFactors puts them after it.
        /// </summary>
        public static string BuildFullCode(string FactorDefination, string FactorSubDefination, string FactorGroupDefination, string factorSerial, string tableNo)
        {
            string dis = "";


            if (Utils.DisplayData.FactorGroup == 2 && FactorGroupDefination != "")
            {
                dis += FactorGroupDefination + StringDecoder.Lookup(-400943141 << 3 ^ 1087446254);
            }
            if (Utils.DisplayData.FactorSubGroup == 2 && FactorSubDefination != "")
            {
                dis += FactorSubDefination + StringDecoder.Lookup(-72017439 ^ -72041513);
            }
            // The definition is appended with no condition, even when it is empty, so it always
            // sits between the prefixes and the suffixes.
            dis += FactorDefination;
            if (Utils.DisplayData.FactorSerial == 2 && factorSerial != "")
            {
                // The serial gets its own opening and closing texts, so the closing text follows
                // the serial and comes before any table part.
                dis += StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431223895) + factorSerial + StringDecoder.Lookup(-(-1054271825) ^ 1054269125);
            }
            if (Utils.DisplayData.FactorTableNo == 2 && tableNo != "")
            {
                // Inside the table number, each occurrence of one looked-up text is replaced with
                // another. When FactorTableNo is 2, tableNo must not be null, because Replace is
                // called on it directly.
                dis += StringDecoder.Lookup(-655715979 ^ -655743949) + tableNo.Replace(StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1047955971), StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121559084));
            }

            return dis;
        }



        /// <summary>
        /// Returns true only when none of the checks that apply to the selected software finds
        /// typeInfo in use. Checks run in order. The first match shows an information box with an
        /// OK button and returns false, so later checks are skipped and the user sees at most one
        /// message. One software value can fall into several groups. AS runs the first, second and
        /// Asset groups. AccountingPlus runs the first two. Asset runs the first and the Asset
        /// group.
        /// </summary>
        public static bool ValidateEntryRules(int typeInfo)
        {


            // First group: Accounting, AccountingPlus, Factor, Asset, Taxpayer and AS each run
            // these four lookups.
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting ||
                AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Factor ||
                AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Asset ||
                AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Taxpayer ||
                AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // Each call passes two looked-up texts plus the caller's typeInfo to IsValueInUse.
                // A true result means typeInfo is found for that pair and ends validation.
                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(-657995218 << 5 ^ 418965376), StringDecoder.Lookup(-72017439 ^ -72071841), typeInfo))
                {
                    // The message and title come from lookups, and the return right after stops
                    // all later checks.
                    MessageBoxFa.Show(StringDecoder.Lookup(38863616 ^ 170113685 ^ 141761475), StringDecoder.Lookup(1039846130 ^ 1039846406), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(unchecked(-(-1826234773)) ^ 1826325339), StringDecoder.Lookup(-1282640977 ^ -1282593007), typeInfo))
                {
                    MessageBoxFa.Show(StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278170366), StringDecoder.Lookup(388064172 << 5 ^ -466848908), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(-683519945 >> 4 ^ -42629511), StringDecoder.Lookup(-486045973 ^ -486090155), typeInfo))
                {
                    MessageBoxFa.Show(StringDecoder.Lookup(-657995218 << 5 ^ 418965078), StringDecoder.Lookup(~1455519614 ^ -1455518091), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(-984722232 << 2 ^ 356054784), StringDecoder.Lookup(2029107516 ^ 2029053314), typeInfo))
                {
                    MessageBoxFa.Show(StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408764559), StringDecoder.Lookup(~-743672600 ^ 743673315), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Second group of ten checks, for AccountingPlus, Inventory and AS. Inventory reaches
            // only this group. The others reach it only after passing the first group.
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Inventory ||
                AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(unchecked(460250086 + -814471614) ^ -354254542), StringDecoder.Lookup(~-2134051510 ^ 2134005259), typeInfo))
                {
                    MessageBoxFa.Show(StringDecoder.Lookup(-1397183281 ^ -1397159923), StringDecoder.Lookup(-370340105 ^ -370341885), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(2030474622 ^ 2030507732), StringDecoder.Lookup(-72017439 ^ -72071841), typeInfo))
                {
                    MessageBoxFa.Show(StringDecoder.Lookup(-2104952222 ^ -2104926390), StringDecoder.Lookup(unchecked(-(896114700)) ^ -896116480), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(1863725817 ^ 1863825107), StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983754244), typeInfo))
                {
                    MessageBoxFa.Show(StringDecoder.Lookup(2110435819 >> 3 ^ 263779251), StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63190559), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(1553791176 ^ 1553824776), StringDecoder.Lookup(-1365633708 ^ -1365554710), typeInfo))
                {
                    MessageBoxFa.Show(StringDecoder.Lookup(-1989882370 << 5 ^ 748165574), StringDecoder.Lookup(1884042494 ^ 1884041738), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290541114), StringDecoder.Lookup(148904906 ^ 148981620), typeInfo))
                {
                    MessageBoxFa.Show(StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1048008091), StringDecoder.Lookup(~235327713 ^ -235329046), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431121935), StringDecoder.Lookup(1447767909 ^ 1447719899), typeInfo))
                {
                    MessageBoxFa.Show(StringDecoder.Lookup(-1911792827 ^ -1911686047), StringDecoder.Lookup(-2024571617 >> 5 ^ -63267556), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(1790461617 ^ 1790521077), StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121582036), typeInfo))
                {
                    MessageBoxFa.Show(StringDecoder.Lookup(-466364531 >> 1 ^ -233288618), StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290647732), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326834255), StringDecoder.Lookup(-623669732 >> 2 ^ -155861191), typeInfo))
                {
                    MessageBoxFa.Show(StringDecoder.Lookup(1503966762 ^ 1503990202), StringDecoder.Lookup(-657995218 << 5 ^ 418988852), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625520184), StringDecoder.Lookup(~1659286962 ^ -1659365645), typeInfo))
                {
                    MessageBoxFa.Show(StringDecoder.Lookup(-1919908198 ^ -1919865214), StringDecoder.Lookup(-657995218 << 5 ^ 418988852), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(-369521761 ^ -369619525), StringDecoder.Lookup(unchecked(-(896114700)) ^ -896072886), typeInfo))
                {
                    MessageBoxFa.Show(StringDecoder.Lookup(~1616439396 ^ -1616461949), StringDecoder.Lookup(-201847313 ^ -201848037), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Order
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order)
                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210864363), StringDecoder.Lookup(1044948223 ^ 1032623124 ^ 63269973), typeInfo))
                {
                    // Order has this single check. The outer if has no braces, so it governs only
                    // the nested if statement.
                    MessageBoxFa.Show(StringDecoder.Lookup(735564787 ^ 735476579), StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326728001), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

            // Bourse
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Bourse)
            {
                // Bourse runs these two checks and no other group.
                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(-236284921 >> 5 ^ -7407904), StringDecoder.Lookup(-892737463 ^ -892816137), typeInfo))
                {
                    MessageBoxFa.Show(StringDecoder.Lookup(-213747162 ^ -213658918), StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587602047), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(-993749654 << 5 ^ -1735192690), StringDecoder.Lookup(2065457693 ^ 2065514147), typeInfo))
                {
                    MessageBoxFa.Show(StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253536416), StringDecoder.Lookup(-213747162 ^ -213746478), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Coin
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
            {
                // Coin runs these four checks and no other group.
                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(-1123098292 ^ -1123041310), StringDecoder.Lookup(unchecked(-755438391 + 1637698646) ^ 882337185), typeInfo))
                {
                    MessageBoxFa.Show(StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151774902), StringDecoder.Lookup(-1763110146 ^ -1763109878), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114094342), StringDecoder.Lookup(-486045973 ^ -486090155), typeInfo))
                {
                    MessageBoxFa.Show(StringDecoder.Lookup(-2070242077 ^ -2070202949), StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290647732), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(~-1014725678 ^ 1014637187), StringDecoder.Lookup(735564787 ^ 735476295), typeInfo))
                {
                    MessageBoxFa.Show(StringDecoder.Lookup(-446094225 >> 5 ^ -13967121), StringDecoder.Lookup(1243662825 >> 4 ^ 77728362), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625514974), StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1785245624), typeInfo))
                {
                    MessageBoxFa.Show(StringDecoder.Lookup(64147375 ^ 64185753), StringDecoder.Lookup(~1830991101 ^ -1830990346), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Asset
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Asset ||
                AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // Asset group: a single check. AS reaches it only after its first and second group
                // checks found nothing.
                if (DatabaseHelper.IsValueInUse(StringDecoder.Lookup(unchecked(634816041 + -1925465201) ^ -1290588860), StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149435161), typeInfo))
                {
                    MessageBoxFa.Show(StringDecoder.Lookup(~307172915 ^ -307058146), StringDecoder.Lookup(440674665 ^ 440676253), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Also reached directly by any software value that none of the groups lists, without
            // running a query.
            return true;
        }



        /// <summary>
        /// Returns true when LimitAmount minus amountCredit is strictly below percent. As a side
        /// effect it overwrites both static fields. Example: limit 1000 and credit 800 leave 200,
        /// so percent 250 gives true and percent 200 gives false. When the query returns no rows,
        /// both fields stay 0, so any positive percent gives true, while 0 or a negative value
        /// gives false.
        /// </summary>
        public static bool CheckCreditLimit(int ActiveGroupId, int VoumeAction, double percent)
        {
            string CodeGroup = "";
            string CodeGroup1 = "";
            string CodeGroup2 = "";

            // When VoumeAction is 0, the three suffixes stay empty, so the query holds only its
            // fixed pieces and ActiveGroupId.
            if (VoumeAction != 0)
            {
                // Each suffix is a looked-up prefix followed by the number. For example,
                // VoumeAction 3 ends each of them in "3".
                CodeGroup = StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1587632109) + VoumeAction.ToString();
                CodeGroup1 = StringDecoder.Lookup(-1189040691 ^ -1189011903) + VoumeAction.ToString();
                CodeGroup2 = StringDecoder.Lookup(2030474622 ^ 2030511818) + VoumeAction.ToString();

            }


            // Opened before the command, which runs on DatabaseHelper.MainConnection. That
            // connection is closed once the reader is done.
            ValdaLor.Code.Utils.OpenConnection();



            // The query is built by concatenation. CodeGroup appears seven times, CodeGroup1 and
            // CodeGroup2 once each, and ActiveGroupId closes the text.
            OleDbDataReader dr = new OleDbCommand
            (

                StringDecoder.Lookup(~-1871046682 ^ 1870945221) + CodeGroup +
                StringDecoder.Lookup(388064172 << 5 ^ -466763192) + CodeGroup +
                StringDecoder.Lookup(-1983353770 ^ -1983261380) + CodeGroup +
                StringDecoder.Lookup(1962036376 ^ -915712186 ^ -1114070768) + CodeGroup +
                StringDecoder.Lookup(-1865673342 ^ -1865569880) + CodeGroup +
                StringDecoder.Lookup(unchecked(-875337580 + 1923320435) ^ 1048006293) + CodeGroup1 +
                StringDecoder.Lookup(-392576309 ^ -392659597) + CodeGroup2 +
                StringDecoder.Lookup(-1189040691 ^ -1188991971) + CodeGroup +
                StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408758175) + CodeGroup +
                StringDecoder.Lookup(-370340105 ^ -370357651) + ActiveGroupId.ToString(),
                DatabaseHelper.MainConnection


            ).ExecuteReader();

            // Reset before reading, so a query with no rows leaves zeros rather than the previous
            // call's values.
            LimitAmount = 0;
            amountCredit = 0;
            if (dr.HasRows)
            {
                // Only the first row is read; any further rows are ignored.
                dr.Read();
                // Each column goes through ToString and then double.Parse with the current
                // culture, so both columns must hold text that parses as a number in that culture.
                LimitAmount = double.Parse(dr[StringDecoder.Lookup(-796405615 << 6 ^ 569762252)].ToString());
                amountCredit = double.Parse(dr[StringDecoder.Lookup(-623669732 >> 2 ^ -155900385)].ToString());
            }
            // The reader is closed before the connection, because the reader still needs the open
            // connection.
            dr.Close();

            DatabaseHelper.MainConnection.Close();



            // The comparison is strict, so remaining credit equal to percent returns false.
            if ((LimitAmount - amountCredit) < percent)
            {
                return true;
            }
            else
            {
                return false;
            }
        }




        /// <summary>
        /// Runs fixed statements through ExecuteSql in one of three branches. Bourse and Coin run
        /// one statement chosen by software, then two shared ones. Order runs four. Every other
        /// software value runs four common statements, plus three more for Inventory,
        /// AccountingPlus and AS.
        /// </summary>
        public static void DropTempTables()
        {
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Bourse || AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
            {


                // Bourse keeps this first statement, and Coin swaps it for its own. The two
                // statements after it are the same for both.
                string t = StringDecoder.Lookup(-2104952222 ^ -2104928480);
                if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
                {
                    t = StringDecoder.Lookup(440674665 ^ 440763597);
                }

                DatabaseHelper.ExecuteSql(t);
                // The variable t is reused for each shared statement, and each runs right after it
                // is assigned.
                t = StringDecoder.Lookup(~-1871046682 ^ 1870939665);
                DatabaseHelper.ExecuteSql(t);
                t = StringDecoder.Lookup(-796405615 << 6 ^ 569739828);
                DatabaseHelper.ExecuteSql(t);

            }
            else
                if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order)
                {
                    // The Order branch runs these four statements and none of the common ones
                    // below.
                    DatabaseHelper.ExecuteSql(StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278169328));
                    DatabaseHelper.ExecuteSql(StringDecoder.Lookup(736546601 ^ -560914322 ^ -176799739));
                    DatabaseHelper.ExecuteSql(StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408767239));
                    DatabaseHelper.ExecuteSql(StringDecoder.Lookup(736546601 ^ -560914322 ^ -176791693));
                }
                else
                {
                    // This branch covers every software value other than Bourse, Coin and Order,
                    // including values that ValidateEntryRules does not list.
                    DatabaseHelper.ExecuteSql(StringDecoder.Lookup(-1911792827 ^ -1911690301));
                    DatabaseHelper.ExecuteSql(StringDecoder.Lookup(735564787 ^ 735470411));
                    DatabaseHelper.ExecuteSql(StringDecoder.Lookup(-1167675373 ^ -1167654643));
                    DatabaseHelper.ExecuteSql(StringDecoder.Lookup(~307172915 ^ -307149170));
                    // The same three software values that make up ValidateEntryRules' second group
                    // run three more statements here.
                    if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Inventory ||
                        AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                        AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
                    {
                        DatabaseHelper.ExecuteSql(StringDecoder.Lookup(1243662825 >> 4 ^ 77839670));
                        DatabaseHelper.ExecuteSql(StringDecoder.Lookup(-657995218 << 5 ^ 418968612));
                        DatabaseHelper.ExecuteSql(StringDecoder.Lookup(148904906 ^ 149006812));
                    }
                }
        }


        /// <summary>
        /// Always runs one statement, then two more only for Inventory, AccountingPlus and AS. It
        /// does not depend on DropTempTables having run first.
        /// </summary>
        public static void DropOptionalTempTables()
        {
            DatabaseHelper.ExecuteSql(StringDecoder.Lookup(148904906 ^ 149006750));
            if (AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Inventory ||
                AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                AppConfiguration.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                DatabaseHelper.ExecuteSql(StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983697432));
                DatabaseHelper.ExecuteSql(StringDecoder.Lookup(1863725817 ^ 1863811085));
            }
        }
    }
}
