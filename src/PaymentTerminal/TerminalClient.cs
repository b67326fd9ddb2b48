using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;

namespace PaymentTerminal
{
    internal partial class TerminalClient
    {
        #region properties

        private Dictionary<String, String> _params;

        private SerialPort _port;

        private TcpClient _client;

        private byte[] _waistedData;

        private event ResponseHandler OperationComplete;

        public string Amount { get; set; }
        private string _command;
        private string _messageType;
        private string _referenceNumber;
        private string _currency;
        private string _transactionType;
        private string _operatorId;
        private string _receipt;
        private string _reference;
        private string _extraData;
        private string _customData;
        private string _portName;
        private string _hostName;
        private int _portNumber;
        private ConnectionKind _connectionType;

        private string _request;

        public string Request {
            get { return this._request; }
            private set { this._request = value; }
        }

        #endregion properties

        private readonly ValdaLor.Classes.Response _response = new ValdaLor.Classes.Response();

        public TerminalClient()
        {

            this._params = new Dictionary<string, string>();
            SetCommand(StringTable.StringDecoder.Lookup(-466364531 >> 1 ^ -232879640));
            SetMessageType(StringTable.StringDecoder.Lookup(-1983353770 ^ -1982930688));

        }

        public void AddResponseHandler(ResponseHandler handler)
        {
            this.OperationComplete += handler;
        }

        public void RemoveResponseHandler(ResponseHandler handler)
        {
            this.OperationComplete -= handler;
        }

        void Clear()
        {
            this._params.Clear();
            _params.Add(StringTable.StringDecoder.Lookup(347487813 >> 3 ^ 43099632), GetMessageType());
            _params.Add(StringTable.StringDecoder.Lookup(1503966762 ^ 1503908970), Amount);
            _params.Add(StringTable.StringDecoder.Lookup(-2127186779 ^ 1909934749 ^ -253387664), GetCommand());
            _params.Add(StringTable.StringDecoder.Lookup(unchecked(73785375 + 1171020471) ^ 1245010054), GetReferenceNumber());
            _params.Add(StringTable.StringDecoder.Lookup(2065457693 ^ 2065367109), GetCurrency());
            _params.Add(StringTable.StringDecoder.Lookup(736546601 ^ -560914322 ^ -177173209), GetTransactionType());
            _params.Add(StringTable.StringDecoder.Lookup(64147375 ^ 64335303), GetOperatorId());
            _params.Add(StringTable.StringDecoder.Lookup(-392576309 ^ -392204425), GetReceipt());
            _params.Add(StringTable.StringDecoder.Lookup(unchecked(79759085 + 1131213744) ^ 1210751213), GetReference());
            _params.Add(StringTable.StringDecoder.Lookup(~307172915 ^ -306738252), StringTable.StringDecoder.Lookup(-1747489751 << 1 ^ 1846777819));
            _params.Add(StringTable.StringDecoder.Lookup(2065457693 ^ 2065367197), StringTable.StringDecoder.Lookup(-984722232 << 2 ^ 356073748));

        }

