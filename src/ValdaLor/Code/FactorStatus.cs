namespace ValdaLor.Code
{
    /// <summary>The direction of an invoice in the sales view FactorView: Vend, a sale.</summary>
    public enum DirectionStore
    {
        Vend,
        Buy
    }

    /// <summary>The state of an invoice in FactorView: Closed, a saved invoice.</summary>
    public static class FactorStatus
    {
        public const int Open = 0;
        public const int Closed = 1;
    }
}
