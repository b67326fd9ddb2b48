/*
 * Runs a card payment on one configured terminal and reports the outcome as one text message
 * through ResultReceived. PosSend checks the connection settings and the display currency and
 * scales the amount. It then either launches an external helper program that writes an output
 * file, or dispatches by DeviceID to one of eight device paths, most of which run on a worker
 * thread. Outcomes flow back through RaiseResult, which stops the 60-second timeout timer, trims
 * the text and raises the event. The static members load and save terminal rows over the shared
 * OleDb connection, which each of them opens and closes itself, and CreateCopy hands out fresh
 * instances built from the current default.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.OleDb;
using SSP1126.PcPos.BaseClasses;
using SSP1126.PcPos.Infrastructure;
using System.Net.Sockets;
using VPCPOS;
using PosInterface;
using ValdaLor;
using PaymentTerminal;
using PosTerminalBridge;
using PcPosClassLibrary;
using Database;
using StringDecoder = StringTable.StringDecoder;

namespace ValdaLor.Classes
{
    /// <summary>
    /// One payment terminal's stored settings together with the live device objects used to run a
    /// sale on it. It is also passed as the handler to PCPos in the constructor and in
    /// StartPcPosPayment, so the PCPos callbacks land on the methods below.
    /// </summary>
    public class Pos : ITransactionDoneHandler
    {
        public int ID;
        public string Name;
        public int PSPID;
        /// <summary>
        /// Selects the device path in SendToDevice. The cases are 1 to 8, matching the ids in
        /// PosDeviceList, and any other value dispatches nothing.
        /// </summary>
        public int DeviceID;
        public int BankID;
        public string Terminal;
        public string Acceptor;
        /// <summary>
        /// Host text, optionally followed by ':' and a port. SplitAddress separates the two, and
        /// each device path has its own default port for when none is given.
        /// </summary>
        public string IP;
        public string Com;
        /// <summary>
        /// Connection kind checked by PosSend: 1 and 3 need IP, 2 and 4 need Com, and any other
        /// value is rejected. Most device paths read 1 as network and 2 as serial. Device 3 uses 3
        /// for its socket exchange, and device 4 uses 3 and 4 for file exchange.
        /// </summary>
        public int ConType;
        /// <summary>
        /// Read only by PosSend. With DeviceID 1, a value above 1 sends the sale through the
        /// external helper program instead of the device library.
        /// </summary>
        public int MethodID;
        public int Default;
        public bool Status;

        /// <summary>
        /// Name of the file the external helper writes its answer to. PosSend sets it just before
        /// RunExternalProcess, and OnOutputFileChanged reads and deletes it.
        /// </summary>
        public string OutputFile;
        /// <summary>
        /// Shared by all instances and cycled through 0 to 9, so at most ten distinct output file
        /// names are in use; after 9 the next sale reuses index 0.
        /// </summary>
        private static int outputFileIndex;
        /// <summary>
        /// Built once per instance. Its answers arrive through factory_PosResultReceived, which is
        /// subscribed in the constructor.
        /// </summary>
        private PcPosFactory factory;
        /// <summary>
        /// Created in the constructor on port 17000 and replaced on every StartPcPosPayment.
        /// </summary>
        private PosInterface.PCPos PcPos;
        private TerminalClient terminalClient;
        /// <summary>
        /// Disposed and recreated by each RunExternalProcess, so only the watcher for the newest
        /// output file stays active.
        /// </summary>
        private FileSystemWatcher PSPWatcher;
        private FileSystemWatcher responseWatcher;
        /// <summary>
        /// Sixty-second timeout. RunExternalProcess, StartFileExchange and StartBankTerminalSale
        /// start it, and RaiseResult stops it, so a tick means no answer came in time.
        /// </summary>
        private System.Windows.Forms.Timer Timer1;
        public delegate void ResultReceivedHandler(string res);
        /// <summary>
        /// Template for CreateCopy. It is filled lazily from GetDefault when still null.
        /// </summary>
        public static Pos CurrentPos;
        public static bool HasInitPos = false;
        public static string[] MethodList = new string[] { StringDecoder.Lookup(2029107516 ^ 2029399036), StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1133093279) };
        /// <summary>
        /// The ids 1 to 8 here match the cases of SendToDevice.
        /// </summary>
        public static PosDevice[] PosDeviceList = {
                                                                    new  PosDevice(1,StringDecoder.Lookup(-1189040691 ^ -1188610353)),
                                                                    new  PosDevice(2,StringDecoder.Lookup(1175111913 + -765940938 ^ 409265965)),
                                                                    new  PosDevice(3,StringDecoder.Lookup(-(896114700) ^ -896414548)),
                                                                    new  PosDevice(4,StringDecoder.Lookup(1060696778 >> 1 ^ 530311699)),
                                                                    new  PosDevice(5,StringDecoder.Lookup(-1911792827 ^ -1911830291)),
                                                                    new  PosDevice(6,StringDecoder.Lookup(~-1009062741 ^ 1008894082)),
                                                                    new  PosDevice(7,StringDecoder.Lookup(-1889134267 - -1058309114 ^ -830666445)),
                                                                    new  PosDevice(8,StringDecoder.Lookup(-1865673342 ^ -1865711182))
                                                                };

        /// <summary>
        /// Receives the outcome text from RaiseResult. Depending on the path, handlers may run on a
        /// worker thread, on a FileSystemWatcher event thread or on the timer's thread.
        /// </summary>
        public event ResultReceivedHandler ResultReceived;

        /// <summary>
        /// Delegates with ID 0 and an empty name, so even a blank instance builds all of its device
        /// objects.
        /// </summary>
        public Pos() : this(0, "")
        {
        }
        /// <summary>
        /// Folder that WriteRequestFile writes request files into.
        /// </summary>
        private string requestFolder = StringDecoder.Lookup(948355441 ^ 1370287668 ^ 1764578611);
        /// <summary>
        /// Folder that WriteRequestFile watches for the matching answer file.
        /// </summary>
        private string responseFolder = StringDecoder.Lookup(unchecked(-1889134267 - -1058309114) ^ -830609533);


        /// <summary>
        /// Each instance creates its own timer, factory subscription, PCPos listener and terminal
        /// client. Copies from CreateCopy therefore never share these objects with their source.
        /// </summary>
        public Pos(int id, string name)
        {
            this.ID = id;
            this.Name = name;

            this.Timer1 = new System.Windows.Forms.Timer();
            // 60000 ms. A tick raises the timeout text, and RaiseResult stops the timer, so it
            // fires at most once per start.
            this.Timer1.Interval = 60000;
            this.Timer1.Tick += Timer1_Tick;

            factory = new PcPosFactory();
            factory.PosResultReceived += factory_PosResultReceived;

            // Port 17000 is also the fallback that StartPcPosPayment uses when IP carries no port.
            // ListenPos registers this instance for the listener's callbacks.
            this.PcPos = new PCPos(17000);
            this.PcPos.ListenPos(this);

            terminalClient = new TerminalClient();
            // Registered once here. StartBankTerminalSale only configures the client and sends,
            // and relies on this handler for the answer.
            terminalClient.AddResponseHandler(new TerminalClient.ResponseHandler(OnTerminalResponse));
        }
        /// <summary>
        /// Copies the settings of CurrentPos, loading the database default first if none is set.
        /// When no default row exists either, it returns a blank Pos with ID 0. Acceptor and
        /// OutputFile are not copied.
        /// </summary>
        public static Pos CreateCopy()
        {
            if (CurrentPos == null)
            {
                // GetDefault can return null, in which case CurrentPos stays null and the next
                // call queries the database again.
                CurrentPos = Pos.GetDefault();
            }
            if (CurrentPos == null)
            {
                return new Pos();
            }

            return new Pos()
            {
                ID = CurrentPos.ID,
                Name = CurrentPos.Name,
                MethodID = CurrentPos.MethodID,
                PSPID = CurrentPos.PSPID,
                DeviceID = CurrentPos.DeviceID,
                ConType = CurrentPos.ConType,
                IP = CurrentPos.IP,
                Com = CurrentPos.Com,
                Terminal = CurrentPos.Terminal,
                BankID = CurrentPos.BankID,
                Default = CurrentPos.Default,
                Status = CurrentPos.Status
            };
        }
        /// <summary>
        /// Copies the same twelve settings as the other overload from pos, which must not be null.
        /// The copy gets its own timer and device objects from the constructor.
        /// </summary>
        public static Pos CreateCopy(Pos pos)
        {
            return new Pos()
            {
                ID = pos.ID,
                Name = pos.Name,
                MethodID = pos.MethodID,
                PSPID = pos.PSPID,
                DeviceID = pos.DeviceID,
                ConType = pos.ConType,
                IP = pos.IP,
                Com = pos.Com,
                Terminal = pos.Terminal,
                BankID = pos.BankID,
                Default = pos.Default,
                Status = pos.Status
            };
        }
        /// <summary>
        /// Stops the timeout before anything else, so a later tick cannot report a second result
        /// for the same sale. With no subscribers nothing more happens. A null or empty answer is
        /// passed on as an empty string without extraction.
        /// </summary>
        private void RaiseResult(string a)
        {
            this.Timer1.Stop();
            if (ResultReceived != null)
            {
                if (string.IsNullOrEmpty(a))
                {
                    ResultReceived("");
                    return;
                }
                ResultReceived(ExtractMessage(a));
            }
        }
        /// <summary>
        /// Lowercases the answer. If the first marker is present, it keeps what begins five
        /// characters after the marker's start, cut at the second marker when that follows; the
        /// rest is trimmed. For example, with the first marker at index 4, the text from index 9 on
        /// is kept. Without the marker, the whole lowercased text is returned trimmed.
        /// </summary>
        private string ExtractMessage(string a)
        {
            a = a.ToLower();

            var from = a.IndexOf(StringDecoder.Lookup(-690839235 ^ -690628039));
            if (from >= 0)
            {
                a = a.Substring(from + 5);
                var to = a.IndexOf(StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884732828));
                if (to >= 0)
                {
                    a = a.Substring(0, to);
                }
            }
            return a.Trim();
        }
        /// <summary>Whether an answer of PosSend approves the payment (the answers Pos gives an approved one); reference is
        /// what the answer adds after "پرداخت شد.", the PC_Pos.Net terminal's reference and trace numbers.</summary>
        public static bool IsApproved(string result, out string reference)
        {
            // reference stays empty for the two fixed approvals and for every refusal.
            reference = "";
            if (result == "accepted" || result == "تراکنش با موفقیت انجام شد")
                return true;
            // The exact matches come first, so a null result safely reaches this test and is
            // refused here.
            if (result == null || !result.StartsWith("پرداخت شد."))
                return false;
            // For example, "پرداخت شد. 123 456" gives the reference "123 456".
            reference = result.Substring("پرداخت شد.".Length).Trim();
            return true;
        }
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Timeout text, raised when 60 seconds pass after a start with no answer.
            RaiseResult(StringDecoder.Lookup(~-2134051510 ^ 2134143399));
        }
        /// <summary>
        /// Validates the settings, normalizes the amount and dispatches. Each early rejection
        /// reports through RaiseResult and returns without contacting a device.
        /// </summary>
        public void PosSend(double price)
        {
            if (this.ConType == 1 || this.ConType == 3)
            {
                if (string.IsNullOrEmpty(this.IP))
                {
                    RaiseResult(StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253393634));
                    return;
                }
            }
            else if (this.ConType == 2 || this.ConType == 4)
            {
                if (string.IsNullOrEmpty(this.Com))
                {
                    RaiseResult(StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210745303));
                    return;
                }
                // Only requires at least one serial port on the machine. The configured Com name
                // is not compared with the list.
                if (SerialPort.GetPortNames().Length == 0)
                {
                    RaiseResult(StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023356178));
                    return;
                }
            }
            else
            {
                // Any ConType outside 1 to 4 is refused.
                RaiseResult(StringDecoder.Lookup(~2103904859 ^ -2103472632));
                return;
            }
            // The display currency must equal one of two looked-up values. Any other currency is
            // refused before scaling.
            if (ValdaLor.Code.Utils.DisplayData.Currency != StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408794999) &&
                ValdaLor.Code.Utils.DisplayData.Currency != StringDecoder.Lookup(unchecked(1301044147 - -1667194520) ^ -1326780689))
            {

                RaiseResult(StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884617688));
                return;
            }
            // Only for this currency is the amount multiplied by ten. For example, 4500 becomes
            // 45000, and a test amount of -1 becomes -10.
            if (ValdaLor.Code.Utils.DisplayData.Currency == StringDecoder.Lookup(~-743672600 ^ 743628723))
            {
                price *= 10;
            }

            // For every device except 1, an amount of -1 or lower is replaced by 10000. Device 1
            // keeps the negative value, which StartSspPayment turns into a connection test.
            if (price <= -1 && DeviceID != 1)
            {
                price = 10000;
            }
            // When DeviceID is 1, the conditional yields MethodID, so this branch runs only for
            // device 1 with MethodID above 1. For devices 3 and 4 it yields 1, but then the
            // DeviceID test fails anyway.
            if ((DeviceID == 3 || DeviceID == 4 ? 1 : MethodID) > 1 && DeviceID == 1)
            {
                // Fills a looked-up name pattern with the shared index and then advances the index
                // modulo 10. For example, after index 9 is used, the next call gets 0.
                this.OutputFile = string.Format(StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -121180530), outputFileIndex);
                outputFileIndex = (outputFileIndex + 1) % 10;
                // The looked-up second argument is the program that gets launched.
                RunExternalProcess(price, StringDecoder.Lookup(~1659286962 ^ -1658964359));
                return;
            }
            SendToDevice(price);
        }



        /// <summary>
        /// Device 3 takes ConType 1 or 2 for the library transaction and 3 for the socket exchange.
        /// Device 4 takes 1 or 2 for the terminal client and 3 or 4 for file exchange. Other
        /// combinations, and ids outside 1 to 8, start nothing and raise no result.
        /// </summary>
        void SendToDevice(double a)
        {
            switch (this.DeviceID)
            {
                case 1:
                    StartSspPayment(a);
                    break;
                case 2:
                    StartPcPosPayment(a);
                    break;
                case 3:
                    if (this.ConType == 1 || this.ConType == 2)
                        StartPosPcV3Transaction(a);
                    else if (this.ConType == 3)
                        StartJsonSocketPayment(a);
                    break;
                case 4:
                    if (this.ConType == 1 || this.ConType == 2)
                        StartBankTerminalSale(a);
                    else if (this.ConType == 3 || this.ConType == 4)
                        StartFileExchange(a);
                    break;
                case 5:
                    StartSadadSale(a);
                    break;
                case 6:
                    StartPcPosLibrarySale(a);
                    break;
                case 7:
                    StartVendorSale(a);
                    break;
                case 8:
                    StartVpcPosSale(a);
                    break;

            }
        }
        /// <summary>
        /// Empty Terminal, IP and Com get looked-up placeholder values so the argument list keeps
        /// every position. These values remain on the instance afterwards. The watcher is set up
        /// before the process starts, so an early write to the output file is still seen.
        /// </summary>
        private void RunExternalProcess(double a, string c)
        {
            this.Terminal += String.IsNullOrEmpty(this.Terminal) ? StringDecoder.Lookup(unchecked(-905172205 - 988343131) ^ -1893584176) : "";
            this.IP += String.IsNullOrEmpty(this.IP) ? StringDecoder.Lookup(-683519945 >> 4 ^ -42653589) : "";
            this.Com += String.IsNullOrEmpty(this.Com) ? StringDecoder.Lookup(~-2134051510 ^ 2133985245) : "";

            if (PSPWatcher != null)
                PSPWatcher.Dispose();
            PSPWatcher = new FileSystemWatcher();
            // Watches the executable's folder for the bare file name of OutputFile.
            PSPWatcher.Path = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            PSPWatcher.Filter = System.IO.Path.GetFileName(OutputFile);
            PSPWatcher.EnableRaisingEvents = true;
            PSPWatcher.Changed += OnOutputFileChanged;

            System.Diagnostics.Process PSP = new System.Diagnostics.Process();
            PSP.StartInfo.FileName = c;
            // Fills a looked-up argument pattern with eight values in this order: PSPID, DeviceID,
            // Terminal, ConType, IP, Com, amount and output file name.
            PSP.StartInfo.Arguments = String.Format(StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 983877356), this.PSPID, this.DeviceID, this.Terminal,
                this.ConType, this.IP, this.Com, a.ToString(), OutputFile);

            // Started directly with no shell and no window, so FileName has to name an executable.
            PSP.StartInfo.UseShellExecute = false;
            PSP.StartInfo.CreateNoWindow = true;
            try
            {
                PSP.Start();
            }
            catch (Exception ex)
            {
                // A launch failure reports the exception message and leaves the timer stopped.
                RaiseResult(ex.Message);
                return;
            }
            // The timer starts only after a successful launch. If the helper never writes the
            // file, the tick reports a timeout after 60 seconds.
            this.Timer1.Start();
        }

        /// <summary>
        /// Runs on a watcher event thread whenever the output file changes. It reads the whole
        /// file, strips every occurrence of a looked-up substring, and reports the text, or the
        /// read error's message. The file is deleted afterwards in every case, and deletion errors
        /// are ignored.
        /// </summary>
        void OnOutputFileChanged(Object sender, FileSystemEventArgs e)
        {
            String al = "";
            try
            {
                StreamReader reader = new StreamReader(OutputFile);
                al = reader.ReadToEnd().Replace(StringDecoder.Lookup(-392576309 ^ -392578097), "");
                reader.Close();
            }
            catch (Exception fi)
            {
                al = fi.Message;
            }
            finally
            {
                // Also stopped inside RaiseResult; stopping an already stopped timer has no
                // further effect.
                this.Timer1.Stop();
                RaiseResult(al);
                try
                {
                    File.Delete(OutputFile);
                }
                catch { }
            }
        }
        /// <summary>
        /// Decides from the IP field rather than from its argument, but every caller passes IP, so
        /// both agree. When IP contains the looked-up text, the argument is split at each ':'. For
        /// example, "host:8888" gives {"host","8888"}, and callers take parts[1] as the port.
        /// Otherwise the whole string is one part, and callers fall back to their default port.
        /// </summary>
        String[] SplitAddress(String a)
        {
            if (!this.IP.Contains(StringDecoder.Lookup(-796405615 << 6 ^ 569554122)))
            {
                return new string[] { a };
            }
            return a.Split(':');
        }
        /// <summary>
        /// ConType 1 selects LAN and 2 selects serial; other values leave the factory's earlier
        /// setting. The request runs on a new thread, and its answer comes back through
        /// factory_PosResultReceived rather than from this method.
        /// </summary>
        private void StartSspPayment(double a)
        {
            if (ConType == 1)
            {
                factory.SetLan(IP);
            }
            else if (this.ConType == 2)
            {
                factory.SetCom(Com);
            }
            factory.Initialization((ResponseLanguage)0, 3, (AsyncType)1);
            System.Threading.Thread thread = new System.Threading.Thread(delegate ()
            {
                if (a < 0)
                {
                    // A negative amount, kept only for device 1 by PosSend, runs a connection test
                    // instead of a purchase.
                    factory.ConnectionTest();
                }
                else
                {
                    // The amount is formatted with a looked-up format string; the remaining
                    // arguments are passed empty or as -1.
                    factory.PcStarterPurchase((a).ToString(StringDecoder.Lookup(1046630584 >> 6 ^ 16354974)), "", "", "", "", "", "", -1, null, -1);
                }

            });
            thread.Start();

        }
        void factory_PosResultReceived(SSP1126.PcPos.Infrastructure.PosResult result)
        {
            // Reports the factory's ResponseDescription for purchases and connection tests alike.
            RaiseResult(result.ResponseDescription);
        }

        /// <summary>
        /// Replaces the constructor's PCPos with one on the port taken from IP, or on 17000, and
        /// registers this instance again as its listener before starting. The payment is
        /// asynchronous, and its outcome arrives through the callback methods below.
        /// </summary>
        private void StartPcPosPayment(double a)
        {
            String[] parts = SplitAddress(this.IP);
            if (parts.Length > 1)
            {
                // int.Parse runs on the calling thread, so a non-numeric port throws to PosSend's
                // caller and no result is raised.
                PcPos = new PosInterface.PCPos(int.Parse(parts[1]));
            }
            else
            {
                PcPos = new PosInterface.PCPos(17000);
            }


            PcPos.ListenPos(this);
            if (ConType == 1)
            {
                PcPos.InitLAN(parts[0]);
            }
            else if (ConType == 2)
            {
                // Serial connections use 115200 baud.
                PcPos.InitSerial(this.Com, 115200);
            }
            PcPos.DoASyncPayment(a.ToString(), "", "", DateTime.Now, this);


        }

        public void OnFinish(string message)
        {
            // Prefixes the message with a looked-up text. The combined string then goes through
            // ExtractMessage like any other answer.
            RaiseResult(StringDecoder.Lookup(388064172 << 5 ^ -466941672) + message);
        }


        /// <summary>
        /// Points the PCPos at the requesting ip and starts an asynchronous payment with data as
        /// its first argument. It then reports, at once, a message that joins ip and data.
        /// </summary>
        public void OnPosInquiryRequest(string data, string ip)
        {
            PcPos.InitLAN(ip);
            PcPos.DoASyncPayment(data, "", StringDecoder.Lookup(-690839235 ^ -690842457), DateTime.Now, this);
            RaiseResult(StringDecoder.Lookup(unchecked(-(-151670346)) ^ 151859962) + ip + StringDecoder.Lookup(~307172915 ^ -306735814) + data);
        }

        public PosInquiryTitleResponseModel OnTitleRequest()
        {
            // Asks for an input between 3 and 6 characters long under a looked-up title.
            return new PosInquiryTitleResponseModel()
            {
                Title = StringDecoder.Lookup(-446094225 >> 5 ^ -13880279),
                MinimumCharacter = 3,
                MaximumCharacter = 6
            };
        }

        public void OnTransactionDone(TransactionResult result)
        {
            // The result is appended to a looked-up prefix through its ToString.
            RaiseResult(StringDecoder.Lookup(-466364531 >> 1 ^ -232876306) + result);
        }


        /// <summary>
        /// Runs a synchronous sale on a worker thread. The library call blocks until it returns,
        /// and its numeric ReturnCode is turned into text by MapResponseCode.
        /// </summary>
        private void StartPosPcV3Transaction(double a)
        {
            System.Threading.Thread thread = new System.Threading.Thread(delegate ()
            {
                POS_PC_v3.Transaction.Connection connection = new POS_PC_v3.Transaction.Connection();
                // Receive timeout of 60000 ms for the TCP exchange.
                connection.POSPC_TCPCOMMU_SocketRecTimeout = 60000;
                if (this.ConType == 1)
                {
                    connection.CommunicationType = StringDecoder.Lookup(-2070242077 ^ -2071362509);
                    String[] parts = SplitAddress(this.IP);
                    connection.POS_IP = parts[0];
                    // Default port 1024 when IP carries none.
                    connection.POS_PORTtcp = parts.Length > 1 ? int.Parse(parts[1]) : 1024;
                }
                else
                {
                    // Reached for ConType 2 via SendToDevice: serial at 9600 baud on Com.
                    connection.CommunicationType = StringDecoder.Lookup(347487813 >> 3 ^ 42327848);
                    connection.PC_PORT_Name = this.Com;
                    connection.PC_PORT_BaudRate = 9600;
                }
                try
                {
                    POS_PC_v3.Result result = new POS_PC_v3.Transaction(connection).Debits_Goods_And_Service(StringDecoder.Lookup(1243662825 >> 4 ^ 77728578),
                        "",
                        StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278215212),
                        a.ToString(), "", "", "");
                    // The ReturnCode's text is parsed back to a number; for example, 100 yields
                    // MapResponseCode's code-100 text.
                    RaiseResult(MapResponseCode(result.ReturnCode.ToString()));
                }
                catch (Exception exp)
                {
                    // Exceptions, including connection failures, are reported with their message.
                    RaiseResult(exp.Message);
                }
            });
            thread.Start();
        }
        /// <summary>
        /// Sends a request made of looked-up pieces around the amount over TCP, waits up to 180
        /// seconds for a reply, and reads the reply as a string-to-string dictionary. One entry's
        /// value is mapped to text by MapResponseCode.
        /// </summary>
        private void StartJsonSocketPayment(double a)
        {
            System.Threading.Thread thread = new System.Threading.Thread(delegate ()
            {
                TcpClient TERMINAL_TCP_CONN = null;
                try
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                    // The reply comes from a single Read into this 10025-byte buffer, so it has to
                    // fit there and arrive in that one read.
                    Byte[] b = new Byte[10025];
                    String[] parts = SplitAddress(this.IP);
                    if (parts.Length > 1)
                    {
                        TERMINAL_TCP_CONN = new TcpClient(parts[0], int.Parse(parts[1]));
                    }
                    else
                    {
                        // Default port 1024 when IP carries none.
                        TERMINAL_TCP_CONN = new TcpClient(parts[0], 1024);
                    }
                    if (!TERMINAL_TCP_CONN.Connected)
                    {
                        // The TcpClient constructor has already connected or thrown, so this
                        // branch shows a message box and returns without raising a result.
                        MessageBox.Show(StringDecoder.Lookup(-1123098292 ^ -1122109892));
                        return;
                    }
                    System.Net.Sockets.NetworkStream TERMINAL_NETWORK_STREAM = TERMINAL_TCP_CONN.GetStream();
                    string txt = StringDecoder.Lookup(944915362 ^ 943805446);
                    txt += StringDecoder.Lookup(371085336 ^ 369969108) + a.ToString();
                    txt += StringDecoder.Lookup(-796405615 << 6 ^ 568800168);
                    // The request is sent as ASCII.
                    Byte[] sendBytes = System.Text.Encoding.ASCII.GetBytes(txt);
                    TERMINAL_NETWORK_STREAM.Write(sendBytes, 0, sendBytes.Length);
                    TERMINAL_NETWORK_STREAM.ReadTimeout = 180000;
                    TERMINAL_NETWORK_STREAM.Read(b, 0, b.Length);
                    // The whole buffer is decoded as UTF-8 before deserializing.
                    var values = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(System.Text.Encoding.UTF8.GetString(b));
                    string result = "";
                    // Takes the value stored under one looked-up key. If the key is absent, result
                    // stays empty, and MapResponseCode turns that into its non-numeric text.
                    foreach (KeyValuePair<string, string> kvp in values)
                    {
                        if (kvp.Key == StringDecoder.Lookup(unchecked(-(1120935232)) ^ -1120078544))
                        {
                            result = kvp.Value;
                        }
                    }
                    RaiseResult(MapResponseCode(result));
                    TERMINAL_TCP_CONN.Close();
                }
                catch
                {
                    // Any failure in the exchange reports one fixed text, and the connection is
                    // closed on a best-effort basis. The outer catch keeps an exception thrown by
                    // a ResultReceived handler from escaping the thread.
                    try
                    {
                        RaiseResult(StringDecoder.Lookup(-903627286 ^ -902781470));
                        try
                        {
                            if (TERMINAL_TCP_CONN != null)
                                TERMINAL_TCP_CONN.Close();
                        }
                        catch { }
                    }
                    catch { }
                }
            });
            thread.Start();
        }

        /// <summary>
        /// Turns a device return code into text. Non-numeric input gets one text, 100 gets its own,
        /// and table codes get their matching entry.
        /// </summary>
        private string MapResponseCode(string a)
        {
            int i;
            if (!int.TryParse(a, out i))
            {
                return StringDecoder.Lookup(~-1009062741 ^ 1008890574);
            }
            if (i == 100)
            {
                return StringDecoder.Lookup(-1770700618 ^ -1770897948);
            }

            // Parallel arrays of 51 entries each: codes 101 to 134 sit at indexes 0 to 33, 161 to
            // 176 at 34 to 49, and 200 at 50. For example, 163 is at index 36 and returns
            // messages[36].
            int[] codes = { 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115, 116, 117, 118, 119, 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 134, 161, 162, 163, 164, 165, 166, 167, 168, 169, 170, 171, 172, 173, 174, 175, 176, 200 };
            String[] messages = { StringDecoder.Lookup(-446094225 >> 5 ^ -13880247), StringDecoder.Lookup(440674665 ^ 440620255), StringDecoder.Lookup(1790461617 ^ 1790916765), StringDecoder.Lookup(1698825688 ^ 1699052370), StringDecoder.Lookup(944915362 ^ 945110364), StringDecoder.Lookup(38863616 ^ 170113685 ^ 141936337), StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278026144), StringDecoder.Lookup(-628787289 >> 4 ^ -38807750), StringDecoder.Lookup(1716420361 + -732611663 ^ 983841348), StringDecoder.Lookup(-(-543089302) ^ 542729210), StringDecoder.Lookup(388064172 << 5 ^ -466881500), StringDecoder.Lookup(-435594563 << 1 ^ -871025498), StringDecoder.Lookup(-1889134267 - -1058309114 ^ -830660757), StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897627546), StringDecoder.Lookup(-(-151670346) ^ 151899310), StringDecoder.Lookup(-(-1054271825) ^ 1053923247), StringDecoder.Lookup(-486045973 ^ -486537777), StringDecoder.Lookup(1923304432 ^ 1923401898), StringDecoder.Lookup(-(-1587602571) ^ 1588029237), StringDecoder.Lookup(1561915210 ^ 1562340160), StringDecoder.Lookup(-1189040691 ^ -1188615785), StringDecoder.Lookup(~-1871046682 ^ 1870818517), StringDecoder.Lookup(-2093659045 ^ -2093823629), StringDecoder.Lookup(-1989882370 << 5 ^ 748567114), StringDecoder.Lookup(-(-1462819958) ^ 1463245234), StringDecoder.Lookup(-(-543089302) ^ 542730082), StringDecoder.Lookup(-236284921 >> 5 ^ -7810362), StringDecoder.Lookup(1224177223 ^ 1223749789), StringDecoder.Lookup(1393867502 + -768275444 ^ 625885664), StringDecoder.Lookup(-898919078 ^ -1269154 ^ 897626216), StringDecoder.Lookup(460250086 + -814471614 ^ -354122338), StringDecoder.Lookup(388064172 << 5 ^ -466881922), StringDecoder.Lookup(-1436564886 ^ -1308416291 ^ 408644837), StringDecoder.Lookup(-369521761 ^ -369228977), StringDecoder.Lookup(2010168083 << 2 ^ -549100200), StringDecoder.Lookup(2049848695 ^ 2049555701), StringDecoder.Lookup(148904906 ^ 149393940), StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278045244), StringDecoder.Lookup(-769447536 << 1 ^ -1539188300), StringDecoder.Lookup(-435594563 << 1 ^ -871022714), StringDecoder.Lookup(944915362 ^ 945146088), StringDecoder.Lookup(1722162927 ^ 1721865481), StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253398510), StringDecoder.Lookup(-1865673342 ^ -1865705210), StringDecoder.Lookup(1060696778 >> 1 ^ 530314629), StringDecoder.Lookup(-655715979 ^ -655549343), StringDecoder.Lookup(735564787 ^ 735075987), StringDecoder.Lookup(-(-1054271825) ^ 1053910221), StringDecoder.Lookup(-88607531 ^ -89097951), StringDecoder.Lookup(-369521761 ^ -369228411), StringDecoder.Lookup(-466364531 >> 1 ^ -232888924) };
            for (int index = 0; index < codes.Length; index++)
            {
                if (codes[index] == i)
                {
                    return messages[index];
                }
            }
            // Numeric codes outside the table, such as 150, get this fallback text.
            return StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149873115);
        }
        /// <summary>
        /// Builds a file name from a looked-up prefix, the current time in a looked-up format and a
        /// suffix. The same name is watched in responseFolder and written in requestFolder, so the
        /// answer must come back under the request's file name.
        /// </summary>
        private void WriteRequestFile(double a)
        {

            string url = StringDecoder.Lookup(-1338301230 ^ -1339540446) + System.DateTime.Now.ToString(StringDecoder.Lookup(1447767909 ^ 1447909059)) + StringDecoder.Lookup(unchecked(-(-151670346)) ^ 152655542);
            // The watcher is created before the request is written, so a fast answer is not
            // missed. Each call replaces the field with a new watcher.
            responseWatcher = new FileSystemWatcher();
            responseWatcher.Path = responseFolder;
            responseWatcher.Filter =
            System.IO.Path.GetFileName(url);
            responseWatcher.EnableRaisingEvents = true;
            responseWatcher.Changed +=
            new FileSystemEventHandler(OnResponseFileChanged);
            // The request starts with a looked-up field and the amount; the connection details are
            // appended after it.
            String request = StringDecoder.Lookup(1521682207 ^ 1520442903) + a.ToString();

            // ConType 3 takes the network branch. SendToDevice reaches this method only with 3 or
            // 4.
            if (ConType == 1 || ConType == 3)
            {
                request += StringDecoder.Lookup(-1338301230 ^ -1339540024);
                String[] parts = SplitAddress(IP);
                // With a port present, host and port are written separately. Without one, the
                // whole IP is written followed by a fixed looked-up value.
                if (parts.Length > 1)
                {
                    request = request + StringDecoder.Lookup(unchecked(-(-1785267724)) ^ 1786388286) + parts[0];
                    request = request + StringDecoder.Lookup(-903627286 ^ -902781782) + parts[1];

                }
                else
                {
                    request = request + StringDecoder.Lookup(1046630584 >> 6 ^ 15372400) + IP;
                    request += StringDecoder.Lookup(1553791176 ^ 1552933274);
                }
            }
            else
            {
                request += StringDecoder.Lookup(unchecked(-(-151670346)) ^ 152655654);
                // The serial form writes looked-up pieces and the Com name.
                request = request + StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 883839922) + Com;
            }
            StreamWriter writer =
            new StreamWriter(requestFolder + StringDecoder.Lookup(unchecked(492439450 + 1584715230) ^ 2077138244) + url);
            writer.Write(request);
            writer.Close();

        }
        /// <summary>
        /// Starts the timeout on the calling thread before the worker writes the request, so the 60
        /// seconds include the write.
        /// </summary>
        private void StartFileExchange(double a)
        {
            Timer1.Start();
            System.Threading.Thread thread = new System.Threading.Thread(delegate ()
            {
                WriteRequestFile(a);
            });
            thread.Start();
        }

        /// <summary>
        /// Runs on a watcher event thread when the response file changes. If the lowercased text
        /// contains one looked-up marker, a fixed text is reported. Otherwise the text up to a
        /// second marker is reported in its original case; the marker is found case-insensitively
        /// by lowercasing, and the whole text is used when it is absent. The file is deleted
        /// afterwards, and deletion errors are ignored.
        /// </summary>
        private void OnResponseFileChanged(object sender, FileSystemEventArgs e)
        {
            Timer1.Stop();
            try
            {
                string text;
                try
                {
                    StreamReader reader = new StreamReader(e.FullPath);
                    text = reader.ReadToEnd();
                    reader.Close();
                    if (text.ToLower().Contains(StringDecoder.Lookup(-392576309 ^ -392278955)))
                    {
                        RaiseResult(StringDecoder.Lookup(1705203789 ^ 1705256223));
                    }
                    else
                    {
                        // For example, with the second marker at index 12, the first 12 characters
                        // are reported.
                        int end = text.ToLower().IndexOf(StringDecoder.Lookup(-748397537 ^ -1007586297 ^ 278046370));
                        if (end < 0)
                        {
                            end = text.Length;
                        }
                        RaiseResult(text.Substring(0, end));
                    }
                }
                catch (Exception ex)
                {
                    text = ex.Message;
                    RaiseResult(text);
                }
            }
            finally
            {
                try
                {
                    File.Delete(e.FullPath);
                }
                catch { }
            }
        }

        /// <summary>
        /// Configures the client built in the constructor: ConType 1 uses the network with the port
        /// from IP or 1362, and 2 uses MOD_485 on Com. The timer starts first. A negative amount
        /// tests the connection and reports one of two fixed texts; otherwise Send runs, and the
        /// answer arrives through OnTerminalResponse.
        /// </summary>
        private void StartBankTerminalSale(double a)
        {
            Timer1.Start();
            if (ConType == 1)
            {
                terminalClient.SetConnectionType(TerminalClient.ConnectionKind.NET);
                String[] parts = SplitAddress(IP);
                if (parts.Length > 1)
                {
                    terminalClient.SetHostName(parts[0]);
                    terminalClient.SetPort(int.Parse(parts[1]));
                }
                else
                {
                    terminalClient.SetHostName(parts[0]);
                    terminalClient.SetPort(1362);
                }
            }
            else if (ConType == 2)
            {
                terminalClient.SetConnectionType(TerminalClient.ConnectionKind.MOD_485);
                terminalClient.SetPortName(Com);
            }
            // Set as text before the worker starts, so the client carries the amount even on the
            // test path.
            terminalClient.Amount = a.ToString();
            System.Threading.Thread thread = new System.Threading.Thread(delegate ()
            {
                if (a < 0)
                {
                    if (terminalClient.TestConnection())
                    {
                        RaiseResult(StringDecoder.Lookup(unchecked(1716420361 + -732611663) ^ 984654616));
                        return;
                    }
                    RaiseResult(StringDecoder.Lookup(-72017439 ^ -73007011));
                    return;
                }
                terminalClient.Send();
            });
            thread.Start();
        }

        /// <summary>
        /// Ignores its argument and reads the client's latest response instead. A transaction
        /// response that is not numeric leaves i at 0, because TryParse sets it so, and
        /// ResponseText turns the number into the reported text.
        /// </summary>
        private void OnTerminalResponse(string a)
        {
            int i;
            int.TryParse(terminalClient.GetResponse().GetTrxnResp(), out i);

            RaiseResult(terminalClient.GetResponse().ResponseText(i));
        }

        /// <summary>
        /// Runs a synchronous sale on a worker thread. ConType 1 uses connection type 1 with the
        /// host from IP and port 8888 by default. Any other ConType uses type 0 with the port named
        /// by Com. The reported text is PcPosStatus or an exception message.
        /// </summary>
        private void StartSadadSale(double a)
        {
            System.Threading.Thread thread = new System.Threading.Thread(delegate ()
            {
                Sadad.PcPos.Core.PcPosBusiness PcPosExpense;
                if (ConType == 1)
                {
                    String[] parts = SplitAddress(IP);
                    PcPosExpense = new Sadad.PcPos.Core.PcPosBusiness
                    {
                        Amount = a.ToString(),
                        ConnectionType = (Sadad.PcPos.Core.PcPosConnectionType)1,
                        Ip = parts[0],
                        Port = parts.Length > 1 ? int.Parse(parts[1]) : 8888
                    };
                }
                else
                {
                    PcPosExpense = new Sadad.PcPos.Core.PcPosBusiness
                    {
                        Amount = a.ToString(),
                        ConnectionType = (Sadad.PcPos.Core.PcPosConnectionType)0,
                        ComPortName = this.Com
                    };
                }
                try
                {
                    Sadad.PcPos.Core.PosResult result = PcPosExpense.SyncSaleTransaction();
                    RaiseResult(result.PcPosStatus);
                }
                catch (Exception e)
                {
                    RaiseResult(e.Message);
                }
            });
            thread.Start();
        }

        /// <summary>
        /// Runs a synchronous sale on a worker thread. ConType 1 connects to the host from IP on
        /// port 7000 by default, and any other ConType uses Com. A null result and a success each
        /// report a fixed text, and an error result reports its ErrorMessage.
        /// </summary>
        private void StartPcPosLibrarySale(double a)
        {
            System.Threading.Thread thread = new System.Threading.Thread(delegate ()
            {

                PcPosClassLibrary.PCPOS PcPosExpense;
                if (ConType == 1)
                {
                    String[] parts = SplitAddress(IP);
                    PcPosExpense = new PcPosClassLibrary.PCPOS(parts.Length > 1 ? int.Parse(parts[1]) : 7000,
                    parts[0]);

                }
                else
                {
                    PcPosExpense = new PcPosClassLibrary.PCPOS(
                                       this.Com);
                }
                try
                {

                    // The cast drops any fraction of the amount; for example, 12000.75 is sent as
                    // 12000.
                    RecievedData result = PcPosExpense.SyncSale((long)a);
                    if (result == null)
                    {
                        RaiseResult(StringDecoder.Lookup(-2024571617 >> 5 ^ -64388548));
                    }
                    else if (result.HasError)
                    {
                        RaiseResult(result.ErrorMessage);
                    }
                    else
                    {
                        RaiseResult(StringDecoder.Lookup(unchecked(-(-79519446)) ^ 78529740));
                    }
                    // Close runs only when SyncSale and the reporting above finish without
                    // throwing.
                    PcPosExpense.Close();
                }
                catch (Exception e)
                {
                    RaiseResult(e.Message);
                }
            });
            thread.Start();
        }


        /// <summary>
        /// Uses a new client on each call and registers OnVendorResponse on it. ConType 1 uses the
        /// network with the port from IP or 1362, and 2 uses serial on Com. Transact runs on a
        /// worker thread. A negative amount is replaced by a looked-up amount text before sending.
        /// </summary>
        private void StartVendorSale(double a)
        {
            PosTerminalClient POS = new PosTerminalClient();
            if (ConType == 1)
            {
                POS.SetConnectionMode(PosTerminalClient.ConnectionMode.Network);
                String[] parts = SplitAddress(IP);
                if (parts.Length > 1)
                {
                    POS.SetIpAddress(parts[0]);
                    POS.SetTcpPort(int.Parse(parts[1]));
                }
                else
                {
                    POS.SetIpAddress(parts[0]);
                    POS.SetTcpPort(1362);
                }
            }
            else if (ConType == 2)
            {
                POS.SetConnectionMode(PosTerminalClient.ConnectionMode.Serial);
                POS.SetPortName(this.Com);
            }
            POS.Amount = a.ToString();
            POS.SetTerminalId(this.Terminal);
            POS.AddResponseHandler(OnVendorResponse);
            System.Threading.Thread thread = new System.Threading.Thread(delegate ()
            {
                if (a < 0)
                {
                    POS.Amount = StringDecoder.Lookup(~-2134051510 ^ 2132807911);
                    POS.Transact();
                    return;
                }
                POS.Transact();
            });
            thread.Start();
        }
        private void OnVendorResponse(string message)
        {
            // Passes the client's text through unchanged, apart from RaiseResult's own extraction.
            RaiseResult(message);
        }


        /// <summary>
        /// Prepares connection settings with a 60-second timeout: for ConType 1, the host and port
        /// from IP (8020 by default); otherwise serial at 115200 baud. It then sends the sale
        /// message synchronously on a worker thread.
        /// </summary>
        private void StartVpcPosSale(double a)
        {
            System.Threading.Thread thread = new System.Threading.Thread(delegate ()
            {
                if (this.ConType == 1)
                {
                    String[] parts = SplitAddress(IP);
                    clsCommunication Comms = new clsCommunication
                    {
                        ConnType = 1,
                        TimeOut = 60,
                        IPAddress = parts[0],
                        IPPort = parts.Length > 1 ? int.Parse(parts[1]) : 8020
                    };
                }
                else
                {
                    clsCommunication Comms = new clsCommunication();
                    Comms.ConnType = 0;
                    Comms.TimeOut = 60;
                    Comms.BaundRate = 115200;
                    // Com must hold a plain port number here, because it is parsed with int.Parse.
                    Comms.PortNumber = int.Parse(this.Com);

                }
                try
                {
                    VPCPOS.clsMessage messageObj = new VPCPOS.clsMessage
                    {
                        CancelTimeout = 60,
                        crequest = new VPCPOS.clsrequests
                        {
                            msgTyp = (VPCPOS.clsMessage.MsgType)0,
                            bankId = 1,
                            POSSerialEnable = false,
                            POSSerialData = "",
                            terminalID = Terminal,
                            amount = a.ToString(),
                            printStr = ""
                        }
                    };

                    // A return of 0 reports "accepted", one of the texts IsApproved treats as an
                    // approval.
                    int ret = messageObj.SendMessage(1);

                    if (ret == 0)
                    {
                        RaiseResult("accepted");
                        return;
                    }

                    string msg = "";
                    // Codes 1 to 13, 50, 51, 55, 57, 98 and 99 have fixed texts. Any other code
                    // gets a looked-up prefix followed by the number; for example, 42 gives the
                    // prefix then "42".
                    switch (ret)
                    {
                        case 1:
                            msg = StringDecoder.Lookup(-72017439 ^ -73006207);
                            break;
                        case 2:
                            msg = StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1243685036);
                            break;
                        case 3:
                            msg = StringDecoder.Lookup(-657995218 << 5 ^ 418013012);
                            break;
                        case 4:
                            msg = StringDecoder.Lookup(2065457693 ^ 2064611505);
                            break;
                        case 5:
                            msg = StringDecoder.Lookup(-1419697735 ^ -1418577025);
                            break;
                        case 6:
                            msg = StringDecoder.Lookup(-623669732 >> 2 ^ -156763807);
                            break;
                        case 7:
                            msg = StringDecoder.Lookup(~-1871046682 ^ 1872163611);
                            break;
                        case 8:
                            msg = StringDecoder.Lookup(-1763110146 ^ -1761998376);
                            break;
                        case 9:
                            msg = StringDecoder.Lookup(-1919908198 ^ -1920754214);
                            break;
                        case 10:
                            msg = StringDecoder.Lookup(1046630584 >> 6 ^ 15372830);
                            break;
                        case 11:
                            msg = StringDecoder.Lookup(-392576309 ^ -393553473);
                            break;
                        case 12:
                            msg = StringDecoder.Lookup(-435594563 << 1 ^ -872304928);
                            break;
                        case 13:
                            msg = StringDecoder.Lookup(-769447536 << 1 ^ -1537914722);
                            break;
                        case 50:
                            msg = StringDecoder.Lookup(unchecked(1683668115 - 550275410) ^ 1134373023);
                            break;
                        case 51:
                            msg = StringDecoder.Lookup(unchecked(-(-1587602571)) ^ 1588852889);
                            break;
                        case 55:
                            msg = StringDecoder.Lookup(unchecked(-(-543089302)) ^ 541982424);
                            break;
                        case 57:
                            msg = StringDecoder.Lookup(-1121194561 ^ 1172995885 ^ -120418568);
                            break;
                        case 98:
                            msg = StringDecoder.Lookup(~1455519614 ^ -1456630731);
                            break;
                        case 99:
                            msg = StringDecoder.Lookup(-1513721920 ^ -1514020420);
                            break;
                        default:
                            msg = StringDecoder.Lookup(1503966762 ^ 1505209084) + ret;
                            break;
                    }
                    // Forced to 1 after a non-zero return, before the text is reported.
                    if (messageObj.IsRecievingData != 1)
                        messageObj.IsRecievingData = 1;

                    RaiseResult(msg);
                }
                catch (Exception e)
                {
                    RaiseResult(e.Message);
                }
            });
            thread.Start();
        }

        /// <summary>
        /// The query is a looked-up base, then an optional status filter formatted from the bool
        /// (so "True" or "False"), then one of two ordering clauses. A null status adds no filter.
        /// Every row goes through ReadPos, and the reader and the shared connection are closed
        /// after the loop.
        /// </summary>
        public static List<Pos> GetList(bool? status, bool useDefaultOrder)
        {
            List<Pos> list = new List<Pos>();

            ValdaLor.Code.Utils.OpenConnection();

            OleDbDataReader dr = new OleDbCommand(StringDecoder.Lookup(-400943141 << 3 ^ 1087844370) +
                (status == null ? "" : string.Format(StringDecoder.Lookup(1743095623 ^ 1742866879), status)) +
                (useDefaultOrder ? StringDecoder.Lookup(1863725817 ^ 1863433651) : StringDecoder.Lookup(2010168083 << 2 ^ -549100700)),
                DatabaseHelper.MainConnection).ExecuteReader();

            while (dr.Read())
            {
                Pos item = ReadPos(dr);
                list.Add(item);

            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            return list;
        }

        /// <summary>
        /// The id is formatted into the query. Only the first row is read, and null is returned
        /// when none matches.
        /// </summary>
        public static Pos Get(int id)
        {
            Pos item = null;

            ValdaLor.Code.Utils.OpenConnection();


            OleDbDataReader dr = new OleDbCommand(String.Format(StringDecoder.Lookup(2065457693 ^ 2065427865), id),
                DatabaseHelper.MainConnection).ExecuteReader();

            if (dr.Read())
            {
                item = ReadPos(dr);
            }

            dr.Close();
            DatabaseHelper.MainConnection.Close();
            return item;
        }

        /// <summary>
        /// Reads the first row of a fixed query, or returns null when there is none; CreateCopy
        /// falls back to a blank Pos in that case.
        /// </summary>
        public static Pos GetDefault()
        {
            Pos item = null;

            ValdaLor.Code.Utils.OpenConnection();

            OleDbDataReader dr = new OleDbCommand(StringDecoder.Lookup(1698825688 ^ 1699056142),
                DatabaseHelper.MainConnection).ExecuteReader();

            if (dr.Read())
            {
                item = ReadPos(dr);
            }

            dr.Close();
            DatabaseHelper.MainConnection.Close();
            return item;
        }
        /// <summary>
        /// Runs two statements in order on the one open connection: a fixed one first, then one
        /// formatted with id.
        /// </summary>
        public static void SetDefault(int id)
        {
            ValdaLor.Code.Utils.OpenConnection();

            DatabaseHelper.ExecuteSql(StringDecoder.Lookup(1594018081 << 6 ^ -1061824476));
            DatabaseHelper.ExecuteSql(String.Format(StringDecoder.Lookup(1705203789 ^ 1705298151), id));

            DatabaseHelper.MainConnection.Close();
        }
        public static void SetStatus(int id, bool status)
        {
            ValdaLor.Code.Utils.OpenConnection();

            // status is formatted first, as "True" or "False", and id second.
            DatabaseHelper.ExecuteSql(String.Format(StringDecoder.Lookup(237625218 ^ 237915798), status, id));

            DatabaseHelper.MainConnection.Close();
        }
        /// <summary>
        /// Writes the full twelve-field list, Default and Status included, and returns the int from
        /// InsertWithNewId.
        /// </summary>
        public static int Insert(Pos item)
        {
            return DatabaseHelper.InsertWithNewId(BuildFields(item, false), StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625891194));
        }
        /// <summary>
        /// The update field list has ten fields and leaves out Default and Status.
        /// </summary>
        public static int Update(Pos item)
        {
            return DatabaseHelper.SaveRecord(BuildFields(item, true), StringDecoder.Lookup(736546601 ^ -560914322 ^ -177176889));
        }
        public static void Delete(int id)
        {
            ValdaLor.Code.Utils.OpenConnection();

            DatabaseHelper.ExecuteSql(String.Format(StringDecoder.Lookup(-201847313 ^ -201352067), id));

            DatabaseHelper.MainConnection.Close();
        }

        /// <summary>
        /// Trims name before checking, which matches BuildFields storing names trimmed. A null name
        /// throws before any query runs.
        /// </summary>
        public static bool CheckDuplicate(int id, string name)
        {
            return DatabaseHelper.RecordExists(StringDecoder.Lookup(-(-1462819958) ^ 1463242230),
                StringDecoder.Lookup(460250086 + -814471614 ^ -354118712), name.Trim(), StringDecoder.Lookup(-1989882370 << 5 ^ 748564018), id);
        }

        /// <summary>
        /// The int and bool columns are cast directly, so a NULL in any of them throws
        /// InvalidCastException. The text columns go through ToString, which gives "" for DBNull.
        /// Acceptor is not read.
        /// </summary>
        private static Pos ReadPos(OleDbDataReader dr)
        {
            return new Pos()
            {
                ID = (int)dr[StringDecoder.Lookup(-628787289 >> 4 ^ -38812024)],
                Name = dr[StringDecoder.Lookup(1503966762 ^ 1503864778)].ToString(),
                MethodID = (int)dr[StringDecoder.Lookup(1046630584 >> 6 ^ 16653122)],
                Terminal = dr[StringDecoder.Lookup(2049848695 ^ 2049550189)].ToString(),
                Com = dr[StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79351010)].ToString(),
                IP = dr[StringDecoder.Lookup(-179336500 ^ 39393941 ^ -149880291)].ToString(),
                ConType = (int)dr[StringDecoder.Lookup(-236284921 >> 5 ^ -7813390)],
                DeviceID = (int)dr[StringDecoder.Lookup(1503966762 ^ 1503863872)],
                PSPID = (int)dr[StringDecoder.Lookup(-1365633708 ^ -1365407792)],
                BankID = (int)dr[StringDecoder.Lookup(-898919078 ^ -1269154 ^ 898022278)],
                Default = (int)dr[StringDecoder.Lookup(-655715979 ^ -655555609)],
                Status = (bool)dr[StringDecoder.Lookup(-2104952222 ^ -2104530744)]
            };

        }
        /// <summary>
        /// Name, Com, IP and Terminal are trimmed, so a null in any of them throws. Inserts get
        /// twelve fields and updates get the first ten.
        /// </summary>
        private static List<ValdaLor.Code.DBQueryField> BuildFields(Pos item, bool isUpdate)
        {
            var fields = new List<ValdaLor.Code.DBQueryField>();
            fields.Add(new ValdaLor.Code.DBQueryField(StringDecoder.Lookup(-1770700618 ^ -1770860220), item.ID, ValdaLor.Code.DBDataType.Integer));
            fields.Add(new ValdaLor.Code.DBQueryField(StringDecoder.Lookup(~1659286962 ^ -1658922067), item.Name.Trim(), ValdaLor.Code.DBDataType.String));
            fields.Add(new ValdaLor.Code.DBQueryField(StringDecoder.Lookup(-400943141 << 3 ^ 1087843544), item.MethodID, ValdaLor.Code.DBDataType.Integer));
            fields.Add(new ValdaLor.Code.DBQueryField(StringDecoder.Lookup(unchecked(-(-79519446)) ^ 79350866), item.PSPID, ValdaLor.Code.DBDataType.Integer));
            fields.Add(new ValdaLor.Code.DBQueryField(StringDecoder.Lookup(2030474622 ^ 2030110484), item.DeviceID, ValdaLor.Code.DBDataType.Integer));
            fields.Add(new ValdaLor.Code.DBQueryField(StringDecoder.Lookup(735564787 ^ 735068577), item.ConType, ValdaLor.Code.DBDataType.Integer));
            fields.Add(new ValdaLor.Code.DBQueryField(StringDecoder.Lookup(-486045973 ^ -486533921), item.Com.Trim(), ValdaLor.Code.DBDataType.String));
            fields.Add(new ValdaLor.Code.DBQueryField(StringDecoder.Lookup(-394553237 ^ -394524113), item.IP.Trim(), ValdaLor.Code.DBDataType.String));
            fields.Add(new ValdaLor.Code.DBQueryField(StringDecoder.Lookup(-2070242077 ^ -2070212511), item.BankID, ValdaLor.Code.DBDataType.Integer));
            fields.Add(new ValdaLor.Code.DBQueryField(StringDecoder.Lookup(-201847313 ^ -201351179), item.Terminal.Trim(), ValdaLor.Code.DBDataType.String));
            System.Collections.Generic.List<ValdaLor.Code.DBQueryField> result = fields;
            if (!isUpdate)
            {
                result.Add(new ValdaLor.Code.DBQueryField(StringDecoder.Lookup(1923304432 ^ 1923406178), item.Default, ValdaLor.Code.DBDataType.Integer));
                result.Add(new ValdaLor.Code.DBQueryField(StringDecoder.Lookup(-435594563 << 1 ^ -871028784), item.Status, ValdaLor.Code.DBDataType.Boolean));
            }
            return result;
        }
    }
}
