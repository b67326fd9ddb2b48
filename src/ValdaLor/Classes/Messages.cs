namespace ValdaLor.Classes
{
    /// <summary>The texts of the general ledger (DaftarKolReportForm): its titles, the pieces of its descriptions and its messages.</summary>
    public static class Messages
    {
        public static string LDebit = "بدهکار ";
        public static string LCredit = "بستانکار ";
        public static string LDetor = "بی‌حساب";
        public static string LDate = "تاریخ";
        public static string LNamber = "شماره سند";
        public static string LDescription = "شرح";
        public static string LWhomName = "طرف حساب";
        public static string LRemainder = "مانده";
        public static string RCurrency = "";
        public static string SCridt = " (ثبت: ";
        public static string SSpaceCredit = ")";
        public static string WSpace = " - ";
        public static string LigatureBetween = " ";
        public static string LigatureOr = "AS B INNER JOIN ";
        public static string MDaftar = "دفتر هزینه‌ها";
        public static string MDebit = " با طرف حساب ";
        public static string MReportDaftar = "دفتر کل";
        public static string SelectedFromDate = " از تاریخ ";
        public static string SelectedToDate = " تا تاریخ ";
        public static string RTTotals = "جمع";
        public static string RPageEmpty = "سندی برای ذخیره وجود ندارد";
        public static string FileNotExist = "ابتدا گزارش را تهیه کنید";
        public static string Warning = "خطا";
    }
}
