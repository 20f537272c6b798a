/*
 * Checks the overtime list presenter on its real view against a seeded work day. The first test
 * computes overtime from the work history, checks that a day's overtime is kept once, checks that
 * a changed exit time is followed on refresh, and runs the transform, restore and reject status
 * changes. The nested Loader handles the transform dialog: it types a comment, presses OK without
 * a type to capture the validation message, then chooses the loader's attendance type and presses
 * OK again. Two more tests insert overtime rows directly. One checks the accept button's state for
 * incompatible rows; the other checks that mouse clicks tick rows and that accept takes those
 * rows.
 */
using System;
using System.Linq;
using System.Reflection;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Presenters.StandardView;
using Dratara.Daldefen.Application.Presenters.StandardView.Overtime;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Presentation.WindowsForms.Views;
using NUnit.Framework;

namespace Daldefen.Tests.AbsencesAndOvertimes;

/// <summary>Overtimes through the list and transform presenters with their real views.</summary>
public class OvertimeTests
{
    [Test]
    public void OvertimeOfTheWorkHistoryIsListedTransformedRestoredAndRejected()
    {
        var ld = new Loader();
        var px = AbsenceRequestTests.Start(ld, "daldefen_i11_overtimes", out var pm);
        WorkDaySeed.Add(px);
        // The new attendance type's id is stored on the loader, which Fill selects in the
        // transform dialog.
        ld.TypeId = px.GetService<IRangeAttendanceTypeProxyService>().Add(new Dratara.Daldefen.Domain.Entities.RangeAttendanceType { Code = "WN", Name = "Wolne za nadgodziny" });
        var list = TestApp.Open((OvertimeListViewPresenter)pm.CreatePresenterInstance<IOvertimeListViewPresenter>(), new OvertimeListView());
        ((IOvertimeListView)list.View).LastSelectedDateRange = new EmployeeWorkHistoryDateRange(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), EmployeeWorkHistoryDateRangeType.Month, 2026);
        // The month loaded here comes from the LastSelectedDateRange set on the view just before
        // this call.
        list.OnChangeDateRangeCommand();

        list.OnCalculateCommand();
        var overtime = list.Entities.Single();
        // Worked example: the overtime starts at 16:00 and ends 1090 minutes after the start of
        // Day, at 18:10. Those 130 minutes show as 02:10, and the status is Pending.
        Assert.That((overtime.EmployeeDisplayName, overtime.DayDate, overtime.StartDate, overtime.EndDate, overtime.DurationDisplayName, overtime.Status),
            Is.EqualTo(("Nowak Jan", WorkDaySeed.Day, WorkDaySeed.Day.AddHours(16), WorkDaySeed.Day.AddMinutes(1090), "02:10", (int)AcceptanceStatusType.Pending)));
        list.OnCalculateCommand();
        // Calculating again does not add a second row for the same day.
        Assert.That(list.Entities, Has.Length.EqualTo(1), "a day's overtime is stored once");
        var events = px.GetService<IEventLogEntryProxyService>();
        // The seeded exit event at 18:10 is found by its time and moved to 1120 minutes, 18:40.
        // After the refresh the pending overtime ends there and lasts 160 minutes, shown as 02:40.
        var exit = events.GetAll().Single(e => e.LoggedOn == WorkDaySeed.Day.AddMinutes(1090));
        exit.LoggedOn = WorkDaySeed.Day.AddMinutes(1120);
        events.Update(exit);
        list.OnRefreshCommand();
        Assert.That((list.Entities.Single().EndDate, list.Entities.Single().DurationDisplayName), Is.EqualTo((WorkDaySeed.Day.AddMinutes(1120), "02:40")), "Odśwież: a waiting overtime follows the work history");

        list.OnTransformCommand();
        // Fill's first OK, with a comment but no type, is refused with this message on the type
        // lookup. Only one Success is recorded for the dialog.
        Assert.That(ld.ErrorBeforeTypeChosen, Is.EqualTo("Wybierz typ obecności, na który przekształcić nadgodziny"));
        Assert.That(ld.DialogResults, Is.EqualTo(new object[] { EditViewDialogResult.Success }));
        overtime = list.Entities.Single();
        // Transforming leaves the overtime PartialAccepted, names the type as code, dash, name,
        // and keeps the comment Fill typed.
        Assert.That((overtime.Status, overtime.CurrentAttendanceTypeDisplayName, overtime.Comment), Is.EqualTo(((int)AcceptanceStatusType.PartialAccepted, "WN - Wolne za nadgodziny", "odbiór")));

