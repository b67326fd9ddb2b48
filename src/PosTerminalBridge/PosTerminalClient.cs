/*
 * Runs a card payment exchange with a terminal over either a serial port or a TCP socket. It
 * builds a length-prefixed ASCII request from the configured fields and parses the terminal's
 * length-prefixed reply into a NovinPosResponse. Callers set the connection details and
 * transaction fields through the setters and Amount, then call Transact, which picks the path by
 * connection mode. The serial path is event driven: received chunks pile up in the shared Message
 * field, and for transaction type 2 a one-second timer polls Message before sending the next
 * request. The network path blocks and finishes within the Transact call.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text;
using System.Management;
using System.Net;
using System.Net.Sockets;
using ValdaLor.Classes;

namespace PosTerminalBridge
{
    class PosTerminalClient
    {
        /// <summary>
        /// Created on the first serial transaction, then closed and reopened on each later one; the
        /// handler and settings are attached only at creation.
        /// </summary>
        private SerialPort ActivePort = null;
        /// <summary>
        /// Replaced by a new socket on every network transaction.
        /// </summary>
        private Socket ActiveSocket = null;
        /// <summary>
        /// Holds the reply text gathered so far. It is cleared before each serial send and after
        /// the timer reads a valid reply, and overwritten by each network reply.
        /// </summary>
        private string Message = "";

        /// <summary>
        /// Multicast delegate built by AddResponseHandler and RemoveResponseHandler; it is null
        /// while no handler is attached.
        /// </summary>
        private ResponseHandler responseHandler;
        private string portName;
        private string ipAddress;
        private int tcpPort;
        /// <summary>
        /// 1 sends one request and waits for its reply. 2 first sends the step-2 request, then
        /// follows up once a valid reply arrives.
        /// </summary>
        private int transactionType = 1;
        private string terminalId = "";
        private string stan = "";
        private string rnn = "";
        private int batchNumber;
        private string pan = "";
        private string time = "";
        private string invoiceNumber = "";
        /// <summary>
        /// Appended at the very end of every request, in both layouts.
        /// </summary>
        private int sequenceNumber = 1;
        private ConnectionMode connectionMode;

        public delegate void ResponseHandler(string response);

        public enum ConnectionMode
        {
            Network = 0,
            Serial = 1
        }

        public void AddResponseHandler(ResponseHandler handler)
        {
            responseHandler += handler;
        }

        public void RemoveResponseHandler(ResponseHandler handler)
        {
            responseHandler -= handler;
        }

        /// <summary>
        /// Its Length is read while building a non-step-2 request, so it must be set before such a
        /// request is built.
        /// </summary>
        public string Amount { get; set; }
        public string Request { get; private set; }

        public string GetPortName() { return portName; }
        public void SetPortName(string value) { portName = value; }

        public string GetIpAddress() { return ipAddress; }
        public void SetIpAddress(string value) { ipAddress = value; }

        public int GetTcpPort() { return tcpPort; }
        public void SetTcpPort(int value) { tcpPort = value; }

        public int GetTransactionType() { return transactionType; }
        public void SetTransactionType(int value) { transactionType = value; }

        public string GetTerminalId() { return terminalId; }
        public void SetTerminalId(string value) { terminalId = value; }

        public string GetStan() { return stan; }
        public void SetStan(string value) { stan = value; }

        public string GetRnn() { return rnn; }
        public void SetRnn(string value) { rnn = value; }

        public int GetBatchNumber() { return batchNumber; }
        public void SetBatchNumber(int value) { batchNumber = value; }

        public string GetPan() { return pan; }
        public void SetPan(string value) { pan = value; }

        public string GetTime() { return time; }
        public void SetTime(string value) { time = value; }

        public string GetInvoiceNumber() { return invoiceNumber; }
        public void SetInvoiceNumber(string value) { invoiceNumber = value; }

        public int GetSequenceNumber() { return sequenceNumber; }
        public void SetSequenceNumber(int value) { sequenceNumber = value; }

        public ConnectionMode GetConnectionMode() { return connectionMode; }
        public void SetConnectionMode(ConnectionMode value) { connectionMode = value; }

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread; only a serial type-2 transaction
        /// starts it.
        /// </summary>
        System.Windows.Forms.Timer RvTimer = new System.Windows.Forms.Timer { Interval = 1000 };

        public PosTerminalClient()
        {
            RvTimer.Tick += new EventHandler(RvTimer_Tick);
        }

        /// <summary>
        /// Any mode other than Network takes the serial path.
        /// </summary>
        public void Transact()
        {
            if (GetConnectionMode() == ConnectionMode.Network)
                SendDataToEdevPos();
            else
                SendDataToNovinPos();
        }

        private void SendDataToNovinPos()
        {
            try
            {
                // The port name is read only when the port is created, so a later SetPortName call
                // does not change an existing port. A port that already exists is closed first so
                // that Open below can reopen it.
                if (ActivePort == null)
                {
                    ActivePort = new SerialPort(GetPortName(), 115200, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);
                    ActivePort.DataReceived += new SerialDataReceivedEventHandler(ActivePort_DataReceived);
                    ActivePort.RtsEnable = false;
                    ActivePort.DtrEnable = false;
                    ActivePort.ReadTimeout = 12000;
                }
                else
                {
                    try
                    {
                        ActivePort.Close();
                    }
                    catch { }
                }
                ActivePort.Open();
                // Dropping leftover bytes from an earlier exchange keeps them out of Message,
                // which the parser reads from its first character.
                ActivePort.DiscardInBuffer();
                ActivePort.DiscardOutBuffer();

                Message = "";
                string request = this.GetNovinPosRequest(GetTransactionType());
                byte[] data = Encoding.ASCII.GetBytes(request);
                ActivePort.Write(data, 0, data.Length);
                // While the timer runs, DataReceived only collects data, and RvTimer_Tick does the
                // parsing and the follow-up send.
                if (GetTransactionType() == 2) RvTimer.Start();
            }
            catch (Exception)
            {
                // Any failure to open or write is reported to the handlers as fixed text instead
                // of being thrown.
                HandleNovinPosResponse("ارتباط با پوز از طریق پورت سریال برقرار نشد. لطفاً یک بار دیگر سعی کنید.");
                ActivePort?.Close();
            }
        }

        /// <summary>
        /// Each chunk is added to Message and the whole text is parsed again, so a partial reply
        /// parses as invalid and the port stays open for more data. A valid reply goes to the
        /// handlers, but only when the timer is not running.
        /// </summary>
        private void ActivePort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string response = ActivePort.ReadExisting();
            if (response != string.Empty)
            {
                Message += response;
                NovinPosResponse Res = this.GetNovinResponse(Message);
                if (!Res.Valid || RvTimer.Enabled)
                    return;
                HandleNovinPosResponse(Res.ResponseText);
            }
            // Reached after a valid reply has been handed on, or when the read returned nothing.
            ActivePort.Close();
        }

        private void SendDataToEdevPos()
        {
            try
            {
                // On the first call ActiveSocket is null, so this check throws and the empty catch
                // skips the cleanup.
                if (ActiveSocket.Connected)
                {
                    ActiveSocket.Disconnect(true);
                    ActiveSocket.Close();
                }
            }
            catch { }
            // IPv4 only. IPAddress.Parse throws on text that is not an address, and because that
            // happens outside any try, the exception leaves Transact.
            ActiveSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            IPEndPoint Target = new IPEndPoint(IPAddress.Parse(GetIpAddress()), GetTcpPort());

            try
            {
                if (ActiveSocket.Connected)
                    ActiveSocket.Disconnect(false);

                ActiveSocket.Connect(Target);
            }
            catch (Exception)
            { 
                // On a failed connect the handlers get fixed text and the method returns before
                // any request is sent.
                responseHandler("ارتباط با پوز از طریق شبکه برقرار نشد. لطفاً یک بار دیگر سعی کنید.");
                return;
            }

            // Type 1 is a single request and reply; Receive waits up to 20 seconds.
            if (GetTransactionType() == 1)
            {
                ActiveSocket.Blocking = true;
                ActiveSocket.SendTimeout = 1000;
                ActiveSocket.ReceiveTimeout = 20000;

                string request = this.GetNovinPosRequest(1);
                byte[] data = Encoding.ASCII.GetBytes(request);
                ActiveSocket.Send(data);

                var buffer = new byte[1024];
                try 
	            {
                    // A single Receive of at most 1024 bytes is parsed, so a reply split across
                    // reads is not joined.
                    int bytesReceiver = ActiveSocket.Receive(buffer);
                    char[] chars = new char[bytesReceiver];
                    // The char array is sized to the byte count, which matches one char per byte
                    // for ASCII replies.
                    System.Text.Decoder d = System.Text.Encoding.UTF8.GetDecoder();
                    d.GetChars(buffer, 0, bytesReceiver, chars, 0);
         
                    Message = new string(chars);
                    NovinPosResponse resp = this.GetNovinResponse(Message);
                    HandleNovinPosResponse(resp.ResponseText);
	            }
	            catch (SocketException SocketEx) 
	            { 
                    // Socket errors, including a receive timeout, go to a message box instead of
                    // the handlers.
                    MessageBox.Show(SocketEx.Message); 
                    ActiveSocket.Close(); 
                    return; 
	            }
            }
            else if (GetTransactionType() == 2)
            {
                ActiveSocket.Blocking = true;
                ActiveSocket.SendTimeout = 5000;
                ActiveSocket.ReceiveTimeout = 20000;

                string request = this.GetNovinPosRequest(2);
                byte[] data = Encoding.ASCII.GetBytes(request);
                ActiveSocket.Send(data);
                // Built now, but sent only after the first reply passes the check below.
                request = this.GetNovinPosRequest(1);
                data = Encoding.ASCII.GetBytes(request);

                var buffer = new byte[1024];
                try
                {
                    int bytesReceiver = ActiveSocket.Receive(buffer);
                    char[] chars = new char[bytesReceiver];
                    System.Text.Decoder d = System.Text.Encoding.UTF8.GetDecoder();
                    d.GetChars(buffer, 0, bytesReceiver, chars, 0);

                    string response = new string(chars);
                    NovinPosResponse resp = this.GetNovinResponse(response);
                    // An unparsable reply or code 99 shows the raw text and ends the exchange
                    // without the second send.
                    if (resp.Valid == false || resp.ResponseCode == 99)
                    {
                        MessageBox.Show(response);
                        if (ActiveSocket.Connected)
                        {
                            ActiveSocket.Disconnect(false);
                            ActiveSocket.Close();
                        }
                        return;
                    }

                    // Reuses the same buffer and decoder for the second reply.
                    ActiveSocket.Send(data);
                    bytesReceiver = ActiveSocket.Receive(buffer);
                    chars = new char[bytesReceiver];
                    d.GetChars(buffer, 0, bytesReceiver, chars, 0);

                    Message = new string(chars);
                    resp = this.GetNovinResponse(Message);
                    HandleNovinPosResponse(resp.ResponseText);
                }
                catch (SocketException SocketEx)
                {
                    MessageBox.Show(SocketEx.Message);
                    ActiveSocket.Close();
                    return;
                }
            }

            // Final cleanup after either branch. Any other transaction type connects, sends
            // nothing and disconnects here.
            if (ActiveSocket.Connected)
            {
                ActiveSocket.Disconnect(false);
                ActiveSocket.Close();
            }
        }

        /// <summary>
        /// Most fields are written as a four-digit zero-padded length followed by the value; for
        /// example, terminal id "1234" becomes "00041234". The batch number is instead written as a
        /// plain four-digit number, so 7 becomes "0007". The step argument only chooses the layout.
        /// The other layout always writes the configured transaction type, so the follow-up request
        /// of a type-2 run carries 2.
        /// </summary>
        private string GetNovinPosRequest(int step)
        {
            if (step == 2)
            {
                if (GetConnectionMode() == ConnectionMode.Network)
                    return StringTable.StringDecoder.Lookup(543089302 ^ 542736950) + GetInvoiceNumber().Length.ToString("0000") + GetInvoiceNumber() + "::000000000000:0:::::::::::::0:::::::::1:" + GetSequenceNumber().ToString();
                else
                    return StringTable.StringDecoder.Lookup(-201847313 ^ -201364169) + GetInvoiceNumber().Length.ToString("0000") + GetInvoiceNumber() + "::000000000000:0::::::::::::::::::::::" + GetSequenceNumber().ToString();
            }
            else
            {
                return StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -177172989) + GetTransactionType().ToString(StringTable.StringDecoder.Lookup(-623669732 >> 2 ^ -155917221)) +
                    GetTerminalId().Length.ToString("0000") + GetTerminalId() + Amount.Length.ToString("0000") + Amount +
                    GetStan().Length.ToString(StringTable.StringDecoder.Lookup(1553791176 ^ 1553701266)) + GetStan() +
                    GetRnn().Length.ToString("0000") + GetRnn() + StringTable.StringDecoder.Lookup(2065457693 ^ 2065510585) +
                    GetBatchNumber().ToString("0000") + GetPan().Length.ToString("0000") + GetPan() +
                    GetTime().Length.ToString("0000") + GetTime() + GetInvoiceNumber().Length.ToString("0000") + GetInvoiceNumber() +
                    StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43488516) + GetSequenceNumber().ToString(StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431212245));
            }
        }
        
        /// <summary>
        /// After a 7-character header check, eight fields are read in a fixed order. Each is a
        /// two-digit length followed by that many characters; for example, "041234" gives
        /// TerminalId "1234" and moves i forward by 6. Short or non-numeric text throws inside the
        /// try and yields Valid false, which is how incomplete serial data is held back until more
        /// arrives.
        /// </summary>
        private NovinPosResponse GetNovinResponse(string response)
        {
            int length;
            int i = 0;
            NovinPosResponse Response = new NovinPosResponse();
            try
            {
                if (response.Substring(0, 7) != StringTable.StringDecoder.Lookup(~2003121601 ^ -2002932900))
                {
                    Response.Valid = false;
                    return Response;
                }
                i += 7;
                length = UInt16.Parse(response.Substring(i, 2));
                i += 2;
                Response.TerminalId = response.Substring(i, length);
                i += length;
                length = UInt16.Parse(response.Substring(i, 2));
                i += 2;
                Response.Stan = response.Substring(i, length);
                i += length;
                length = UInt16.Parse(response.Substring(i, 2));
                i += 2;
                Response.Rnn = response.Substring(i, length);
                i += length;
                length = UInt16.Parse(response.Substring(i, 2));
                i += 2;
                Response.BatchNumber = response.Substring(i, length);
                i += length;
                length = UInt16.Parse(response.Substring(i, 2));
                i += 2;
                // A zero length leaves ResponseType at 0, and likewise ResponseCode below.
                if (length > 0)
                    Response.ResponseType = Int32.Parse(response.Substring(i, length));
                i += length;
                length = UInt16.Parse(response.Substring(i, 2));
                i += 2;
                if (length > 0)
                    Response.ResponseCode = Int32.Parse(response.Substring(i, length));
                i += length;
                length = UInt16.Parse(response.Substring(i, 2));
                i += 2;
                Response.Pan = response.Substring(i, length);
                i += length;
                length = UInt16.Parse(response.Substring(i, 2));
                i += 2;
                Response.Time = response.Substring(i, length);
                i += length;
                Response.Valid = true;
            }
            catch
            {
                Response.Valid = false;
            }
            return Response;
        }

        private void HandleNovinPosResponse(string response)
        {
            // Lets a transaction run with no subscriber without throwing.
            if (responseHandler == null)
                return;

            responseHandler(response);
        }

        /// <summary>
        /// Polls once a second until Message parses as valid, then stops the timer and clears
        /// Message. Code 99 ends the run. Otherwise the request is rebuilt from the transaction
        /// type, which for a type-2 run is the step-2 layout again, and written to the still-open
        /// port; DataReceived hands its reply on because the timer is now stopped.
        /// </summary>
        void RvTimer_Tick(object sender, EventArgs e)
        {
            NovinPosResponse Res = this.GetNovinResponse(Message);
            if (!Res.Valid)
                return;

            RvTimer.Stop();
            Message = "";
            if (Res.ResponseCode == 99)
            {
                RvTimer.Stop();
                return;
            }

            string request = this.GetNovinPosRequest(GetTransactionType());
            byte[] data = Encoding.ASCII.GetBytes(request);
            ActivePort.Write(data, 0, data.Length);
        }
    }
}
