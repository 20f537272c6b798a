using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Services.CalculationEngine.DrataraTaCalculationEngine;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Services.Report.AttendanceMonitor;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;

namespace Dratara.Daldefen.Application.Services.Report
{
    /// <summary>
    /// The figures of the reports: the employees a report covers, their entries and exits from the
    /// event log, and their days and totals from the calculated work history.
    /// </summary>
    public class ReportDataService
    {
        public const int WhoAllEmployees = 0;
        public const int WhoGroups = 1;
        public const int WhoEmployees = 2;
        /// <summary>The event type codes of an entry and an exit.</summary>
        public const int EntryCode = 0;
        public const int ExitCode = 16;
        private static readonly int[] BusinessExitCodes = { 17, 150 };

        public const int StatusAbsent = 0;
        public const int StatusPresent = 1;
        public const int StatusExitOnDuty = 2;

        private readonly IServerProxy _proxy;

        public ReportDataService(IServerProxy proxy)
        {
            _proxy = proxy;
        }

        /// <summary>The employees of a report: all, those of the chosen groups, or the chosen ones.</summary>
        public IList<Employee> Employees(int who, IEnumerable<int> ids)
        {
            var chosen = new HashSet<int>(ids ?? new int[0]);
            return _proxy.GetService<IEmployeeProxyService>().GetAll(null, 0)
                .Where(e => who == WhoAllEmployees || chosen.Contains(who == WhoGroups ? e.GroupID ?? 0 : e.ID)).ToList();
        }

        /// <summary>Each day with events of each employee: the first entry and the last exit.</summary>
        public IList<ReportDayRow> Attendance(IList<Employee> employees, DateTime from, DateTime to)
        {
            var events = Events(employees, from, to);
            return employees.SelectMany(employee => events.Where(e => e.EmployeeID == employee.ID).GroupBy(e => e.LoggedOn.Value.Date)
                    .Select(day => DayRow(employee, day.Key, day.ToList())))
                .OrderBy(r => r.EmployeeDisplayName).ThenBy(r => r.Date).ToList();
        }

        /// <summary>The calculated days of one employee: the day's schedule (or absence) and counted time, with the entry and exit.</summary>
        public IList<ReportDayRow> WorkDays(Employee employee, DateTime from, DateTime to)
        {
            var events = Events(new[] { employee }, from, to);
            var history = new TaWorkHistoryService().Calculate(_proxy, employee.ID, from, to);
            return history.DaysListViewItems.Where(r => r.IsSummary)
                .Select(r =>
                {
                    var row = DayRow(employee, r.WorkDayDate, events.Where(e => e.LoggedOn.Value.Date == r.WorkDayDate.Date).ToList());
                    row.WorkTime = r.CalculatedTimeDisplay;
                    var absence = history.InputEmployeeAbsenceDays.FirstOrDefault(a => a.Date.Date == r.WorkDayDate.Date)?.AbsenceType?.Name;
                    row.Description = (absence ?? r.Name) + (r.IsWarning ? " (błąd)" : string.Empty);
                    return row;
                }).ToList();
        }

        /// <summary>The totals of each employee over the period, from the calculated work history.</summary>
        public IList<ReportTotalsRow> Totals(IList<Employee> employees, DateTime from, DateTime to)
        {
            return employees.Select(employee =>
            {
                var history = new TaWorkHistoryService().Calculate(_proxy, employee.ID, from, to);
                var sums = history.BottomSumsItems;
                return new ReportTotalsRow
                {
                    EmployeeID = employee.ID, DaldefenID = employee.DaldefenID, EmployeeDisplayName = employee.UserFriendlyName, GroupName = employee.GroupDisplay,
                    CalendarWorkHours = sums.CalendarWorkHours?.ToString(), CalculatedTime = sums.CalculatedTime?.ToString(), Balance = sums.Balance?.ToString(),
                    LateEntries = sums.LateEntries?.ToString(), EarlyDepartures = sums.EarlyDepartures?.ToString(), Overtimes = sums.Overtimes?.ToString(),
                    NightHours = sums.NightHours?.ToString(), SundaysAndHolidays = sums.SundaysAndHolidays?.ToString(),
                    DaysWithErrors = history.DaysListViewItems.Count(r => r.IsSummary && history.DayHasAnyError(r.WorkDayDate))
                };
            }).ToList();
        }

