/*
 * Checks that the calendar list and the absence type list refuse to delete a row that other rows
 * refer to, and show an error label on the list view instead. A calendar gets one day, and an
 * employee calendar links an employee to it. The first delete must fail and keep that day, and
 * after the employee is deleted the same command removes the calendar. The same refusal is then
 * checked for an absence type that an absence refers to.
 */
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.AbsenceType;
using Dratara.Daldefen.Application.Presenters.StandardView.Calendar;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;

namespace Daldefen.Tests.WorkCalendars;

/// <summary>The calendar and absence type lists with their real views: what employees use is not deleted, with its days kept.</summary>
public class CalendarDeleteTests
{
    [Test]
    public void CalendarAnEmployeeUsesIsNotDeleted_NorAnAbsenceTypeAbsencesUse()
    {
        var sc = TestApp.Start("daldefen_i34_calendars", new Loader());
        var px = sc.GetService<IServerProxy>();
        var pm = TestApp.RegisterPresenters(sc);
        var calendars = px.GetService<ICalendarProxyService>();
        int c = calendars.Add(new Calendar { Name = "A", Year = 2026, NumberOfYears = 1, CalendarDays = { new CalendarDay { Date = new System.DateTime(2026, 12, 14) } } });
        var ewa = new Employee { DaldefenID = "2", FirstName = "Ewa", LastName = "Kowalska" };
        px.GetService<IEmployeeProxyService>().Add(ewa);
        px.GetService<IEmployeeCalendarProxyService>().Add(new EmployeeCalendar { EmployeeID = ewa.ID, CalendarID = c, Year = 2026 });
        var list = TestApp.Open((CalendarListViewPresenter)pm.CreatePresenterInstance<ICalendarListViewPresenter>(), new CalendarListView());
        list.RefreshView();

        // No row is picked here, so the command acts on the row the refreshed list selects; the
        // later null check holds only if that row is calendar c.
        list.OnDeleteCommand();
        Assert.That(calendars.GetById(c).CalendarDays, Has.Count.EqualTo(1), "the refused calendar keeps its days");
        Assert.That(TestApp.Find(list.View, "lblError").Text, Is.EqualTo("Obiektu nie można usunąć, ponieważ są z nim powiązane inne obiekty."));

        // Once its only employee is deleted, the calendar goes with its days.
        px.GetService<IEmployeeProxyService>().Delete(ewa, false, true);
        list.OnDeleteCommand();
        Assert.That(calendars.GetById(c), Is.Null);

        // An absence of the first listed type keeps the type.
        px.GetService<IEmployeeAbsenceProxyService>().Add(new EmployeeAbsence { EmployeeID = ewa.ID, AbsenceTypeID = 1, DateFrom = new System.DateTime(2026, 12, 15), DateTo = new System.DateTime(2026, 12, 15) });
        var types = TestApp.Open((AbsenceTypeListViewPresenter)pm.CreatePresenterInstance<IAbsenceTypeListViewPresenter>(), new AbsenceTypeListView());
        types.RefreshView();
        // The absence added above refers to type 1, which the refreshed list is expected to
        // select.
        types.OnDeleteCommand();
        Assert.That(px.GetService<IAbsenceTypeProxyService>().GetById(1), Is.Not.Null);
        Assert.That(TestApp.Find(types.View, "lblError").Text, Is.EqualTo("Obiektu nie można usunąć, ponieważ są z nim powiązane inne obiekty."));
    }

    /// <summary>
    /// Adds nothing to TestViewLoader and relies on its behaviour as it stands.
    /// </summary>
    class Loader : TestViewLoader
    {
    }
}
