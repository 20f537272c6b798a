/*
 * Exercises the calendar, day type and employee screens end to end. One server and presenter
 * manager are started once and shared, and each test opens a presenter paired with its real view
 * and drives it through its commands or controls. It then checks the stored entities through the
 * proxy services, or the state of view controls reached by reflection. Modal dialogs are answered
 * by callbacks queued on the shared loader, which run in order as each dialog opens. Because the
 * database is shared, tests create their own groups and names and select by them.
 */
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
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;
using static Daldefen.Tests.TestApp;

namespace Daldefen.Tests.Screens;

/// <summary>What trying the calendar, day type and employee screens found, through the presenters and views Program.Main joins.</summary>
[TestFixture]
public class EmployeeAndCalendarScreenTests
{
    /// <summary>
    /// Shared view loader; its dialog queue carries answers into modal dialogs, and its Result
    /// field carries a value back out.
    /// </summary>
    WorkCalendars.WorkCalendarPresentersTests.Loader ld;
    IServerProxy px;
    IViewPresenterManager pm;

    /// <summary>
    /// Runs once for the fixture, so all tests see one database; the breaks test and the work norm
    /// test assert whole tables and so depend on no other test adding to them.
    /// </summary>
    [OneTimeSetUp]
    public void Start()
    {
        ld = new();
        var sc = TestApp.Start("daldefen_i18_use", ld);
        px = sc.GetService<IServerProxy>();
        pm = RegisterPresenters(sc);
    }

    /// <summary>
    /// Each call passes a fresh GUID key to the manager and a new view instance created from the
    /// given type.
    /// </summary>
    T Open<T>(Type viewType) where T : class => TestApp.Open(pm.CreatePresenterInstance<T>(Guid.NewGuid().ToString()), Activator.CreateInstance(viewType));

    /// <summary>Brings the dialog's tab of that name to front, as the operator's click does.</summary>
    static void Tab(object view, string page) => Field(view.GetType(), "tabbedControlGroup1", view).SelectedTabPage = Field(view.GetType(), page, view);

    [Test]
    public void ABreakWithoutItsAttendanceTypeIsRefusedBesideItsEditor()
    {
        var breaks = Open<ICalendarDayTypeBreakListViewPresenter>(typeof(CalendarDayTypeBreakListView)) as IListPartPresenter;
        breaks.Filter = new MasterDetailsViewParameters { Id = px.GetService<ICalendarDayTypeProxyService>().Add(new CalendarDayType { Name = "8-16" }) };
        // When the break dialog opens, the callback presses OK with the attendance type lookup
        // left empty, then records the error the form's error provider holds for that lookup.
        ld.Dialogs.Enqueue(v => { ld.Ok(); ld.Result = Errors(v).GetError(Find(v, "lueAttendanceTypeID")); });
        ((IListViewEvents)breaks).OnAddCommand();
        Assert.That(ld.Result, Is.EqualTo("Pole jest wymagane"));
        // The refused dialog stored no break.
        Assert.That(px.GetService<ICalendarDayTypeBreakProxyService>().GetAll(), Is.Empty);
    }

