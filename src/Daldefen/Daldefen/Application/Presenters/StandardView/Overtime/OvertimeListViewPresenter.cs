/*
 * Shows the stored overtimes of one date range, optionally narrowed to one employee by FilterId,
 * and lets the operator accept, reject, restore or transform the checked rows. The first load
 * after the list opens, is refreshed or gets a new range runs Calculate first. Calculate brings
 * stored overtimes that are still waiting in line with what the work history calculation gives
 * now, and adds the missing ones as waiting. The _calculated flag is shared by GetEntities,
 * OnRefreshCommand and OnChangeDateRangeCommand to make that happen once per load. Decisions take
 * their rows from ChosenIds, are written through the overtime proxy and end with a list reload.
 * SetStatus is also used by the transform dialog.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.Overtime
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Daldefen.Application.Presenters.StandardView;
    using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
    using Dratara.Daldefen.Application.Services.CalculationEngine.DrataraTaCalculationEngine;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using Dratara.Daldefen.Domain.Enumerations;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// The list reads through the checkable proxy, but it writes through the plain overtime proxy,
    /// with both keyed by the same row id.
    /// </summary>
    public class OvertimeListViewPresenter : ListViewPresenter<IOvertimeListView, CheckableEmployeeOvertime>, IOvertimeListViewPresenter, IOvertimeListViewEvents
    {
        protected OvertimeListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The view's select-all command (111); the view hides it, as it hides add and edit.
            BindViewCommand(111, OnSelectAllCommand, () => true);
            // Restore, accept, reject and transform: the view disables them while an incompatible
            // row is focused or checked.
            BindViewCommand(107, OnRestoreCommand, () => true);
            BindViewCommand(109, OnAcceptCommand, () => true);
            BindViewCommand(110, OnRejectCommand, () => true);
            BindViewCommand(131, OnTransformCommand, () => true);
        }

        /// <summary>
        /// The constructor is protected, so instances are made only through this static callback.
        /// </summary>
        public static IOvertimeListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new OvertimeListViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            // The base localization runs first, so the captions set below are the last ones
            // written.
            base.LocalizeView();
            TypedView.GridColumnWhoCaption = "Pracownik";
            TypedView.GridColumnGroupCaption = "Dział";
            TypedView.GridColumnCurrentAttendanceTypeCaption = "Przekształcono na";
            TypedView.GridColumnAttendanceTypeCaption = "Typ obecności";
            TypedView.GridColumnDayDateCaption = "Dzień";
            TypedView.GridColumnStartDateCaption = "Od";
            TypedView.GridColumnEndDateCaption = "Do";
            TypedView.GridColumnDurationCaption = "Czas";
            TypedView.GridColumnStatusCaption = "Status";
            TypedView.GridColumnCommentCaption = "Komentarz";
            TypedView.GridColumnCheckedCaption = "Zaznaczony";
            TypedView.ButtonAcceptText = "Akceptuj";
            TypedView.ButtonRejectText = "Odrzuć";
            TypedView.ButtonTransformText = "Przekształć";
            TypedView.ButtonRestoreToAcceptText = "Przywróć do akceptacji";
            TypedView.ButtonCheckUncheckAllText = "Zaznacz wszystko";
            TypedView.ButtonDateRangeText = "Zakres dat";
            TypedView.ToolbarButtonSelectDateRangeText = "Wybierz zakres...";
            TypedView.DateRangeSelectTitle = "Zakres dat";
            TypedView.DateRangeSelectButtonOKText = "OK";
            TypedView.DateRangeSelectButtonCancelText = "Anuluj";
        }

        /// <summary>
        /// The proxy is resolved from the server proxy on every access, not cached.
        /// </summary>
        private ICheckableEmployeeOvertimeProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICheckableEmployeeOvertimeProxyService>();

        protected override IList<CheckableEmployeeOvertime> GetEntities()
        {
            // Calculation comes before the read so the list includes overtimes the work history
            // gives now. It happens once because Calculate sets _calculated at its start.
            if (!_calculated)
                Calculate();
            // The range is read once into a local, so the view is not asked again for every row
            // the filter checks.
            EmployeeWorkHistoryDateRange range = Range;
            // All rows are fetched and filtered on the client. A null FilterId keeps every
            // employee. Days are compared by date only and both ends are inclusive, so a row on
            // the range's last day at 14:00 is kept.
            return Proxy.GetAll().Where(e => (FilterId == null || e.EmployeeID == FilterId) && e.DayDate.Date >= range.Start.Date && e.DayDate.Date <= range.End.Date).ToList();
        }

        protected override CheckableEmployeeOvertime GetEntityById(int id)
        {
            return Proxy.GetById(id);
        }

        protected override void FillControls(CheckableEmployeeOvertime[] entities)
        {
            // The array is copied before it goes to the view, so the view does not hold the
            // caller's array.
            TypedView.FillControls(entities.ToArray());
        }

        protected override bool DeleteEntity(CheckableEmployeeOvertime entity)
        {
            // The flags differ from the ones Calculate passes when it drops a waiting overtime.
            // The method reports success whenever Delete returns without throwing.
            Proxy.Delete(entity, false, false);
            return true;
        }

        /// <summary>Whether the overtimes of the range were calculated since the list opened or the range changed.</summary>
        private bool _calculated;

        /// <summary>
        /// This proxy serves the EmployeeOvertime entities that are read and written by Calculate,
        /// Decide and the transform dialog.
        /// </summary>
        private IEmployeeOvertimeProxyService OvertimeProxy => Services.GetService<IServerProxy>().GetService<IEmployeeOvertimeProxyService>();

        /// <summary>The range chosen in the view, the current month until one is chosen.</summary>
        private EmployeeWorkHistoryDateRange Range
        {
            get
            {
                // Before a view is attached, and until a range has been chosen in it, the current
                // month is used.
                EmployeeWorkHistoryDateRange range = View == null ? null : TypedView.LastSelectedDateRange;
                DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                // The end is the last day of the month: in a 30-day month, the 1st plus one month
                // minus one day gives the 30th. The year is the month's own year.
                return range ?? new EmployeeWorkHistoryDateRange(month, month.AddMonths(1).AddDays(-1), EmployeeWorkHistoryDateRangeType.Month, month.Year);
            }
        }

        /// <summary>
        /// The list has no add dialog: adding takes the overtimes of the range from the calculated
        /// work history, like calculate.
        /// </summary>
        public override void OnAddCommand()
        {
            // Adding therefore reloads the list and reports how many overtimes were added.
            OnCalculateCommand();
        }

        public void OnAcceptCommand()
        {
            Decide(AcceptanceStatusType.Accepted);
        }

        public void OnRejectCommand()
        {
            Decide(AcceptanceStatusType.Rejected);
        }

        /// <summary>
        /// Opens the transform dialog for the checked overtimes (or the selected one); it turns them
        /// into the attendance type chosen there.
        /// </summary>
        public void OnTransformCommand()
        {
            // Checked rows win over the focused row, and with neither there is nothing to
            // transform.
            int[] ids = ChosenIds();
            if (ids.Length == 0)
                return;
            IOvertimeTransformViewPresenter transform = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOvertimeTransformViewPresenter>();
            // The list is reloaded whatever the dialog returns, cancel included.
            transform.ShowDialog(result => ReloadList(), ids);
        }

        /// <summary>Puts the overtimes back to waiting for acceptance, in their calculated form.</summary>
        public void OnRestoreCommand()
        {
            // Besides the status, Decide also clears any attendance type the overtime was
            // transformed into.
            Decide(AcceptanceStatusType.Pending);
        }

        /// <summary>Odśwież takes the overtimes the work history gives now, as choosing the range does.</summary>
        public override void OnRefreshCommand()
        {
            // Clearing the flag before the base refresh makes the next GetEntities recalculate the
            // range.
            _calculated = false;
            base.OnRefreshCommand();
        }

        public void OnCheckUncheckAllCommand()
        {
            TypedView.SwitchCheckUncheck();
        }

        public void OnChangeDateRangeCommand()
        {
            // With the flag cleared, the reload recalculates for the range now chosen in the view.
            _calculated = false;
            ReloadList();
        }

        public void OnChangeCheckedRowCommand()
        {
            // Reports how many rows are checked after each check change.
            View.ShowInfo(string.Format("Zaznaczone nadgodziny: {0}", TypedView.GetCheckedRowIds().Length));
        }

        public void OnCalculateCommand()
        {
            // This runs even when the range was already calculated. Because Calculate sets
            // _calculated, the reload that follows does not calculate a second time.
            int added = Calculate();
            ReloadList();
            View.ShowInfo(string.Format("Dodane nadgodziny: {0}", added));
        }

        /// <summary>
        /// Adds, as waiting for acceptance, the overtimes of the range in the calculated work
        /// history of the list's employees that are not stored yet (one a day and employee); a
        /// stored one still waiting takes what the calculation gives now, or goes when it gives none.
        /// </summary>
        private int Calculate()
        {
            // The flag is set first, so the GetEntities call that led here, and later ones, do not
            // repeat the work.
            _calculated = true;
            IServerProxy proxy = Services.GetService<IServerProxy>();
            EmployeeWorkHistoryDateRange range = Range;
            // Employees are those the session and operator may see, with 0 used when there is no
            // operator, then narrowed to FilterId.
            IList<Domain.Entities.Employee> employees = proxy.GetService<IEmployeeProxyService>().GetAll(CurrentSessionToken, CurrentOperator?.ID ?? 0)
                .Where(e => FilterId == null || e.ID == FilterId).ToList();
            // Stored overtimes are read once, before anything is added. Rows added in the loop are
            // not in this list, so the check for missing rows compares against the state before
            // calculation.
            IList<EmployeeOvertime> stored = OvertimeProxy.GetAll();
            int added = 0;
            foreach (Domain.Entities.Employee employee in employees)
            {
                // Example: stored are a waiting overtime on the 3rd and an accepted one on the
                // 5th, and the calculation gives the 3rd with a new end, the 5th and the 7th. The
                // 3rd is updated, the 5th is left alone, the 7th is added, and added is 1.
                IList<EmployeeOvertime> calculated = new TaWorkHistoryService().CalculateOvertimes(proxy, employee.ID, range.Start, range.End);
                // Only overtimes still waiting, inside the range, are synced. Accepted, rejected
                // and transformed ones keep what they have.
                foreach (EmployeeOvertime waiting in stored.Where(s => s.EmployeeID == employee.ID && s.Status == (int)AcceptanceStatusType.Pending
                    && s.DayDate.Date >= range.Start.Date && s.DayDate.Date <= range.End.Date))
                {
                    // The calculated day is compared as it is with the stored day's date part, so
                    // a match needs a calculated DayDate with no time of day.
                    EmployeeOvertime now = calculated.FirstOrDefault(o => o.DayDate == waiting.DayDate.Date);
                    // When the calculation no longer gives an overtime for that day, the waiting
                    // one is deleted.
                    if (now == null)
                        OvertimeProxy.Delete(waiting, false, true);
                    else if (now.StartDate != waiting.StartDate || now.EndDate != waiting.EndDate)
                    {
                        // The row is written only when the start or end changed, and the shown
                        // duration is copied along with them.
                        waiting.StartDate = now.StartDate;
                        waiting.EndDate = now.EndDate;
                        waiting.DurationDisplayName = now.DurationDisplayName;
                        OvertimeProxy.Update(waiting);
                    }
                }

                // A day is added only if no stored overtime of any status exists for that employee
                // and day, so a rejected day is not added again.
                foreach (EmployeeOvertime overtime in calculated
                    .Where(o => !stored.Any(s => s.EmployeeID == o.EmployeeID && s.DayDate.Date == o.DayDate)))
                {
                    overtime.EmployeeDisplayName = employee.UserFriendlyName;
                    overtime.EmployeeDisplayGroupName = employee.GroupDisplay;
                    // New overtimes always start as waiting, with the display name taken from the
                    // status.
                    overtime.Status = (int)AcceptanceStatusType.Pending;
                    overtime.StatusDisplayName = AcceptanceStatusType.Pending.DisplayName();
                    OvertimeProxy.Add(overtime);
                    added++;
                }
            }

            return added;
        }

        private int[] ChosenIds()
        {
            int[] ids = TypedView.GetCheckedRowIds();
            // Checked rows come first, then the focused row, and an empty array when there is
            // neither.
            return ids.Length == 0 && SelectedRowId != null ? new[] { SelectedRowId.Value } : ids;
        }

        private void Decide(AcceptanceStatusType status)
        {
            // A failure stops the remaining ids and skips the reload, while overtimes already
            // updated stay updated.
            try
            {
                foreach (int id in ChosenIds())
                {
                    EmployeeOvertime overtime = OvertimeProxy.GetById(id);
                    // Ids whose overtime no longer exists are skipped silently.
                    if (overtime == null)
                        continue;
                    SetStatus(overtime, status, CurrentOperator?.UserFriendlyName);
                    // Restoring to waiting also drops the transform, so the overtime returns to
                    // its calculated form.
                    if (status == AcceptanceStatusType.Pending)
                    {
                        overtime.CurrentAttendanceTypeID = null;
                        overtime.CurrentAttendanceTypeDisplayName = null;
                    }
                    OvertimeProxy.Update(overtime);
                }
                ReloadList();
            }
            catch (Exception ex)
            {
                // The exception is kept in LastException, logged and shown, and the list stays as
                // it was loaded.
                LastException = ex;
                Logger.Error(ex, StandardErrorMessages.EditingErrorText);
                View.ShowError(string.Format("{0}: {1}", StandardErrorMessages.EditingErrorText, ex.Message));
            }
        }

        /// <summary>The decision on an overtime: its status, when and by whom.</summary>
        internal static void SetStatus(EmployeeOvertime overtime, AcceptanceStatusType status, string operatorName)
        {
            overtime.Status = (int)status;
            overtime.StatusDisplayName = status.DisplayName();
            overtime.StatusUpdatedDate = DateTime.Now;
            overtime.StatusUpdatedByOperatorDisplayName = operatorName;
        }
    }
}
