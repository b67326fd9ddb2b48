// Stand-in for PcPosClassLibrary (a card-terminal vendor's PC-POS library that no package registry serves). Only the
// members ValdaLor.Classes.Pos calls. There is no such terminal on these machines: a sale comes back with the error the
// library gives when its terminal does not respond.
namespace PcPosClassLibrary
{
    public class RecievedData
    {
        public bool HasError { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class PCPOS
    {
        private readonly string address;

        public PCPOS(int port, string ip) { address = ip + ":" + port; }

        public PCPOS(string com) { address = com; }

        public RecievedData SyncSale(long amount)
        {
            return new RecievedData { HasError = true, ErrorMessage = "پایانه " + address + " پاسخ نداد" };
        }

        public void Close() { }
    }
}
