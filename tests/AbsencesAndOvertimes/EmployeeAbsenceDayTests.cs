/*
 * Tests the employee work-history details presenter over one month for a seeded employee.
 * MarchHistory starts a database, adds the employee and an absence type, opens the presenter on
 * its real view and sets the month as the range. The nested Loader handles whichever dialog a
 * command opens. In the absence-days edit view it selects three days and either assigns the type
 * and removes the middle day, or clicks the plus cell of the type's row. In the revise-day view it
 * first enters an end before the begin, then a valid pair with a comment. Other tests reach
 * private controls by name or by field to check grids, the toolbar caption, scroll bars and the
 * focused day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.EmployeeAbsenceDay;
using Dratara.Daldefen.Application.Presenters.StandardView.ReviseWorkHistoryDay;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;
using static Daldefen.Tests.TestApp;
using static Daldefen.Tests.AbsencesAndOvertimes.WorkDaySeed;

namespace Daldefen.Tests.AbsencesAndOvertimes;

/// <summary>The employee's work-history screen and its absence-days and revise-day dialogs, with their real views.</summary>
public class EmployeeAbsenceDayTests
{
    [Test]
    public void AbsenceDaysAreAssignedAndTakenOffAndTheDayDefinitionRevised()
    {
        var ld = new Loader();
        // MarchHistory returns the presenter, and hands back the proxy, the employee id and the
        // view through out parameters.
        var details = MarchHistory(ld, "daldefen_i11_absenceday", out var px, out int employee, out var view);
        Assert.That(view.SelectedRowFromHistoryListOfDays.WorkDayDate, Is.EqualTo(Day));

        // Fill selects Day and the two days after it, assigns the type, then deletes the middle
        // day. The single span from the 2nd to the 4th therefore becomes two one-day absences, 2-2
        // and 4-4, each with an empty description.
        details.OnAddEmployeeAbsenceCommand();
        Assert.That(px.GetService<IEmployeeAbsenceProxyService>().GetAll().Select(a => (a.DateFrom.Day, a.DateTo.Day, a.AbsenceTypeID, a.Description)),
            Is.EquivalentTo(new[] { (2, 2, ld.TypeId, ""), (4, 4, ld.TypeId, "") }), "2-4 March assigned, then the 3rd taken off");

        details.OnReviseCurrentDefinitionCommand();
        // Fill's first OK used begin 18:00 and end 17:00, which gives one error. Fill then moved
        // the begin to 06:00, so the stored revision runs from 06:00 to 17:00 with the comment
        // Fill typed.
        Assert.That(ld.ReviseErrors, Is.EqualTo(1), "the end before the begin is refused");
        var revision = px.GetService<IEmployeeCalendarDayRevisionProxyService>().GetAll().Single();
        Assert.That((revision.EmployeeID, revision.Date, revision.CorrectedDayDefBegin, revision.CorrectedDayDefEnd, revision.CorrectedComment),
            Is.EqualTo((employee, Day, Day.AddHours(6), Day.AddHours(17), "wyjazd")));
    }

    [Test]
    public void OvertimeIsNamedByItsTypeAndTheEventsTabShowsTheChosenEmployeesEvent()
    {
        var px = AbsenceRequestTests.Start(new Loader(), "daldefen_i34_history", out var pm);
        // Add comes from the statically imported seed and returns the new employee's id, as it
        // does in MarchHistory.
        int jan = Add(px);
        int ewa = px.GetService<IEmployeeProxyService>().Add(new Employee { DaldefenID = "2", FirstName = "Ewa", LastName = "Lis" });
        // The only event log entry belongs to the second employee, at 09:00 on Day, and uses the
        // first event type found.
        px.GetService<IEventLogEntryProxyService>().Add(new EventLogEntry { EmployeeID = ewa, LoggedOn = Day.AddHours(9), EventTypeID = px.GetService<IEventTypeProxyService>().GetAll().First().ID });
        var view = (IEmployeeAbsenceDayDetailsView)Activator.CreateInstance(typeof(EmployeeAbsenceDayDetailsView));
        var details = Open((EmployeeAbsenceDayDetailsViewPresenter)pm.CreatePresenterInstance<IEmployeeAbsenceDayDetailsViewPresenter>(), view);
        details.ShowEntity(jan);
        (view.DateTimeRangeFrom, view.DateTimeRangeTo, view.SetDateTimeRange) = (new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), true);
        details.OnChangeDateRangeCommand();
        var names = new List<string>();
        // Every control named gridControl1 is searched recursively. Only grids bound to
        // TaDaysDetailsItem rows add their AttTypeName values to the names.
        foreach (dynamic grid in ((dynamic)view).Controls.Find("gridControl1", true))
            if ((object)grid.DataSource is IEnumerable<TaDaysDetailsItem> items)
                names.AddRange(items.Select(i => i.AttTypeName));
        Assert.That(names, Does.Contain("Nadgodziny 50%"), "Szczegóły dni: the day type's overtime period by its type's name, not N1");

        Field(typeof(EmployeeAbsenceDayDetailsView), "tabbedControlGroup1", view).SelectedTabPageIndex = 1;
        // With the events tab (index 1) selected, the event list selection is raised. The details
        // are then expected to show the first employee's last name.
        details.OnEventLogListSelectedCommand();
        Assert.That(Find(view, "txtLastName").Text, Is.EqualTo("Nowak"));
        // Showing the second employee refills the event list, and the details must follow it to
        // that employee's names.
        details.ShowEntity(ewa);
        Assert.That((Find(view, "txtFirstName").Text, Find(view, "txtLastName").Text), Is.EqualTo(("Ewa", "Lis")), "Szczegóły follow the refilled list");
    }

    [Test]
    public void TheRowsPlusButtonAssignsThatRowsAbsenceTypeToTheSelectedDays()
    {
        var ld = new Loader { Plus = true };
        // With Plus set, Fill clicks the plus cell of the type's row instead of focusing the row
        // and pressing assign, and then presses OK only once.
        MarchHistory(ld, "daldefen_i44_plusbutton", out var px, out _, out _).OnAddEmployeeAbsenceCommand();
        Assert.That(px.GetService<IEmployeeAbsenceProxyService>().GetAll().Select(a => (a.DateFrom.Day, a.DateTo.Day, a.AbsenceTypeID)),
            Is.EquivalentTo(new[] { (2, 4, ld.TypeId) }), "the + of Urlop's row, not the focused row, assigned Urlop to 2-4 March");
    }

    [Test]
    public void TheHeaderNamesTheCalendarOfTheShownRangesYear()
    {
        var px = AbsenceRequestTests.Start(new Loader(), "daldefen_i45_calendar", out var pm);
        int employee = Add(px);
        // A second calendar for the next year is assigned to the employee. The first caption in
        // the expected list is not set up by this test.
        int next = px.GetService<ICalendarProxyService>().Add(new Calendar { Name = "K2", Year = 2027, NumberOfYears = 1 });
        px.GetService<IEmployeeCalendarProxyService>().Add(new EmployeeCalendar { EmployeeID = employee, CalendarID = next, Year = 2027 });
        var view = (IEmployeeAbsenceDayDetailsView)Activator.CreateInstance(typeof(EmployeeAbsenceDayDetailsView));
        var details = Open((EmployeeAbsenceDayDetailsViewPresenter)pm.CreatePresenterInstance<IEmployeeAbsenceDayDetailsViewPresenter>(), view);
        details.ShowEntity(employee);
        var names = new List<string>();
        // December of each year is shown in turn. After each range change the toolbar caption is
        // read from the view's private field.
        foreach (int year in new[] { 2026, 2027 })
        {
            (view.DateTimeRangeFrom, view.DateTimeRangeTo, view.SetDateTimeRange) = (new DateTime(year, 12, 1), new DateTime(year, 12, 31), true);
            details.OnChangeDateRangeCommand();
            names.Add((string)Field(typeof(EmployeeAbsenceDayDetailsView), "_toolbarCalendarStaticItem", view).Caption);
        }
        Assert.That(names, Is.EqualTo(new[] { "K (2026)", "K2 (2027)" }));
    }

    [Test]
    public void TimeSumsRefilledWhileHiddenShowTheirScrollBarsAtTheirEdges()
    {
        var details = MarchHistory(new Loader(), "daldefen_i57_hiddengrid", out _, out _, out var view);
        // The host form is resized to 900 by 400 before the refresh, which fixes the grid size the
        // scroll bar positions are measured against.
        var form = ((dynamic)view).FindForm();
        (form.Width, form.Height) = (900, 400);
        ((dynamic)view).DateToView = Day.AddDays(1);
        // The view's end date moves one day later and the grids refill while the sums tab is not
        // selected. Tab index 2 is selected only afterwards.
        details.OnChangeDateRangeCommand();
        Find(view, "tabControl").SelectedTabPageIndex = 2;
        dynamic grid = Grid(Find(view, "workHistoryAttTypeSumsControl1"));
        // Each visible child of the grid becomes its type name followed by True when its right
        // edge meets the grid's width or its bottom meets the grid's height. Every entry must end
        // in True.
        var bars = ((System.Collections.IEnumerable)grid.Controls).Cast<dynamic>().Where(b => b.Visible).Select(b => (string)(b.GetType().Name + " " + (b.Right == grid.Width || b.Bottom == grid.Height))).ToList();
        Assert.That(bars, Is.Not.Empty.And.All.EndsWith(" True"), "the bars on the grid's right and bottom edges, not at its top left");
    }

    [Test]
    public void ADayClickedBeforeTheDayDetailsShowIsTheirCurrentRowAndAddsOnThatDay()
    {
        var details = MarchHistory(new Loader(), "daldefen_i57_dayfocus", out _, out _, out var view);
        // The day after Day is added to the navigator selection and the click command runs while
        // the days-details tab (index 1) is still hidden.
        Find(view, "DateNavigator").Selection.Add(Day.AddDays(1));
        details.OnNavigatorCalendatDataClikCommand();
        Find(view, "tabControl").SelectedTabPageIndex = 1;
        Assert.That(view.ProposeDateTimeFromHistoryDaysDetails, Is.EqualTo(Day.AddDays(1)), "Dodaj on Szczegóły dni takes the clicked 3 March, not the first row's 2 March");
    }

    /// <summary>A new employee's work history over March 2026, the loader's absence type Urlop added.</summary>
    static EmployeeAbsenceDayDetailsViewPresenter MarchHistory(Loader ld, string database, out IServerProxy px, out int employee, out IEmployeeAbsenceDayDetailsView view)
    {
        px = AbsenceRequestTests.Start(ld, database, out var pm);
        employee = Add(px);
        // The type id is stored on the loader before any command opens a dialog, because Fill
        // finds the type's grid row by this id.
        ld.TypeId = px.GetService<IAbsenceTypeProxyService>().Add(new AbsenceType { Name = "Urlop", Code = "UW", Color = 255 });
        view = (IEmployeeAbsenceDayDetailsView)Activator.CreateInstance(typeof(EmployeeAbsenceDayDetailsView));
        var details = Open((EmployeeAbsenceDayDetailsViewPresenter)pm.CreatePresenterInstance<IEmployeeAbsenceDayDetailsViewPresenter>(), view);
        details.ShowEntity(employee);
        (view.DateTimeRangeFrom, view.DateTimeRangeTo, view.SetDateTimeRange) = (new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), true);
        details.OnChangeDateRangeCommand();
        return details;
    }

    class Loader : TestViewLoader
    {
        /// <summary>
        /// TypeId is the test's input; ReviseErrors is Fill's output from the invalid revise
        /// attempt.
        /// </summary>
        public int TypeId, ReviseErrors;
        /// <summary>
        /// Plus selects the plus-cell click path in the absence-days dialog.
        /// </summary>
        public bool Plus;

        protected override void Fill(IBaseViewPresenter p)
        {
            // Only two dialogs are expected. The absence-days edit presenter gets its edit view,
            // and any other presenter gets the revise-day view.
            dynamic view = Activator.CreateInstance(p is EmployeeAbsenceDayEditViewPresenter ? typeof(EmployeeAbsenceDayEditView) : typeof(ReviseWorkHistoryDayView));
            p.View = view;
            var events = (IEditViewEvents)p;
            if (p is EmployeeAbsenceDayEditViewPresenter)
            {
                Show(view);
                // The three consecutive days starting at Day are selected, and the assertions
                // depend on exactly these days.
                view.SelectDays(new List<DateTime> { Day, Day.AddDays(1), Day.AddDays(2) });
                var types = Find(view, "EmployeeAbsenceDayEditControl").GridViewAbsenceTypes;
                // The timer is armed before the click that opens the modal comment dialog.
                // ShowDialog blocks this thread until the dialog closes, but the dialog's own
                // message loop still lets a Windows Forms timer tick.
                AnswerNextDialog();
                if (Plus)
                {
                    dynamic grid = Grid(Find(view, "GridControlAbsenceTypes"));
                    // The grid's base type is the Windows Forms class whose protected mouse
                    // handlers are called below.
                    Type forms = ((object)grid).GetType().BaseType;
                    // The last column holds the plus button. The row is found by locating the ID
                    // value, and that row handle is converted to its visible index.
                    var cell = grid.GetCellDisplayRectangle(grid.Columns.Count - 1, types.GetVisibleIndex(types.LocateByValue("ID", TypeId)), false);
                    // The mouse event is placed at the centre of that cell. It is built by
                    // reflection from the grid's own Windows Forms assembly.
                    var e = Activator.CreateInstance(forms.Assembly.GetType("System.Windows.Forms.MouseEventArgs"),
                        Enum.ToObject(forms.Assembly.GetType("System.Windows.Forms.MouseButtons"), 0x100000), 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
                    // Down, click and up are raised in the order a real click produces them,
                    // through the non-public handlers.
                    foreach (var name in new[] { "OnMouseDown", "OnMouseClick", "OnMouseUp" })
                        forms.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new[] { e });
                    events.OnOkCommand();
                    // Returning here skips the assign and delete steps and the final OK below, so
                    // this path presses OK only once.
                    return;
                }
                // Focusing the type's row decides which type the assign button uses.
                types.FocusedRowHandle = types.LocateByValue("ID", TypeId);
                Find(view, "btnAssignToSelectedDates").PerformClick();
                // The navigator selection is cleared first, so that only the middle day is
                // selected when the assigned type is deleted.
                Find(view, "DateNavigator").Selection.Clear();
                view.SelectDays(new List<DateTime> { Day.AddDays(1) });
                Find(view, "btnDeleteAssigned").PerformClick();
            }
            else
            {
                // OnLoaded runs before the edits. Begin 18:00 against end 17:00 then makes the
                // first OK fail with one error.
                events.OnLoaded();
                Find(view, "dateEditDefFrom").EditValue = Day.AddHours(18);
                Find(view, "dateEditDefTo").EditValue = Day.AddHours(17);
                events.OnOkCommand();
                ReviseErrors = Errors(view).GetControlsWithError().Length;
                // Only the begin is corrected, to 06:00. The end stays at 17:00, and the final OK
                // stores both together with the comment.
                Find(view, "dateEditDefFrom").EditValue = Day.AddHours(6);
                Find(view, "memoDescription").Text = "wyjazd";
            }
            // This OK ends both paths that are not the Plus path.
            events.OnOkCommand();
        }

        /// <summary>Confirms the modal dialog that opens next (the absence comment) with OK.</summary>
        static void AnswerNextDialog()
        {
            // The assembly-qualified suffix lets Type.GetType find the Windows Forms types by name
            // at run time.
            const string winForms = ", System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            dynamic timer = Activator.CreateInstance(Type.GetType("System.Windows.Forms.Timer" + winForms));
            // Every 300 ms the tick scans the open forms. Until a modal form is open it does
            // nothing and keeps ticking.
            timer.Interval = 300;
            timer.Tick += new EventHandler((s, e) =>
            {
                foreach (dynamic form in (System.Collections.IEnumerable)Type.GetType("System.Windows.Forms.Application" + winForms).GetProperty("OpenForms").GetValue(null))
                    if (form.Modal)
                    {
                        // The timer stops at the first modal form, so each call answers only one
                        // dialog.
                        timer.Stop();
                        // Setting DialogResult on a modal form closes it and returns from its
                        // ShowDialog.
                        form.DialogResult = (dynamic)Enum.ToObject(Type.GetType("System.Windows.Forms.DialogResult" + winForms), 1);
                        return;
                    }
            });
            timer.Start();
        }
    }
}
