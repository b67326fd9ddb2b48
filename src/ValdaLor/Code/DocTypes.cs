namespace ValdaLor.Code
{
    public enum DocTypes
    {
        not_set,
        SellFactor, BuyFactor, PreSellFactor, ReturnFactor, BackFactor, Factor,
        Pay, Received, Fund, Harvest, Income, Cost, Wage, Creditor, Debtor, Transfer, Dealing,
        BuyCheck, SellCheck,
        Enter, Exit, InBack, OutBack
    }
}
