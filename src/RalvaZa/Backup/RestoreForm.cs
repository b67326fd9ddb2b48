/*
 * Restores the main database from a folder the user picks. The user browses to a folder, and on
 * Restore the click handler takes one of two paths depending on CheckBoxOld. In the checked path,
 * the source file is checked for existence, version and password, and a pre-restore backup is
 * made. Every table except Information in the main database is then emptied and refilled row by
 * row from the source, and values saved from the main Information table are written back into
 * Firm. In the unchecked path, the backup file is copied over the main database file along with
 * extra folders and files, the saved values go into Firm, and on success both paths end in
 * Utils.RestartApp.
 */
using RalvaZa.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Licensing;
using Database;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
namespace RalvaZa.Backup
{
    public partial class RestoreForm : LocalForm
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RestoreForm()
        {
            // Builds the controls and wires the Click and Load handlers from the designer half.
            // CheckBoxOld starts hidden and unchecked until RestoreForm_Load decides otherwise.
            InitializeComponent();
        }
        #endregion

        #region メソッド
        #region public メソッド

        #endregion

        #region protected メソッド

        #endregion

        #region private メソッド
        /// <summary>
        /// Puts the chosen folder in PathTextBox and makes sure it ends in a backslash, so
        /// C:\Backup becomes C:\Backup\. Cancelling the dialog leaves the text as it was.
        /// </summary>
        private void BrowseButton_Click(object sender, EventArgs e)
        {
            if (this.FolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.PathTextBox.Text = this.FolderBrowserDialog.SelectedPath;

                // Only the last character is checked, so a path that already ends in a backslash,
                // such as a drive root, is left unchanged.
                if (this.PathTextBox.Text[this.PathTextBox.Text.Length - 1] != '\\')
                    this.PathTextBox.Text += '\\';
            }
        }
        /// <summary>
        /// Opens the database at dbPath and reads the first row of its Pass table. It returns true
        /// at once when the trimmed Password and Connect values equal constant.PassWord and
        /// constant.ConPassWord. On a mismatch it shows RestorePassForm, seeded with the values
        /// read, and returns whether that dialog ended with OK. Any exception while opening or
        /// reading shows an error and returns false without the dialog.
        /// </summary>
        private bool CheckPass(string dbPath)
        {

            string pass = "";
            string conPass = "";
            // The connection string is the provider, the path and a password suffix. The suffix
            // chosen here serves the unchecked path.
            string strConnection = constant.ProviderString + dbPath + constant.PassString + AppConfiguration.ExpiryDate;

            // With CheckBoxOld checked, the suffix switches to the same pair IsValidVersion and
            // RestoreButton_Click use, with IsRegistered choosing between them. This lets all
            // three open the same file with the same credentials.
            if (this.CheckBoxOld.Checked)
            {
                strConnection = constant.ProviderString + dbPath + constant.PassString + AppConfiguration.CompanyPhone;

                if (AppConfiguration.IsRegistered)
                {
                    strConnection = constant.ProviderString + dbPath + constant.PassString + AppConfiguration.ProductVersion;
                }
            }
            OleDbConnection connection = new OleDbConnection(strConnection);

            try
            {
                connection.Open();
                OleDbCommand command = new OleDbCommand("SELECT * FROM [Pass]", connection);
                OleDbDataReader reader = command.ExecuteReader();
                // Only the first row is read. If Pass is empty, Read returns false and the column
                // access that follows throws, which lands in the catch.
                reader.Read();
                pass = reader["Password"].ToString().Trim();
                conPass = reader["Connect"].ToString().Trim();
                reader.Close();
                connection.Close();

                if (pass == constant.PassWord && conPass == constant.ConPassWord)
                    return true;
            }
            catch (Exception ex)
            {
                // The exception message is matched case-insensitively to tell a version-mismatch
                // failure from any other failure, and each gets its own message.
                if (ex.Message.ToLower().Contains("the database has been created with a different version"))
                {
                    MessageBoxFa.Show("ڈیٹابیس قدرے پرانے ورژن پر محفوظ ہوا ہے۔ لہٰذا بحال کرنے کے لیے پرانے ورژن سے کاپی کو دوبارہ انجام دیں۔", @"خرابی");
                }
                else
                {
                    MessageBoxFa.Show("ڈیٹابیس میں مسئلہ درپیش ہے۔ براہ کرم اپنی پیمائش دوبارہ دہرائیں۔", "خرابی");
                }
                return false;
            }
            // Reached only when the stored values differ from the constants; the user's answer in
            // this dialog decides the result.
            RestorePassForm newForm = new RestorePassForm(pass, conPass);
            if (newForm.ShowDialog() == DialogResult.OK)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Reads the Version text from the Information table of the file at dbPath and compares it
        /// with the running assembly's version. It returns true only when they are equal; an older
        /// or newer file shows a message naming both versions and returns false. Open is called
        /// before the try, so a failure to open propagates to the caller instead of showing the
        /// message here.
        /// </summary>
        private bool IsValidVersion(string dbPath)
        {


            string strConnection = constant.ProviderString + dbPath + constant.PassString + AppConfiguration.CompanyPhone;

            if (AppConfiguration.IsRegistered)
            {
                strConnection = constant.ProviderString + dbPath + constant.PassString + AppConfiguration.ProductVersion;
            }
            OleDbConnection connection = new OleDbConnection(strConnection);

            connection.Open();
            try
            {
                Version version =
                    new Version((string)(new OleDbCommand("SELECT [Version] FROM [Information]", connection).ExecuteScalar()));
                Version currentVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

                if (currentVersion.CompareTo(version) > 0)
                {
                    connection.Close();
                    MessageBoxFa.Show("ڈیٹا بیس کا ورژن قدیم ہے۔" + currentVersion + ":نئے ورژن پر منتقل کریں" + version, "خرابی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                else if (currentVersion.CompareTo(version) < 0)
                {
                    connection.Close();
                    MessageBoxFa.Show("صارف کا ورژن قدیم ہے" + currentVersion + ":پرانا ورژن استعمال کریں." + version, "خرابی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            catch
            {
                connection.Close();
                MessageBoxFa.Show("ڈیٹابیس کو بحال نہیں کیا جاسکتا ہے۔", "خرابی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            finally
            {
                // Runs after every return above as well. Closing an OleDbConnection that is
                // already closed raises no error.
                connection.Close();
            }
            return true;
        }
        /// <summary>
        /// Restores from the folder in PathTextBox. The checked path merges table data into the
        /// existing main database; the unchecked path replaces the main database file. Each path
        /// saves five Information values first and writes them into Firm at the end.
        /// </summary>
        private void RestoreButton_Click(object sender, EventArgs e)
        {
            string fileName = "";

            if (CheckBoxOld.Checked)
            {
                // The source name comes from CompanyAddress or, when registered, ProductName, plus
                // the database extension, inside the chosen folder.
                fileName = Path.Combine(PathTextBox.Text, AppConfiguration.CompanyAddress + constant.DataBaseExtension);

                if (AppConfiguration.IsRegistered)
                    fileName = Path.Combine(PathTextBox.Text, AppConfiguration.ProductName + constant.DataBaseExtension);

                if (!File.Exists(fileName))
                {
                    MessageBoxFa.Show(@"ڈیٹابیس نہیں ملا", @"خرابی");
                    return;
                }
                // The order matters. The file must exist before IsValidVersion opens it, and a
                // version mismatch stops before the password check can show any dialog.
                if (!IsValidVersion(fileName))
                    return;

                if (!CheckPass(fileName))
                    return;

                ProgressForm progressForm = new ProgressForm();
                // The BeforeRestore backup is taken before anything changes. Its path, firmPath,
                // is copied back in the catch if any later step fails.
                string firmPath = DatabaseHelper.CreateBackupFile(DatabaseHelper.BackupType.BeforeRestore, "", true);
                try
                {
                    Utils.OpenConnection();

                    // Reads the main database's Information rows before they can change. The code
                    // takes the Version column of the first five rows as five separate values,
                    // plus DebitPageBeforeDaMan from the fourth row. The order in which rows come
                    // back therefore decides which value goes into which variable.
                    OleDbDataReader rd = new OleDbCommand("SELECT * FROM [Information]", DatabaseHelper.MainConnection).ExecuteReader();
                    rd.Read();
                    string dataVersion = rd["Version"].ToString();
                    rd.Read();
                    string databaseVersion = rd["Version"].ToString();
                    rd.Read();
                    string dateIranian = rd["Version"].ToString();
                    rd.Read();
                    string dataWeeklyHolidays = rd["Version"].ToString();
                    string dataDebitPageBeforeDaMan = rd["DebitPageBeforeDaMan"].ToString();
                    rd.Read();
                    string fiscalYearIgnore = rd["Version"].ToString();
                    rd.Close();
                    DatabaseHelper.MainConnection.Close();

                    string strConnection = constant.ProviderString + fileName + constant.PassString + AppConfiguration.CompanyPhone;

                    if (AppConfiguration.IsRegistered)
                    {
                        strConnection = constant.ProviderString + fileName + constant.PassString +
                                        AppConfiguration.ProductVersion;
                    }
                    OleDbConnection connection = new OleDbConnection(strConnection);
                    // Table names come from the source file, and the same names are then cleared
                    // and filled in the main database, so the two files are expected to share
                    // table names.
                    List<string> tableNames = DatabaseHelper.GetTableNames(connection);

                    // The bar gets one step per table, plus one for clearing and one for the Firm
                    // updates. For example, 10 tables including Information give a maximum of 12,
                    // and a successful run reaches 11, since Information is skipped in the copy
                    // loop.
                    progressForm.ProgressMax = tableNames.Count + 2;

                    progressForm.Show();
                    Utils.OpenConnection();

                    // Every table except Information is emptied first, so rows from the source
                    // replace existing data instead of adding to it. Information keeps the main
                    // database's own rows.
                    foreach (string table in tableNames)
                    {
                        if (table != "Information")
                        {
                            DatabaseHelper.ExecuteSql("DELETE * FROM " + table);
                        }
                    }
                    DatabaseHelper.MainConnection.Close();
                    progressForm.IncreaseProgress();

                    OleDbCommand commandSelect = new OleDbCommand();
                    commandSelect.Connection = connection;

                    OleDbCommand commandInsert = new OleDbCommand();
                    commandInsert.Connection = DatabaseHelper.MainConnection;

                    // Both connections stay open across the copy loop. commandSelect reads from
                    // the source, while commandInsert, on the main connection, only supplies the
                    // SELECT from which the command builder derives its INSERT.
                    connection.Open();
                    Utils.OpenConnection();
                    for (int i = 0; i < tableNames.Count; i++)
                    {
                        if (tableNames[i] != "Information")
                        {
                            var ds = new DataSet();
                            string commandForSelect = "SELECT * FROM " + tableNames[i];
                            commandSelect.CommandText = commandForSelect;
                            OleDbDataAdapter dataAdapter = new OleDbDataAdapter(commandSelect);
                            dataAdapter.Fill(ds);
                            dataAdapter.Dispose();

                            commandInsert.CommandText = commandForSelect;
                            OleDbDataAdapter myDataAdapter = new OleDbDataAdapter(commandInsert);
                            // The builder creates the insert command when Update runs, based on
                            // the table's schema. GetUpdateCommand is wrapped because it throws
                            // for tables without key columns, and inserts still work without it.
                            OleDbCommandBuilder cmdBuilder = new OleDbCommandBuilder(myDataAdapter);
                            try
                            {
                                myDataAdapter.UpdateCommand = cmdBuilder.GetUpdateCommand(true);
                            }
                            catch
                            {
                            }
                            // Rows filled by the adapter are Unchanged, and Update would skip
                            // them. SetAdded marks each row as new so Update issues one INSERT per
                            // row.
                            foreach (DataRow dr in ds.Tables[0].Rows)
                                dr.SetAdded();

                            myDataAdapter.Update(ds.Tables[0]);
                            myDataAdapter.Dispose();

                            progressForm.IncreaseProgress();
                        }
                    }
                    connection.Close();
                    DatabaseHelper.MainConnection.Close();

                    Utils.OpenConnection();
                    // The saved values are written into every row of Firm, one command per column
                    // group. AddWithValue sends them as strings, and OleDb binds parameters by
                    // position, so each name only labels its slot.
                    OleDbCommand command = new OleDbCommand("UPDATE Firm SET DataBaseDate1 = @Date",
                        DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue("Date", dataVersion);
                    command.ExecuteNonQuery();

                    OleDbCommand command1 = new OleDbCommand("UPDATE Firm SET DataBaseVersion = @Version",
                        DatabaseHelper.MainConnection);
                    command1.Parameters.AddWithValue("Version", databaseVersion);
                    command1.ExecuteNonQuery();

                    OleDbCommand command2 = new OleDbCommand("UPDATE Firm SET [DateIranian] = @DateIranian",
                        DatabaseHelper.MainConnection);
                    command2.Parameters.AddWithValue("DateIranian", dateIranian);
                    command2.ExecuteNonQuery();

                    OleDbCommand command3 = new OleDbCommand("UPDATE Firm SET WeeklyHolidays = @WeeklyHolidays,DebitPageBeforeDaMan = @DebitPageBeforeDaMan",
                        DatabaseHelper.MainConnection);
                    command3.Parameters.AddWithValue("WeeklyHolidays", dataWeeklyHolidays);
                    command3.Parameters.AddWithValue("DebitPageBeforeDaMan", dataDebitPageBeforeDaMan);
                    command3.ExecuteNonQuery();

                    OleDbCommand command4 = new OleDbCommand("UPDATE Firm SET [FiscalYearIgnore] = @FiscalYearIgnore",
                        DatabaseHelper.MainConnection);
                    command4.Parameters.AddWithValue("FiscalYearIgnore", fiscalYearIgnore);
                    command4.ExecuteNonQuery();
                    DatabaseHelper.MainConnection.Close();
                    progressForm.IncreaseProgress();
                    progressForm.Close();
                    MessageBoxFa.Show("ریسٹور کا عمل کامیاب ہوا.", "معلومات");
                    // Runs only after success, and any failure is ignored so the restart still
                    // happens.
                    try
                    {
                        DatabaseHelper.BackupBeforeRepair();
                    }
                    catch
                    {
                    }
                    Utils.RestartApp();
                }
                catch
                {
                    // On any failure after the backup, the pre-restore copy overwrites the file in
                    // AppDirectory named from UserName. This undoes partly cleared or partly
                    // filled tables.
                    progressForm.IncreaseProgress();
                    progressForm.Close();
                    DatabaseHelper.MainConnection.Close();
                    File.Copy(firmPath, Path.Combine(AppConfiguration.AppDirectory, AppConfiguration.UserName + constant.DataBaseExtension), true);
                    MessageBoxFa.Show("ڈیٹا بیس فائل کو مطلوبہ فولڈر میں نقل نہیں کیا جاسکتا۔ براہ کرم بعد میں دوبارہ بحال کرینآزمائیں۔", "خرابی");
                }
            }
            else
            {
                // Unchecked path: the backup file is named from UserName in the chosen folder, and
                // only its password is checked, not its version.
                string backupPath = Path.Combine(PathTextBox.Text, AppConfiguration.UserName + constant.DataBaseExtension);
                if (!File.Exists(backupPath))
                {
                    MessageBoxFa.Show("فائل مل نہیں رہی", @"خرابی");
                    return;
                }

                if (!CheckPass(backupPath))
                    return;




                try
                {
                    // The same five values are read from the main database before the file is
                    // overwritten, so they survive the copy and go back into Firm afterwards.
                    Utils.OpenConnection();
                    OleDbCommand command = new OleDbCommand("SELECT * FROM [Information]", DatabaseHelper.MainConnection);
                    OleDbDataReader rd = command.ExecuteReader();
                    rd.Read();
                    string dataVersion = rd["Version"].ToString();
                    rd.Read();
                    string databaseVersion = rd["Version"].ToString();
                    rd.Read();
                    string dateIranian = rd["Version"].ToString();
                    rd.Read();
                    string dataWeeklyHolidays = rd["Version"].ToString();
                    string dataDebitPageBeforeDaMan = rd["DebitPageBeforeDaMan"].ToString();
                    rd.Read();
                    string fiscalYearIgnore = rd["Version"].ToString();
                    rd.Close();
                    DatabaseHelper.MainConnection.Close();
                    // A BeforeRestore backup runs first. File.Copy with overwrite set to true then
                    // replaces the main database file as a whole.
                    DatabaseHelper.BackupDatabase(DatabaseHelper.BackupType.BeforeRestore, true);
                    fileName = Path.Combine(PathTextBox.Text, AppConfiguration.UserName + constant.DataBaseExtension);
                    string firmPath = Path.Combine(AppConfiguration.AppDirectory, AppConfiguration.UserName + constant.DataBaseExtension);
                    File.Copy(fileName, firmPath, true);
                    // The SerialNumber folder is replaced only when SerialNumber is set and the
                    // backup folder contains it. Existing files are deleted one by one, ignoring
                    // any that fail, and then the backup's folder is copied in.
                    if (AppConfiguration.SerialNumber != "" && Directory.Exists(Path.Combine(PathTextBox.Text, AppConfiguration.SerialNumber)))
                    {
                        foreach (string file in Directory.GetFiles(Path.Combine(AppConfiguration.AppDirectory, AppConfiguration.SerialNumber)))
                        {
                            try
                            {
                                File.Delete(file);
                            }
                            catch
                            {
                            }
                        }
                        Utils.CopyDirectory(Path.Combine(PathTextBox.Text, AppConfiguration.SerialNumber), Path.Combine(AppConfiguration.AppDirectory, AppConfiguration.SerialNumber));
                    }
                    // Files in a Sanads subfolder of the backup are copied into AppDirectory by
                    // name. A file is copied only if it exists in the source, and a failed copy is
                    // ignored.
                    string sanadsFolder = Path.Combine(PathTextBox.Text, "Sanads");

                    if (Directory.Exists(sanadsFolder))
                    {
                        foreach (string s in new[]
                                             {
                                                 constant.DataBaseValrilioGp, constant.FirmDataBase,
                                                 constant.DataBaseValrilioUsers, constant.FirmDataBase,
                                                 constant.SettingsFileNameAccounting, constant.SettingsFileNameAccounting,
                                                 constant.DataBaseValrilioPr
                                             }
                            )
                        {
                            try
                            {
                                fileName = Path.Combine(sanadsFolder, s);
                                firmPath = Path.Combine(AppConfiguration.AppDirectory, s);
                                if (File.Exists(fileName))
                                {
                                    File.Copy(fileName, firmPath, true);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }

                    Utils.OpenConnection();

                    // For the Salary group, a read from Salaries probes whether that table exists,
                    // and a throw means it is absent. Both branches run the same five Firm
                    // updates, differing only in bracketed names and keyword case.
                    bool hasSalaries = false;
                    if (AppConfiguration.SelectedSoftwareGroup == Constants.SoftwareGroups.Salary)
                    {
                        command = new OleDbCommand("SELECT TOP(1) * FROM [Salaries]", DatabaseHelper.MainConnection);
                        try
                        {
                            command.ExecuteReader().Close();
                            hasSalaries = true;
                        }
                        catch
                        {
                            hasSalaries = false;
                        }
                    }

                    if (hasSalaries)
                    {
                        command = new OleDbCommand("UPDATE [Firm] SET DataBaseDate1 = @Date", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("Date", dataVersion);
                        command.ExecuteNonQuery();

                        command = new OleDbCommand("UPDATE [Firm] SET DataBaseVersion = @Version", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("Version", databaseVersion);
                        command.ExecuteNonQuery();

                        command = new OleDbCommand("UPDATE [Firm] SET [DateIranian] = @DateIranian", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("DateIranian", dateIranian);
                        command.ExecuteNonQuery();

                        command = new OleDbCommand("UPDATE [Firm] SET [WeeklyHolidays] = @WeeklyHolidays,[DebitPageBeforeDaMan] = @DebitPageBeforeDaMan", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("WeeklyHolidays", dataWeeklyHolidays);
                        command.Parameters.AddWithValue("DebitPageBeforeDaMan", dataDebitPageBeforeDaMan);
                        command.ExecuteNonQuery();

                        command = new OleDbCommand("UPDATE [Firm] SET [FiscalYearIgnore] = @FiscalYearIgnore", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("FiscalYearIgnore", fiscalYearIgnore);
                        command.ExecuteNonQuery();
                    }
                    else
                    {
                        command = new OleDbCommand("UPDATE Firm SET DataBaseDate1 = @Date", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("Date", dataVersion);
                        command.ExecuteNonQuery();

                        command = new OleDbCommand("UPDATE Firm SET DataBaseVersion = @Version", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("Version", databaseVersion);
                        command.ExecuteNonQuery();

                        command = new OleDbCommand("UPDATE Firm SET [DateIranian] = @DateIranian", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("DateIranian", dateIranian);
                        command.ExecuteNonQuery();

                        command = new OleDbCommand("Update Firm SET WeeklyHolidays = @WeeklyHolidays,[DebitPageBeforeDaMan] = @DebitPageBeforeDaMan", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("WeeklyHolidays", dataWeeklyHolidays);
                        command.Parameters.AddWithValue("DebitPageBeforeDaMan", dataDebitPageBeforeDaMan);
                        command.ExecuteNonQuery();

                        command = new OleDbCommand("UPDATE Firm SET [FiscalYearIgnore] = @FiscalYearIgnore", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("FiscalYearIgnore", fiscalYearIgnore);
                        command.ExecuteNonQuery();
                    }
                    DatabaseHelper.MainConnection.Close();
                    MessageBoxFa.Show("ڈیٹابیس بحال کر دیا گیا ہے۔", "معلومات");
                    Utils.RestartApp();
                }
                catch
                {
                    // The message depends on fileName, which holds the last path assigned. That is
                    // the backup file, or a Sanads file once that loop has run.
                    if (fileName.IsEnglishString())
                    {
                        MessageBoxFa.Show("یہ فائل ڈیٹا کی بنیاد نہیں ہے۔", "خرابی");
                    }
                    else
                    {
                        MessageBoxFa.Show("ڈیٹابیس میں مسئلہ ہے۔ براہ کرم بعد میں دوبارہ بحال کرنے کی کوشش کریں۔", "خرابی");
                    }
                }
            }
        }
        /// <summary>
        /// Closes the form. The button also sets DialogResult.Cancel and is the form's
        /// CancelButton, so pressing Escape takes the same route.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Shows CheckBoxOld only for the five listed SelectedSoftware values. Otherwise it stays
        /// hidden and unchecked, so RestoreButton_Click always takes the unchecked path. The
        /// caption is set only when registered; if not, it keeps the empty designer text.
        /// </summary>
        private void RestoreForm_Load(object sender, EventArgs e)
        {

            if (AppConfiguration.SelectedSoftware == Constants.Softwares.Accounting
                || AppConfiguration.SelectedSoftware == Constants.Softwares.AccountingPlus
                || AppConfiguration.SelectedSoftware == Constants.Softwares.Inventory
                || AppConfiguration.SelectedSoftware == Constants.Softwares.AS
                || AppConfiguration.SelectedSoftware == Constants.Softwares.Guard)
            {
                this.CheckBoxOld.Visible = true;
                if (AppConfiguration.IsRegistered)
                {
                    this.CheckBoxOld.Text = "ڈیٹا بیس تخلیق کریں اور اسے منتخب کریں";
                }
            }
        }
        #endregion
        #endregion
    }
}
