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
            int index = rule == AccessRules.View ? 0 : rule == AccessRules.Add ? 1 : rule == AccessRules.Edit ? 2 : 3;
            if (!TypesEnable[index])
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
