namespace ValdaLor.Code
{
    public enum FinanceTypes
    {
        BuyCheck,
        SellCheck,
        Pay,
        Received,
        Fund,
        Harvest,
        Income,
        Cost,
        Wage,
        Transfer,
        Dealing,
        PayLoan,
        ReceivedLoan
    }
}
