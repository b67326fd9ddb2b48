extern alias framework;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using Database;
using DataSeeding;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class DatabaseTests
    {
        private static string Snapshot()
        {
            Utils.OpenConnection();
            List<string> lines = new List<string>();
            foreach (framework::System.Data.DataRow table in DatabaseHelper.MainConnection.GetSchema("Tables", new string[] { null, null, null, "TABLE" }).Rows)
            {
                OleDbDataReader reader = new OleDbCommand("SELECT * FROM [" + table[2] + "]", DatabaseHelper.MainConnection).ExecuteReader();
                List<string> columns = new List<string>();
                for (int i = 0; i < reader.FieldCount; i++)
                    columns.Add(reader.GetName(i));
                int rows = 0;
                while (reader.Read())
                    rows++;
                reader.Close();
                lines.Add(table[2] + "(" + string.Join(",", columns) + ") " + rows);
            }
            DatabaseHelper.MainConnection.Close();
            return string.Join("\n", lines);
        }

        [Fact]
        public void UpgradeLeavesADatabaseTheProgramReadsAndRunsOnce()
        {
            TestDatabase.Create();
            AccessMaintenance.RunUpgrade();
            AccessMaintenance.EnsureSchema();
            AccessMaintenance.RunMigrations();
            string first = Snapshot();

            Utils.InitValues();
            Assert.Equal("4.8.0.0", DatabaseHelper.GetStoredVersion());
            Assert.Equal(1, Utils.DisplayData.AutoUpdate);

            string afterInit = Snapshot();
            AccessMaintenance.RunUpgrade();
            AccessMaintenance.EnsureSchema();
            AccessMaintenance.RunMigrations();
            Assert.Equal(afterInit, Snapshot());
            Assert.Contains("Users(", first);
        }

        [Fact]
        public void RecordsAreInsertedUpdatedCheckedAndBackedUp()
        {
            string file = TestDatabase.Create();
            int id = DatabaseHelper.InsertWithNewId(new List<DBQueryField>
            {
                new DBQueryField("ID", 0, DBDataType.Integer),
                new DBQueryField("Username", "sara", DBDataType.String),
                new DBQueryField("Password", "123", DBDataType.String),
            }, "Users");
            Assert.Equal(2, id);

            Assert.True(DatabaseHelper.RecordExists("Users", "Username", "SARA", "ID", -1));
            Assert.False(DatabaseHelper.RecordExists("Users", "Username", "sara", "ID", id));
            Assert.True(DatabaseHelper.RecordExistsWithSecondField("Users", "Username", "sara", "Password", "123", "ID", 1));
            Assert.False(DatabaseHelper.RecordExistsWithSecondField("Users", "Username", "sara", "Password", "999", "ID", 1));

            DatabaseHelper.SaveRecord(new List<DBQueryField>
            {
                new DBQueryField("ID", id, DBDataType.Integer),
                new DBQueryField("Password", "456", DBDataType.String),
            }, "Users");
            Assert.Equal("456", User.Get(id).Password);

            string backup = DatabaseHelper.CreateBackupFile(DatabaseHelper.BackupType.Manual, "", true);
            Assert.NotEqual(file, backup);
            OleDbConnection copy = TestDatabase.Connect(backup);
            copy.Open();
            Assert.Equal("456", new OleDbCommand("SELECT [Password] FROM Users WHERE Username='sara'", copy).ExecuteScalar());
            copy.Close();
            Utils.OpenConnection();
            Assert.Equal(1, (int)DatabaseHelper.ExecuteScalarSql("SELECT COUNT(*) FROM f_log"));
            DatabaseHelper.MainConnection.Close();
        }
    }
}
