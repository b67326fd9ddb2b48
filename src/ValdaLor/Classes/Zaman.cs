using System;
using System.Globalization;

namespace ValdaLor.Classes
{
    /// <summary>The lunar Hijri (Qamari) date that the date and clock tools show beside the Persian and Gregorian ones.</summary>
    public static class Zaman
    {
        private static readonly HijriCalendar Calendar = new HijriCalendar();
        private static readonly string[] Days = { "الأحد", "الإثنين", "الثلاثاء", "الأربعاء", "الخميس", "الجمعة", "السبت" };
        private static readonly string[] Months = { "محرم", "صفر", "ربیع‌الاول", "ربیع‌الثانی", "جمادی‌الاول", "جمادی‌الثانی",
                                                    "رجب", "شعبان", "رمضان", "شوال", "ذی‌القعده", "ذی‌الحجه" };

        public static string GetQamariDay(DateTime date)
        {
            return Days[(int)Calendar.GetDayOfWeek(date)];
        }

        public static string GetLongQamariDate(DateTime date)
        {
            return Calendar.GetDayOfMonth(date) + " " + Months[Calendar.GetMonth(date) - 1] + " " + Calendar.GetYear(date);
        }
    }
}
