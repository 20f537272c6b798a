namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeCalendarDay
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Domain.Entities;

    /// <summary>
    /// An employee's work calendar: the days of the calendars assigned to him for their years
    /// (the original days) and his own days, which stand instead of the original ones.
    /// </summary>
    public static class EmployeeCalendarDays
    {
        /// <summary>The employee's calendars with their days, by year.</summary>
        public static IList<(short Year, Calendar Calendar)> Calendars(IServerProxy proxy, int employeeId)
        {
            ICalendarProxyService calendars = proxy.GetService<ICalendarProxyService>();
            return proxy.GetService<IEmployeeCalendarProxyService>().GetAll().Where(c => c.EmployeeID == employeeId).OrderBy(c => c.Year)
                .Select(c => (c.Year, calendars.GetById(c.CalendarID))).Where(c => c.Item2 != null).ToList();
        }

        /// <summary>
        /// The days shown: the original days of each calendar's year, the employee's own days in
        /// their place; each in its day type's colour.
        /// </summary>
        public static IList<DayBase> Days(IServerProxy proxy, int employeeId, bool original, bool own)
        {
            Dictionary<DateTime, CalendarDayBase> days = new Dictionary<DateTime, CalendarDayBase>();
            if (original)
                foreach (var calendar in Calendars(proxy, employeeId))
                    foreach (CalendarDay day in calendar.Calendar.CalendarDays.Where(d => d.Date.Year == calendar.Year && d.CalendarDayType != null))
                        days[day.Date.Date] = day;
            if (own)
                foreach (EmployeeCalendarDay day in proxy.GetService<IEmployeeCalendarDayProxyService>().GetByEmployeeId(employeeId).Where(d => d.CalendarDayType != null))
                    days[day.Date.Date] = day;
            foreach (CalendarDayBase day in days.Values)
                day.Color = day.CalendarDayType.Color;
            return days.Values.OrderBy(d => d.Date).Cast<DayBase>().ToList();
        }

        /// <summary>
        /// The employee's own days on the dates get the day type (and the holiday mark); days he
        /// has on them already are changed.
        /// </summary>
        public static void SetDays(IServerProxy proxy, int employeeId, IEnumerable<DateTime> dates, int? calendarDayTypeId, bool isHoliday)
        {
            IEmployeeCalendarDayProxyService service = proxy.GetService<IEmployeeCalendarDayProxyService>();
            IList<EmployeeCalendarDay> stored = service.GetByEmployeeId(employeeId);
            foreach (DateTime date in dates.Select(d => d.Date).Distinct())
            {
                EmployeeCalendarDay day = stored.FirstOrDefault(d => d.Date.Date == date);
                if (day == null)
                {
                    service.Add(new EmployeeCalendarDay { EmployeeID = employeeId, Date = date, CalendarDayTypeID = calendarDayTypeId, IsHoliday = isHoliday });
                }
                else
                {
                    day.CalendarDayTypeID = calendarDayTypeId;
                    day.IsHoliday = isHoliday;
                    service.Update(day);
                }
            }
        }

        /// <summary>The employee's own days are removed; his calendars' days show again.</summary>
        public static void Clear(IServerProxy proxy, int employeeId)
        {
            IEmployeeCalendarDayProxyService service = proxy.GetService<IEmployeeCalendarDayProxyService>();
            foreach (EmployeeCalendarDay day in service.GetByEmployeeId(employeeId))
                service.Delete(day, false, true);
        }
    }
}
