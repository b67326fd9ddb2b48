namespace ValdaLor.Code
{
    public partial class Utils
    {
        // Captions and messages of the paid-cheque list (RalvaZa.Evidence.BuyCheckListForm). A cheque's state reads as its
        // status: in hand, passed (settled), bounced (blocked) or handed to the bank (grouped).
        public static string ProgramTitle = "رالوازا";
        public static string Attention = "توجه";
        public static string Yes = "بله";
        public static string No = "خیر";
        public static string All = "همه";
        public static string Uncalculate = "در جریان";
        public static string Settled = "پاس شده";
        public static string Blocked = "برگشت شده";
        public static string Block = "برگشت شده";
        public static string Block1 = "برگشت شده";
        public static string BlockA = "در جریان";
        public static string GroupA = "واگذار شده";
        public static string UniteA = "واگذار شده";
        public static string Group = "گروه";
        public static string Cancelled = "باطل شده";
        public static string Count = "جمع: ";
        public static string ID = "شماره";
        public static string Type = "طرف حساب";
        public static string TafsiliType = "در وجه";
        public static string Tafsili = "بانک";
        public static string Date = "تاریخ";
        public static string Price = "مبلغ";
        public static string StatusInBank = "تاریخ سررسید";
        public static string Notes = "توضیحات";
        public static string Describe = "شناسه صیادی";
        public static string Integer = "عدد";
        public static string String = "متن";
        public static string Dont = "ندارد";
        public static string CurrentCheckAs = "چک‌های ";
        public static string Delete = "چک‌های انتخاب شده حذف شوند؟";
        public static string UncangableCheck = "چک پاس شده ویرایش نمی‌شود";
        public static string SettlementNotDelete = "برخی از چک‌های انتخاب شده حذف نشدند";
        public static string OnePaymentNotDelete = "چک واگذار شده به بانک پاس شد و در فهرست می‌ماند";
        public static string OneAccNotDelete = "چک پاس شد و در فهرست می‌ماند؛ مانده حساب بانکی را بررسی کنید";
        public static string NormalNotDelete = "وضعیت چک‌های انتخاب شده تغییر کرد";
        public static string OnlyBlockedChecksAllow = "سند تنها برای چک برگشت شده چاپ می‌شود";
        public static string DontFindNature = "طرف حساب پیدا نشد";
        public static string DontFindTafsiliType = "بانک پیدا نشد";
    }
}
