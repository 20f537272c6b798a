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
            TaWorkDay openDay = null;
            DateTime openedAt = DateTime.MinValue;
            foreach (var taEvent in events)
            {
                var workDay = workDays.FirstOrDefault(d => d.Bounds.Contains(taEvent.EventDate)) ?? NearestDay(workDays, taEvent.EventDate);
                var closesOpenWork = taEvent.TaType.EventCode == ExitEventCode && workDay != openDay;
                if ((workDay == null || closesOpenWork) && openDay != null && taEvent.EventDate - openedAt <= MaxOpenWork)
                    workDay = openDay;
                if (workDay == null)
                    continue;
                workDaysEvents[workDay].Add(taEvent);
                if (taEvent.TaType.EventCode != ExitEventCode)
                {
                    openDay = workDay;
                    openedAt = taEvent.EventDate;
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
