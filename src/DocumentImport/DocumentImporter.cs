/*
 * Excel rows are turned into database records under a caller-given table prefix. Each public entry
 * point stores the prefix and document kind in the static fields, builds an ExcelData with a
 * column table, a field list and a save callback, and shows ExcelImportWizardForm modally. The
 * matching private Save method reads those fields and opens the shared connection. It numbers
 * accepted rows from a starting value taken from the database, resolves each row's ids through
 * lookup queries, runs an insert, and records the outcome on the row through AddResult and Desc.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using App.Licensing;
using Database;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using StringTable;

namespace DocumentImport
{
    /// <summary>
    /// All members are static, so an entry point and its save callback share the two fields below
    /// instead of passing state through ExcelData.
    /// </summary>
    internal class DocumentImporter
    {
        /// <summary>
        /// Spliced into every SQL text the save callbacks build. Each entry point sets it before
        /// opening the wizard because the callbacks receive only the rows and a flag.
        /// </summary>
        private static string tablePrefix;

        /// <summary>
        /// Read only by SaveDocuments to choose between its two insert statements. The other
        /// callbacks ignore it, but every entry point still sets it.
        /// </summary>
        private static DocTypes docType;

        /// <summary>
        /// Sets the shared fields first, then builds the seven-field description and blocks in the
        /// modal wizard. Rows reach SaveDocuments through the callback handed to ExcelData.
        /// </summary>
        public static void ImportDocuments(string prefix, DocTypes type)
        {
            tablePrefix = prefix;
            docType = type;
            // Two rows of seven entries. The first row repeats the lookup keys of the fields added
            // below, in the same order.
            string[,] columns = new string[,]
            {
                {
                    StringDecoder.Lookup(168772),
                    StringDecoder.Lookup(1200),
                    StringDecoder.Lookup(44330),
                    StringDecoder.Lookup(180580),
                    StringDecoder.Lookup(170316),
                    StringDecoder.Lookup(171434),
                    StringDecoder.Lookup(180620)
                },
                {
                    StringDecoder.Lookup(13722),
                    StringDecoder.Lookup(180648),
                    StringDecoder.Lookup(180672),
                    StringDecoder.Lookup(180692),
                    StringDecoder.Lookup(180704),
                    "ندسا",
                    StringDecoder.Lookup(180718)
                }
            };
            // SaveDocuments reads ExcelRow.Values by position: it casts index 1 to DateTime, 2 to
            // double, and 0 and 3 to 6 to string. Adding, removing or reordering fields here, or
            // changing an ExcelDataType, must be matched by those casts.
            ExcelData data = new ExcelData(columns, SaveDocuments);
            data.Fields.Add(new ExcelField(StringDecoder.Lookup(168772), required: false, StringDecoder.Lookup(180734), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringDecoder.Lookup(1200), required: false, StringDecoder.Lookup(180814), null, ExcelDataType.Date, ""));
            data.Fields.Add(new ExcelField(StringDecoder.Lookup(44330), required: false, StringDecoder.Lookup(180924), null, ExcelDataType.Double, ""));
            // The converter maps the cell onto one of the three row-kind strings that
            // SaveDocuments compares against index 3.
            data.Fields.Add(new ExcelField(StringDecoder.Lookup(180580), required: false, StringDecoder.Lookup(180980), (string value) => ConvertRowType(value), ExcelDataType.String, ""));
            // The last three fields are required and the first four are not.
            data.Fields.Add(new ExcelField(StringDecoder.Lookup(170316), required: true, StringDecoder.Lookup(181134), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringDecoder.Lookup(171434), required: true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringDecoder.Lookup(180620), required: true, "", null, ExcelDataType.String, ""));
            // For Bourse the whole field list is rebuilt on a fresh ExcelData with the same column
            // table and callback. The fourth and fifth fields get different keys and the fifth
            // becomes optional, but every position keeps the data type SaveDocuments casts it to.
            if (AppConfiguration.SelectedSoftware == Constants.Softwares.Bourse)
            {
                data = new ExcelData(columns, SaveDocuments);
                data.Fields.Add(new ExcelField(StringDecoder.Lookup(168772), required: false, StringDecoder.Lookup(181238), null, ExcelDataType.String, ""));
                data.Fields.Add(new ExcelField(StringDecoder.Lookup(1200), required: false, StringDecoder.Lookup(180814), null, ExcelDataType.Date, ""));
                data.Fields.Add(new ExcelField(StringDecoder.Lookup(44330), required: false, StringDecoder.Lookup(180924), null, ExcelDataType.Double, ""));
                data.Fields.Add(new ExcelField(StringDecoder.Lookup(181316), required: false, StringDecoder.Lookup(181354), (string value) => ConvertRowType(value), ExcelDataType.String, ""));
                data.Fields.Add(new ExcelField(StringDecoder.Lookup(181464), required: false, StringDecoder.Lookup(180924), null, ExcelDataType.String, ""));
                data.Fields.Add(new ExcelField(StringDecoder.Lookup(171434), required: true, "", null, ExcelDataType.String, ""));
                data.Fields.Add(new ExcelField(StringDecoder.Lookup(180620), required: true, "", null, ExcelDataType.String, ""));
            }
            // The call blocks until the wizard closes, so the static fields stay as set here for
            // the whole import.
            new ExcelImportWizardForm(data, false).ShowDialog();
        }

        /// <summary>
        /// Opens the shared connection and reads a starting number. Each valid row then goes
        /// through account lookup, row-kind classification, kind-specific checks and an insert,
        /// with any failure recorded on that row. The flag argument is not read.
        /// </summary>
        private static bool SaveDocuments(List<ExcelRow> rows, bool option)
        {
            Utils.OpenConnection();
            OleDbDataReader reader;
            int count = 0;
            // The SQL is built by concatenating tablePrefix twice, so the starting number comes
            // from the caller's prefixed table.
            OleDbCommand command = new OleDbCommand(StringDecoder.Lookup(181492) + tablePrefix + StringDecoder.Lookup(181518) + tablePrefix + StringDecoder.Lookup(181540), DatabaseHelper.MainConnection);
            try
            {
                // If the scalar is null, DBNull or not a boxed int, the cast throws and the empty
                // catch leaves count at 0, so numbering starts at 1.
                count = (int)command.ExecuteScalar();
            }
            catch
            {
            }
            for (int i = 0; i < rows.Count; i++)
            {
                // Rows the wizard marked invalid are skipped with AddResult and Desc left
                // untouched.
                if (!rows[i].IsValid)
                {
                    continue;
                }
                // accountId 0 and receiptId -1 serve as not-found markers. receiptId keeps -1 and
                // receiptName stays empty for the third row kind, which does no receipt lookup.
                int accountId = 0;
                string accountName = "";
                int receiptId = -1;
                string receiptName = "";
                int service = 0;
                try
                {
                    // Parameterised lookup of the account by the first cell. Only the first
                    // matching record is read, so duplicate matches resolve to whichever the
                    // database returns first.
                    command = new OleDbCommand(StringDecoder.Lookup(181552), DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue(StringDecoder.Lookup(181798), (string)rows[i].Values[0]);
                    reader = command.ExecuteReader();
                    if (reader.HasRows)
                    {
                        reader.Read();
                        accountId = (int)reader[StringDecoder.Lookup(132742)];
                        accountName = reader[StringDecoder.Lookup(178592)].ToString();
                    }
                    reader.Close();
                    // An empty result and a stored id of 0 are treated alike: the row fails with
                    // the account-not-found description.
                    if (accountId == 0)
                    {
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = StringDecoder.Lookup(181824);
                        continue;
                    }
                    // Maps the fourth cell to service 1, 2 or 3. Only the first kind fixes
                    // receiptId to 0 and a looked-up name without querying.
                    if ((string)rows[i].Values[3] == StringDecoder.Lookup(180692))
                    {
                        service = 1;
                        receiptId = 0;
                        receiptName = StringDecoder.Lookup(180704);
                    }
                    else if ((string)rows[i].Values[3] == StringDecoder.Lookup(179220))
                    {
                        service = 2;
                    }
                    else if ((string)rows[i].Values[3] == StringDecoder.Lookup(181864))
                    {
                        service = 3;
                    }
                    // Reached when the fourth cell matched none of the three strings. The row
                    // fails with the same description used for kinds the software rejects.
                    if (service == 0)
                    {
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = StringDecoder.Lookup(181872);
                        continue;
                    }
                    // ConvertRowType falls back to the first kind for unknown input. Under Bourse
                    // those rows, along with genuine first-kind rows, fail here.
                    if (service == 1 && AppConfiguration.SelectedSoftware == Constants.Softwares.Bourse)
                    {
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = StringDecoder.Lookup(181872);
                        continue;
                    }
                    // Only the second kind resolves the receipt, looking up its id and name by the
                    // fifth cell.
                    if (service == 2)
                    {
                        command = new OleDbCommand(StringDecoder.Lookup(181934), DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(182096), (string)rows[i].Values[4]);
                        reader = command.ExecuteReader();
                        if (reader.HasRows)
                        {
                            reader.Read();
                            receiptId = (int)reader[StringDecoder.Lookup(101506)];
                            receiptName = reader[StringDecoder.Lookup(179130)].ToString();
                        }
                        reader.Close();
                        // No match leaves receiptId at -1, and a stored id of -1 would be read the
                        // same way.
                        if (receiptId == -1)
                        {
                            rows[i].AddResult = AddDBResult.Fail;
                            rows[i].Desc = StringDecoder.Lookup(182118);
                            continue;
                        }
                    }
                    // The same three software choices for which ConvertRowType never yields the
                    // third kind. Elsewhere a third-kind row is inserted with receiptId -1 and an
                    // empty receiptName.
                    if (service == 3 && (AppConfiguration.SelectedSoftware == Constants.Softwares.Finance || AppConfiguration.SelectedSoftware == Constants.Softwares.Loan || AppConfiguration.SelectedSoftware == Constants.Softwares.Bourse))
                    {
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = StringDecoder.Lookup(181872);
                        continue;
                    }
                    // Advanced before the insert runs. With a starting scalar of 12, the first
                    // accepted row is numbered 13 and the next 14, while rows rejected above
                    // consume no number.
                    count++;
                    // default(DocTypes) is the enum's zero value and takes the same statement as
                    // Pay and Received.
                    if (docType == DocTypes.Pay || docType == DocTypes.Received || docType == default(DocTypes))
                    {
                        // OleDb binds parameters by position, not by name, so the AddWithValue
                        // calls below must follow the placeholder order in this concatenated SQL
                        // exactly.
                        command = new OleDbCommand(StringDecoder.Lookup(182156) + tablePrefix + StringDecoder.Lookup(182184) + tablePrefix + StringDecoder.Lookup(182200) + tablePrefix + StringDecoder.Lookup(182212) + tablePrefix + StringDecoder.Lookup(182272) + tablePrefix + StringDecoder.Lookup(182290) + tablePrefix + StringDecoder.Lookup(182306) + tablePrefix + StringDecoder.Lookup(182374), DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(182686), count);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(182710), (DateTime)rows[i].Values[1]);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(131600), accountId);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(182738), accountName);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(182764), (double)rows[i].Values[2]);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(182794), (string)rows[i].Values[5]);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(182822), service);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(101716), receiptId);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(182096), receiptName);
                        // Stamps each inserted record with the logged-in user's ID.
                        command.Parameters.AddWithValue(StringDecoder.Lookup(182850), User.CurrentUser.ID);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(182868), (string)rows[i].Values[6]);
                        command.ExecuteNonQuery();
                    }
                    else if (docType == DocTypes.Harvest || docType == DocTypes.Fund || docType == DocTypes.Wage)
                    {
                        // A different statement built from partly different fragments. It binds
                        // nine values, leaving out the account name and receipt name, in the same
                        // relative order as the first statement.
                        command = new OleDbCommand(StringDecoder.Lookup(182156) + tablePrefix + StringDecoder.Lookup(182184) + tablePrefix + StringDecoder.Lookup(182200) + tablePrefix + StringDecoder.Lookup(182902) + tablePrefix + StringDecoder.Lookup(182272) + tablePrefix + StringDecoder.Lookup(182290) + tablePrefix + StringDecoder.Lookup(182938) + tablePrefix + StringDecoder.Lookup(182986), DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(182686), count);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(182710), (DateTime)rows[i].Values[1]);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(131600), accountId);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(182764), (double)rows[i].Values[2]);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(182794), (string)rows[i].Values[5]);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(182822), service);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(101716), receiptId);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(182850), User.CurrentUser.ID);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(182868), (string)rows[i].Values[6]);
                        command.ExecuteNonQuery();
                    }
                    // Set after whichever branch ran, as long as nothing threw.
                    rows[i].AddResult = AddDBResult.Insert;
                }
                catch
                {
                    // Any exception in the row lands here: a bad cast of a cell value, a failed
                    // lookup or a failed insert. The row gets a general failure description and
                    // the loop moves to the next row.
                    rows[i].AddResult = AddDBResult.Fail;
                    rows[i].Desc = StringDecoder.Lookup(183250);
                }
            }
            // Returns true whether or not rows failed; the per-row outcome is read from AddResult
            // and Desc.
            DatabaseHelper.MainConnection.Close();
            return true;
        }

        /// <summary>
        /// A four-field variant with no row-kind or receipt columns, saved by SaveSimpleDocuments.
        /// It has no Bourse-specific field list.
        /// </summary>
        public static void ImportSimpleDocuments(string prefix, DocTypes type)
        {
            tablePrefix = prefix;
            docType = type;
            // The second row of the column table ends with an empty entry for the fourth field.
            ExcelData data = new ExcelData(new string[,]
            {
                {
                    StringDecoder.Lookup(168772),
                    StringDecoder.Lookup(1200),
                    StringDecoder.Lookup(44330),
                    StringDecoder.Lookup(171434)
                },
                {
                    StringDecoder.Lookup(13722),
                    StringDecoder.Lookup(180648),
                    StringDecoder.Lookup(180672),
                    ""
                }
            }, SaveSimpleDocuments);
            // Positions here are 0 account key string, 1 date, 2 double and 3 string, matching the
            // casts in SaveSimpleDocuments.
            data.Fields.Add(new ExcelField(StringDecoder.Lookup(168772), required: false, StringDecoder.Lookup(183274), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringDecoder.Lookup(1200), required: false, StringDecoder.Lookup(180814), null, ExcelDataType.Date, ""));
            data.Fields.Add(new ExcelField(StringDecoder.Lookup(44330), required: false, StringDecoder.Lookup(180924), null, ExcelDataType.Double, ""));
            data.Fields.Add(new ExcelField(StringDecoder.Lookup(171434), required: true, "", null, ExcelDataType.String, ""));
            new ExcelImportWizardForm(data, false).ShowDialog();
        }

        /// <summary>
        /// Follows SaveDocuments for the starting number, account lookup, error handling and
        /// connection close, but inserts one statement per row without classification. docType is
        /// not consulted.
        /// </summary>
        private static bool SaveSimpleDocuments(List<ExcelRow> rows, bool option)
        {
            Utils.OpenConnection();
            OleDbDataReader reader;
            int count = 0;
            // The same starting-number query as SaveDocuments, so both methods number from the
            // same prefixed table.
            OleDbCommand command = new OleDbCommand(StringDecoder.Lookup(181492) + tablePrefix + StringDecoder.Lookup(181518) + tablePrefix + StringDecoder.Lookup(181540), DatabaseHelper.MainConnection);
            try
            {
                count = (int)command.ExecuteScalar();
            }
            catch
            {
            }
            for (int i = 0; i < rows.Count; i++)
            {
                if (!rows[i].IsValid)
                {
                    continue;
                }
                int accountId = 0;
                try
                {
                    // The same account lookup and not-found rule as SaveDocuments.
                    command = new OleDbCommand(StringDecoder.Lookup(181552), DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue(StringDecoder.Lookup(181798), (string)rows[i].Values[0]);
                    reader = command.ExecuteReader();
                    if (reader.HasRows)
                    {
                        reader.Read();
                        accountId = (int)reader[StringDecoder.Lookup(132742)];
                        reader[StringDecoder.Lookup(178592)].ToString();
                    }
                    reader.Close();
                    if (accountId == 0)
                    {
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = StringDecoder.Lookup(181824);
                        continue;
                    }
                    // Incremented before the insert, as in SaveDocuments.
                    count++;
                    // Six positional parameters. The text value comes from index 3, since this
                    // layout has only four fields.
                    command = new OleDbCommand(StringDecoder.Lookup(182156) + tablePrefix + StringDecoder.Lookup(182184) + tablePrefix + StringDecoder.Lookup(182200) + tablePrefix + StringDecoder.Lookup(182902) + tablePrefix + StringDecoder.Lookup(182272) + tablePrefix + StringDecoder.Lookup(183346), DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue(StringDecoder.Lookup(182686), count);
                    command.Parameters.AddWithValue(StringDecoder.Lookup(182710), (DateTime)rows[i].Values[1]);
                    command.Parameters.AddWithValue(StringDecoder.Lookup(131600), accountId);
                    command.Parameters.AddWithValue(StringDecoder.Lookup(182764), (double)rows[i].Values[2]);
                    command.Parameters.AddWithValue(StringDecoder.Lookup(182794), (string)rows[i].Values[3]);
                    command.Parameters.AddWithValue(StringDecoder.Lookup(182850), User.CurrentUser.ID);
                    command.ExecuteNonQuery();
                    rows[i].AddResult = AddDBResult.Insert;
                }
                catch
                {
                    rows[i].AddResult = AddDBResult.Fail;
                    rows[i].Desc = StringDecoder.Lookup(183250);
                }
            }
            DatabaseHelper.MainConnection.Close();
            return true;
        }

        /// <summary>
        /// Uses the same seven positions and types as ImportDocuments, but the first field is keyed
        /// differently and names a record in a prefixed master table. No Bourse variant is built.
        /// </summary>
        public static void ImportDetailedDocuments(string prefix, DocTypes type)
        {
            tablePrefix = prefix;
            docType = type;
            ExcelData data = new ExcelData(new string[,]
            {
                {
                    StringDecoder.Lookup(183540),
                    StringDecoder.Lookup(1200),
                    StringDecoder.Lookup(44330),
                    StringDecoder.Lookup(180580),
                    StringDecoder.Lookup(170316),
                    StringDecoder.Lookup(171434),
                    StringDecoder.Lookup(180620)
                },
                {
                    StringDecoder.Lookup(183576),
                    StringDecoder.Lookup(180648),
                    StringDecoder.Lookup(180672),
                    StringDecoder.Lookup(180692),
                    StringDecoder.Lookup(180704),
                    "فادزوحساب",
                    StringDecoder.Lookup(180718)
                }
            }, SaveDetailedDocuments);
            data.Fields.Add(new ExcelField(StringDecoder.Lookup(183540), required: false, StringDecoder.Lookup(183592), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringDecoder.Lookup(1200), required: false, StringDecoder.Lookup(180814), null, ExcelDataType.Date, ""));
            data.Fields.Add(new ExcelField(StringDecoder.Lookup(44330), required: false, StringDecoder.Lookup(180924), null, ExcelDataType.Double, ""));
            data.Fields.Add(new ExcelField(StringDecoder.Lookup(180580), required: false, StringDecoder.Lookup(180980), (string value) => ConvertRowType(value), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringDecoder.Lookup(170316), required: true, StringDecoder.Lookup(181134), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringDecoder.Lookup(171434), required: true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringDecoder.Lookup(180620), required: true, "", null, ExcelDataType.String, ""));
            new ExcelImportWizardForm(data, false).ShowDialog();
        }

        /// <summary>
        /// Resolves a master id from a prefixed table instead of an account. It then applies the
        /// same row-kind rules as SaveDocuments and runs one insert that carries the master id.
        /// docType is not read.
        /// </summary>
        private static bool SaveDetailedDocuments(List<ExcelRow> rows, bool option)
        {
            Utils.OpenConnection();
            OleDbDataReader reader;
            int count = 0;
            OleDbCommand command = new OleDbCommand(StringDecoder.Lookup(181492) + tablePrefix + StringDecoder.Lookup(181518) + tablePrefix + StringDecoder.Lookup(181540), DatabaseHelper.MainConnection);
            try
            {
                count = (int)command.ExecuteScalar();
            }
            catch
            {
            }
            for (int i = 0; i < rows.Count; i++)
            {
                if (!rows[i].IsValid)
                {
                    continue;
                }
                int masterId = 0;
                int detailId = -1;
                string detailName = "";
                int service = 0;
                try
                {
                    // Both the table name and the result column depend on tablePrefix. The column
                    // is read below as tablePrefix plus a fixed suffix, so the prefix must match
                    // the table layout.
                    command = new OleDbCommand(StringDecoder.Lookup(183718) + tablePrefix + StringDecoder.Lookup(183736) + tablePrefix + StringDecoder.Lookup(183764) + tablePrefix + StringDecoder.Lookup(183798), DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue(StringDecoder.Lookup(183842), (string)rows[i].Values[0]);
                    reader = command.ExecuteReader();
                    if (reader.HasRows)
                    {
                        reader.Read();
                        masterId = (int)reader[tablePrefix + StringDecoder.Lookup(183864)];
                    }
                    reader.Close();
                    // 0 marks no match, and the row fails with its own master-not-found
                    // description.
                    if (masterId == 0)
                    {
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = StringDecoder.Lookup(183880);
                        continue;
                    }
                    // Identical classification to SaveDocuments. detailId and detailName play the
                    // part of receiptId and receiptName.
                    if ((string)rows[i].Values[3] == StringDecoder.Lookup(180692))
                    {
                        service = 1;
                        detailId = 0;
                        detailName = StringDecoder.Lookup(180704);
                    }
                    else if ((string)rows[i].Values[3] == StringDecoder.Lookup(179220))
                    {
                        service = 2;
                    }
                    else if ((string)rows[i].Values[3] == StringDecoder.Lookup(181864))
                    {
                        service = 3;
                    }
                    if (service == 0)
                    {
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = StringDecoder.Lookup(181872);
                        continue;
                    }
                    // As in SaveDocuments, Bourse rejects the first kind, which also absorbs
                    // unknown cells through ConvertRowType.
                    if (service == 1 && AppConfiguration.SelectedSoftware == Constants.Softwares.Bourse)
                    {
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = StringDecoder.Lookup(181872);
                        continue;
                    }
                    // The detail id and name are looked up only for the second kind, by the fifth
                    // cell.
                    if (service == 2)
                    {
                        command = new OleDbCommand(StringDecoder.Lookup(181934), DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(StringDecoder.Lookup(182096), (string)rows[i].Values[4]);
                        reader = command.ExecuteReader();
                        if (reader.HasRows)
                        {
                            reader.Read();
                            detailId = (int)reader[StringDecoder.Lookup(101506)];
                            detailName = reader[StringDecoder.Lookup(179130)].ToString();
                        }
                        reader.Close();
                        if (detailId == -1)
                        {
                            rows[i].AddResult = AddDBResult.Fail;
                            rows[i].Desc = StringDecoder.Lookup(182118);
                            continue;
                        }
                    }
                    // Third-kind rows are accepted only outside Finance, Loan and Bourse, and are
                    // inserted with detailId -1 and an empty detailName.
                    if (service == 3 && (AppConfiguration.SelectedSoftware == Constants.Softwares.Finance || AppConfiguration.SelectedSoftware == Constants.Softwares.Loan || AppConfiguration.SelectedSoftware == Constants.Softwares.Bourse))
                    {
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = StringDecoder.Lookup(181872);
                        continue;
                    }
                    // Numbers accepted rows in sequence from the starting scalar, as in the other
                    // callbacks.
                    count++;
                    // The longest statement, with ten positional parameters. masterId is bound
                    // second and must stay at that position to match its placeholder.
                    command = new OleDbCommand(StringDecoder.Lookup(182156) + tablePrefix + StringDecoder.Lookup(182184) + tablePrefix + StringDecoder.Lookup(182200) + tablePrefix + StringDecoder.Lookup(183934) + tablePrefix + StringDecoder.Lookup(183954) + tablePrefix + StringDecoder.Lookup(182272) + tablePrefix + StringDecoder.Lookup(182290) + tablePrefix + StringDecoder.Lookup(182306) + tablePrefix + StringDecoder.Lookup(183970), DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue(StringDecoder.Lookup(182686), count);
                    command.Parameters.AddWithValue(StringDecoder.Lookup(184266), masterId);
                    command.Parameters.AddWithValue(StringDecoder.Lookup(182710), (DateTime)rows[i].Values[1]);
                    command.Parameters.AddWithValue(StringDecoder.Lookup(182764), (double)rows[i].Values[2]);
                    command.Parameters.AddWithValue(StringDecoder.Lookup(182794), (string)rows[i].Values[5]);
                    command.Parameters.AddWithValue(StringDecoder.Lookup(182822), service);
                    command.Parameters.AddWithValue(StringDecoder.Lookup(101716), detailId);
                    command.Parameters.AddWithValue(StringDecoder.Lookup(182096), detailName);
                    command.Parameters.AddWithValue(StringDecoder.Lookup(182850), User.CurrentUser.ID);
                    command.Parameters.AddWithValue(StringDecoder.Lookup(182868), (string)rows[i].Values[6]);
                    command.ExecuteNonQuery();
                    rows[i].AddResult = AddDBResult.Insert;
                }
                catch
                {
                    rows[i].AddResult = AddDBResult.Fail;
                    rows[i].Desc = StringDecoder.Lookup(183250);
                }
            }
            DatabaseHelper.MainConnection.Close();
            return true;
        }

        /// <summary>
        /// Normalises the fourth cell to one of three row-kind strings before SaveDocuments and
        /// SaveDetailedDocuments classify it.
        /// </summary>
        private static object ConvertRowType(string value)
        {
            // The first two kinds pass through unchanged for every software choice.
            if (value == StringDecoder.Lookup(180692))
            {
                return StringDecoder.Lookup(180692);
            }
            if (value == StringDecoder.Lookup(179220))
            {
                return StringDecoder.Lookup(179220);
            }
            // The third kind is kept only when the software is not Finance, Loan or Bourse;
            // otherwise it falls through to the default.
            if (value == StringDecoder.Lookup(181864) && AppConfiguration.SelectedSoftware != Constants.Softwares.Finance && AppConfiguration.SelectedSoftware != Constants.Softwares.Loan && AppConfiguration.SelectedSoftware != Constants.Softwares.Bourse)
            {
                return StringDecoder.Lookup(181864);
            }
            // Any other text, including a rejected third kind, becomes the first kind. For
            // example, an unrecognised cell under Loan is saved as service 1.
            return StringDecoder.Lookup(180692);
        }
    }
}
