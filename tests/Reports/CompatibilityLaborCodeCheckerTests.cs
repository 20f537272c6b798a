/*
 * Drives the labor-code rest report through its presenter and real view over a fresh database. The
 * test adds employees, entry and exit events and one night calendar through the server proxy. For
 * each date range it sets DateFrom and DateTo on the view, calls OnRefreshCommand and reads the
 * breach rows back from DataSource. Every step shares one database and presenter, so each later
 * range also sees the employees added before it.
 */
using System;
using System.Linq;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Services.Report;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard;
using NUnit.Framework;

namespace Daldefen.Tests.Reports;

/// <summary>
/// "Zgodność z Kodeksem pracy" over Kowalska Anna, in 8:00 and out 16:00 each day from 2 to 13 March 2026
/// but out at 22:00 on the 3rd and in 6:00-14:00 on the 4th, and never on the 14th and 15th; Nocny Jan on two nights in May, Ewert Ewa on the same without a calendar.
/// </summary>
public class CompatibilityLaborCodeCheckerTests
{
    [Test]
    public void WykonajListsTheRestBreachesWithTheirArticlesOrSaysThereAreNone()
    {
        var sc = TestApp.Start("daldefen_i40_laborcode");
        var px = sc.GetService<IServerProxy>();
        int employee = px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "1", FirstName = "Anna", LastName = "Kowalska" });
        // Event types are looked up by code: 0 for the entries and 16 for the exits the summary
        // lists.
        var types = px.GetService<IEventTypeProxyService>().GetAll();
        for (int day = 2; day <= 13; day++)
            foreach (var (hour, code) in new[] { (day == 4 ? 6 : 8, 0), (day == 3 ? 22 : day == 4 ? 14 : 16, 16) })
                px.GetService<IEventLogEntryProxyService>().Add(new EventLogEntry { EmployeeID = employee, LoggedOn = new DateTime(2026, 3, day, hour, 0, 0), EventTypeID = types.Single(t => t.Code == code).ID });
        var view = new CompatibilityLaborCodeCheckerView();
        dynamic presenter = TestApp.Open(TestApp.RegisterPresenters(sc).CreatePresenterInstance<ICompatibilityLaborCodeCheckerPresenter>(), view);

        (view.DateFrom, view.DateTo) = (new DateTime(2026, 3, 2), new DateTime(2026, 3, 8));
        presenter.OnRefreshCommand();
        var rows = ((System.Collections.IEnumerable)view.DataSource).Cast<LaborCodeBreachRow>().Select(r => (r.EmployeeDisplayName, r.Date.Day, r.Rule, r.Description));
        // Daily: the exit at 22:00 on the 3rd and the entry at 6:00 on the 4th leave 8 hours,
        // under 11, in the doba from the 3rd's 8:00 entry. Weekly: the longest gap in 2–8 March
        // runs from 14:00 on the 4th to 8:00 on the 5th, 18 hours, under 35, and that row is dated
        // the week's first day.
        Assert.That(rows, Is.EqualTo(new[]
        {
            ("Kowalska Anna", 2, "art. 133 § 1 Kodeksu pracy", "Odpoczynek 18:00 w tygodniu 02.03-08.03 (min. 35:00)"),
            ("Kowalska Anna", 3, "art. 132 § 1 Kodeksu pracy", "Odpoczynek 8:00 w dobie od 08:00 (min. 11:00)")
        }));

        // Over the 3rd alone its doba still ends at 6:00 on the 4th.
        (view.DateFrom, view.DateTo) = (new DateTime(2026, 3, 3), new DateTime(2026, 3, 3));
        // Over this single day only the daily row remains; the weekly one is gone.
        presenter.OnRefreshCommand();
        Assert.That(((System.Collections.IEnumerable)view.DataSource).Cast<LaborCodeBreachRow>().Select(r => r.Description), Is.EqualTo(new[] { "Odpoczynek 8:00 w dobie od 08:00 (min. 11:00)" }));

        (view.DateFrom, view.DateTo) = (new DateTime(2026, 3, 9), new DateTime(2026, 3, 15));
        presenter.OnRefreshCommand();
        // In 9–15 March every daily gap is 16 hours, and the last exit, at 16:00 on the 13th,
        // leaves the weekend free, so the list is empty and the label says why.
        Assert.That(((System.Collections.IEnumerable)view.DataSource).Cast<object>(), Is.Empty);
        Assert.That((string)TestApp.Find(view, "lblError").Text, Is.EqualTo("Brak naruszeń przepisów o odpoczynku w wybranym okresie."));

        // Nocny Jan works nights (days from 18:00 to 12:00 the next day): each night is the day it began, as the work history has it.
        int night = px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "2", FirstName = "Jan", LastName = "Nocny" });
        // The day runs from 18:00 to 12:00 the next day (offset 1), with work from 20:00 to 8:00;
        // Range(4, 2) makes calendar days of the 4th and 5th.
        int type = px.GetService<ICalendarDayTypeProxyService>().Add(new CalendarDayType { Name = "Noc", DayDefBegin = TimeValue.FromTime(18, 0), DayDefEnd = TimeValue.FromTime(12, 0),
            DayDefEndOffset = 1, WorkTime = new CalendarDayTypeWorkTime { From = TimeValue.FromTime(20, 0), To = TimeValue.FromTime(8, 0) } });
        var calendar = new Calendar { Name = "N", Year = 2026, NumberOfYears = 1 };
        calendar.CalendarDays.AddRange(Enumerable.Range(4, 2).Select(d => new CalendarDay { Date = new DateTime(2026, 5, d), CalendarDayTypeID = type }));
        px.GetService<IEmployeeCalendarProxyService>().Add(new EmployeeCalendar { EmployeeID = night, CalendarID = px.GetService<ICalendarProxyService>().Add(calendar), Year = 2026 });
        foreach (var (time, code) in new[] { (new DateTime(2026, 5, 4, 20, 0, 0), 0), (new DateTime(2026, 5, 5, 8, 0, 0), 16), (new DateTime(2026, 5, 5, 18, 0, 0), 0), (new DateTime(2026, 5, 6, 6, 0, 0), 16) })
            px.GetService<IEventLogEntryProxyService>().Add(new EventLogEntry { EmployeeID = night, LoggedOn = time, EventTypeID = types.Single(t => t.Code == code).ID });
        (view.DateFrom, view.DateTo) = (new DateTime(2026, 5, 4), new DateTime(2026, 5, 5));
        presenter.OnRefreshCommand();
        // The exit at 8:00 and the entry at 18:00 on the 5th leave 10 hours, under 11; the doba
        // starts at the 20:00 entry on the 4th, so the row is dated the 4th.
        Assert.That(((System.Collections.IEnumerable)view.DataSource).Cast<LaborCodeBreachRow>().Select(r => (r.EmployeeDisplayName, r.Date.Day, r.Rule, r.Description)),
            Is.EqualTo(new[] { ("Nocny Jan", 4, "art. 132 § 1 Kodeksu pracy", "Odpoczynek 10:00 w dobie od 20:00 (min. 11:00)") }));

        // Ewert Ewa works the same nights without a calendar; over the 4th alone the doba runs into the night from the 5th.
        int loose = px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "3", FirstName = "Ewa", LastName = "Ewert" });
        // ToList takes Jan's four entries before Ewa's copies are added.
        foreach (var e in px.GetService<IEventLogEntryProxyService>().GetAll().Where(e => e.EmployeeID == night).ToList())
            px.GetService<IEventLogEntryProxyService>().Add(new EventLogEntry { EmployeeID = loose, LoggedOn = e.LoggedOn, EventTypeID = e.EventTypeID });
        (view.DateFrom, view.DateTo) = (new DateTime(2026, 5, 4), new DateTime(2026, 5, 4));
        presenter.OnRefreshCommand();
        // Without a calendar, Ewa's doba runs from 20:00 on the 4th to 20:00 on the 5th, so the
        // 18:00 entry on the 5th falls inside it and gives the same 10-hour row; the expected
        // order lists Ewert Ewa before Nocny Jan.
        Assert.That(((System.Collections.IEnumerable)view.DataSource).Cast<LaborCodeBreachRow>().Select(r => (r.EmployeeDisplayName, r.Date.Day, r.Description)), Is.EqualTo(new[]
            { ("Ewert Ewa", 4, "Odpoczynek 10:00 w dobie od 20:00 (min. 11:00)"), ("Nocny Jan", 4, "Odpoczynek 10:00 w dobie od 20:00 (min. 11:00)") }));
    }
}
