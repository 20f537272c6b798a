/*
 * Builds an employee work schedule grid. The generate command reads a period and a choice of
 * groups or employees from the view, calculates each employee's work history over that period, and
 * hands the view their calendar days, absence days, hourly absences and the list of dates. The
 * period last shown is kept in two fields. The report header and both correction dialogs use it
 * even after the selector changes, and a successful correction rebuilds the grid over that same
 * period. Option and layout changes only redraw from the results the view already holds.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
    using Dratara.Daldefen.Application.Services.CalculationEngine.DrataraTaCalculationEngine;
    using Dratara.Daldefen.Application.Services.CalculationEngine.DrataraTaCalculationEngine.DALDEFEN3Adapter;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Services.Report;
    using Dratara.Daldefen.Application.Views.StandardView;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class WorkScheduleListPresenter : StandardViewPresenter<IWorkScheduleListView>, IWorkScheduleListPresenter, IWorkScheduleListViewEvents
    {
        protected WorkScheduleListPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The view's generate button (2039) and its report button, which it enables only by the report command's state.
            BindViewCommand(2039, OnGenerateResults, () => true);
            // The print command reports the schedule last shown, not the period now set in the
            // selector.
            BindViewCommand(Dratara.Application.Commands.ApplicationCommand.Print, OnGenerateReport, () => true);
        }

        public static IWorkScheduleListPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new WorkScheduleListPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// The base class localizes first; the caption and field texts set after it are this view's
        /// own.
        /// </summary>
        public override void LocalizeView()
        {
            base.LocalizeView();
            View.Caption = Dratara.Daldefen.Application.Presenters.MainView.MainViewLocalization.ButtonWorkScheduleText;
            WorkScheduleLocalization.LocalizeFields(TypedView);
        }

        /// <summary>
        /// Looked up from the service provider on each use rather than held in a field.
        /// </summary>
        private IServerProxy Proxy => Services.GetService<IServerProxy>();

        public override void FillView()
        {
            // The selector is offered every group the group service returns for the given operator
            // argument and every employee the employee service returns, both materialized into
            // lists.
            TypedView.FillGroupAndEmployeeSelector(Proxy.GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(0).ToList(),
                Proxy.GetService<IEmployeeProxyService>().GetAll(null, 0).ToList());
            // The default period runs from the first day of the current month to today.
            TypedView.SetDefaultValues(true, new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), DateTime.Today, 0, new int[0]);
        }

        public void OnGenerateReport()
        {
            // The title carries the shown period formatted as day.month.year. The footer carries
            // the current operator's login, which is null when there is no operator, and the time
            // of printing.
            TypedView.ShowReport(string.Format("Harmonogram pracy {0:dd.MM.yyyy} - {1:dd.MM.yyyy}", _from, _to), string.Empty,
                CurrentOperator?.Login, DateTime.Now.ToString("dd.MM.yyyy HH:mm"));
        }

        /// <summary>The period of the shown schedule: its report and its corrections keep it when the selector changes after Pokaż.</summary>
        private DateTime _from, _to;

        /// <summary>The chosen employees' calendar days, absences and hourly absences over the chosen period.</summary>
        public void OnGenerateResults()
        {
            // CreateChosen receives the mode flag and all three forms of period from the view and
            // returns one start and end.
            var period = EmployeeWorkHistoryDateRange.CreateChosen(TypedView.TimeRangeMonth, TypedView.Month, TypedView.Year, TypedView.DateStartOfPeriod, TypedView.DateEndOfPeriod);
            ShowResults(period.Start, period.End);
        }

        /// <summary>
        /// Shared by the generate command and by successful corrections, which pass in the stored
        /// period.
        /// </summary>
        private void ShowResults(DateTime from, DateTime to)
        {
            try
            {
                // Employees come from the chosen groups or from the chosen employees, as the who
                // option says.
                var employees = new ReportDataService(Proxy).Employees(TypedView.RadioGroupWho, TypedView.SelectedObjectsId).ToList();
                // With no employees nothing is calculated, so the previous grid and the stored
                // period remain.
                if (employees.Count == 0)
                {
                    View.ShowInfo("Brak pracowników do harmonogramu: wybierz grupy lub pracowników.");
                    return;
                }
                // One calculation per employee, each reading its own data through the proxy. Any
                // failure jumps to the catch below, and nothing is shown.
                var histories = employees.Select(e => new TaWorkHistoryService().Calculate(Proxy, e.ID, from, to)).ToList();
                // One date per day with both ends included: the 1st to the 3rd gives a count of 3
                // and three dates.
                var days = Enumerable.Range(0, (to.Date - from.Date).Days + 1).Select(i => from.Date.AddDays(i)).ToList();
                (_from, _to) = (from, to);
                // The period was stored only after every history was calculated, so a failure
                // keeps the earlier one. Each history's lists are flattened into one list per kind
                // for the grid.
                TypedView.FillResult(employees, histories.SelectMany(h => h.InputEmployeeCalendarDays).ToList(), histories.SelectMany(h => h.InputEmployeeAbsenceDays).ToList(),
                    histories.SelectMany(h => h.InputEmployeeAbsenceHours).ToList(), days);
                // Draws the grid from what FillResult just gave the view; the same call serves
                // option and layout changes.
                TypedView.RefreshResult();
                // Clears an earlier info message, such as the no-employees one.
                View.HideInfo();
            }
            catch (Exception ex)
            {
                // Shows the error together with the caught exception, and keeps the earlier grid
                // and period.
                ShowException("Harmonogram nie został wygenerowany", ex);
            }
        }

        /// <summary>The shown options changed: the grid is built again from the results.</summary>
        public void OnRefreshResults()
        {
            TypedView.RefreshResult();
        }

        /// <summary>Opens the selected employee's own calendar days; the schedule is built again after a save.</summary>
        public void OnCorrectEmployeeCalendarDayCommand()
        {
            var cell = SelectedCell();
            // The calendar-day editor is created for the cell's employee ID as text and gets no
            // parameters.
            if (cell != null)
                Correct(Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeCalendarDayEditViewPresenter>(cell.EmployeeID), null);
        }

        /// <summary>Opens the selected employee's absence days over the schedule's period, with the selected day marked.</summary>
        public void OnCorrectEmployeeAbsenceCommand()
        {
            var cell = SelectedCell();
            // The cell holds EmployeeID as text, so it is parsed for the absence editor's
            // parameters, which also carry the stored period.
            if (cell != null)
                Correct(Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeAbsenceDayEditViewPresenter>(), new EmployeeAbsenceDayEditViewParameters
                    { EmployeeID = int.Parse(cell.EmployeeID), From = _from, To = _to, SelectedDay = cell.DayDate });
        }

        private RowCellEmployeeWorkSchedule SelectedCell()
        {
            // Only the first selected cell that has an employee counts; cells without an employee
            // ID are skipped.
            var cell = TypedView.SelectedCells.FirstOrDefault(c => !string.IsNullOrEmpty(c.EmployeeID));
            // Returns null after telling the user, so callers simply skip the correction.
            if (cell == null)
                View.ShowError("Zaznacz dzień pracownika w harmonogramie.");
            return cell;
        }

        private void Correct(IDialogPresenter dialog, object parameters)
        {
            object result = null;
            // The result is read right after ShowDialog returns, so only a value the callback set
            // by then counts.
            dialog.ShowDialog(r => result = r, parameters, View);
            // An add success or an edit success rebuilds the grid over the stored period; a cancel
            // or no result leaves the grid as it is.
            if (Equals(result, AddViewDialogResult.Success) || Equals(result, EditViewDialogResult.Success))
                ShowResults(_from, _to);
        }

        /// <summary>Employees and days changed places: the grid is built again from the results.</summary>
        public void OnChangeView()
        {
            TypedView.RefreshResult();
        }
    }
}
