// Stand-in for POS_PC_v3 (a card-terminal vendor's PC-POS library that no package registry serves). Only the members
// ValdaLor.Classes.Pos calls. There is no such terminal on these machines: a sale comes back with return code 101,
// the code Pos shows as a terminal that cannot be reached.
namespace POS_PC_v3
{
    public class Result
    {
        public int ReturnCode { get; set; }
    }

    public class Transaction
    {
        public class Connection
        {
            public int POSPC_TCPCOMMU_SocketRecTimeout { get; set; }
            public string CommunicationType { get; set; }
            public string POS_IP { get; set; }
            public int POS_PORTtcp { get; set; }
            public string PC_PORT_Name { get; set; }
            public int PC_PORT_BaudRate { get; set; }
        }

        private readonly Connection connection;

        public Transaction(Connection connection) { this.connection = connection; }

        public Result Debits_Goods_And_Service(string requestId, string payerId, string count, string amount,
            string merchantMessage, string merchantAdditionalData, string extra)
        {
            return new Result { ReturnCode = 101 };
        }
    }
}
