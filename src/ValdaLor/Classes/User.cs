/*
 * Maps a user record to the Users table and loads and saves it over the shared main connection.
 * Each static reader opens that connection, reads rows through GetFromDataReader, closes the
 * reader and then the connection. Insert and Update write the fields built by GetDBFields, then
 * rewrite the user's access rows. The Default column marks the preferred user, and SetDefault
 * keeps it on one row. Two columns are read and written only when the selected software is one of
 * three values.
 */
using System;
using System.Collections.Generic;

namespace ValdaLor.Classes
{
    /// <summary>
    /// One user row together with its access list. The static members hold the table operations and
    /// the session's current user.
    /// </summary>
    public class User : ValdaLor.Entities.IEntity
    {
        private int _ID;
        private string _Name;
        private string _Username;
        private string _Password;
        private string _Firstname;
        private string _Lastname;
        private int _Default;
        private bool _SaveName;
        private bool _SavePass;
        private string _LockDateTime;
        /// <summary>
        /// LockDateTime and IncDec stay empty strings unless the selected software reads them from
        /// the database.
        /// </summary>
        private string _IncDec;

        private DateTime _RegTime;
        private List<UserAccess> _AccessList;

        public int ID
        {
            set { _ID = value; }
            get { return _ID; }
        }

        public string Name
        {
            set { _Name = value; }
            get { return _Name; }
        }

        public string UserName
        {
            set { _Username = value; }
            get { return _Username; }
        }

        public string Password
        {
            set { _Password = value; }
            get { return _Password; }
        }

        public string FirstName
        {
            set { _Firstname = value; }
            get { return _Firstname; }
        }

        public string LastName
        {
            set { _Lastname = value; }
            get { return _Lastname; }
        }

        /// <summary>
        /// Joins the two names with a space and trims the result, so a blank part leaves no stray
        /// space. For example, "A" and "" give "A", and two empty parts give "".
        /// </summary>
        public string FullName
        {
            get { return (this.FirstName + " " + this.LastName).Trim(); }
        }

        public int Default
        {
            set { _Default = value; }
            get { return _Default; }
        }

        public bool SaveName
        {
            set { _SaveName = value; }
            get { return _SaveName; }
        }

        public bool SavePass
        {
            set { _SavePass = value; }
            get { return _SavePass; }
        }

        public string LockDateTime
        {
            set { _LockDateTime = value; }
            get { return _LockDateTime; }
        }

        public string IncDec
        {
            set { _IncDec = value; }
            get { return _IncDec; }
        }
        
        public DateTime RegTime
        {
            set { _RegTime = value; }
            get { return _RegTime; }
        }

        public List<UserAccess> AccessList
        {
            set { _AccessList = value; }
            get { return _AccessList; }
        }
        
        /// <summary>
        /// Gives ID 0, an empty name and an empty access list, so AccessList is never null on a new
        /// user.
        /// </summary>
        public User() : this(0, "") { }

        public User(int id, string name)
        {
            this.ID = id;
            // Name and UserName both take the one value. A row read back fills both from the
            // Username column.
            this.Name = this.UserName = name;
            this.AccessList = new List<UserAccess>();
        }

        public override string ToString()
        {
            return Name;
        }

        #region StaticMethods

        public static List<User> GetList() { return GetList(false); }

        /// <summary>
        /// Sorts by Default descending, so a row with Default=1 comes before the rest. The list
        /// users carry only the empty access list from the constructor.
        /// </summary>
        public static List<User> GetList(bool useNetwork)
        {
            List<User> res = new List<User>();

            Code.Utils.OpenConnection();
            System.Data.OleDb.OleDbDataReader dr = new System.Data.OleDb.OleDbCommand(
                "select * from Users" + (useNetwork ? " where Username<>'1'" : "") + " order by Default desc, Name",
                Database.DatabaseHelper.MainConnection).ExecuteReader();

            while (dr.Read())
            {
                User res1 = GetFromDataReader(dr);
                res.Add(res1);
            }

            dr.Close();
            Database.DatabaseHelper.MainConnection.Close();

            return res;
        }

        public static void SetDefault(int id)
        {
            Code.Utils.OpenConnection();
            // All rows are cleared before the chosen one is set, which leaves at most one default.
            // If no row has the given id, no user is the default afterwards.
            Database.DatabaseHelper.ExecuteSql("update Users set Default=0");
            Database.DatabaseHelper.ExecuteSql("update Users set Default=1 where ID=" + id);
            Database.DatabaseHelper.MainConnection.Close();
        }

