/*
 * Works as the leave part of an employee's master-details view. The employee id comes from the
 * Filter, the parameters or the run string. GetDataFromDatasource loads the employee's annual
 * leave histories into a cached list. FillView and the year selector show that year's slice. The
 * add, edit, delete and converter commands find the stored limit behind the selected row and open
 * a dialog through the presenter manager. They re-read the data only when the dialog reports
 * success. The _filling flag keeps the year selector's change events from redrawing rows while
 * FillView rebuilds the year list.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeLeave
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.CalculationEngine.LeaveHistory.Results;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// The leave tab of an employee (the list's filter): the years with leave limits and, for the
    /// year chosen, each absence type's limit, carry-over, use and remainder. Add, edit and delete
    /// work on the limits; the previous year's limits can be taken over; the used hours open the
    /// hours-into-days converter of the limit.
    /// </summary>
    public class EmployeeLeaveListViewPresenter : StandardViewPresenter<IEmployeeLeaveListView>, IEmployeeLeaveListViewPresenter, IEmployeeLeaveListViewEvents, IListPartPresenter
    {
        /// <summary>
        /// The cached rows of every year; GetDataFromDatasource replaces the list, and filling,
        /// year changes and historical details read it.
        /// </summary>
        private IList<AnnualLeaveHistory> _histories = new List<AnnualLeaveHistory>();
        /// <summary>
        /// True only while FillView rebuilds the year control, so that OnSelectedYearChanged
        /// ignores the events this raises.
        /// </summary>
        private bool _filling;

        protected EmployeeLeaveListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public static IEmployeeLeaveListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeLeaveListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// Raised on a row change and on select-all, so the hosting master view can react.
        /// </summary>
        public event EventHandler SelectedRowChanged;

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // These captions come from EmployeeLeaveLocalization; the three year toolbar items
            // share the same text.
            TypedView.GridColumnAbsenceTypeColorCaption = EmployeeLeaveLocalization.AbsenceTypeColorText;
            TypedView.GridColumnAbsenceTypeCodeCaption = EmployeeLeaveLocalization.AbsenceTypeCodeText;
            TypedView.GridColumnAbsenceTypeNameCaption = EmployeeLeaveLocalization.AbsenceTypeNameText;
            TypedView.GridColumnDaysLeavePerYearCaption = EmployeeLeaveLocalization.DaysLeavePerYearText;
            TypedView.GridColumnHoursLeavePerYearCaption = EmployeeLeaveLocalization.HoursLeavePerYearText;
            TypedView.GridColumnDaysFromPreviousYearsCaption = EmployeeLeaveLocalization.DaysFromPreviousYearsText;
            TypedView.GridColumnHoursFromPreviousYearsCaption = EmployeeLeaveLocalization.HoursFromPreviousYearsText;
            TypedView.GridColumnUsedLeaveDaysCaption = EmployeeLeaveLocalization.UsedLeaveDaysText;
            TypedView.GridColumnUsedLeaveHoursCaption = EmployeeLeaveLocalization.UsedLeaveHoursText;
            TypedView.GridColumnUsedLeaveHoursByDaysCaption = EmployeeLeaveLocalization.UsedLeaveHoursByDaysText;
            TypedView.GridColumnRemainingLeaveDaysCaption = EmployeeLeaveLocalization.RemainingLeaveDaysText;
            TypedView.GridColumnRemainingLeaveHoursCaption = EmployeeLeaveLocalization.RemainingLeaveHoursText;
            TypedView.GridColumnIncludeIntoWorkingHoursCaption = EmployeeLeaveLocalization.IncludeIntoWorkingHoursText;
            TypedView.GridColumnConvertedHoursToDaysCaption = EmployeeLeaveLocalization.ConvertedHoursToDaysText;
            TypedView.GridColumnYearCaption = EmployeeLeaveLocalization.YearText;
            TypedView.GridBandPreviousYearsCaption = EmployeeLeaveLocalization.BandPreviousYearsText;
            TypedView.GridBandCurrentYearCaption = EmployeeLeaveLocalization.BandCurrentYearText;
            TypedView.GridBandUsedDailyLeavesCaption = EmployeeLeaveLocalization.BandUsedDailyLeavesText;
            TypedView.GridBandUsedHourlyLeavesCaption = EmployeeLeaveLocalization.BandUsedHourlyLeavesText;
            TypedView.GridBandReamingLeaveCaption = EmployeeLeaveLocalization.BandRemainingLeaveText;
            TypedView.ToolbarItemStaticYearText = EmployeeLeaveLocalization.YearText;
            TypedView.ToolbarItemDynamicYearText = EmployeeLeaveLocalization.YearText;
            TypedView.ToolbarItemYearText = EmployeeLeaveLocalization.YearText;
            TypedView.ShowLeaveHistoricalDetailsButtonCaption = EmployeeLeaveLocalization.ShowLeaveHistoricalDetailsText;
            TypedView.AddLimitLeavesFromPreviousYearCaption = EmployeeLeaveLocalization.AddLimitLeavesFromPreviousYearText;
        }

        /// <summary>
        /// Set by the hosting view; when it holds MasterDetailsViewParameters it takes precedence
        /// over Parameters.
        /// </summary>
        public object Filter { get; set; }

        private int? EmployeeId
        {
            get
            {
                // The Filter is checked first, then Parameters; an Id of 0 means no employee.
                MasterDetailsViewParameters parameters = (Filter ?? Parameters) as MasterDetailsViewParameters;
                if (parameters != null)
                    return parameters.Id == 0 ? (int?)null : parameters.Id;

                int id;
                // Without such parameters the run string is parsed, so "15" gives 15 and an empty
                // or non-numeric string gives null.
                return int.TryParse(ViewRunParameters, out id) ? id : (int?)null;
            }
        }

        /// <summary>
        /// A selected year of 0 or less falls back to the current year; the value is cast to short.
        /// </summary>
        private short Year => (short)(TypedView.GetSelectedYear() > 0 ? TypedView.GetSelectedYear() : DateTime.Today.Year);

        private IEmployeeLeaveProxyService Proxy => Services.GetService<IServerProxy>().GetService<IEmployeeLeaveProxyService>();

        /// <summary>
        /// The stored limit of the selected row, or null.
        /// </summary>
        private EmployeeLeave SelectedLimit
        {
            get
            {
                // No view or no selected row gives null, so the commands that use this do nothing.
                AnnualLeaveHistory row = View == null ? null : TypedView.SelectedLeave();
                // Every read fetches all limits from the proxy and takes the first with this
                // employee, the row's year and the row's absence type.
                return row == null ? null : Proxy.GetAll().FirstOrDefault(l => l.EmployeeID == EmployeeId && l.Year == row.Year && EmployeeLeaveLimits.AbsenceTypeOf(l) == row.AbsenceType.ID);
            }
        }

        /// <summary>
        /// The id of the stored limit, which means the same server read as SelectedLimit.
        /// </summary>
        public int? SelectedRowId => SelectedLimit?.ID;

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                // With no employee the cache becomes empty; on an exception the error is shown and
                // the previous cache stays.
                _histories = EmployeeId == null ? new List<AnnualLeaveHistory>() : EmployeeLeaveLimits.Histories(Services.GetService<IServerProxy>(), EmployeeId.Value);
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                ShowException(StandardErrorMessages.FillingErrorText, ex);
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// The year stays the one chosen (this year at first); the years offered are those with
        /// limits and this year.
        /// </summary>
        public override void FillView()
        {
            // The choice is captured before the year control is rebuilt, so refilling keeps the
            // year the user picked.
            short year = Year;
            _filling = true;
            try
            {
                TypedView.CreateTabYearControl(true);
                // Limit years 2022 and 2023, a current year of 2024 and a chosen 2023 give 2024,
                // 2023, 2022; the chosen and current years appear even without limits.
                TypedView.FillYears(_histories.Select(h => h.Year).Concat(new int[] { DateTime.Today.Year, year }).Distinct().OrderByDescending(y => y).ToArray());
                TypedView.FillYear(year);
            }
            finally
            {
                // The flag is reset even when filling throws, so later year changes still redraw
                // the rows.
                _filling = false;
            }

            // Rows are drawn once, after the flag is cleared, for the restored year.
            FillRows();
        }

        private void FillRows()
        {
            // Only the chosen year's rows go to the grid; the other years stay in the cache.
            TypedView.FillControls(_histories.Where(h => h.Year == Year).ToList());
        }

        public void OnSelectedYearChanged()
        {
            // Changes raised while FillView runs are skipped; FillView draws the rows itself
            // afterwards.
            if (!_filling)
                FillRows();
        }

        public void OnTestCommand()
        {
            // The test command here reloads and redraws the whole view.
            OnRefreshCommand();
        }

        /// <summary>
        /// The rows of all years of the selected absence type.
        /// </summary>
        public void OnShowHistoricalDetailsForLeave()
        {
            AnnualLeaveHistory row = TypedView.SelectedLeave();
            if (row != null)
                TypedView.ShowHistoricalDetailsView(_histories.Where(h => h.AbsenceType.ID == row.AbsenceType.ID).ToList());
        }

        /// <summary>
        /// The limits of the year before the chosen one are added to it (types it has keep theirs).
        /// </summary>
        public void OnAddLimitLeavesFromPreviousYear()
        {
            // Without an employee there is nothing to copy.
            if (EmployeeId == null)
                return;

            // For a chosen 2024, the 2023 limits are copied into 2024 for this employee only; the
            // view is then re-read.
            EmployeeLeaveLimits.CopyYear(Proxy, new[] { EmployeeId.Value }, (short)(Year - 1), Year);
            RefreshView();
        }

        public void OnRowCellUsedHoursDoubleClick()
        {
            EmployeeLeave limit = SelectedLimit;
            if (limit != null)
                ShowDialog(Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeLeaveConverterHoursIntoDaysEditViewPresenter>(limit.ID.ToString()), new EditViewParameters { Id = limit.ID });
        }

        /// <summary>
        /// A limit of the chosen year for the employee.
        /// </summary>
        public void OnAddCommand()
        {
            if (EmployeeId != null)
                ShowDialog(Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeLeaveAddViewPresenter>(), new EmployeeLeave { EmployeeID = EmployeeId.Value, Year = Year });
        }

        public void OnEditCommand()
        {
            EmployeeLeave limit = SelectedLimit;
            if (limit != null)
                ShowDialog(Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEmployeeLeaveEditViewPresenter>(limit.ID.ToString()), new EditViewParameters { Id = limit.ID });
        }

        public void OnDeleteCommand()
        {
            EmployeeLeave limit = SelectedLimit;
            // Nothing happens without a selected limit or when the user declines the confirmation.
            if (limit == null || !Services.GetService<IViewLoader>().QueryConfirmation(StandardViewLocalization.DeleteQuestionText, StandardMessageBoxTitles.Confirmation))
                return;

            try
            {
                Proxy.Delete(limit, false, true);
            }
            catch (Exception ex)
            {
                // The error is shown, and the view is still refreshed below so it matches what is
                // stored.
                ShowException(StandardErrorMessages.DeletingErrorText, ex);
            }

            RefreshView();
        }

        public void OnSelectAllCommand()
        {
            // Select-all only notifies listeners; no row state changes here.
            SelectedRowChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The limits of the year shown, read again, in the print preview (as the other lists).
        /// </summary>
        public void OnReportCommand()
        {
            // The data is re-read first so the report shows the stored state.
            RefreshView();
            // The time stamp uses day.month.year hour:minute; the operator name is null when there
            // is no current operator.
            TypedView.ShowReport(View.Caption, null, CurrentOperator?.Name, DateTime.Now.ToString("dd.MM.yyyy HH:mm"));
        }

        public void OnSelectedRowChanged()
        {
            SelectedRowChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the dialog; the rows are read again when it saved.
        /// </summary>
        private void ShowDialog(IDialogPresenter presenter, object parameters)
        {
            object result = null;
            // The callback stores the dialog result, which is then checked once the ShowDialog
            // call returns.
            presenter.ShowDialog(r => result = r, parameters, View);
            // Equals compares the boxed results; only a successful add or edit re-reads the data,
            // so cancel and failures leave the view as it was.
            if (Equals(result, AddViewDialogResult.Success) || Equals(result, EditViewDialogResult.Success))
                RefreshView();
        }
    }
}
