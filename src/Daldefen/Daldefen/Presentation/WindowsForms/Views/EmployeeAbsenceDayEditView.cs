/*
 * Provides a calendar editor for assigning and removing employee absence types on days within a
 * date range. The presenter calls FillDateRange to set the range that both the selection buttons
 * and the serial painting use. It calls FillAbsenceTypes to fill the grid and the right-click
 * menu, and FillControls to colour each day from calculation results. The user selects days in the
 * date navigator and then picks an absence type from the grid, a button or the popup menu. Each
 * pick stores the type in _lastSelectedAbsenceType and raises the events handler, which reads
 * SelectedAbsenceType and SelectedDates and can ask GetComment for a note.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Hosts EmployeeAbsenceDayEditControl inside the base EditView and converts its clicks into
    /// assign or unassign commands on EventsHandler.
    /// </summary>
    public class EmployeeAbsenceDayEditView : EditView, IEmployeeAbsenceDayEditView
    {
        #region Fields

        /// <summary>
        /// Holds the absence type chosen by the last grid or menu action, and it is what
        /// SelectedAbsenceType returns. It stays null until a pick is made, and it becomes null
        /// again when the focused grid row is not an AbsenceType.
        /// </summary>
        private AbsenceType _lastSelectedAbsenceType;
        /// <summary>
        /// Only FillDateRange writes _startDate and _endDate. They bound every select-by-predicate
        /// button and the day loop in FillControlSerialAbsences.
        /// </summary>
        private DateTime _startDate;
        private DateTime _endDate;

        #endregion

        #region Constructors

        /// <summary>
        /// The handlers are attached right after InitializeComponent because the child control and
        /// its buttons exist only from that point.
        /// </summary>
        public EmployeeAbsenceDayEditView()
        {
            InitializeComponent();
            this.EmployeeAbsenceDayEditControl.DateNavigator.MouseClick += DateNavigatorMouseClick;
            this.EmployeeAbsenceDayEditControl.btnSelectAll.ItemClick += BtnSelectAllItemClick;
            this.EmployeeAbsenceDayEditControl.btnSelectFromMondayToFriday.ItemClick += BtnSelectFromMondayToFridayItemClick;
            this.EmployeeAbsenceDayEditControl.btnSelectWeekends.ItemClick += BtnSelectWeekendsItemClick;
            this.EmployeeAbsenceDayEditControl.btnSelectByRule.ItemClick += BtnSelectByRuleItemClick;

            this.EmployeeAbsenceDayEditControl.btnClearSelection.ItemClick += BtnClearSelectionItemClick;
            this.EmployeeAbsenceDayEditControl.RepositoryItemButtonEdit.ButtonClick += RepositoryItemButtonEditButtonClick;
        }

        /// <summary>
        /// The grid double-click and the two plain buttons are wired here on Load. The navigator
        /// and bar items are wired earlier, in the constructor.
        /// </summary>
        private void EmployeeAbsenceDayEditView_Load(object sender, EventArgs e)
        {
            this.EmployeeAbsenceDayEditControl.GridControlAbsenceTypes.DoubleClick += GridControlAbsenceTypes_DoubleClick;
            this.EmployeeAbsenceDayEditControl.btnAssignToSelectedDates.Click += btnAssignToSelectedDates_Click;
            this.EmployeeAbsenceDayEditControl.btnDeleteAssigned.Click += btnDeleteAssigned_Click;
        }

        private void btnDeleteAssigned_Click(object sender, EventArgs e)
        {
            OnUnassignEmployeeAbsenceDayCommand();
        }

        private void btnAssignToSelectedDates_Click(object sender, EventArgs e)
        {
            // Sender and args are unused by the target handler, which reads the focused grid row
            // itself, so null is passed for both.
            RepositoryItemButtonEditButtonClick(null, null);
        }

        private void GridControlAbsenceTypes_DoubleClick(object sender, EventArgs e)
        {
            RepositoryItemButtonEditButtonClick(null, null);
        }

        /// <summary>
        /// Only the right button opens the absence-type menu. The click point is converted to
        /// screen coordinates so the menu appears at the pointer.
        /// </summary>
        private void DateNavigatorMouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                popupMenuEmployeeAbsenceDayTypes.ShowPopup(this.EmployeeAbsenceDayEditControl.PointToScreen(e.Location));
            }
        }

        private void BtnSelectAllItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes no predicate, over the whole range loaded by FillDateRange.
            this.EmployeeAbsenceDayEditControl.DateNavigator.SelectByPredicate(_startDate, _endDate, null);
        }

        private void BtnSelectFromMondayToFridayItemClick(object sender, ItemClickEventArgs e)
        {
            // Weekdays are chosen only by DayOfWeek, so a holiday that falls on a weekday is still
            // selected.
            this.EmployeeAbsenceDayEditControl.DateNavigator.SelectByPredicate(_startDate, _endDate, dt => dt.DayOfWeek != DayOfWeek.Saturday && dt.DayOfWeek != DayOfWeek.Sunday);
        }

        private void BtnSelectWeekendsItemClick(object sender, ItemClickEventArgs e)
        {
            this.EmployeeAbsenceDayEditControl.DateNavigator.SelectByPredicate(_startDate, _endDate, dt => dt.DayOfWeek == DayOfWeek.Saturday || dt.DayOfWeek == DayOfWeek.Sunday);
        }

        private void BtnSelectByRuleItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog receives the loaded range and the localized strings held in the
            // FormRuleDefinition properties. Those strings must be set before the click, or the
            // dialog shows null captions.
            var form = new CalendarDaysSelectionRuleDefinitionView(_startDate, _endDate);
            form.FormCaption = this.FormRuleDefinitionCaption;
            form.LabelFrom = this.FormRuleDefinitionLabelFromText;
            form.LabelTo = this.FormRuleDefinitionLabelFromTo;
            form.ButtonOKText = this.FormRuleDefinitionButtonOK;
            form.ButtonCancelText = this.FormRuleDefinitionButtonCancel;
            // The rule predicate is applied only when the dialog closes with OK; cancelling leaves
            // the selection unchanged.
            if(form.ShowDialog() == DialogResult.OK)
            {
                var predicate = form.SelectionPredicate;
                this.EmployeeAbsenceDayEditControl.DateNavigator.SelectByPredicate(_startDate, _endDate, predicate);
            }
        }

        private void BtnClearSelectionItemClick(object sender, ItemClickEventArgs e)
        {
            // Clearing the selection alone is not repainted, so Refresh follows.
            this.EmployeeAbsenceDayEditControl.DateNavigator.Selection.Clear();
            this.EmployeeAbsenceDayEditControl.DateNavigator.Refresh();
        }

        private void RepositoryItemButtonEditButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // `as` yields null when no row is focused or the row is not an AbsenceType. The
            // command is raised anyway, so the handler must accept a null SelectedAbsenceType.
            _lastSelectedAbsenceType = this.EmployeeAbsenceDayEditControl.GridViewAbsenceTypes.GetFocusedRow() as AbsenceType;
            OnAssignEmployeeAbsenceDayCommand();
        }

        #endregion

        #region Events Handlers Overrides

        /// <summary>
        /// Commands whose CommandCode is 1 are ignored here, so their state never reaches the base
        /// view. Every other code is forwarded unchanged.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    return;
            }
            
            base.SetCommandState(command, commandState);
        }

        #endregion

        #region Methods Overrides

        /// <summary>
        /// Only the selection is cleared. Day colours and borders stay until the next FillControls
        /// call.
        /// </summary>
        public override void ClearControls()
        {
            this.EmployeeAbsenceDayEditControl.DateNavigator.Selection.Clear();
            this.EmployeeAbsenceDayEditControl.DateNavigator.Refresh();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            this.ShowErrors(validationResult);
        }


        #endregion

        #region IEmployeeAbsenceDayEditView Implementation

        /// <summary>
        /// Hides the base property with a typed view of the same handler. A null handler passes
        /// through the cast, but a handler of another type makes the getter throw
        /// InvalidCastException.
        /// </summary>
        new public IEmployeeAbsenceDayEditViewEvents EventsHandler
        {
            get
            {
                return (IEmployeeAbsenceDayEditViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(TaWorkHistoryWrapper calculationResults)
        {
            // With no input employee calendar days, the whole loaded range is painted from
            // absences alone. Otherwise the per-day calendar data, messages and holidays are used.
            if (calculationResults.InputEmployeeCalendarDays.Empty())
                //if don't have input Employee/CalendarDays
                FillControlSerialAbsences(calculationResults);
            else
                FillControlAbsences(calculationResults);
        }

        /// <summary>
        /// Builds one entry for each date from _startDate to _endDate. A date with no absence day
        /// gets a transparent back colour, because GetBackColor returns Transparent for null. The
        /// half background shows the colour of any hourly absence on that date.
        /// </summary>
        private void FillControlSerialAbsences(TaWorkHistoryWrapper calculationResults)
        {
            this.EmployeeAbsenceDayEditControl.DateNavigator.SelectedRanges.Clear();

            var dataNavigatorDayInfos = new List<CustomDataNavigatorDayInfo>();

            foreach (var date in _startDate.EachDay(_endDate))
            {
                var absenceDay = GetAbsenceDay(date, calculationResults);

                var customDataNavigatorDayAppearance = CustomDataNavigatorDayAppearance.Default
                    .UseBackColor(GetBackColor(absenceDay), false, false)
                    .UseHalfBackground(GetColorAbsenceHourly(date, calculationResults), false);

                var dataNavigatorDayInfo = new CustomDataNavigatorDayInfo(date.Date, customDataNavigatorDayAppearance);

                dataNavigatorDayInfos.Add(dataNavigatorDayInfo);
            }

            // All day infos are handed over in one batch, and then the navigator is repainted.
            this.EmployeeAbsenceDayEditControl.DateNavigator.UpdateCalendarDays(dataNavigatorDayInfos);
            this.EmployeeAbsenceDayEditControl.DateNavigator.Refresh();
        }

        /// <summary>
        /// Paints each day in InputEmployeeCalendarDaysWithAbsences with back colour, half
        /// background, holiday look, bold text, border and font colour, then pushes them all to the
        /// navigator at once.
        /// </summary>
        private void FillControlAbsences(TaWorkHistoryWrapper calculationResults)
        {
            this.EmployeeAbsenceDayEditControl.DateNavigator.SelectedRanges.Clear();

            var dataNavigatorDayInfos = new List<CustomDataNavigatorDayInfo>();

            foreach (var timeLord in calculationResults.InputEmployeeCalendarDaysWithAbsences)
            {
                var calendarDay = timeLord;

                var absenceDay = GetAbsenceDay(timeLord.Date, calculationResults);

                // An absence day on the same date replaces the calendar day for back colour, bold
                // text and the error and warning checks. Info, holiday look, border colour, font
                // colour and the waiting flags still use the original day. For example, a day of
                // type 2 holding an absence day with IsAboveHoliday false still shows its error
                // border, and it is still drawn like a holiday.
                if (absenceDay != null) calendarDay = absenceDay;

                // Errors and warnings are dropped on days that IsItHoliday treats as holidays, but
                // info is never dropped.
                var isItWarning = IsItWarning(calendarDay, calculationResults);
                var isItError = IsItError(calendarDay, calculationResults);
                var isItInfo = IsItInfo(timeLord, calculationResults);

                var customDataNavigatorDayAppearance = CustomDataNavigatorDayAppearance.Default
                    .UseBackColor(GetBackColor(calendarDay), false, IsAbsenceDayWaitingToAccept(timeLord, calculationResults))
                    .UseHalfBackground(GetColorAbsenceHourly(timeLord.Date, calculationResults), IsAbsenceHourWaitingToAccept(timeLord, calculationResults))
                    .UseLikeHoliday(IsItHoliday(timeLord))
                    .UseBoldFont(
                    ValuesCheckerForBoldFont(calendarDay)
                        ).UseBorder(
                        ValuesCheckerForBorder(timeLord, isItWarning, isItError, isItInfo),
                        GetBorderColor(timeLord, isItWarning, isItError, isItInfo),
                        GetBorderWidth(isItWarning, isItError, isItInfo)
                    ).UseForeColor(
                        GetFontColor(timeLord)
                    );

                var dataNavigatorDayInfo = new CustomDataNavigatorDayInfo(timeLord.Date, customDataNavigatorDayAppearance);

                dataNavigatorDayInfos.Add(dataNavigatorDayInfo);
            }

            this.EmployeeAbsenceDayEditControl.DateNavigator.UpdateCalendarDays(dataNavigatorDayInfos);
            this.EmployeeAbsenceDayEditControl.DateNavigator.Refresh();
        }

        /// <summary>
        /// Crimson marks holiday-like days and black everything else. Absence days are judged only
        /// by IsAboveHoliday. Any other day that is not an EmployeeCalendarDay of type 2 must
        /// derive from CalendarDayBase, because the IsHoliday test casts to it.
        /// </summary>
        private Color GetFontColor(DayBase calendarDay)
        {
            if (calendarDay is EmployeeAbsenceDay)
                return IsItHoliday(calendarDay) ? Color.Crimson : Color.Black;
            if ((calendarDay is EmployeeCalendarDay && ((EmployeeCalendarDay)calendarDay).CalendarDayType.Type == 2) || ((CalendarDayBase)calendarDay).IsHoliday)
                return Color.Crimson;
            if ((calendarDay is CalendarDay && ((CalendarDay)calendarDay).CalendarDayType.Type == 2) || ((CalendarDayBase)calendarDay).IsHoliday)
                return Color.Crimson;
            
            return Color.Black;
        }

        /// <summary>
        /// A day counts as an error only when the results report an error for its date and the day
        /// is not a holiday.
        /// </summary>
        private bool IsItError(DayBase calendarDay, TaWorkHistoryWrapper calculationResults)
        {
            return calculationResults.DayHasAnyError(calendarDay.Date) && !IsItHoliday(calendarDay);
        }

        private bool IsItWarning(DayBase calendarDay, TaWorkHistoryWrapper calculationResults)
        {
            return calculationResults.DayHasAnyWarning(calendarDay.Date) && !IsItHoliday(calendarDay);
        }

        /// <summary>
        /// Holidays do not suppress info, unlike errors and warnings.
        /// </summary>
        private bool IsItInfo(DayBase calendarDay, TaWorkHistoryWrapper calculationResults)
        {
            return calculationResults.DayHasAnyInfo(calendarDay.Date);
        }

        /// <summary>
        /// Returns the default border colour when no message applies: Crimson for an absence day
        /// above a holiday, and black in every other case.
        /// </summary>
        private Color IsCorrectedDay(DayBase calendarDay)
        {
            if (calendarDay is EmployeeAbsenceDay)
                return IsItHoliday(calendarDay) ? Color.Crimson : Color.Black;
            if (calendarDay is EmployeeCalendarDay)
                return Color.Black;

            return Color.Black;
        }

        private Color GetColorAbsenceHourly(DateTime dayDate, TaWorkHistoryWrapper calculationResults)
        {
            // Takes the first hourly absence whose Date equals dayDate exactly. A null anywhere in
            // the chain gives Transparent. The stored int is read as packed ARGB, so
            // unchecked((int)0xFFFF0000) would give opaque red.
            var colorCode = calculationResults?.InputEmployeeAbsenceHours?.FirstOrDefault(day => day.Date == dayDate)?.AbsenceType?.Color;

            return colorCode.HasValue
                ? Color.FromArgb(colorCode.Value)
                : Color.Transparent;
        }

        private bool IsAbsenceDayWaitingToAccept(DayBase calendarDay, TaWorkHistoryWrapper calculationResults)
        {
            // Only the first absence day on the date is checked, even if several share that date.
            var acceptanceStatus = calculationResults?.InputEmployeeAbsenceDays?.FirstOrDefault(day => day.Date == calendarDay.Date)?.AcceptanceStatus;
            // A missing absence day or status compares unequal to WaitingForAccept, so the result
            // is false and not an exception.
            return acceptanceStatus == (int)AcceptanceTypeEnum.WaitingForAccept;
        }

        private bool IsAbsenceHourWaitingToAccept(DayBase calendarDay, TaWorkHistoryWrapper calculationResults)
        {
            // True when any hourly absence on the exact date is waiting. A null results object or
            // a null list gives false through `??`.
            return calculationResults?.InputEmployeeAbsenceHours?.Any(
                    absenceHour => absenceHour.Date == calendarDay.Date && absenceHour.IsWaitingToAccept) ?? false;
        }

        private EmployeeAbsenceDay GetAbsenceDay(DateTime dateDay, TaWorkHistoryWrapper calculationResults)
        {
            // Matches on exact DateTime equality, so a value carrying a time of day finds nothing.
            // Returns null when there is no match or no list.
            return (calculationResults?.InputEmployeeAbsenceDays)?.FirstOrDefault(day => day.Date == dateDay);
        }

        /// <summary>
        /// Absence days are always bold. Employee calendar days are bold only while
        /// CorrectedDayDefBegin has no value, and other day types are never bold.
        /// </summary>
        private bool ValuesCheckerForBoldFont(DayBase calendarDay)
        {
            if (calendarDay is EmployeeAbsenceDay)
                return true;

            if (calendarDay is EmployeeCalendarDay)
                return !((EmployeeCalendarDay)calendarDay).CorrectedDayDefBegin.HasValue;

            return false;
        }

        private bool ValuesCheckerForBorder(DayBase calendarDay, bool isWarning, bool isError, bool isInfo)
        {
            // Every employee calendar day gets a border, even without messages. Other days get one
            // only when some message applies.
            return (calendarDay is EmployeeCalendarDay || isWarning || isError || isInfo);
        }

        /// <summary>
        /// Severity decides the colour: error over warning over info. For example, a day with both
        /// an error and a warning gets a red border. With no message, the colour comes from
        /// IsCorrectedDay.
        /// </summary>
        private Color GetBorderColor(DayBase calendarDay, bool isWarning, bool isError, bool isInfo)
        {
            if (isError)
                return Color.Red;

            if (isWarning)
                return Color.Yellow;

            if (isInfo)
                return Color.Blue;

            return IsCorrectedDay(calendarDay);
        }

        private int GetBorderWidth(bool isWarning, bool isError, bool isInfo)
        {
            // Any message widens the border to 2 pixels. The plain border around an employee
            // calendar day stays 1 pixel.
            if (isWarning || isError || isInfo)
                return 2;

            return 1;
        }


        /// <summary>
        /// A CalendarDayType.Type of 2 counts as a holiday for both calendar day kinds, but only
        /// EmployeeCalendarDay also checks IsHoliday. Absence days rely solely on IsAboveHoliday,
        /// and any other type is never a holiday.
        /// </summary>
        private bool IsItHoliday(DayBase calendarDay)
        {
            if (calendarDay is EmployeeAbsenceDay)
                return ((EmployeeAbsenceDay)calendarDay).IsAboveHoliday;
            if (calendarDay is EmployeeCalendarDay)
                return ((EmployeeCalendarDay)calendarDay).CalendarDayType.Type == 2 || ((CalendarDayBase)calendarDay).IsHoliday;
            if (calendarDay is CalendarDay)
                return ((CalendarDay)calendarDay).CalendarDayType.Type == 2;

            return false;
        }

        private Color GetBackColor(DayBase calendarDay)
        {
            // Null occurs in serial painting on dates with no absence day.
            if (calendarDay == null) return Color.Transparent;
            if (calendarDay is EmployeeAbsenceDay)
                return calendarDay.Color.FromArgb();
            // Days of type 2 are painted white instead of their own colour.
            if (calendarDay is EmployeeCalendarDay)
                return ((EmployeeCalendarDay)calendarDay).CalendarDayType.Type == 2
                           ? Color.White
                           : calendarDay.Color.FromArgb();
            if (calendarDay is CalendarDay)
                return ((CalendarDay)calendarDay).CalendarDayType.Type == 2
                           ? Color.White
                           : calendarDay.Color.FromArgb();
            return calendarDay.Color.FromArgb();
        }

        #endregion

        #region IEmployeeAbsenceDayEditViewLocalizableElements Events Implementation

        public void FillCalendarDayTypes(IList<CalendarDayType> calendarDayTypes)
        {
            // BeginUpdate and EndUpdate bracket the data source swap, so the grid updates once
            // rather than during the assignment.
            this.EmployeeAbsenceDayEditControl.GridControlCalendarDayTypes.BeginUpdate();
            this.EmployeeAbsenceDayEditControl.GridControlCalendarDayTypes.DataSource = calendarDayTypes;
            this.EmployeeAbsenceDayEditControl.GridControlCalendarDayTypes.EndUpdate();
        }

        /// <summary>
        /// Stores the range for the selection buttons and serial painting, then sets the
        /// navigator's visible span. The span always starts on the first of the start month and
        /// ends within the end month.
        /// </summary>
        public void FillDateRange(DateTime startDate, DateTime endDate)
        {
            _startDate = startDate;
            _endDate = endDate;

            // A range inside one calendar month shows that full month, ending on its last day at
            // midnight.
            if ((endDate - startDate).TotalDays <= 31 &&
                    endDate.Month == startDate.Month &&
                    endDate.Year == startDate.Year)
            {

                var year = startDate.Year;
                var month = startDate.Month;
                var days = DateTime.DaysInMonth(year, month);
                var firstDayMonth = new DateTime(year, month, 1);
                var lastDayMonth = new DateTime(year, month, days);

                this.EmployeeAbsenceDayEditControl.DateNavigator.StartDate = firstDayMonth;
                this.EmployeeAbsenceDayEditControl.DateNavigator.EndDate = lastDayMonth;
            }
            else
            {
                // Do not change this
                this.EmployeeAbsenceDayEditControl.DateNavigator.StartDate = new DateTime(startDate.Year, startDate.Month, 1);
                // For a range spanning months, the end is the first of the end month plus one
                // month minus one second. For example, 10 Jan to 20 Mar gives 1 Jan 00:00 to 31
                // Mar 23:59:59.
                this.EmployeeAbsenceDayEditControl.DateNavigator.EndDate = new DateTime(endDate.Year, endDate.Month, 1).AddMonths(1).AddSeconds(-1);
            }
            // Every call adds one pixel to the navigator width, so repeated calls keep widening
            // it.
            this.EmployeeAbsenceDayEditControl.DateNavigator.Size = new Size(this.EmployeeAbsenceDayEditControl.DateNavigator.Size.Width + 1, this.EmployeeAbsenceDayEditControl.DateNavigator.Size.Height);
        }

        /// <summary>
        /// Bounds the selection by the earliest and latest dates and picks only those in the list,
        /// matched by exact DateTime equality. For example, days 3, 5 and 9 give the range 3 to 9,
        /// from which only 3, 5 and 9 are selected. An empty list changes nothing.
        /// </summary>
        public void SelectDays(IList<DateTime> days)
        {
            if (days.Empty()) return;
            var start = days.Min(day => day);
            var end = days.Max(day => day);
            this.EmployeeAbsenceDayEditControl.DateNavigator.SelectByPredicate(start, end, days.Contains);
        }

        /// <summary>
        /// The same list feeds both the grid and the right-click menu, so both offer the same
        /// types.
        /// </summary>
        public void FillAbsenceTypes(IList<AbsenceType> absenceTypes)
        {
            FillGridControl(absenceTypes);
            FillMenu(absenceTypes);
        }

        private void FillGridControl(IList<AbsenceType> absenceTypes)
        {
            this.EmployeeAbsenceDayEditControl.GridControlAbsenceTypes.BeginUpdate();
            this.EmployeeAbsenceDayEditControl.GridControlAbsenceTypes.DataSource = absenceTypes;
            this.EmployeeAbsenceDayEditControl.GridControlAbsenceTypes.EndUpdate();
        }

        /// <summary>
        /// Rebuilds the popup menu on each call. The unassign item comes first, followed by one
        /// item per absence type.
        /// </summary>
        private void FillMenu(IEnumerable<AbsenceType> absenceTypes)
        {
            popupMenuEmployeeAbsenceDayTypes.ClearLinks();

            // The caption is read from ContextMenuItemUnassignDaysText at this point, so that
            // property must be set before FillAbsenceTypes.
            var barButtonItem = new BarButtonItem(popupMenuEmployeeAbsenceDayTypes.Manager, ContextMenuItemUnassignDaysText);
            barButtonItem.Glyph = Resources.ClearTool;
            barButtonItem.ItemClick += UnassignDaysItemClick;
            popupMenuEmployeeAbsenceDayTypes.AddItem(barButtonItem);

            if (absenceTypes != null)
            {
                foreach (var absenceType in absenceTypes)
                {
                    var item = new BarButtonItem(popupMenuEmployeeAbsenceDayTypes.Manager, absenceType.Name);
                    // The Tag carries the absence type so the shared click handler knows which
                    // type was chosen.
                    item.Tag = absenceType;
                    // A type without a colour uses ARGB 0, which is fully transparent black, so
                    // its swatch shows only the darkened border.
                    var color = System.Drawing.Color.FromArgb((absenceType.Color.HasValue) ? absenceType.Color.Value : 0);

                    item.Glyph =
                        Dratara.Presentation.Utils.Helpers.ImageHelper.AddBorder(
                            Dratara.Presentation.Utils.Helpers.ImageHelper.CreateBitmapFromColor(color, 16, 16),
                            ControlPaint.Dark(color),
                            2);
                    item.ItemClick += OnAssignEmployeeAbsenceDayTypeItemClick;
                    popupMenuEmployeeAbsenceDayTypes.AddItem(item);
                }
            }

            // A separator goes before the first absence type, and only if at least one type was
            // added after the unassign item.
            if (popupMenuEmployeeAbsenceDayTypes.ItemLinks.Count > 1) popupMenuEmployeeAbsenceDayTypes.ItemLinks[1].BeginGroup = true;
        }

        private void UnassignDaysItemClick(object sender, ItemClickEventArgs e)
        {
            OnUnassignEmployeeAbsenceDayCommand();
        }

        private void OnAssignEmployeeAbsenceDayTypeItemClick(object sender, ItemClickEventArgs e)
        {
            _lastSelectedAbsenceType = e.Item.Tag as AbsenceType;
            OnAssignEmployeeAbsenceDayCommand();
        }

        public AbsenceType SelectedAbsenceType
        {
            get
            {
                return _lastSelectedAbsenceType;
            }
        }

        public IList<DateTime> SelectedDates
        {
            get
            {
                // Returns a new list copied from the navigator's current selection, so later
                // selection changes do not alter it.
                return EmployeeAbsenceDayEditControl.DateNavigator.Selection.Cast<DateTime>().ToList();
            }
        }

        /// <summary>
        /// Shows a modal details dialog for the type and the day count. OK returns the comment, or
        /// an empty string when it is null. Cancel returns null, which lets callers tell a cancel
        /// apart from an empty comment.
        /// </summary>
        public string GetComment(AbsenceType absenceType, int selectedDays)
        {
            AssignEmployeeAbsenceDetailsView absenceDetails = new AssignEmployeeAbsenceDetailsView();
            absenceDetails.AbsenceName = absenceType.Name;
            absenceDetails.AbcenceColor = ColorHelper.FromArgb(absenceType.Color);
            absenceDetails.CountOfSelectedDays = selectedDays;

            if (absenceDetails.ShowDialog() == DialogResult.OK)
                return absenceDetails.Comment ?? string.Empty;

            return null;
        }

        #endregion

        #region IEmployeeAbsenceDayEditViewEvents Members

        /// <summary>
        /// Událost je vyvolaná zámerne, aby se rozhodlo, kterou obsluhu volat.
        /// </summary>
        public void OnAssignEmployeeAbsenceDayCommand()
        {
            // With no events handler attached, the call does nothing.
            this.EventsHandler?.OnAssignEmployeeAbsenceDayCommand();
        }

        /// <summary>
        /// Událost je vyvolaná zámerne, aby se rozhodlo, kterou obsluhu volat.
        /// </summary>
        public void OnUnassignEmployeeAbsenceDayCommand()
        {
            this.EventsHandler?.OnUnassignEmployeeAbsenceDayCommand();
        }
        #endregion

        /// <summary>
        /// Changing this text later does not update the menu until FillMenu runs again.
        /// </summary>
        public string ContextMenuItemUnassignDaysText { get; set; }

        /// <summary>
        /// Write-only localization setters like this one push the text straight into captions on
        /// the child control.
        /// </summary>
        public string MenuItemSelectDaysText
        {
            set
            {
                this.EmployeeAbsenceDayEditControl.menuSelection.Caption = value;
            }
        }

        public string MenuItemClearSelectionText
        {
            set
            {
                this.EmployeeAbsenceDayEditControl.btnClearSelection.Caption = value;
            }
        }

        public string MenuItemSelectAllText
        {
            set
            {
                this.EmployeeAbsenceDayEditControl.btnSelectAll.Caption = value;
            }
        }

        public string MenuItemSelectMondayToFridayText
        {
            set
            {
                this.EmployeeAbsenceDayEditControl.btnSelectFromMondayToFriday.Caption = value;
            }
        }

        public string MenuItemSelectWeekendsText
        {
            set
            {
                this.EmployeeAbsenceDayEditControl.btnSelectWeekends.Caption = value;
            }
        }

        public string MenuItemSelectByRuleText
        {
            set
            {
                this.EmployeeAbsenceDayEditControl.btnSelectByRule.Caption = value;
            }
        }

        public string ToolTipAssignEmployeeAbsenceDayTypeText
        {
            set
            {
                // The tooltip is applied only if the grid's button editor has at least one button.
                // Each set attaches a new SuperToolTip to the first button.
                if (this.EmployeeAbsenceDayEditControl.RepositoryItemButtonEdit.Buttons.Count > 0)
                {
                    DevExpress.Utils.SuperToolTipSetupArgs superTip = new DevExpress.Utils.SuperToolTipSetupArgs();
                    superTip.Contents.Text = value;
                    this.EmployeeAbsenceDayEditControl.RepositoryItemButtonEdit.Buttons[0].SuperTip =
                        new DevExpress.Utils.SuperToolTip();
                    this.EmployeeAbsenceDayEditControl.RepositoryItemButtonEdit.Buttons[0].SuperTip.Setup(superTip);
                }
            }
        }

        public string GroupAbsenceTypesText
        {
            set
            {
                // The chained assignment gives the group's Text and CustomizationFormText the same
                // value.
                this.EmployeeAbsenceDayEditControl.groupAbsenceTypes.Text =
                this.EmployeeAbsenceDayEditControl.groupAbsenceTypes.CustomizationFormText = value;
            }
        }

        public string GroupCalendarDayTypesText
        {
            set
            {
                this.EmployeeAbsenceDayEditControl.groupCalendarDayTypes.Text =
                this.EmployeeAbsenceDayEditControl.groupCalendarDayTypes.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// The FormRuleDefinition strings are only stored here. They are copied into a new rule
        /// dialog each time one opens.
        /// </summary>
        public string FormRuleDefinitionCaption { get; set; }

        public string FormRuleDefinitionLabelFromText { get; set; }

        public string FormRuleDefinitionLabelFromTo { get; set; }

        public string FormRuleDefinitionButtonOK { get; set; }

        public string FormRuleDefinitionButtonCancel { get; set; }

        /// <summary>
        /// Both button captions read from and write to the child control's buttons directly, with
        /// no local copy.
        /// </summary>
        public string AssignButtonCaption { get { return this.EmployeeAbsenceDayEditControl.btnAssignToSelectedDates.Text; } set { this.EmployeeAbsenceDayEditControl.btnAssignToSelectedDates.Text = value; } }

        public string RemoveAssignButtonCaption { get { return this.EmployeeAbsenceDayEditControl.btnDeleteAssigned.Text; } set { this.EmployeeAbsenceDayEditControl.btnDeleteAssigned.Text = value; } }

        /// <summary>
        /// Column captions are forwarded to the child control, which applies them to its grid.
        /// </summary>
        public string GridColumnNameCaption { set { this.EmployeeAbsenceDayEditControl.GridColumnNameCaption = value; } }

        public string GridColumnCodeCaption { set { this.EmployeeAbsenceDayEditControl.GridColumnCodeCaption = value; } }

        public string GridColumnColorCaption { set { this.EmployeeAbsenceDayEditControl.GridColumnColorCaption = value; } }

        #region Component Designer generated code

        /// <summary>
        /// The designer code wires this empty handler to the child control's Load event.
        /// </summary>
        private void EmployeeAbsenceDayEditControl_Load(object sender, EventArgs e)
        {

        }
        
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// This child control holds the date navigator, the absence-type grids, the selection menu
        /// items and the assign and delete buttons used throughout the view.
        /// </summary>
        private Dratara.Daldefen.Presentation.WindowsForms.Views.EmployeeAbsenceDayEditControl EmployeeAbsenceDayEditControl;
        private LayoutControlItem layoutControlItem1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container owns the popup menu and bar manager, since both were created with
            // this.components, so disposing it releases them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with layoutControl2 filling the view and hosting
        /// EmployeeAbsenceDayEditControl. It creates the popup menu on barManager1, which is bound
        /// to this view, and positions the inherited OK, Cancel, base layout and error label
        /// controls. It also hooks the Load handler that attaches the remaining button events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeAbsenceDayEditView));
            this.layoutControlBase.BeginInit();
            this.layoutControlBase.SuspendLayout();
            this.errorProvider.BeginInit();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.EmployeeAbsenceDayEditControl = new Dratara.Daldefen.Presentation.WindowsForms.Views.EmployeeAbsenceDayEditControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupMenuEmployeeAbsenceDayTypes = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEmployeeAbsenceDayTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, "EmployeeAbsenceDayEditView_1");
            this.btnOK.Location = new System.Drawing.Point(902, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, "EmployeeAbsenceDayEditView_2");
            this.btnCancel.Location = new System.Drawing.Point(992, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, "LayoutControlBase");
            this.layoutControlBase.Location = new System.Drawing.Point(0, 527);
            this.layoutControlBase.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(617, 158, 250, 350);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(1080, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.Image = ((Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(1080, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Controls.Add(this.EmployeeAbsenceDayEditControl);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(531, 181, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1080, 507);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // EmployeeAbsenceDayEditControl
            // 
            this.controlIdExtender.SetControlId(this.EmployeeAbsenceDayEditControl, "EmployeeAbsenceDayEditControl");
            this.EmployeeAbsenceDayEditControl.Location = new System.Drawing.Point(2, 2);
            this.EmployeeAbsenceDayEditControl.Name = "EmployeeAbsenceDayEditControl";
            this.EmployeeAbsenceDayEditControl.Size = new System.Drawing.Size(1076, 503);
            this.EmployeeAbsenceDayEditControl.TabIndex = 4;
            this.EmployeeAbsenceDayEditControl.Load += new System.EventHandler(this.EmployeeAbsenceDayEditControl_Load);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1080, 507);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.EmployeeAbsenceDayEditControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1080, 507);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // popupMenuEmployeeAbsenceDayTypes
            // 
            this.popupMenuEmployeeAbsenceDayTypes.Manager = this.barManager1;
            this.popupMenuEmployeeAbsenceDayTypes.Name = "popupMenuEmployeeAbsenceDayTypes";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlTop, "BarDockControlTop");
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1080, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlBottom, "BarDockControlBottom");
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 555);
            this.barDockControlBottom.Size = new System.Drawing.Size(1080, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlLeft, "BarDockControlLeft");
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 555);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlRight, "BarDockControlRight");
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1080, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 555);
            // 
            // EmployeeAbsenceDayEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, "EmployeeAbsenceDayEditView_3");
            this.Controls.Add(this.layoutControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "EmployeeAbsenceDayEditView";
            this.Size = new System.Drawing.Size(1080, 555);
            this.Load += new System.EventHandler(this.EmployeeAbsenceDayEditView_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            this.layoutControlBase.EndInit();
            this.layoutControlBase.ResumeLayout(false);
            this.errorProvider.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEmployeeAbsenceDayTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code

        /// <summary>
        /// The popup menu starts empty. FillMenu fills it, and a right-click on the navigator shows
        /// it.
        /// </summary>
        private PopupMenu popupMenuEmployeeAbsenceDayTypes;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;

    }
}
