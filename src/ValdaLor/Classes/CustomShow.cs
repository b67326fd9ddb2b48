using System.Collections.Generic;
using System.Data.OleDb;
using DataHelpers;
using Database;

namespace ValdaLor.Classes
{
    /// <summary>A column a user hid in a list or report (keyed by the form's title), in the table CustomShow.</summary>
    public class CustomShow
    {
        public string FormName { get; set; }
        public string ColumnNameFa { get; set; }
        /// <summary>The column's place in the list, for the forms that hide columns by place.</summary>
        public int ColumnIndex { get; set; }

        public static List<CustomShow> GetList(string formName)
        {
            List<CustomShow> list = new List<CustomShow>();
            bool wasOpen = ComboBoxDataHelper.EnsureConnectionOpen();
            OleDbCommand command = new OleDbCommand("SELECT * FROM CustomShow WHERE FormName=? ORDER BY ID", DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue("@FormName", formName);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
                list.Add(new CustomShow { FormName = formName, ColumnNameFa = reader["ColumnNameFa"].ToString() });
            reader.Close();
            ComboBoxDataHelper.CloseConnectionIfOpened(wasOpen);
            return list;
        }

        public static void InsertGroup(string formName, List<CustomShow> list)
        {
            bool wasOpen = ComboBoxDataHelper.EnsureConnectionOpen();
            OleDbCommand delete = new OleDbCommand("DELETE FROM CustomShow WHERE FormName=?", DatabaseHelper.MainConnection);
            delete.Parameters.AddWithValue("@FormName", formName);
            delete.ExecuteNonQuery();
            foreach (CustomShow show in list)
            {
                OleDbCommand command = new OleDbCommand("INSERT INTO CustomShow (ID, FormName, ColumnNameFa) VALUES (?, ?, ?)", DatabaseHelper.MainConnection);
                command.Parameters.AddWithValue("@ID", DatabaseHelper.GetNextId("CustomShow", "ID"));
                command.Parameters.AddWithValue("@FormName", formName);
                command.Parameters.AddWithValue("@ColumnNameFa", show.ColumnNameFa);
                command.ExecuteNonQuery();
            }
            ComboBoxDataHelper.CloseConnectionIfOpened(wasOpen);
        }
    }
}
