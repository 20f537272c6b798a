using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Daldefen.Application.Services.CalculationEngine.DrataraTaCalculationEngine;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using NUnit.Framework;
using static Daldefen.Tests.AbsencesAndOvertimes.WorkDaySeed;

namespace Daldefen.Tests.AbsencesAndOvertimes;

/// <summary>What the screens of absences and events rely on in the work history.</summary>
public class WorkHistoryRulesTests
{
    static readonly CalendarDayType Type = new()
    {
        ID = 1, Name = "8-16", DayDefBegin = TimeValue.FromTime(5, 0), DayDefEnd = TimeValue.FromTime(23, 0),
        WorkTime = new CalendarDayTypeWorkTime { From = TimeValue.FromTime(8, 0), To = TimeValue.FromTime(16, 0) }
    };

    static readonly List<EmployeeCalendarDay> Days = new() { new EmployeeCalendarDay { Date = Day, CalendarDayType = Type } };

    [Test]
    public void AnAbsenceCountsAsItsAbsenceTypeEvenWhenARangeTypeHasTheSameId()
    {
        var types = new List<AttendanceTypeBase> { new RangeAttendanceType { ID = 1, Code = "PS", Name = "Przerwa" }, new AbsenceType { ID = 1, Code = "UW", Name = "Urlop", IncludeIntoWorkingHours = true } };

        var history = new TaWorkHistoryService().Calculate(new Employee { ID = 1 }, Day, Day, Days, new List<EventLogEntry>(), types,
            absenceDays: new List<EmployeeAbsenceDay> { new() { Date = Day, AbsenceTypeID = 1 } });

        Assert.That(history.TotalSumsItems.Where(r => !r.IsSummary).Select(r => r.AttTypeName), Is.EqualTo(new[] { "Urlop" }));
    }

    [Test]
    public void ARejectedEventDoesNotCount()
    {
        var events = new[] { (475, 0, AcceptanceStatusType.None), (1090, 16, AcceptanceStatusType.Rejected) }
            .Select((e, i) => new EventLogEntry { ID = i + 1, LoggedOn = Day.AddMinutes(e.Item1), EventTypeCode = e.Item2, AcceptanceStatus = (int)e.Item3 }).ToList();

        var history = new TaWorkHistoryService().Calculate(new Employee { ID = 1 }, Day, Day, Days, events);

        Assert.That(history.DiscrepanciesItems.Select(d => d.Name), Is.EqualTo(new[] { "Brak wyjścia" }));
    }
}
