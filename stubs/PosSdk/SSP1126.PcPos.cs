// Stand-in for the SSP1126 PC-POS SDK (SSP1126.PcPos.dll), a card-terminal vendor's library that no package registry
// serves. Only the members ValdaLor.Classes.Pos calls. There is no such terminal on these machines: each request is
// answered, as the SDK answers when its terminal does not respond, through PosResultReceived.
using System;
using System.Threading;
using SSP1126.PcPos.Infrastructure;

namespace SSP1126.PcPos.Infrastructure
{
    public enum ResponseLanguage { Persian = 0, English = 1 }

    public enum AsyncType { Sync = 0, Async = 1 }

    public class PosResult
    {
        public string ResponseDescription { get; set; }
    }
}

namespace SSP1126.PcPos.BaseClasses
{
    public class PcPosFactory
    {
        private string address;

        public event Action<PosResult> PosResultReceived;

        public void SetLan(string ip) { address = ip; }

        public void SetCom(string com) { address = com; }

        public void Initialization(ResponseLanguage language, int retry, AsyncType type) { }

        public void ConnectionTest() { NoAnswer(); }

        public void PcStarterPurchase(string amount, string payerId, string merchantMessage, string merchantAdditionalData,
            string accountId, string billId, string paymentId, int timeout, object extra, int divideType)
        {
            NoAnswer();
        }

        private void NoAnswer()
        {
            PosResultReceived?.Invoke(new PosResult { ResponseDescription = "پایانه " + address + " پاسخ نداد" });
        }
    }
}
