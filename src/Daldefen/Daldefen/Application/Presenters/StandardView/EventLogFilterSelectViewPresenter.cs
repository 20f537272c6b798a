/*
 * Dialog presenter in which the operator builds an EventLogFilter. SetEnableTimeRangeTypes only
 * takes effect if called before FillView, because FillView is the only reader of that switch.
 * SetDateTimeRange can be called any time before OK, because only OnOkCommand reads the range.
 * FillView hands a filter passed as Parameters to the view, loads every selector list, then lets
 * the view finish. OK builds Filter from the view and closes with Success; Cancel closes with
 * Canceled and leaves Filter untouched.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    using System;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Daldefen.Application.Services.Data;
    using Dratara.Daldefen.Application.Views.StandardView;
    using Dratara.Daldefen.Domain.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// The operator chooses which event log entries to show; OK ends the dialog with Success and
    /// Filter holds the choice. A range set by the caller stands where the view leaves the range
    /// open.
    /// </summary>
    public class EventLogFilterSelectViewPresenter : DialogViewPresenter<IEventLogFilterSelectView>, IEventLogFilterSelectViewPresenter, IAddViewEvents
    {
        /// <summary>
        /// Fallback bounds from the caller; both stay null until SetDateTimeRange runs.
        /// </summary>
        private DateTime? _rangeStart;
        private DateTime? _rangeEnd;
        /// <summary>
        /// True by default, so the range type choice stays enabled unless a caller turns it off.
        /// </summary>
        private bool _timeRangeTypesEnabled = true;

        protected EventLogFilterSelectViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Factory handed to the presenter framework; it passes the services and run parameters
        /// through unchanged.
        /// </summary>
        public static IEventLogFilterSelectViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new EventLogFilterSelectViewPresenter(services, viewRunParameters);
        }

        /// <summary>
        /// The view shows no system object of its own.
        /// </summary>
        public override short SystemObjectCode => 0;

        public override void LocalizeView()
        {
            base.LocalizeView();
            // All labels and time range formats come from EventLogEntryLocalization, except the
            // select and unselect buttons, which use the shared selector texts.
            TypedView.LabelLoggedOn = EventLogEntryLocalization.LoggedOnText;
            TypedView.LabelEmployees = EventLogEntryLocalization.EmployeesText;
            TypedView.LabelGroups = EventLogEntryLocalization.GroupsText;
            TypedView.LabelTerminals = EventLogEntryLocalization.TerminalsText;
            TypedView.LabelEventTypes = EventLogEntryLocalization.EventTypesText;
            TypedView.LabelIsAdded = EventLogEntryLocalization.IsAddedText;
            TypedView.LabelIsDeleted = EventLogEntryLocalization.IsDeletedText;
            TypedView.LabelStatus = EventLogEntryLocalization.AcceptanceStatusText;
            TypedView.LabelResultLimit = EventLogEntryLocalization.ResultLimitText;
            TypedView.TimeRangeFormaterAllToText = EventLogEntryLocalization.AllToText;
            TypedView.TimeRangeFormaterAnyTimeText = EventLogEntryLocalization.AnyTimeText;
            TypedView.TimeRangeFormaterFromToLastText = EventLogEntryLocalization.FromToLastText;
            TypedView.TimeRangeFormaterFromToText = EventLogEntryLocalization.FromToText;
            TypedView.AnyText = EventLogEntryLocalization.AnyText;
            TypedView.SearchText = EventLogEntryLocalization.SearchText;
            TypedView.ButtonSelectAllText = BaseSelectorLocalization.ButtonSelectAllText;
            TypedView.ButtonUnselectAllText = BaseSelectorLocalization.ButtonUnselectAllText;
            TypedView.QuestionSwitchToAnyFilterTitleText = EventLogEntryLocalization.QuestionSwitchToAnyTitleText;
            TypedView.QuestionSwitchToAnyText = EventLogEntryLocalization.QuestionSwitchToAnyText;
        }

        public int AddedRowId { get; private set; }

        /// <summary>
        /// Null until OnOkCommand sets it; OnCancelCommand leaves it as it was.
        /// </summary>
        public EventLogFilter Filter { get; private set; }

        /// <summary>
        /// Casting through object lets the cast compile whatever View's declared type is. It fails
        /// at run time if the view is not an IEventLogFilterSelectView.
        /// </summary>
        private IEventLogFilterSelectView TypedView => (IEventLogFilterSelectView)(object)View;

        public void SetDateTimeRange(DateTime from, DateTime to)
        {
            // Both bounds are stored as given; nothing checks that from comes before to.
            _rangeStart = from;
            _rangeEnd = to;
        }

        public void SetEnableTimeRangeTypes(bool enable)
        {
            _timeRangeTypesEnabled = enable;
        }

        public override void FillView()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            // A filter passed as Parameters is handed to the view before any list is filled. Any
            // other kind of parameter is ignored.
            if (Parameters is EventLogFilter current)
                TypedView.SaveFilterBeforeFilling(current);
            // Employees depend on the session and the operator, and groups on the operator.
            // Terminals and event types are loaded in full.
            TypedView.FillEmployees(serverProxy.GetService<IEmployeeProxyService>().GetAll(CurrentSessionToken, CurrentOperator.ID));
            TypedView.FillGroups(serverProxy.GetService<IGroupProxyService>().GetAllAssignedToSpecifiedOperator(CurrentOperator.ID));
            TypedView.FillTerminals(serverProxy.GetService<ITerminalProxyService>().GetAll());
            TypedView.FillEventTypes(serverProxy.GetService<IEventTypeProxyService>().GetAll());
            // The fixed choices come from EventLogFiltering; IsAdded and IsDeleted are filled from
            // the same YesNo list.
            TypedView.FillTimeRangeTypes(EventLogFiltering.TimeRangeTypes());
            TypedView.FillIsAdded(EventLogFiltering.YesNo());
            TypedView.FillIsDeleted(EventLogFiltering.YesNo());
            TypedView.FillStatuses(EventLogFiltering.Statuses());
            TypedView.FillResultLimits(EventLogFiltering.ResultLimits());
            // Applies the caller's switch, which is true by default.
            TypedView.EnableTimeRangeTypes(_timeRangeTypesEnabled);
            // Runs after every list, the saved filter and the switch are in place.
            TypedView.FinishSettingViewAfterFilling();
        }

        public void OnOkCommand()
        {
            // The view is read once into a local for the initializer.
            IEventLogFilterSelectView view = TypedView;
            Filter = new EventLogFilter
            {
                TimeRangeType = view.TimeRangeType,
                TimeRangeStart = view.TimeRangeStart ?? _rangeStart,
                TimeRangeEnd = view.TimeRangeEnd ?? _rangeEnd,
                LimitResult = view.ResultLimit,
                Employees = view.Employees,
                Groups = view.Groups,
                Terminals = view.Terminals,
                EventTypes = view.EventTypes,
                Statuses = view.Statuses,
                IsAdded = view.IsAdded,
                IsDeleted = view.IsDeleted
            };
            // Filter is assigned before the dialog closes, so a caller reading it after Success
            // sees the new value.
            CloseDialog(AddViewDialogResult.Success);
        }

        public void OnCancelCommand()
        {
            // Filter is not touched, so it keeps any earlier value.
            CloseDialog(AddViewDialogResult.Canceled);
        }
    }
}
