namespace ValdaLor.Code
{
    /// <summary>The keywords an SMS text holds in parentheses, as the settings' SMS tab inserts them, each replaced by its value when a message is sent
    /// (the paid-cheque list's SMS).</summary>
    public static class Keywords
    {
        public const string FinanceCode = "(کد)";
        public const string Type = "(طرف حساب)";
        public const string TafsiliType = "(در وجه)";
        public const string Amount = "(مبلغ)";
        public const string Tafsili = "(بانک)";
        public const string Decription = "(شناسه صیادی)";
        public const string FinanceDate = "(تاریخ)";
        public const string PostDate = "(تاریخ ثبت)";
        public const string PostUser = "(کاربر)";
        public const string CurrentDate = "(تاریخ امروز)";
        public const string BoxName = "(حساب بانکی)";
    }
}
