/*
 * Runs the report screens against one employee in group Produkcja, with a two-day calendar and
 * three events, all built once for the fixture. Each test creates a presenter through its creator
 * callback, gives it a real view, sets the view's filters and reads the grid, label or file the
 * command produces. The shared Loader answers dialogs: it fills and confirms the automatic-report
 * add dialog. For the absence correction dialog it only keeps the parameters, which tests read
 * back from Absence.
 */
using System;
using System.IO;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.ReportAutomatic;
using Dratara.Daldefen.Application.Presenters.StandardView.ReportCenterGroupReport;
using Dratara.Daldefen.Application.Presenters.StandardView.ReportsCreator;
using Dratara.Daldefen.Application.Presenters.StandardView.ReportCenterIndividualReport;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Services.Report;
using Dratara.Daldefen.Application.Services.Report.AttendanceMonitor;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard;
using NUnit.Framework;

namespace Daldefen.Tests.Reports;

/// <summary>
/// The report screens with their real views over employee 101 (Nowak Jan): an 8-16 calendar on
/// 2 and 3 March 2026, in 7:55 and out 16:10 on the 2nd, in 8:00 and no exit on the 3rd.
/// </summary>
[TestFixture]
public class ReportsTests
{
    /// <summary>
    /// Shared across tests, so a test can read what a dialog left in it.
    /// </summary>
    Loader _ld;
    ServiceContainer _sc;
    IServerProxy _px;
    /// <summary>
    /// The database id of the only employee, used as a filter by most tests.
    /// </summary>
    int _employeeId;