    [Test]
    public void TheAddDialogSavesTheEmployeeBeforeItsFirstWorkNormAndCalendar()
    {
        int group = px.GetService<IGroupProxyService>().Add(new Group { Name = "Biuro" });
        int calendar = px.GetService<ICalendarProxyService>().Add(new Calendar { Name = "Biuro", Year = 2027, NumberOfYears = 1 });
        // Everything after opening the employee dialog happens inside its callback. It fills the
        // required fields, then queues the answer for each nested dialog just before the add
        // command that opens it, so the queue order matches the order the dialogs appear.
        ld.Dialogs.Enqueue(v =>
        {
            Find(v, "txtDaldefenID").Text = "101"; Find(v, "txtFirstName").Text = "Jan"; Find(v, "txtLastName").Text = "Nowak"; Find(v, "lueGroup").EditValue = group;
            ld.Dialogs.Enqueue(n => { Find(n, "dateStartDate").EditValue = new DateTime(2027, 1, 1); Find(n, "timeTimeNorm").EditValue = TimeSpan.FromHours(7); });
            // The tab is brought to front before its child list's add command runs, as an operator
            // would do.
            Tab(v, "groupWorkNorm");
            ((IListViewEvents)v.GetChildView(typeof(IEmployeeWorkNormListView)).EventsHandler).OnAddCommand();
            ld.Dialogs.Enqueue(c => { Find(c, "spinYear").EditValue = 2027m; Find(c, "lueCalendarID").EditValue = calendar; });
            Tab(v, "groupCalendars");
            ((IListViewEvents)v.GetChildView(typeof(IEmployeeCalendarListView)).EventsHandler).OnAddCommand();
        });
        pm.CreatePresenterInstance<IEmployeeAddViewPresenter>().ShowDialog(r => { });

        // The group is new, so exactly one employee belongs to it.
        int employee = px.GetService<IEmployeeProxyService>().GetByGroupId(group).Single().ID;
        // Seven hours is stored as 420 minutes. Both rows must carry the new employee's id, which
        // they can only hold if the employee was saved before them.
        Assert.That(px.GetService<IEmployeeWorkNormProxyService>().GetAll().Select(n => (n.EmployeeID, n.TimeNorm.TotalMinutes)), Is.EqualTo(new[] { (employee, 420) }));
        Assert.That(px.GetService<IEmployeeCalendarProxyService>().GetAll().Select(c => (c.EmployeeID, c.CalendarID)), Is.EqualTo(new[] { (employee, calendar) }));
    }

    [Test]
    public void TheDayTypeListAndDetailsNameTheKindOfDayAndTheDetailsShowTheWorkTimeOfAWorkingDayOnly()
    {
        var details = Open<ICalendarDayTypeDetailsViewPresenter>(typeof(CalendarDayTypeDetailsView)) as IDetailsPartPresenter;
        dynamic view = ((IBaseViewPresenter)details).View, tabs = Field(typeof(CalendarDayTypeDetailsView), "itemTabPageGroup", view);
        // A 6:00 to 6:00 range, filled into every day type added here.
        var range = new TimeRange { From = TimeValue.FromTime(6, 0), To = TimeValue.FromTime(6, 0) };
        var types = px.GetService<ICalendarDayTypeProxyService>();
        details.ShowEntity(types.Add(new CalendarDayType { Name = "7-15", SundayAndHolidayRange = range, BusinessExitWithAutoCloseAddsToWorkNorm = true, WorkTime = new CalendarDayTypeWorkTime { From = TimeValue.FromTime(8, 0), To = TimeValue.FromTime(16, 0) } }));
        // A working day of the default work time type keeps the tab group shown.
        Assert.That(((object)tabs.Visibility).ToString(), Is.EqualTo("Always"));
        Assert.That((bool)Find(view, "checkBusinessExitWithAutoCloseAddsToWorkNorm").Checked, Is.True);
        dynamic advanced = Find(view, "calendarDayTypeTabAdvancedSettingsControl1"), additional = Find(view, "calendarDayTypeAdditionalSettingsControl1");
        var rows = new byte[] { 2, 1 }.Select(type => // Elastyczny then Ciągły, as Edytuj lays them out: Uzupełniaj normę dnia, Oznaczaj niewypracowaną normę, Przekroczenie dobowe
        {
            details.ShowEntity(types.Add(new CalendarDayType { Name = "Typ " + type, SundayAndHolidayRange = range, CompleteTheNormOfDay = true, WorkTime = new CalendarDayTypeWorkTime { Type = type } }));
            // Each string joins the visibility of the three items in the order the comment above
            // names, one string per work time type.
            return string.Join(" ", Field(additional.GetType(), "itemCompleteTheNormOfDay", additional).Visibility, Field(advanced.GetType(), "itemMarkAsNotDoneWorkNorm", advanced).Visibility, Field(advanced.GetType(), "itemDailyExceedanceOvertime", advanced).Visibility);
        });
        // Type 2 shows the first two items and hides the daily exceedance item; type 1 does the
        // opposite.
        Assert.That(rows, Is.EqualTo(new[] { "Always Always Never", "Never Never Always" }));
        // A holiday day type hides the whole tab group, and the combo names its kind.
        details.ShowEntity(types.Add(new CalendarDayType { Name = "Wigilia", Type = (int)CalendarDayType.CalendarDayTypeEnum.Holiday, SundayAndHolidayRange = range }));
        Assert.That((string)Find(view, "cmbCalendarDayTypes").Text, Is.EqualTo("Święto"));
        Assert.That(((object)tabs.Visibility).ToString(), Is.EqualTo("Never"));
        var list = Open<ICalendarDayTypeListViewPresenter>(typeof(CalendarDayTypeListView)) as IListPartPresenter;
        list.RefreshView();
        dynamic grid = Field(typeof(Dratara.Presentation.WindowsForms.StandardView.Core.ListView), "gridView", ((IBaseViewPresenter)list).View);
        // Rows are found by name because the other day type test adds to the same table.
        int row = Enumerable.Range(0, (int)grid.RowCount).First(r => (string)grid.GetRowCellDisplayText(r, "Name") == "7-15");
        // Display texts, not stored values, are compared, so the grid's formatting of the kind,
        // work time type and overtime calculation is checked too.
        Assert.That(new[] { "Type", "WorkTime.Type", "OvertimeCalcType" }.Select(c => (string)grid.GetRowCellDisplayText(row, c)), Is.EqualTo(new[] { "Pracujący", "Stały", "Poza godzinami pracy" }));
    }

