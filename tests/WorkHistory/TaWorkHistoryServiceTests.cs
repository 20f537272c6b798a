/*
 * Calculates work history with TaWorkHistoryService straight from in-memory employees, calendar
 * days, events, attendance types and absence days, with no database or views involved. The shared
 * 8 to 16 day type and the single day of 2 March 2026 serve most tests. Each test checks a figure
 * the absence and event screens read from the result: day rows, detail rows, total and bottom
 * sums, and discrepancies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Daldefen.Application.Services.CalculationEngine.DrataraTaCalculationEngine;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using NUnit.Framework;

namespace Daldefen.Tests.WorkHistory;

/// <summary>
/// The program's work history through the engine, from in-memory domain objects, and what the
/// screens of absences and events rely on in it.
/// </summary>
[TestFixture]
public class TaWorkHistoryServiceTests
{
    /// <summary>
    /// A fixed day from 8:00 to 16:00 inside a day definition of 5:00 to 20:00; events outside the
    /// definition fall outside the day.
    /// </summary>
    static readonly CalendarDayType Type = new()
    {
        ID = 1, Name = "Dzień 8-16", DayDefBegin = TimeValue.FromTime(5, 0), DayDefEnd = TimeValue.FromTime(20, 0),
        WorkTime = new CalendarDayTypeWorkTime { From = TimeValue.FromTime(8, 0), To = TimeValue.FromTime(16, 0) }
    };

    static readonly DateTime Day = new(2026, 3, 2);

    static readonly List<EmployeeCalendarDay> Days = new() { new EmployeeCalendarDay { Date = Day, CalendarDayType = Type } };

    [Test]
    public void FixedDayCountsItsHoursAndADayWithoutExitIsADiscrepancy()
    {
        var days = new[] { 7, 8 }.Select(d => new EmployeeCalendarDay { Date = new DateTime(2024, 5, d), CalendarDayType = Type }).ToList();
        // Only the second event gets code 16. The expected comment lists 07:55 and 16:10 as the
        // day's two events, and 8 May has only its 07:58 event.
        var events = new[] { new DateTime(2024, 5, 7, 7, 55, 0), new DateTime(2024, 5, 7, 16, 10, 0), new DateTime(2024, 5, 8, 7, 58, 0) }
            .Select((t, i) => new EventLogEntry { ID = i + 1, LoggedOn = t, EventTypeCode = i == 1 ? 16 : 0 }).ToList();

        var history = new TaWorkHistoryService().Calculate(new Employee { ID = 1 }, days[0].Date, days[1].Date, days, events);

        var row = history.DaysListViewItems.Single(r => r.IsSummary && r.WorkDayDate == days[0].Date);
        // The calculated time is the fixed 8 hours, although the presence from 07:55 to 16:10 was
        // 8 h 15 min, the 495 minutes of the total.
        Assert.AreEqual("08:00", row.CalculatedTimeDisplay);
        Assert.AreEqual(495, row.TotalTime.TotalMinutes);
        StringAssert.Contains("wejście 07:55, wyjście 16:10", row.Comment);
        Assert.AreEqual(row.CalculatedTimeDisplay, history.TotalSumsItems.Single(r => r.IsSummary && r.WorkDayDate == days[0].Date).CalculatedTime.ToString());
        // 960 minutes is the calendar's 480 for each of the two days.
        Assert.AreEqual(960, history.BottomSumsItems.CalendarWorkHours.TotalMinutes);
        // The bottom calculated sum must equal the sum of the day summary rows, parsed back from
        // their display text.
        Assert.AreEqual(history.DaysListViewItems.Where(r => r.IsSummary).Sum(r => TimeSpan.Parse(r.CalculatedTimeDisplay).TotalMinutes), history.BottomSumsItems.CalculatedTime.TotalMinutes);
        Assert.IsFalse(history.DayHasAnyError(days[0].Date));
        // 8 May has an entry and no exit, so it carries the only discrepancy.
        Assert.IsTrue(history.DayHasAnyError(days[1].Date));
        Assert.AreEqual("Brak wyjścia", history.DiscrepanciesItems.Single().Name);
        var details = history.DaysDetailsItems.Where(r => r.WorkDayDate == days[0].Date).ToList();
        Assert.That((details[0].IsSummary, details[0].WorkDateStr, details[0].CalculatedTimeDisplay), Is.EqualTo((true, "2024-05-07", "08:00")), "the day details open with the day's summary line");
        // Event detail rows show the event's time in the date column.
        Assert.That(details.Where(r => r.EventId != null).Select(r => r.WorkDateStr), Is.EqualTo(new[] { "07:55", "16:10" }));
    }

    [Test]
    public void AnAbsenceCountsAsItsAbsenceTypeEvenWhenARangeTypeHasTheSameId()
    {
        // Both types have ID 1, so the absence must be matched by its kind as well as by its ID.
        var types = new List<AttendanceTypeBase> { new RangeAttendanceType { ID = 1, Code = "PS", Name = "Przerwa" }, new AbsenceType { ID = 1, Code = "UW", Name = "Urlop", IncludeIntoWorkingHours = true } };

        var history = new TaWorkHistoryService().Calculate(new Employee { ID = 1 }, Day, Day, Days, new List<EventLogEntry>(), types,
            absenceDays: new List<EmployeeAbsenceDay> { new() { Date = Day, AbsenceTypeID = 1 } });

        Assert.That(history.TotalSumsItems.Where(r => !r.IsSummary).Select(r => r.AttTypeName), Is.EqualTo(new[] { "Urlop" }));
    }

    [Test]
    public void ARejectedEventDoesNotCount()
    {
        // 475 and 1090 minutes after midnight are 07:55 and 18:10. The exit is rejected, so the
        // day is left with only an entry.
        var events = new[] { (475, 0, AcceptanceStatusType.None), (1090, 16, AcceptanceStatusType.Rejected) }
            .Select((e, i) => new EventLogEntry { ID = i + 1, LoggedOn = Day.AddMinutes(e.Item1), EventTypeCode = e.Item2, AcceptanceStatus = (int)e.Item3 }).ToList();

        var history = new TaWorkHistoryService().Calculate(new Employee { ID = 1 }, Day, Day, Days, events);

        Assert.That(history.DiscrepanciesItems.Select(d => d.Name), Is.EqualTo(new[] { "Brak wyjścia" }));
    }

    [Test]
    public void AFixedDayExpectsItsHoursWhateverDailyLimitTheAddDialogStored()
    {
        var type = new CalendarDayType { ID = 2, DayDefBegin = TimeValue.FromTime(5, 0), DayDefEnd = TimeValue.FromTime(19, 0),
            WorkTime = new CalendarDayTypeWorkTime { From = TimeValue.FromTime(7, 0), To = TimeValue.FromTime(15, 0), DailyHoursLimit = new TimeValue(320) } };

        var history = new TaWorkHistoryService().Calculate(new Employee { ID = 1 }, Day, Day, new List<EmployeeCalendarDay> { new() { Date = Day, CalendarDayType = type } }, new List<EventLogEntry>());

        Assert.AreEqual(480, history.BottomSumsItems.CalendarWorkHours.TotalMinutes);
    }
}