    /// <summary>
    /// Runs once for the fixture. Every test works on this data, and the attendance monitor test
    /// adds an event to it.
    /// </summary>
    [OneTimeSetUp]
    public void CreateEmployeeWithCalendarAndEvents()
    {
        _ld = new Loader();
        _sc = TestApp.Start("daldefen_i14_reports", _ld);
        _px = _sc.GetService<IServerProxy>();
        int groupId = _px.GetService<IGroupProxyService>().Add(new Group { Name = "Produkcja" });
        _employeeId = _px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "101", FirstName = "Jan", LastName = "Nowak", GroupID = groupId, Email = "jan@example.com" });
        int typeId = _px.GetService<ICalendarDayTypeProxyService>().Add(new CalendarDayType
            { Name = "8-16", DayDefBegin = TimeValue.FromTime(5, 0), DayDefEnd = TimeValue.FromTime(20, 0), WorkTime = new CalendarDayTypeWorkTime { From = TimeValue.FromTime(8, 0), To = TimeValue.FromTime(16, 0) } });
        var calendar = new Calendar { Name = "K", Year = 2026, NumberOfYears = 1 };
        // Calendar days exist only on 2 and 3 March, both of the 8-16 type, so any range covering
        // both gives 16:00 of calendar work.
        calendar.CalendarDays.AddRange(new[] { 2, 3 }.Select(d => new CalendarDay { Date = new DateTime(2026, 3, d), CalendarDayTypeID = typeId }));
        int calendarId = _px.GetService<ICalendarProxyService>().Add(calendar);
        _px.GetService<IEmployeeCalendarProxyService>().Add(new EmployeeCalendar { EmployeeID = _employeeId, CalendarID = calendarId, Year = 2026 });
        var types = _px.GetService<IEventTypeProxyService>().GetAll();
        // Code 0 is used for the ins and 16 for the out; the 3rd gets no exit.
        foreach (var (time, code) in new[] { (new DateTime(2026, 3, 2, 7, 55, 0), 0), (new DateTime(2026, 3, 2, 16, 10, 0), 16), (new DateTime(2026, 3, 3, 8, 0, 0), 0) })
            _px.GetService<IEventLogEntryProxyService>().Add(new EventLogEntry { EmployeeID = _employeeId, LoggedOn = time, EventTypeID = types.Single(t => t.Code == code).ID });
    }

    [Test]
    public void AddedAutomaticReportIsValidatedStoredAndRunAtItsTimeIntoItsFolder()
    {
        // The folder has to exist, since validation rejects a disk report whose folder is missing.
        var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "i14_reports")).FullName;
        _ld.Folder = folder;
        // ShowDialog goes through Loader.LoadViewDialog, which fills and confirms the dialog
        // before returning.
        ReportAutomaticAddViewPresenter.PresenterCreatorCallback(_sc, null).ShowDialog(r => _ld.Result = r);

        // The first OK, on the empty form, put the required-field message on the error label.
        Assert.That(_ld.FirstErrors, Does.Contain("Pole jest wymagane"));
        Assert.That(_ld.Result, Is.EqualTo(AddViewDialogResult.Success));
        var report = _px.GetService<IReportAutomaticProxyService>().GetAll().Single();
        // Who stays 0 because the Loader never sets it. TimeRangeType 5 is shown below as the
        // current month.
        Assert.That((report.Name, report.Type, report.ExecutionTime.TimeOfDay, report.TimeRangeType, report.DataTransferType, report.NetworkPath, report.Who),
            Is.EqualTo(("Miesiąc", (byte)1, new TimeSpan(6, 0, 0), (byte)5, (byte)2, folder, (byte)0)));
        Assert.That((report.TypeDisplayName, report.ExecutionDateTypeDisplayName, report.TimeRangeTypeDisplayName, report.DataTransferTypeDisplayName),
            Is.EqualTo(("Raport grupowy", "Codziennie", "Bieżący miesiąc", "Zapisz na dysku")));

        // 6:00 on 4 March closes the window, so the daily report runs and covers March.
        new ReportAutomaticScheduler(_px).Check(new DateTime(2026, 3, 4, 5, 59, 30), new DateTime(2026, 3, 4, 6, 0, 0));
        var lines = File.ReadAllLines(Directory.GetFiles(folder, "Miesiąc_20260304_0600.csv").Single());
        StringAssert.StartsWith("EmployeeID;DaldefenID;EmployeeDisplayName;GroupName;CalendarWorkHours;CalculatedTime", lines[0]);
        // Calendar hours of 16:00 come from both days. Calculated time of 08:00 is the 2nd alone,
        // because the 3rd has no exit.
        StringAssert.StartsWith(_employeeId + ";101;Nowak Jan;Produkcja;16:00;08:00;", lines[1]);
        Assert.That(_px.GetService<ILongRunningTaskLogProxyService>().GetAll().Single().Message, Does.Contain("Miesiąc"));
        dynamic logView = new ReportAutomaticLogListView();
        // The log list is a detail part, filtered by its master report's id.
        var log = (IListPartPresenter)ReportAutomaticLogListViewPresenter.PresenterCreatorCallback(_sc, null);
        ((IBaseViewPresenter)log).View = logView;
        // The report's own id finds its one log entry. The next id, which belongs to no stored
        // report, finds none.
        foreach (var (id, count) in new[] { (report.ID, 1), (report.ID + 1, 0) })
        {
            log.Filter = new MasterDetailsViewParameters { Id = id };
            log.RefreshView();
            Assert.That(((System.Collections.IEnumerable)logView.DataSource).Cast<object>().Count(), Is.EqualTo(count), "the Dziennik tab of report " + id);
        }
    }

    [Test]
    public void AttendanceListShowsEachDaysFirstEntryAndLastExit()
    {
        var presenter = (AttendanceListPresenter)AttendanceListPresenter.PresenterCreatorCallback(_sc, null);
        var view = (IAttendanceListView)Activator.CreateInstance(typeof(AttendanceListView));
        (view.DateFrom, view.DateTo) = (new DateTime(2026, 3, 1), new DateTime(2026, 3, 31));
        // Show opens the view on first use and refreshes the presenter, returning the grid's rows.
        var rows = Show(presenter, view).Select(r => (r.EmployeeDisplayName, r.Date.Day, r.EntryTime, r.ExitTime));
        // The 3rd's exit is null, not empty text.
        Assert.That(rows, Is.EqualTo(new[] { ("Nowak Jan", 2, "07:55", "16:10"), ("Nowak Jan", 3, "08:00", (string)null) }));
    }

    [Test]
    public void IndividualReportShowsTheChosenEmployeesCalculatedDays()
    {
        var presenter = (ReportCenterIndividualReportViewPresenter)ReportCenterIndividualReportViewPresenter.PresenterCreatorCallback(_sc, null);
        var view = (IReportCenterIndividualReportView)Activator.CreateInstance(typeof(ReportCenterIndividualReportView));
        (view.DateFrom, view.DateTo) = (new DateTime(2026, 3, 2), new DateTime(2026, 3, 3));
        // No employee is chosen yet, so there are no rows.
        Assert.That(Show(presenter, view), Is.Empty);
        ((dynamic)view).Controls.Find("lueEmployee", true)[0].EditValue = _employeeId;
        // After the employee is chosen in lueEmployee, the same refresh returns both calendar
        // days.
        var rows = Show(presenter, view).ToList();
        // The 2nd counts 08:00 although its events span 7:55 to 16:10. The 3rd, with no exit,
        // counts 00:00.
        Assert.That(rows.Select(r => (r.Date.Day, r.EntryTime, r.ExitTime, r.WorkTime)), Is.EqualTo(new[] { (2, "07:55", "16:10", "08:00"), (3, "08:00", null, "00:00") }));
        // The incomplete day's description is marked as an error.
        StringAssert.EndsWith("(błąd)", rows[1].Description);
    }

    [Test]
    public void GroupReportShowsTheChosenGroupsTotals()
    {
        var presenter = (ReportCenterGroupReportViewPresenter)ReportCenterGroupReportViewPresenter.PresenterCreatorCallback(_sc, null);
        dynamic view = Activator.CreateInstance(typeof(ReportCenterGroupReportView));
        presenter.View = view;
        presenter.RefreshView();
        // Mode 1 takes group ids; other tests pass mode 2 with employee ids.
        view.SetDefaultValues(false, new DateTime(2026, 3, 2), new DateTime(2026, 3, 3), 1, new[] { _px.GetService<IEmployeeProxyService>().GetById(_employeeId).GroupID.Value });
        presenter.OnGenerateResultCommand();
        var row = ((System.Collections.IEnumerable)((dynamic)presenter.View).ReportCenterGroupReportGridControl.DataSource).Cast<ReportTotalsRow>().Single();
        // 16:00 from the two calendar days, 08:00 calculated, and one day with errors, the 3rd.
        Assert.That((row.EmployeeDisplayName, row.CalendarWorkHours, row.CalculatedTime, row.DaysWithErrors), Is.EqualTo(("Nowak Jan", "16:00", "08:00", 1)));
    }

    [Test]
    public void AnnualWorkCardShowsEachMonthsDailyWorkTime()
    {
        var presenter = (AnnualWorkCardViewPresenter)AnnualWorkCardViewPresenter.PresenterCreatorCallback(_sc, null);
        dynamic view = Activator.CreateInstance(typeof(AnnualWorkCardView));
        presenter.View = view;
        presenter.RefreshView();
        // Mode 2 with the employee's id, over all of March.
        view.SetDefaultValues(false, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), 2, new[] { _employeeId });
        presenter.OnGenerateResultCommand();
        var row = ((System.Collections.IEnumerable)view.Controls.Find("gridControlReporDetails", true)[0].DataSource).Cast<AnnualWorkCardRow>().Single();
        // One row per employee and month, and III is March. SumCalculatedTime2 holds the 8 hours
        // of the 2nd, the third sum is zero and the fourth is null.
        Assert.That((row.EmployeeName, row.Month, row.SumCalculatedTime2, row.SumCalculatedTime3, row.SumCalculatedTime4, row.SumCalculatedTime),
            Is.EqualTo(("Nowak Jan", "III", TimeSpan.FromHours(8), TimeSpan.Zero, (TimeSpan?)null, TimeSpan.FromHours(8))));
        // The grid view is a private field, read by reflection to check the displayed text.
        dynamic grid = typeof(AnnualWorkCardView).GetField("gridViewReportDetails", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(view);
        // A null sum displays as empty text.
        Assert.That((string)grid.GetRowCellDisplayText(0, "SumCalculatedTime4"), Is.Empty, "a day without a schedule");

        var templates = _px.GetService<IOperatorViewTemplateProxyService>();
        int id = templates.Add(new OperatorViewTemplate { Name = "Układ" });
        view.FillTemplates(templates.GetAll().ToList(), id);
        presenter.OnSaveLayoutCommand();
        // Saving the layout onto the selected template stores Columns as [] and SortAndGroup as {}
        // for this grid.
        Assert.That((templates.GetById(id).Columns, templates.GetById(id).SortAndGroup), Is.EqualTo(("[]", "{}")));
        presenter.OnChangeReportTemplateCommand();
        // Fills the filters with an empty list but names 99, an id not in that list, as the last
        // selection.
        view.FillFilters(new System.Collections.Generic.List<OperatorViewFilter>(), 99);
        Assert.That((int)view.LastSelectedFilterId, Is.Zero, "a saved filter no longer in the list selects none");
    }

    [Test]
    public void AttendanceMonitorCountsWhoIsInNow()
    {
        var entry = _px.GetService<IEventTypeProxyService>().GetAll().Single(t => t.Code == 0).ID;
        // An entry ten minutes ago makes the employee present now, and it stays in the shared
        // data.
        _px.GetService<IEventLogEntryProxyService>().Add(new EventLogEntry { EmployeeID = _employeeId, LoggedOn = DateTime.Now.AddMinutes(-10), EventTypeID = entry });
        var presenter = (AttendanceMonitorListPresenter)AttendanceMonitorListPresenter.PresenterCreatorCallback(_sc, null);
        dynamic view = Activator.CreateInstance(typeof(AttendanceMonitorView));
        presenter.View = view;
        presenter.RefreshView();
        presenter.OnGenerateResults();
        // Single: only one employee exists, so there is exactly one state.
        var state = ((System.Collections.IEnumerable)((dynamic)view.ReportGridControl).DataSource).Cast<AttendanceMonitorState>().Single();
        Assert.That((state.EmployeeLastName, state.Status, state.EventTypeName), Is.EqualTo(("Nowak", ReportDataService.StatusPresent, "Wejście")));
    }

    [Test]
    public void WorkScheduleShowsTheChosenEmployeesDays()
    {
        var presenter = (WorkScheduleListPresenter)WorkScheduleListPresenter.PresenterCreatorCallback(_sc, null);
        dynamic view = Activator.CreateInstance(typeof(WorkScheduleListView));
        presenter.View = view;
        presenter.RefreshView();
        view.SetDefaultValues(false, new DateTime(2026, 3, 1), new DateTime(2026, 3, 4), 2, new[] { _employeeId });
        presenter.OnGenerateResults();
        var table = (System.Data.DataTable)view.Controls.Find("gridControlSource", true)[0].DataSource;
        // The first row is the group header, then one row per day with the day type's name where
        // the calendar has one. The last row holds hours to work: 16:00 for the 2nd and 3rd.
        Assert.That(table.Rows.Cast<System.Data.DataRow>().Select(r => r[0] + "|" + r[2]),
            Is.EqualTo(new[] { "|Produkcja", "01.03.2026|", "02.03.2026|8-16", "03.03.2026|8-16", "04.03.2026|", "Godziny do przepracowania|16:00" }));
        const System.Reflection.BindingFlags hidden = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
        dynamic grid = typeof(WorkScheduleListView).GetField("gridViewSource", hidden).GetValue(view);
        // Employee columns are keyed by id and captioned with the display name.
        Assert.That((string)grid.Columns[_employeeId.ToString()].GetCaption(), Is.EqualTo("Nowak Jan"));
        // Mode 1 with no group ids leaves no employees, and the label says so.
        view.SetDefaultValues(false, new DateTime(2026, 3, 1), new DateTime(2026, 3, 4), 1, new int[0]);
        presenter.OnGenerateResults();
        StringAssert.StartsWith("Brak pracowników", (string)view.Controls.Find("lblError", true)[0].Text, "no group ticked");
        // Invokes the change-view button's private click handler, which turns employees into rows
        // and days into columns.
        typeof(WorkScheduleListView).GetMethod("BtnChangeViewOnClick", hidden).Invoke(view, new object[] { null, EventArgs.Empty });
        // Row 0 is now the employee, and its 2 March column shows the day type.
        Assert.That((string)grid.GetRowCellDisplayText(0, "02.03.2026"), Is.EqualTo("8-16"), "employees as rows");
    }

    /// <summary>
    /// Month mode must stretch both screens to the whole of March, although Od/Do covers only the
    /// 2nd.
    /// </summary>
    [Test]
    public void GroupReportAndWorkScheduleCoverTheChosenMonthWithMiesiacChecked()
    {
        // The selector's default, Miesiąc, takes March 2026 from the start date; Od/Do is 2-2 March.
        var report = (ReportCenterGroupReportViewPresenter)ReportCenterGroupReportViewPresenter.PresenterCreatorCallback(_sc, null);
        dynamic view = Activator.CreateInstance(typeof(ReportCenterGroupReportView));
        report.View = view;
        report.RefreshView();
        // true selects month mode, so the group report covers all of March and still finds 16:00.
        view.SetDefaultValues(true, new DateTime(2026, 3, 2), new DateTime(2026, 3, 2), 2, new[] { _employeeId });
        report.OnGenerateResultCommand();
        Assert.That(((System.Collections.IEnumerable)view.ReportCenterGroupReportGridControl.DataSource).Cast<ReportTotalsRow>().Single().CalendarWorkHours, Is.EqualTo("16:00"));
        var schedule = (WorkScheduleListPresenter)WorkScheduleListPresenter.PresenterCreatorCallback(_sc, null);
        dynamic days = Activator.CreateInstance(typeof(WorkScheduleListView));
        schedule.View = days;
        schedule.RefreshView();
        days.SetDefaultValues(true, new DateTime(2026, 3, 2), new DateTime(2026, 3, 2), 2, new[] { _employeeId });
        schedule.OnGenerateResults();
        var rows = ((System.Data.DataTable)days.Controls.Find("gridControlSource", true)[0].DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r[0] + "|" + r[2]).ToList();
        // 33 rows: the group header, the 31 days of March and the totals row.
        Assert.That((rows.Count, rows[1], rows.Last()), Is.EqualTo((33, "01.03.2026|", "Godziny do przepracowania|16:00")));
        // April chosen after Pokaż: the absence correction of the shown 2 March opens on the shown March.
        days.SetDefaultValues(true, new DateTime(2026, 4, 1), new DateTime(2026, 4, 1), 2, new[] { _employeeId });
        // Row 2 is 2 March, after the header and 1 March.
        TestApp.Grid(days.Controls.Find("gridControlSource", true)[0])[2, 2].Selected = true;
        // Presenters are registered before the correction command, which opens the absence dialog
        // through the Loader.
        TestApp.RegisterPresenters(_sc);
        schedule.OnCorrectEmployeeAbsenceCommand();
        var absence = (EmployeeAbsenceDayEditViewParameters)_ld.Absence;
        // From and To are the displayed March, not the April now in the selectors, and the day is
        // the selected cell's.
        Assert.That((absence.From, absence.To, absence.SelectedDay), Is.EqualTo((new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), (DateTime?)new DateTime(2026, 3, 2))));
    }

    [Test]
    public void WorkScheduleCorrectionTakesTheFocusedCellsDayWithDaysAsColumns()
    {
        var schedule = (WorkScheduleListPresenter)WorkScheduleListPresenter.PresenterCreatorCallback(_sc, null);
        dynamic view = Activator.CreateInstance(typeof(WorkScheduleListView));
        schedule.View = view;
        schedule.RefreshView();
        view.SetDefaultValues(false, new DateTime(2026, 3, 1), new DateTime(2026, 3, 4), 2, new[] { _employeeId });
        schedule.OnGenerateResults();
        const System.Reflection.BindingFlags hidden = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
        // Switches to days as columns, each keyed by its date written as dd.MM.yyyy.
        typeof(WorkScheduleListView).GetMethod("BtnChangeViewOnClick", hidden).Invoke(view, new object[] { null, EventArgs.Empty });
        // A click on Nowak's 3 March focuses that cell; the correction takes its day, not the row's first one.
        dynamic grid = typeof(WorkScheduleListView).GetField("gridViewSource", hidden).GetValue(view);
        grid.FocusedRowHandle = 0;
        // Focus goes to row 0, the employee, in the 3 March column.
        grid.FocusedColumn = grid.Columns["03.03.2026"];
        TestApp.RegisterPresenters(_sc);
        schedule.OnCorrectEmployeeAbsenceCommand();
        var absence = (EmployeeAbsenceDayEditViewParameters)_ld.Absence;
        // The correction takes the focused column's date, 3 March, rather than the row's first
        // day.
        Assert.That((absence.EmployeeID, absence.SelectedDay), Is.EqualTo((_employeeId, (DateTime?)new DateTime(2026, 3, 3))));
    }

    [Test]
    public void WorkScheduleWithDaysAsColumnsScrolledToTheMonthsEndShowsAShorterPeriod()
    {
        var schedule = (WorkScheduleListPresenter)WorkScheduleListPresenter.PresenterCreatorCallback(_sc, null);
        dynamic view = Activator.CreateInstance(typeof(WorkScheduleListView));
        schedule.View = view;
        schedule.RefreshView();
        // A narrow view, so the month's 31 day columns need horizontal scrolling.
        view.Width = 500;
        // Month mode builds a column for every day of March.
        view.SetDefaultValues(true, new DateTime(2026, 3, 1), new DateTime(2026, 3, 4), 2, new[] { _employeeId });
        schedule.OnGenerateResults();
        const System.Reflection.BindingFlags hidden = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
        typeof(WorkScheduleListView).GetMethod("BtnChangeViewOnClick", hidden).Invoke(view, new object[] { null, EventArgs.Empty });
        // Focusing 31 March scrolls the narrow grid to its right end; Pokaż over 1-4 March builds fewer columns.
        dynamic grid = typeof(WorkScheduleListView).GetField("gridViewSource", hidden).GetValue(view);
        grid.FocusedRowHandle = 0;
        // Focusing the last column scrolls the grid to its right end.
        grid.FocusedColumn = grid.Columns["31.03.2026"];
        // Back to the explicit range of 1 to 4 March, which builds far fewer columns than the
        // scrolled month had.
        view.SetDefaultValues(false, new DateTime(2026, 3, 1), new DateTime(2026, 3, 4), 2, new[] { _employeeId });
        schedule.OnGenerateResults();
        // Rebuilding while scrolled must leave no error and show 16:00 of hours to work.
        Assert.That(((string)view.Controls.Find("lblError", true)[0].Text, (string)grid.GetRowCellDisplayText(0, "NumberOfHoursToWork")), Is.EqualTo((string.Empty, "16:00")));
    }

    [Test]
    public void ReportsCreatorPreviewsTheTickedReportOfTheChosenGroupsOnly()
    {
        var presenter = (ReportsCreatorViewPresenter)ReportsCreatorViewPresenter.PresenterCreatorCallback(_sc, null);
        dynamic view = Activator.CreateInstance(typeof(ReportsCreatorView));
        presenter.View = view;
        presenter.RefreshView();
        // No destination folder is set yet, so writing to a file reports a folder error.
        presenter.OnGenerateReportToFile();
        StringAssert.Contains("folder", view.Controls.Find("lblError", true)[0].Text);
        view.CheckTypesOfReports(new System.Collections.Generic.List<int> { 4 });
        view.CheckGroups(new System.Collections.Generic.List<int> { _px.GetService<IEmployeeProxyService>().GetById(_employeeId).GroupID.Value });
        view.SetDateRange(false, new DateTime(2026, 3, 2), new DateTime(2026, 3, 3));
        presenter.OnGenerateReport();
        dynamic grid = view.Controls.Find("reportPreviewCtrl", true)[0].documentViewer1.Controls[0];
        var cells = ((System.Collections.IEnumerable)grid.Rows).Cast<dynamic>().SelectMany(r => ((System.Collections.IEnumerable)r.Cells).Cast<dynamic>().Select(c => (string)("" + c.Value))).ToList();
        Assert.That(cells, Has.Some.Contains("Nowak Jan [101]").And.Some.Contains("(2026-03-02 - 2026-03-03)"));
        // Each value cell follows its label, so the element after Godziny pracy wg kalendarza is
        // 16:00.
        Assert.That(cells.SkipWhile(c => c != "Godziny pracy wg kalendarza").ElementAtOrDefault(1), Is.EqualTo("16:00"), "the totals' values");
    }

    [Test]
    public void ReportRunsOnItsDaysAtItsTimeOverItsPeriod()
    {
        // ExecutionDateType 2 is due at 6:00 on 9 March 2026, a Monday, but not on Tuesday the
        // 10th.
        var monday = new ReportAutomatic { ExecutionDateType = 2, ExecutionTime = new DateTime(2026, 1, 1, 6, 0, 0), TimeRangeType = 3 };
        // The window ends at 6:00, so the run time falls inside it.
        Assert.That(ReportAutomaticRunner.IsDue(monday, new DateTime(2026, 3, 9, 5, 59, 0), new DateTime(2026, 3, 9, 6, 0, 0)), Is.True);
        // A window starting at 6:00 excludes 6:00, so the next check does not run the report
        // again.
        Assert.That(ReportAutomaticRunner.IsDue(monday, new DateTime(2026, 3, 9, 6, 0, 0), new DateTime(2026, 3, 9, 6, 1, 0)), Is.False);
        // A Tuesday window that holds 6:00 is still not due, because the day does not match.
        Assert.That(ReportAutomaticRunner.IsDue(monday, new DateTime(2026, 3, 10, 5, 0, 0), new DateTime(2026, 3, 10, 7, 0, 0)), Is.False);
        // TimeRangeType 3 from Wednesday 11 March gives the previous Monday-to-Sunday week, 2 to 8
        // March.
        Assert.That(ReportAutomaticRunner.Period(monday, new DateTime(2026, 3, 11, 6, 0, 0)), Is.EqualTo(Tuple.Create(new DateTime(2026, 3, 2), new DateTime(2026, 3, 8))));
        var hours = new ReportAutomatic { TimeRangeType = 1, HoursBack = 8 };
        // HoursBack 8 from 6:00 on the 11th starts at 22:00 on the 10th.
        Assert.That(ReportAutomaticRunner.Period(hours, new DateTime(2026, 3, 11, 6, 0, 0)).Item1, Is.EqualTo(new DateTime(2026, 3, 10, 22, 0, 0)));
        var month = new ReportAutomatic { TimeRangeType = 4 };
        // TimeRangeType 4 on 1 March gives all of February, ending on the 28th because 2026 is not
        // a leap year.
        Assert.That(ReportAutomaticRunner.Period(month, new DateTime(2026, 3, 1, 6, 0, 0)), Is.EqualTo(Tuple.Create(new DateTime(2026, 2, 1), new DateTime(2026, 2, 28))));
    }

    [Test]
    public void ReportToDiskNeedsAnExistingFolderAndByEmailAnAccount()
    {
        var report = new ReportAutomatic { Name = "R", Type = 1, ExecutionDateType = 1, TimeRangeType = 2, FileFormat = 1, DataTransferType = 2, NetworkPath = "/nie/ma/takiego" };
        // A disk report with a missing folder gets exactly one error, on the network path.
        Assert.That(ReportAutomaticEntry.Validate(report).Errors.Select(e => (e.PropertyName, e.Message)), Is.EqualTo(new[] { ("DataTransferWriteToDiskNetworkPath", "Folder nie istnieje") }));
        report.DataTransferType = 1;
        report.Who = 1;
        // Once switched to e-mail with Who 1, the folder error is gone and two others appear: no
        // groups picked and no SMTP account.
        Assert.That(ReportAutomaticEntry.Validate(report).Errors.Select(e => e.PropertyName), Is.EqualTo(new[] { "Groups", "DataTransferSendByEmailSmtpAccount" }));
    }

    static System.Collections.Generic.IEnumerable<ReportDayRow> Show(IBaseViewPresenter presenter, IView view)
    {
        // Opens the view only once; on later calls the presenter keeps the view it already has.
        if (presenter.View == null)
            TestApp.Open(presenter, view);

        ((dynamic)presenter).RefreshView();
        // Rows are read straight from the view's data source.
        return ((System.Collections.IEnumerable)((dynamic)view).DataSource).Cast<ReportDayRow>();
    }

    class Loader : TestViewLoader
    {
        public string Folder, FirstErrors;
        public object Result, Absence;

        public override void LoadViewDialog(IBaseViewPresenter p, DialogResultCallback callback)
        {
            // The absence correction dialog is not shown. Its parameters are kept for the schedule
            // tests to check.
            if (p is Dratara.Daldefen.Application.Presenters.StandardView.EmployeeAbsenceDay.EmployeeAbsenceDayEditViewPresenter absence)
            {
                Absence = absence.Parameters;
                return;
            }
            dynamic view = new ReportAutomaticAddView(), presenter = p;
            p.View = view;
            // OnLoaded is called directly, since this view is never shown.
            presenter.OnLoaded();
            // The first OK, on the empty form, only fills the error label, which is read next.
            presenter.OnOkCommand();
            FirstErrors = view.Controls.Find("lblError", true)[0].Text;
            void Set(string name, object value) => view.Controls.Find(name, true)[0].EditValue = value;
            Set("txtName", "Miesiąc");
            Set("cmbReportType", (short)1);
            Set("cmbExecutionDateType", (byte)1);
            // Only the time part of this value is checked by the test.
            Set("timeEditExecutionTime", new DateTime(2026, 1, 1, 6, 0, 0));
            Set("cmbTimeRangeType", (byte)5);
            Set("cmbReportFormat", (byte)1);
            Set("cmbDataTransferType", (byte)2);
            Set("txtNetworkPath", Folder);
            presenter.OnOkCommand();
        }

        /// <summary>
        /// Keeps whatever result the presenter closes the dialog with, for the test to check.
        /// </summary>
        public override void CloseViewDialog(object result) => Result = result;
    }
}
