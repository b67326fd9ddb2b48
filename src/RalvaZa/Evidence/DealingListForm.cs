using ValdaLor.Code;
using ValdaLor.Forms;

namespace RalvaZa.Evidence
{
    /// <summary>Dealings: an amount one person pays to another through the company's books (table Dealing: Person1ID pays,
    /// Person2ID receives).</summary>
    public class DealingListForm : PairListForm
    {
        public DealingListForm() : base("Dealing", "Person", "SELECT PersonID AS ID, PersonName AS Name FROM Person ORDER BY PersonName",
            FinanceTypes.Dealing, "معاملات بین اشخاص", "پرداخت کننده", "دریافت کننده")
        {
        }
    }
}
