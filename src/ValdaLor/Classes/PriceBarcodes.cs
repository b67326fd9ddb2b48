/*
 * Static, process-wide values for price barcodes: an enable flag, a product ID and amount, and
 * pre, main and post counts.
 */
namespace ValdaLor.Classes
{
    public static class PriceBarcodes
    {
        public static bool PriceBarcodeEnable { get; set; }
        public static int ProductID { get; set; }
        public static double ProductAmount { get; set; }
        public static int BarcodePreCount { get; set; }
        public static int BarcodeCount { get; set; }
        public static int BarcodePostCount { get; set; }
    }
}
