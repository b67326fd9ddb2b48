/*
 * Three entry points each store a table prefix and doc type in shared static fields, describe an
 * Excel column layout, and open a modal import wizard whose callback writes the accepted rows.
 * Every save callback opens the main connection and reads a starting number with a scalar query.
 * For each valid row it resolves an account from the first cell, checks the row, increments the
 * number and inserts one record, marking the row Insert or Fail with a text. The voucher and
 * detailed callbacks also turn the fourth cell into a doc type from 1 to 3, with limits that
 * depend on the current software, and for type 2 they look up an original voucher from the fifth
 * cell. The static fields must be set by a Show method before the wizard calls the matching save
 * method.
 */
namespace ExcelImport2
{
    using App.DataAccess;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Forms;
    using System;
    using System.Data.OleDb;
    using Softwares = ValdaLor.Classes.Constants.Softwares;
    using Strings = LiteralTable.Strings;

    /// <summary>
    /// All members are static, so only one import configuration exists at a time; opening a second
    /// wizard overwrites the prefix and doc type that the first one's callback reads.
    /// </summary>
    internal class DocumentImporter
    {
        /// <summary>
        /// Spliced into the SQL text of every scalar query and insert, and into some lookups, so
        /// each call targets the tables of the chosen prefix.
        /// </summary>
        private static string tablePrefix;
        /// <summary>
        /// Read only by SaveVoucherRows, where it selects which of two insert statements runs;
        /// SaveDetailedRows and SaveSimpleRows never consult it.
        /// </summary>
        private static DocTypes importDocType;

