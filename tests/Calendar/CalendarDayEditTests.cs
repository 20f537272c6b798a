/*
 * Runs the calendar day edit dialog against a fresh database. The test adds a calendar and a day
 * type and opens the dialog. The loader, called when the dialog opens, checks the scroll area,
 * selects Monday to Friday, picks the day type, presses OK and records the result. The test then
 * reads the stored days back.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Presenters.StandardView.CalendarDay;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;

namespace Daldefen.Tests.Calendars;

public class CalendarDayEditTests
{
    [Test]
    public void OkStoresTheSelectedDaysWithTheChosenType()
    {
        var ld = new Loader();
        var sc = TestApp.Start("daldefen_calday", ld);
        var px = sc.GetService<IServerProxy>();
        int id = px.GetService<ICalendarProxyService>().Add(new Calendar { Name = "K", Year = 2026, NumberOfYears = 1 });
        // The type ID goes onto the loader before the dialog opens, because the loader writes it
        // into the lookup.
        ld.TypeId = px.GetService<ICalendarDayTypeProxyService>().Add(new CalendarDayType { Name = "8-16" });
        CalendarDayEditViewPresenter.PresenterCreatorCallback(sc, id.ToString()).ShowDialog(null);

        Assert.That(ld.Result, Is.EqualTo(EditViewDialogResult.Success));
        // 2026 starts and ends on a Thursday: 52 full weeks plus one extra Thursday gives 52 × 5 +
        // 1 = 261 weekdays. (int)DayOfWeek % 6 is 0 only for Sunday (0) and Saturday (6).
        Assert.That(px.GetService<ICalendarProxyService>().GetById(id).CalendarDays, Has.Count.EqualTo(261)
            .And.All.Matches<CalendarDay>(d => d.Date.Year == 2026 && (int)d.Date.DayOfWeek % 6 > 0 && d.CalendarDayType.Name == "8-16"));
    }

    class Loader : TestViewLoader
    {
        public int TypeId;
        public object Result;

        public override void LoadViewDialog(IBaseViewPresenter p, DialogResultCallback c)
        {
            dynamic view = Load(p, new CalendarDayEditView()), presenter = p;
            var control = (CalendarDayEditControl)TestApp.Find(view, "calendarDayEditControl");
            Assert.That((int)TestApp.Find(control, "xtraScrollableControl1").AutoScrollMinSize.Height, Is.EqualTo(control.DateNavigator.MinHeightToDisplayAllCalendars).And.GreaterThan(0), "all the months can be scrolled to");
            // Clicks the button through the control's own handler, as a user would, so its
            // selection logic runs.
            control.btnSelectFromMondayToFriday.PerformClick();
            TestApp.Find(view, "lueCalendarDayType").EditValue = TypeId;
            presenter.OnOkCommand();
        }

        /// <summary>
        /// Stores the result instead of closing a window, so the test can assert on it.
        /// </summary>
        public override void CloseViewDialog(object result) => Result = result;
    }
}