        private byte[] GetData()
        {
            String str = "";

            foreach (KeyValuePair<String, String> e in this._params)
            {
                if (!String.IsNullOrEmpty(e.Value))
                {
                    str += e.Key.PadLeft(2, ' ') + e.Value.Length.ToString().PadLeft(3, '0') + e.Value;
                }
            }
            
            if (!String.IsNullOrEmpty(this.GetExtraData()))
            {
                this.SetExtraData(this.GetExtraData().Replace(StringTable.StringDecoder.Lookup(1553791176 ^ 1553760716), StringTable.StringDecoder.Lookup(2049848695 ^ 2049854587)));
                string[] items = this.GetExtraData().Split('\n');
                foreach (string item in items)
                {
                    string temp = "";
                    string[] values = item.Split('=');
                    if (values.Length == 2)
                    {

                        temp += StringTable.StringDecoder.Lookup(unchecked(702406028 - -182414508) ^ 884615344).PadLeft(2, ' ') + values[0].Length.ToString().PadLeft(3, '0') +
                            values[0] + StringTable.StringDecoder.Lookup(unchecked(-2037723214 + 1606512453) ^ -431268681).PadLeft(2,
                        ' ') + values[1].Length.ToString().PadLeft(3, '0') + values[1];
                        str += StringTable.StringDecoder.Lookup(~2103904859 ^ -2103470284).PadLeft(2, ' ') + temp.Length.ToString().PadLeft(3, '0') + temp;
                    }
                }
            }

            if (!String.IsNullOrEmpty(this.GetCustomData()))
            {
                this.SetCustomData(this.GetCustomData().Replace(StringTable.StringDecoder.Lookup(-369521761 ^ -369495397), StringTable.StringDecoder.Lookup(unchecked(-1335273570 - 688382976) ^ -2023683438)));

                string[] items = this.GetCustomData().Split('\n');
                foreach (string item in items)
                {
                    string temp = "";
                    string[] values = item.Split('=');
                    if (values.Length == 2)
                    {
                        temp += StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -896451220).PadLeft(2, ' ') + values[0].Length.ToString().PadLeft(3, '0') +
                            values[0] + StringTable.StringDecoder.Lookup(264320394 ^ 264656682).PadLeft(2, ' ') + values[1].Length.ToString().PadLeft(3, '0') +
                        values[1];

                        str += StringTable.StringDecoder.Lookup(unchecked(-(-1462819958)) ^ 1463271134).PadLeft(2, ' ') + temp.Length.ToString().PadLeft(3, '0') + temp +
                            StringTable.StringDecoder.Lookup(-690839235 ^ -690633843).PadLeft(2, ' ') + temp.Length.ToString().PadLeft(3, '0') + temp;
                    }
                }
            }

            String a = StringTable.StringDecoder.Lookup(-394553237 ^ -394458819).PadLeft(2, ' ') + str.Length.ToString().PadLeft(3, '0') + str;
            System.Console.WriteLine(a);
            this.Request = a;

            byte[] data = Encoding.GetEncoding(1256).GetBytes(
                a.Length.ToString().PadLeft(4, '0') +
                a
            );

            return data;
        }

        public void Send()
        {
            this.Clear();
            this._waistedData = GetData();

            if (GetConnectionType() == ConnectionKind.TCP_IP)
            {
                _startSocket();
            }
            else
            {
                _startCom();
            }
        }

        private void _startCom()
        {
            try
            {
                if (this._port == null)
                {
                    this._port = new SerialPort(GetPortName(), 19200, Parity.None, 8, StopBits.One);
                    this._port.DataReceived += this._port_DataReceived;

                    this._port.RtsEnable = false;
                    this._port.DtrEnable = false;
                    this._port.ReadTimeout = 12000;
                }
                else
                {
                    this._port.Close();
                }

                this._port.Open();
                this._port.DiscardInBuffer();
                this._port.DiscardOutBuffer();
                this._port.Write(this._waistedData, 0, this._waistedData.Length);
            }
            catch (Exception e)
            {
                Console.WriteLine(StringTable.StringDecoder.Lookup(unchecked(-(896114700)) ^ -896451252) + e.Message);
                this._port?.Close();
            }
        }

        private void _port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            String data = "";

            while (data.Length < 4)
                data += this._port.ReadExisting();

            int l;
            if (!int.TryParse(data.Substring(0, 4), out l))
            {
                this._port.Close();
                return;
            }

            while (data.Length < l + 4)
                data += this._port.ReadExisting();

