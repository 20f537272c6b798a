/*
 * Checks the report that lists gaps in an employee's event log, once on screen and once as an
 * automatic CSV report. A single fixture-wide setup builds the employee, a calendar for 2 to 6
 * March 2026, the events and the absence. Both tests read the same data and expect the same gap
 * rows, which Gaps holds as day|description pairs. The automatic test runs the scheduler over a
 * short window and reads the file and the log entry it leaves.
 */
using System;
using System.IO;
using System.Linq;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView.CompleteCheckerOfEventLog.Presenter;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Services.Report;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.CompleteCheckerOfEventLog;
using NUnit.Framework;

namespace Daldefen.Tests.Reports;

/// <summary>
/// The event log's completeness check over employee 7 (Lis Ewa), with an 8-16 calendar from 2 to 6 March 2026:
/// in 7:55 and out 16:10 on the 2nd, in 8:00 and no exit on the 3rd, out 16:00 and no entry on the 4th,
/// nothing on the 5th, a whole-day absence on the 6th and in 19:00 there, out 3:00 on the 7th; in 8:00 and no exit on the 9th, which the calendar
/// doesn't cover, nor the night from 20:00 on the 10th to 8:00 on the 11th.
/// </summary>
[TestFixture]
public class CompleteCheckerOfEventLogTests
{
    ServiceContainer _sc;
    IServerProxy _px;

    /// <summary>
    /// One entry per gap, ordered by date. The 2nd is complete, and the 6th is covered by its
    /// absence with its night shift not flagged. Nothing is listed for the 7th, 10th or 11th, but
    /// the 9th is, although the calendar does not cover it.
    /// </summary>
    static readonly string[] Gaps = { "3|Wejście 08:00 bez wyjścia", "4|Wyjście 16:00 bez wejścia", "5|Dzień pracy bez zdarzeń i nieobecności", "9|Wejście 08:00 bez wyjścia" };

