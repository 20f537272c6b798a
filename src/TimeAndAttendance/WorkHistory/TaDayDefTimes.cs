using System;
using System.Collections.Generic;
using System.Linq;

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
                dayOffset = time.Date == DummyDate.AddDays(1) ? 1 : 0;
            else if (Math.Abs((time.Date - day).TotalDays) <= 2)
                dayOffset = (time.Date - day).Days;
            return day.AddDays(dayOffset) + time.TimeOfDay;
        }

        public static bool IsSet(DateTime time) => time != DateTime.MinValue;

        /// <summary>A day of shift work: the day is cut into NumberOfShifts equal shifts from the first one.</summary>
        public static bool IsShiftDay(TaCalendarWorkDayDef dayDef) => dayDef.NumberOfShifts > 0 && !dayDef.ManualShiftsEnabled;

        public static TimeSpan ShiftLength(TaCalendarWorkDayDef dayDef) => TimeSpan.FromTicks(TimeSpan.TicksPerDay / dayDef.NumberOfShifts);

        public static DateTime FirstShiftStart(TaCalendarWorkDayDef dayDef) =>
            IsSet(dayDef.BegFirstShiftDate) && dayDef.BegFirstShiftDate.Date == dayDef.WorkDayDate.Date
                ? dayDef.BegFirstShiftDate
                : At(dayDef, dayDef.StartWork);

        /// <summary>The shift whose start is nearest to the given time.</summary>
        public static TaTimeInterval Shift(TaCalendarWorkDayDef dayDef, DateTime time)
        {
            var length = ShiftLength(dayDef);
            var index = (int)Math.Round((time - FirstShiftStart(dayDef)).Ticks / (double)length.Ticks);
            index = Math.Max(0, Math.Min(dayDef.NumberOfShifts - 1, index));
            var begin = FirstShiftStart(dayDef) + TimeSpan.FromTicks(length.Ticks * index);
            return new TaTimeInterval(begin, begin + length);
        }

        /// <summary>A day of manual shifts: the shift is the one whose entry range holds the entry.</summary>
        public static bool IsManualShiftDay(TaCalendarWorkDayDef dayDef) =>
            dayDef.ManualShiftsEnabled && dayDef.Shifts != null && dayDef.Shifts.Any(s => s.EndWork > s.StartWork);

        private static IEnumerable<TaManualShift> ManualShifts(TaCalendarWorkDayDef dayDef) =>
            dayDef.Shifts.Where(s => s.EndWork > s.StartWork).OrderBy(s => s.StartWork);

        /// <summary>The manual shift of an entry: the one whose entry range holds it, else the one starting nearest.</summary>
        public static TaTimeInterval ManualShift(TaCalendarWorkDayDef dayDef, DateTime entry)
        {
            var shift = ManualShifts(dayDef).FirstOrDefault(s => IsSet(s.EntryRangeFrom) && entry >= s.EntryRangeFrom && entry < s.EntryRangeTo)
                ?? ManualShifts(dayDef).OrderBy(s => Math.Abs((s.StartWork - entry).Ticks)).First();
            return new TaTimeInterval(shift.StartWork, shift.EndWork);
        }

        public static DateTime FirstManualShiftStart(TaCalendarWorkDayDef dayDef) => ManualShifts(dayDef).First().StartWork;

        /// <summary>The bounds of the day: DayDefBegin..DayDefEnd, half a shift around the shifts, or a day from the first shift.</summary>
        public static TaTimeInterval Bounds(TaCalendarWorkDayDef dayDef)
        {
            if (IsManualShiftDay(dayDef))
            {
                var shifts = ManualShifts(dayDef).ToList();
                var earliest = shifts.Where(s => IsSet(s.EntryRangeFrom)).Select(s => s.EntryRangeFrom).DefaultIfEmpty(shifts[0].StartWork).Min();
                var latest = shifts.Max(s => s.EndWork);
                if (IsSet(dayDef.DayDefBegin) && dayDef.DayDefBegin < earliest)
                    earliest = dayDef.DayDefBegin;
                if (IsSet(dayDef.DayDefEnd) && dayDef.DayDefEnd > latest)
                    latest = dayDef.DayDefEnd;
                return new TaTimeInterval(earliest, latest);
            }
            if (IsShiftDay(dayDef))
            {
                var half = TimeSpan.FromTicks(ShiftLength(dayDef).Ticks / 2);
                var first = FirstShiftStart(dayDef);
                return new TaTimeInterval(first - half, first.AddDays(1) - half);
            }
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
            if (end - start > TimeSpan.FromDays(1))
                end = start.Date + dayDef.EndWork.TimeOfDay;
            if (end <= start)
                end = end.AddDays(1);
            return new TaTimeInterval(start, end);
        }
    }
}
