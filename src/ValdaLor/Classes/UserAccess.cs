using System;
using System.Collections.Generic;
using System.Data.OleDb;
using DataHelpers;
using Database;
using ValdaLor.Controls;

namespace ValdaLor.Classes
{
    /// <summary>What a user may not do on one form (its tag): TypesEnable[i] is set for each of View, Add, Edit, Delete
    /// taken away from the user. A user has a row in UserAccess for each form with some right taken away.</summary>
    public class UserAccess
    {
        public static AccessForm[] AccessForms { get; set; }

        public int UserID { get; set; }
        public string FormTag { get; set; }
        public bool[] TypesEnable { get; set; }

        public UserAccess(int userId, string formTag)
        {
            UserID = userId;
            FormTag = formTag;
            TypesEnable = new bool[4];
        }

        public bool HasAccess(AccessRules rule, bool showMessage)
        {
            bool denied = false;
            for (int index = 0; index < 4; index++)
                denied |= ((int)rule & (1 << index)) != 0 && TypesEnable[index];
            if (!denied)
                return true;
            if (showMessage)
                MessageBoxFa.Show("شما به این بخش دسترسی ندارید", "دسترسی کاربر", MessageBoxFaButtons.OK, MessageBoxFaIcon.Warning);
            return false;
        }

        public static UserAccess GetFromTag(string formName)
        {
            UserAccess access = User.CurrentUser.AccessList.Find(a => a.FormTag == formName);
            return access ?? new UserAccess(User.CurrentUser.ID, formName);
        }

        /// <summary>The rights taken away from the user, one UserAccess a form.</summary>
        public static List<UserAccess> GetList(int userId)
        {
            List<UserAccess> list = new List<UserAccess>();
            bool wasOpen = ComboBoxDataHelper.EnsureConnectionOpen();
            OleDbDataReader reader = new OleDbCommand("SELECT FormTag, AccessView, AccessAdd, AccessEdit, AccessDelete FROM UserAccess WHERE UserID=" + userId, DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
                list.Add(new UserAccess(userId, reader["FormTag"].ToString()) { TypesEnable = new[] { (bool)reader["AccessView"], (bool)reader["AccessAdd"], (bool)reader["AccessEdit"], (bool)reader["AccessDelete"] } });
            reader.Close();
            ComboBoxDataHelper.CloseConnectionIfOpened(wasOpen);
            return list;
        }

        public static void InsertGroup(List<UserAccess> list, int userId)
        {
            bool wasOpen = ComboBoxDataHelper.EnsureConnectionOpen();
            foreach (UserAccess access in list)
            {
                AccessForm form = Array.Find(AccessForms, f => f.Tag == access.FormTag);
                OleDbCommand command = new OleDbCommand("INSERT INTO UserAccess (UserID, FormID, FormTag, AccessView, AccessAdd, AccessEdit, AccessDelete) VALUES (?, ?, ?, ?, ?, ?, ?)", DatabaseHelper.MainConnection);
                command.Parameters.AddWithValue("@UserID", userId);
                command.Parameters.AddWithValue("@FormID", form == null ? 0 : form.Id);
                command.Parameters.AddWithValue("@FormTag", access.FormTag);
                for (int i = 0; i < 4; i++)
                    command.Parameters.AddWithValue("@Access" + i, access.TypesEnable[i]);
                command.ExecuteNonQuery();
            }
            ComboBoxDataHelper.CloseConnectionIfOpened(wasOpen);
        }

        public static void DeleteGroup(int userId)
        {
            bool wasOpen = ComboBoxDataHelper.EnsureConnectionOpen();
            DatabaseHelper.ExecuteSql("DELETE FROM UserAccess WHERE UserID=" + userId);
            ComboBoxDataHelper.CloseConnectionIfOpened(wasOpen);
        }
    }
}
