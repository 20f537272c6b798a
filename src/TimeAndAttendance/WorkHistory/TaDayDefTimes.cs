using System;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>
    /// Places the times of a day definition on its date. Hours are stored on a dummy date
    /// (2000-01-01, the next day meaning past midnight) or on the work day's own date.
    /// </summary>
    public static class TaDayDefTimes
    {
        private static readonly DateTime DummyDate = new DateTime(2000, 1, 1);

        public static DateTime At(TaCalendarWorkDayDef dayDef, DateTime time)
        {
            var day = dayDef.WorkDayDate.Date;
            var dayOffset = 0;
            if (time.Year == DummyDate.Year)
                dayOffset = (time.Date - DummyDate).Days;
            else if (Math.Abs((time.Date - day).TotalDays) <= 2)
                dayOffset = (time.Date - day).Days;
            return day.AddDays(dayOffset) + time.TimeOfDay;
        }

        public static bool IsSet(DateTime time) => time != DateTime.MinValue;

        /// <summary>The bounds of the day: DayDefBegin..DayDefEnd, or a day from the first shift.</summary>
        public static TaTimeInterval Bounds(TaCalendarWorkDayDef dayDef)
        {
            if (IsSet(dayDef.DayDefBegin) && IsSet(dayDef.DayDefEnd) && dayDef.DayDefEnd > dayDef.DayDefBegin)
                return new TaTimeInterval(dayDef.DayDefBegin, dayDef.DayDefEnd);
            var begin = IsSet(dayDef.BegFirstShiftDate) ? dayDef.BegFirstShiftDate : dayDef.WorkDayDate.Date;
            return new TaTimeInterval(begin, begin.AddDays(1));
        }

        /// <summary>The scheduled work: StartWork..EndWork on the day's date.</summary>
        public static TaTimeInterval Work(TaCalendarWorkDayDef dayDef)
        {
            var start = At(dayDef, dayDef.StartWork);
            var end = At(dayDef, dayDef.EndWork);
            if (end <= start)
                end = end.AddDays(1);
            return new TaTimeInterval(start, end);
        }
    }
}
