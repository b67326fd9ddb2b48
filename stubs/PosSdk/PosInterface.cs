// Stand-in for the PosInterface PC-POS SDK (PosInterface.dll), a card-terminal vendor's library that no package
// registry serves. Only the members ValdaLor.Classes.Pos calls. There is no such terminal on these machines: a payment
// is finished, as the SDK finishes it when its terminal does not respond, through OnFinish; nothing listens.
using System;

namespace PosInterface
{
    public interface ITransactionDoneHandler
    {
        void OnFinish(string message);
        void OnPosInquiryRequest(string data, string ip);
        PosInquiryTitleResponseModel OnTitleRequest();
        void OnTransactionDone(TransactionResult result);
    }

    public class PosInquiryTitleResponseModel
    {
        public string Title { get; set; }
        public int MinimumCharacter { get; set; }
        public int MaximumCharacter { get; set; }
    }

    public class TransactionResult
    {
    }

    public class PCPos
    {
        private readonly int port;
        private string address;

        public PCPos(int port) { this.port = port; }

        public void ListenPos(ITransactionDoneHandler handler) { }

        public void InitLAN(string ip) { address = ip + ":" + port; }

        public void InitSerial(string com, int baudRate) { address = com; }

        public void DoASyncPayment(string amount, string payerId, string extra, DateTime time, ITransactionDoneHandler handler)
        {
            handler.OnFinish("پایانه " + address + " پاسخ نداد");
        }
    }
}
