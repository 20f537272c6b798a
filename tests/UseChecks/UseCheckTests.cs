using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;
using static Daldefen.Tests.TestApp;

namespace Daldefen.Tests.UseChecks;

/// <summary>What trying the calendar, day type and employee screens found, through the presenters and views Program.Main joins.</summary>
[TestFixture]
public class UseCheckTests
{
    WorkCalendars.WorkCalendarPresentersTests.Loader ld;
    IServerProxy px;
    IViewPresenterManager pm;

    [OneTimeSetUp]
    public void Start()
    {
        ld = new();
        var sc = TestApp.Start("daldefen_i18_use", ld);
        px = sc.GetService<IServerProxy>();
        pm = RegisterPresenters(sc);
    }

    T Open<T>(Type viewType) where T : class => TestApp.Open(pm.CreatePresenterInstance<T>(Guid.NewGuid().ToString()), Activator.CreateInstance(viewType));

    /// <summary>Brings the dialog's tab of that name to front, as the operator's click does.</summary>
    static void Tab(object view, string page) => Field(view.GetType(), "tabbedControlGroup1", view).SelectedTabPage = Field(view.GetType(), page, view);

    [Test]
    public void ABreakWithoutItsAttendanceTypeIsRefusedBesideItsEditor()
    {
        var breaks = Open<ICalendarDayTypeBreakListViewPresenter>(typeof(CalendarDayTypeBreakListView)) as IListPartPresenter;
        breaks.Filter = new MasterDetailsViewParameters { Id = px.GetService<ICalendarDayTypeProxyService>().Add(new CalendarDayType { Name = "8-16" }) };
        ld.Dialogs.Enqueue(v => { ld.Ok(); ld.Result = Errors(v).GetError(Find(v, "lueAttendanceTypeID")); });
        ((IListViewEvents)breaks).OnAddCommand();
        Assert.That(ld.Result, Is.EqualTo("Pole jest wymagane"));
        Assert.That(px.GetService<ICalendarDayTypeBreakProxyService>().GetAll(), Is.Empty);
    }

    [Test]
    public void TheAddDialogSavesTheEmployeeBeforeItsFirstWorkNormAndCalendar()
    {
        int group = px.GetService<IGroupProxyService>().Add(new Group { Name = "Biuro" });
        int calendar = px.GetService<ICalendarProxyService>().Add(new Calendar { Name = "Biuro", Year = 2027, NumberOfYears = 1 });
        ld.Dialogs.Enqueue(v =>
        {
            Find(v, "txtDaldefenID").Text = "101"; Find(v, "txtFirstName").Text = "Jan"; Find(v, "txtLastName").Text = "Nowak"; Find(v, "lueGroup").EditValue = group;
            ld.Dialogs.Enqueue(n => { Find(n, "dateStartDate").EditValue = new DateTime(2027, 1, 1); Find(n, "timeTimeNorm").EditValue = TimeSpan.FromHours(7); });
            Tab(v, "groupWorkNorm");
            ((IListViewEvents)v.GetChildView(typeof(IEmployeeWorkNormListView)).EventsHandler).OnAddCommand();
            ld.Dialogs.Enqueue(c => { Find(c, "spinYear").EditValue = 2027m; Find(c, "lueCalendarID").EditValue = calendar; });
            Tab(v, "groupCalendars");
            ((IListViewEvents)v.GetChildView(typeof(IEmployeeCalendarListView)).EventsHandler).OnAddCommand();
        });
        pm.CreatePresenterInstance<IEmployeeAddViewPresenter>().ShowDialog(r => { });

        int employee = px.GetService<IEmployeeProxyService>().GetByGroupId(group).Single().ID;
        Assert.That(px.GetService<IEmployeeWorkNormProxyService>().GetAll().Select(n => (n.EmployeeID, n.TimeNorm.TotalMinutes)), Is.EqualTo(new[] { (employee, 420) }));
        Assert.That(px.GetService<IEmployeeCalendarProxyService>().GetAll().Select(c => (c.EmployeeID, c.CalendarID)), Is.EqualTo(new[] { (employee, calendar) }));
    }

    [Test]
    public void TheDayTypeDetailsTabNamesTheKindOfDayAndShowsTheWorkTimeOfAWorkingDayOnly()
    {
        var details = Open<ICalendarDayTypeDetailsViewPresenter>(typeof(CalendarDayTypeDetailsView)) as IDetailsPartPresenter;
        dynamic view = ((IBaseViewPresenter)details).View, tabs = Field(typeof(CalendarDayTypeDetailsView), "itemTabPageGroup", view);
        var range = new TimeRange { From = TimeValue.FromTime(6, 0), To = TimeValue.FromTime(6, 0) };
        var types = px.GetService<ICalendarDayTypeProxyService>();
        details.ShowEntity(types.Add(new CalendarDayType { Name = "8-16", SundayAndHolidayRange = range, WorkTime = new CalendarDayTypeWorkTime { From = TimeValue.FromTime(8, 0), To = TimeValue.FromTime(16, 0) } }));
        Assert.That(((object)tabs.Visibility).ToString(), Is.EqualTo("Always"));
        details.ShowEntity(types.Add(new CalendarDayType { Name = "Wigilia", Type = (int)CalendarDayType.CalendarDayTypeEnum.Holiday, SundayAndHolidayRange = range }));
        Assert.That((string)Find(view, "cmbCalendarDayTypes").Text, Is.EqualTo("Święto"));
        Assert.That(((object)tabs.Visibility).ToString(), Is.EqualTo("Never"));
    }
}