        /// <summary>
        /// Builds the seven-column voucher layout and runs the wizard modally with SaveVoucherRows
        /// as the save callback; the statics are assigned first because the callback reads them
        /// during ShowDialog.
        /// </summary>
        public static void ShowImportWizard(string prefix, DocTypes docType)
        {
            string[,] titles;
            DocumentImporter.tablePrefix = prefix;
            DocumentImporter.importDocType = docType;
            // Two rows of seven entries, one column per field added below; in the second row the
            // sixth entry is empty, as is the third argument of the sixth field.
            titles = new string[,] { { Strings.Get(1165202026 ^ 1165096428), Strings.Get(~1602648281 ^ -1602640234), Strings.Get(-1004843467 >> 1 ^ -502456300), Strings.Get(126206935 ^ 126336359), Strings.Get(unchecked(-869092379 + -2015166056) ^ 1410849011), Strings.Get(-(1552270340) ^ -1552397842), Strings.Get(-2022650115 ^ -1457102603 ^ 777310416) }, { Strings.Get(700304340 ^ 700305486), Strings.Get(-(-242162689) ^ 242049781), Strings.Get(-1455340242 ^ -1455211998), Strings.Get(-2022650115 ^ -1457102603 ^ 777310504), Strings.Get(~1602648281 ^ -1602488310), "", Strings.Get(~1602648281 ^ -1602488292) } };
            // The save delegate receives the parsed rows and returns whether saving went through;
            // SaveVoucherRows always returns true and reports per-row outcomes on the rows
            // themselves.
            ExcelData data = new ExcelData(titles, new Func<System.Collections.Generic.List<ExcelRow>, bool, bool>(DocumentImporter.SaveVoucherRows));
            // Field order fixes the Values index used by the save method: index 1 is cast to
            // DateTime and index 2 to double, matching the Date and Double types declared at those
            // positions.
            data.Fields.Add(new ExcelField(Strings.Get(-1241403722 << 6 ^ -2140550650), false, Strings.Get(203849876 + -241044243 ^ -37090613), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(Strings.Get(-1519295724 ^ -1519304028), false, Strings.Get(-(2108796339) ^ -2108936745), null, ExcelDataType.Date, ""));
            data.Fields.Add(new ExcelField(Strings.Get(-1619278414 >> 4 ^ -101237931), false, Strings.Get(-1545666806 >> 3 ^ -193372183), null, ExcelDataType.Double, ""));
            // Only this field carries a converter, ConvertDocType, and SaveVoucherRows compares
            // Values[3] against fixed texts to choose the doc type.
            data.Fields.Add(new ExcelField(Strings.Get(-542083807 ^ 1186963730 ^ -1727157629), false, Strings.Get(-748286291 + 846939896 ^ 98817509), new Func<string, object>(DocumentImporter.ConvertDocType), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(Strings.Get(-264372773 ^ -264269739), true, Strings.Get(-1250891667 ^ -1250793289), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(Strings.Get(1847620785 >> 5 ^ 57897399), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(Strings.Get(206731109 ^ 206571965), true, "", null, ExcelDataType.String, ""));
            // Under Bourse the whole definition is rebuilt and the first one is discarded; the
            // visible difference is that the fifth field gets false as its second argument, where
            // the default layout passes true.
            if (AppSettings.Current.Software == Softwares.Bourse)
            {
                data = new ExcelData(titles, new Func<System.Collections.Generic.List<ExcelRow>, bool, bool>(DocumentImporter.SaveVoucherRows));
                data.Fields.Add(new ExcelField(Strings.Get(-1127126773 ^ -1127018867), false, Strings.Get(1054083839 ^ 1054247869), null, ExcelDataType.String, ""));
                data.Fields.Add(new ExcelField(Strings.Get(-609978472 - -1656155664 ^ 1046168600), false, Strings.Get(~-34944343 ^ 35080908), null, ExcelDataType.Date, ""));
                data.Fields.Add(new ExcelField(Strings.Get(-1934709375 << 4 ^ -890609890), false, Strings.Get(-807739698 ^ -807903546), null, ExcelDataType.Double, ""));
                data.Fields.Add(new ExcelField(Strings.Get(1564343886 ^ 1564442590), false, Strings.Get(1369666638 << 4 ^ 439731542), new Func<string, object>(DocumentImporter.ConvertDocType), ExcelDataType.String, ""));
                data.Fields.Add(new ExcelField(Strings.Get(1661771156 + -672959054 ^ 988975458), false, Strings.Get(126206935 ^ 126305247), null, ExcelDataType.String, ""));
                data.Fields.Add(new ExcelField(Strings.Get(-1039112890 ^ -1039001772), true, "", null, ExcelDataType.String, ""));
                data.Fields.Add(new ExcelField(Strings.Get(-1087248193 >> 1 ^ -543520121), true, "", null, ExcelDataType.String, ""));
            }
            // ShowDialog blocks until the wizard closes, so any save callback it triggers runs
            // while these statics still hold this call's values.
            new ExcelImportWizardForm(data, false).ShowDialog();
        }

        /// <summary>
        /// Writes each valid row as one voucher record and stores the outcome on the row instead of
        /// throwing; rows already marked invalid are left untouched.
        /// </summary>
        private static bool SaveVoucherRows(System.Collections.Generic.List<ExcelRow> rawRows, bool flag)
        {
            OleDbDataReader reader;
            // The connection opened here stays open across all rows and is closed once after the
            // loop.
            Utils.OpenConnection();
            int voucherMainID = 0;
            // The scalar query uses tablePrefix twice; its result seeds the running voucher number
            // that each inserted row increments.
            OleDbCommand command = new OleDbCommand(Strings.Get(-1632544761 ^ -1632380345) + tablePrefix + Strings.Get(-2060765495 ^ -2060864365) + tablePrefix + Strings.Get(-(-1673287902) ^ 1673452206), DatabaseHelper.MainConnection);
            try
            {
                // If the query throws, or its result is not a boxed int (a DBNull result fails
                // this cast), the exception is swallowed and the counter stays 0, so the first
                // inserted row gets number 1.
                voucherMainID = (int) command.ExecuteScalar();
            }
            catch
            {
            }
            for (int i = 0; i < rawRows.Count; i++)
            {
                // Rows the wizard flagged invalid are skipped silently and keep whatever AddResult
                // they already had.
                if (rawRows[i].IsValid)
                {
                    // Sentinels: accSubID 0 means no account found, originalVoucherMainID -1 means
                    // no original voucher, docType 0 means the fourth cell matched none of the
                    // known texts.
                    int accSubID = 0;
                    string accSubCode = "";
                    int originalVoucherMainID = -1;
                    string originalDocCode = "";
                    int docType = 0;
                    try
                    {
                        // Looks up the account by the first cell; only the first returned row is
                        // read, so duplicate matches resolve to whichever comes first.
                        command = new OleDbCommand(Strings.Get(-2060765495 ^ -2060864331), DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(Strings.Get(~-456764112 ^ 456862141), (string) rawRows[i].Values[0]);
                        reader = command.ExecuteReader();
                        if (reader.HasRows)
                        {
                            reader.Read();
                            accSubID = (int) reader[Strings.Get(8166437 ^ 8209783)];
                            accSubCode = reader[Strings.Get(-1332735285 ^ -1332582931)].ToString();
                        }
                        reader.Close();
                        // An unmatched account, or one whose stored ID is 0, fails the row; the
                        // continue inside the try skips to the next row without touching the
                        // counter.
                        if (accSubID == 0)
                        {
                            rawRows[i].AddResult = AddDBResult.Fail;
                            rawRows[i].Desc = Strings.Get(841024123 << 6 ^ -2008933044);
                            continue;
                        }
                        // Exact string comparison against three fixed texts; any other value,
                        // including null, leaves docType 0 and fails the row below.
                        if (((string) rawRows[i].Values[3]) == Strings.Get(997482746 ^ 997597146))
                        {
                            docType = 1;
                            // Type 1 gets original ID 0 and a fixed code; type 3 keeps -1 and an
                            // empty code, and those values are written as they stand.
                            originalVoucherMainID = 0;
                            originalDocCode = Strings.Get(997482746 ^ 997597142);
                        }
                        else if (((string) rawRows[i].Values[3]) == Strings.Get(-(317692025) ^ -317579545))
                        {
                            docType = 2;
                        }
                        else if (((string) rawRows[i].Values[3]) == Strings.Get(-2022650115 ^ -1457102603 ^ 777268668))
                        {
                            docType = 3;
                        }
                        if (docType == 0)
                        {
                            rawRows[i].AddResult = AddDBResult.Fail;
                            rawRows[i].Desc = Strings.Get(-1039112890 ^ -1038948614);
                            continue;
                        }
                        // Type 1 is refused under Bourse before any further database work.
                        if ((docType == 1) && (AppSettings.Current.Software == Softwares.Bourse))
                        {
                            rawRows[i].AddResult = AddDBResult.Fail;
                            rawRows[i].Desc = Strings.Get(-1599275117 ^ -1599177681);
                            continue;
                        }
                        // Type 2 needs an original voucher found by the fifth cell; the first
                        // match supplies both its ID and its code.
                        if (docType == 2)
                        {
                            command = new OleDbCommand(Strings.Get(1377927481 ^ 1378026179), DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(Strings.Get(-(317692025) ^ -317529317), (string) rawRows[i].Values[4]);
                            reader = command.ExecuteReader();
                            if (reader.HasRows)
                            {
                                reader.Read();
                                originalVoucherMainID = (int) reader[Strings.Get(-1521448105 ^ -1521363803)];
                                originalDocCode = reader[Strings.Get(-2081391216 ^ -2081291114)].ToString();
                            }
                            reader.Close();
                            // Still -1 means the lookup returned no row, so the row fails; a found
                            // voucher replaces the sentinel with its stored ID.
                            if (originalVoucherMainID == -1)
                            {
                                rawRows[i].AddResult = AddDBResult.Fail;
                                rawRows[i].Desc = Strings.Get(-(-1673287902) ^ 1673452652);
                                continue;
                            }
                        }
                        // Type 3 is refused under Finance, Loan and Bourse, the same three
                        // softwares for which ConvertDocType skips its third mapping.
                        if (docType == 3 && (AppSettings.Current.Software == Softwares.Finance || AppSettings.Current.Software == Softwares.Loan || AppSettings.Current.Software == Softwares.Bourse))
                        {
                            rawRows[i].AddResult = AddDBResult.Fail;
                            rawRows[i].Desc = Strings.Get(-233434327 ^ -233533291);
                            continue;
                        }
                        // Incremented only after every check passes, so rejected rows consume no
                        // number. For example, a scalar of 41 gives this row 42 and the next
                        // inserted row 43; if the insert below throws, 42 stays unused.
                        voucherMainID++;
                        // Pay and not_set use an eleven-parameter insert that also stores the
                        // account code and the original doc code.
                        if ((importDocType == DocTypes.Pay) || (importDocType == DocTypes.not_set))
                        {
                            command = new OleDbCommand(Strings.Get(203849876 + -241044243 ^ -37031591) + tablePrefix + Strings.Get(-2147059191 ^ -1190667791 ^ 956507916) + tablePrefix + Strings.Get(-(2108796339) ^ -2108893367) + tablePrefix + Strings.Get(-1087248193 >> 1 ^ -543526577) + tablePrefix + Strings.Get(-1087248193 >> 1 ^ -543526637) + tablePrefix + Strings.Get(-267713380 ^ -267812414) + tablePrefix + Strings.Get(2011973741 >> 4 ^ 125583848) + tablePrefix + Strings.Get(-1191590190 - 492301833 ^ -1683792517), DatabaseHelper.MainConnection);
                            // OleDb binds parameters by position, not by name, so the order of
                            // these AddWithValue calls must match the order of the placeholders in
                            // the command text above.
                            command.Parameters.AddWithValue(Strings.Get(1818855713 + -444935261 ^ 1374083630), voucherMainID);
                            // The DateTime and double casts throw if the cell did not arrive with
                            // those types; the catch below then fails the row.
                            command.Parameters.AddWithValue(Strings.Get(-(-1995637069) ^ 1995540047), (DateTime) rawRows[i].Values[1]);
                            command.Parameters.AddWithValue(Strings.Get(126206935 ^ 126097163), accSubID);
                            command.Parameters.AddWithValue(Strings.Get(-241495855 + 1017916065 ^ 776322156), accSubCode);
                            command.Parameters.AddWithValue(Strings.Get(1054083839 ^ 1054248391), (double) rawRows[i].Values[2]);
                            command.Parameters.AddWithValue(Strings.Get(1369666638 << 4 ^ 439731126), (string) rawRows[i].Values[5]);
                            command.Parameters.AddWithValue(Strings.Get(1165202026 ^ 1165038872), docType);
                            command.Parameters.AddWithValue(Strings.Get(997482746 ^ 997523518), originalVoucherMainID);
                            command.Parameters.AddWithValue(Strings.Get(-451500708 ^ -451665472), originalDocCode);
                            command.Parameters.AddWithValue(Strings.Get(-(774671731) ^ -774769405), User.CurrentUser.ID);
                            command.Parameters.AddWithValue(Strings.Get(1564343886 ^ 1564441070), (string) rawRows[i].Values[6]);
                            command.ExecuteNonQuery();
                        }
                        else if (((importDocType == DocTypes.Harvest) || (importDocType == DocTypes.Fund)) || (importDocType == DocTypes.Wage))
                        {
                            // Harvest, Fund and Wage use a nine-parameter insert without the
                            // account code and the original doc code; its parameter order must
                            // follow this command text, not the other branch.
                            command = new OleDbCommand(Strings.Get(-1038462792 << 5 ^ 1128829912) + tablePrefix + Strings.Get(-2081391216 ^ -2081228444) + tablePrefix + Strings.Get(-609978472 - -1656155664 ^ 1046077612) + tablePrefix + Strings.Get(-(1742676505) ^ -1742579163) + tablePrefix + Strings.Get(989961918 << 3 ^ -670142276) + tablePrefix + Strings.Get(-2060765495 ^ -2060864617) + tablePrefix + Strings.Get(158178330 ^ 158276604) + tablePrefix + Strings.Get(-1038462792 << 5 ^ 1128832790), DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(Strings.Get(-807739698 ^ -807905244), voucherMainID);
                            command.Parameters.AddWithValue(Strings.Get(-807739698 ^ -807904820), (DateTime) rawRows[i].Values[1]);
                            command.Parameters.AddWithValue(Strings.Get(729048942 << 2 ^ -1378858652), accSubID);
                            command.Parameters.AddWithValue(Strings.Get(-1241403722 << 6 ^ -2140591432), (double) rawRows[i].Values[2]);
                            command.Parameters.AddWithValue(Strings.Get(-468215275 ^ -468378301), (string) rawRows[i].Values[5]);
                            command.Parameters.AddWithValue(Strings.Get(-1837428447 - -1281155623 ^ -556436422), docType);
                            command.Parameters.AddWithValue(Strings.Get(-(-1673287902) ^ 1673345050), originalVoucherMainID);
                            command.Parameters.AddWithValue(Strings.Get(-1369914939 ^ -1868241163 ^ 1056874686), User.CurrentUser.ID);
                            command.Parameters.AddWithValue(Strings.Get(-1191590190 - 492301833 ^ -1683792023), (string) rawRows[i].Values[6]);
                            command.ExecuteNonQuery();
                        }
                        // Reached only when no earlier step threw or continued.
                        rawRows[i].AddResult = AddDBResult.Insert;
                    }
                    catch
                    {
                        // Any exception for this row, such as a bad cast, a missing column or an
                        // SQL error, marks only this row as failed with a generic text, and the
                        // loop carries on.
                        rawRows[i].AddResult = AddDBResult.Fail;
                        rawRows[i].Desc = Strings.Get(~-34944343 ^ 35109960);
                    }
                }
            }
            // Closes the shared connection and returns true whatever the row outcomes; callers
            // must read AddResult and Desc on each row to learn what was saved.
            DatabaseHelper.MainConnection.Close();
            return true;
        }

        /// <summary>
        /// Four-column variant with no doc type column; it runs the wizard with SaveSimpleRows and
        /// still sets both statics, though only tablePrefix is read by that callback.
        /// </summary>
        public static void ShowSimpleImportWizard(string prefix, DocTypes docType)
        {
            DocumentImporter.tablePrefix = prefix;
            DocumentImporter.importDocType = docType;
            // Titles are two rows of four entries matching the four fields below; the last field's
            // title in the second row is empty.
            ExcelData data = new ExcelData(new string[,] { { Strings.Get(1740906778 ^ 1741047452), Strings.Get(-444010620 ^ -703664038 ^ 864435822), Strings.Get(-2081391216 ^ -2081359202), Strings.Get(-233434327 ^ -233545413) }, { Strings.Get(-2022650115 ^ -1457102603 ^ 777434514), Strings.Get(1851889116 - 433270931 ^ 1418468285), Strings.Get(-1934709375 << 4 ^ -890722532), "" } }, new Func<System.Collections.Generic.List<ExcelRow>, bool, bool>(DocumentImporter.SaveSimpleRows));
            // Order matters: SaveSimpleRows casts Values[1] to DateTime and Values[2] to double
            // and reads Values[3] as a string.
            data.Fields.Add(new ExcelField(Strings.Get(635988727 ^ 678723810 ^ 228494739), false, Strings.Get(-1128606243 ^ -141063762 ^ 1261425989), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(Strings.Get(-678446699 ^ -678455259), false, Strings.Get(-2081391216 ^ -2081291766), null, ExcelDataType.Date, ""));
            data.Fields.Add(new ExcelField(Strings.Get(8166437 ^ 8133419), false, Strings.Get(-1684450417 ^ 1707355741 ^ -27263526), null, ExcelDataType.Double, ""));
            data.Fields.Add(new ExcelField(Strings.Get(unchecked(-869092379 + -2015166056) ^ 1410844527), true, "", null, ExcelDataType.String, ""));
            new ExcelImportWizardForm(data, false).ShowDialog();
        }

        /// <summary>
        /// Inserts each valid row with only an account check; there is no doc type or original
        /// voucher handling.
        /// </summary>
        private static bool SaveSimpleRows(System.Collections.Generic.List<ExcelRow> rawRows, bool flag)
        {
            int num;
            OleDbDataReader reader;
            Utils.OpenConnection();
            int voucherMainID = 0;
            // Seeds the running number in the same way as SaveVoucherRows; a failing query or a
            // non-int result leaves it 0.
            OleDbCommand command = new OleDbCommand(Strings.Get(-(-242162689) ^ 242064961) + tablePrefix + Strings.Get(1847620785 >> 5 ^ 57901567) + tablePrefix + Strings.Get(1740906778 ^ 1741071210), DatabaseHelper.MainConnection);
            try
            {
                voucherMainID = (int) command.ExecuteScalar();
            }
            catch
            {
            }
            for (num = 0; num < rawRows.Count; num++)
            {
                if (rawRows[num].IsValid)
                {
                    int accSubID = 0;
                    try
                    {
                        // Unlike SaveDetailedRows, this lookup text does not include tablePrefix.
                        command = new OleDbCommand(Strings.Get(unchecked(1540341089 + 1229547007) ^ -1524915940), DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(Strings.Get(-1250891667 ^ -1250792673), (string) rawRows[num].Values[0]);
                        reader = command.ExecuteReader();
                        if (reader.HasRows)
                        {
                            reader.Read();
                            accSubID = (int) reader[Strings.Get(-457902167 ^ -120571464 ^ 476387139)];
                            reader[Strings.Get(1661771156 + -672959054 ^ 988963936)].ToString();
                        }
                        reader.Close();
                        // A missing account fails the row without advancing the number.
                        if (accSubID == 0)
                        {
                            rawRows[num].AddResult = AddDBResult.Fail;
                            rawRows[num].Desc = Strings.Get(204826579 + 1406646211 ^ 1611635738);
                            continue;
                        }
                        // The number advances before the insert, so an insert that throws leaves a
                        // gap.
                        voucherMainID++;
                        // Six positional parameters in this order: number, date, account ID,
                        // amount, fourth cell, current user ID.
                        command = new OleDbCommand(Strings.Get(~-1952697377 ^ 1952532728) + tablePrefix + Strings.Get(~-1952697377 ^ 1952532692) + tablePrefix + Strings.Get(1847620785 >> 5 ^ 57902753) + tablePrefix + Strings.Get(989961918 << 3 ^ -670141902) + tablePrefix + Strings.Get(unchecked(-869092379 + -2015166056) ^ 1410805809) + tablePrefix + Strings.Get(-1332735285 ^ -1332569163), DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(Strings.Get(1529567614 ^ 1529470868), voucherMainID);
                        command.Parameters.AddWithValue(Strings.Get(-203554846 - -83047476 ^ -120343788), (DateTime) rawRows[num].Values[1]);
                        command.Parameters.AddWithValue(Strings.Get(806639647 ^ 806718659), accSubID);
                        command.Parameters.AddWithValue(Strings.Get(-(1552270340) ^ -1552368444), (double) rawRows[num].Values[2]);
                        command.Parameters.AddWithValue(Strings.Get(-1241403722 << 6 ^ -2140591402), (string) rawRows[num].Values[3]);
                        command.Parameters.AddWithValue(Strings.Get(-542083807 ^ 1186963730 ^ -1727179843), User.CurrentUser.ID);
                        command.ExecuteNonQuery();
                        rawRows[num].AddResult = AddDBResult.Insert;
                    }
                    catch
                    {
                        // Any exception fails only this row with a generic text.
                        rawRows[num].AddResult = AddDBResult.Fail;
                        rawRows[num].Desc = Strings.Get(~-139496461 ^ 139592978);
                    }
                }
            }
            // Returns true whatever happened to individual rows.
            DatabaseHelper.MainConnection.Close();
            return true;
        }

        /// <summary>
        /// Same seven-field layout as the non-Bourse form of ShowImportWizard, with no Bourse
        /// variant, saved by SaveDetailedRows.
        /// </summary>
        public static void ShowDetailedImportWizard(string prefix, DocTypes docType)
        {
            DocumentImporter.tablePrefix = prefix;
            DocumentImporter.importDocType = docType;
            // Two rows of seven entries; the empty sixth entry of the second row lines up with the
            // sixth field, whose third argument is also empty.
            string[,] titles = new string[,] { { Strings.Get(-468215275 ^ -468381611), Strings.Get(100645767 << 1 ^ 201283262), Strings.Get(-1191590190 - 492301833 ^ -1683923001), Strings.Get(1717667404 << 4 ^ 1712986736), Strings.Get(-468215275 ^ -468322405), Strings.Get(-1599275117 ^ -1599173247), Strings.Get(-1153952092 ^ -1153800068) }, { Strings.Get(989961918 << 3 ^ -670138476), Strings.Get(989961918 << 3 ^ -670135548), Strings.Get(-(317692025) ^ -317581173), Strings.Get(-954254415 >> 4 ^ -59536229), Strings.Get(1529567614 ^ 1529423442), "", Strings.Get(~1602648281 ^ -1602488292) } };
            ExcelData data = new ExcelData(titles, new Func<System.Collections.Generic.List<ExcelRow>, bool, bool>(DocumentImporter.SaveDetailedRows));
            data.Fields.Add(new ExcelField(Strings.Get(812797783 ^ 812696855), false, Strings.Get(1182890657 ^ 1183051989), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(Strings.Get(-1934709375 << 4 ^ -890570336), false, Strings.Get(~1269937351 ^ -1270074206), null, ExcelDataType.Date, ""));
            data.Fields.Add(new ExcelField(Strings.Get(~2020313997 ^ -2020281476), false, Strings.Get(1564343886 ^ 1564442182), null, ExcelDataType.Double, ""));
            // Values[3] is produced through ConvertDocType here too, and SaveDetailedRows matches
            // it against its own fixed texts.
            data.Fields.Add(new ExcelField(Strings.Get(8166437 ^ 8315541), false, Strings.Get(unchecked(2129193788 - -532583311) ^ -1633288565), new Func<string, object>(DocumentImporter.ConvertDocType), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(Strings.Get(-1039112890 ^ -1039005496), true, Strings.Get(-451500708 ^ -451664506), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(Strings.Get(-(-1995637069) ^ 1995535199), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(Strings.Get(-(-242162689) ^ 242049753), true, "", null, ExcelDataType.String, ""));
            new ExcelImportWizardForm(data, false).ShowDialog();
        }

        /// <summary>
        /// Repeats the doc type checks of SaveVoucherRows but always runs a single ten-parameter
        /// insert, whatever importDocType holds, and never stores an account code.
        /// </summary>
        private static bool SaveDetailedRows(System.Collections.Generic.List<ExcelRow> rawRows, bool flag)
        {
            int num;
            OleDbDataReader reader;
            Utils.OpenConnection();
            int voucherMainID = 0;
            // Seeds the running number the same way; a failed query or a non-int result starts it
            // at 0.
            OleDbCommand command = new OleDbCommand(Strings.Get(-(1742676505) ^ -1742577753) + tablePrefix + Strings.Get(-1369914939 ^ -1868241163 ^ 1056875882) + tablePrefix + Strings.Get(-1160262715 ^ -1160427083), DatabaseHelper.MainConnection);
            try
            {
                voucherMainID = (int) command.ExecuteScalar();
            }
            catch
            {
            }
            for (num = 0; num < rawRows.Count; num++)
            {
                if (rawRows[num].IsValid)
                {
                    int accSubID = 0;
                    int originalVoucherMainID = -1;
                    string originalDocCode = "";
                    int docType = 0;
                    try
                    {
                        // This lookup splices tablePrefix into its text three times, and the
                        // column read below is also prefix plus a name, so the prefix must match
                        // the tables this query joins.
                        command = new OleDbCommand(Strings.Get(-1281310565 ^ -1281209751) + tablePrefix + Strings.Get(1793462662 ^ 1196779474 ^ 766639440) + tablePrefix + Strings.Get(-233434327 ^ -233531383) + tablePrefix + Strings.Get(-1599275117 ^ -1599179567), DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(Strings.Get(-(-1673287902) ^ 1673450416), (string) rawRows[num].Values[0]);
                        reader = command.ExecuteReader();
                        if (reader.HasRows)
                        {
                            reader.Read();
                            // Only the ID is read; no account code is taken from this lookup.
                            accSubID = (int) reader[tablePrefix + Strings.Get(1818855713 + -444935261 ^ 1374082880)];
                        }
                        reader.Close();
                        if (accSubID == 0)
                        {
                            rawRows[num].AddResult = AddDBResult.Fail;
                            rawRows[num].Desc = Strings.Get(~-1952697377 ^ 1952532404);
                            continue;
                        }
                        // Same three-way match as in SaveVoucherRows: type 1 gets original ID 0
                        // and a fixed code, while type 3 keeps -1 and an empty code.
                        if (((string) rawRows[num].Values[3]) == Strings.Get(-1509701424 ^ -1509836816))
                        {
                            docType = 1;
                            originalVoucherMainID = 0;
                            originalDocCode = Strings.Get(1847620785 >> 5 ^ 57900169);
                        }
                        else if (((string) rawRows[num].Values[3]) == Strings.Get(1847620785 >> 5 ^ 57899717))
                        {
                            docType = 2;
                        }
                        else if (((string) rawRows[num].Values[3]) == Strings.Get(981479463 ^ 981644179))
                        {
                            docType = 3;
                        }
                        if (docType == 0)
                        {
                            rawRows[num].AddResult = AddDBResult.Fail;
                            rawRows[num].Desc = Strings.Get(1401917628 ^ 1401754368);
                            continue;
                        }
                        // Type 1 is refused under Bourse, and type 3 below under Finance, Loan and
                        // Bourse.
                        if ((docType == 1) && (AppSettings.Current.Software == Softwares.Bourse))
                        {
                            rawRows[num].AddResult = AddDBResult.Fail;
                            rawRows[num].Desc = Strings.Get(-264372773 ^ -264274329);
                            continue;
                        }
                        if (docType == 2)
                        {
                            command = new OleDbCommand(Strings.Get(2011973741 >> 4 ^ 125585276), DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(Strings.Get(1661771156 + -672959054 ^ 988977114), (string) rawRows[num].Values[4]);
                            reader = command.ExecuteReader();
                            if (reader.HasRows)
                            {
                                reader.Read();
                                originalVoucherMainID = (int) reader[Strings.Get(unchecked(2083740405 - -507056012) ^ -1704118925)];
                                originalDocCode = reader[Strings.Get(-235869147 ^ -1649253735 ^ 1816197050)].ToString();
                            }
                            reader.Close();
                            // -1 means the lookup by the fifth cell found nothing, so the row
                            // fails.
                            if (originalVoucherMainID == -1)
                            {
                                rawRows[num].AddResult = AddDBResult.Fail;
                                rawRows[num].Desc = Strings.Get(729048942 << 2 ^ -1378674422);
                                continue;
                            }
                        }
                        if (docType == 3 && (AppSettings.Current.Software == Softwares.Finance || AppSettings.Current.Software == Softwares.Loan || AppSettings.Current.Software == Softwares.Bourse))
                        {
                            rawRows[num].AddResult = AddDBResult.Fail;
                            rawRows[num].Desc = Strings.Get(-1191590190 - 492301833 ^ -1683793035);
                            continue;
                        }
                        // Rejected rows do not advance the number; a throwing insert leaves a gap.
                        voucherMainID++;
                        command = new OleDbCommand(Strings.Get(-457902167 ^ -120571464 ^ 476465865) + tablePrefix + Strings.Get(-521440146 ^ -521539430) + tablePrefix + Strings.Get(1717667404 << 4 ^ 1713037764) + tablePrefix + Strings.Get(232816470 + -1614962120 ^ -1382241724) + tablePrefix + Strings.Get(569901186 ^ 570067804) + tablePrefix + Strings.Get(-235869147 ^ -1649253735 ^ 1816136688) + tablePrefix + Strings.Get(1377927481 ^ 1378026599) + tablePrefix + Strings.Get(981479463 ^ 981644617) + tablePrefix + Strings.Get(1855538525 ^ 1855704755), DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(Strings.Get(-(-1995637069) ^ 1995540391), voucherMainID);
                        // The account ID is bound before the date here, the reverse of
                        // SaveVoucherRows; with positional binding, this order must match this
                        // command's placeholders.
                        command.Parameters.AddWithValue(Strings.Get(577589285 ^ 577756467), accSubID);
                        command.Parameters.AddWithValue(Strings.Get(8166437 ^ 8264487), (DateTime) rawRows[num].Values[1]);
                        command.Parameters.AddWithValue(Strings.Get(-(774671731) ^ -774769227), (double) rawRows[num].Values[2]);
                        command.Parameters.AddWithValue(Strings.Get(1717667404 << 4 ^ 1713038230), (string) rawRows[num].Values[5]);
                        command.Parameters.AddWithValue(Strings.Get(-444010620 ^ -703664038 ^ 864327852), docType);
                        command.Parameters.AddWithValue(Strings.Get(-1160262715 ^ -1160336639), originalVoucherMainID);
                        command.Parameters.AddWithValue(Strings.Get(1847620785 >> 5 ^ 57902905), originalDocCode);
                        command.Parameters.AddWithValue(Strings.Get(158178330 ^ 158276500), User.CurrentUser.ID);
                        command.Parameters.AddWithValue(Strings.Get(-235869147 ^ -1649253735 ^ 1816135964), (string) rawRows[num].Values[6]);
                        command.ExecuteNonQuery();
                        rawRows[num].AddResult = AddDBResult.Insert;
                    }
                    catch
                    {
                        // A failure is confined to this row; the loop continues with the next one.
                        rawRows[num].AddResult = AddDBResult.Fail;
                        rawRows[num].Desc = Strings.Get(1661771156 + -672959054 ^ 988977752);
                    }
                }
            }
            // Always returns true; the outcomes live on each row's AddResult and Desc.
            DatabaseHelper.MainConnection.Close();
            return true;
        }

        /// <summary>
        /// Converter for the doc type column: it maps the cell text to one of four fixed results
        /// using exact, case-sensitive comparison, and any unmatched value, including null, falls
        /// through to the last return.
        /// </summary>
        private static object ConvertDocType(string value)
        {
            if (value == Strings.Get(-1281310565 ^ -1281179717))
            {
                return Strings.Get(-748286291 + 846939896 ^ 98773637);
            }
            if (value == Strings.Get(806639647 ^ 806756735))
            {
                return Strings.Get(-748945173 + -867944035 ^ -1616755736);
            }
            // The third mapping applies only when the software is none of Finance, Loan or Bourse;
            // under those three the same input reaches the default result instead.
            if ((value == Strings.Get(-1509701424 ^ -1509864604)) && ((AppSettings.Current.Software != Softwares.Finance) && (AppSettings.Current.Software != Softwares.Loan)) && (AppSettings.Current.Software != Softwares.Bourse))
            {
                return Strings.Get(-1038462792 << 5 ^ 1128830132);
            }
            // Default result for every unrecognised input.
            return Strings.Get(-468215275 ^ -468327115);
        }
    }
}
