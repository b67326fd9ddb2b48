using System.Collections.Generic;
using System.Data.OleDb;
using DataHelpers;
using Database;
using ValdaLor.Code;

namespace ValdaLor.Classes
{
    /// <summary>The sort a user chose for a list or report (keyed by the form's title): two columns and their
    /// directions, in the table CustomSort.</summary>
    public class CustomSort
    {
        public int ID { get; set; }
        public string FormName { get; set; }
        public string Level1Name { get; set; }
        public bool Level1Asc { get; set; }
        public string Level2Name { get; set; }
        public bool Level2Asc { get; set; }
        public bool UseCustomShow { get; set; }

        public CustomSort(int id, string formName)
        {
            ID = id;
            FormName = formName;
            Level1Name = Level2Name = "";
            Level1Asc = Level2Asc = true;
        }

        public static CustomSort Get(string formName)
        {
            CustomSort sort = null;
            bool wasOpen = ComboBoxDataHelper.EnsureConnectionOpen();
            OleDbCommand command = new OleDbCommand("SELECT * FROM CustomSort WHERE FormName=?", DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue("@FormName", formName);
            OleDbDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                sort = new CustomSort((int)reader["ID"], formName)
                {
                    Level1Name = reader["Level1Name"].ToString(),
                    Level1Asc = (bool)reader["Level1Asc"],
                    Level2Name = reader["Level2Name"].ToString(),
                    Level2Asc = (bool)reader["Level2Asc"],
                    UseCustomShow = (bool)reader["UseCustomShow"]
                };
            }
            reader.Close();
            ComboBoxDataHelper.CloseConnectionIfOpened(wasOpen);
            return sort;
        }

        public static int Insert(CustomSort item)
        {
            return DatabaseHelper.InsertWithNewId(Fields(item), "CustomSort");
        }

        public static void Update(CustomSort item)
        {
            DatabaseHelper.SaveRecord(Fields(item), "CustomSort");
        }

        private static List<DBQueryField> Fields(CustomSort item)
        {
            return new List<DBQueryField>
            {
                new DBQueryField("ID", item.ID, DBDataType.Integer),
                new DBQueryField("FormName", item.FormName, DBDataType.String),
                new DBQueryField("Level1Name", item.Level1Name, DBDataType.String),
                new DBQueryField("Level1Asc", item.Level1Asc, DBDataType.Boolean),
                new DBQueryField("Level2Name", item.Level2Name, DBDataType.String),
                new DBQueryField("Level2Asc", item.Level2Asc, DBDataType.Boolean),
                new DBQueryField("UseCustomShow", item.UseCustomShow, DBDataType.Boolean)
            };
        }
    }
}
