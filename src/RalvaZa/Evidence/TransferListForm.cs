using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Evidence
{
    /// <summary>Transfers of money between two of the company's bank accounts (table Transfer: Bank1ID from, Bank2ID to).</summary>
    public class TransferListForm : PairListForm
    {
        public TransferListForm() : base("Transfer", "Bank", "SELECT BankID AS ID, BankName AS Name FROM Bank WHERE BankID <> 0 ORDER BY BankName ASC",
            FinanceTypes.Transfer, "انتقال بین بانک‌ها", "از بانک", "به بانک")
        {
        }
    }
}