            Console.WriteLine(StringTable.StringDecoder.Lookup(1884042494 ^ 1883985438) + data);
            this._response.RawResponse = data;
            this.RaiseOperationComplete(this._response.RawResponse);
            this._port.Close();
        }

        protected void RaiseOperationComplete(String response)
        {
            ResponseHandler handler = this.OperationComplete;
            handler?.Invoke(response);
        }

        void _startSocket()
        {
            try
            {
                this._client?.Close();
                this._client = new TcpClient(this.GetHostName(), this.GetPort());
                NetworkStream n = this._client.GetStream();
                n.Write(this._waistedData, 0, this._waistedData.Length);

                Thread thread = new Thread(
                    delegate ()
                    {
                        this._readSocket(n);
                    }
                );
                thread.Start();
            }
            catch (Exception e)
            {
                Console.WriteLine(StringTable.StringDecoder.Lookup(unchecked(1393867502 + -768275444) ^ 625910786) + e.Message);
                this._client?.Close();
            }
        }

        private void _readSocket(NetworkStream n)
        {
            try
            {
                byte[] b = new byte[500];
                StringBuilder sb = new StringBuilder();
                int l = -1;
                int count;
                while ((l < 0 || sb.Length < l + 4) && (count = n.Read(b, 0, b.Length)) > 0)
                {
                    sb.Append(Encoding.ASCII.GetString(b, 0, count));
                    if (l < 0 && sb.Length >= 4 && !int.TryParse(sb.ToString(0, 4), out l))
                        break;
                }

                this._response.RawResponse = sb.ToString();
                this.RaiseOperationComplete(this._response.RawResponse);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            finally
            {
                this._client.Close();
            }
        }

        public bool TestConnection()
        {
            try
            {
                if (GetConnectionType() == ConnectionKind.TCP_IP)
                {
                    TcpClient c = new TcpClient(this.GetHostName(), this.GetPort());

                    if (!c.Connected)
                        return false;
                    c.Close();

                    return true;
                }

                if (GetConnectionType() != ConnectionKind.RS232)
                    return false;

                SerialPort p = new SerialPort(this.GetPortName(), 19200,
                    Parity.None,
                    8,
                    StopBits.One);
                p.Open();

                if (!p.IsOpen)
                    return false;

                p.Close();

                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(StringTable.StringDecoder.Lookup(-1513721920 ^ -1514074926) + e.Message);
                return false;
            }
        }


        #region properties

        public string GetCommand()
        {
            return this._command;
        }

        public void SetCommand(string value)
        {
            this._command = value;
        }

        public string GetMessageType()
        {
            return this._messageType;
        }

        public void SetMessageType(string value)
        {
            this._messageType = value;
        }

        public string GetReferenceNumber()
        {
            return this._referenceNumber;
        }

        public void SetReferenceNumber(string value)
        {
            this._referenceNumber = value;
        }

        public string GetCurrency()
        {
            return this._currency;
        }

        public void SetCurrency(string value)
        {
            this._currency = value;
        }

        public string GetTransactionType()
        {
            return this._transactionType;
        }

        public void SetTransactionType(string value)
        {
            this._transactionType = value;
        }

        public string GetOperatorId()
        {
            return this._operatorId;
        }

        public void SetOperatorId(string value)
        {
            this._operatorId = value;
        }

        public string GetReceipt()
        {
            return this._receipt;
        }

        public void SetReceipt(string value)
        {
            this._receipt = value;
        }

        public string GetReference()
        {
            return this._reference;
        }

        public void SetReference(string value)
        {
            this._reference = value;
        }

        public string GetExtraData()
        {
            return this._extraData;
        }

        public void SetExtraData(string value)
        {
            this._extraData = value;
        }

        public string GetCustomData()
        {
            return this._customData;
        }

        public void SetCustomData(string value)
        {
            this._customData = value;
        }

        public string GetPortName()
        {
            return this._portName;
        }

        public void SetPortName(string value)
        {
            this._portName = value;
        }

        public string GetHostName()
        {
            return this._hostName;
        }

        public void SetHostName(string value)
        {
            this._hostName = value;
        }

        public int GetPort()
        {
            return this._portNumber;
        }

        public void SetPort(int value)
        {
            this._portNumber = value;
        }

        public ConnectionKind GetConnectionType()
        {
            return this._connectionType;
        }

        public void SetConnectionType(ConnectionKind value)
        {
            this._connectionType = value;
        }

        public ValdaLor.Classes.Response GetResponse()
        {
            return this._response;
        }

        #endregion properties

        public delegate void ResponseHandler(string response);
    }
}
