// Stand-in for VPCPOS (a card-terminal vendor's PC-POS library that no package registry serves). Only the members
// ValdaLor.Classes.Pos calls. There is no such terminal on these machines: SendMessage returns 1, the library's code
// for a terminal that cannot be reached.
namespace VPCPOS
{
    public class clsCommunication
    {
        public int ConnType { get; set; }
        public int TimeOut { get; set; }
        public string IPAddress { get; set; }
        public int IPPort { get; set; }
        public int BaundRate { get; set; }
        public int PortNumber { get; set; }
    }

    public class clsrequests
    {
        public clsMessage.MsgType msgTyp { get; set; }
        public int bankId { get; set; }
        public bool POSSerialEnable { get; set; }
        public string POSSerialData { get; set; }
        public string terminalID { get; set; }
        public string amount { get; set; }
        public string printStr { get; set; }
    }

    public class clsMessage
    {
        public enum MsgType { Sale = 0, Balance = 1 }

        public int CancelTimeout { get; set; }
        public clsrequests crequest { get; set; }
        public int IsRecievingData { get; set; }

        public int SendMessage(int count)
        {
            return 1;
        }
    }
}
