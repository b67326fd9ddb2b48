namespace ValdaLor.Code
{
    /// <summary>Where a part of the invoice is printed (the DisplayInfo values of the invoice items).</summary>
    public static class FactorDisplay
    {
        public const int Hide = 1;
        public const int Display = 2;
        public const int Footer = 3;
    }
}