    [OneTimeSetUp]
    public void CreateEmployeeWithCalendarEventsAndAbsence()
    {
        _sc = TestApp.Start("daldefen_i40a_complete");
        _px = _sc.GetService<IServerProxy>();
        int employeeId = _px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "7", FirstName = "Ewa", LastName = "Lis" });
        // Days of this type run from 5:00 to 20:00, with work from 8:00 to 16:00. The 19:00 entry
        // on the 6th falls inside that day; the 3:00 exit on the 7th falls before 5:00.
        int typeId = _px.GetService<ICalendarDayTypeProxyService>().Add(new CalendarDayType
            { Name = "8-16", DayDefBegin = TimeValue.FromTime(5, 0), DayDefEnd = TimeValue.FromTime(20, 0), WorkTime = new CalendarDayTypeWorkTime { From = TimeValue.FromTime(8, 0), To = TimeValue.FromTime(16, 0) } });
        var calendar = new Calendar { Name = "K", Year = 2026, NumberOfYears = 1 };
        // Range(2, 5) yields 2, 3, 4, 5 and 6, so the calendar covers 2 to 6 March only.
        calendar.CalendarDays.AddRange(Enumerable.Range(2, 5).Select(d => new CalendarDay { Date = new DateTime(2026, 3, d), CalendarDayTypeID = typeId }));
        _px.GetService<IEmployeeCalendarProxyService>().Add(new EmployeeCalendar { EmployeeID = employeeId, CalendarID = _px.GetService<ICalendarProxyService>().Add(calendar), Year = 2026 });
        var types = _px.GetService<IEventTypeProxyService>().GetAll();
        // Code 0 is used for each in and 16 for each out, matching the summary. The 9 March entry
        // is added before the 6th, yet Gaps lists it last, so the rows come out ordered by date
        // rather than by insertion.
        foreach (var (time, code) in new[] { (new DateTime(2026, 3, 2, 7, 55, 0), 0), (new DateTime(2026, 3, 2, 16, 10, 0), 16), (new DateTime(2026, 3, 3, 8, 0, 0), 0), (new DateTime(2026, 3, 4, 16, 0, 0), 16), (new DateTime(2026, 3, 9, 8, 0, 0), 0),
            (new DateTime(2026, 3, 6, 19, 0, 0), 0), (new DateTime(2026, 3, 7, 3, 0, 0), 16), (new DateTime(2026, 3, 10, 20, 0, 0), 0), (new DateTime(2026, 3, 11, 8, 0, 0), 16) })
            _px.GetService<IEventLogEntryProxyService>().Add(new EventLogEntry { EmployeeID = employeeId, LoggedOn = time, EventTypeID = types.Single(t => t.Code == code).ID });
        // Single fails unless the database holds exactly one absence type coded UW.
        int leave = _px.GetService<IAbsenceTypeProxyService>().GetAll().Single(t => t.Code == "UW").ID;
        // A one-day absence: DateFrom equals DateTo.
        _px.GetService<IEmployeeAbsenceProxyService>().Add(new EmployeeAbsence { EmployeeID = employeeId, AbsenceTypeID = leave, DateFrom = new DateTime(2026, 3, 6), DateTo = new DateTime(2026, 3, 6) });
    }

    [Test]
    public void WykonajListsWhatLeavesTheLogIncompleteOrSaysItIsComplete()
    {
        var view = new CompleteCheckerOfEventLogView();
        TestApp.Open(CompleteCheckerOfEventLogPresenter.PresenterCreatorCallback(_sc, null), view);
        (view.DateFrom, view.DateTo) = (new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
        // Clicks the toolbar's refresh button, which runs the check over the dates set on the
        // view.
        TestApp.Find(view, "ListControlToolbar").btnRefresh.PerformClick();
        var rows = ((System.Collections.IEnumerable)view.DataSource).Cast<ReportDayRow>();
        Assert.That(rows.Select(r => r.Date.Day + "|" + r.Description), Is.EqualTo(Gaps));
        // Every row carries the employee's display name, last name first.
        Assert.That(rows.Select(r => r.EmployeeDisplayName).Distinct(), Is.EqualTo(new[] { "Lis Ewa" }));

        (view.DateFrom, view.DateTo) = (new DateTime(2026, 3, 2), new DateTime(2026, 3, 2));
        // 2 March alone has no gap, so the grid is empty and the label reports the period as
        // complete.
        TestApp.Find(view, "ListControlToolbar").btnRefresh.PerformClick();
        Assert.That(((System.Collections.IEnumerable)view.DataSource).Cast<object>(), Is.Empty);
        Assert.That((string)TestApp.Find(view, "lblError").Text, Is.EqualTo("Rejestr zdarzeń jest kompletny w wybranym okresie."));
    }

    [Test]
    public void AutomaticReportWritesTheRowsOfItsPeriodAndItsLogLine()
    {
        var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "i40a_complete")).FullName;
        // Clears files left by earlier runs, so the fixed file name read below comes from this
        // run.
        foreach (var old in Directory.GetFiles(folder))
            File.Delete(old);
        var reports = _px.GetService<IReportAutomaticProxyService>();
        // TimeRangeType 4 reports the previous calendar month, as the log line below shows for a
        // run on 1 April. DataTransferType 2 writes the file into NetworkPath.
        int id = reports.Add(new ReportAutomatic { Name = "Kompletność", Type = 5, ExecutionDateType = 1, ExecutionTime = new DateTime(2026, 1, 1, 6, 0, 0), TimeRangeType = 4, FileFormat = 1, DataTransferType = 2, NetworkPath = folder });

        // The window ends at 6:00 on 1 April, the report's execution time, so the report is due in
        // this call.
        new ReportAutomaticScheduler(_px).Check(new DateTime(2026, 4, 1, 5, 59, 30), new DateTime(2026, 4, 1, 6, 0, 0));

        // The file is named after the report and the run time, as Name_yyyyMMdd_HHmm.csv.
        var lines = File.ReadAllLines(Path.Combine(folder, "Kompletność_20260401_0600.csv"));
        Assert.That(lines[0], Is.EqualTo("EmployeeID;EmployeeDisplayName;GroupName;Date;EntryTime;ExitTime;WorkTime;Description"));
        // Column 3 is Date and column 7 is Description. Substring(8) drops the first eight
        // characters, so a date written as 2026-03-03 yields 03, which parses to 3.
        Assert.That(lines.Skip(1).Select(l => l.Split(';')).Select(c => int.Parse(c[3].Substring(8)) + "|" + c[7]), Is.EqualTo(Gaps));
        var log = _px.GetService<ILongRunningTaskLogProxyService>().GetAll().Single(l => l.ReportAutomaticID == id);
        // The log message names the report, the period from 1 to 31 March and the path written.
        Assert.That((log.Type, log.Message), Is.EqualTo((ReportAutomaticRunner.LogInformation, "Raport \"Kompletność\" (01.03.2026 00:00 - 31.03.2026 00:00): " + Path.Combine(folder, "Kompletność_20260401_0600.csv"))));
    }
}
