using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RalvaZa.Framework;
using ValdaLor.Controls;
using ValdaLor.Classes;
using Xunit;

namespace RalvaZa.Tests
{
    public partial class PosTests
    {
        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static void Click(Form form, string button)
        {
            ((ToolStrip)form.Controls.Find("tsMain", true).Single()).Items[button].PerformClick();
        }

        /// <summary>Adds a terminal through PosAddForm as its Save button does.</summary>
        private static void AddTerminal(string name, int device, int conType, string ip)
        {
            using (PosAddForm add = new PosAddForm(0))
            {
                add.Show();
                Find<TextBox>(add, "txtName").Text = name;
                Find<ComboBox>(add, "cmbDevice").SelectedIndex = device - 1;
                Find<ComboBox>(add, "cmbConType").SelectedIndex = conType - 1;
                Find<TextBox>(add, "txtIP").Text = ip;
                Find<TextBox>(add, "txtTerminal").Text = "21001234";
                Find<Button>(add, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }
        }

        [Fact]
        public void TerminalListAddsSetsDefaultAndDeletes()
        {
            TestDatabase.Create();
            AddTerminal("صندوق یک", 7, 1, "127.0.0.1:9100");
            AddTerminal("صندوق دو", 4, 1, "127.0.0.1:9200");

            using (PosListForm list = new PosListForm())
            {
                list.Show();
                ListView view = Find<ListView>(list, "lvwList");
                Assert.Equal(new[] { "صندوق دو", "صندوق یک" }, view.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.Equal("Novin / Edev POS", view.Items[1].SubItems[4].Text);
                Assert.Equal("شبکه 127.0.0.1:9100", view.Items[1].SubItems[5].Text);
                Assert.Null(Pos.GetDefault());

                view.Items[1].Selected = true;
                Click(list, "buttonSetDefault");
                Pos pos = Pos.GetDefault();
                Assert.Equal("صندوق یک", pos.Name);
                Assert.Equal(7, pos.DeviceID);
                Assert.Equal("127.0.0.1:9100", pos.IP);
                Assert.Equal("21001234", pos.Terminal);

                view.Items[0].Selected = true;
                Click(list, "buttonSetSecondDefault");
                Assert.Equal(new[] { "صندوق یک", "صندوق دو" }, Pos.GetList(true, true).Where(p => p.Default > 0).Select(p => p.Name));
                // a new default leaves the second default as it is
                view.Items[1].Selected = true;
                Click(list, "buttonSetDefault");
                Assert.Equal(2, Pos.GetList(true, true).Single(p => p.Name == "صندوق دو").Default);

                view.Items[1].Selected = true;
                Click(list, "buttonSetActive");
                Assert.Null(Pos.GetDefault());
                Assert.Equal(new[] { "صندوق دو" }, Pos.GetList(true, false).Select(p => p.Name));

                ToolStripItem search = ((ToolStrip)list.Controls.Find("tsSearch", true).Single()).Items["txtSearch"];
                view.Items[0].Selected = true;
                search.Text = "9100";
                Assert.False(((ToolStrip)list.Controls.Find("tsMain", true).Single()).Items["buttonSetSecondDefault"].Enabled);
                Assert.Equal(new[] { "صندوق یک" }, view.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                search.Text = "";

                view.Items[1].Selected = true;
                using (new DialogAnswer("btnYes"))
                    Click(list, "buttonDelete");
                Assert.Equal(new[] { "صندوق دو" }, view.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.Equal(new[] { "صندوق دو" }, Pos.GetList(null, false).Select(p => p.Name));
            }
        }

        [Fact]
        public void TerminalNamesStayUniqueAndEditKeepsTheRow()
        {
            TestDatabase.Create();
            AddTerminal("صندوق یک", 3, 3, "127.0.0.1:9100");
            int id = Pos.GetList(null, false).Single().ID;
            using (DialogCloser closer = new DialogCloser())
            using (PosAddForm add = new PosAddForm(0))
            {
                add.Show();
                Find<TextBox>(add, "txtName").Text = "صندوق یک ";
                Find<Button>(add, "btnSave").PerformClick();
                Assert.NotEqual(DialogResult.OK, add.DialogResult);
                Assert.Single(closer.Closed);
            }
            using (PosAddForm edit = new PosAddForm(id))
            {
                edit.Show();
                Assert.Equal("127.0.0.1:9100", Find<TextBox>(edit, "txtIP").Text);
                Assert.Equal(2, Find<ComboBox>(edit, "cmbDevice").SelectedIndex);
                Find<TextBox>(edit, "txtIP").Text = "127.0.0.1:9300";
                Find<Button>(edit, "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, edit.DialogResult);
            }
            Pos pos = Pos.Get(id);
            Assert.Equal("صندوق یک", pos.Name);
            Assert.Equal("127.0.0.1:9300", pos.IP);
            Assert.Equal(3, pos.ConType);
            Assert.Single(Pos.GetList(null, false));
        }

        /// <summary>Sends an amount through the default terminal as the invoice forms do, and waits for its answer.</summary>
        private static string Pay(double amount)
        {
            Pos pos = Pos.CreateCopy(Pos.GetDefault());
            string result = null;
            ManualResetEvent done = new ManualResetEvent(false);
            pos.ResultReceived += text => { if (result == null) result = text; done.Set(); };
            pos.PosSend(amount);
            Assert.True(done.WaitOne(20000), "the terminal did not answer");
            return result;
        }

        [Theory]
        [InlineData("json", 3, 3, "پرداخت شد.", "مبلغ تراکنش نامعتبر است یا از سقف مجاز خرید روزانه با این کارت بیشتر است")]
        [InlineData("pcpos", 4, 1, "پرداخت شد. شماره مرجع: 000000000001 شماره پیگیری: 000001", "مبلغ نامعتبر است")]
        [InlineData("novin", 7, 1, "accepted", "transaction is not accepted")]
        [InlineData("files", 4, 3, "پرداخت شد.", "مبلغ نادرست است")]
        public void PaymentThroughEachConnectionIsApprovedOrDeclined(string kind, int device, int conType, string approved, string declined)
        {
            string folder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Path.GetDirectoryName(TestDatabase.Create());
            try
            {
                using (TerminalStandIn terminal = new TerminalStandIn(kind))
                {
                    Pos.SetDefault(Pos.Insert(new Pos { Name = kind, DeviceID = device, ConType = conType, MethodID = 1, IP = terminal.Address, Com = "", Terminal = "21001234", Status = true }));
                    Assert.Equal(approved, Pay(15000));
                    Thread.Sleep(1000); // a request file is named by the second it is sent in
                    Assert.Equal(declined, Pay(0));
                }
            }
            finally
            {
                Environment.CurrentDirectory = folder;
            }
        }

        [Fact]
        public void PaymentChecksTheAddressAndTheCurrencyAndReportsAnUnreachableTerminal()
        {
            TestDatabase.Create();
            using (TerminalStandIn terminal = new TerminalStandIn("json"))
            {
                int id = Pos.Insert(new Pos { Name = "صندوق", DeviceID = 3, ConType = 3, MethodID = 1, IP = "", Com = "", Terminal = "", Status = true });
                Pos.SetDefault(id);
                Assert.Equal("آدرس پایانه نیست", Pay(1000));

                Pos pos = Pos.Get(id);
                pos.IP = "127.0.0.1:1";
                Pos.Update(pos);
                Assert.Equal("ارتباط با پایانه برقرار نشد یا پاسخ آن خوانده نشد؛ آدرس و درگاه پایانه را بررسی کنید", Pay(1000));

                pos.IP = terminal.Address;
                Pos.Update(pos);
                ValdaLor.Code.Utils.DisplayData.Currency = "دلار";
                Assert.Equal("واحد پول ریال یا تومان نیست", Pay(1000));
                ValdaLor.Code.Utils.DisplayData.Currency = "تومان";
                Assert.Equal("پرداخت شد.", Pay(1500));
                Assert.Equal("approved 15000 rrn 000000000001", terminal.Answered.Single());
            }
        }

        [Fact]
        public void PosPriceFormSendsTheAmountToTheDefaultTerminal()
        {
            TestDatabase.Create();
            using (TerminalStandIn terminal = new TerminalStandIn("json"))
            {
                Pos.Insert(new Pos { Name = "دوم", DeviceID = 3, ConType = 3, MethodID = 1, IP = "127.0.0.1:1", Com = "", Terminal = "", Status = true });
                Pos.SetDefault(Pos.Insert(new Pos { Name = "صندوق", DeviceID = 3, ConType = 3, MethodID = 1, IP = terminal.Address, Com = "", Terminal = "", Status = true }));
                using (PosPriceForm form = new PosPriceForm())
                {
                    form.Show();
                    Assert.Equal("صندوق", Find<ComboBox>(form, "cmbPos").Text);
                    Find<NumericTextBox>(form, "txtPrice").Text = "25,000";
                    Find<Button>(form, "btnSend").PerformClick();
                    Label result = Find<Label>(form, "lblResult");
                    DateTime end = DateTime.Now.AddSeconds(20);
                    while (result.Text != "پرداخت شد." && DateTime.Now < end)
                        Application.DoEvents();
                    Assert.Equal("پرداخت شد.", result.Text);
                    Assert.True(Find<Button>(form, "btnSend").Enabled);
                }
            }
        }
    }

    /// <summary>The card-terminal stand-in (stubs/PosTerminal/terminal.py) on a free port of this machine, or watching
    /// the request-file folder under the working folder.</summary>
    internal sealed class TerminalStandIn : IDisposable
    {
        private readonly Process process;
        public readonly string Address;

        public TerminalStandIn(string kind)
        {
            string where = kind == "files" ? Environment.CurrentDirectory : "127.0.0.1:0";
            ProcessStartInfo info = new ProcessStartInfo("python3", "-u \"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "terminal.py") + "\" " + kind + " \"" + where + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            process = Process.Start(info);
            string first = process.StandardOutput.ReadLine();
            Address = kind == "files" ? "127.0.0.1" : "127.0.0.1:" + first.Split(' ').Last();
            new Thread(() =>
            {
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null)
                    lock (answered)
                        answered.Add(line);
            }) { IsBackground = true }.Start();
        }

        /// <summary>What the terminal answered, a line a transaction ("approved AMOUNT rrn N", "declined AMOUNT").</summary>
        public List<string> Answered
        {
            get
            {
                // the reader thread takes the terminal's lines behind the program's back: wait until no new one comes
                for (int seen = -1; seen != answered.Count; Thread.Sleep(300))
                    seen = answered.Count;
                lock (answered)
                    return answered.ToList();
            }
        }

        private readonly List<string> answered = new List<string>();

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }

    /// <summary>Answers the modal dialogs a job opens by pressing the button of the given name.</summary>
    internal sealed class DialogAnswer : IDisposable
    {
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public DialogAnswer(string button)
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    ((Button)form.Controls.Find(button, true).First()).PerformClick();
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
