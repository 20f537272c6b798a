/*
 * Shows and edits one employee's work history over a date range. The id given to the presenter is
 * the employee's. GetEntityById loads that employee's calendar, and FillControls hands it to the
 * view and then runs Recalculate. Recalculate settles the range in _from and _to, calculates
 * _history with TaWorkHistoryService, and fills the calendar name, range text, navigator, event
 * log and sums. The event, absence and overtime commands either open a dialog or write through a
 * proxy service, and then call Recalculate so the lists match the stored data. The navigator,
 * report and several refills read the last _history, and the event list only fills once _from is
 * set, so Recalculate has to run first.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.EmployeeAbsenceDay
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;
    using global::Utils.ResourceManager;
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
    using Dratara.Daldefen.Presentation.Utils.Helpers;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// The view raises its commands into the On... methods through the events interface, and the
    /// details base class supplies EntityId, TypedView and the bound toolbar commands.
    /// </summary>
    public class EmployeeAbsenceDayDetailsViewPresenter : DetailsViewPresenter<IEmployeeAbsenceDayDetailsView, Calendar>, IEmployeeAbsenceDayDetailsViewPresenter, IEmployeeAbsenceDayDetailsViewEvents
    {
        /// <summary>
        /// The constructor is protected, so outside a subclass an instance can only be made through
        /// PresenterCreatorCallback.
        /// </summary>
        protected EmployeeAbsenceDayDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The day details' edit button follows the edit-event command (2017).
            BindViewCommand(2017, OnUpdateEventLogEntryCommand, () => true);
        }

        /// <summary>
        /// Static factory with the presenter's creator signature; it passes both arguments to the
        /// protected constructor unchanged.
        /// </summary>
        public static IEmployeeAbsenceDayDetailsViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EmployeeAbsenceDayDetailsViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        /// <summary>
        /// Resolved again on every access; nothing is cached here.
        /// </summary>
        private ICalendarProxyService Proxy => Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();

        /// <summary>
        /// The id is the employee's (the view is a part of the employee's details): his calendar of the
        /// shown range's year (the current year's until a range is shown); an employee with none still
        /// has his range, events and absences shown (an empty calendar).
        /// </summary>
        protected override Calendar GetEntityById(int id)
        {
            // Before the first Recalculate, _from is still default(DateTime), so the current year
            // is used. Only the start year counts, so a range that starts in one year and ends in
            // the next shows the first year's calendar.
            int year = _from == default(DateTime) ? DateTime.Today.Year : _from.Year;
            // All links are read and filtered here in memory. If several links match the same
            // employee and year, the first one returned wins.
            EmployeeCalendar link = Services.GetService<IServerProxy>().GetService<IEmployeeCalendarProxyService>().GetAll()
                .FirstOrDefault(c => c.EmployeeID == id && c.Year == year);
            // An empty Calendar keeps its default ID, and Recalculate's ID > 0 test turns that
            // into an empty calendar name.
            return link == null ? new Calendar() : Proxy.GetById(link.CalendarID);
        }

        /// <summary>
        /// Same proxy that Proxy and the event, overtime and employee services are taken from.
        /// </summary>
        private IServerProxy ServerProxy => Services.GetService<IServerProxy>();

        /// <summary>
        /// The day details' menu names its accept and reject items after the row clicked (event,
        /// absence or overtime): each gets its caption, else the items show empty.
        /// </summary>
        public override void LocalizeView()
        {
            // The base texts are set first, so the assignments below replace any that overlap.
            base.LocalizeView();
            // A chained assignment: all three accept items, and on the next line all three reject
            // items, get one shared caption, whichever kind of row is clicked.
            TypedView.PopupMenuItemButtonAcceptEventCaption = TypedView.PopupMenuItemButtonAcceptAbsenceCaption = TypedView.PopupMenuItemButtonAcceptOvertimeCaption = ApplicationControls.Votes_ListView_ToolbarAccept;
            TypedView.PopupMenuItemButtonRejectEventCaption = TypedView.PopupMenuItemButtonRejectAbsenceCaption = TypedView.PopupMenuItemButtonRejectOvertimeCaption = ApplicationControls.Votes_ListView_ToolbarReject;
            TypedView.GroupCalendarText = EmployeeWorkHistoryLocalization.GroupCalendarText;
            TypedView.ToolTipShowHideCalendarDaysText = EmployeeWorkHistoryLocalization.ToolTipShowHideCalendarDaysText;
            TypedView.ToolTipShowHideAbsenceDaysText = EmployeeWorkHistoryLocalization.ToolTipShowHideAbsenceDaysText;
            TypedView.ToolbarButtonSelectDateRangeText = EmployeeWorkHistoryLocalization.SelectDateRangeText;
            TypedView.DateRangeSelectTitle = EmployeeWorkHistoryLocalization.DateRangeSelectTitle;
            TypedView.DateRangeSelectRadioButtonMonthText = EmployeeWorkHistoryLocalization.MonthText;
            TypedView.DateRangeSelectRadioButtonPeriodText = EmployeeWorkHistoryLocalization.PeriodText;
            TypedView.DateRangeSelectLabelYear = ListToolbarLocalization.YearCaption;
            TypedView.DateRangeSelectLabelFrom = EmployeeDetailsViewLocalization.GridColumnStartDateCaption;
            TypedView.DateRangeSelectLabelTo = EmployeeDetailsViewLocalization.GridColumnEndDateCaption;
            TypedView.ButtonDateRangePreviousMonthText = EmployeeWorkHistoryLocalization.PreviousMonthText;
            TypedView.ButtonDateRangeNextMonthText = EmployeeWorkHistoryLocalization.NextMonthText;
            TypedView.DateRangeSelectButtonOKText = ApplicationControls.EmployeeAbsenceDayReset_DateRange_ButtonOKText;
            TypedView.DateRangeSelectButtonCancelText = ApplicationControls.EmployeeAbsenceDayReset_DateRange_ButtonCancelText;
            TypedView.LabelWorkHistoryTabAttendancesCaption = EmployeeWorkHistoryLocalization.TabAttendancesText;
            TypedView.LabelWorkHistoryTabEventLogCaption = EmployeeWorkHistoryLocalization.TabEventLogText;
            TypedView.ButtonAddCaption = EmployeeWorkHistoryLocalization.ButtonAddText;
            TypedView.ButtonEditCaption = EmployeeWorkHistoryLocalization.ButtonEditText;
            TypedView.ButtonRemoveCaption = EmployeeWorkHistoryLocalization.ButtonRemoveText;
            TypedView.ButtonAcceptCaption = ApplicationControls.Votes_ListView_ToolbarAccept;
            TypedView.ButtonRejectCaption = ApplicationControls.Votes_ListView_ToolbarReject;
            TypedView.ButtonReportCaption = EmployeeWorkHistoryLocalization.ButtonReportText;
            TypedView.ButtonMakeSnapshotCaption = EmployeeWorkHistoryLocalization.ButtonMakeSnapshotText;
            TypedView.ButtonItemShowHideEventsUnderDefinitionCaption = EmployeeWorkHistoryLocalization.ShowHideEventsUnderDefinitionText;
            TypedView.GridColumnWorkDateStr = EmployeeWorkHistoryLocalization.DateText;
            TypedView.GridColumnAttendanceTypeName = EmployeeWorkHistoryLocalization.AttendanceTypeText;
            TypedView.GridColumnEventName = EmployeeWorkHistoryLocalization.EventColumnText;
            TypedView.GridColumnAttendanceTerminalName = EmployeeWorkHistoryLocalization.TerminalText;
            TypedView.GridColumnTotalTime = EmployeeWorkHistoryLocalization.TotalTimeColumnText;
            TypedView.GridColumnCalculatedTime = EmployeeWorkHistoryLocalization.CalculatedTimeText;
            TypedView.GridColumnAddedFlag = EmployeeWorkHistoryLocalization.AddedText;
            TypedView.GridColumnComment = EmployeeWorkHistoryLocalization.CommentText;
            TypedView.PopupMenuItemButtonAddEventCaption = EmployeeWorkHistoryLocalization.ButtonAddText;
            TypedView.PopupMenuItemButtonEditEventCaption = EmployeeWorkHistoryLocalization.ButtonEditText;
            TypedView.PopupMenuItemButtonRemoveEventCaption = EmployeeWorkHistoryLocalization.ButtonRemoveText;
            TypedView.PopupMenuItemButtonAddAbsenceCaption = EmployeeWorkHistoryLocalization.AddAbsenceText;
            TypedView.PopupMenuItemButtonEditAbsenceCaption = EmployeeWorkHistoryLocalization.EditAbsenceText;
            TypedView.PopupMenuItemButtonDeleteAbsenceCaption = EmployeeWorkHistoryLocalization.DeleteAbsenceText;
            TypedView.PopupMenuItemButtonTransformOvertimeCaption = EmployeeWorkHistoryLocalization.TransformOvertimeText;
            TypedView.PopupMenuItemButtonRestoreOvertimeCaption = EmployeeWorkHistoryLocalization.RestoreOvertimeText;
            TypedView.PopupMenuItemButtonReviseCurrentDefinitionCaption = EmployeeWorkHistoryLocalization.ReviseCurrentDefinitionText;
            TypedView.PopupMenuItemButtonShowSelectedDayCaption = EmployeeWorkHistoryLocalization.ShowSelectedDayText;
            TypedView.GridColumnColorCaption = EmployeeWorkHistoryLocalization.ColorText;
            TypedView.GridColumnCodeCaption = EmployeeWorkHistoryLocalization.CodeText;
            TypedView.GridColumnAttendanceTypeCaption = EmployeeWorkHistoryLocalization.AttendanceTypeText;
            TypedView.GridColumnTotalTimeCaption = EmployeeWorkHistoryLocalization.TotalTimeText;
            TypedView.GridColumnCalculatedWorktimeCaption = EmployeeWorkHistoryLocalization.CalculatedTimeText;
            TypedView.GridColumnSundaysCaption = EmployeeWorkHistoryLocalization.SundaysColumnText;
            TypedView.GridColumnNightHoursCaption = EmployeeWorkHistoryLocalization.NightHoursColumnText;
            TypedView.WorkTotalsGroupCaption = EmployeeWorkHistoryLocalization.WorkTotalsGroupText;
            TypedView.LabelCalendarWorkingHoursCaption = EmployeeWorkHistoryLocalization.CalendarWorkingHoursText;
            TypedView.LabelCalculatedWorkingHoursCaption = EmployeeWorkHistoryLocalization.CalculatedWorkingHoursText;
            TypedView.LabelBalanceCaption = EmployeeWorkHistoryLocalization.BalanceText;
            TypedView.LabelLateEntriesCaption = EmployeeWorkHistoryLocalization.LateEntriesText;
            TypedView.LabelEarlyDeparturesCaption = EmployeeWorkHistoryLocalization.EarlyDeparturesText;
            TypedView.LabelSundaysAndHolidaysCaption = EmployeeWorkHistoryLocalization.SundaysText;
            TypedView.LabelNightHoursCaption = EmployeeWorkHistoryLocalization.NightHoursText;
            TypedView.LabelOvertimesCaption = EmployeeWorkHistoryLocalization.OvertimesText;
            TypedView.LabelControlTotalAttendancesCaption = EmployeeWorkHistoryLocalization.ControlTotalAttendancesText;
            TypedView.WorkPeriodTotalSumsColumnCaption = EmployeeWorkHistoryLocalization.TotalSumsColumnText;
            TypedView.WorkPeriodTotalSumsColumnValue = EmployeeWorkHistoryLocalization.TotalSumsValueText;
            // The events tab's list and details have no presenter of their own: their texts are set
            // here, and the list builds its columns again with them.
            TypedView.EventLogEntryListView.BeginLocalization();
            EventLogEntryLocalization.LocalizeList(TypedView.EventLogEntryListView);
            TypedView.EventLogEntryListView.EndLocalization();
            // The details view is localized outside the Begin/End pair, since only the list
            // rebuilds its columns.
            EventLogEntryLocalization.LocalizeDetails(TypedView.EventLogEntryDetailsView);
        }

        /// <summary>The range shown: the one chosen in the view, the current month until one is chosen.</summary>
        private DateTime _from, _to;

        /// <summary>
        /// Both flags start false, so calendar days and absence days both show until a Hide command
        /// sets one; each Show/Hide command only refills the navigator.
        /// </summary>
        private bool _hideCalendarDays, _hideAbsenceDays;

        /// <summary>The work history last calculated for the range.</summary>
        private TaWorkHistoryWrapper _history;

        protected override void FillControls(Calendar entity)
        {
            // The calendar is filled before Recalculate, and the event log after it, because
            // OnEventLogListSelectedCommand fills its list only once Recalculate has set _from.
            TypedView.FillCalendar(entity);
            Recalculate();
            OnEventLogListSelectedCommand();
        }

        /// <summary>The events tab's list, run by the event log's list presenter over the employee's entries.</summary>
        private IListPartPresenter _events;

        /// <summary>The employee's events of the range, as the events tab's list takes them.</summary>
        private EventLogEntryMasterDetailsViewParameters EventsOfRange => new EventLogEntryMasterDetailsViewParameters(_from, _to.AddDays(1).AddTicks(-1)) { Id = EntityId.Value, ParametersType = MasterDetailsViewParametersType.ById };

        /// <summary>
        /// The events tab's toolbar (add, edit, delete, undelete, accept, reject, filter, report)
        /// goes to the event log's list presenter, which the view's list otherwise lacks; joined when
        /// the tab shows (its grid makes its columns then), over the range (its Odśwież keeps to it).
        /// What it changes is calculated again at once.
        /// </summary>
        private void JoinEventList()
        {
            // The list presenter is created once; later calls only point its filter at the current
            // range. While the view has no list, nothing happens.
            if (_events == null && TypedView.EventLogEntryListView != null)
            {
                _events = (IListPartPresenter)Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogEntryListViewPresenter>(Guid.NewGuid().ToString());
                _events.View = TypedView.EventLogEntryListView;
                // Every row change in the joined list triggers a full recalculation of the work
                // history.
                _events.SelectedRowChanged += (s, e) => Recalculate();
                // The filter is set before OnLoaded so the first load already keeps to the range.
                _events.Filter = EventsOfRange;
                _events.OnLoaded();
            }
            else if (_events != null)
                _events.Filter = EventsOfRange;
        }

        /// <summary>
        /// Calculates the employee's work history over the range again and shows it: the range's
        /// calendar, the navigator's days, the event log, the day lists and the sums.
        /// </summary>
        private void Recalculate()
        {
            // With no employee, the old range and _history stay as they were.
            if (EntityId == null)
                return;
            // The view's range is taken only when it is set and not reversed; a range whose end is
            // before its start is ignored and the previous range is kept.
            if (TypedView.SetDateTimeRange && TypedView.DateTimeRangeTo >= TypedView.DateTimeRangeFrom)
            {
                _from = TypedView.DateTimeRangeFrom.Date;
                _to = TypedView.DateTimeRangeTo.Date;
            }
            else if (_from == default(DateTime))
            {
                // First run without a chosen range: the current month. For a 30-day month, _from
                // is the 1st, and the 1st plus one month minus one day gives the 30th.
                _from = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                _to = _from.AddMonths(1).AddDays(-1);
                // Tells the view, so its range selector shows the month that was chosen here.
                TypedView.SetLastSelectedDateRange(_from, _to, EmployeeWorkHistoryDateRangeType.Month);
            }

            // A new service is made on each call, and the whole range is calculated again every
            // time.
            _history = new TaWorkHistoryService().Calculate(ServerProxy, EntityId.Value, _from, _to);
            // Read after _from is set, so the calendar matches the range's start year.
            Calendar calendar = GetEntityById(EntityId.Value);
            // A null calendar or one with ID 0 (the empty calendar from GetEntityById) shows no
            // name.
            TypedView.FillCalendarName(calendar?.ID > 0 ? calendar.UserFriendlyName : string.Empty);
            TypedView.FillDateRangeText(string.Format("{0:dd.MM.yyyy} - {1:dd.MM.yyyy}", _from, _to));
            TypedView.FillAbsenceCalendarDateRange(_from, _to);
            FillNavigatorDays();
            TypedView.FillEventsLog(EmployeeEvents());
            TypedView.FillCalculationResults(_history);
        }

        /// <summary>The navigator shows the calendar days and the absence days the toolbar leaves shown.</summary>
        private void FillNavigatorDays()
        {
            // Absence days stay unless absences are hidden; every other day stays unless calendar
            // days are hidden. With both hidden the list ends up empty.
            IList<DayBase> days = _history.InputEmployeeCalendarDaysWithAbsences
                .Where(d => d is EmployeeAbsenceDay ? !_hideAbsenceDays : !_hideCalendarDays).ToList();
            // When only absences are hidden, the plain calendar days list is used instead of the
            // filtered mixed list.
            if (_hideAbsenceDays && !_hideCalendarDays)
                days = _history.InputEmployeeCalendarDays.Cast<DayBase>().ToList();
            TypedView.FillAbsenceDays(days, _history);
        }

        private IList<EventLogEntry> EmployeeEvents()
        {
            // The upper bound is midnight after _to and is exclusive, so entries logged late on
            // the last day are included. All entries are fetched and filtered in memory.
            return ServerProxy.GetService<IEventLogEntryProxyService>().GetAll()
                .Where(e => e.EmployeeID == EntityId && e.LoggedOn >= _from && e.LoggedOn < _to.AddDays(1)).OrderBy(e => e.LoggedOn).ToList();
        }

        /// <summary>The day chosen in the shown list of the work history, else in the navigator.</summary>
        private DateTime SelectedDay()
        {
            DateTime day;
            // Maps the work history tab index to its grid: 0 days list, 2 totals, 3 discrepancies,
            // and any other index, such as 1, the day details.
            switch (TypedView.GetSelectedAttendanceTabIndex)
            {
                case 0:
                    day = TypedView.SelectedRowFromHistoryListOfDays?.WorkDayDate ?? default(DateTime);
                    break;
                case 2:
                    day = TypedView.SelectedRowFromAttTypeSums?.WorkDayDate ?? default(DateTime);
                    break;
                case 3:
                    day = TypedView.SelectedRowFromDiscrepancies?.WorkDayDate ?? default(DateTime);
                    break;
                default:
                    day = TypedView.SelectedRowFromHistoryDaysDetails?.WorkDayDate ?? default(DateTime);
                    break;
            }

            // With no row chosen, the navigator's date is used, then the range start; the time of
            // day is dropped either way.
            return day != default(DateTime) ? day.Date : (TypedView.NavigatorSelectedDate ?? _from).Date;
        }

        /// <summary>The event chosen in the day details, or in the event log tab.</summary>
        private EventLogEntry SelectedEvent()
        {
            // Tab 1 of the day details is the event log list; otherwise the event id is read from
            // the row chosen in the day details.
            int id = TypedView.GetSelectedEmployeeAbsenceDayDetailsTabName == 1 && TypedView.EventLogEntryListView != null
                ? TypedView.EventLogEntryListView.SelectedId
                : TypedView.GetEventIdFromSelectedItemFromWorkHistoryCalendarDayDetails();
            // An id of zero or less means nothing was chosen, and no server call is made.
            return id > 0 ? ServerProxy.GetService<IEventLogEntryProxyService>().GetById(id) : null;
        }

        /// <summary>Opens a dialog; the days are calculated again when it saved (or, with always, in any case).</summary>
        private void ShowDialog<T>(object parameters, bool always = false) where T : class
        {
            // The callback stores the dialog's result, and it is read as soon as ShowDialog
            // returns.
            object result = null;
            ((IDialogPresenter)Services.GetService<IViewPresenterManager>().CreatePresenterInstance<T>()).ShowDialog(r => result = r, parameters, View);
            // The static Equals compares the boxed results: null, or a value of another enum type,
            // never matches, so no recalculation follows unless always is set.
            if (always || Equals(result, AddViewDialogResult.Success) || Equals(result, EditViewDialogResult.Success))
                Recalculate();
        }

        public void OnTestCommand()
        {
            // Only refills the results from the last _history; nothing is calculated again.
            OnAttendancesListSelectedCommand();
        }

        public void OnChangeDateRangeCommand()
        {
            Recalculate();
        }

        public void OnShowEmployeeCalendarDaysCommand()
        {
            // Only the navigator is refilled, from the last _history; here and in the next three
            // commands nothing is recalculated.
            _hideCalendarDays = false;
            FillNavigatorDays();
        }

        public void OnShowEmployeeAbsenceDaysCommand()
        {
            _hideAbsenceDays = false;
            FillNavigatorDays();
        }

        public void OnHideEmployeeCalendarDaysCommand()
        {
            _hideCalendarDays = true;
            FillNavigatorDays();
        }

        public void OnHideEmployeeAbsenceDaysCommand()
        {
            _hideAbsenceDays = true;
            FillNavigatorDays();
        }

        /// <summary>Adds an event of the employee on the selected day; the days are calculated again.</summary>
        public void OnAddEventLogEntryCommand()
        {
            // On tab 1 the day details propose the time. Otherwise it is the selected day at the
            // current hour and minute, for example the chosen day at 14:37 when the clock shows
            // 14:37.
            DateTime proposed = TypedView.GetSelectedAttendanceTabIndex == 1 ? TypedView.ProposeDateTimeFromHistoryDaysDetails : SelectedDay().AddHours(DateTime.Now.Hour).AddMinutes(DateTime.Now.Minute);
            // Recalculated only if the add dialog reports success.
            ShowDialog<IEventLogEntryAddViewPresenter>(new EventLogEntry { EmployeeID = EntityId, LoggedOn = proposed });
        }

        public void OnUpdateEventLogEntryCommand()
        {
            EventLogEntry entry = SelectedEvent();
            // With no event chosen, nothing opens.
            if (entry != null)
                ShowDialog<IEventLogEntryEditViewPresenter>(new EditViewParameters { Id = entry.ID });
        }

        /// <summary>Deletes the selected event after confirmation; it no longer counts.</summary>
        public void OnDeleteEventLogEntryCommand()
        {
            EventLogEntry entry = SelectedEvent();
            // Nothing is done when no event is chosen or the user declines the confirmation.
            if (entry == null || !Services.GetService<IViewLoader>().QueryConfirmation(string.Format("Usunąć zdarzenie {0} z {1:g}?", entry.EventTypeName, entry.LoggedOn), "Usuwanie"))
                return;
            ServerProxy.GetService<IEventLogEntryProxyService>().Delete(entry, false, false);
            Recalculate();
        }

        public void OnAcceptCommand()
        {
            DecideEvent(AcceptanceStatusType.Accepted);
        }

        /// <summary>A rejected event no longer counts in the work history.</summary>
        public void OnRejectCommand()
        {
            DecideEvent(AcceptanceStatusType.Rejected);
        }

        private void DecideEvent(AcceptanceStatusType status)
        {
            EventLogEntry entry = SelectedEvent();
            if (entry == null)
                return;
            // The status is stored as its int value, and its display name is set as well, so the
            // entry carries both.
            entry.AcceptanceStatus = (int)status;
            entry.AcceptanceStatusDisplayName = status.DisplayName();
            // The current operator is recorded as the one who updated the entry.
            entry.ModificationInfo.UpdatedBy = CurrentOperator.ID;
            ServerProxy.GetService<IEventLogEntryProxyService>().Update(entry);
            Recalculate();
        }

        /// <summary>Transforms the selected day's overtime in the transform dialog.</summary>
        public void OnTransformCommand()
        {
            // DayOvertimes may store new overtimes on the server even when the dialog is then
            // cancelled.
            int[] ids = DayOvertimes().Select(o => o.ID).ToArray();
            if (ids.Length > 0)
                ShowDialog<IOvertimeTransformViewPresenter>(ids);
        }

        /// <summary>Puts the selected day's overtime back to waiting for acceptance, untransformed.</summary>
        public void OnRestoreCommand()
        {
            // Each overtime loses its attendance type, goes back to Pending and is updated on its
            // own; one recalculation follows the loop.
            foreach (EmployeeOvertime overtime in DayOvertimes())
            {
                overtime.CurrentAttendanceTypeID = null;
                overtime.CurrentAttendanceTypeDisplayName = null;
                Overtime.OvertimeListViewPresenter.SetStatus(overtime, AcceptanceStatusType.Pending, CurrentOperator?.UserFriendlyName);
                ServerProxy.GetService<IEmployeeOvertimeProxyService>().Update(overtime);
            }
            Recalculate();
        }

        /// <summary>The stored overtime of the employee on the selected day (taken from the work history when not stored yet).</summary>
        private IList<EmployeeOvertime> DayOvertimes()
        {
            DateTime day = SelectedDay();
            IEmployeeOvertimeProxyService proxy = ServerProxy.GetService<IEmployeeOvertimeProxyService>();
            // SelectedDay returns a date without time, so comparing against DayDate.Date matches
            // every overtime stored for that day.
            List<EmployeeOvertime> stored = proxy.GetAll().Where(o => o.EmployeeID == EntityId && o.DayDate.Date == day).ToList();
            // Overtimes already stored for the day are returned without any calculation.
            if (stored.Count > 0)
                return stored;
            Domain.Entities.Employee employee = ServerProxy.GetService<IEmployeeProxyService>().GetById(EntityId.Value);
            // The overtime is calculated for that single day, and each one is added to the server
            // and to the result. A later call therefore finds them stored, and a day with no
            // overtime returns an empty list.
            foreach (EmployeeOvertime overtime in new TaWorkHistoryService().CalculateOvertimes(ServerProxy, EntityId.Value, day, day))
            {
                overtime.EmployeeDisplayName = employee?.UserFriendlyName;
                overtime.EmployeeDisplayGroupName = employee?.GroupDisplay;
                Overtime.OvertimeListViewPresenter.SetStatus(overtime, AcceptanceStatusType.Pending, null);
                overtime.StatusUpdatedDate = null;
                proxy.Add(overtime);
                stored.Add(overtime);
            }
            return stored;
        }

        /// <summary>Opens the absence days dialog on the range, with the selected day marked.</summary>
        public void OnAddEmployeeAbsenceCommand()
        {
            OpenAbsenceDays();
        }

        /// <summary>
        /// The base edit command opens the same absence days dialog as the add and edit absence
        /// commands.
        /// </summary>
        public override void OnEditCommand()
        {
            OpenAbsenceDays();
        }

        private void OpenAbsenceDays()
        {
            // With no employee, nothing opens.
            if (EntityId == null)
                return;
            // always is true, so the history is recalculated whatever the dialog returns.
            ShowDialog<IEmployeeAbsenceDayEditViewPresenter>(new EmployeeAbsenceDayEditViewParameters { EmployeeID = EntityId.Value, From = _from, To = _to, SelectedDay = SelectedDay() }, true);
        }

        public void OnEditEmployeeAbsenceCommand()
        {
            OpenAbsenceDays();
        }

        /// <summary>Removes the absence from the selected day after confirmation.</summary>
        public void OnDeleteEmployeeAbsenceCommand()
        {
            DateTime day = SelectedDay();
            if (EntityId == null || !Services.GetService<IViewLoader>().QueryConfirmation(string.Format("Usunąć nieobecność z dnia {0:dd.MM.yyyy}?", day), "Usuwanie"))
                return;
            // Only the selected day is unassigned, passed as a one-element array; the change is
            // then recalculated.
            EmployeeAbsenceDayEditViewPresenter.Unassign(ServerProxy.GetService<IEmployeeAbsenceProxyService>(), EntityId.Value, new[] { day });
            Recalculate();
        }

        public void OnSelectedEventLogEntryChangedCommand()
        {
            EventLogEntry entry = SelectedEvent();
            // The details are filled only when an event is found and the details view exists.
            if (entry != null && TypedView.EventLogEntryDetailsView != null)
                TypedView.EventLogEntryDetailsView.FillControls(entry);
        }

        /// <summary>
        /// The event log tab shows the employee's events of the range (the view also asks on each
        /// range change: its list is joined only once the tab shows).
        /// </summary>
        public void OnEventLogListSelectedCommand()
        {
            // The toolbar's list presenter is joined only while an employee is shown and the event
            // log tab (index 1) is open.
            if (EntityId != null && TypedView.GetSelectedEmployeeAbsenceDayDetailsTabName == 1)
                JoinEventList();
            // Filled only after Recalculate has set _from. Each entry passes through
            // EventLogFiltering.WithStatusName, and the details then follow the focused row.
            if (TypedView.EventLogEntryListView != null && _from != default(DateTime))
            {
                TypedView.EventLogEntryListView.FillControls(EmployeeEvents().Select(EventLogFiltering.WithStatusName).ToList());
                OnEventLogEntryListViewFocusedRowChanged();
            }
        }

        public void OnAttendancesListSelectedCommand()
        {
            // Before the first Recalculate there is no history and nothing is filled.
            if (_history != null)
                TypedView.FillCalculationResults(_history);
        }

        /// <summary>
        /// Prints the shown list of the work history with the period totals below it, under a header
        /// naming the employee and the range; the totals control built for it is removed afterwards.
        /// </summary>
        public void OnReportButtonClickCommand()
        {
            if (_history == null)
                return;
            IPrintable list;
            // The mapping differs from SelectedDay: here index 1 is the day details grid and any
            // other index is the days list.
            switch (TypedView.GetSelectedAttendanceTabIndex)
            {
                case 1:
                    list = TypedView.WorkHistoryCalendarDayDetailsGridControl;
                    break;
                case 2:
                    list = TypedView.WorkHistoryTotalTimeGridControl;
                    break;
                case 3:
                    list = TypedView.WorkHistoryDiscrepanciesGridControl;
                    break;
                default:
                    list = TypedView.WorkHistoryDaysListGridControl;
                    break;
            }

            var printingSystem = new PrintingSystem();
            // One landscape document: the chosen grid first, then the totals control below it.
            var link = new CompositeLink(printingSystem) { Landscape = true };
            link.Links.Add(new PrintableComponentLink(printingSystem) { Component = list });
            // The view builds this totals control from _history for the report; the finally block
            // removes it.
            link.Links.Add(new PrintableComponentLink(printingSystem) { Component = TypedView.GeneratePrintableWorkPeriodTotalSumsControlReport(_history) });
            // An employee that cannot be found leaves an empty name in the header, because
            // string.Format writes nothing for null.
            string header = string.Format("Historia pracy: {0}, {1:dd.MM.yyyy} - {2:dd.MM.yyyy}", ServerProxy.GetService<IEmployeeProxyService>().GetById(EntityId.Value)?.UserFriendlyName, _from, _to);
            link.CreateMarginalHeaderArea += (s, e) => ReportHelper.LinkCreateMarginalHeaderArea(s, e.Graph, header, null);
            // The footer carries the operator's name and the print time.
            link.CreateMarginalFooterArea += (s, e) => ReportHelper.LinkCreateMarginalBasicFooterArea(s, e.Graph, CurrentOperator?.Name, DateTime.Now.ToString("dd.MM.yyyy HH:mm"), null);
            try
            {
                link.CreateDocument();
                link.ShowPreviewDialog();
            }
            finally
            {
                // Placed in finally so the totals control is removed even when creating or
                // previewing the document throws.
                TypedView.RemoveAllControlsFromTab();
            }
        }

        /// <summary>Opens the revise dialog for the selected day's definition.</summary>
        public void OnReviseCurrentDefinitionCommand()
        {
            DateTime day = SelectedDay();
            // Only calendar days are searched, and with no history or no matching day nothing
            // opens.
            EmployeeCalendarDay calendarDay = _history?.InputEmployeeCalendarDays.FirstOrDefault(d => d.Date.Date == day);
            if (calendarDay != null)
                ShowDialog<IReviseWorkHistoryDayViewPresenter>(calendarDay);
        }

        public void OnMakeSnapshotCommand()
        {
            // The snapshot command only refreshes the view.
            OnRefreshCommand();
        }

        public void OnShowSelectedDayCommand()
        {
            ShowDay(SelectedDay());
        }

        /// <summary>The day clicked in the navigator is shown in the work history lists.</summary>
        public void OnNavigatorCalendatDataClikCommand()
        {
            // With no date clicked, nothing changes.
            if (TypedView.NavigatorSelectedDate != null)
                ShowDay(TypedView.NavigatorSelectedDate.Value);
        }

        private void ShowDay(DateTime day)
        {
            // The view moves to the day, selects its rows in the lists and selects its summary
            // row.
            TypedView.DateToView = day;
            TypedView.SetRowsToSelectedDate(day);
            TypedView.SelectSummaryRowByDate(day);
        }

        /// <summary>The day details show or hide the events outside the day's definition.</summary>
        public void OnShowHideEventsUnderDefinitionClikCommand()
        {
            // The details are refilled from the existing history; nothing is recalculated.
            if (_history != null)
                TypedView.FillCalculationResults(_history);
        }

        /// <summary>The range the view chose becomes the shown one.</summary>
        public void OnSaveSelectedDate()
        {
            // Only the range is stored here; nothing is recalculated, and a reversed range is
            // ignored.
            if (TypedView.SetDateTimeRange && TypedView.DateTimeRangeTo >= TypedView.DateTimeRangeFrom)
            {
                _from = TypedView.DateTimeRangeFrom.Date;
                _to = TypedView.DateTimeRangeTo.Date;
            }
        }

        public void OnEventLogEntryListViewFocusedRowChanged()
        {
            // With no focused row, the details are cleared and disabled.
            EventLogEntry entry = TypedView.EventLogEntryListView?.GetSelectedRow();
            if (entry != null && TypedView.EventLogEntryDetailsView != null)
                TypedView.EventLogEntryDetailsView.FillControls(entry);
            else
                TypedView.EventLogEntryDetailsView?.ClearAndDisableDetailsView();
        }
    }
}
