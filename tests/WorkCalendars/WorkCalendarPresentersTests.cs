/*
 * Drives calendars, day types, employee work norms, employee calendars and leave limits through
 * presenters created by the presenter manager, each with its real WinForms view. One database,
 * loader and manager are shared by every test in the fixture, so each test works only with the
 * rows it creates or filters by them. A dialog that a presenter opens reaches
 * Loader.LoadViewDialog, which builds the real view, runs the next action the test queued in
 * Dialogs and then presses OK. Nested dialogs therefore consume queued actions in the order they
 * open. Print previews and grids are read back through reflection and dynamic access to their cell
 * values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors.DXErrorProvider;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.Calendar;
using Dratara.Daldefen.Application.Presenters.StandardView.CalendarDayType;
using Dratara.Daldefen.Application.Services.CalculationEngine.LeaveHistory.Results;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Application.Views.StandardView.ReportCenter.GroupReport;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Services;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Presentation.WindowsForms.Core;
using NUnit.Framework;
using static Daldefen.Tests.TestApp;

namespace Daldefen.Tests.WorkCalendars;

/// <summary>Calendars, day types, work norms, employee calendars and leave through the presenters and views Program.Main joins.</summary>
[TestFixture]
public class WorkCalendarPresentersTests
{
    /// <summary>
    /// Shared by all tests; its Dialogs queue must hold one action for every dialog a test opens.
    /// </summary>
    Loader ld;
    IServerProxy px;
    IViewPresenterManager pm;

    [OneTimeSetUp]
    public void Start()
    {
        // Created once for the fixture, so the database and every row the tests add persist from
        // one test to the next.
        ld = new Loader();
        var sc = TestApp.Start("daldefen_i10_work", ld);
        px = sc.GetService<IServerProxy>();
        pm = RegisterPresenters(sc);
    }

    /// <summary>A list or details presenter of the interface with its real view, shown in a form.</summary>
    T Open<T>(Type viewType) where T : class => TestApp.Open(pm.CreatePresenterInstance<T>(Guid.NewGuid().ToString()), Activator.CreateInstance(viewType));

    /// <summary>
    /// Reads the validation message that the view's error provider shows beside the named editor.
    /// </summary>
    static string ErrorOf(object view, string name) => Errors(view).GetError(Find(view, name));

    [Test]
    public void CalendarListSetsDaysAndCopiesTheCalendarWithThemAndTheDaysTabClearsThem()
    {
        var calendars = px.GetService<ICalendarProxyService>();
        // 2027 starts on a Friday and has 365 days, so it has 52 full weeks plus one more Friday:
        // 261 weekdays, the count asserted below.
        int id = calendars.Add(new Calendar { Name = "Biuro", Year = 2027, NumberOfYears = 1 });
        int type = px.GetService<ICalendarDayTypeProxyService>().Add(new CalendarDayType { Name = "8-16" });
        var list = Open<ICalendarListViewPresenter>(typeof(CalendarListView)) as CalendarListViewPresenter;
        list.RefreshView();
        // The days dialog ticks Monday to Friday and sets the new day type; the loader then
        // presses OK.
        ld.Dialogs.Enqueue(v =>
        {
            ((CalendarDayEditControl)Find(v, "calendarDayEditControl")).btnSelectFromMondayToFriday.PerformClick();
            Find(v, "lueCalendarDayType").EditValue = type;
        });
        list.OnEditDaysCommand();
        // The copy dialog is accepted as it opens, so the copy keeps the source's days.
        ld.Dialogs.Enqueue(v => { });
        list.OnCopyCommand();

        // Expects the list to hold exactly the original calendar and its copy, each with the 261
        // days set above.
        Assert.That(list.Entities.Select(c => calendars.GetById(c.ID).CalendarDays.Count), Is.EqualTo(new[] { 261, 261 }));
        var days = Open<ICalendarDayDetailsViewPresenter>(typeof(CalendarDayDetailsView)) as IDetailsPartPresenter;
        days.ShowEntity(id);
        ((ICalendarDayDetailsViewEvents)days).OnDeleteCommand();
        Assert.That(calendars.GetById(id).CalendarDays, Is.Empty);
    }

    [Test]
    public void DayTypeDialogsStoreKindAndWorkTimeAndTheCopyTakesTheBreaksAlong()
    {
        var list = Open<ICalendarDayTypeListViewPresenter>(typeof(CalendarDayTypeListView)) as CalendarDayTypeListViewPresenter;
        list.RefreshView();
        // Work time type 3 is set as a byte because the editor's value is compared as one.
        ld.Dialogs.Enqueue(v => { Find(v, "txtName").Text = "Zmiany"; Find(v, "cmbWorkTimeType").EditValue = (byte)3; });
        list.OnAddCommand();
        var breaks = Open<ICalendarDayTypeBreakListViewPresenter>(typeof(CalendarDayTypeBreakListView)) as IListPartPresenter;
        // The break list is filtered to the row the add just selected, so the break added next
        // belongs to the new day type.
        breaks.Filter = new MasterDetailsViewParameters { Id = list.SelectedRowId.Value };
        breaks.RefreshView();
        ld.Dialogs.Enqueue(v => Find(v, "lueAttendanceTypeID").EditValue = 1);
        ((IListViewEvents)breaks).OnAddCommand();
        ld.Dialogs.Enqueue(v => Find(v, "txtName").Text = "Kopia");
        list.OnCopyCommand();

        // Drops the day type that the calendar test adds, since all tests share the database.
        var types = px.GetService<ICalendarDayTypeProxyService>().GetAll().Where(t => t.Name != "8-16").ToList();
        Assert.That(types.Select(t => (t.Name, t.Type, t.WorkTime.Type, t.WorkTime.ShiftNumber)), Is.EqualTo(new[] { ("Zmiany", 0, (byte)3, (byte)3), ("Kopia", 0, (byte)3, (byte)3) }));
        // Each day type has exactly one break and the breaks follow the types' order, so the copy
        // took its own copy of the break.
        Assert.That(px.GetService<ICalendarDayTypeBreakProxyService>().GetAll().Select(b => b.CalendarDayTypeID), Is.EqualTo(types.Select(t => t.ID)));

        // The copy leaves the first type selected, which is what the delete below removes.
        Assert.That(list.SelectedRowId, Is.EqualTo(types[0].ID));
        list.OnDeleteCommand();
        Assert.That(px.GetService<ICalendarDayTypeBreakProxyService>().GetAll().Select(b => b.CalendarDayTypeID), Is.EqualTo(new[] { types[1].ID }), "a deleted day type's break goes with it");
    }

    [Test]
    public void TheEmployeeDialogListsAndAddsTheEmployeesWorkNormsAndCalendars()
    {
        int group = px.GetService<IGroupProxyService>().Add(new Group { Name = "Biuro" });
        int employee = px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "101", FirstName = "Jan", LastName = "Nowak", GroupID = group });
        int calendar = px.GetService<ICalendarProxyService>().Add(new Calendar { Name = "Zmianowy", Year = 2027, NumberOfYears = 1 });
        int? listed = null;
        // The employee dialog's action queues the actions of its nested dialogs. Each one is
        // queued just before the add command that opens it, because every dialog dequeues the next
        // action when it opens.
        ld.Dialogs.Enqueue(v =>
        {
            // Seven hours is stored as 420 minutes, the value asserted below.
            ld.Dialogs.Enqueue(n => { Find(n, "dateStartDate").EditValue = new DateTime(2027, 1, 1); Find(n, "timeTimeNorm").EditValue = TimeSpan.FromHours(7); });
            ((IListViewEvents)v.GetChildView(typeof(IEmployeeWorkNormListView)).EventsHandler).OnAddCommand();
            // Spin editors take decimals, hence 2027m.
            ld.Dialogs.Enqueue(c => { Find(c, "spinYear").EditValue = 2027m; Find(c, "lueCalendarID").EditValue = calendar; });
            ((IListViewEvents)v.GetChildView(typeof(IEmployeeCalendarListView)).EventsHandler).OnAddCommand();
            // Captures the row the child list shows, so the assertion can tie it to the stored
            // employee calendar ID.
            listed = ((EmployeeCalendar[])((dynamic)v.GetChildView(typeof(IEmployeeCalendarListView)).EventsHandler).Entities).Single().ID;
        });
        // The outer action runs while the edit dialog is open; the loader presses OK after it.
        pm.CreatePresenterInstance<IEmployeeEditViewPresenter>(employee.ToString()).ShowDialog(r => { });

        Assert.That(px.GetService<IEmployeeWorkNormProxyService>().GetAll().Select(n => (n.EmployeeID, n.TimeNorm.TotalMinutes)), Is.EqualTo(new[] { (employee, 420) }));
        Assert.That(px.GetService<IEmployeeCalendarProxyService>().GetAll().Select(c => (c.ID, c.EmployeeID, c.CalendarID, c.Year)), Is.EqualTo(new[] { (listed.Value, employee, calendar, (short)2027) }));
    }

    [Test]
    public void SerialLimitsAndTheLeaveTabCarryTheUnusedDaysIntoTheNextYearsLimit()
    {
        int group = px.GetService<IGroupProxyService>().Add(new Group { Name = "Hala" });
        int employee = px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "102", FirstName = "Ewa", LastName = "Lis", GroupID = group });
        int leave = px.GetService<IAbsenceTypeProxyService>().Add(new AbsenceType { Name = "Urlop", Code = "U1" });
        // 2 to 8 March 2026 runs from Monday to Sunday: five weekdays.
        px.GetService<IEmployeeAbsenceProxyService>().Add(new EmployeeAbsence { EmployeeID = employee, AbsenceTypeID = leave, DateFrom = new DateTime(2026, 3, 2), DateTo = new DateTime(2026, 3, 8) });
        var employees = Open<IEmployeeListViewPresenter>(typeof(EmployeeListView)) as IListPartPresenter;
        employees.Filter = new MasterDetailsViewParameters { Id = group };
        employees.RefreshView();
        // Adds 20 days of the U1 type for 2026 to the employees of the filtered group.
        ld.Dialogs.Enqueue(v => { Find(v, "lookUpEditAbsenceTypes").EditValue = "U1"; Find(v, "spinYear").EditValue = 2026m; Find(v, "spinCountOfDays").EditValue = 20m; });
        ((IEmployeeListViewEvents)employees).ShowModalAddSerialAbsenceLimitView();

        // This view replaces the one Open made, so the test holds it as dynamic and can set its
        // year and read its data source.
        dynamic view = Activator.CreateInstance(typeof(EmployeeLeaveListView));
        var tab = Open<IEmployeeLeaveListViewPresenter>(typeof(EmployeeLeaveListView)) as IListPartPresenter;
        ((IBaseViewPresenter)tab).View = view;
        tab.Filter = new MasterDetailsViewParameters { Id = employee };
        view.LastSelectedYear = 2027;
        ((IEmployeeLeaveListViewEvents)tab).OnAddLimitLeavesFromPreviousYear();
        var rows = (IEnumerable<AnnualLeaveHistory>)view.DataSource;
        // The 15 carried days match the 20 of 2026 less the five weekdays of the absence, and the
        // 35 remaining are 20 + 15.
        Assert.That(rows.Select(r => (r.Year, r.DaysLeavePerYear, r.DaysFromPreviousYears, r.UsedLeaveDays, r.RemainingLeaveDays)), Is.EqualTo(new[] { (2027, 20m, 15m, 0m, 35m) }));
    }

    /// <summary>An employee with limits of 2 days in 2024 and 5 in 2025 of the absence type code, 1 day used in 2025.</summary>
    int EmployeeWithLimits(string code, out int group)
    {
        group = px.GetService<IGroupProxyService>().Add(new Group { Name = "Kadry " + code });
        int employee = px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = code, FirstName = "Olga", LastName = "Wrona", GroupID = group });
        int type = px.GetService<IAbsenceTypeProxyService>().Add(new AbsenceType { Name = "Opieka", Code = code });
        foreach (var (year, days) in new[] { (2024, 2), (2025, 5) })
            px.GetService<IEmployeeLeaveProxyService>().Add(new EmployeeLeave { EmployeeID = employee, Year = (short)year, AbsenceTypeID = type, LeaveTypeID = type, DayCount = days });
        px.GetService<IEmployeeAbsenceProxyService>().Add(new EmployeeAbsence { EmployeeID = employee, AbsenceTypeID = type, DateFrom = new DateTime(2025, 6, 2), DateTo = new DateTime(2025, 6, 2) });
        return employee;
    }

    /// <summary>The cells of the print preview that the action opens; the preview is closed.</summary>
    static List<string> Preview(Action open)
    {
        // Works through the loaded System.Windows.Forms assembly by reflection rather than by
        // naming its types.
        var forms = AppDomain.CurrentDomain.GetAssemblies().First(a => a.GetName().Name == "System.Windows.Forms");
        dynamic timer = Activator.CreateInstance(forms.GetType("System.Windows.Forms.Timer"));
        timer.Interval = 200;
        var cells = new List<string>();
        // The timer ticks on the UI thread's message loop, so it finds the preview while open() is
        // running one, as a modal window does.
        timer.Tick += new EventHandler((s, e) =>
        {
            dynamic form = ((IEnumerable<object>)((System.Collections.IEnumerable)forms.GetType("System.Windows.Forms.Application").GetProperty("OpenForms").GetValue(null)).Cast<object>())
                .FirstOrDefault(f => ((dynamic)f).Text == "Podgląd wydruku");
            // Until the preview window exists, ticks do nothing and the timer keeps polling every
            // 200 ms.
            if (form == null)
                return;
            // Stopped first, so a later tick cannot read the preview again while it closes.
            timer.Stop();
            cells.AddRange(Cells(form.Controls[0]));
            form.Close();
        });
        timer.Start();
        open();
        // Also stops the timer when no preview appeared; the list is then empty.
        timer.Stop();
        return cells;
    }

    /// <summary>
    /// Flattens a grid's rows into its cell values in row order; prefixing "" turns a null value
    /// into an empty string.
    /// </summary>
    static List<string> Cells(dynamic grid) =>
        ((System.Collections.IEnumerable)grid.Rows).Cast<dynamic>().SelectMany(r => ((System.Collections.IEnumerable)r.Cells).Cast<dynamic>().Select(c => (string)("" + c.Value))).ToList();

    [Test]
    public void TheLeaveTabsHoursIntoDaysConverterStoresTheHoursOfADay()
    {
        int employee = EmployeeWithLimits("OP3", out _);
        // Switches on the hours-into-days converter at 8 hours a day for the 2025 limit, which the
        // tab shows once its year is set to 2025.
        var limit = px.GetService<IEmployeeLeaveProxyService>().GetAll().Single(l => l.EmployeeID == employee && l.Year == 2025);
        limit.UseConverter = true;
        limit.ConverterNumberOfHoursPerDay = 8;
        px.GetService<IEmployeeLeaveProxyService>().Update(limit);
        var tab = Open<IEmployeeLeaveListViewPresenter>(typeof(EmployeeLeaveListView)) as IListPartPresenter;
        ((dynamic)((IBaseViewPresenter)tab).View).LastSelectedYear = 2025;
        tab.Filter = new MasterDetailsViewParameters { Id = employee };
        tab.RefreshView();
        ld.Dialogs.Enqueue(v =>
        {
            // 4 typed over the shown 8, then the box left (which reads its value).
            dynamic box = ((System.Collections.IEnumerable)Find(v, "spinCounter").Controls).Cast<dynamic>().Single(c => c.GetType().GetProperty("DecimalPlaces") != null);
            // Controls[1] of that editor receives the typed text, which replaces the shown 8.
            box.Controls[1].Text = "4";
            Assert.That((decimal)box.Value, Is.EqualTo(4m));
        });
        ((IEmployeeLeaveListViewEvents)tab).OnRowCellUsedHoursDoubleClick();
        // The 4 typed in the dialog is stored on the limit as its hours per day.
        Assert.That(px.GetService<IEmployeeLeaveProxyService>().GetById(limit.ID).ConverterNumberOfHoursPerDay, Is.EqualTo(4m));
    }

    [Test]
    public void ADoubleClickOnALeaveRowsIndicatorOpensTheLimit()
    {
        var tab = Open<IEmployeeLeaveListViewPresenter>(typeof(EmployeeLeaveListView)) as IListPartPresenter;
        ((dynamic)((IBaseViewPresenter)tab).View).LastSelectedYear = 2025;
        tab.Filter = new MasterDetailsViewParameters { Id = EmployeeWithLimits("OP5", out _) };
        tab.RefreshView();
        object view = ((IBaseViewPresenter)tab).View;
        // Column -1 of a grid's cell rectangle is the row header, so the point below hits the
        // first row's indicator rather than a cell.
        var cell = Grid(Field(typeof(Dratara.Presentation.WindowsForms.StandardView.Core.ListView), "gridControl", view)).GetCellDisplayRectangle(-1, 0, false);
        string opened = null;
        ld.Dialogs.Enqueue(v => opened = v.GetType().Name);
        // The private handler is called with the centre of that rectangle, as a double-click there
        // would be.
        typeof(Dratara.Presentation.WindowsForms.StandardView.Core.ListView).GetMethod("OnGridViewDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(view, new object[] { new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2) });
        // The queued action records which view opened, and the loader then presses OK.
        Assert.That(opened, Is.EqualTo(nameof(EmployeeLeaveEditView)));
    }

    [Test]
    public void ALeaveLimitsHoursOfADayTypedTwiceInARowRecalculateItsHours()
    {
        int employee = EmployeeWithLimits("OP4", out _);
        var tab = Open<IEmployeeLeaveListViewPresenter>(typeof(EmployeeLeaveListView)) as IListPartPresenter;
        tab.Filter = new MasterDetailsViewParameters { Id = employee };
        tab.RefreshView();
        ld.Dialogs.Enqueue(v =>
        {
            Find(v, "lueLeaveTypes").EditValue = 1;
            Find(v, "spinDayCount").EditValue = 20m;
            dynamic box = ((System.Collections.IEnumerable)Find(v, "spinCounter").Controls).Cast<dynamic>().Single(c => c.GetType().GetProperty("DecimalPlaces") != null);
            // One key typed over the selected value, then the box left (which reads it), twice.
            foreach (var (key, hours) in new[] { ("5", 100), ("8", 160) })
            {
                box.Controls[1].Text = key;
                Assert.That((decimal)box.Value, Is.EqualTo(decimal.Parse(key)));
                Assert.That((int)v.HourCount, Is.EqualTo(hours));
            }
        });
        ((IListViewEvents)tab).OnAddCommand();
        var stored = px.GetService<IEmployeeLeaveProxyService>().GetAll().Single(l => l.EmployeeID == employee && l.AbsenceTypeID == 1);
        // The stored row keeps the last value typed: 20 days, 160 hours and 8 hours a day.
        Assert.That((stored.DayCount, stored.HourCount, stored.ConverterNumberOfHoursPerDay), Is.EqualTo((20m, 160m, 8m)));
    }

    [Test]
    public void TheLeaveTabsYearPickerShowsTheYearChosenAndRaportPreviewsItsLimits()
    {
        var tab = Open<IEmployeeLeaveListViewPresenter>(typeof(EmployeeLeaveListView)) as IListPartPresenter;
        tab.Filter = new MasterDetailsViewParameters { Id = EmployeeWithLimits("OP1", out _) };
        tab.RefreshView();
        // Reads the toolbar year item from the view's private field to reach its combo box.
        var item = typeof(EmployeeLeaveListView).GetField("_toolbarYearDynamicItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(((IBaseViewPresenter)tab).View);
        dynamic combo = ((dynamic)item).ActiveEditor.InnerControl;
        // The picker opens on the current year.
        Assert.That((string)combo.Text, Is.EqualTo(DateTime.Today.Year.ToString()));

        // Choosing 2025 must show that year's limits in the report preview and still show 2025
        // once the preview closes.
        combo.SelectedIndex = combo.Items.IndexOf("2025");
        var cells = Preview(() => ((IEmployeeLeaveListViewEvents)tab).OnReportCommand());
        Assert.That((string)combo.Text, Is.EqualTo("2025"));
        // These cells match the type's name, the 2 and 5 day limits, the 1 day used and 6 = 2 + 5
        // − 1.
        Assert.That(cells, Is.SupersetOf(new[] { "Opieka", "2", "5", "1", "6" }));
    }

    [Test]
    public void TheReportsCreatorsLeaveReportShowsEachEmployeesLimitsOfThePeriodsYears()
    {
        EmployeeWithLimits("OP2", out int group);
        var creator = Open<IReportsCreatorViewPresenter>(typeof(ReportsCreatorView));
        dynamic view = ((IBaseViewPresenter)creator).View;
        ((dynamic)creator).RefreshView();
        // Report type 5 is checked as it stands, together with the group created for this
        // employee.
        view.CheckTypesOfReports(new List<int> { 5 });
        view.CheckGroups(new List<int> { group });
        view.SetDateRange(false, new DateTime(2025, 1, 1), new DateTime(2025, 12, 31));
        ((IReportsCreatorViewEvents)creator).OnGenerateReport();
        // Reads the cells of the grid inside the report preview's document viewer.
        List<string> cells = Cells(view.Controls.Find("reportPreviewCtrl", true)[0].documentViewer1.Controls[0]);
        // The first cell opens with the employee's last and first name and ends with the chosen
        // period.
        Assert.That(cells[0], Does.StartWith("Wrona Olga").And.EndWith("(2025-01-01 - 2025-12-31)"));
        Assert.That(cells, Is.SupersetOf(new[] { "OP2", "Opieka", "2", "5", "1", "6" }));
    }

    [Test]
    public void TheWorkCalendarTabMarksHolidaysSetsSelectedDaysAndClearsTheEmployeesDays()
    {
        int group = px.GetService<IGroupProxyService>().Add(new Group { Name = "Magazyn" });
        int employee = px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "103", FirstName = "Adam", LastName = "Kos", GroupID = group });
        px.GetService<ICalendarDayTypeProxyService>().Add(new CalendarDayType { Name = "Święto", Type = (int)CalendarDayType.CalendarDayTypeEnum.Holiday });
        int work = px.GetService<ICalendarDayTypeProxyService>().Add(new CalendarDayType { Name = "7-15" });
        int calendar = px.GetService<ICalendarProxyService>().Add(new Calendar { Name = "Magazyn", Year = 2027, NumberOfYears = 1 });
        px.GetService<IEmployeeCalendarProxyService>().Add(new EmployeeCalendar { EmployeeID = employee, CalendarID = calendar, Year = 2027 });
        var tab = Open<IEmployeeCalendarDayDetailsViewPresenter>(typeof(EmployeeCalendarDayDetailsView)) as IDetailsPartPresenter;
        tab.ShowEntity(employee);
        dynamic view = ((IBaseViewPresenter)tab).View, nav = Field(typeof(EmployeeCalendarDayDetailsView), "dateNavigator", view);
        // The scrollable area's minimum height must equal the navigator's height for all months,
        // so every month can be scrolled to.
        Assert.That(Field(typeof(EmployeeCalendarDayDetailsView), "xtraScrollableControl1", view).AutoScrollMinSize.Height, Is.EqualTo(nav.MinHeightToDisplayAllCalendars).And.GreaterThan(0), "all the months can be scrolled to");
        var days = px.GetService<IEmployeeCalendarDayProxyService>();

        ((IEmployeeCalendarDayDetailsViewEvents)tab).OnInsertPolishHolidaysCommand();
        Assert.That(days.GetByEmployeeId(employee).Where(d => d.IsHoliday).Select(d => d.Date), Is.EqualTo(PublicHolidays.Polish(2027)));
        ld.Dialogs.Enqueue(v =>
        {
            ((CalendarDayEditControl)Find(v, "calendarDayEditControl")).btnSelectFromMondayToFriday.PerformClick();
            Find(v, "lueCalendarDayType").EditValue = work;
        });
        ((IEmployeeCalendarDayDetailsViewEvents)tab).OnAssignEmployeeCalendarDayCommand();
        // All 261 weekdays become work days. The 6 remaining holidays match the 2027 holidays that
        // fall on a Saturday or Sunday: 28 March, 1 May, 16 May, 15 August, 25 and 26 December.
        Assert.That(days.GetByEmployeeId(employee).GroupBy(d => d.IsHoliday).Select(g => (g.Key, g.Count())), Is.EquivalentTo(new[] { (false, 261), (true, 6) }));
        ((IEmployeeCalendarDayDetailsViewEvents)tab).OnUnassignEmployeeCalendarDayCommand();
        Assert.That(days.GetByEmployeeId(employee), Is.Empty);
    }

    [Test]
    public void HolidaysFollowEasterAndEnglishOnesOnAWeekendMoveToTheNextWorkingDays()
    {
        // Western Easter Sunday falls on 31 March 2024, 5 April 2026 and 28 March 2027.
        Assert.That(new[] { 2024, 2026, 2027 }.Select(y => PublicHolidays.EasterSunday(y).ToString("MM-dd")), Is.EqualTo(new[] { "03-31", "04-05", "03-28" }));
        Assert.That(PublicHolidays.Polish(2024), Has.Count.EqualTo(13));
        // In 2027 Christmas Day falls on a Saturday and Boxing Day on a Sunday, so they move to
        // Monday 27 and Tuesday 28 December. Good Friday and Easter Monday follow from Easter on
        // 28 March.
        Assert.That(PublicHolidays.English(2027).Select(d => d.ToString("MM-dd")), Is.EqualTo(new[] { "01-01", "03-26", "03-29", "05-03", "05-31", "08-30", "12-27", "12-28" }));
    }

    [Test]
    public void AnEmptyNameIsRefusedBesideItsEditor()
    {
        // The action presses OK itself, so it can read the error while the refused dialog is still
        // open. The loader's own OK afterwards is refused as well, so Result keeps the message.
        ld.Dialogs.Enqueue(v =>
        {
            Find(v, "txtName").Text = "";
            ld.Ok();
            ld.Result = ErrorOf(v, "txtName");
        });
        pm.CreatePresenterInstance<ICalendarAddViewPresenter>().ShowDialog(r => { });
        Assert.That(ld.Result, Is.EqualTo("Pole jest wymagane"));
    }

    internal class Loader : TestViewLoader
    {
        /// <summary>
        /// The dialogs open at this moment, innermost on top, each with the callback to run when it
        /// closes.
        /// </summary>
        readonly Stack<(IBaseViewPresenter Presenter, DialogResultCallback Callback)> _open = new();
        /// <summary>
        /// Consumed one action per dialog, in the order the dialogs open; Dequeue throws when a
        /// dialog opens with none queued.
        /// </summary>
        public Queue<Action<dynamic>> Dialogs = new();
        /// <summary>
        /// Holds the last dialog result passed to CloseViewDialog, or whatever a test writes into
        /// it.
        /// </summary>
        public object Result;

        /// <summary>Presses OK in the top dialog.</summary>
        public void Ok() => ((dynamic)_open.Peek().Presenter).OnOkCommand();

        /// <summary>A new real view of the presenter's view interface (IXxxView → XxxView, else one that implements it).</summary>
        protected static object CreateView(IBaseViewPresenter p)
        {
            // Searches only the assembly of the WinForms views for non-abstract types assignable
            // to the presenter's view interface; First throws if none is found.
            var types = typeof(CalendarListView).Assembly.GetTypes().Where(t => p.ViewType.IsAssignableFrom(t) && !t.IsAbstract);
            return Activator.CreateInstance(types.FirstOrDefault(t => "I" + t.Name == p.ViewType.Name) ?? types.First());
        }

        /// <summary>Opens the presenter's real view, lets the test fill it, then presses OK unless the test closed it.</summary>
        public override void LoadViewDialog(IBaseViewPresenter p, DialogResultCallback callback)
        {
            // The view is wrapped in a form and shown modelessly, so the test keeps running
            // synchronously while the dialog is open.
            dynamic view = CreateView(p), form = Activator.CreateInstance(typeof(BaseControlContainer), view, false);
            form.Show();
            _open.Push((p, callback));
            // The stack's size with this dialog on top. Nested dialogs opened by the action push
            // and pop within it, so the count returns to this value unless this dialog was closed.
            int depth = _open.Count;
            // The view is attached and loaded before the action runs, so the action sees the
            // values the presenter put into it.
            p.View = (IBaseView)view;
            ((IBaseViewEvents)p).OnLoaded();
            Dialogs.Dequeue()((object)view);
            // The action did not close the dialog, so OK is pressed for it.
            if (_open.Count == depth)
                Ok();
            // Still open means the presenter refused OK, as on a validation error, so the entry is
            // removed here and no callback runs.
            if (_open.Count == depth)
                _open.Pop();
            form.Close();
        }

        public override void CloseViewDialog(object result)
        {
            Result = result;
            // Closes the top dialog and passes the result to the callback its ShowDialog call
            // gave.
            _open.Pop().Callback?.Invoke(result);
        }
    }
}
