using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;
using Xunit;

namespace RalvaZa.Tests
{
    public class GameTests
    {
        private static readonly string[] Board = { "l12", "l13", "l14", "l15", "l8", "l9", "lA", "lB", "l4", "l5", "l6", "l7", "l0", "l1", "l2", "l3" };

        private static Label Tile(Control form, string name)
        {
            return (Label)form.Controls.Find(name, true).Single();
        }

        private static ToolStripItem Tool(Control form, string name)
        {
            return ((ToolStrip)form.Controls.Find("toolStrip3", true).Single()).Items[name];
        }

        private static bool WaitFor(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 15000)
                Application.DoEvents();
            return done();
        }

        [Fact]
        public void AMoveLeftMergesEqualTilesOnceAndAddsTheirSumToTheScore()
        {
            TestDatabase.Create();
            using (GameToolsForm form = new GameToolsForm())
            {
                form.Show();
                foreach (string name in Board) Tile(form, name).Text = "";
                Tile(form, "l12").Text = "2";
                Tile(form, "l13").Text = "2";
                Tile(form, "l14").Text = "4";
                Tile(form, "l8").Text = "8";
                Tool(form, "tsbScore").Text = "0";

                form.solHaraket();

                Assert.Equal(new[] { "4", "4" }, new[] { Tile(form, "l12").Text, Tile(form, "l13").Text });
                Assert.Equal("8", Tile(form, "l8").Text);
                Assert.Equal("4", Tool(form, "tsbScore").Text);
                Assert.Equal(4, Board.Count(name => Tile(form, name).Text != ""));
                Assert.False(form.IsGameOver());
            }
        }

        [Fact]
        public void AScoreSavedReachesTheScoreServiceAndComesBackInTheTable()
        {
            TestDatabase.Create();
            Utils.DisplayData.NameText = "شرکت نمونه";
            using (StandIn server = new StandIn("score_server.py"))
            using (DialogCloser closer = new DialogCloser())
            using (GameToolsForm form = new GameToolsForm())
            {
                EasyWS.WebServiceSettings.Url = server.Url("EasyWS/");
                form.Show();
                Tool(form, "tsbScore").Text = "4096";
                Tool(form, "tsbOddump").Enabled = true;
                Tool(form, "tsbOddump").PerformClick();
                Assert.True(WaitFor(() => closer.Texts.Any(t => t.Contains("Skorunuz başarıyla yazıldı."))));

                Tool(form, "tsbRefresh").PerformClick();
                ListView table = (ListView)form.Controls.Find("lvScoreTable", true).Single();
                Assert.True(WaitFor(() => table.Items.Count == 1));
                Assert.Equal(new[] { "1", "شرکت نمونه", "4096" }, table.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Take(3).Select(s => s.Text));
            }
        }
    }
}