        list.OnRestoreCommand();
        // Restore returns the overtime to Pending with no current type, and reject is then applied
        // to that Pending row.
        Assert.That((list.Entities.Single().Status, list.Entities.Single().CurrentAttendanceTypeID), Is.EqualTo(((int)AcceptanceStatusType.Pending, (int?)null)));
        list.OnRejectCommand();
        Assert.That(list.Entities.Single().StatusDisplayName, Is.EqualTo("Odrzucony"));
    }

    [Test]
    public void AFocusedIncompatibleOvertimeDisablesAcceptUntilAnotherRowIsFocused()
    {
        var px = AbsenceRequestTests.Start(new Loader(), "daldefen_i26_incompatible", out var pm);
        // Two pending overtimes are inserted directly through the service, both for employee id 99
        // and the same hour today.
        foreach (string name in new[] { "Nowak Jan", "Lis Ewa" })
            px.GetService<IEmployeeOvertimeProxyService>().Add(new Dratara.Daldefen.Domain.Entities.EmployeeOvertime { EmployeeID = 99, EmployeeDisplayName = name, DayDate = DateTime.Today, StartDate = DateTime.Today.AddHours(16), EndDate = DateTime.Today.AddHours(17), Status = (int)AcceptanceStatusType.Pending });
        var view = new OvertimeListView();
        var list = TestApp.Open((OvertimeListViewPresenter)pm.CreatePresenterInstance<IOvertimeListViewPresenter>(), view);
        // The flag is set only on the loaded entity in memory, with no save, and the accept state
        // checked below must follow it.
        list.Entities.Single(e => e.EmployeeDisplayName == "Lis Ewa").Incompatible = true;
        dynamic grid = TestApp.Field(typeof(Dratara.Presentation.WindowsForms.StandardView.Core.ListView), "gridView", view);
        dynamic accept = TestApp.Field(typeof(OvertimeListView), "_toolbarItemAccept", view);

        // Row handles are taken as indexes into Entities, so the grid rows are assumed to be in
        // the same order as Entities.
        grid.FocusedRowHandle = Array.FindIndex(list.Entities, e => e.Incompatible);
        Assert.That(accept.Enabled, Is.False);
        grid.FocusedRowHandle = Array.FindIndex(list.Entities, e => !e.Incompatible);
        Assert.That(accept.Enabled, Is.True);
    }

    [Test]
    public void OneMouseClickTicksAnOvertimeOnceAndAcceptTakesTheTickedOnes()
    {
        var px = AbsenceRequestTests.Start(new Loader(), "daldefen_i41_overtimeticks", out var pm);
        foreach (string name in new[] { "Kot Adam", "Nowak Jan", "Lis Ewa" })
            px.GetService<IEmployeeOvertimeProxyService>().Add(new Dratara.Daldefen.Domain.Entities.EmployeeOvertime { EmployeeID = 99, EmployeeDisplayName = name, DayDate = DateTime.Today, StartDate = DateTime.Today.AddHours(16), EndDate = DateTime.Today.AddHours(17), Status = (int)AcceptanceStatusType.Pending });
        var view = new OvertimeListView();
        var list = TestApp.Open((OvertimeListViewPresenter)pm.CreatePresenterInstance<IOvertimeListViewPresenter>(), view);
        dynamic gridView = TestApp.Field(typeof(Dratara.Presentation.WindowsForms.StandardView.Core.ListView), "gridView", view);
        // The grid control behind the grid view is fetched so that raw mouse events can be raised
        // on it.
        dynamic grid = TestApp.Grid(gridView.GridControl);
        Type forms = ((object)grid).GetType().BaseType;
        int column = grid.Columns.Count - 1; // Zaznaczony

        foreach (int row in new[] { 1, 2 }) // the focused row 0 stays unticked
        {
            // Each click hits the centre of the tick cell of rows 1 and 2. If one click toggled
            // twice, that row would end unticked and stay Pending.
            var cell = grid.GetCellDisplayRectangle(column, row, false);
            var e = Activator.CreateInstance(forms.Assembly.GetType("System.Windows.Forms.MouseEventArgs"),
                Enum.ToObject(forms.Assembly.GetType("System.Windows.Forms.MouseButtons"), 0x100000), 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            foreach (var name in new[] { "OnMouseDown", "OnMouseClick", "OnMouseUp" })
                forms.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new[] { e });
        }
        // The unticked employee is read from grid row 0 instead of being assumed from the
        // insertion order.
        string unticked = gridView.GetRow(0).EmployeeDisplayName;
        list.OnAcceptCommand();

        // Exactly one row stays Pending, the unticked one, so accept takes only the ticked rows
        // and not the focused row.
        Assert.That(list.Entities.Where(o => o.Status == (int)AcceptanceStatusType.Pending).Select(o => o.EmployeeDisplayName), Is.EqualTo(new[] { unticked }));
    }

    class Loader : TestViewLoader
    {
        /// <summary>
        /// TypeId is the attendance type Fill chooses in the transform dialog.
        /// </summary>
        public int TypeId;
        /// <summary>
        /// ErrorBeforeTypeChosen is the type lookup's error text after the first OK.
        /// </summary>
        public string ErrorBeforeTypeChosen;

        protected override void Fill(IBaseViewPresenter p)
        {
            dynamic view = Load(p, new OvertimeTransformView());
            var events = (IEditViewEvents)p;
            // The comment is typed before the first OK, so only the missing type is refused.
            TestApp.Find(view, "txtComment").Text = "odbiór";
            events.OnOkCommand();
            // The error is read from the type lookup control itself.
            ErrorBeforeTypeChosen = TestApp.Errors(view).GetError(TestApp.Find(view, "lueCurrentAttendanceType"));
            // Choosing TypeId and pressing the second OK completes the transform.
            TestApp.Find(view, "lueCurrentAttendanceType").EditValue = TypeId;
            events.OnOkCommand();
        }
    }
}