    [Test]
    public void ANewCalendarStartsInTheYearOfTheTreeNodeItIsAddedFor()
    {
        ld.Dialogs.Enqueue(v => Find(v, "txtName").Text = "Hala");
        // The parameters carry the tree node's year, 2028, which the calendar takes as its start
        // year, with a length of one year.
        pm.CreatePresenterInstance<ICalendarAddViewPresenter>().ShowDialog(r => { }, new CalendarAddViewParameters(2028), null);
        Assert.That(px.GetService<ICalendarProxyService>().GetAll().Where(c => c.Name == "Hala").Select(c => (c.Year, c.NumberOfYears)), Is.EqualTo(new[] { ((short)2028, 1) }));
    }

    [Test]
    public void TheContactTabOfTheDetailsPaneScrollsToItsAddressRowWhenThePaneIsShort()
    {
        var details = Open<IEmployeeDetailsViewPresenter>(typeof(EmployeeDetailsView));
        dynamic view = ((IBaseViewPresenter)details).View;
        view.FindForm().ClientSize = new System.Drawing.Size(1039, 382); // the employees document's details pane on a 1400x900 screen
        details.ShowEntity(px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "103", FirstName = "Jan", LastName = "Kos", Address = "ul. Długa 5" }));
        // The address row lives on the contact tab, so that tab is brought to front before
        // measuring.
        Tab(view, "groupContactInfo");
        dynamic layout = Find(view, "layoutControl1"), address = Find(view, "txtAddress");
        Assert.That(address.Text, Is.EqualTo("ul. Długa 5"));
        // Removing the scroll offset from the row's bottom gives its place in the scrolled
        // content. That place must lie within the larger of the visible height and the minimum
        // scroll size, so scrolling can reach the row.
        Assert.That(address.Bottom - layout.AutoScrollPosition.Y, Is.LessThanOrEqualTo(Math.Max(layout.ClientSize.Height, layout.AutoScrollMinSize.Height)));
    }

    [Test]
    public void TheDayTypeDetailsPaneShowsItsTabsWholeBesideTheGeneralGroup()
    {
        var details = Open<ICalendarDayTypeDetailsViewPresenter>(typeof(CalendarDayTypeDetailsView)) as IDetailsPartPresenter;
        dynamic view = ((IBaseViewPresenter)details).View;
        view.FindForm().ClientSize = new System.Drawing.Size(1035, 242); // the day types document's details pane on a 1400x900 screen
        var range = new TimeRange { From = TimeValue.FromTime(6, 0), To = TimeValue.FromTime(6, 0) };
        details.ShowEntity(px.GetService<ICalendarDayTypeProxyService>().Add(new CalendarDayType { Name = "6-14", SundayAndHolidayRange = range, WorkTime = new CalendarDayTypeWorkTime { From = TimeValue.FromTime(6, 0), To = TimeValue.FromTime(14, 0) } }));
        // The tab control's right edge must lie within the layout's client width, so it is not cut
        // off.
        Assert.That((int)Find(view, "xtraTabControl1").Right, Is.LessThanOrEqualTo((int)Find(view, "layoutControl2").ClientSize.Width));
    }

    [Test]
    public void TheEmployeeListWhoseRowsJustFitKeepsItsScrollBarsStillAsItPaints()
    {
        int group = px.GetService<IGroupProxyService>().Add(new Group { Name = "Magazyn" }), changes = 0;
        foreach (var n in "1234")
            px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "20" + n, FirstName = "Jan", LastName = "Lis" + n, GroupID = group });
        var list = Open<IEmployeeListViewPresenter>(typeof(EmployeeListView)) as IListPartPresenter;
        dynamic grid = Grid(((IBaseViewPresenter)list).View), form = grid.FindForm();
        // Resizes the form by the difference between the current and the wanted grid size, so the
        // grid itself ends up 1046 by 126.
        form.ClientSize = new System.Drawing.Size(form.ClientSize.Width + 1046 - grid.Width, form.ClientSize.Height + 126 - grid.Height); // the employees document's list on a 1400x900 screen
        list.Filter = new MasterDetailsViewParameters { Id = group };
        list.RefreshView();
        for (int i = 0; i < 10; i++)
        {
            // Handlers are attached only from the sixth pass, so visibility changes during the
            // first paints, while the layout settles, are not counted.
            if (i == 5)
                foreach (dynamic bar in grid.Controls)
                    bar.VisibleChanged += new EventHandler((s, e) => changes++);
            grid.Refresh(); // paints at once, as the idle program's paint messages did again and again
        }
        // Any show or hide of a grid child control after settling counts as the scroll bars
        // changing.
        Assert.That(changes, Is.Zero);
    }

    [Test]
    public void TheWorkHistoryOfAnEmployeeWithoutACalendarShowsTheCurrentMonthAndItsEventsToolbarAcceptsAnEvent()
    {
        int employee = px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "102", FirstName = "Ewa", LastName = "Lis", GroupID = px.GetService<IGroupProxyService>().Add(new Group { Name = "Hala" }) });
        var details = Open<IEmployeeAbsenceDayDetailsViewPresenter>(typeof(EmployeeAbsenceDayDetailsView)) as IDetailsPartPresenter;
        // An event at 8:00 today, inside the month the pane opens on.
        int entry = px.GetService<IEventLogEntryProxyService>().Add(new EventLogEntry { EmployeeID = employee, EventTypeID = 1, LoggedOn = DateTime.Today.AddHours(8) });
        details.ShowEntity(employee);
        foreach (string arrow in new[] { "_dateRangeRightArrow", "_dateRangeLeftArrow" })
            Field(typeof(EmployeeAbsenceDayDetailsView), arrow, ((IBaseViewPresenter)details).View).PerformClick(); // before the events tab was opened
        Tab(((IBaseViewPresenter)details).View, "tabEventLog");
        ((IEventLogEntryListViewEvents)((IEmployeeAbsenceDayDetailsView)((IBaseViewPresenter)details).View).EventLogEntryListView.EventsHandler).OnAcceptCommand();
        Assert.That(px.GetService<IEventLogEntryProxyService>().GetById(entry).AcceptanceStatus, Is.EqualTo((int)AcceptanceStatusType.Accepted));
        var today = DateTime.Today;
        // The caption spans the first to the last day of the current month, so in a 30-day month
        // it ends on day 30.
        Assert.That((string)Field(typeof(EmployeeAbsenceDayDetailsView), "_toolbarDateRangeFilterSubItem", ((IBaseViewPresenter)details).View).Caption,
            Is.EqualTo($"01.{today:MM.yyyy} - {DateTime.DaysInMonth(today.Year, today.Month)}.{today:MM.yyyy}"));
    }
}
