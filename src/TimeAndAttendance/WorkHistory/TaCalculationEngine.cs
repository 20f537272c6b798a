using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Infrastructure.TimeAndAttendance.WorkHistory
{
    /// <summary>
    /// Calculates a period day by day: assigns the events to the calendar days and lets a
    /// <see cref="TaDayCalculator"/> count each day.
    /// </summary>
    public class TaCalculationEngine : ICalculationEngine
    {
        private const int ExitEventCode = 16;

        /// <summary>How long after its last event a day still takes the events that follow, when no day holds them.</summary>
        private static readonly TimeSpan MaxOpenWork = TimeSpan.FromHours(16);

        /// <summary>How soon after a shift's exit another exit still belongs to the shift.</summary>
        private static readonly TimeSpan RepeatedExitTime = TimeSpan.FromHours(2);

        private TaWorkHistory _workHistory;

        public ITaWorkHistory CalculateWorkResults(TaWorkPeriod workPeriod)
        {
            var calendarDays = workPeriod.Employee?.Calendar?.CalendarDays ?? new List<TaCalendarWorkDayDef>();
            var workDays = calendarDays
                .Where(d => d.WorkDayDate.Date >= workPeriod.FromDateTime.Date && d.WorkDayDate.Date <= workPeriod.ToDateTime.Date)
                .OrderBy(d => d.WorkDayDate)
                .Select(d => new TaWorkDay { StartDateTime = d.WorkDayDate.Date, DayDef = d, Bounds = TaDayDefTimes.Bounds(d) })
                .ToList();

            var events = (workPeriod.EventsList ?? new List<TaEvent>())
                .Where(e => !e.IsDeleted && e.TaType != null)
                .OrderBy(e => e.EventDate)
                .ToList();

            var workDaysEvents = workDays.ToDictionary(d => d, d => new List<TaEvent>());
            // Events that fall in no day's bounds follow the day whose work they continue.
            TaWorkDay openDay = null;
            var openUntil = DateTime.MinValue;
            foreach (var taEvent in events)
            {
                var workDay = workDays.FirstOrDefault(d => d.Bounds.Contains(taEvent.EventDate)) ?? NearestDay(workDays, taEvent.EventDate);
                var closesOpenWork = taEvent.TaType.EventCode == ExitEventCode && workDay != openDay;
                if ((workDay == null || closesOpenWork) && openDay != null && taEvent.EventDate <= openUntil)
                    workDay = openDay;
                if (workDay == null)
                {
                    // Left out, an event in no day's bounds and continuing no day's work is an error of its date's day.
                    workDays.FirstOrDefault(d => d.StartDateTime == taEvent.EventDate.Date)
                        ?.AddError(TaErrorCode.OutOfWorkTimeEvents, "Events outside the day's bounds");
                    continue;
                }
                workDaysEvents[workDay].Add(taEvent);
                if (taEvent.TaType.EventCode != ExitEventCode)
                {
                    openDay = workDay;
                    openUntil = taEvent.EventDate + MaxOpenWork;
                }
                else if (TaDayDefTimes.IsShiftDay(workDay.DayDef) || TaDayDefTimes.IsManualShiftDay(workDay.DayDef))
                {
                    // A shift's exit repeated soon after stays with it.
                    openDay = workDay;
                    openUntil = taEvent.EventDate + RepeatedExitTime;
                }
                else
                {
                    openDay = null;
                }
            }

            var results = workDays
                .Select(d => new TaDayCalculator(workPeriod, d, workDaysEvents[d]).Calculate())
                .ToList();

            _workHistory = new TaWorkHistory(results, workDaysEvents);
            return _workHistory;
        }

        public ITaWorkHistory WorkHistory() => _workHistory;

        /// <summary>An event shortly before a day's bounds, and in no day, belongs to that day.</summary>
        private static TaWorkDay NearestDay(List<TaWorkDay> workDays, DateTime time)
        {
            return workDays.FirstOrDefault(d => time < d.Bounds.Begin && d.Bounds.Begin - time <= TimeSpan.FromHours(1));
        }
    }
}
