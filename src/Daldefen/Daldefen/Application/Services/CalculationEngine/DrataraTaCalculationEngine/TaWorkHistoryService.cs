/*
 * Turns one employee's stored time and attendance data into the rows shown by schedule and report
 * views. The proxy overload loads every needed list through the data services, filters it to the
 * employee and period, attaches missing related objects by ID, and merges own calendar days and
 * revisions into the calendar. The main overload maps those lists to the WorkHistory engine's
 * input, runs the engine, and converts its per-day results into list, sum, detail and discrepancy
 * rows plus period totals. CalculateOvertimes runs the proxy overload and derives each overtime's
 * span from the day's events; the class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults.ReportCenterTypes.Common;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Infrastructure.TimeAndAttendance.WorkHistory;

namespace Dratara.Daldefen.Application.Services.CalculationEngine.DrataraTaCalculationEngine
{
    /// <summary>
    /// Calculates an employee's work history over a period through the WorkHistory engine: maps the
    /// calendar days, their day types with breaks and overtimes, the events, absences and holidays
    /// to the engine's inputs and fills a <see cref="TaWorkHistoryWrapper"/> from its results.
    /// </summary>
    public class TaWorkHistoryService
    {
        /// <summary>
        /// Event codes of entry and exit. They are the begin codes of the basic types and pick each
        /// day's first entry and last exit for the summary comment.
        /// </summary>
        private const int EntryCode = 0;
        private const int ExitCode = 16;
        /// <summary>
        /// Anchor date for values where only the time of day matters, such as work hours, night
        /// hours and thresholds.
        /// </summary>
        private static readonly DateTime DummyDate = new DateTime(2000, 1, 1);

        /// <summary>Entry opens work and exit closes it unless the program's types say otherwise.</summary>
        private static readonly TaAttendancePeriod[] BasicTypes =
        {
            new TaAttendancePeriod { Code = "PR", Name = "Praca", BeginEventCode = EntryCode, ToWorkTime = true },
            new TaAttendancePeriod { Code = "PP", Name = "Poza pracą", BeginEventCode = ExitCode }
        };

        /// <summary>Reads the employee's data through the data services and calculates the period.</summary>
        public TaWorkHistoryWrapper Calculate(IServerProxy proxy, int employeeId, DateTime from, DateTime to)
        {
            // Event types and day types are read once and used to fill related objects that are
            // missing, by ID.
            var eventTypes = proxy.GetService<IEventTypeProxyService>().GetAll();
            var dayTypes = proxy.GetService<ICalendarDayTypeProxyService>().GetAll();
            // Range and absence types are merged into one list; range types come first, which
            // decides TypeOf lookups when IDs coincide.
            var types = proxy.GetService<IRangeAttendanceTypeProxyService>().GetAll().Cast<AttendanceTypeBase>()
                .Concat(proxy.GetService<IAbsenceTypeProxyService>().GetAll()).ToList();
            // A type without its start event type gets it from the loaded list by ID, so ToPeriod
            // can read its code. With no match it stays null and the type has no begin code.
            types.ForEach(t => t.StartEventType = t.StartEventType ?? eventTypes.FirstOrDefault(e => e.ID == t.StartEventTypeID));
            // Distinct stops a calendar assigned to the employee twice from being loaded twice.
            var calendarIds = proxy.GetService<IEmployeeCalendarProxyService>().GetAll().Where(c => c.EmployeeID == employeeId).Select(c => c.CalendarID).Distinct();
            // Each calendar is fetched by ID, and missing ones are skipped. Its days within the
            // period, compared by date part with both ends included, are copied into new employee
            // days, so the corrections set below do not touch the calendar's own objects.
            var days = calendarIds.Select(id => proxy.GetService<ICalendarProxyService>().GetById(id)).Where(c => c != null)
                .SelectMany(c => c.CalendarDays).Where(d => d.Date.Date >= from.Date && d.Date.Date <= to.Date)
                .Select(d => new EmployeeCalendarDay { EmployeeID = employeeId, ID = d.ID, Date = d.Date, Color = d.Color, IsHoliday = d.IsHoliday, CalendarDayTypeID = d.CalendarDayTypeID,
                    CalendarDayType = d.CalendarDayType ?? dayTypes.FirstOrDefault(t => t.ID == d.CalendarDayTypeID) }).ToList();
            // The employee's own days in the period count only when they carry a day type.
            var own = proxy.GetService<IEmployeeCalendarDayProxyService>().GetByEmployeeId(employeeId).Where(d => d.Date.Date >= from.Date && d.Date.Date <= to.Date && d.CalendarDayType != null).ToList();
            // An own day replaces the calendar day on the same date. For example, calendar days 1,
            // 2 and 3 with an own day 2 give 1, own 2, 3, sorted by date.
            days = days.Where(d => own.All(o => o.Date.Date != d.Date.Date)).Concat(own).OrderBy(d => d.Date).ToList();
            // All revisions are read and filtered to the employee here.
            var revisions = proxy.GetService<IEmployeeCalendarDayRevisionProxyService>().GetAll().Where(r => r.EmployeeID == employeeId).ToList();
            foreach (var day in days)
            {
                // The first revision on the day's date supplies the corrections. Without one the
                // three fields are set to null, so the day carries no correction.
                var revision = revisions.FirstOrDefault(r => r.Date.Date == day.Date.Date);
                day.CorrectedDayDefBegin = revision?.CorrectedDayDefBegin;
                day.CorrectedDayDefEnd = revision?.CorrectedDayDefEnd;
                day.CorrectedComment = revision?.CorrectedComment;
            }
            // Each absence is expanded into one day per date, and Math.Max turns a range that ends
            // before it starts into no days instead of a negative count. For example, the 5th to
            // the 7th gives three days, and days outside the period are then dropped.
            var absenceDays = proxy.GetService<IEmployeeAbsenceProxyService>().GetAll().Where(a => a.EmployeeID == employeeId)
                .SelectMany(a => Enumerable.Range(0, Math.Max(0, (a.DateTo.Date - a.DateFrom.Date).Days + 1)).Select(i => new EmployeeAbsenceDay
                    { EmployeeID = employeeId, Date = a.DateFrom.Date.AddDays(i), AbsenceTypeID = a.AbsenceTypeID, AbsenceType = a.AbsenceType ?? types.OfType<AbsenceType>().FirstOrDefault(t => t.ID == a.AbsenceTypeID) }))
                .Where(d => d.Date >= from.Date && d.Date <= to.Date).ToList();
            // Colour comes from the absence type, or 0 when there is no type or no colour.
            absenceDays.ForEach(d => d.Color = d.AbsenceType?.Color ?? 0);
            // Events are filtered to the employee only; they are not cut to the period here.
            var events = proxy.GetService<IEventLogEntryProxyService>().GetAll().Where(e => e.EmployeeID == employeeId).ToList();
            // Hourly absences are limited to the period and get their type by ID when it is
            // missing.
            var absenceHours = proxy.GetService<IEmployeeAbsenceHourProxyService>().GetAll().Where(a => a.EmployeeID == employeeId && a.Date.Date >= from.Date && a.Date.Date <= to.Date).ToList();
            absenceHours.ForEach(a => a.AbsenceType = a.AbsenceType ?? types.OfType<AbsenceType>().FirstOrDefault(t => t.ID == a.AbsenceTypeID));
            // Day type overtimes get their overtime type by ID when it is missing; the main
            // overload reads that type directly.
            var overtimeTypes = proxy.GetService<IOvertimeTypeProxyService>().GetAll();
            var overtimes = proxy.GetService<ICalendarDayTypeOvertimeProxyService>().GetAll();
            foreach (var overtime in overtimes)
                overtime.AttendanceType = overtime.AttendanceType ?? overtimeTypes.FirstOrDefault(t => t.ID == overtime.AttendanceTypeID);
            // The employee is fetched by ID, and everything loaded above goes to the main
            // overload.
            return Calculate(proxy.GetService<IEmployeeProxyService>().GetById(employeeId), from, to, days, events, types,
                proxy.GetService<ICalendarDayTypeBreakProxyService>().GetAll(), overtimes, absenceDays, absenceHours);
        }

        /// <summary>
        /// The overtime of each day of the period in the employee's calculated work history; it
        /// ends with the day's last event.
        /// </summary>
        public IList<EmployeeOvertime> CalculateOvertimes(IServerProxy proxy, int employeeId, DateTime from, DateTime to)
        {
            // Only per-day summary sum rows carry Overtimes, so the null check drops the per-code
            // rows; days with zero overtime are dropped too.
            var days = Calculate(proxy, employeeId, from, to).TotalSumsItems.Where(s => s.IsSummary && s.Overtimes != null && s.Overtimes.TotalMinutes > 0).ToList();
            // Events are read only when at least one day has overtime; unlogged and deleted ones
            // are left out.
            var events = days.Count == 0 ? new List<EventLogEntry>() : proxy.GetService<IEventLogEntryProxyService>().GetAll().Where(e => e.EmployeeID == employeeId && e.LoggedOn != null && !e.IsDeleted).ToList();
            return days.Select(d =>
            {
                // The overtime ends at the day's last logged event, or at midnight starting the
                // next day when there is none, and starts that many minutes earlier. For example,
                // a last event at 18:30 with 90 minutes of overtime gives 17:00 to 18:30.
                var end = events.Where(e => e.LoggedOn.Value.Date == d.WorkDayDate.Date).Select(e => e.LoggedOn.Value).DefaultIfEmpty(d.WorkDayDate.Date.AddDays(1)).Max();
                return new EmployeeOvertime { EmployeeID = employeeId, DayDate = d.WorkDayDate.Date, StartDate = end.AddMinutes(-d.Overtimes.TotalMinutes), EndDate = end, DurationDisplayName = d.Overtimes.ToString() };
            }).ToList();
        }

        /// <summary>
        /// Maps the lists to engine input, runs the engine and builds the wrapper. Only the
        /// employee, period, days and events are required; the null optional lists are treated as
        /// empty, and the wrapper returns the absence lists it used.
        /// </summary>
        public TaWorkHistoryWrapper Calculate(Employee employee, DateTime from, DateTime to, IList<EmployeeCalendarDay> calendarDays, IList<EventLogEntry> events,
            IList<AttendanceTypeBase> attendanceTypes = null, IList<CalendarDayTypeBreak> breaks = null, IList<CalendarDayTypeOvertime> overtimes = null,
            IList<EmployeeAbsenceDay> absenceDays = null, IList<EmployeeAbsenceHour> absenceHours = null)
        {
            // Caller types become engine periods; when none are given, only the basic types
            // remain.
            var types = (attendanceTypes ?? new List<AttendanceTypeBase>()).Select(ToPeriod).ToList();
            // A basic type is added only when no other type already begins on its event code. For
            // example, a range type beginning on EntryCode leaves out the work type and keeps only
            // the out-of-work one.
            types.AddRange(BasicTypes.Where(b => types.All(t => t.BeginEventCode != b.BeginEventCode)));
            // Null IDs find nothing; otherwise the first type with that ID wins, whatever its
            // kind.
            TaAttendancePeriod TypeOf(int? id) => types.FirstOrDefault(t => id != null && t.AttendanceTypeId == id);
            // Absence types are numbered apart from the range types: an absence's type is looked up among the absences.
            TaAttendancePeriod AbsenceOf(int id) => types.FirstOrDefault(t => t.AttendanceTypeId == id && t.PeriodType == TaAttendancePeriodType.Absence);
            // Empty lists replace null, so the engine input and the wrapper never get null absence
            // lists.
            absenceDays = absenceDays ?? new List<EmployeeAbsenceDay>();
            absenceHours = absenceHours ?? new List<EmployeeAbsenceHour>();
            // The engine calendar holds only days with a day type. Each day gets the breaks and
            // overtimes of its day type as intervals on its date. An overtime's attached type is
            // mapped directly; otherwise its type is looked up by ID.
            var taEmployee = new TaEmployee
            {
                EmployeeId = employee.ID, EmployeeTaid = employee.DaldefenID, LastName = employee.LastName, FirstName = employee.FirstName,
                Calendar = new TaCalendar { CalendarDays = calendarDays.Where(d => d.CalendarDayType != null)
                    .Select(d => ToDayDef(d, (breaks ?? new List<CalendarDayTypeBreak>()).Where(b => b.CalendarDayTypeID == d.CalendarDayType.ID).Select(b => Interval(d, TaIntervalType.Break, b.From, b.To, TypeOf(b.AttendanceTypeID))),
                        (overtimes ?? new List<CalendarDayTypeOvertime>()).Where(o => o.CalendarDayTypeID == d.CalendarDayType.ID).Select(o => Interval(d, TaIntervalType.Overtime, o.From, o.To, o.AttendanceType != null ? ToPeriod(o.AttendanceType) : TypeOf(o.AttendanceTypeID))), TypeOf)).ToList() }
            };
            // Holidays come from the day's flag or its type. Events without a time are dropped,
            // and rejected ones go to the engine as deleted; a missing event type ID becomes 0.
            // Absences that resolve to no type at all are dropped.
            var period = new TaWorkPeriod
            {
                Employee = taEmployee, FromDateTime = from.Date, ToDateTime = to.Date, AttendanceTypes = types,
                Holidays = calendarDays.Where(d => d.IsHoliday || d.CalendarDayType?.IsHoliday() == true).Select(d => new TaHoliday { HolidayDate = d.Date.Date }).ToList(),
                EventsList = events.Where(e => e.LoggedOn != null).Select(e => new TaEvent
                {
                    EventID = e.ID, AnEmployee = taEmployee, EventDate = e.LoggedOn.Value, IsDeleted = e.IsDeleted || e.AcceptanceStatus == (int)AcceptanceStatusType.Rejected,
                    TaType = new TaEventType { EventTypeId = e.EventTypeID ?? 0, EventCode = e.EventTypeCode, EventName = e.EventTypeName }
                }).ToList(),
                Absences = absenceDays.Select(a => new TaAbsence { AbsenceDate = a.Date.Date, AttendanceType = AbsenceOf(a.AbsenceTypeID) ?? ToPeriod(a.AbsenceType), Name = a.AbsenceType?.Name }).Where(a => a.AttendanceType != null).ToList(),
                HourlyAbsences = absenceHours.Select(a => new TaAbsenceHourly { Day = a.Date.Date, StartDate = a.Date.Date + a.From.ToTimeSpan(), EndDate = a.Date.Date + a.To.ToTimeSpan(), AttendanceType = AbsenceOf(a.AbsenceTypeID) ?? ToPeriod(a.AbsenceType) })
                    .Where(a => a.AttendanceType != null).ToList()
            };
            // The engine's result is cast to TaWorkHistory, which the loop and sums below read.
            var history = (TaWorkHistory)new TaCalculationEngine().CalculateWorkResults(period);

            // The combined day list puts the first absence day on a date in place of that calendar
            // day, so an absence shows instead of the planned day.
            var wrapper = new TaWorkHistoryWrapper
            {
                TaEmployee = new TaEmployeeDescriptor { EmployeeId = employee.ID, EmployeeFirstName = employee.FirstName, EmployeeLastName = employee.LastName, DaldefenId = employee.DaldefenID },
                DateRangeStart = from.Date, DateRangeEnd = to.Date, InputEmployeeCalendarDays = calendarDays, InputEmployeeAbsenceDays = absenceDays, InputEmployeeAbsenceHours = absenceHours,
                InputEmployeeCalendarDaysWithAbsences = calendarDays.Select(d => (DayBase)absenceDays.FirstOrDefault(a => a.Date.Date == d.Date.Date) ?? d).ToList()
            };
            // Overtime types are not among the types: a day type's overtime period names its own.
            var named = types.Concat((overtimes ?? new List<CalendarDayTypeOvertime>()).Where(o => o.AttendanceType != null).Select(o => ToPeriod(o.AttendanceType))).ToList();
            // Unknown codes show as the code itself, and as no colour in ColorOf. Overtime periods
            // are searched after the types, so a type with the same code wins.
            string NameOf(string code) => named.FirstOrDefault(t => t.Code == code)?.Name ?? code;
            int? ColorOf(string code) => named.FirstOrDefault(t => t.Code == code)?.Color;
            // Each engine day adds its per-code rows first and then its summary rows, in both
            // lists.
            foreach (var day in history.Days)
            {
                var date = day.WorkDay.DayDef.WorkDayDate.Date;
                var dateStr = date.ToString("yyyy-MM-dd");
                // The engine's events assigned to this work day feed the summary comment, the
                // details and the event rows.
                var dayEvents = history.WorkDaysEventsAssigneDictionary[day.WorkDay];
                // A missing entry or exit is null and formats as empty text in the comment.
                var firstEntry = dayEvents.FirstOrDefault(e => e.TaType.EventCode == EntryCode)?.EventDate;
                var lastExit = dayEvents.LastOrDefault(e => e.TaType.EventCode == ExitCode)?.EventDate;
                // Marks where this day's per-code rows start, so they can be copied into the
                // details after the summary is added.
                int typesFrom = wrapper.DaysListViewItems.Count;
                // Codes from both actual and calculated times are used; a code missing from one
                // dictionary gets a zero time.
                foreach (var code in day.TimeByCode.Keys.Union(day.CalcTimeByCode.Keys))
                {
                    day.TimeByCode.TryGetValue(code, out var time);
                    day.CalcTimeByCode.TryGetValue(code, out var calc);
                    wrapper.DaysListViewItems.Add(new TaDaysListItem { WorkDayDate = date, WorkDateStr = dateStr, Name = NameOf(code), TotalTime = Tv(time), CalculatedTimeDisplay = Tv(calc).ToString(), ItemColorCode = ColorOf(code) });
                    wrapper.TotalSumsItems.Add(new TaTotalSumsItem { WorkDayDate = date, WorkDateStr = dateStr, AttTypeName = NameOf(code), TotalTime = Tv(time), CalculatedTime = Tv(calc), ColorCode = ColorOf(code) });
                }
                var def = day.WorkDay.DayDef;
                // The summary's name shows the day type with its work hours, and its warning flag
                // is set when the engine listed errors for the day.
                var summary = new TaDaysListItem
                {
                    WorkDayDate = date, WorkDateStr = dateStr, IsSummary = true, ItemColorCode = def.ColorCode, TotalTime = Tv(day.Time), CalculatedTimeDisplay = Tv(day.CalcTime).ToString(),
                    Name = string.Format("{0} {1:HH:mm}-{2:HH:mm}", def.Name, def.StartWork, def.EndWork), IsWarning = day.WorkDay.ListStandardErrors.Count > 0,
                    Comment = string.Format("wejście {0:HH:mm}, wyjście {1:HH:mm}, nadgodziny {2}, noc {3}, spóźnienie {4}, wcześniejsze wyjście {5}",
                        firstEntry, lastExit, Tv(day.Overtimes), Tv(day.NightTime), Tv(day.Delay), Tv(day.EarlierExit))
                };
                wrapper.DaysListViewItems.Add(summary);
                wrapper.TotalSumsItems.Add(new TaTotalSumsItem { WorkDayDate = date, WorkDateStr = dateStr, IsSummary = true, AttTypeName = def.Name, TotalTime = Tv(day.Time), CalculatedTime = Tv(day.CalcTime),
                    SundaysHolidays = Tv(day.SunAndHolidays), NightHours = Tv(day.NightTime), Overtimes = Tv(day.Overtimes), ColorCode = def.ColorCode });
                // The day's details: its summary line, its attendance types' times, then its events at their times.
                wrapper.DaysDetailsItems.Add(new TaDaysDetailsItem
                {
                    WorkDayDate = date, WorkDateStr = dateStr, IsSummary = true, AttTypeName = summary.Name, TotalTime = summary.TotalTime, CalculatedTimeDisplay = summary.CalculatedTimeDisplay,
                    Comment = summary.Comment, ColorCode = def.ColorCode, IsWarning = summary.IsWarning
                });
                // The count leaves out the summary just appended. For example, with 10 rows before
                // the day, 3 code rows and a summary give 14; the range starts at 10 and takes 14
                // minus 10 minus 1, which is 3 rows.
                wrapper.DaysDetailsItems.AddRange(wrapper.DaysListViewItems.GetRange(typesFrom, wrapper.DaysListViewItems.Count - typesFrom - 1).Select(i => new TaDaysDetailsItem
                    { WorkDayDate = date, AttTypeName = i.Name, TotalTime = i.TotalTime, CalculatedTimeDisplay = i.CalculatedTimeDisplay, ColorCode = i.ItemColorCode }));
                // An event row is named after the first type beginning on its code and is marked
                // added when the source event is.
                wrapper.DaysDetailsItems.AddRange(dayEvents.Select(e => new TaDaysDetailsItem
                {
                    WorkDayDate = date, WorkDateStr = e.EventDate.ToString("HH:mm"), WorkTimeStr = e.EventDate.ToString("HH:mm"), EventId = e.EventID, EventName = e.TaType.EventName,
                    AttTypeName = types.FirstOrDefault(t => t.BeginEventCode == e.TaType.EventCode)?.Name, Added = events.Any(x => x.ID == e.EventID && x.IsAdded)
                }));
                // Missing exit is named as such; every other engine error code gets the
                // out-of-definition text.
                wrapper.DiscrepanciesItems.AddRange(day.WorkDay.ListStandardErrors.Select(err => new TaDiscrepancyItem
                {
                    WorkDayDate = date, WorkDateStr = dateStr, IsError = true, StatusCode = (int)err.ErrorCode,
                    Name = err.ErrorCode == TaErrorCode.MissingExitEvent ? "Brak wyjścia" : "Zdarzenia poza definicją dnia"
                }));
            }
            var sums = wrapper.BottomSumsItems;
            // The norm sums only work days' hour norms. Holidays and days off add nothing.
            sums.CalendarWorkHours = Tv(history.Days.Where(d => d.WorkDay.DayDef.WorkDayType == TaWorkDayType.WorkDay).Aggregate(TimeSpan.Zero, (s, d) => s + d.WorkDay.DayDef.WorkHoursNorm));
            sums.CalculatedTime = Tv(history.GetCalcTimePeriod());
            // Balance is calculated minus norm, in minutes. For example, a 9600 minute norm and
            // 9720 calculated minutes give 120.
            sums.Balance = new TimeValue(sums.CalculatedTime.TotalMinutes - sums.CalendarWorkHours.TotalMinutes);
            sums.LateEntries = Tv(history.GetDelays());
            sums.EarlyDepartures = Tv(history.GetEarlierExits());
            sums.SundaysAndHolidays = Tv(history.GetSunAndHolidays());
            sums.NightHours = Tv(history.GetNightTime());
            sums.Overtimes = Tv(history.GetOvertimesSum());
            // One total per code that appears on any day, with actual and calculated time over the
            // whole period.
            sums.AttendanceTypesSums = history.Days.SelectMany(d => d.TimeByCode.Keys.Union(d.CalcTimeByCode.Keys)).Distinct().Select(code => new TaAttendancePeriodSum
            {
                Code = code, AttendanceTypeName = NameOf(code), ColorCode = ColorOf(code),
                TotalTime = Tv(history.GetAttendanceSumTimePeriod(code)), CalculatedWorkTime = Tv(history.GetAttendanceSumCalcTimePeriod(code))
            }).ToList();
            return wrapper;
        }

        private static TimeValue Tv(TimeSpan time) => TimeValue.FromTimeSpan(time);

        /// <summary>
        /// A missing time gives DateTime.MinValue, which the engine fields take as unset; otherwise
        /// the result is the date plus the time of day.
        /// </summary>
        private static DateTime At(DateTime date, TimeValue time) => time == null ? DateTime.MinValue : date + time.ToTimeSpan();

        /// <summary>
        /// Absence types begin on code -1 and are marked as absences, while range types begin on
        /// their start event's code, or null when there is none. A missing colour becomes 0. Only
        /// range types can be breaks, and only absence types can be leave.
        /// </summary>
        private static TaAttendancePeriod ToPeriod(AttendanceTypeBase type) => type == null ? null : new TaAttendancePeriod
        {
            AttendanceTypeId = type.ID, Code = type.Code, Name = type.Name, Color = type.Color ?? 0, ToWorkTime = type.IncludeIntoWorkingHours,
            BeginEventCode = type is AbsenceType ? -1 : type.StartEventType?.Code, PeriodType = type is AbsenceType ? TaAttendancePeriodType.Absence : TaAttendancePeriodType.Normal,
            IsBreak = (type as RangeAttendanceType)?.IsBreake == true, Holiday = (type as AbsenceType)?.IsLeave == true
        };

        /// <summary>
        /// An end at or before the start moves to the next day. For example, 22:00 to 06:00 ends at
        /// 06:00 the next day, and equal times span a full day.
        /// </summary>
        private static TaAttendanceInterval Interval(EmployeeCalendarDay day, TaIntervalType kind, TimeValue from, TimeValue to, TaAttendancePeriod type) => new TaAttendanceInterval
        {
            AttType = kind, BeginInterval = At(day.Date.Date, from), EndInterval = At(day.Date.Date, to) <= At(day.Date.Date, from) ? At(day.Date.Date.AddDays(1), to) : At(day.Date.Date, to), AttendanceType = type
        };

        /// <summary>
        /// Builds the engine's definition of one day from its day type; the caller passes only days
        /// that have a day type.
        /// </summary>
        private static TaCalendarWorkDayDef ToDayDef(EmployeeCalendarDay day, IEnumerable<TaAttendanceInterval> breaks, IEnumerable<TaAttendanceInterval> overtimes, Func<int?, TaAttendancePeriod> typeOf)
        {
            var t = day.CalendarDayType;
            var date = day.Date.Date;
            // A day type without work time gets an empty one, so its hours are unset and its norm
            // is zero.
            var work = t.WorkTime ?? new CalendarDayTypeWorkTime();
            // The holiday flag or a holiday kind gives a holiday, a work kind gives a work day,
            // and any other kind gives a day off. The work time type indexes four kinds, and
            // values of 3 and above all map to shift; for example, 5 gives shift.
            var kind = (CalendarDayType.CalendarDayTypeEnum)t.Type;
            // A correction replaces the day definition's bounds; otherwise they are the type's
            // times on the date shifted by its offsets. Non-fixed work with a daily limit takes
            // the limit as its norm. Otherwise the norm is the span from start to end wrapped to
            // one day: 22:00 to 06:00 gives ((360 minus 1320) mod 1440 plus 1440) mod 1440, which
            // is 480 minutes. Disabled thresholds and night hours are MinValue, and the shift
            // count is kept only for shift work.
            return new TaCalendarWorkDayDef
            {
                WorkDayDate = date, DayDefinitionId = t.ID, Code = t.Code, Name = t.Name, ColorCode = t.Color,
                WorkDayType = day.IsHoliday || kind == CalendarDayType.CalendarDayTypeEnum.Holiday ? TaWorkDayType.Holiday : kind == CalendarDayType.CalendarDayTypeEnum.Work ? TaWorkDayType.WorkDay : TaWorkDayType.DayOff,
                WorkingTimeType = new[] { TaWorkingTimeType.Fixed, TaWorkingTimeType.NonStandard, TaWorkingTimeType.Flexible, TaWorkingTimeType.Shift }[Math.Min(work.Type, (byte)3)],
                DayDefBegin = day.CorrectedDayDefBegin ?? At(date.AddDays(t.DayDefBeginOffset), t.DayDefBegin), DayDefEnd = day.CorrectedDayDefEnd ?? At(date.AddDays(t.DayDefEndOffset), t.DayDefEnd),
                StartWork = At(DummyDate, work.From), EndWork = At(DummyDate, work.To),
                WorkHoursNorm = (work.Type == (byte)WorkTimeType.Fixed ? null : work.DailyHoursLimit?.ToTimeSpan()) ?? (work.From != null && work.To != null ? TimeSpan.FromMinutes(((work.To.TotalMinutes - work.From.TotalMinutes) % 1440 + 1440) % 1440) : TimeSpan.Zero),
                NumberOfShifts = work.Type == (byte)WorkTimeType.Shifts ? work.ShiftNumber : 0, BegFirstShiftDate = At(date, work.FirstShiftStartTime),
                OvertimeCalcType = t.OvertimeCalcType,
                NightTimeBegin = t.MarkAsNightHours ? At(DummyDate, t.NightHoursRange?.From) : DateTime.MinValue,
                NightTimeEnd = t.MarkAsNightHours ? At(DummyDate, t.NightHoursRange?.To) : DateTime.MinValue,
                NightTimeOvertime = typeOf(t.NightHoursAttendanceTypeID),
                BeginWorkPrecisionEnabled = t.StartWorkRounding, BeginWorkPrecision = t.CountStartEvery, EndWorkPrecisionEnabled = t.EndWorkRounding, EndWorkPrecision = t.CountEndEvery,
                CalcTimePrecisionEnabled = t.CalcTimeRound, CalcTimePrecision = t.CalcTimeRoundCountEvery, CalcTimeMargin = t.CalcTimeRoundMargin,
                EarlierEntryTime = t.IncludeEarlyStay ? At(DummyDate, t.EarlyStayBeforeTime) : DateTime.MinValue,
                LaterExitTime = t.IncludeLateStay ? At(DummyDate, t.LateStayUntilTime) : DateTime.MinValue,
                DelayAfterTime = t.MarkAsLateArrival ? At(DummyDate, t.LateArrivalAfterTime) : DateTime.MinValue,
                EarlierExitBeforeTime = t.MarkAsEarlyDeparture ? At(DummyDate, t.EarlyDepartureBeforeTime) : DateTime.MinValue,
                SundayAndHolidayEnabled = t.MarkAsSundayAndHoliday,
                SundayAndHolidayStartTime = t.SundayAndHolidayRange?.From?.ToTimeSpan() ?? TimeSpan.Zero, SundayAndHolidayEndTime = t.SundayAndHolidayRange?.To?.ToTimeSpan() ?? TimeSpan.Zero,
                MoveEntry = t.MoveFirstEntry, MoveEntryTime = TimeSpan.FromMinutes(t.MoveFirstEntryMinutes), MoveEntryAttendancePeriod = typeOf(t.MoveFirstEntryAttendanceTypeID),
                MoveExit = t.MoveLastExit, MoveExitTime = TimeSpan.FromMinutes(t.MoveLastExitMinutes), MoveExitAttendancePeriod = typeOf(t.MoveLastExitAttendanceTypeID),
                SkipIntermediateEvents = t.SkipIntermediateEvents,
                Breaks = breaks.ToList(), Overtimes = overtimes.ToList(), Shifts = new List<TaManualShift>(),
                ListNormativeMinConstraints = new List<TaConstraint>(), ListNormativeMaxConstraints = new List<TaConstraint>()
            };
        }
    }
}
