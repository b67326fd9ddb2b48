// Stand-in for Sadad.PcPos.Core (the Sadad PSP's PC-POS library, which no package registry serves). Only the members
// ValdaLor.Classes.Pos calls. There is no such terminal on these machines: a sale comes back with the status the
// library gives when its terminal does not respond.
namespace Sadad.PcPos.Core
{
    public enum PcPosConnectionType { Serial = 0, Lan = 1 }

    public class PosResult
    {
        public string PcPosStatus { get; set; }
    }

    public class PcPosBusiness
    {
        public string Amount { get; set; }
        public PcPosConnectionType ConnectionType { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }
        public string ComPortName { get; set; }

        public PosResult SyncSaleTransaction()
        {
            string address = ConnectionType == PcPosConnectionType.Lan ? Ip + ":" + Port : ComPortName;
            return new PosResult { PcPosStatus = "پایانه " + address + " پاسخ نداد" };
        }
    }
}
