/*
 * Shows one employee's attendance history next to a coloured month calendar and hands each user
 * action to the presenter as a command through EventsHandler. The presenter pushes data in through
 * the Fill methods and the caption setters, and reads state back through properties such as
 * DateTimeRangeFrom, NavigatorSelectedDate, SelectedEventId and the focused grid rows. The month
 * buttons, the arrows and the range dialog share _lastSelectedDateRange and write
 * DateTimeRangeFrom, DateTimeRangeTo and SetDateTimeRange before raising the save and reload
 * commands, since those commands carry no arguments. SetCommandState maps permission codes onto
 * menu items spread over the four grids and the calendar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using DateInterval = Dratara.Infrastructure.Utils.Helpers.DateInterval;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Employee;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.DaysDetails;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.DaysList;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.AttTypeSums;
using Dratara.Daldefen.Domain.Enumerations;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Screen for one employee's absence calendar and work history. It colours the calendar days,
    /// keeps the selected date range, and passes every user action to EventsHandler as a command.
    /// Constructor order matters: the toolbar items and the event wiring both use controls that
    /// InitializeComponent creates.
    /// </summary>
    public class EmployeeAbsenceDayDetailsView : DetailsView, IEmployeeAbsenceDayDetailsView
    {
        /// <summary>
        /// Month used when a custom range is opened before any range exists. It starts at January
        /// and changes on every month-button click.
        /// </summary>
        private int _lastSelectedMonth = 1;
        /// <summary>
        /// Toolbar label for the calendar name. It is kept as a field because FillCalendarName
        /// replaces its caption each time the presenter sends a new name, long after construction.
        /// </summary>
        private BarStaticItem _toolbarCalendarStaticItem;
        /// <summary>
        /// Drop-down on the main toolbar that holds the twelve month buttons and the custom range
        /// entry. Its own caption is the only place the current range text is shown, and
        /// SetCommandState code 4 is the only code that touches its Enabled flag.
        /// </summary>
        private BarSubItem _toolbarDateRangeFilterSubItem;
        /// <summary>
        /// Custom range entry inside the drop-down. It is kept as a field so the localizable setter
        /// can reach it after the constructor has finished.
        /// </summary>
        private BarButtonItem _toolbarSelectDateRangeItem;
        /// <summary>
        /// Both arrows are held as BarItem, which is all the click wiring and the SuperTip setters
        /// need. Their tooltips start empty and are filled only through the two next and previous
        /// month text setters.
        /// </summary>
        private BarItem _dateRangeLeftArrow;
        private BarItem _dateRangeRightArrow;
        /// <summary>
        /// Range shown now. It stays null until a month button, the range dialog or
        /// SetLastSelectedDateRange sets it. The arrow handlers read its Start, so one of those
        /// must run first.
        /// </summary>
        private EmployeeWorkHistoryDateRange _lastSelectedDateRange;
        /// <summary>
        /// The caption setters below store each caption here as well as in the bottom totals
        /// container. GeneratePrintableWorkPeriodTotalSumsControlReport builds a separate control
        /// later and needs the same texts.
        /// </summary>
        private string _workTotalsGroupCaption;
        /// <summary>
        /// Cached label texts for the printable totals control. Each one stays null until its
        /// setter in the WorkTotals region runs, so a report built before localization gets null
        /// captions.
        /// </summary>
        private string _labelCalendarWorkingHoursCaption;
        private string _labelCalculatedWorkingHoursCaption;
        private string _labelBalanceCaption;
        private string _labelLateEntriesCaption;
        private string _labelEarlyDeparturesCaption;
        private string _labelSundaysAndHolidaysCaption;
        private string _labelNightHoursCaption;
        private string _labelOvertimesCaption;
        private string _labelControlTotalAttendancesCaption;

        /// <summary>
        /// 1 px spacer at the top of the root group. It has fixed minimum and maximum sizes of 1
        /// px, so it never takes space from the toolbar or the groups below it.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Calendar side of the screen. Its navigator is styled by FillAbsenceDays and sized by
        /// FillAbsenceCalendarDateRange, its two check items raise the show and hide commands, and
        /// its edit button is ruled by permission code 2050.
        /// </summary>
        private EmployeeAbsenceDayDetailsControl absenceDayDetailsControl;
        /// <summary>
        /// Right-hand layout group holding the calendar. It is always switched together with
        /// splitterItem1.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupCalendar;
        private DevExpress.XtraLayout.LayoutControlItem itemAbsenceCalendar;
        private DevExpress.XtraLayout.LayoutControlGroup groupTimeAttendance;
        /// <summary>
        /// Outer tab group with the attendance tab first and the event log tab second. Its page
        /// change raises either the event log or the attendance command, and its index is exposed
        /// through GetSelectedEmployeeAbsenceDayDetailsTabName.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup tabAttendance;
        private DevExpress.XtraLayout.LayoutControlGroup tabEventLog;
        /// <summary>
        /// Splitter between the attendance group on the left and the calendar group on the right.
        /// Its visibility always follows the calendar group.
        /// </summary>
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        /// <summary>
        /// Container of the four attendance grids and the bottom totals. Most of the event wiring,
        /// the permission mapping and the caption setters reach straight into its child controls,
        /// so renaming a child there breaks this class.
        /// </summary>
        private WorkHistoryAttendancesContainer workHistoryAttendancesContainer1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Event log list on the second tab. It is handed out as IEventLogEntryListView, and its
        /// focused-row event is passed on only when this list is the sender.
        /// </summary>
        private EventLogEntryListView EventLogEntryListControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Event log details view in the collapsible lower group of the event log tab. It is handed
        /// out through EventLogEntryDetailsView.
        /// </summary>
        private EventLogEntryDetailsView eventLogEntryDetailsView1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Designer component container. Dispose frees it only when disposing is true and it was
        /// created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The base DetailsView constructor runs before this body, so the inherited layoutControl1
        /// and DetailControlToolbar already exist when the calls below use them.
        /// </summary>
        public EmployeeAbsenceDayDetailsView()
        {
            // Creates every child control used below. Before this line absenceDayDetailsControl
            // and workHistoryAttendancesContainer1 are null, so the two calls that follow would
            // throw if they ran first.
            InitializeComponent();
            // Creates the drop-down, the custom range entry and both arrows. The toolbar text
            // setters ToolbarButtonSelectDateRangeText, ButtonDateRangePreviousMonthText and
            // ButtonDateRangeNextMonthText use these fields, so they only work after this call.
            InitializeToolbarItems();
            // Handlers are subscribed once here. Subscribing them a second time would make every
            // click raise its command twice.
            InitializeEventHandlers();
        }

        /// <summary>
        /// Adds the calendar caption, the month filter and the arrows to the base toolbar. The sub
        /// item starts with an empty caption; FillDateRangeText fills it with the current range
        /// text.
        /// </summary>
        private void InitializeToolbarItems()
        {
            // The returned item is kept so FillCalendarName can change its caption later.
            _toolbarCalendarStaticItem = DetailControlToolbar.AddStaticItem("toolbarCalendarItem");

            // The number 2 is passed to the toolbar helper along with the filter icon. The arrows
            // use 1 and 4, which places them around this sub item.
            _toolbarDateRangeFilterSubItem = DetailControlToolbar.AddBarSubItem(string.Empty, string.Empty, 2, Properties.Resources.Filter2HS);

            // Months are added before the custom entry, so the separator that begins the custom
            // entry's group falls after December.
            AddDateRangeMonthButtons();
            AddCustomDateRangeButton();
            // The arrows go onto the main toolbar beside the drop-down, not inside it.
            AddDateRangeArrows();
        }

        /// <summary>
        /// One button per month, 1 to 12. Each button keeps its month number in Tag, and
        /// MonthButtonItemClick reads it back from there.
        /// </summary>
        private void AddDateRangeMonthButtons()
        {
            // Month numbers run from 1 to 12, the same range that DateTime accepts in
            // GetLastSelectedDateRange.
            for (var month = 1; month <= 12; ++month)
            {
                // Only the caption is the month name; the month number itself travels in Tag.
                var monthName = CalendarHelper.GetMonthName(month);
                // The button is created on the drop-down's own BarManager, so the button and the
                // link added below belong to the same manager.
                var buttonMonth = new BarButtonItem(_toolbarDateRangeFilterSubItem.Manager, monthName);
                // Stored as a boxed int. MonthButtonItemClick gets it back through ToString and
                // int.TryParse, so any other Tag type that prints a number would work the same
                // way.
                buttonMonth.Tag = month;
                // All twelve buttons share one handler, which tells them apart only through Tag.
                buttonMonth.ItemClick += MonthButtonItemClick;
                _toolbarDateRangeFilterSubItem.AddItem(buttonMonth);
            }
        }

        /// <summary>
        /// Custom range entry. LinkPersistInfo with true begins a new group, so a separator shows
        /// it apart from the twelve months. Its caption comes from
        /// ToolbarButtonSelectDateRangeText.
        /// </summary>
        private void AddCustomDateRangeButton()
        {
            // Starts with an empty caption, so the entry shows no text until the presenter
            // localizes it.
            _toolbarSelectDateRangeItem = new BarButtonItem(_toolbarDateRangeFilterSubItem.Manager, string.Empty);
            _toolbarSelectDateRangeItem.ItemClick += SelectDateRangeItemClick;
            _toolbarDateRangeFilterSubItem.LinksPersistInfo.Add(new LinkPersistInfo(_toolbarSelectDateRangeItem, true));
        }

        /// <summary>
        /// Previous and next month buttons. Each gets an empty SuperToolTip here, because the
        /// localizable setters only add items to it. If these lines are removed, those setters fail
        /// on a null SuperTip.
        /// </summary>
        private void AddDateRangeArrows()
        {
            // The caption is the literal text <<<. The tooltip text is added later by
            // ButtonDateRangePreviousMonthText, into the SuperToolTip created on the next line.
            _dateRangeLeftArrow = DetailControlToolbar.AddBarButton("_dateRangeLeftArrow", "<<<", 1);
            _dateRangeLeftArrow.SuperTip = new SuperToolTip();
            _dateRangeLeftArrow.ItemClick += DateRangeLeftArrowOnClick;

            // Unlike the left arrow, the right arrow passes null and false for the helper's extra
            // arguments instead of leaving them at their defaults.
            _dateRangeRightArrow = DetailControlToolbar.AddBarButton("_dateRangeRightArrow", ">>>", 4, null, false);
            _dateRangeRightArrow.SuperTip = new SuperToolTip();
            _dateRangeRightArrow.ItemClick += DateRangeRightArrowOnClick;
        }

        /// <summary>
        /// Steps one month back from the month of the current range start, even when the current
        /// range is a custom span. For example, a range from 15 March to 20 May moves to February.
        /// </summary>
        private void DateRangeLeftArrowOnClick(object sender, ItemClickEventArgs e)
        {
            // The new range goes through ChangeDateRange, so the presenter hears about it in the
            // same order as after the dialog, and the calendar scrolling is adjusted too.
            ChangeDateRange(EmployeeWorkHistoryDateRange.CreatePreviousMonth(_lastSelectedDateRange.Start.Month, _lastSelectedDateRange.Start.Year));
        }

        /// <summary>
        /// Steps one month forward from the month of the range start, not the range end. For
        /// example, a range from 15 March to 20 May moves to April.
        /// </summary>
        private void DateRangeRightArrowOnClick(object sender, ItemClickEventArgs e)
        {
            // Also goes through ChangeDateRange. The End and the range type of the current range
            // are not read, so a custom span steps exactly like a month range.
            ChangeDateRange(EmployeeWorkHistoryDateRange.CreateNextMonth(_lastSelectedDateRange.Start.Month, _lastSelectedDateRange.Start.Year));
        }

        #region Event Handlers

        /// <summary>
        /// The day-list, type-sums, discrepancies and day-details grids raise the same commands, so
        /// they share handlers. The discrepancies grid wires only edit absence, show day and
        /// report. The popup remove item reuses the bar button handler on purpose.
        /// </summary>
        private void InitializeEventHandlers()
        {
            // The calendar control's two check items and its edit button are wired first. These
            // belong to absenceDayDetailsControl, not to the attendance grids.
            absenceDayDetailsControl.checkShowHideAbsenceDays.ItemClick += CheckShowHideAbsenceDaysItemClick;
            absenceDayDetailsControl.checkShowHideCalendarDays.ItemClick += CheckShowHideCalendarDaysItemClick;
            absenceDayDetailsControl.btnEditAbsence.ItemClick += BtnEditAbsenceItemClick;
            // The navigator reports clicks only through MouseUp. Selection changes made without a
            // mouse release raise no command from this view.
            absenceDayDetailsControl.DateNavigator.MouseUp += DateNavigator_MouseUp;

            // Day-list grid: its add, edit absence, revise and show-day events go to the shared
            // handlers that carry its name.
            workHistoryAttendancesContainer1.workHistoryDaysListControl1.OnAddEventLogEntry += workHistoryDaysListControl1_OnAddEventLogEntry;
            workHistoryAttendancesContainer1.workHistoryDaysListControl1.OnEditAbsenceCommand += workHistoryDaysListControl1_OnEditAbsenceCommand;
            workHistoryAttendancesContainer1.workHistoryDaysListControl1.OnReviseCurrentDefinitionCommand += workHistoryDaysListControl1_OnReviseCurrentDefinitionCommand;
            workHistoryAttendancesContainer1.workHistoryDaysListControl1.OnShowSelectedDayCommand += workHistoryDaysListControl1_OnShowSelectedDayCommand;
            // The type-sums grid reuses the day-list handlers, so to the presenter its commands
            // look exactly the same as those of the day-list grid.
            workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.OnAddEventLogEntry += workHistoryDaysListControl1_OnAddEventLogEntry;
            workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.OnEditAbsenceCommand += workHistoryDaysListControl1_OnEditAbsenceCommand;
            workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.OnReviseCurrentDefinitionCommand += workHistoryDaysListControl1_OnReviseCurrentDefinitionCommand;
            workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.OnShowSelectedDayCommand += workHistoryDaysListControl1_OnShowSelectedDayCommand;
            workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.OnEditAbsenceCommand += workHistoryDaysListControl1_OnEditAbsenceCommand;
            workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.OnShowSelectedDayCommand += workHistoryDaysListControl1_OnShowSelectedDayCommand;
            // All four grids raise the same report command, and the command carries nothing that
            // says which grid asked. GetSelectedAttendanceTabIndex exposes the current inner tab
            // for that.
            workHistoryAttendancesContainer1.workHistoryDaysListControl1.OnReportCommand += workHistory_OnReportCommand;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.OnReportCommand += workHistory_OnReportCommand;
            workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.OnReportCommand += workHistory_OnReportCommand;
            workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.OnReportCommand += workHistory_OnReportCommand;

            // Details grid: the add and edit actions each have a bar button and a popup item with
            // separate handlers, but each pair ends in the same command.
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.addEventBarButton.ItemClick += addEventBarButton_ItemClick;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.addEventPopupMenuItem.ItemClick += addEventPopupMenuItem_ItemClick;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editEventBarButton.ItemClick += editEventBarButton_ItemClick;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editPopupMenuItem.ItemClick += editPopupMenuItem_ItemClick;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.removeEventBarButton.ItemClick += removeEventBarButton_ItemClick;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.removePopupMenuItem.ItemClick += removeEventBarButton_ItemClick;
            // The handler ignores the row handles in the args and only reports that focus moved.
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            // Accept, reject, transform and restore arrive as custom events of the details control
            // rather than bar clicks, so their handlers take plain EventArgs.
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.OnAcceptEventLogEntry += AcceptEvent_ItemClick;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.OnRejectEventLogEntry += RejectEvent_ItemClick;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.OnTransformOvertime += TransformOvertime_ItemClick;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.OnRestoreOvertime += RestoreOvertime_ItemClick;
            // Add and delete absence handlers take ItemClickEventArgs, which matches the delegate
            // type of these two events.
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.OnAddEmployeeAbsenceCommand += AddEmployeeAbsence_ItemClick;
            // Edit absence from the details grid goes to OnEditCommand, like the other grids. It
            // does not go to OnEditEmployeeAbsenceCommand.
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.OnEditEmployeeAbsenceCommand += workHistoryDaysListControl1_OnEditAbsenceCommand;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.OnDeleteEmployeeAbsenceCommand += DeleteEmployeeAbsence_ItemClick;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.OnReviseCurrentDefinitionCommand += workHistoryDaysDetailsControl1_OnReviseCurrentDefinitionCommand;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.OnMakeSnapshotCommand += workHistoryDaysDetailsControl1_OnMakeSnapshotCommand;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.OnShowSelectedDayCommand += workHistoryDaysDetailsControl1_OnShowSelectedDayCommand;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.OnShowHideEventsUnderDefinition += workHistoryDaysDetailsControl1_OnShowHideEventsUnderDefinition;
            // The event log list raises its own focused-row event; the handler below filters it by
            // sender type.
            EventLogEntryListControl.FocusedRowChangedEvent += EventLogEntryListControl_FocusedRowChangedEvent;
        }

        /// <summary>
        /// Forwards the change only when the list view itself raised the event.
        /// </summary>
        private void EventLogEntryListControl_FocusedRowChangedEvent(object sender, EventArgs e)
        {
            // The type test is also false for a null sender, so such a call is dropped.
            if (sender is EventLogEntryListView)
            {
                OnEventLogEntryListViewFocusedRowChanged();
            }
        }

        /// <summary>
        /// Shared by the day-list, type-sums and discrepancies grids; the details grid has its own
        /// handler with the same effect.
        /// </summary>
        void workHistoryDaysListControl1_OnShowSelectedDayCommand(object sender, EventArgs e)
        {
            OnShowSelectedDayCommand();
        }


        /// <summary>
        /// Shared by all four grids, including the details grid's edit-absence event. It raises
        /// OnEditCommand, the same command as the calendar's own edit button.
        /// </summary>
        void workHistoryDaysListControl1_OnEditAbsenceCommand(object sender, EventArgs e)
        {
            OnEditCommand();
        }

        /// <summary>
        /// Used by the day-list and type-sums grids. The details grid reaches the same command
        /// through its add button and popup item.
        /// </summary>
        void workHistoryDaysListControl1_OnAddEventLogEntry(object sender, EventArgs e)
        {
            OnAddEventLogEntryCommand();
        }

        /// <summary>
        /// Raised by any of the four grids; see the wiring above for why the command alone cannot
        /// tell them apart.
        /// </summary>
        void workHistory_OnReportCommand(object sender, EventArgs e)
        {
            OnReportButtonClickCommand();
        }

        /// <summary>
        /// Only the details grid raises this toggle. Its current state is read back through
        /// ShowEventsUnderRangeDefinition.
        /// </summary>
        void workHistoryDaysDetailsControl1_OnShowHideEventsUnderDefinition(object sender, EventArgs e)
        {
            OnShowHideEventsUnderDefinitionClikCommand();
        }

        /// <summary>
        /// Any mouse release on the navigator raises the command, whether or not the selection
        /// changed. The presenter reads the date through NavigatorSelectedDate.
        /// </summary>
        private void DateNavigator_MouseUp(object sender, MouseEventArgs e)
        {
            OnNavigatorCalendatDataClikCommand();
        }

        /// <summary>
        /// Separate handler for the details grid, though it raises the same command as the other
        /// grids' show-day handler.
        /// </summary>
        void workHistoryDaysDetailsControl1_OnShowSelectedDayCommand(object sender, EventArgs e)
        {
            OnShowSelectedDayCommand();
        }

        /// <summary>
        /// Only the details grid raises the snapshot command.
        /// </summary>
        void workHistoryDaysDetailsControl1_OnMakeSnapshotCommand(object sender, EventArgs e)
        {
            OnMakeSnapshotCommand();
        }

        /// <summary>
        /// Shared by the day-list and type-sums grids; the details grid's revise event goes to the
        /// next handler, which raises the same command.
        /// </summary>
        void workHistoryDaysListControl1_OnReviseCurrentDefinitionCommand(object sender, EventArgs e)
        {
            OnReviseCurrentDefinitionCommand();
        }

        void workHistoryDaysDetailsControl1_OnReviseCurrentDefinitionCommand(object sender, EventArgs e)
        {
            OnReviseCurrentDefinitionCommand();
        }


        /// <summary>
        /// None of these handlers pass their args on. Each command carries no arguments, so whoever
        /// handles it must read the selection back from the view, for example through
        /// SelectedEventId or the SelectedRowFrom properties.
        /// </summary>
        void removeEventBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnDeleteEventLogEntryCommand();
        }

        /// <summary>
        /// The bar button and the popup item keep separate handlers with the same body.
        /// </summary>
        void editEventBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnUpdateEventLogEntryCommand();
        }

        void editPopupMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnUpdateEventLogEntryCommand();
        }

        void addEventBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnAddEventLogEntryCommand();
        }

        void addEventPopupMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnAddEventLogEntryCommand();
        }

        void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            OnSelectedEventLogEntryChangedCommand();
        }

        /// <summary>
        /// Accept, reject, transform and restore simply forward; the state of their menu items is
        /// decided only by SetCommandState codes 2055, 2056, 2070 and 2071.
        /// </summary>
        private void AcceptEvent_ItemClick(object sender, EventArgs e)
        {
            OnAcceptCommand();
        }

        private void RejectEvent_ItemClick(object sender, EventArgs e)
        {
            OnRejectCommand();
        }

        private void TransformOvertime_ItemClick(object sender, EventArgs e)
        {
            OnTransformCommand();
        }

        private void RestoreOvertime_ItemClick(object sender, EventArgs e)
        {
            OnRestoreCommand();
        }

        private void AddEmployeeAbsence_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnAddEmployeeAbsenceCommand();
        }

        private void DeleteEmployeeAbsence_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnDeleteEmployeeAbsenceCommand();
        }

        /// <summary>
        /// Checked has already flipped when ItemClick runs, so the new state decides between show
        /// and hide.
        /// </summary>
        private void CheckShowHideAbsenceDaysItemClick(object sender, ItemClickEventArgs e)
        {
            if (absenceDayDetailsControl.checkShowHideAbsenceDays.Checked)
                OnShowEmployeeAbsenceDaysCommand();
            else
                OnHideEmployeeAbsenceDaysCommand();
        }

        /// <summary>
        /// Calendar days and absence days are toggled independently, each by its own check item and
        /// its own pair of commands.
        /// </summary>
        private void CheckShowHideCalendarDaysItemClick(object sender, ItemClickEventArgs e)
        {
            if (absenceDayDetailsControl.checkShowHideCalendarDays.Checked)
                OnShowEmployeeCalendarDaysCommand();
            else
                OnHideEmployeeCalendarDaysCommand();
        }

        private void BtnEditAbsenceItemClick(object sender, ItemClickEventArgs e)
        {
            OnEditCommand();
        }

        /// <summary>
        /// Handles a month from the filter menu. The order is: store the range, publish From and To
        /// with SetDateTimeRange, save the selection, then ask the presenter to reload. The
        /// presenter reads these properties, so they must be set before the commands run. This path
        /// does not call AdjustAutoScroll, unlike ChangeDateRange.
        /// </summary>
        private void MonthButtonItemClick(object sender, ItemClickEventArgs e)
        {
            // The clicked item comes from e.Item. Any item that is not a BarButtonItem leaves the
            // method without changing state or raising a command.
            var barButtonItem = e.Item as BarButtonItem;
            if (barButtonItem != null)
            {
                // If the parse fails, selectedMonth stays 0. GetLastSelectedDateRange then throws,
                // because DateTime does not accept month 0. The Tag values set in
                // AddDateRangeMonthButtons are always 1 to 12.
                int.TryParse(barButtonItem.Tag.ToString(), out int selectedMonth);

                _lastSelectedMonth = selectedMonth;
                // The year comes from the previous range when it has one, so picking a month keeps
                // the year being viewed. For example, a range in 2023 followed by a click on March
                // gives 1 to 31 March 2023.
                _lastSelectedDateRange = GetLastSelectedDateRange(selectedMonth);

                // From and To are written before SetDateTimeRange is set to true, so anything that
                // reads the flag also finds the new pair.
                DateTimeRangeFrom = _lastSelectedDateRange.Start;
                DateTimeRangeTo = _lastSelectedDateRange.End;
                SetDateTimeRange = true;

                OnSaveSelectedDate();
                OnChangeDateRangeCommand();
                // The event log list is requested on every range change, whichever tab is showing
                // at the time.
                OnEventLogListSelectedCommand();
            }
        }

        /// <summary>
        /// Builds a whole-month range for the given month. It keeps the year of the current range
        /// when that year is set; otherwise it takes the year of the navigator's first shown date.
        /// For example, month 2 in year 2024 gives 1 Feb to 29 Feb with type Month.
        /// </summary>
        private EmployeeWorkHistoryDateRange GetLastSelectedDateRange(int month)
        {
            // default(int) is 0, so a range whose Year is 0 counts as having no year, and the
            // navigator's year is used instead.
            var year = _lastSelectedDateRange != null && _lastSelectedDateRange.Year != default(int)
                ? _lastSelectedDateRange.Year
                : absenceDayDetailsControl.DateNavigator.StartDate.Year;

            // Both dates are at midnight, so the end is the start of the last day, unlike the end
            // set by FillAbsenceCalendarDateRange on its widening path, which is one second before
            // the next month.
            var startDateInMonth = new DateTime(year, month, 1);
            // DaysInMonth handles leap years: February 2023 gives 28 days and February 2024 gives
            // 29.
            var lastDateInMonth = new DateTime(year, month, DateTime.DaysInMonth(year, month));
            // The year is passed separately as well as inside the dates, and this separate value
            // is what later month clicks reuse.
            return new EmployeeWorkHistoryDateRange(startDateInMonth, lastDateInMonth, EmployeeWorkHistoryDateRangeType.Month, year);
        }

        /// <summary>
        /// Opens the range dialog. If nothing has been chosen yet, it first builds the last clicked
        /// month as the starting range. If the dialog is cancelled, nothing changes.
        /// </summary>
        private void SelectDateRangeItemClick(object sender, ItemClickEventArgs e)
        {
            // Before any month click _lastSelectedMonth is still 1, so the dialog first opens on
            // January of the navigator's year.
            if (_lastSelectedDateRange == null)
                _lastSelectedDateRange = GetLastSelectedDateRange(_lastSelectedMonth);

            // The dialog is built from the current range. Its title and button texts come from
            // auto-properties that stay null until the presenter sets them.
            var dateRangeSelectForm = new EmployeeAbsenceDayDateRangeSelectView(_lastSelectedDateRange)
            {
                FormCaption = DateRangeSelectTitle,
                ButtonOKText = DateRangeSelectButtonOKText,
                ButtonCancelText = DateRangeSelectButtonCancelText
            };

            // Only OK applies the dialog's DateRange. Any other result, including closing the
            // window, keeps the old range and raises no command.
            if (dateRangeSelectForm.ShowDialog() == DialogResult.OK)
            {
                ChangeDateRange(dateRangeSelectForm.DateRange);
            }
        }

        /// <summary>
        /// Common path for the arrows and the dialog. It follows the same order as
        /// MonthButtonItemClick, then lets the calendar control adjust its scrolling for the new
        /// range.
        /// </summary>
        private void ChangeDateRange(EmployeeWorkHistoryDateRange dateRange)
        {
            // The passed range is stored as it is, so its type and its Year are what the next
            // month click and the next arrow click start from.
            _lastSelectedDateRange = dateRange;

            DateTimeRangeFrom = _lastSelectedDateRange.Start;
            DateTimeRangeTo = _lastSelectedDateRange.End;
            SetDateTimeRange = true;

            OnSaveSelectedDate();
            OnChangeDateRangeCommand();
            OnEventLogListSelectedCommand();
            // Runs last, after all three commands have been raised for the new range.
            absenceDayDetailsControl.AdjustAutoScroll();
        }

        #endregion

        #region security

        /// <summary>
        /// Maps permission command codes onto the widgets of the grids and the calendar. Codes not
        /// listed here go to the base class. A code that appears on several grids has to update
        /// every copy of that widget, or the menus stop matching.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // A case that ends with break and does not call the base class keeps that code away
            // from DetailsView, so the base toolbar never applies it.
            switch (command.CommandCode)
            {
                // Code 4 always enables the range filter, whatever the state, and then still
                // passes to the base class.
                case 4:
                    _toolbarDateRangeFilterSubItem.Enabled = true;
                    base.SetCommandState(command, commandState);
                    break;

                // Code 1 is swallowed, so the base class never applies it to this view.
                case 1:
                    break;

                // Add event is set on the details grid's bar button and popup item and on the
                // popup items of the day-list and type-sums grids. The discrepancies grid is not
                // touched by this code.
                case 2016:
                    // IsEnabled and IsVisible are inherited helpers that turn the one CommandState
                    // into the two widget settings.
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.addEventBarButton.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.addEventBarButton.Visibility = IsVisible(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.addEventPopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.addEventPopupMenuItem.Visibility = IsVisible(commandState);

                    workHistoryAttendancesContainer1.workHistoryDaysListControl1.addEventPopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysListControl1.addEventPopupMenuItem.Visibility = IsVisible(commandState);
                    workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.addEventPopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.addEventPopupMenuItem.Visibility = IsVisible(commandState);
                    break;

                // Edit event is set only on the details grid, both on its bar button and on its
                // popup item.
                case 2017:

                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editEventBarButton.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editEventBarButton.Visibility = IsVisible(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editPopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editPopupMenuItem.Visibility = IsVisible(commandState);
                    break;

                // Accept and reject are set only on the details grid, each on a bar button and a
                // popup item.
                case 2055:

                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.acceptEventBarButton.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.acceptEventBarButton.Visibility = IsVisible(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.acceptPopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.acceptPopupMenuItem.Visibility = IsVisible(commandState);
                    break;

                case 2056:
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.rejectBarButton.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.rejectBarButton.Visibility = IsVisible(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.rejectPopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.rejectPopupMenuItem.Visibility = IsVisible(commandState);
                    break;

                // Transform and restore take their visibility from the enabled flag, not from
                // IsVisible. A disabled item is therefore also hidden.
                case 2070:
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.transformPopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.transformPopupMenuItem.Visibility = IsEnabled(commandState) ? BarItemVisibility.Always : BarItemVisibility.Never;
                    break;

                case 2071:
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.restorePopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.restorePopupMenuItem.Visibility = IsEnabled(commandState) ? BarItemVisibility.Always : BarItemVisibility.Never;
                    break;

                // The remove bar button and the remove popup item share one click handler, so both
                // must get the same state here.
                case 2018:
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.removeEventBarButton.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.removeEventBarButton.Visibility = IsVisible(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.removePopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.removePopupMenuItem.Visibility = IsVisible(commandState);
                    break;

                // Revise definition is set on the details, type-sums and day-list grids. The
                // discrepancies grid is not touched by this code.
                case 2046:
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.reviseCurrentDefinitionPopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.reviseCurrentDefinitionPopupMenuItem.Visibility = IsVisible(commandState);
                    workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.breviseCurrentDefinitionPopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.breviseCurrentDefinitionPopupMenuItem.Visibility = IsVisible(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysListControl1.reviseCurrentDefinitionPopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysListControl1.reviseCurrentDefinitionPopupMenuItem.Visibility = IsVisible(commandState);
                    break;

                // Code 2050 covers edit absence in all four grids and the calendar's own edit
                // button.
                case 2050:
                    workHistoryAttendancesContainer1.workHistoryDaysListControl1.editAbsencePopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysListControl1.editAbsencePopupMenuItem.Visibility = IsVisible(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editAbsencePopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editAbsencePopupMenuItem.Visibility = IsVisible(commandState);
                    workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.editAbsencePopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.editAbsencePopupMenuItem.Visibility = IsVisible(commandState);
                    workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.editAbsencePopupMenuItem.Enabled = IsEnabled(commandState);
                    workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.editAbsencePopupMenuItem.Visibility = IsVisible(commandState);
                    absenceDayDetailsControl.btnEditAbsence.Enabled = IsEnabled(commandState);
                    absenceDayDetailsControl.btnEditAbsence.Visibility = IsVisible(commandState);
                    break;

                default:
                    // Any code not listed above goes to DetailsView unchanged.
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Only clears the coloured day infos of the navigator. The grids and the range are left as
        /// they are.
        /// </summary>
        public override void ClearControls()
        {
            // The existing collection is emptied in place, and a null collection is simply
            // skipped.
            if (absenceDayDetailsControl.DateNavigator.CalendarDaysInfo != null)
                absenceDayDetailsControl.DateNavigator.CalendarDaysInfo.Clear();
        }

        #endregion

        /// <summary>
        /// Gives the base handler back under the screen's own events interface. The cast throws if
        /// a handler of another type was assigned.
        /// </summary>
        public new IEmployeeAbsenceDayDetailsViewEvents EventsHandler
        {
            // Every forwarding method further down reads this getter, so the cast runs once per
            // command. A null base handler casts to null without throwing, and the null checks
            // then skip the call.
            get { return (IEmployeeAbsenceDayDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #region IEmployeeAbsenceDayDetailsView Members

        /// <summary>
        /// Rebuilds the navigator's day styling. A null or empty day list sends an empty set, which
        /// removes all colouring. BeginUpdate and EndUpdate keep the calendar from redrawing for
        /// every day. The selection is cleared after the refresh, so no old date stays marked.
        /// </summary>
        public void FillAbsenceDays(IList<DayBase> calendarDays, TaWorkHistoryWrapper calculationResults)
        {
            absenceDayDetailsControl.DateNavigator.BeginUpdate();
            // A new list is built on every call; nothing from the previous fill is reused here.
            var customDataNavigatorDayInfos = new List<CustomDataNavigatorDayInfo>();
            if (calendarDays != null && calendarDays.Any())
            {
                foreach (var calendarDay in calendarDays)
                {
                    // The four flags are worked out once per day and shared by the border check,
                    // the border colour and the border width.
                    var isWarning = IsItWarning(calendarDay, calculationResults);
                    var isError = IsItError(calendarDay, calculationResults);
                    var isInfo = IsItInfo(calendarDay, calculationResults);
                    var isAnyOvertimeWaitingToAccept = IsAnyOvertimeWaitingToAccept(calendarDay, calculationResults);

                    // The appearance is built as one fluent chain on the default appearance. For
                    // example, an absence day on a holiday with overtime waiting gets its own back
                    // colour, crimson text, bold font, the holiday look and an orange 2 px border;
                    // an error on that day would not show, because errors are suppressed on
                    // holidays.
                    var customDataNavigatorDayInfo = new CustomDataNavigatorDayInfo(calendarDay.Date,
                        CustomDataNavigatorDayAppearance.Default.UseBackColor(GetBackColor(calendarDay), calendarDay is EmployeeAbsenceDay,
                                IsAbsenceDayWaitingToAccept(calendarDay, calculationResults))
                            .UseHalfBackground(GetColorAbsenceHourly(calendarDay, calculationResults), IsAbsenceHourWaitingToAccept(calendarDay, calculationResults))
                            .UseLikeHoliday(IsItHoliday(calendarDay))
                            .UseBoldFont(ValuesCheckerForBoldFont(calendarDay))
                            .UseBorder(ValuesCheckerForBorder(calendarDay, isWarning, isError, isInfo, isAnyOvertimeWaitingToAccept),
                                GetBorderColor(calendarDay, isWarning, isError, isInfo, isAnyOvertimeWaitingToAccept), GetBorderWidth(isWarning, isError, isInfo, isAnyOvertimeWaitingToAccept))
                            .UseForeColor(GetFontColor(calendarDay)));
                    customDataNavigatorDayInfos.Add(customDataNavigatorDayInfo);
                }
            }
            absenceDayDetailsControl.DateNavigator.UpdateCalendarDays(customDataNavigatorDayInfos);
            absenceDayDetailsControl.DateNavigator.EndUpdate();
            // Refresh after EndUpdate redraws the navigator once with the new day infos.
            absenceDayDetailsControl.DateNavigator.Refresh();
            absenceDayDetailsControl.DateNavigator.SelectedRanges.Clear();
        }

        /// <summary>
        /// Absence days are crimson only when they fall on a holiday. Calendar days are crimson
        /// when their type is Holiday or IsHoliday is set. All other days are black.
        /// </summary>
        private Color GetFontColor(DayBase calendarDay)
        {
            if (calendarDay is EmployeeAbsenceDay)
                return IsItHoliday(calendarDay) ? Color.Crimson : Color.Black;
            if (calendarDay is EmployeeCalendarDay && ((EmployeeCalendarDay)calendarDay).CalendarDayType.Type == (int)CalendarDayType.Holiday || ((CalendarDayBase)calendarDay).IsHoliday)
                return Color.Crimson;
            if (calendarDay is CalendarDay && ((CalendarDay)calendarDay).CalendarDayType.Type == (int)CalendarDayType.Holiday || ((CalendarDayBase)calendarDay).IsHoliday)
                return Color.Crimson;
            return Color.Black;
        }

        /// <summary>
        /// An absence day counts as a holiday through IsAboveHoliday. An employee calendar day
        /// counts through its type or IsHoliday. A plain calendar day counts only through its type.
        /// </summary>
        private bool IsItHoliday(DayBase calendarDay)
        {
            // Only IsAboveHoliday counts for absence days; their type and IsHoliday are not looked
            // at.
            if (calendarDay is EmployeeAbsenceDay)
                return ((EmployeeAbsenceDay)calendarDay).IsAboveHoliday;
            if (calendarDay is EmployeeCalendarDay)
                return ((EmployeeCalendarDay)calendarDay).CalendarDayType.Type == (int)CalendarDayType.Holiday || ((CalendarDayBase)calendarDay).IsHoliday;
            // A plain calendar day ignores IsHoliday, unlike an employee calendar day.
            if (calendarDay is CalendarDay)
                return ((CalendarDay)calendarDay).CalendarDayType.Type == (int)CalendarDayType.Holiday;
            // Any other day type is never a holiday, so its errors and warnings are never
            // suppressed.
            return false;
        }

        /// <summary>
        /// Holiday calendar days are drawn white regardless of their stored colour. The crimson
        /// text and the holiday flag mark them instead. Absence days always keep their own colour.
        /// </summary>
        private Color GetBackColor(DayBase calendarDay)
        {
            // Stored colours are ints and are turned into Color values through ColorHelper, while
            // the hourly absence colour below uses Color.FromArgb directly.
            if (calendarDay is EmployeeAbsenceDay)
                return ColorHelper.FromArgb(calendarDay.Color);
            if (calendarDay is EmployeeCalendarDay)
                return ((EmployeeCalendarDay)calendarDay).CalendarDayType.Type == (int)CalendarDayType.Holiday ? Color.White : ColorHelper.FromArgb(calendarDay.Color);
            if (calendarDay is CalendarDay)
                return ((CalendarDay)calendarDay).CalendarDayType.Type == (int)CalendarDayType.Holiday ? Color.White : ColorHelper.FromArgb(calendarDay.Color);
            // Any other day type keeps its stored colour.
            return ColorHelper.FromArgb(calendarDay.Color);
        }

        /// <summary>
        /// The colour of the first hourly absence on that date fills half of the day cell. With no
        /// such absence the colour is Transparent. Only the first match counts if there are several
        /// on the same date.
        /// </summary>
        private Color GetColorAbsenceHourly(DayBase calendarDay, TaWorkHistoryWrapper calculationResults)
        {
            // Each ?. stops at the first null, so a missing wrapper, list, matching hour or
            // absence type all end as null. The dates are compared with ==, so unlike
            // SelectSummaryRowByDate no time part is stripped first.
            int? calendarDayColor = calculationResults?.InputEmployeeAbsenceHours?.FirstOrDefault(day => day.Date == calendarDay.Date)?.AbsenceType?.Color;
            // Color.FromArgb with one int takes alpha from the top byte, so a stored value whose
            // top byte is 0 draws a fully transparent half.
            return calendarDayColor == null ? Color.Transparent : Color.FromArgb(calendarDayColor.Value);
        }

        /// <summary>
        /// Looks only at the first absence day on that date. The day counts as waiting when its
        /// AcceptanceStatus is WaitingForAccept. A null result means no absence or no results, so
        /// the day is not waiting.
        /// </summary>
        private bool IsAbsenceDayWaitingToAccept(DayBase calendarDay, TaWorkHistoryWrapper calculationResults)
        {
            int? acceptanceStatus = calculationResults?.InputEmployeeAbsenceDays?.FirstOrDefault(day => day.Date == calendarDay.Date)?.AcceptanceStatus;
            // A nullable int compared with == is false when it is null, so no separate null check
            // is needed.
            return acceptanceStatus == (int)AcceptanceTypeEnum.WaitingForAccept;
        }

        /// <summary>
        /// True when any hourly absence on that date waits for acceptance. A null wrapper or a null
        /// list gives false.
        /// </summary>
        private bool IsAbsenceHourWaitingToAccept(DayBase calendarDay, TaWorkHistoryWrapper calculationResults)
        {
            // == true turns the nullable result of the ?. chain into a plain bool, with null
            // counted as false.
            return calculationResults?.InputEmployeeAbsenceHours?.Any(absenceHour => absenceHour.Date == calendarDay.Date && absenceHour.IsWaitingToAccept) == true;
        }

        /// <summary>
        /// Default border colour for days with no flag. It is crimson for absence days on a holiday
        /// and black for all others.
        /// </summary>
        private Color IsCorrectedDay(DayBase calendarDay)
        {
            // Only absence days can get a crimson default border; the two Black branches give the
            // same result for employee calendar days and for all other types.
            if (calendarDay is EmployeeAbsenceDay)
                return IsItHoliday(calendarDay) ? Color.Crimson : Color.Black;
            if (calendarDay is EmployeeCalendarDay)
                return Color.Black;
            return Color.Black;
        }

        /// <summary>
        /// Absence days are bold, and so are employee calendar days with no corrected begin. Other
        /// days are not.
        /// </summary>
        private bool ValuesCheckerForBoldFont(DayBase calendarDay)
        {
            if (calendarDay is EmployeeAbsenceDay)
                return true;
            // A null CorrectedDayDefBegin makes the day bold; once a corrected begin is set, the
            // day is drawn in normal weight.
            if (calendarDay is EmployeeCalendarDay)
                return ((EmployeeCalendarDay)calendarDay).CorrectedDayDefBegin == null;
            return false;
        }

        /// <summary>
        /// Employee calendar days always have a border, even with no flag. Other days get one only
        /// when flagged.
        /// </summary>
        private bool ValuesCheckerForBorder(DayBase calendarDay, bool isWarning, bool isError, bool isInfo, bool isAnyOvertimeWaitingToAccept)
        {
            // Because employee calendar days always get a border, an unflagged one falls through
            // GetBorderColor to IsCorrectedDay and gets black at 1 px.
            return calendarDay is EmployeeCalendarDay || isWarning || isError || isInfo || isAnyOvertimeWaitingToAccept;
        }

        /// <summary>
        /// Priority order: error red, then overtime waiting orange, then warning yellow, then info
        /// blue. A day with both an error and a warning shows red.
        /// </summary>
        private Color GetBorderColor(DayBase calendarDay, bool isWarning, bool isError, bool isInfo, bool isAnyOvertimeWaitingToAccept)
        {
            // The order of the checks is the priority. For example, an error with info gives red,
            // and overtime waiting with a warning gives orange.
            if (isError)
                return Color.Red;

            if (isAnyOvertimeWaitingToAccept)
                return Color.Orange;

            if (isWarning)
                return Color.Yellow;

            if (isInfo)
                return Color.Blue;

            return IsCorrectedDay(calendarDay);
        }

        /// <summary>
        /// Flagged days get a 2 px border so they stand out from the plain 1 px one.
        /// </summary>
        private int GetBorderWidth(bool isWarning, bool isError, bool isInfo, bool isAnyOvertimeWaitingToAccept)
        {
            if (isWarning || isError || isInfo || isAnyOvertimeWaitingToAccept)
                return 2;

            return 1;
        }

        /// <summary>
        /// Errors on holiday days are not shown; warnings on holidays are suppressed in the same
        /// way. Info and overtime are not suppressed.
        /// </summary>
        private bool IsItError(DayBase calendarDay, TaWorkHistoryWrapper calculationResults)
        {
            // && short-circuits, so the holiday test runs only after DayHasAnyError has returned
            // true for that date.
            return calculationResults.DayHasAnyError(calendarDay.Date) && !IsItHoliday(calendarDay);
        }

        private bool IsItWarning(DayBase calendarDay, TaWorkHistoryWrapper calculationResults)
        {
            return calculationResults.DayHasAnyWarning(calendarDay.Date) && !IsItHoliday(calendarDay);
        }

        private bool IsItInfo(DayBase calendarDay, TaWorkHistoryWrapper calculationResults)
        {
            return calculationResults.DayHasAnyInfo(calendarDay.Date);
        }

        /// <summary>
        /// Overtime waiting is detected through discrepancy type 30 on that date.
        /// </summary>
        private bool IsAnyOvertimeWaitingToAccept(DayBase calendarDay, TaWorkHistoryWrapper calculationResults)
        {
            return calculationResults.DayHasAnyDiscrepancyType(calendarDay.Date, 30);
        }

        /// <summary>
        /// A range inside one calendar month shows that whole month. For example, 5 to 20 March
        /// shows 1 to 31 March. A longer span is widened to full months: 10 Jan to 15 Mar shows 1
        /// Jan to 31 Mar 23:59:59.
        /// </summary>
        public void FillAbsenceCalendarDateRange(DateTime startDate, DateTime endDate)
        {
            // Example: 5 to 20 March 2024 passes all three tests and shows 1 to 31 March. 25
            // February to 3 March fails the month test and takes the widening path, which shows 1
            // February to 31 March 23:59:59.
            if (((endDate - startDate).TotalDays <= 31) && (endDate.Month == startDate.Month) && (endDate.Year == startDate.Year))
            {
                var year = startDate.Year;
                var month = startDate.Month;
                var daysInMonth = DateTime.DaysInMonth(year, month);

                var firstDay = new DateTime(year, month, 1);
                var lastDay = new DateTime(year, month, daysInMonth);

                // The same-month path ends at midnight of the last day, while the widening path
                // ends one second before the next month.
                absenceDayDetailsControl.DateNavigator.StartDate = firstDay;
                absenceDayDetailsControl.DateNavigator.EndDate = lastDay;
                return;
            }

            // Only year and month of startDate are used, so its day and time of day are dropped.
            absenceDayDetailsControl.DateNavigator.StartDate = new DateTime(startDate.Year, startDate.Month, 1);
            // Going to the first of the next month and subtracting one second gives the last
            // moment of the end month.
            absenceDayDetailsControl.DateNavigator.EndDate = new DateTime(endDate.Year, endDate.Month, 1).AddMonths(1).AddSeconds(-1);
        }

        public void FillCalendar(Domain.Entities.Calendar calendar)
        {
        }

        public void FillDateRangeText(string dateRangeText)
        {
            // The drop-down caption is where the current range text is shown to the user.
            _toolbarDateRangeFilterSubItem.Caption = dateRangeText;
        }

        public void FillCalendarName(string calendarName)
        {
            _toolbarCalendarStaticItem.Caption = calendarName;
        }

        public void FillEventsLog(IList<EventLogEntry> eventslist)
        {
        }

        /// <summary>
        /// DateToView is passed along so the grids can place themselves on that date. It may be
        /// null.
        /// </summary>
        public void FillCalculationResults(TaWorkHistoryWrapper calculationResults)
        {
            // The whole container refills from the wrapper. DateToView has to be set before this
            // call for the grids to place themselves on it.
            workHistoryAttendancesContainer1.FillControls(calculationResults, DateToView);
        }

        public void SetRowsToSelectedDate(DateTime date)
        {
            workHistoryAttendancesContainer1.SetRowsToSelectedDate(date);
        }

        /// <summary>
        /// Read-only to callers; only the range handlers in this class and SetLastSelectedDateRange
        /// replace it.
        /// </summary>
        public EmployeeWorkHistoryDateRange LastSelectedDateRange
        {
            get { return _lastSelectedDateRange; }
        }

        /// <summary>
        /// The year is taken from the start date, so a range across New Year keeps the starting
        /// year.
        /// </summary>
        public void SetLastSelectedDateRange(DateTime startTime, DateTime endTime, EmployeeWorkHistoryDateRangeType dateRangeType)
        {
            // Stores the range only. From, To and SetDateTimeRange are left as they are and no
            // command is raised.
            _lastSelectedDateRange = new EmployeeWorkHistoryDateRange(startTime, endTime, dateRangeType, startTime.Year);
        }

        public int SelectedEventId
        {
            // Comes from the details control's own SelectedId, not from
            // GetEventIdFromSelectedItemFromWorkHistoryCalendarDayDetails, which reads the focused
            // grid row directly.
            get { return workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.SelectedId; }
        }

         
        /// <summary>
        /// There is one proposed date per grid. The commands do not say which grid raised them, so
        /// the reader has to pick the property that matches the grid in use.
        /// </summary>
        public DateTime ProposeDateTimeFromHistoryDaysDetails
        {
            get
            {
                return workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ProposedDateTime;
            }
        }

        public DateTime ProposeDateTimeFromHistoryListOfDays
        {
            get
            {
                return workHistoryAttendancesContainer1.workHistoryDaysListControl1.ProposedDateTime;
            }
        }

        public DateTime ProposeDateTimeFromHistoryTotalTimes
        {
            get
            {
                return workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.ProposedDateTime;
            }
        }

        /// <summary>
        /// The calendar group and its splitter are shown or hidden together, so the splitter never
        /// sits alone beside a missing group.
        /// </summary>
        public void ShowAbsenceCalendar()
        {
            groupCalendar.Visibility = LayoutVisibility.Always;
            splitterItem1.Visibility = LayoutVisibility.Always;
        }

        public void HideAbsenceCalendar()
        {
            groupCalendar.Visibility = LayoutVisibility.Never;
            splitterItem1.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Sets the enabled state of the grid actions only. Visibility set by SetCommandState is
        /// not changed here, so a call with true can enable an item that permissions disabled.
        /// </summary>
        public void SetControlsEnabled(bool state)
        {
            // The day-list, type-sums and discrepancies grids set their own items through their
            // SetControlsEnabled; the details grid's items are set here one by one.
            workHistoryAttendancesContainer1.workHistoryDaysListControl1.SetControlsEnabled(state);
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.addEventBarButton.Enabled = state;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.addEventPopupMenuItem.Enabled = state;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editEventBarButton.Enabled = state;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editPopupMenuItem.Enabled = state;
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.editAbsencePopupMenuItem.Enabled = state;
            // The details grid's accept, reject, remove, transform and restore items are not
            // touched by this method.
            workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.reportBarButtonItem.Enabled = state;

            workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.SetControlsEnabled(state);
            workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.SetControlsEnabled(state);
        }

        public IEventLogEntryListView EventLogEntryListView
        {
            get { return EventLogEntryListControl; }
        }

        public IEventLogEntryDetailsView EventLogEntryDetailsView
        {
            get { return eventLogEntryDetailsView1; }
        }

        /// <summary>
        /// Returns -1 when no grid exists, when the focused handle is negative (no row or a group
        /// row), or when the row has no item.
        /// </summary>
        public int GetEventIdFromSelectedItemFromWorkHistoryCalendarDayDetails()
        {
            if (workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1 != null &&
                workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.FocusedRowHandle >= 0)
            {
                // GetRow returns object. The cast throws if a row of another type is focused,
                // while a null row passes through to the -1 below.
                var item = (TaDaysDetailsItem)workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.GetRow(
                    workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.FocusedRowHandle);
                return item?.EventId ?? -1;
            }
            return -1;
        }

        public IPrintable WorkHistoryDaysListGridControl
        {
            get
            {
                // Each grid control is returned as IPrintable, the same interface that
                // GeneratePrintableWorkPeriodTotalSumsControlReport returns for the totals.
                return workHistoryAttendancesContainer1.workHistoryDaysListControl1.gridControl1;
            }
        }

        public IPrintable WorkHistoryCalendarDayDetailsGridControl
        {
            get
            {
                return workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridControl1;
            }
        }

        public IPrintable WorkHistoryTotalTimeGridControl
        {
            get
            {
                return workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.gridControl1;
            }
        }

        public IPrintable WorkHistoryDiscrepanciesGridControl
        {
            get
            {
                return workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.gridControl1;
            }
        }

        /// <summary>
        /// Builds a hidden totals control for printing. It must be added to layoutControl1 so that
        /// it gets a parent and a handle before filling and report creation.
        /// RemoveAllControlsFromTab removes it afterwards. The captions come from the values cached
        /// by the setters.
        /// </summary>
        public IPrintable GeneratePrintableWorkPeriodTotalSumsControlReport(TaWorkHistoryWrapper taWorkHistoryWrapper)
        {
            // A new control is created on every call; nothing here reuses an earlier one.
            var workPeriodTotalSumsControl = new Standard.WorkHistoryAttendances.TotalSumsWorkPeriodTotals.WorkPeriodTotalSumsControl();

            workPeriodTotalSumsControl.LabelCalendarWorkingHoursCaption = _labelCalendarWorkingHoursCaption;
            workPeriodTotalSumsControl.LabelCalculatedWorkingHoursCaption = _labelCalculatedWorkingHoursCaption;
            workPeriodTotalSumsControl.LabelBalanceCaption = _labelBalanceCaption;
            workPeriodTotalSumsControl.LabelLateEntriesCaption = _labelLateEntriesCaption;
            workPeriodTotalSumsControl.LabelEarlyDeparturesCaption = _labelEarlyDeparturesCaption;
            workPeriodTotalSumsControl.LabelSundaysAndHolidaysCaption = _labelSundaysAndHolidaysCaption;
            workPeriodTotalSumsControl.LabelNightHoursCaption = _labelNightHoursCaption;
            workPeriodTotalSumsControl.LabelOvertimesCaption = _labelOvertimesCaption;

            // The two column captions are plain auto-properties, not values cached from the
            // container setters like the labels above.
            workPeriodTotalSumsControl.GridColumnCaption = WorkPeriodTotalSumsColumnCaption;
            workPeriodTotalSumsControl.GridColumnValue = WorkPeriodTotalSumsColumnValue;

            layoutControl1.Controls.Add(workPeriodTotalSumsControl);

            // Only BottomSumsItems is used from the wrapper; a null wrapper throws here.
            workPeriodTotalSumsControl.FillControls(taWorkHistoryWrapper.BottomSumsItems);

            // Hidden after filling, so it stays parented but does not show over the visible
            // layout.
            workPeriodTotalSumsControl.Visible = false;

            // The control stays in layoutControl1 after this returns, so each call adds one more
            // hidden control until RemoveAllControlsFromTab runs.
            return workPeriodTotalSumsControl.GetReportView();
        }

        /// <summary>
        /// Controls are collected first and then removed, because removing from
        /// layoutControl1.Controls while enumerating it throws.
        /// </summary>
        public void RemoveAllControlsFromTab()
        {
            var controlsToRemove = new List<Control>();

            // Only the seven listed types are collected; controls of any other type stay in
            // layoutControl1.
            foreach (var control in layoutControl1.Controls)
            {
                switch (control)
                {
                    case Standard.WorkHistoryAttendances.TotalSumsWorkPeriodTotals.WorkPeriodTotalSumsControl workPeriodTotalSumsControl:
                        controlsToRemove.Add(workPeriodTotalSumsControl);
                        break;
                    case WorkHistoryDaysDetailsControl workHistoryDaysDetailsControl:
                        controlsToRemove.Add(workHistoryDaysDetailsControl);
                        break;
                    case WorkHistoryDaysListControl workHistoryDaysListControl:
                        controlsToRemove.Add(workHistoryDaysListControl);
                        break;
                    case WorkHistoryAttTypeSumsControl workHistoryAttTypeSumsControl:
                        controlsToRemove.Add(workHistoryAttTypeSumsControl);
                        break;
                    case WorkHistoryDiscrepanciesControl workHistoryDiscrepanciesControl:
                        controlsToRemove.Add(workHistoryDiscrepanciesControl);
                        break;
                    case EmployeeLeaveListView employeeLeaveListView:
                        controlsToRemove.Add(employeeLeaveListView);
                        break;
                    case TotalSumsBottomContainer totalSumsBottomContainer:
                        controlsToRemove.Add(totalSumsBottomContainer);
                        break;
                }
            }

            foreach (var control in controlsToRemove)
            {
                layoutControl1.Controls.Remove(control);
            }
        }

        /// <summary>
        /// Returns the first selected date of the navigator, or null when nothing is selected.
        /// </summary>
        public DateTime? NavigatorSelectedDate
        {
            // With several dates selected only Selection[0] is returned, and with none the result
            // is null, which the reader must handle.
            get
            {
                if (absenceDayDetailsControl.DateNavigator.Selection.Count > 0)
                    return absenceDayDetailsControl.DateNavigator.Selection[0];
                return null;
            }
        }

        /// <summary>
        /// Walks up through the visible rows until it reaches a summary row. If the row one step up
        /// is not a summary row, the search continues from the row two steps above the handle.
        /// </summary>
        private TaDaysDetailsItem GetPrevTaDaysDetailsItem(int rowIndexId)
        {
            var rowVisibleIndex = workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.GetPrevVisibleRow(rowIndexId);
            var row = workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.GetRow(rowVisibleIndex);
            if (row is TaDaysDetailsItem && (((TaDaysDetailsItem)row).IsSummary))
            {
                return (TaDaysDetailsItem)row;
            }
            else
            {
                return GetPrevTaDaysDetailsItem(workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.GetPrevVisibleRow(rowVisibleIndex));
            }
        }

        /// <summary>
        /// Walks down through the visible rows until it reaches a summary row. It skips rows in the
        /// same way as the upward search.
        /// </summary>
        private TaDaysDetailsItem GetNextTaDaysDetailsItem(int rowIndexId)
        {
            var rowVisibleIndex = workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.GetNextVisibleRow(rowIndexId);
            var row = workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.GetRow(rowVisibleIndex);
            if (row is TaDaysDetailsItem && (((TaDaysDetailsItem)row).IsSummary))
            {
                return (TaDaysDetailsItem)row;
            }
            return GetNextTaDaysDetailsItem(workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.GetNextVisibleRow(rowVisibleIndex));
        }

        /// <summary>
        /// Moves all four grids to the summary row of the given date. Each grid is searched on its
        /// own, and the handle is reset to -1 before each search. A grid with no match keeps its
        /// current focus. Only the date part is compared.
        /// </summary>
        public void SelectSummaryRowByDate(DateTime date)
        {
            // -1 means not found. Data row handles start at 0, so any hit is 0 or more.
            int rowHandle = -1;

            // Loops over data row handles from 0 to DataRowCount minus 1, so group rows, which
            // have negative handles, are never visited.
            for (int i = 0; i < workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.DataRowCount; i++)
            {
                var row = workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.GetRow(i);
                if (row is TaDaysDetailsItem && (((TaDaysDetailsItem)row).IsSummary) && ((TaDaysDetailsItem)row).WorkDayDate.Date.Equals(date.Date))
                {
                    rowHandle = i;
                    break;
                }
            }
            // Both are set: SelectRow marks the row, and FocusedRowHandle moves the focus, which
            // also raises the grid's focused-row event.
            if (rowHandle > -1)
            {
                workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.SelectRow(rowHandle);
                workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.FocusedRowHandle = rowHandle;
            }
            rowHandle = -1;
            for (int i = 0; i < workHistoryAttendancesContainer1.workHistoryDaysListControl1.gridView1.DataRowCount; i++)
            {
                var row = workHistoryAttendancesContainer1.workHistoryDaysListControl1.gridView1.GetRow(i);
                if (row is TaDaysListItem && (((TaDaysListItem)row).IsSummary) && ((TaDaysListItem)row).WorkDayDate.Date.Equals(date.Date))
                {
                    rowHandle = i;
                    break;
                }
            }
            if (rowHandle > -1)
            {
                workHistoryAttendancesContainer1.workHistoryDaysListControl1.gridView1.SelectRow(rowHandle);
                workHistoryAttendancesContainer1.workHistoryDaysListControl1.gridView1.FocusedRowHandle = rowHandle;
            }
            rowHandle = -1;
            for (int i = 0; i < workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.gridView1.DataRowCount; i++)
            {
                var row = workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.gridView1.GetRow(i);
                if (row is TaTotalSumsItem && (((TaTotalSumsItem)row).IsSummary) && ((TaTotalSumsItem)row).WorkDayDate.Date.Equals(date.Date))
                {
                    rowHandle = i;
                    break;
                }
            }
            if (rowHandle > -1)
            {
                workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.gridView1.SelectRow(rowHandle);
                workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.gridView1.FocusedRowHandle = rowHandle;
            }
            rowHandle = -1;

            for (int i = 0; i < workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.gridView1.DataRowCount; i++)
            {
                var row = workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.gridView1.GetRow(i);
                if (row is TaDiscrepancyItem && (((TaDiscrepancyItem)row).IsSummary) && ((TaDiscrepancyItem)row).WorkDayDate.Date.Equals(date.Date))
                {
                    rowHandle = i;
                    break;
                }
            }
            if (rowHandle > -1)
            {
                workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.gridView1.SelectRow(rowHandle);
                workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.gridView1.FocusedRowHandle = rowHandle;
            }
        }

        /// <summary>
        /// Index of the inner attendance tab, taken from the container.
        /// </summary>
        public int GetSelectedAttendanceTabIndex
        {
            get { return workHistoryAttendancesContainer1.SelectedTabPageIndex; }
        }

        /// <summary>
        /// Returns an index, not a name. The designer adds the attendance tab first and the event
        /// log tab second, so 0 is attendance and 1 is event log.
        /// </summary>
        public int GetSelectedEmployeeAbsenceDayDetailsTabName
        {
            get { return tabbedControlGroup1.SelectedTabPageIndex; }
        }

        public TaDaysDetailsItem SelectedRowFromHistoryDaysDetails
        {
            // With no focused row GetRow gives null, which casts to null; a focused row of another
            // type makes the cast throw.
            get { return (TaDaysDetailsItem)workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.GetRow(workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.gridView1.FocusedRowHandle); }
        }

        public TaDaysListItem SelectedRowFromHistoryListOfDays
        {
            get { return (TaDaysListItem)workHistoryAttendancesContainer1.workHistoryDaysListControl1.gridView1.GetRow(workHistoryAttendancesContainer1.workHistoryDaysListControl1.gridView1.FocusedRowHandle); }
        }

        /// <summary>
        /// Same pattern as the details row: null when nothing is focused and a cast failure for
        /// another row type.
        /// </summary>
        public TaTotalSumsItem SelectedRowFromAttTypeSums
        {
            get { return (TaTotalSumsItem)workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.gridView1.GetRow(workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.gridView1.FocusedRowHandle); }
        }

        public TaDiscrepancyItem SelectedRowFromDiscrepancies
        {
            get { return (TaDiscrepancyItem)workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.gridView1.GetRow(workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.gridView1.FocusedRowHandle); }
        }

        public bool ShowEventsUnderRangeDefinition
        {
            get { return workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ShowHideEventsUnderRangeDefinitionStatus; }
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ShowHideEventsUnderRangeDefinitionStatus = value; }
        }

        #endregion IEmployeeAbsenceDayDetailsView Members

        #region IEmployeeAbsenceDayDetailsViewEvents Members

        #region IViewEvents Members

        /// <summary>
        /// Test command
        /// </summary>
        public void OnTestCommand()
        {
            // Each forwarding method does nothing while no handler is set, so user actions before
            // the presenter attaches are dropped.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        #endregion

        #region IDetailsViewEvents Members

        /// <summary>
        /// Change range command
        /// </summary>
        public void OnChangeDateRangeCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnChangeDateRangeCommand();
        }

        /// <summary>
        /// Show calendar days command
        /// </summary>
        public void OnShowEmployeeCalendarDaysCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnShowEmployeeCalendarDaysCommand();
        }

        /// <summary>
        /// Show employee absence days
        /// </summary>
        public void OnShowEmployeeAbsenceDaysCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnShowEmployeeAbsenceDaysCommand();
        }

        /// <summary>
        /// Hide calendar days
        /// </summary>
        public void OnHideEmployeeCalendarDaysCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnHideEmployeeCalendarDaysCommand();
        }

        /// <summary>
        /// Hide employee absence days
        /// </summary>
        public void OnHideEmployeeAbsenceDaysCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnHideEmployeeAbsenceDaysCommand();
        }

        #endregion

        #region IEmployeeAbsenceDayDetailsViewEvents Members

        /// <summary>
        /// Add event log entry command
        /// </summary>
        public void OnAddEventLogEntryCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnAddEventLogEntryCommand();
        }

        /// <summary>
        /// Update event log entry command
        /// </summary>
        public void OnUpdateEventLogEntryCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnUpdateEventLogEntryCommand();
        }

        /// <summary>
        /// Delete event log entry command
        /// </summary>
        public void OnDeleteEventLogEntryCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnDeleteEventLogEntryCommand();
        }

        /// <summary>
        /// Accept command
        /// </summary>
        public void OnAcceptCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnAcceptCommand();
        }

        /// <summary>
        /// Reject command
        /// </summary>
        public void OnRejectCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnRejectCommand();
        }

        public void OnTransformCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTransformCommand();
        }

        public void OnRestoreCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnRestoreCommand();
        }

        /// <summary>
        /// Add employee absence command
        /// </summary>
        public void OnAddEmployeeAbsenceCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnAddEmployeeAbsenceCommand();
        }

        /// <summary>
        /// Edit employee absence command
        /// </summary>
        public void OnEditEmployeeAbsenceCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnEditEmployeeAbsenceCommand();
        }

        /// <summary>
        /// Delete employee absence command
        /// </summary>
        public void OnDeleteEmployeeAbsenceCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnDeleteEmployeeAbsenceCommand();
        }

        /// <summary>
        /// Raised by every focus change in the details grid, including the ones
        /// SelectSummaryRowByDate makes in code.
        /// </summary>
        public void OnSelectedEventLogEntryChangedCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnSelectedEventLogEntryChangedCommand();
        }

        /// <summary>
        /// Raised by both range paths and by switching to the event log tab, so a range change
        /// refreshes the log list even while the attendance tab is showing.
        /// </summary>
        public void OnEventLogListSelectedCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnEventLogListSelectedCommand();
        }

        /// <summary>
        /// Raised only from the tab change handler, for any tab other than the event log.
        /// </summary>
        public void OnAttendancesListSelectedCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnAttendancesListSelectedCommand();
        }

        public void OnReportButtonClickCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnReportButtonClickCommand();
        }

        public void OnReviseCurrentDefinitionCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnReviseCurrentDefinitionCommand();
        }

        public void OnMakeSnapshotCommand()
        {
            // ?. gives the same no-handler behaviour as the if checks above.
            EventsHandler?.OnMakeSnapshotCommand();
        }

        public void OnShowSelectedDayCommand()
        {
            EventsHandler?.OnShowSelectedDayCommand();
        }

        public void OnNavigatorCalendatDataClikCommand()
        {
            EventsHandler?.OnNavigatorCalendatDataClikCommand();
        }

        public void OnShowHideEventsUnderDefinitionClikCommand()
        {
            EventsHandler?.OnShowHideEventsUnderDefinitionClikCommand();
        }

        /// <summary>
        /// Raised first in both range paths, before the reload command.
        /// </summary>
        public void OnSaveSelectedDate()
        {
            EventsHandler?.OnSaveSelectedDate();
        }

        public void OnEventLogEntryListViewFocusedRowChanged()
        {
            EventsHandler?.OnEventLogEntryListViewFocusedRowChanged();
        }


        /// <summary>
        /// The event log tab requests its list, and any other tab is treated as the attendance tab.
        /// </summary>
        private void tabbedControlGroup1_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            // The comparison is by reference to the designer's tab group, so it keeps working
            // after the tab text has been localized.
            if (e.Page == tabEventLog)
                OnEventLogListSelectedCommand();
            else
                OnAttendancesListSelectedCommand();
        }
        #endregion

        #endregion IEmployeeAbsenceDayDetailsViewEvents Members

        #region IEmployeeAbsenceDayDetailsViewLocalizableElements Members

        public string LabelCalendar { get; set; }
        public string LabelDateRange { get; set; }

        #region groupCalendar

        /// <summary>
        /// The same text also goes to the customization form, so both places show the same group
        /// name.
        /// </summary>
        public string GroupCalendarText
        {
            set { groupCalendar.Text = groupCalendar.CustomizationFormText = value; }
        }

        #endregion

        #region EmployeeAbsenceDayDetailsControl

        public string ButtonEditAbsenceText
        {
            set { absenceDayDetailsControl.btnEditAbsence.Caption = value; }
        }

        /// <summary>
        /// A new SuperToolTip replaces the old one each time this is set, so the content is not
        /// doubled.
        /// </summary>
        public string ToolTipShowHideCalendarDaysText
        {
            set
            {
                var setupArgs = new SuperToolTipSetupArgs();
                setupArgs.Contents.Text = value;
                // The tooltip is attached before Setup runs, so Setup fills the one the item
                // actually shows.
                absenceDayDetailsControl.checkShowHideCalendarDays.SuperTip = new SuperToolTip();
                absenceDayDetailsControl.checkShowHideCalendarDays.SuperTip.Setup(setupArgs);
            }
        }

        public string ToolTipShowHideAbsenceDaysText
        {
            set
            {
                var setupArgs = new SuperToolTipSetupArgs();
                setupArgs.Contents.Text = value;
                absenceDayDetailsControl.checkShowHideAbsenceDays.SuperTip = new SuperToolTip();
                absenceDayDetailsControl.checkShowHideAbsenceDays.SuperTip.Setup(setupArgs);
            }
        }

        #endregion

        #region ToolBar

        public string ToolbarButtonSelectDateRangeText
        {
            // The item exists from the constructor on, so this setter works any time after
            // construction.
            set { _toolbarSelectDateRangeItem.Caption = value; }
        }

        #endregion ToolBar

        #region EmployeeAbsenceDayDateRangeSelectView

        /// <summary>
        /// Texts stored for the range dialog; SelectDateRangeItemClick reads DateRangeSelectTitle
        /// and the two button texts when it builds the dialog.
        /// </summary>
        public string DateRangeSelectTitle { get; set; }
        public string DateRangeSelectRadioButtonMonthText { get; set; }
        public string DateRangeSelectRadioButtonPeriodText { get; set; }
        public string DateRangeSelectLabelYear { get; set; }
        public string DateRangeSelectLabelFrom { get; set; }
        public string DateRangeSelectLabelTo { get; set; }

        /// <summary>
        /// Appends to the tooltip built in AddDateRangeArrows. Setting the text twice shows both
        /// texts.
        /// </summary>
        public string ButtonDateRangePreviousMonthText
        {
            set { _dateRangeLeftArrow.SuperTip.Items.Add(value); }
        }

        public string ButtonDateRangeNextMonthText
        {
            set { _dateRangeRightArrow.SuperTip.Items.Add(value); }
        }

        public string DateRangeSelectButtonOKText { get; set; }
        public string DateRangeSelectButtonCancelText { get; set; }

        #endregion

        #region EmployeeAbsenceDayDetailsFormController

        public string WarningDateOutOfRangeMessage { get; set; }
        public string QuestionDateOutOfRangeMessage { get; set; }

        #endregion

        #region WorkHistoryAttendanceAndEvents

        public string LabelWorkHistoryTabAttendancesCaption
        {
            // Tab texts go straight to the layout groups. The tab change handler compares groups,
            // not texts, so these strings can be anything.
            set { tabAttendance.Text = value; }
        }

        public string LabelWorkHistoryTabEventLogCaption
        {
            set { tabEventLog.Text = value; }
        }

        public string ButtonAddCaption
        {
            // The details grid setters from here on pass each text to the property of the same
            // name on the details control.
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ButtonAddCaption = value; }
        }

        public string ButtonEditCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ButtonEditCaption = value; }
        }

        public string ButtonRemoveCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ButtonRemoveCaption = value; }
        }

        public string ButtonAcceptCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ButtonAcceptCaption = value; }
        }

        public string ButtonRejectCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ButtonRejectCaption = value; }
        }

        public string ButtonReportCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ButtonReportCaption = value; }
        }

        public string ButtonMakeSnapshotCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ButtonMakeSnapshotCaption = value; }
        }

        public string ButtonItemShowHideEventsUnderDefinitionCaption 
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.ButtonItemShowHideEventsUnderDefinitionCaption = value; }
        }

        public string GridColumnWorkDateStr
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.GridColumnWorkDateStr = value; }
        }

        public string GridColumnColorCode
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.GridColumnColorCode = value; }
        }

        public string GridColumnAttendanceTypeName
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.GridColumnAttendanceTypeName = value; }
        }

        public string GridColumnEventName
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.GridColumnEventName = value; }
        }

        public string GridColumnAttendanceTerminalName
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.GridColumnAttendanceTerminalName = value; }
        }

        public string GridColumnTotalTime
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.GridColumnTotalTime = value; }
        }

        public string GridColumnCalculatedTime
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.GridColumnCalculatedTime = value; }
        }

        public string GridColumnAddedFlag
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.GridColumnAddedFlag = value; }
        }

        public string GridColumnComment
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.GridColumnComment = value; }
        }

        public string PopupMenuItemButtonAddEventCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonAddEventCaption = value; }
        }

        public string PopupMenuItemButtonEditEventCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonEditEventCaption = value; }
        }

        public string PopupMenuItemButtonRemoveEventCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonRemoveEventCaption = value; }
        }

        public string PopupMenuItemButtonAcceptEventCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonAcceptEventCaption = value; }
        }

        public string PopupMenuItemButtonRejectEventCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonRejectEventCaption = value; }
        }

        public string PopupMenuItemButtonAddAbsenceCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonAddAbsenceCaption = value; }
        }

        public string PopupMenuItemButtonEditAbsenceCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonEditAbsenceCaption = value; }
        }

        public string PopupMenuItemButtonDeleteAbsenceCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonDeleteAbsenceCaption = value; }
        }

        public string PopupMenuItemButtonAcceptAbsenceCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonAcceptAbsenceCaption = value; }
        }

        public string PopupMenuItemButtonRejectAbsenceCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonRejectAbsenceCaption = value; }
        }

        public string PopupMenuItemButtonAcceptOvertimeCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonAcceptOvertimeCaption = value; }
        }

        public string PopupMenuItemButtonRejectOvertimeCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonRejectOvertimeCaption = value; }
        }

        public string PopupMenuItemButtonTransformOvertimeCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonTransformOvertimeCaption = value; }
        }

        public string PopupMenuItemButtonRestoreOvertimeCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonRestoreOvertimeCaption = value; }
        }

        public string PopupMenuItemButtonReviseCurrentDefinitionCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonReviseCurrentDefinitionCaption = value; }
        }

        public string PopupMenuItemButtonShowSelectedDayCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysDetailsControl1.PopupMenuItemButtonShowSelectedDayCaption = value; }
        }
        #endregion

        #region WorkTotals

        public string GridColumnColorCaption
        {
            // Grid column texts for the bottom totals go only to the container and are not cached,
            // so the printable totals control does not receive them.
            set { workHistoryAttendancesContainer1.totalSumsBottomContainer.GridColumnColorCaption = value; }
        }

        public string GridColumnCodeCaption
        {
            set { workHistoryAttendancesContainer1.totalSumsBottomContainer.GridColumnCodeCaption = value; }
        }

        public string GridColumnAttendanceTypeCaption
        {
            set { workHistoryAttendancesContainer1.totalSumsBottomContainer.GridColumnAttendanceTypeCaption = value; }
        }

        public string GridColumnTotalTimeCaption
        {
            set { workHistoryAttendancesContainer1.totalSumsBottomContainer.GridColumnTotalTimeCaption = value; }
        }

        public string GridColumnCalculatedWorktimeCaption
        {
            set { workHistoryAttendancesContainer1.totalSumsBottomContainer.GridColumnCalculatedWorktimeCaption = value; }
        }

        public string GridColumnSundaysCaption
        {
            set { workHistoryAttendancesContainer1.totalSumsBottomContainer.GridColumnSundaysCaption = value; }
        }

        public string GridColumnNightHoursCaption
        {
            set { workHistoryAttendancesContainer1.totalSumsBottomContainer.GridColumnNightHoursCaption = value; }
        }

        /// <summary>
        /// Each caption setter below writes to the container and caches the value for the printable
        /// totals report.
        /// </summary>
        public string WorkTotalsGroupCaption
        {
            set { workHistoryAttendancesContainer1.totalSumsBottomContainer.WorkTotalsGroupCaption = _workTotalsGroupCaption = value; }
        }

        public string LabelCalendarWorkingHoursCaption
        {
            set { workHistoryAttendancesContainer1.totalSumsBottomContainer.LabelCalendarWorkingHoursCaption = _labelCalendarWorkingHoursCaption = value; }
        }

        public string LabelCalculatedWorkingHoursCaption
        {
            set { workHistoryAttendancesContainer1.totalSumsBottomContainer.LabelCalculatedWorkingHoursCaption = _labelCalculatedWorkingHoursCaption = value; }
        }

        public string LabelBalanceCaption
        {
            set { workHistoryAttendancesContainer1.totalSumsBottomContainer.LabelBalanceCaption = _labelBalanceCaption = value; }
        }

        public string LabelLateEntriesCaption
        {
            set { workHistoryAttendancesContainer1.totalSumsBottomContainer.LabelLateEntriesCaption = _labelLateEntriesCaption = value; }
        }

        public string LabelEarlyDeparturesCaption
        {
            set { workHistoryAttendancesContainer1.totalSumsBottomContainer.LabelEarlyDeparturesCaption = _labelEarlyDeparturesCaption = value; }
        }

        public string LabelSundaysAndHolidaysCaption
        {
            set { workHistoryAttendancesContainer1.totalSumsBottomContainer.LabelSundaysAndHolidaysCaption = _labelSundaysAndHolidaysCaption = value; }
        }

        public string LabelNightHoursCaption
        {
            set { workHistoryAttendancesContainer1.totalSumsBottomContainer.LabelNightHoursCaption = _labelNightHoursCaption = value; }
        }

        public string LabelOvertimesCaption
        {
            set { workHistoryAttendancesContainer1.totalSumsBottomContainer.LabelOvertimesCaption = _labelOvertimesCaption = value; }
        }

        public string LabelControlTotalAttendancesCaption
        {
            set { workHistoryAttendancesContainer1.totalSumsBottomContainer.LabelControlTotalAttendancesCaption = _labelControlTotalAttendancesCaption = value; }
        }

        /// <summary>
        /// Column texts for the printable totals control, read in
        /// GeneratePrintableWorkPeriodTotalSumsControlReport.
        /// </summary>
        public string WorkPeriodTotalSumsColumnCaption { get; set; }
        public string WorkPeriodTotalSumsColumnValue { get; set; }

        #endregion

        #region WorkTotals -> WorkHistoryDaysList

        public string WorkHistoryDaysListButtonReportCaption
        {
            // Day-list grid texts; each setter passes its value straight to the property of the
            // same name on that grid control.
            set { workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListButtonReportCaption = value; }
        }

        public string WorkHistoryDaysListButtonXMLCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListButtonXMLCaption = value; }
        }

        public string WorkHistoryDaysListGridColumnWorkDateStr
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListGridColumnWorkDateStr = value; }
        }

        public string WorkHistoryDaysListGridColumnColorCode
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListGridColumnColorCode = value; }
        }

        public string WorkHistoryDaysListGridColumnWorkDayName
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListGridColumnWorkDayName = value; }
        }

        public string WorkHistoryDaysListGridColumnComment
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListGridColumnComment = value; }
        }

        public string WorkHistoryDaysListGridColumnTotalTime
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListGridColumnTotalTime = value; }
        }

        public string WorkHistoryDaysListGridColumnCalculatedTime
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListGridColumnCalculatedTime = value; }
        }

        public string WorkHistoryDaysListPopupMenuItemButtonAddEventCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListPopupMenuItemButtonAddEventCaption = value; }
        }

        public string WorkHistoryDaysListPopupMenuItemButtonEditAbsenceCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListPopupMenuItemButtonEditAbsenceCaption = value; }
        }

        public string WorkHistoryDaysListPopupMenuItemButtonReviseCurrentDefinitionCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListPopupMenuItemButtonReviseCurrentDefinitionCaption = value; }
        }

        public string WorkHistoryDaysListPopupMenuItemButtonShowSelectedDayCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDaysListControl1.WorkHistoryDaysListPopupMenuItemButtonShowSelectedDayCaption = value; }
        }

        #endregion

        #region WorkTotals -> WorkHistoryDiscrepancies

        public string WorkHistoryDiscrepanciesButtonReportCaption
        {
            // Discrepancies grid texts, passed straight through in the same way.
            set { workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.WorkHistoryDiscrepanciesButtonReportCaption = value; }
        }

        public string WorkHistoryDiscrepanciesButtonXMLCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.WorkHistoryDiscrepanciesButtonXMLCaption = value; }
        }

        public string WorkHistoryDiscrepanciesGridColumnWorkDateStr
        {
            set { workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.WorkHistoryDiscrepanciesGridColumnWorkDateStr = value; }
        }

        public string WorkHistoryDiscrepanciesGridColumnColorCode
        {
            set { workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.WorkHistoryDiscrepanciesGridColumnColorCode = value; }
        }

        public string WorkHistoryDiscrepanciesGridColumnWorkDayName
        {
            set { workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.WorkHistoryDiscrepanciesGridColumnWorkDayName = value; }
        }

        public string WorkHistoryDiscrepanciesGridColumnTotalTime
        {
            set { workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.WorkHistoryDiscrepanciesGridColumnTotalTime = value; }
        }

        public string WorkHistoryDiscrepanciesGridColumnCalculatedTime
        {
            set { workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.WorkHistoryDiscrepanciesGridColumnCalculatedTime = value; }
        }

        public string WorkHistoryDiscrepanciesPopupMenuItemButtonEditAbsenceCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.WorkHistoryDiscrepanciesPopupMenuItemButtonEditAbsenceCaption = value; }
        }

        public string WorkHistoryDiscrepanciesPopupMenuItemButtonShowSelectedDayCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryDiscrepanciesControl1.WorkHistoryDiscrepanciesPopupMenuItemButtonShowSelectedDayCaption = value; }
        }

        #endregion

        #region WorkTotals -> WorkHistoryAttTypeSums

        public string WorkHistoryAttTypeSumsButtonReportCaption
        {
            // Type-sums grid texts, passed straight through in the same way.
            set { workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypeSumsButtonReportCaption = value; }
        }

        public string WorkHistoryAttTypeSumsButtonXMLCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypeSumsButtonXMLCaption = value; }
        }

        public string WorkHistoryAttTypeSumsGridColumnWorkDateStr
        {
            set { workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypeSumsGridColumnWorkDateStr = value; }
        }

        public string WorkHistoryAttTypeSumsGridColumnColorCode
        {
            set { workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypeSumsGridColumnColorCode = value; }
        }

        public string WorkHistoryAttTypeSumsGridColumnWorkDayName
        {
            set { workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypeSumsGridColumnWorkDayName = value; }
        }

        public string WorkHistoryAttTypeSumsGridColumnTotalTime
        {
            set { workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypeSumsGridColumnTotalTime = value; }
        }

        public string WorkHistoryAttTypeSumsGridColumnCalculatedTime
        {
            set { workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypeSumsGridColumnCalculatedTime = value; }
        }

        public string WorkHistoryAttTypeSumsGridColumnSundayAndHolidays
        {
            set { workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypeSumsGridColumnSundayAndHolidays = value; }
        }

        public string WorkHistoryAttTypeSumsGridColumnNightHours
        {
            set { workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypeSumsGridColumnNightHours = value; }
        }

        public string WorkHistoryAttTypeSumsGridColumnOvertime
        {
            set { workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypeSumsGridColumnOvertime = value; }
        }

        public string WorkHistoryAttTypePopupMenuItemButtonAddEventCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypePopupMenuItemButtonAddEventCaption = value; }
        }

        public string WorkHistoryAttTypePopupMenuItemButtonEditAbsenceCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypePopupMenuItemButtonEditAbsenceCaption = value; }
        }

        public string WorkHistoryAttTypePopupMenuItemButtonReviseCurrentDefinitionCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypePopupMenuItemButtonReviseCurrentDefinitionCaption = value; }
        }

        public string WorkHistoryAttTypePopupMenuItemButtonShowSelectedDayCaption
        {
            set { workHistoryAttendancesContainer1.workHistoryAttTypeSumsControl1.WorkHistoryAttTypePopupMenuItemButtonShowSelectedDayCaption = value; }
        }
        #endregion WorkTotals -> WorkHistoryAttTypeSums

        #region Tab Captions

        public string LabelTabWholeDaysListCaption
        {
            // Inner tab captions are set on the container, which owns those tabs.
            set { workHistoryAttendancesContainer1.LabelTabWholeDaysListCaption = value; }
        }

        public string LabelTabDaysDetailsCaption
        {
            set { workHistoryAttendancesContainer1.LabelTabDaysDetailsCaption = value; }
        }

        public string LabelTabTotalTimeCaption
        {
            set { workHistoryAttendancesContainer1.LabelTabTotalTimeCaption = value; }
        }
        public string LabelTabDiscrepanciesCaption
        {
            set { workHistoryAttendancesContainer1.LabelTabDiscrepanciesCaption = value; }
        }

        #endregion Tab captions

        #endregion IEmployeeAbsenceDayDetailsViewLocalizableElements Members

        /// <summary>
        /// The range handlers write these, and the presenter reads them. SetDateTimeRange marks
        /// that From and To hold a new selection.
        /// </summary>
        public DateTime DateTimeRangeFrom { get; set; }
        /// <summary>
        /// SetDateTimeRange is only ever set to true in this class; nothing here sets it back to
        /// false.
        /// </summary>
        public DateTime DateTimeRangeTo { get; set; }
        public bool SetDateTimeRange { get; set; }
        /// <summary>
        /// DateToView is never set in this class; the caller sets it, and FillCalculationResults
        /// reads it.
        /// </summary>
        public DateTime? DateToView { get; set; }

        /// <summary>
        /// Frees the designer components when disposing; the base class then frees the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null test covers a control whose InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout: the root holds the 1 px spacer, the attendance and event log tabs on
        /// the left, the calendar group on the right and the splitter between them. It also adds
        /// the four child controls to the inherited layoutControl1 and subscribes
        /// tabbedControlGroup1_SelectedPageChanged. The rest of the class refers to the fields by
        /// name, so renaming one here breaks the handlers and setters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeAbsenceDayDetailsView));
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupCalendar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAbsenceCalendar = new DevExpress.XtraLayout.LayoutControlItem();
            this.absenceDayDetailsControl = new EmployeeAbsenceDayDetailsControl();
            this.groupTimeAttendance = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabAttendance = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.workHistoryAttendancesContainer1 = new WorkHistoryAttendancesContainer();
            this.tabEventLog = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EventLogEntryListControl = new EventLogEntryListView();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.eventLogEntryDetailsView1 = new EventLogEntryDetailsView();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAbsenceCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTimeAttendance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAttendance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabEventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.eventLogEntryDetailsView1);
            this.layoutControl1.Controls.Add(this.workHistoryAttendancesContainer1);
            this.layoutControl1.Controls.Add(this.absenceDayDetailsControl);
            this.layoutControl1.Controls.Add(this.EventLogEntryListControl);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(647, 284, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1277, 812);
            this.layoutControl1.Controls.SetChildIndex(this.EventLogEntryListControl, 0);
            this.layoutControl1.Controls.SetChildIndex(this.absenceDayDetailsControl, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.workHistoryAttendancesContainer1, 0);
            this.layoutControl1.Controls.SetChildIndex(this.eventLogEntryDetailsView1, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.groupCalendar,
            this.groupTimeAttendance,
            this.splitterItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1277, 812);
            this.layoutControlGroup1.Text = "Root";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 800);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1041, 12);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.DetailControlToolbar.EditButtonGlyph = Properties.Resources.calendar_type_16x16;
            this.DetailControlToolbar.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.DetailControlToolbar.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.DetailControlToolbar.Location = new System.Drawing.Point(2, 3);
            this.DetailControlToolbar.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.DetailControlToolbar.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.DetailControlToolbar.Size = new System.Drawing.Size(1273, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Location = new System.Drawing.Point(0, 1);
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1277, 31);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(1277, 20);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem2.Size = new System.Drawing.Size(1277, 1);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupCalendar
            // 
            this.groupCalendar.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupCalendar.AppearanceGroup.Options.UseFont = true;
            this.groupCalendar.CustomizationFormText = "groupCalendar";
            this.groupCalendar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAbsenceCalendar});
            this.groupCalendar.Location = new System.Drawing.Point(1041, 32);
            this.groupCalendar.Name = "groupCalendar";
            this.groupCalendar.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupCalendar.Size = new System.Drawing.Size(236, 780);
            this.groupCalendar.Text = "groupCalendar";
            // 
            // itemAbsenceCalendar
            // 
            this.itemAbsenceCalendar.Control = this.absenceDayDetailsControl;
            this.itemAbsenceCalendar.CustomizationFormText = "itemAbsenceCalendar";
            this.itemAbsenceCalendar.Location = new System.Drawing.Point(0, 0);
            this.itemAbsenceCalendar.Name = "itemAbsenceCalendar";
            this.itemAbsenceCalendar.Size = new System.Drawing.Size(230, 755);
            this.itemAbsenceCalendar.Text = "itemAbsenceCalendar";
            this.itemAbsenceCalendar.TextSize = new System.Drawing.Size(0, 0);
            this.itemAbsenceCalendar.TextToControlDistance = 0;
            this.itemAbsenceCalendar.TextVisible = false;
            // 
            // absenceDayDetailsControl
            // 
            this.controlIdExtender.SetControlId(this.absenceDayDetailsControl, null);
            this.absenceDayDetailsControl.Location = new System.Drawing.Point(1046, 56);
            this.absenceDayDetailsControl.Name = "absenceDayDetailsControl";
            this.absenceDayDetailsControl.Size = new System.Drawing.Size(226, 751);
            this.absenceDayDetailsControl.TabIndex = 4;
            // 
            // groupTimeAttendance
            // 
            this.groupTimeAttendance.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupTimeAttendance.AppearanceGroup.Options.UseFont = true;
            this.groupTimeAttendance.AppearanceGroup.Options.UseForeColor = true;
            this.groupTimeAttendance.CustomizationFormText = "groupTimeAttendance";
            this.groupTimeAttendance.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.groupTimeAttendance.Location = new System.Drawing.Point(0, 32);
            this.groupTimeAttendance.Name = "groupTimeAttendance";
            this.groupTimeAttendance.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupTimeAttendance.Size = new System.Drawing.Size(1036, 768);
            this.groupTimeAttendance.Text = "groupTimeAttendance";
            this.groupTimeAttendance.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.tabbedControlGroup1.SelectedTabPage = this.tabAttendance;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(1030, 762);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabAttendance,
            this.tabEventLog});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.tabbedControlGroup1_SelectedPageChanged);
            // 
            // tabAttendance
            // 
            this.tabAttendance.CustomizationFormText = "Attendances";
            this.tabAttendance.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.tabAttendance.Location = new System.Drawing.Point(0, 0);
            this.tabAttendance.Name = "tabAttendance";
            this.tabAttendance.Size = new System.Drawing.Size(1022, 732);
            this.tabAttendance.Text = "Attendances";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.workHistoryAttendancesContainer1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1022, 732);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // workHistoryAttendancesContainer1
            // 
            this.controlIdExtender.SetControlId(this.workHistoryAttendancesContainer1, null);
            this.workHistoryAttendancesContainer1.Location = new System.Drawing.Point(9, 63);
            this.workHistoryAttendancesContainer1.Name = "workHistoryAttendancesContainer1";
            this.workHistoryAttendancesContainer1.Size = new System.Drawing.Size(1018, 728);
            this.workHistoryAttendancesContainer1.TabIndex = 6;
            // 
            // tabEventLog
            // 
            this.tabEventLog.CustomizationFormText = "Event log";
            this.tabEventLog.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroup2});
            this.tabEventLog.Location = new System.Drawing.Point(0, 0);
            this.tabEventLog.Name = "tabEventLog";
            this.tabEventLog.Size = new System.Drawing.Size(1022, 732);
            this.tabEventLog.Text = "Event log";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.EventLogEntryListControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1022, 366);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // EventLogEntryListControl
            // 
            this.EventLogEntryListControl.AddButtonCaption = "Dodaj";
            this.EventLogEntryListControl.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.EventLogEntryListControl.Caption = null;
            this.controlIdExtender.SetControlId(this.EventLogEntryListControl, null);
            this.EventLogEntryListControl.DeleteButtonCaption = "Usuń";
            this.EventLogEntryListControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.EventLogEntryListControl.EditButtonCaption = "Edytuj";
            this.EventLogEntryListControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.EventLogEntryListControl.EventsHandler = null;
            this.EventLogEntryListControl.GridColumnDescriptionCaption = null;
            this.EventLogEntryListControl.GridColumnEmployeeFirstNameCaption = null;
            this.EventLogEntryListControl.GridColumnEmployeeGroupCaption = null;
            this.EventLogEntryListControl.GridColumnEmployeeGroupNullText = null;
            this.EventLogEntryListControl.GridColumnEmployeeLastNameCaption = null;
            this.EventLogEntryListControl.GridColumnEmployeeTAIdCaption = null;
            this.EventLogEntryListControl.GridColumnEventTypeCodeCaption = null;
            this.EventLogEntryListControl.GridColumnEventTypeNameCaption = null;
            this.EventLogEntryListControl.GridColumnGroupRepositoryColumnNameCaption = null;
            this.EventLogEntryListControl.GridColumnIsAddedCaption = null;
            this.EventLogEntryListControl.GridColumnIsDeletedCaption = null;
            this.EventLogEntryListControl.GridColumnLoggedOnCaption = null;
            this.EventLogEntryListControl.GridColumnNameCaption = null;
            this.EventLogEntryListControl.GridColumnTerminalCaption = null;
            this.EventLogEntryListControl.HelpButtonCaption = "Pomoc";
            this.EventLogEntryListControl.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.EventLogEntryListControl.Identifier = null;
            this.EventLogEntryListControl.Image = null;
            this.EventLogEntryListControl.Location = new System.Drawing.Point(9, 63);
            this.EventLogEntryListControl.Name = "EventLogEntryListControl";
            this.EventLogEntryListControl.ObjectCode = ((short)(0));
            this.EventLogEntryListControl.Padding = new System.Windows.Forms.Padding(2);
            this.EventLogEntryListControl.RefreshButtonCaption = "Odśwież";
            this.EventLogEntryListControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.EventLogEntryListControl.ReportButtonCaption = "Raport";
            this.EventLogEntryListControl.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.EventLogEntryListControl.SearchText = null;
            this.EventLogEntryListControl.SelecedObjectName = null;
            this.EventLogEntryListControl.SelectedObjectChildViewType = null;
            this.EventLogEntryListControl.SelectedObjectId = 0;
            this.EventLogEntryListControl.Size = new System.Drawing.Size(1018, 362);
            this.EventLogEntryListControl.TabIndex = 4;
            this.EventLogEntryListControl.ToolTipObjectDeletedText = null;
            this.EventLogEntryListControl.ToolTipSynchronizationErrorText = null;
            this.EventLogEntryListControl.ToolTipSynchronizationNotExecutedText = null;
            this.EventLogEntryListControl.ToolTipSynchronizationSuccessText = null;
            this.EventLogEntryListControl.WorkMode = default(Dratara.Daldefen.Domain.Enumerations.WorkMode.DaldefenMasterWorkModeTypes);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Szczegóły:";
            this.layoutControlGroup2.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 366);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1022, 366);
            this.layoutControlGroup2.Text = "Szczegóły:";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.eventLogEntryDetailsView1;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem4.Size = new System.Drawing.Size(1014, 339);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // eventLogEntryDetailsView1
            // 
            this.eventLogEntryDetailsView1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eventLogEntryDetailsView1.Caption = null;
            this.controlIdExtender.SetControlId(this.eventLogEntryDetailsView1, null);
            this.eventLogEntryDetailsView1.DeleteButtonCaption = "Usuń";
            this.eventLogEntryDetailsView1.DeleteButtonGlyph = null;
            this.eventLogEntryDetailsView1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.eventLogEntryDetailsView1.EditButtonCaption = "Edytuj";
            this.eventLogEntryDetailsView1.EditButtonGlyph = null;
            this.eventLogEntryDetailsView1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.eventLogEntryDetailsView1.EventsHandler = null;
            this.eventLogEntryDetailsView1.HelpButtonCaption = "Pomoc";
            this.eventLogEntryDetailsView1.HelpButtonGlyph = null;
            this.eventLogEntryDetailsView1.Identifier = null;
            this.eventLogEntryDetailsView1.Image = null;
            this.eventLogEntryDetailsView1.Location = new System.Drawing.Point(12, 451);
            this.eventLogEntryDetailsView1.Name = "eventLogEntryDetailsView1";
            this.eventLogEntryDetailsView1.PrintButtonCaption = "Raport";
            this.eventLogEntryDetailsView1.PrintButtonGlyph = null;
            this.eventLogEntryDetailsView1.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.eventLogEntryDetailsView1.RefreshButtonCaption = "Odśwież";
            this.eventLogEntryDetailsView1.RefreshButtonGlyph = null;
            this.eventLogEntryDetailsView1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.eventLogEntryDetailsView1.Size = new System.Drawing.Size(1012, 337);
            this.eventLogEntryDetailsView1.TabIndex = 8;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(1036, 32);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 768);
            // 
            // EmployeeAbsenceDayDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.EditButtonGlyph = Properties.Resources.calendar_type_16x16;
            this.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.Name = "EmployeeAbsenceDayDetailsView";
            this.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.Size = new System.Drawing.Size(1277, 832);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAbsenceCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTimeAttendance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAttendance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabEventLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
