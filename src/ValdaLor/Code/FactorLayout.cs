namespace ValdaLor.Code
{
    /// <summary>The columns of the invoice table that can be chosen in the print settings.</summary>
    public static class FactorLayout
    {
        public const int Discount = 5;
        public const int DiscountUnit = 6;
        public const int ShopPrice = 7;
    }
}
