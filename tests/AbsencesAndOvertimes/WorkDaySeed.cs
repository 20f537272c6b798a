/*
 * Seeds one employee with everything needed to work out a single day's attendance. It adds the
 * employee, an overtime type, a day type with a work time and an overtime window, a one-year
 * calendar holding two days of that type, that calendar's assignment to the employee, and two
 * event log entries. Each Add returns the new row's ID, which later rows reference, so the calls
 * must run in this order. Add returns the employee's ID for the caller.
 */
using System;
using System.Linq;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;

namespace Daldefen.Tests.AbsencesAndOvertimes;

/// <summary>
/// Nowak Jan with a calendar whose 2 and 3 March 2026 are 8-16 work days (overtime N1 from 16 to
/// 20), in at 7:55 and out at 18:10 on the 2nd.
/// </summary>
internal static class WorkDaySeed
{
    /// <summary>
    /// Midnight of the first seeded day; the event times below are minute offsets from it.
    /// </summary>
    public static readonly DateTime Day = new(2026, 3, 2);

    public static int Add(IServerProxy px)
    {
        int employee = px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "1", FirstName = "Jan", LastName = "Nowak" });
        int n1 = px.GetService<IOvertimeTypeProxyService>().Add(new OvertimeType { Code = "N1", Name = "Nadgodziny 50%", IncludeIntoWorkingHours = true });
        int type = px.GetService<ICalendarDayTypeProxyService>().Add(new CalendarDayType
        {
            Name = "8-16", DayDefBegin = TimeValue.FromTime(5, 0), DayDefEnd = TimeValue.FromTime(23, 0),
            WorkTime = new CalendarDayTypeWorkTime { From = TimeValue.FromTime(8, 0), To = TimeValue.FromTime(16, 0) }
        });
        // Links the overtime window to both the day type and the N1 overtime type, so it needs
        // both IDs returned above.
        px.GetService<ICalendarDayTypeOvertimeProxyService>().Add(new CalendarDayTypeOvertime { CalendarDayTypeID = type, AttendanceTypeID = n1, From = TimeValue.FromTime(16, 0), To = TimeValue.FromTime(20, 0) });
        int calendar = px.GetService<ICalendarProxyService>().Add(new Calendar
        {
            Name = "K", Year = 2026, NumberOfYears = 1,
            CalendarDays = { new CalendarDay { Date = Day, CalendarDayTypeID = type }, new CalendarDay { Date = Day.AddDays(1), CalendarDayTypeID = type } }
        });
        px.GetService<IEmployeeCalendarProxyService>().Add(new EmployeeCalendar { EmployeeID = employee, CalendarID = calendar, Year = 2026 });
        var eventTypes = px.GetService<IEventTypeProxyService>().GetAll();
        // 475 minutes is 7 h 55 min and 1090 is 18 h 10 min after midnight; the paired number is
        // an event type code, and Single throws unless exactly one stored event type has that
        // code.
        foreach (var (time, code) in new[] { (Day.AddMinutes(475), 0), (Day.AddMinutes(1090), 16) })
            px.GetService<IEventLogEntryProxyService>().Add(new EventLogEntry { EmployeeID = employee, LoggedOn = time, EventTypeID = eventTypes.Single(t => t.Code == code).ID });
        return employee;
    }
}