        /// <summary>Each employee's months in the period with the counted work time of each day, from the calculated work history.</summary>
        public IList<AnnualWorkCardRow> AnnualWorkCard(IList<Employee> employees, DateTime from, DateTime to)
        {
            string[] months = { "I", "II", "III", "IV", "V", "VI", "VII", "VIII", "IX", "X", "XI", "XII" };
            return employees.SelectMany(employee => new TaWorkHistoryService().Calculate(_proxy, employee.ID, from, to).DaysListViewItems.Where(r => r.IsSummary)
                .GroupBy(r => new DateTime(r.WorkDayDate.Year, r.WorkDayDate.Month, 1)).OrderBy(month => month.Key).Select(month =>
                {
                    var row = new AnnualWorkCardRow { DaldefenId = employee.DaldefenID, EmployeeName = employee.UserFriendlyName, GroupName = employee.GroupDisplay, Month = months[month.Key.Month - 1] };
                    foreach (var day in month)
                        typeof(AnnualWorkCardRow).GetProperty("SumCalculatedTime" + day.WorkDayDate.Day).SetValue(row, TimeSpan.Parse(day.CalculatedTimeDisplay));
                    row.SumCalculatedTime = TimeSpan.FromMinutes(month.Sum(day => TimeSpan.Parse(day.CalculatedTimeDisplay).TotalMinutes));
                    return row;
                })).ToList();
        }

        /// <summary>
        /// Each employee's state at the moment: present after an entry, on a business exit after one,
        /// absent after an exit or with no event in the hours back; with the last event.
        /// </summary>
        public IList<AttendanceMonitorState> AttendanceStates(IList<Employee> employees, DateTime now, int hoursBack)
        {
            var events = Events(employees, now.AddHours(-hoursBack), now).Where(e => e.LoggedOn >= now.AddHours(-hoursBack) && e.LoggedOn <= now).ToList();
            return employees.Select((employee, i) =>
            {
                var last = events.LastOrDefault(e => e.EmployeeID == employee.ID);
                return new AttendanceMonitorState
                {
                    OrdinalNumber = i + 1, EmployeeId = employee.ID, EmployeeLastName = employee.LastName, EmployeeFirstName = employee.FirstName, GroupName = employee.GroupDisplay,
                    Status = last == null ? StatusAbsent : last.EventTypeCode == EntryCode ? StatusPresent : BusinessExitCodes.Contains(last.EventTypeCode) ? StatusExitOnDuty : StatusAbsent,
                    LoggedDate = last?.LoggedOn?.Date, LoggedTime = last?.LoggedOn?.TimeOfDay, EventTypeName = last?.EventTypeName, TerminalName = last?.TerminalName
                };
            }).ToList();
        }

        /// <summary>The rows as text: a header of the property names, then one line a row.</summary>
        public static string ToText(IEnumerable rows, Type rowType, string separator)
        {
            var properties = rowType.GetProperties();
            var text = new StringBuilder(string.Join(separator, properties.Select(p => p.Name))).AppendLine();
            foreach (var row in rows)
                text.AppendLine(string.Join(separator, properties.Select(p => p.GetValue(row) is DateTime date ? date.ToString("yyyy-MM-dd") : Convert.ToString(p.GetValue(row)))));
            return text.ToString();
        }

        /// <summary>The employees' events (not deleted) on the days of the range, in time order.</summary>
        public IList<EventLogEntry> Events(IEnumerable<Employee> employees, DateTime from, DateTime to)
        {
            var ids = new HashSet<int>(employees.Select(e => e.ID));
            return _proxy.GetService<IEventLogEntryProxyService>().GetAll()
                .Where(e => !e.IsDeleted && e.LoggedOn != null && e.EmployeeID != null && ids.Contains(e.EmployeeID.Value) && e.LoggedOn.Value.Date >= from.Date && e.LoggedOn.Value.Date <= to.Date)
                .OrderBy(e => e.LoggedOn).ToList();
        }

        /// <summary>
        /// The work day of each of an employee's events (in time order): the day the work history assigns it to, else its
        /// own day, but an exit after an event of the day before that is no exit goes to that event's day, as a night does.
        /// </summary>
        public static Dictionary<int, DateTime> WorkDays(IList<EventLogEntry> events, TaWorkHistoryWrapper history)
        {
            var assigned = history.DaysDetailsItems.Where(i => i.EventId != null).GroupBy(i => i.EventId.Value).ToDictionary(g => g.Key, g => g.First().WorkDayDate.Date);
            var days = new Dictionary<int, DateTime>();
            for (int i = 0; i < events.Count; i++)
            {
                var (e, before) = (events[i], i > 0 ? events[i - 1] : null);
                days[e.ID] = assigned.TryGetValue(e.ID, out var day) ? day : e.EventTypeCode == ExitCode && before != null && before.EventTypeCode != ExitCode
                    && before.LoggedOn.Value.Date == e.LoggedOn.Value.Date.AddDays(-1) ? days[before.ID] : e.LoggedOn.Value.Date;
            }

            return days;
        }