        public static User Get(int id)
        {
            User res = null;

            Code.Utils.OpenConnection();
            System.Data.OleDb.OleDbDataReader dr = new System.Data.OleDb.OleDbCommand(
                string.Format("select * from {0} where {1}={2}", "Users", "ID", id),
                Database.DatabaseHelper.MainConnection).ExecuteReader();

            // An unknown id returns null and no access query runs.
            if (dr.Read())
            {
                res = GetFromDataReader(dr);
            }

            // The reader is closed before the access list loads, and the shared connection is
            // closed last.
            dr.Close();
            if (res != null) res.AccessList = UserAccess.GetList(id);
            Database.DatabaseHelper.MainConnection.Close();

            return res;
        }

        public static User GetFirst()
        {
            User res = null;

            Code.Utils.OpenConnection();
            // With no order by, which row comes back is up to the database. The result carries no
            // access rows, and an empty table gives null.
            System.Data.OleDb.OleDbDataReader dr = new System.Data.OleDb.OleDbCommand(
                "select top(1) * from Users", Database.DatabaseHelper.MainConnection).ExecuteReader();

            if (dr.Read())
            {
                res = GetFromDataReader(dr);
            }

            dr.Close();
            Database.DatabaseHelper.MainConnection.Close();

            return res;
        }

        public static User GetDefaultFirst()
        {
            User res = null;

            Code.Utils.OpenConnection();
            // Returns null when no row has Default=1. After SetDefault there is at most one such
            // row.
            System.Data.OleDb.OleDbDataReader dr = new System.Data.OleDb.OleDbCommand(
                "select top(1) * from Users where Default=1", Database.DatabaseHelper.MainConnection).ExecuteReader();

            if (dr.Read())
            {
                res = GetFromDataReader(dr);
            }

            dr.Close();
            Database.DatabaseHelper.MainConnection.Close();

            return res;
        }

        public static int Insert(User item)
        {
            List<Code.DBQueryField> fields = GetDBFields(item, false);
            // RegTime is added only on insert, so Update leaves the stored value as it is.
            fields.Add(new Code.DBQueryField("RegTime", 1, Code.DBDataType.Integer));


            // The new id from the insert becomes the UserID of the access rows, so item.ID is not
            // used for them.
            int res = Database.DatabaseHelper.InsertWithNewId(fields, "Users");

            UserAccess.InsertGroup(item.AccessList, res);
            return res;
        }

        public static int Update(User item)
        {
            // The whole access list is replaced: the old rows are deleted first, then the current
            // AccessList is inserted. An empty list leaves the user with no access rows.
            int res = Database.DatabaseHelper.SaveRecord(GetDBFields(item, true), "Users");

            DeleteAccessList(item.ID);
            UserAccess.InsertGroup(item.AccessList, item.ID);

            return res;
        }

        public static UserDeleteState Delete(int id)
        {
            return Delete(id, true);
        }

        /// <summary>
        /// With check false, CanDelete is skipped and any id is deleted. With check true, id 1
        /// returns IDError and nothing is removed.
        /// </summary>
        public static UserDeleteState Delete(int id, bool check)
        {
            Code.Utils.OpenConnection();
            UserDeleteState res = UserDeleteState.OK;

            if (check) res = CanDelete(id);

            if (res == UserDeleteState.OK)
            {
                // The user row and its UserAccess rows are removed together, so no access rows are
                // left without an owner.
                Database.DatabaseHelper.ExecuteSql(string.Format(
                    "delete from Users where ID={0}", id));

                Database.DatabaseHelper.ExecuteSql(string.Format(
                    "delete from {0} where {1}={2}",
                    "UserAccess", "UserID", id));
            }
            Database.DatabaseHelper.MainConnection.Close();

            return res;
        }

        public static void DeleteAccessList(int id) 
        {
            UserAccess.DeleteGroup(id);
        }

