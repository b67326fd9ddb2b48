using System;
using System.Collections.Generic;
using Formatting;

namespace ValdaLor.Classes
{
    /// <summary>One point of an invoice chart: an amount with its date and the month, season and year it falls in.</summary>
    public class ChartData
    {
        public double amount;
        public DateTime date;
        public int month;
        public int season;
        public int year;
        public string text;
    }

    /// <summary>The invoice charts' kinds and the points they draw.</summary>
    public static class Chart
    {
        public enum ChartModel
        {
            Column, Line, Bar, Area, Scatter, Pie, Pie3D
        }

        /// <summary>The amounts of data summed by day (period 1), month (2), season (3) or year (4), one point for each
        /// period from the first date to the last (the range given, else that of the data), empty periods at zero.</summary>
        public static List<ChartData> GetChartData(int period, List<ChartData> data, DateTime? from, DateTime? to)
        {
            List<ChartData> points = new List<ChartData>();
            if (data.Count == 0 && (!from.HasValue || !to.HasValue))
            {
                return points;
            }
            DateTime first = from ?? data[0].date, last = to ?? data[0].date;
            foreach (ChartData item in data)
            {
                if (!from.HasValue && item.date < first) first = item.date;
                if (!to.HasValue && item.date > last) last = item.date;
            }
            Dictionary<long, ChartData> byKey = new Dictionary<long, ChartData>();
            for (DateTime day = first.Date; day <= last.Date; day = day.AddDays(1))
            {
                long key = Key(period, day);
                if (!byKey.ContainsKey(key))
                {
                    ChartData point = new ChartData { date = day, text = "" };
                    SetPeriods(point);
                    byKey.Add(key, point);
                    points.Add(point);
                }
            }
            foreach (ChartData item in data)
            {
                ChartData point;
                if (byKey.TryGetValue(Key(period, item.date.Date), out point))
                {
                    point.amount += item.amount;
                }
            }
            return points;
        }

        /// <summary>Sets the month, season and year of a point from its date, in the calendar the settings choose.</summary>
        private static void SetPeriods(ChartData point)
        {
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == Constants.DateLanguage.English)
            {
                point.month = point.date.Year * 100 + point.date.Month;
                point.season = PersianDateHelper.GetPersianYearQuarterKey(point.date);
                point.year = point.date.Year;
            }
            else
            {
                point.month = PersianDateHelper.GetPersianYearMonthKey(point.date);
                point.season = PersianDateHelper.GetPersianYearSeasonKey(point.date);
                point.year = PersianDateHelper.GetPersianYear(point.date);
            }
        }

        private static long Key(int period, DateTime day)
        {
            ChartData point = new ChartData { date = day };
            SetPeriods(point);
            switch (period)
            {
                case 2: return point.month;
                case 3: return point.season;
                case 4: return point.year;
                default: return day.Ticks;
            }
        }
    }
}
