/*
 * Runs a 2048 puzzle on a 4x4 grid of labels beside a list of online high scores. Arrow keys reach
 * the form's KeyDown handler because KeyPreview is on, and the handler slides and merges tiles
 * through one of four move methods. A move that shifts or merges any tile spawns a new 2 or 4 and
 * recolors the board, while tile values and the score live only as label text. The score table is
 * fetched on a worker thread from one web service, with a second as fallback, and the rows are
 * parsed off the UI thread before being marshaled onto the ListView through Invoke. Saving a score
 * uses the same worker-thread, two-service pattern; its button is enabled when a key is pressed on
 * a locked board with a score above 2048, and again after a failed save.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Management;
using System.Linq;
using System.Threading;
using ValdaLor.Code;

namespace ValdaLor.Forms
{
    public class GameToolsForm : LocalForm
    {
        /// <summary>
        /// Number of rows in the score ListView after the last batch was appended; each refresh
        /// resets it to 0.
        /// </summary>
        private int mRekordSayisi = 0;
        private TabControl tbcMain;
        private TabPage tpgScoreTable;
        private Panel pnl2048;
        /// <summary>
        /// The sixteen cell labels. By their designer positions, l12, l13, l14, l15 form the top
        /// row from left to right, then l8, l9, lA, lB, then l4 to l7, with l0 to l3 at the bottom.
        /// Every method rebuilds the same [row, column] array in that order.
        /// </summary>
        private Label l15;
        private Label l7;
        private Label l6;
        private Label lB;
        private Label l14;
        private Label l5;
        private Label l4;
        private Label lA;
        private Label l13;
        private Label l3;
        private Label l2;
        private Label l9;
        private Label l12;
        private Label l1;
        private Label l0;
        private Label l8;
        private ToolStrip toolStrip3;
        private ToolStripButton tsbRefresh;
        private ToolStripButton tsbOddump;
        private ToolStripButton tsbHakkimizda;
        private ToolStripButton tsbReload;
        /// <summary>
        /// tsbScore holds the running score as its text. The moves parse it with int.Parse and the
        /// save and game-over paths with long.Parse, so it must stay a plain integer string.
        /// </summary>
        private ToolStripButton tsbScore;
        private ListView lvScoreTable;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        /// <summary>
        /// Starts empty. Load adds four images, and their order gives the indices 0 to 3 that
        /// OlusturRecord assigns by status code.
        /// </summary>
        private ImageList ilsScoreTable;
        /// <summary>
        /// Staging list: OlusturRecord fills it on the worker thread, and DoLvwScoreTableAdd
        /// flushes it into the ListView on the UI thread.
        /// </summary>
        private List<ListViewItem> mScoreItems = new List<ListViewItem>();
        /// <summary>
        /// Each parsed record is stored here, wrapped in its own one-element list.
        /// </summary>
        private List<List<ScoreEntry>> mScoreList = new List<List<ScoreEntry>>();
        /// <summary>
        /// One Random shared by every tile spawn, so each spawn draws from the same sequence.
        /// </summary>
        private Random mRandom = new Random();
        private ToolStripButton tsbScoreLabel;
        private ToolStripButton tsbLink;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// SetFormFont runs after InitializeComponent, so it sees the controls the designer
        /// created.
        /// </summary>
        public GameToolsForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        /// <summary>
        /// Image order matters: Gray, Blue, White and Green become indices 0, 1, 2 and 3. The table
        /// loads only when Utils reports a connection, but the game resets either way.
        /// </summary>
        private void GameToolsForm_Load(object sender, EventArgs e)
        {
            ilsScoreTable.Images.Add("Gray", RalvaZa.Properties.Resources.CircleGray);
            ilsScoreTable.Images.Add("Blue", RalvaZa.Properties.Resources.CircleBlue);
            ilsScoreTable.Images.Add("White", RalvaZa.Properties.Resources.CircleWhite);
            ilsScoreTable.Images.Add("Green", RalvaZa.Properties.Resources.CircleGreen);

            if (ValdaLor.Code.Utils.IsConnectedtoInternet())
            {
                tsbRefresh_Click();
            }
            ResetActiveGame();           
        }

        /// <summary>
        /// Parameterless refresh shared by Load and the toolbar button. It empties the stored
        /// records and the visible rows before fetching, so a new fetch does not stack on old rows.
        /// </summary>
        private void tsbRefresh_Click()
        {
            mRekordSayisi = 0;

            mScoreList.Clear();
            lvScoreTable.Items.Clear();

            // mRekordSayisi was just set to 0, so this always passes 1.
            ScoreThredWork(mRekordSayisi + 1);
        }

        /// <summary>
        /// Fetches on a new thread so the form stays responsive. Service 1 is tried first. Any
        /// exception falls back to service 2, and if that also throws, the failure is swallowed and
        /// the table stays empty.
        /// </summary>
        private void ScoreThredWork(int aPageNumber)
        {
            // Cleared here on the UI thread before the worker starts, so the worker only ever
            // appends to a fresh batch.
            mScoreItems.Clear();
            Thread lThread = new Thread(() =>
            {
                try
                {
                    ScoreTableLoad(1, aPageNumber);
                }
                catch
                {
                    try
                    {
                        ScoreTableLoad(2, aPageNumber);
                    }
                    catch
                    {
                    }
                }
            });
            lThread.Start();
        }

        /// <summary>
        /// Pulls one text block from the chosen service, splits it into rows and columns, and turns
        /// each row into a ScoreEntry and a ListViewItem before handing the batch to the UI thread.
        /// Only aGame values 1 and 2 call a service; any other value leaves the text empty.
        /// Exceptions from the service call propagate, which lets ScoreThredWork switch to the
        /// other service.
        /// </summary>
        private bool ScoreTableLoad(int aGame, int aOlusanRekorSayisi)
        {
            string lScoreRow = "";

            if (aGame == 1)
            {
                EasyWS.ir.valdalor.product.WebService WS = new EasyWS.ir.valdalor.product.WebService();
                lScoreRow = WS.GetGameScore("YOUR_GAME_CODE", 1);
            }
            else if (aGame == 2)
            {
                EasyWS.ir.valdalors.WebService WS = new EasyWS.ir.valdalors.WebService();
                lScoreRow = WS.GetGameScore("YOUR_GAME_CODE", 1);
            }

            string[] lRows = lScoreRow.Split(Utils.SepRows, StringSplitOptions.RemoveEmptyEntries);
            // With no rows, DoLvwScoreTableAdd is never reached, so the ListView stays cleared and
            // mRekordSayisi stays 0.
            if (lRows.Length == 0) return true;

            int lRow = 0;
            // Columns keep empty entries so field positions stay fixed: 0 name, 1 points, 2 date,
            // 3 level, 4 status code.
            foreach (string[] lCol in lRows.Select(item => item.Split(Utils.SepCols, StringSplitOptions.None)))
            {
                // A row with fewer than five columns, or with a number or date that fails to
                // parse, throws and is skipped by the empty catch.
                try
                {
                    // Rank is evaluated first in the initializer, so a row that then fails to
                    // parse still uses up a number. If row 2 is bad, the rows shown are ranked 1
                    // and 3.
                    ScoreEntry lRecord = new ScoreEntry()
                    {
                        Rank = ++lRow,
                        PlayerName = lCol[0],
                        Points = long.Parse(lCol[1]),
                        PlayedAt = DateTime.Parse(lCol[2]),
                        Level = lCol[3],
                        StatusCode = int.Parse(lCol[4])
                    };

                    OlusturRecord(lRecord);
                }
                catch { }

                
            }

            
            // Called from the worker thread; DoLvwScoreTableAdd marshals itself onto the UI
            // thread.
            DoLvwScoreTableAdd(lvScoreTable);

            return true;
        }

        /// <summary>
        /// Builds the display row: an empty first cell that shows only the status icon, then rank,
        /// player, points, the date through the Persian formatter, and level. Status -1 maps to
        /// Gray, 0 to Blue, 1 and 2 to White, and 3 to Green; any other code assigns no image.
        /// </summary>
        private void OlusturRecord(ScoreEntry lRecord)
        {
            List<ScoreEntry> lVR = new List<ScoreEntry> { lRecord };
            mScoreList.Add(lVR);
            ListViewItem lRecordItem = new ListViewItem(new string[] {"", lRecord.Rank.ToString(), lRecord.PlayerName,
                                                               lRecord.Points.ToString(), Formatting.PersianDateHelper.FormatPersianDateNumeric(lRecord.PlayedAt), lRecord.Level});
            switch (lRecord.StatusCode)
            {
                case -1: lRecordItem.ImageIndex = 0; break;
                case 0: lRecordItem.ImageIndex = 1; break;
                case 1: lRecordItem.ImageIndex = 2; break;
                case 2: lRecordItem.ImageIndex = 2; break;
                case 3: lRecordItem.ImageIndex = 3; break;
            }
            // Lets sub-items carry their own colors and fonts instead of inheriting the row's.
            lRecordItem.UseItemStyleForSubItems = false;
            mScoreItems.Add(lRecordItem);
        }

        /// <summary>
        /// On the worker thread InvokeRequired is true, so the method re-enters itself through
        /// Invoke. That call blocks the worker until the UI thread has appended every staged item,
        /// after which the total count is recorded.
        /// </summary>
        private void DoLvwScoreTableAdd(ListView ctrl)
        {            
            if (InvokeRequired)
            {
                ListViewCallback d = new ListViewCallback(DoLvwScoreTableAdd);
                Invoke(d, new object[] { ctrl });
                return;
            }

            foreach (var item in mScoreItems)
            {
                ctrl.Items.Add(item);
            }
            mRekordSayisi = ctrl.Items.Count;
        }

        /// <summary>
        /// The lock check runs before the move. So the end message appears on the first key pressed
        /// after the board has no move left, and on every key after that.
        /// </summary>
        private void GameToolsForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (IsGameOver() == false)
            {
                if (e.KeyCode == Keys.Up)
                    yukariHareket();
                if (e.KeyCode == Keys.Down)
                    asagiHaraket();
                if (e.KeyCode == Keys.Left)
                    solHaraket();
                if (e.KeyCode == Keys.Right)
                    sagHaraket();
            }
            else
            {
                ValdaLor.Controls.MessageBoxFa.Show("Skorunuz: " + tsbScore.Text 
                    + " Tebrikler, Oyunu Kazandınız.", "KAZANDINIZ",
                                                              ValdaLor.Controls.MessageBoxFaButtons.OK,
                                                              ValdaLor.Controls.MessageBoxFaIcon.Information);
                // Saving is offered only for a score strictly above 2048; a score of exactly 2048
                // does not qualify.
                if (long.Parse(tsbScore.Text) > 2048)
                {
                    tsbOddump.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Scratch list of free cell numbers, rebuilt by each sayiUret call. Because it is static,
        /// every instance of this form shares it.
        /// </summary>
        private static ArrayList renk = new ArrayList();

        /// <summary>
        /// Maps each cell's text to a background color. Values not listed here, such as 65536, keep
        /// whatever color they already had. Only 16384 and 32768 change the font, setting it to 20
        /// point where the designer used 24.
        /// </summary>
        public void renkislemi()
        {
            Label[,] lblSayi = { { l12, l13, l14, l15 }, { l8, l9, lA, lB }, { l4, l5, l6, l7 }, { l0, l1, l2, l3 } };

            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    if (lblSayi[i, j].Text == "")
                        lblSayi[i, j].BackColor = Color.SaddleBrown;
                    if (lblSayi[i, j].Text == "2")
                        lblSayi[i, j].BackColor = Color.LightGray;
                    if (lblSayi[i, j].Text == "4")
                        lblSayi[i, j].BackColor = Color.Gray;
                    if (lblSayi[i, j].Text == "8")
                        lblSayi[i, j].BackColor = Color.Orange;
                    if (lblSayi[i, j].Text == "16")
                        lblSayi[i, j].BackColor = Color.OrangeRed;
                    if (lblSayi[i, j].Text == "32")
                        lblSayi[i, j].BackColor = Color.LightGoldenrodYellow;
                    if (lblSayi[i, j].Text == "64")
                        lblSayi[i, j].BackColor = Color.LightPink;
                    if (lblSayi[i, j].Text == "128")
                        lblSayi[i, j].BackColor = Color.Red;
                    if (lblSayi[i, j].Text == "256")
                        lblSayi[i, j].BackColor = Color.Violet;
                    if (lblSayi[i, j].Text == "512")
                        lblSayi[i, j].BackColor = Color.LightBlue;
                    if (lblSayi[i, j].Text == "1024")
                        lblSayi[i, j].BackColor = Color.SteelBlue;
                    if (lblSayi[i, j].Text == "2048")
                        lblSayi[i, j].BackColor = Color.LightGreen;
                    if (lblSayi[i, j].Text == "4096")
                        lblSayi[i, j].BackColor = Color.White;
                    if (lblSayi[i, j].Text == "8192")
                        lblSayi[i, j].BackColor = Color.Yellow;
                    if (lblSayi[i, j].Text == "16384")
                    {
                        lblSayi[i, j].BackColor = Color.Gold;
                        lblSayi[i, j].Font = new System.Drawing.Font("Microsoft Sans Serif", 20, FontStyle.Bold);
                    }
                    if (lblSayi[i, j].Text == "32768")
                    {
                        lblSayi[i, j].BackColor = Color.Goldenrod;
                        lblSayi[i, j].Font = new System.Drawing.Font("Microsoft Sans Serif", 20, FontStyle.Bold);
                    }
                }
            }
        }

        /// <summary>
        /// Places one new tile. Empty cells are numbered 1 to 16 in row-major order, and one is
        /// picked at random. Next(1, 10) yields 1 to 9, so rolls 1 to 6 (two thirds) write 2 and
        /// rolls 7 to 9 write 4. A full board gets no tile but is still recolored.
        /// </summary>
        public void sayiUret()
        {
            renk.Clear();
            Label[,] lblSayi = { { l12, l13, l14, l15 }, { l8, l9, lA, lB }, { l4, l5, l6, l7 }, { l0, l1, l2, l3 } };
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    if (lblSayi[i, j].Text == "")
                        renk.Add(i * 4 + j + 1);
                }
            }

            if (renk.Count > 0)
            {
                int secilen = int.Parse(renk[mRandom.Next(0, renk.Count)].ToString());
                // Undoes the 1-based numbering: number 7 gives row (7-1)/4 = 1 and column 6-4 = 2,
                // which is the label lA.
                int x = (secilen - 1) / 4, y = secilen - 1 - x * 4;
                int olasilik = mRandom.Next(1, 10);

                if (olasilik == 1 || olasilik == 2 || olasilik == 3 || olasilik == 4 || olasilik == 5 || olasilik == 6)
                    lblSayi[x, y].Text = "2";
                else
                    lblSayi[x, y].Text = "4";
            }
            renkislemi();
        }
        
        /// <summary>
        /// Slides every column toward row 0. Scanning top down, fark counts the empty cells passed
        /// so far, so each tile moves up by exactly fark. A tile merges with the next non-empty
        /// tile below it when their texts match; the doubled value stays in the upper cell (shifted
        /// by fark) and the lower cell is cleared, so the merged tile cannot merge again in this
        /// pass. Trace [2,2,2,2]: rows 0 and 1 merge into 4, then rows 2 and 3 merge into 4 and
        /// shift up by 1, giving [4,4,-,-].
        /// </summary>
        public void yukariHareket()
        {
            // Set when any tile has a gap ahead of it in the move direction, or when any merge
            // happens. Only then does a new tile appear, so a key that changes nothing spawns
            // none.
            bool sayidegistimi = false;
            Label[,] lblSayi = { { l12, l13, l14, l15 }, { l8, l9, lA, lB }, { l4, l5, l6, l7 }, { l0, l1, l2, l3 } };

            for (int y = 0; y < 4; y++)
            {
                int fark = 0;
                for (int x = 0; x < 4; x++)
                {
                    if (lblSayi[x, y].Text == "")
                    {
                        fark++;
                    }
                    else
                    {
                        //Sayi degisti mi
                        for (int i = x; i >= 0; i--)
                        {
                            if (lblSayi[i, y].Text == "")
                            {
                                sayidegistimi = true;
                                break;
                            }
                        }

                        // The bottom row has no neighbour below it, so it can only slide.
                        if ((x + 1) < 4)
                        {
                            bool degistimi = true;
                            for (int k = x + 1; k < 4; k++)
                            {
                                if (lblSayi[k, y].Text != "")
                                {
                                    if (lblSayi[x, y].Text == lblSayi[k, y].Text)
                                    {
                                        // The score grows by the merged value: two 8s add 16.
                                        tsbScore.Text = (int.Parse(tsbScore.Text) + (int.Parse(lblSayi[x, y].Text) * 2)).ToString();
                                        sayidegistimi = true;
                                        degistimi = false;
                                        lblSayi[x, y].Text = ((int.Parse(lblSayi[x, y].Text) * 2).ToString());

                                        if (fark != 0)
                                        {
                                            // The merged tile also slides up past the empty cells
                                            // above it.
                                            lblSayi[x - fark, y].Text = lblSayi[x, y].Text;
                                            lblSayi[x, y].Text = "";
                                        }
                                        lblSayi[k, y].Text = "";
                                        break;
                                    }
                                    else
                                        break;
                                }
                            }
                            // No merge happened, so the tile only slides up by fark.
                            if (degistimi == true && fark != 0)
                            {
                                lblSayi[x - fark, y].Text = lblSayi[x, y].Text;
                                lblSayi[x, y].Text = "";
                            }
                        }
                        else if (fark != 0)
                        {
                            lblSayi[x - fark, y].Text = lblSayi[x, y].Text;
                            lblSayi[x, y].Text = "";
                        }
                    }
                }
            }

            if (sayidegistimi == true)
                sayiUret();
        }

        /// <summary>
        /// Mirror of yukariHareket: scans each column from the bottom up and moves tiles toward row
        /// 3 by fark.
        /// </summary>
        public void asagiHaraket()
        {
            bool sayidegistimi = false;
            Label[,] lblSayi = { { l12, l13, l14, l15 }, { l8, l9, lA, lB }, { l4, l5, l6, l7 }, { l0, l1, l2, l3 } };

            for (int y = 0; y < 4; y++)
            {
                int fark = 0;
                for (int x = 3; x >= 0; x--)
                {
                    if (lblSayi[x, y].Text == "")
                    {
                        fark++;
                    }
                    else
                    {
                        //Sayi degisti mi
                        for (int i = x + 1; i <= 3; i++)
                        {
                            if (lblSayi[i, y].Text == "")
                            {
                                sayidegistimi = true;
                                break;
                            }
                        }

                        if ((x - 1) >= 0)
                        {
                            bool degistimi = true;
                            for (int k = x - 1; k >= 0; k--)
                            {
                                if (lblSayi[k, y].Text != "")
                                {
                                    if (lblSayi[x, y].Text == lblSayi[k, y].Text)
                                    {
                                        tsbScore.Text = (int.Parse(tsbScore.Text) + (int.Parse(lblSayi[x, y].Text) * 2)).ToString();
                                        sayidegistimi = true;
                                        degistimi = false;
                                        lblSayi[x, y].Text = ((int.Parse(lblSayi[x, y].Text) * 2).ToString());

                                        if (fark != 0)
                                        {
                                            lblSayi[x + fark, y].Text = lblSayi[x, y].Text;
                                            lblSayi[x, y].Text = "";
                                        }
                                        lblSayi[k, y].Text = "";
                                        break;
                                    }
                                    else
                                        break;
                                }
                            }
                            if (degistimi == true && fark != 0)
                            {
                                lblSayi[x + fark, y].Text = lblSayi[x, y].Text;
                                lblSayi[x, y].Text = "";
                            }
                        }
                        else if (fark != 0)
                        {
                            lblSayi[x + fark, y].Text = lblSayi[x, y].Text;
                            lblSayi[x, y].Text = "";
                        }
                    }
                }
            }

            if (sayidegistimi == true)
                sayiUret();
        }
        
        /// <summary>
        /// Same algorithm applied to rows, with indices swapped to [row, column] and tiles moving
        /// toward column 0.
        /// </summary>
        public void solHaraket()
        {
            bool sayidegistimi = false;

            Label[,] lblSayi = { { l12, l13, l14, l15 }, { l8, l9, lA, lB }, { l4, l5, l6, l7 }, { l0, l1, l2, l3 } };

            for (int y = 0; y < 4; y++)
            {
                int fark = 0;
                for (int x = 0; x < 4; x++)
                {
                    if (lblSayi[y, x].Text == "")
                    {
                        fark++;
                    }
                    else
                    {
                        //Sayi degisti mi
                        for (int i = x - 1; i >= 0; i--)
                        {
                            if (lblSayi[y, i].Text == "")
                            {
                                sayidegistimi = true;
                                break;
                            }
                        }

                        if ((x + 1) < 4)
                        {
                            bool degistimi = true;
                            for (int k = x + 1; k < 4; k++)
                            {
                                if (lblSayi[y, k].Text != "")
                                {
                                    if (lblSayi[y, x].Text == lblSayi[y, k].Text)
                                    {
                                        tsbScore.Text = (int.Parse(tsbScore.Text) + (int.Parse(lblSayi[y, x].Text) * 2)).ToString();
                                        sayidegistimi = true;
                                        degistimi = false;
                                        lblSayi[y, x].Text = ((int.Parse(lblSayi[y, x].Text) * 2).ToString());

                                        if (fark != 0)
                                        {
                                            lblSayi[y, x - fark].Text = lblSayi[y, x].Text;
                                            lblSayi[y, x].Text = "";
                                        }
                                        lblSayi[y, k].Text = "";
                                        break;
                                    }
                                    else
                                        break;
                                }
                            }
                            if (degistimi == true && fark != 0)
                            {
                                lblSayi[y, x - fark].Text = lblSayi[y, x].Text;
                                lblSayi[y, x].Text = "";
                            }
                        }
                        else if (fark != 0)
                        {
                            lblSayi[y, x - fark].Text = lblSayi[y, x].Text;
                            lblSayi[y, x].Text = "";
                        }
                    }
                }
            }

            if (sayidegistimi == true)
                sayiUret();
        }
        
        /// <summary>
        /// Rows again, scanning from column 3 down and moving tiles right by fark.
        /// </summary>
        public void sagHaraket()
        {
            bool sayidegistimi = false;

            Label[,] lblSayi = { { l12, l13, l14, l15 }, { l8, l9, lA, lB }, { l4, l5, l6, l7 }, { l0, l1, l2, l3 } };

            for (int y = 0; y < 4; y++)
            {
                int fark = 0;
                for (int x = 3; x >= 0; x--)
                {
                    if (lblSayi[y, x].Text == "")
                    {
                        fark++;
                    }
                    else
                    {
                        //Sayi degisti mi
                        for (int i = x + 1; i < 4; i++)
                        {
                            if (lblSayi[y, i].Text == "")
                            {
                                sayidegistimi = true;
                                break;
                            }
                        }

                        if ((x - 1) >= 0)
                        {
                            bool degistimi = true;
                            for (int k = x - 1; k >= 0; k--)
                            {
                                if (lblSayi[y, k].Text != "")
                                {
                                    if (lblSayi[y, x].Text == lblSayi[y, k].Text)
                                    {
                                        tsbScore.Text = (int.Parse(tsbScore.Text) + (int.Parse(lblSayi[y, x].Text) * 2)).ToString();
                                        sayidegistimi = true;
                                        degistimi = false;
                                        lblSayi[y, x].Text = ((int.Parse(lblSayi[y, x].Text) * 2).ToString());

                                        if (fark != 0)
                                        {
                                            lblSayi[y, x + fark].Text = lblSayi[y, x].Text;
                                            lblSayi[y, x].Text = "";
                                        }
                                        lblSayi[y, k].Text = "";
                                        break;
                                    }
                                    else
                                        break;
                                }
                            }
                            if (degistimi == true && fark != 0)
                            {
                                lblSayi[y, x + fark].Text = lblSayi[y, x].Text;
                                lblSayi[y, x].Text = "";
                            }
                        }
                        else if (fark != 0)
                        {
                            lblSayi[y, x + fark].Text = lblSayi[y, x].Text;
                            lblSayi[y, x].Text = "";
                        }
                    }
                }
            }

            if (sayidegistimi == true)
                sayiUret();
        }

        /// <summary>
        /// Returns false as soon as it finds an empty cell or two equal neighbours. It returns true
        /// only for a full board with no horizontal or vertical pair left to merge. Each inner loop
        /// compares a cell only with its immediate neighbour, because it breaks or returns on the
        /// first comparison.
        /// </summary>
        public bool IsGameOver()
        {
            //boş satır var mı
            Label[,] lblSayi = new Label[,] { { l12, l13, l14, l15 }, { l8, l9, lA, lB }, { l4, l5, l6, l7 }, { l0, l1, l2, l3 } };
            for (int x = 0; x < 4; x++)
            {
                for (int y = 0; y < 4; y++)
                {
                    if (lblSayi[x, y].Text == "")
                        return false;
                    for (int m = y + 1; m < 4; m++)
                    {
                        if (lblSayi[x, y].Text != "")
                        {
                            if (lblSayi[x, y].Text != lblSayi[x, m].Text)
                            {
                                break;
                            }
                            else
                                return false;
                        }
                    }
                }
            }

            // This second pass covers vertical pairs. By this point the first pass has found no
            // empty cell.
            for (int y = 0; y < 4; y++)
            {
                for (int x = 0; x < 4; x++)
                {
                    if (lblSayi[x, y].Text == "")
                        return false;
                    for (int m = x + 1; m < 4; m++)
                    {
                        if (lblSayi[m, y].Text != "")
                        {
                            if (lblSayi[x, y].Text != lblSayi[m, y].Text)
                            {
                                break;
                            }
                            else
                                return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Starts a new game: it locks the save button, zeroes the score, blanks every cell, then
        /// spawns two tiles. Each spawn picks from the cells still free, so the two tiles always
        /// land on different cells.
        /// </summary>
        private void ResetActiveGame()
        {
            tsbOddump.Enabled = false;
            // Focus moves to the board panel; keys still reach the form through KeyPreview.
            pnl2048.Focus();
            tsbScore.Text = "0";
            Label[,] lblSayi = { { l12, l13, l14, l15 }, { l8, l9, lA, lB }, { l4, l5, l6, l7 }, { l0, l1, l2, l3 } };
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    lblSayi[i, j].Text = "";
                }
            }
            sayiUret();
            sayiUret();
        }

        private void tbsReload_Click(object sender, EventArgs e)
        {
            ResetActiveGame();
        }
 
        private void tsbHakkimizda_Click(object sender, EventArgs e)
        {
            new GameHelpForm("2048\r\n" + "Ok tuşları ile taşları kaydırın.\r\n" + "Aynı sayıları birleştirerek 2048'e ulaşın.").ShowDialog();            
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            tsbRefresh_Click();
        }

        /// <summary>
        /// The button is disabled first so a second click cannot start another upload while this
        /// one runs.
        /// </summary>
        private void tsbOddump_Click(object sender, EventArgs e)
        {
            tsbOddump.Enabled = false;

            Thread t = new Thread(new ThreadStart(ScoreSaveWork));
            t.Start();
        }

        /// <summary>
        /// Sends the current score to service 1 or 2, together with Utils.DisplayData.NameText and
        /// the configured token. A true result shows a confirmation; a false result is returned
        /// without any message. Exceptions propagate so ScoreSaveWork can try the other service.
        /// </summary>
        private bool ScoreSavePost(int aGame)
        {
            string lFirmaCode = Utils.DisplayData.NameText;
            bool lResultStats = false;

            if (aGame == 1)
            {
                EasyWS.ir.valdalor.product.WebService WS = new EasyWS.ir.valdalor.product.WebService();
                lResultStats = WS.AddGameScore("YOUR_GAME_CODE", lFirmaCode, App.Licensing.AppConfiguration.ApiToken, 1, long.Parse(tsbScore.Text));
            }
            else if (aGame == 2)
            {
                EasyWS.ir.valdalors.WebService WS = new EasyWS.ir.valdalors.WebService();                
                lResultStats = WS.AddGameScore("YOUR_GAME_CODE", lFirmaCode, App.Licensing.AppConfiguration.ApiToken, 1, long.Parse(tsbScore.Text));
            }

            if (lResultStats)
            {
                ValdaLor.Controls.MessageBoxFa.Show("Skorunuz başarıyla yazıldı.", "Bilgi");
            }
            return lResultStats;
        }

        private void tsbLink_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure to start the browser is ignored.
                System.Diagnostics.Process.Start("http://www.game-vendor.example");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Releases the container-owned components, including the ImageList created with
        /// this.components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. The cell labels are 100x100 and sit at x 7, 113, 219 and 325 and y near
        /// 6, 112, 217 and 321, which fixes the grid order used everywhere. Events are wired here,
        /// and Load's reset replaces tsbScore's placeholder text with "0".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GameToolsForm));
            this.tbcMain = new System.Windows.Forms.TabControl();
            this.tpgScoreTable = new System.Windows.Forms.TabPage();
            this.pnl2048 = new System.Windows.Forms.Panel();
            this.l2 = new System.Windows.Forms.Label();
            this.l6 = new System.Windows.Forms.Label();
            this.lA = new System.Windows.Forms.Label();
            this.l3 = new System.Windows.Forms.Label();
            this.l14 = new System.Windows.Forms.Label();
            this.l7 = new System.Windows.Forms.Label();
            this.lB = new System.Windows.Forms.Label();
            this.l1 = new System.Windows.Forms.Label();
            this.l15 = new System.Windows.Forms.Label();
            this.l0 = new System.Windows.Forms.Label();
            this.l5 = new System.Windows.Forms.Label();
            this.l4 = new System.Windows.Forms.Label();
            this.l9 = new System.Windows.Forms.Label();
            this.l8 = new System.Windows.Forms.Label();
            this.l13 = new System.Windows.Forms.Label();
            this.l12 = new System.Windows.Forms.Label();
            this.lvScoreTable = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.ilsScoreTable = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsbReload = new System.Windows.Forms.ToolStripButton();
            this.tsbHakkimizda = new System.Windows.Forms.ToolStripButton();
            this.tsbScoreLabel = new System.Windows.Forms.ToolStripButton();
            this.tsbScore = new System.Windows.Forms.ToolStripButton();
            this.tsbOddump = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbLink = new System.Windows.Forms.ToolStripButton();
            this.tbcMain.SuspendLayout();
            this.tpgScoreTable.SuspendLayout();
            this.pnl2048.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcMain
            // 
            this.tbcMain.Controls.Add(this.tpgScoreTable);
            this.tbcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcMain.Location = new System.Drawing.Point(0, 0);
            this.tbcMain.Name = "tbcMain";
            this.tbcMain.RightToLeftLayout = true;
            this.tbcMain.SelectedIndex = 0;
            this.tbcMain.Size = new System.Drawing.Size(1370, 518);
            this.tbcMain.TabIndex = 33;
            // 
            // tpgScoreTable
            // 
            this.tpgScoreTable.Controls.Add(this.pnl2048);
            this.tpgScoreTable.Controls.Add(this.lvScoreTable);
            this.tpgScoreTable.Controls.Add(this.toolStrip3);
            this.tpgScoreTable.Location = new System.Drawing.Point(4, 22);
            this.tpgScoreTable.Name = "tpgScoreTable";
            this.tpgScoreTable.Padding = new System.Windows.Forms.Padding(3);
            this.tpgScoreTable.Size = new System.Drawing.Size(1362, 492);
            this.tpgScoreTable.TabIndex = 0;
            this.tpgScoreTable.Text = "Rekorlar Tablosu";
            this.tpgScoreTable.UseVisualStyleBackColor = true;
            // 
            // pnl2048
            // 
            this.pnl2048.Controls.Add(this.l2);
            this.pnl2048.Controls.Add(this.l6);
            this.pnl2048.Controls.Add(this.lA);
            this.pnl2048.Controls.Add(this.l3);
            this.pnl2048.Controls.Add(this.l14);
            this.pnl2048.Controls.Add(this.l7);
            this.pnl2048.Controls.Add(this.lB);
            this.pnl2048.Controls.Add(this.l1);
            this.pnl2048.Controls.Add(this.l15);
            this.pnl2048.Controls.Add(this.l0);
            this.pnl2048.Controls.Add(this.l5);
            this.pnl2048.Controls.Add(this.l4);
            this.pnl2048.Controls.Add(this.l9);
            this.pnl2048.Controls.Add(this.l8);
            this.pnl2048.Controls.Add(this.l13);
            this.pnl2048.Controls.Add(this.l12);
            this.pnl2048.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl2048.Location = new System.Drawing.Point(925, 28);
            this.pnl2048.Name = "pnl2048";
            this.pnl2048.Size = new System.Drawing.Size(434, 461);
            this.pnl2048.TabIndex = 33;
            // 
            // l2
            // 
            this.l2.BackColor = System.Drawing.Color.White;
            this.l2.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l2.ForeColor = System.Drawing.Color.Black;
            this.l2.Location = new System.Drawing.Point(219, 321);
            this.l2.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(100, 100);
            this.l2.TabIndex = 43;
            this.l2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l6
            // 
            this.l6.BackColor = System.Drawing.Color.White;
            this.l6.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l6.ForeColor = System.Drawing.Color.Black;
            this.l6.Location = new System.Drawing.Point(219, 217);
            this.l6.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.l6.Name = "l6";
            this.l6.Size = new System.Drawing.Size(100, 100);
            this.l6.TabIndex = 42;
            this.l6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lA
            // 
            this.lA.BackColor = System.Drawing.Color.White;
            this.lA.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lA.ForeColor = System.Drawing.Color.Black;
            this.lA.Location = new System.Drawing.Point(219, 112);
            this.lA.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.lA.Name = "lA";
            this.lA.Size = new System.Drawing.Size(100, 100);
            this.lA.TabIndex = 45;
            this.lA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l3
            // 
            this.l3.BackColor = System.Drawing.Color.White;
            this.l3.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l3.ForeColor = System.Drawing.Color.Black;
            this.l3.Location = new System.Drawing.Point(325, 321);
            this.l3.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(100, 100);
            this.l3.TabIndex = 41;
            this.l3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l14
            // 
            this.l14.BackColor = System.Drawing.Color.White;
            this.l14.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l14.ForeColor = System.Drawing.Color.Black;
            this.l14.Location = new System.Drawing.Point(219, 6);
            this.l14.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.l14.Name = "l14";
            this.l14.Size = new System.Drawing.Size(100, 100);
            this.l14.TabIndex = 44;
            this.l14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l7
            // 
            this.l7.BackColor = System.Drawing.Color.White;
            this.l7.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l7.ForeColor = System.Drawing.Color.Black;
            this.l7.Location = new System.Drawing.Point(325, 217);
            this.l7.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.l7.Name = "l7";
            this.l7.Size = new System.Drawing.Size(100, 100);
            this.l7.TabIndex = 40;
            this.l7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lB
            // 
            this.lB.BackColor = System.Drawing.Color.White;
            this.lB.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lB.ForeColor = System.Drawing.Color.Black;
            this.lB.Location = new System.Drawing.Point(325, 111);
            this.lB.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.lB.Name = "lB";
            this.lB.Size = new System.Drawing.Size(100, 100);
            this.lB.TabIndex = 38;
            this.lB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l1
            // 
            this.l1.BackColor = System.Drawing.Color.White;
            this.l1.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l1.ForeColor = System.Drawing.Color.Black;
            this.l1.Location = new System.Drawing.Point(113, 321);
            this.l1.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(100, 100);
            this.l1.TabIndex = 35;
            this.l1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l15
            // 
            this.l15.BackColor = System.Drawing.Color.White;
            this.l15.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l15.ForeColor = System.Drawing.Color.Black;
            this.l15.Location = new System.Drawing.Point(325, 6);
            this.l15.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.l15.Name = "l15";
            this.l15.Size = new System.Drawing.Size(100, 100);
            this.l15.TabIndex = 39;
            this.l15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l0
            // 
            this.l0.BackColor = System.Drawing.Color.White;
            this.l0.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l0.ForeColor = System.Drawing.Color.Black;
            this.l0.Location = new System.Drawing.Point(7, 321);
            this.l0.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.l0.Name = "l0";
            this.l0.Size = new System.Drawing.Size(100, 100);
            this.l0.TabIndex = 31;
            this.l0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l5
            // 
            this.l5.BackColor = System.Drawing.Color.White;
            this.l5.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l5.ForeColor = System.Drawing.Color.Black;
            this.l5.Location = new System.Drawing.Point(113, 217);
            this.l5.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.l5.Name = "l5";
            this.l5.Size = new System.Drawing.Size(100, 100);
            this.l5.TabIndex = 37;
            this.l5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l4
            // 
            this.l4.BackColor = System.Drawing.Color.White;
            this.l4.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l4.ForeColor = System.Drawing.Color.Black;
            this.l4.Location = new System.Drawing.Point(7, 216);
            this.l4.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.l4.Name = "l4";
            this.l4.Size = new System.Drawing.Size(100, 100);
            this.l4.TabIndex = 30;
            this.l4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l9
            // 
            this.l9.BackColor = System.Drawing.Color.White;
            this.l9.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l9.ForeColor = System.Drawing.Color.Black;
            this.l9.Location = new System.Drawing.Point(113, 112);
            this.l9.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.l9.Name = "l9";
            this.l9.Size = new System.Drawing.Size(100, 100);
            this.l9.TabIndex = 34;
            this.l9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l8
            // 
            this.l8.BackColor = System.Drawing.Color.White;
            this.l8.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l8.ForeColor = System.Drawing.Color.Black;
            this.l8.Location = new System.Drawing.Point(7, 112);
            this.l8.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.l8.Name = "l8";
            this.l8.Size = new System.Drawing.Size(100, 100);
            this.l8.TabIndex = 32;
            this.l8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l13
            // 
            this.l13.BackColor = System.Drawing.Color.White;
            this.l13.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l13.ForeColor = System.Drawing.Color.Black;
            this.l13.Location = new System.Drawing.Point(113, 6);
            this.l13.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.l13.Name = "l13";
            this.l13.Size = new System.Drawing.Size(100, 100);
            this.l13.TabIndex = 36;
            this.l13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l12
            // 
            this.l12.BackColor = System.Drawing.Color.White;
            this.l12.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.l12.ForeColor = System.Drawing.Color.Black;
            this.l12.Location = new System.Drawing.Point(7, 6);
            this.l12.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.l12.Name = "l12";
            this.l12.Size = new System.Drawing.Size(100, 100);
            this.l12.TabIndex = 33;
            this.l12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lvScoreTable
            // 
            this.lvScoreTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lvScoreTable.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvScoreTable.FullRowSelect = true;
            this.lvScoreTable.GridLines = true;
            this.lvScoreTable.HideSelection = false;
            this.lvScoreTable.Location = new System.Drawing.Point(3, 28);
            this.lvScoreTable.MultiSelect = false;
            this.lvScoreTable.Name = "lvScoreTable";
            this.lvScoreTable.RightToLeftLayout = true;
            this.lvScoreTable.Size = new System.Drawing.Size(480, 461);
            this.lvScoreTable.SmallImageList = this.ilsScoreTable;
            this.lvScoreTable.TabIndex = 35;
            this.lvScoreTable.UseCompatibleStateImageBehavior = false;
            this.lvScoreTable.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "";
            this.columnHeader7.Width = 24;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Sıra";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Kullanıcı";
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Skor";
            this.columnHeader3.Width = 55;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Tarih";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "GUID";
            this.columnHeader5.Width = 120;
            // 
            // ilsScoreTable
            // 
            this.ilsScoreTable.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilsScoreTable.ImageSize = new System.Drawing.Size(16, 16);
            this.ilsScoreTable.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbReload,
            this.tsbHakkimizda,
            this.tsbScoreLabel,
            this.tsbScore,
            this.tsbOddump,
            this.tsbRefresh,
            this.tsbLink});
            this.toolStrip3.Location = new System.Drawing.Point(3, 3);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(1356, 25);
            this.toolStrip3.TabIndex = 34;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // tsbReload
            // 
            this.tsbReload.Image = global::RalvaZa.Properties.Resources.GameClub_16;
            this.tsbReload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReload.Name = "tsbReload";
            this.tsbReload.Size = new System.Drawing.Size(110, 22);
            this.tsbReload.Text = "Yeni Oyun (F1)";
            this.tsbReload.ToolTipText = "F1 tuşu ile de başlatabilirsiniz.";
            this.tsbReload.Click += new System.EventHandler(this.tbsReload_Click);
            // 
            // tsbHakkimizda
            // 
            this.tsbHakkimizda.Image = global::RalvaZa.Properties.Resources.info_16;
            this.tsbHakkimizda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHakkimizda.Name = "tsbHakkimizda";
            this.tsbHakkimizda.Size = new System.Drawing.Size(92, 22);
            this.tsbHakkimizda.Text = "Hakkımızda";
            this.tsbHakkimizda.ToolTipText = "Hakkimizda Formu";
            this.tsbHakkimizda.Click += new System.EventHandler(this.tsbHakkimizda_Click);
            // 
            // tsbScoreLabel
            // 
            this.tsbScoreLabel.Image = global::RalvaZa.Properties.Resources.star;
            this.tsbScoreLabel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbScoreLabel.Name = "tsbScoreLabel";
            this.tsbScoreLabel.Size = new System.Drawing.Size(81, 22);
            this.tsbScoreLabel.Text = "Skorunuz";
            this.tsbScoreLabel.ToolTipText = "Kazanılan Skor";
            // 
            // tsbScore
            // 
            this.tsbScore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbScore.Name = "tsbScore";
            this.tsbScore.Size = new System.Drawing.Size(23, 22);
            this.tsbScore.Text = "toolStripButton6";
            // 
            // tsbOddump
            // 
            this.tsbOddump.Image = global::RalvaZa.Properties.Resources.Up_16;
            this.tsbOddump.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOddump.Name = "tsbOddump";
            this.tsbOddump.Size = new System.Drawing.Size(87, 22);
            this.tsbOddump.Text = "Rekorunu Yaz";
            this.tsbOddump.ToolTipText = "Rekor tablosuna yaz";
            this.tsbOddump.Click += new System.EventHandler(this.tsbOddump_Click);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::RalvaZa.Properties.Resources.Refresh_16;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(111, 22);
            this.tsbRefresh.Text = "Tabloyu Yenile";
            this.tsbRefresh.ToolTipText = "Tabloyu Yenile";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tsbLink
            // 
            this.tsbLink.Image = global::RalvaZa.Properties.Resources.LinkGreenCircle_16;
            this.tsbLink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLink.Name = "tsbLink";
            this.tsbLink.Size = new System.Drawing.Size(118, 22);
            this.tsbLink.Text = "game-vendor.example";
            this.tsbLink.ToolTipText = "game-vendor.example";
            this.tsbLink.Click += new System.EventHandler(this.tsbLink_Click);
            // 
            // GameToolsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 518);
            this.Controls.Add(this.tbcMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "GameToolsForm";
            this.Text = "2048 ValdaLor-Tools";
            this.Load += new System.EventHandler(this.GameToolsForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GameToolsForm_KeyDown);
            this.tbcMain.ResumeLayout(false);
            this.tpgScoreTable.ResumeLayout(false);
            this.tpgScoreTable.PerformLayout();
            this.pnl2048.ResumeLayout(false);
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Worker body for the save button. Service 2 is tried only if service 1 throws. If both
        /// throw, the message depends on a fresh connectivity check, and the button is re-enabled
        /// through ControlHelper. A false result without an exception leaves the button disabled
        /// until a key press on a locked board enables it again.
        /// </summary>
        private void ScoreSaveWork()
        {
            try
            {
                ScoreSavePost(1);
            }
            catch
            {
                try
                {
                    ScoreSavePost(2);
                }
                catch
                {
                    ValdaLor.Controls.MessageBoxFa.Show((Utils.IsConnectedtoInternet() ? "Bu skorlar NetLogger Server'dan alınmıştır." : "İnternet Bağlantısı Yok."), "Hata",
                                                                  ValdaLor.Controls.MessageBoxFaButtons.OK,
                                                                  ValdaLor.Controls.MessageBoxFaIcon.Information);
                    PosUi.ControlHelper.SetEnabled(tsbOddump, true);
                }
            }
        }

        /// <summary>
        /// One parsed score row. Rank is the row's position in the service reply, counted from 1.
        /// </summary>
        private struct ScoreEntry
        {
            public int Rank;
            public string PlayerName;
            public long Points;
            public DateTime PlayedAt;
            public string Level;
            public int StatusCode;
        }

        /// <summary>
        /// Signature used to re-invoke DoLvwScoreTableAdd on the UI thread.
        /// </summary>
        private delegate void ListViewCallback(ListView ctrl);
    }
}