        private static ReportDayRow DayRow(Employee employee, DateTime day, IList<EventLogEntry> events)
        {
            return new ReportDayRow
            {
                EmployeeID = employee.ID, EmployeeDisplayName = employee.UserFriendlyName, GroupName = employee.GroupDisplay, Date = day.Date,
                EntryTime = events.FirstOrDefault(e => e.EventTypeCode == EntryCode)?.LoggedOn?.ToString("HH:mm"),
                ExitTime = events.LastOrDefault(e => e.EventTypeCode == ExitCode)?.LoggedOn?.ToString("HH:mm")
            };
        }

        /// <summary>
        /// What leaves each employee's event log incomplete, on the days of the employee's calendar in the period with
        /// the events the work history assigns to them: an entry that no exit follows (the work history's missing exit),
        /// an exit with no entry before it (first of its day or after another exit), a working day with no event and no absence;
        /// on days that the calendar doesn't cover, the events of each work day (<see cref="WorkDays"/>).
        /// </summary>
        public IList<ReportDayRow> EventLogGaps(IList<Employee> employees, DateTime from, DateTime to)
        {
            var events = Events(employees, from.AddDays(-2), to.AddDays(2));
            List<string> Unentered(IList<EventLogEntry> day) => day.Where((e, i) => e.EventTypeCode == ExitCode && (i == 0 || day[i - 1].EventTypeCode == ExitCode))
                .Select(e => string.Format("{0} {1:HH:mm} bez wejścia", e.EventTypeName, e.LoggedOn)).ToList();
            string Unexited(EventLogEntry open) => string.Format("{0} {1:HH:mm} bez wyjścia", open.EventTypeName, open.LoggedOn);
            return employees.SelectMany(employee =>
            {
                // From the day before, so that the exit of a night begun before the period goes to that night's day.
                var history = new TaWorkHistoryService().Calculate(_proxy, employee.ID, from.AddDays(-1), to);
                var own = events.Where(e => e.EmployeeID == employee.ID).ToList();
                var calendarDays = history.InputEmployeeCalendarDays.Where(d => d.CalendarDayType != null && d.Date.Date >= from.Date).ToList();
                var gapsOfDays = calendarDays.Select(d =>
                {
                    var ids = new HashSet<int?>(history.DaysDetailsItems.Where(i => i.WorkDayDate == d.Date.Date).Select(i => i.EventId));
                    var day = own.Where(e => ids.Contains(e.ID)).ToList();
                    var gaps = Unentered(day);
                    var open = day.LastOrDefault(e => e.EventTypeCode != ExitCode);
                    if (open != null && history.DayHasAnyDiscrepancyType(d.Date, (int)TaErrorCode.MissingExitEvent))
                        gaps.Add(Unexited(open));
                    if (day.Count == 0 && !d.IsHoliday && (CalendarDayType.CalendarDayTypeEnum)d.CalendarDayType.Type == CalendarDayType.CalendarDayTypeEnum.Work
                        && history.InputEmployeeAbsenceDays.All(a => a.Date.Date != d.Date.Date) && own.All(e => e.LoggedOn.Value.Date != d.Date.Date))
                        gaps.Add("Dzień pracy bez zdarzeń i nieobecności");
                    return (Date: d.Date.Date, Gaps: gaps);
                });
                // Days that the employee's calendar doesn't cover: their events by their work day (a night's exit to the day
                // it began), the last one open if it is no exit.
                var workDays = WorkDays(own, history);
                var looseDays = own.Where(e => workDays[e.ID] >= from.Date && workDays[e.ID] <= to.Date
                    && calendarDays.All(d => d.Date.Date != workDays[e.ID])).GroupBy(e => workDays[e.ID]).Select(g =>
                {
                    var day = g.ToList();
                    var gaps = Unentered(day);
                    if (day.Last().EventTypeCode != ExitCode)
                        gaps.Add(Unexited(day.Last()));
                    return (Date: g.Key, Gaps: gaps);
                });
                return gapsOfDays.Concat(looseDays).SelectMany(d => d.Gaps.Select(gap => new ReportDayRow { EmployeeID = employee.ID, EmployeeDisplayName = employee.UserFriendlyName, GroupName = employee.GroupDisplay, Date = d.Date, Description = gap }));
            }).OrderBy(r => r.EmployeeDisplayName).ThenBy(r => r.Date).ToList();
        }
    }
}