        public static bool CheckDuplicate(int id, string name)
        {
            // The name is trimmed, matching the trimmed Username that GetDBFields stores.
            return Database.DatabaseHelper.RecordExists("Users", "Username", name.Trim(), "ID", id);
        }
        #endregion
        #region Private
        /// <summary>
        /// Expects the reader on a row of Users. DBNull.ToString gives "", so the text columns
        /// never come back null.
        /// </summary>
        private static User GetFromDataReader(System.Data.OleDb.OleDbDataReader dr)
        {
            User res = new User((int)dr["ID"], dr["Username"].ToString())
            {
                Password = dr["Password"].ToString(),
                FirstName = dr["Firstname"].ToString(),
                LastName = dr["Lastname"].ToString(),                
                Default = dr["Default"] == DBNull.Value ? 1 : (int)dr["Default"],
                SaveName = dr["SaveName"] != DBNull.Value ? (bool)dr["SaveName"] : false,
                SavePass = dr["SavePass"] != DBNull.Value ? (bool)dr["SavePass"] : false,
                LockDateTime = "",
                IncDec = ""
            };

            // The two extra columns are read only for these three selected-software values. This
            // check must match the one in GetDBFields.
            if (App.Licensing.AppConfiguration.SelectedSoftware == Constants.Softwares.Rollcall || App.Licensing.AppConfiguration.SelectedSoftware == Constants.Softwares.SalaryPlus
                || App.Licensing.AppConfiguration.SelectedSoftware == Constants.Softwares.AS)
            {
                res.LockDateTime = dr["LockDateTime"].ToString();
                res.IncDec = dr["IncDec"].ToString();
            }
            return res;
        }

        private static List<Code.DBQueryField> GetDBFields(User item, bool forUpdate)
        {
            List<Code.DBQueryField> res = new List<Code.DBQueryField>();

            res.Add(new Code.DBQueryField("ID", item.ID, Code.DBDataType.Integer));
            // The Username column takes Name, not UserName.
            res.Add(new Code.DBQueryField("Username", item.Name.Trim(), Code.DBDataType.String));
            // Name, Password, FirstName, LastName, and under these three software values also
            // LockDateTime and IncDec, must be non-null because each one is trimmed.
            res.Add(new Code.DBQueryField("Password", item.Password.Trim(), Code.DBDataType.String));
            res.Add(new Code.DBQueryField("Firstname", item.FirstName.Trim(), Code.DBDataType.String));
            res.Add(new Code.DBQueryField("Lastname", item.LastName.Trim(), Code.DBDataType.String));            
            res.Add(new Code.DBQueryField("SaveName", item.SaveName, Code.DBDataType.Boolean));
            res.Add(new Code.DBQueryField("SavePass", item.SavePass, Code.DBDataType.Boolean));
            if (App.Licensing.AppConfiguration.SelectedSoftware == Constants.Softwares.Rollcall || App.Licensing.AppConfiguration.SelectedSoftware == Constants.Softwares.SalaryPlus
                || App.Licensing.AppConfiguration.SelectedSoftware == Constants.Softwares.AS)
            {
                res.Add(new Code.DBQueryField("LockDateTime", item.LockDateTime.Trim(), Code.DBDataType.String));
                res.Add(new Code.DBQueryField("IncDec", item.IncDec.Trim(), Code.DBDataType.String));
            }
            return res;
        }
            
        /// <summary>
        /// The flag from EnsureConnectionOpen goes back to CloseConnectionIfOpened, so the close is
        /// paired with the open. Only id 1 is refused.
        /// </summary>
        public static UserDeleteState CanDelete(int id)
        {
            bool OpeningConnectionExists = DataHelpers.ComboBoxDataHelper.EnsureConnectionOpen();

            UserDeleteState res = UserDeleteState.OK;
            if (id == 1)
            {
                res = UserDeleteState.IDError;
            }

            DataHelpers.ComboBoxDataHelper.CloseConnectionIfOpened(OpeningConnectionExists);
            return res;
        }

        public static string GetHasError(int id)
        {
            // Id 1 gets a fixed message without touching the connection. For any other id the
            // result is the string built below, which starts as "".
            if (id == 1) return "کاربر پیش فرض حذف شدنی نمی باشد ";

            string[] tableNames = new string[] { };
            string[] fieldTypeStrings = new string[] { };

            string res = "";

            bool OpeningConnectionExists = DataHelpers.ComboBoxDataHelper.EnsureConnectionOpen();

            for (int i = 0; i < tableNames.Length; i++)
            {
                if ((int)Database.DatabaseHelper.ExecuteScalarSql(string.Format(
                    "select count(*) from {0} where {1}={2}",
                    tableNames[i], id.ToString())) > 0)
                {
                    res = string.Format(
                        "گروه با کد  است {0} در حسابهای فعالیت این {1}",
                        fieldTypeStrings[i]);
                    break;
                }
            }

            DataHelpers.ComboBoxDataHelper.CloseConnectionIfOpened(OpeningConnectionExists);
            return res;
        }
        #endregion
        #region Field
        /// <summary>
        /// Shared by the whole application. It starts as a blank user with ID 0 until it is
        /// replaced.
        /// </summary>
        public static User CurrentUser = new User();
        #endregion
    }
}
