using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Net;
using System.Reflection;
using System.Threading;
using Database;
using ValdaLor.Code;
using Xunit;

namespace RalvaZa.Tests
{
    public class SystemHashTests
    {
        // Mono gives no WMI, so CheckHash's own steps after its hardware read are run here as its thread runs them:
        // the rows its query reads, UpdateHash with the hash it built, then the same rows read back next time.
        private static void UpdateHash(string hash)
        {
            List<string> row = ReadRows();
            typeof(SystemHash).GetMethod("UpdateHash", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { row[0], hash, row[2], bool.Parse(row[3]) });
        }

        private static List<string> ReadRows()
        {
            DatabaseHelper.LocalConnection.Open();
            OleDbDataReader reader = new OleDbCommand(StringTable.StringDecoder.Lookup(1250906), DatabaseHelper.LocalConnection).ExecuteReader();
            List<string> row = new List<string>();
            for (int i = 0; i < 3; i++)
            {
                reader.Read();
                row.Add(reader["Value"].ToString());
            }
            row.Add(reader["Label"].ToString());
            reader.Close();
            DatabaseHelper.LocalConnection.Close();
            return row;
        }

        [Fact]
        public void ANewHashIsStoredAndRegisteredOnceAndAnotherIsAddedAndRegisteredAgain()
        {
            TestDatabase.Create();
            using (StandIn server = new StandIn("system_server.py"))
            {
                EasyWS.WebServiceSettings.Url = server.Url("EasyWS/");
                WebClient web = new WebClient();

                UpdateHash("H1");
                Assert.Equal("RalvaZa\t\t\tH1\n", web.DownloadString(server.Url("")));
                Assert.Equal(new[] { "", "", "H1", "True" }, ReadRows());

                UpdateHash("H1");
                Assert.Equal("RalvaZa\t\t\tH1\n", web.DownloadString(server.Url("")));

                UpdateHash("H2");
                Assert.Equal("RalvaZa\t\t\tH1\nRalvaZa\t\t\tH1#H2\n", web.DownloadString(server.Url("")));
                Assert.Equal(new[] { "", "", "H1#H2", "True" }, ReadRows());
            }
        }

        [Fact]
        public void CheckHashWithNoMachineCodeAndNoHardwareToReadRegistersNothingAndKeepsTheProgramOpen()
        {
            TestDatabase.Create();
            using (StandIn server = new StandIn("system_server.py"))
            {
                EasyWS.WebServiceSettings.Url = server.Url("EasyWS/");
                Utils.AutoExit = false;
                SystemHash.CheckHash();
                Thread.Sleep(1000);
                Assert.Equal("", new WebClient().DownloadString(server.Url("")));
                Assert.Equal(new[] { "", "", "", "False" }, ReadRows());
                Assert.False(Utils.AutoExit);
            }
        }
    }
}
