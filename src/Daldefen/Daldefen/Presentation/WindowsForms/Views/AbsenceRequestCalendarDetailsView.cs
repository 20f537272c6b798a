/*
 * Shows a read-only month calendar of calendar and absence days, styling each day from its type
 * and from calculation results, with a toolbar toggle for showing or hiding employee calendar
 * days. FillDays runs every day through a set of small helpers (background, hourly-absence half
 * background, holiday look, bold font, border, font colour) and hands the resulting list to
 * CustomDateNavigator between BeginUpdate and EndUpdate. FillCalendarDateRange widens a requested
 * range to whole months. The toggle and the two command methods forward to EventsHandler when one
 * is set. Whenever the navigator's date or size changes, the scroll area's minimum height is reset
 * to what the navigator needs to show all its calendars.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class AbsenceRequestCalendarDetailsView : DetailsView, IAbsenceRequestCalendarDetailsView
    {
        #region Constructors

        public AbsenceRequestCalendarDetailsView()
        {
            // InitializeComponent must run first, because AdjustView, the toolbar setup and the
            // handler wiring all use controls it creates.
            InitializeComponent();
            AdjustView();
            InitializeDetailControlToolbar();
            InitializeEventHandlers();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs after the designer setup, so these values win; the designer sets IsSelectable to
        /// true, and this turns it off so the calendar only displays days.
        /// </summary>
        private void AdjustView()
        {
            CustomDateNavigator.ShowWeekNumbers = false;
            CustomDateNavigator.ShowTodayButton = false;
            CustomDateNavigator.IsSelectable = false;
        }

        private void InitializeDetailControlToolbar()
        {
            // ButtonShowHideEmployeeCalendarDaysText is read here, during construction, so a value
            // assigned to it later does not reach this item.
            _toolbarItemShowHideCalendarDays = DetailControlToolbar.AddBarCheck("toolbarItemShowHideCalendarDays",
                string.Empty, 0, Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.calendar_type_16x16, false, 
                BarItemLinkAlignment.Default,
                ButtonShowHideEmployeeCalendarDaysText);
            // Starts checked so the toggle begins in the show state; the click handler reads
            // Checked at click time to decide between show and hide.
            _toolbarItemShowHideCalendarDays.Checked = true;

            _toolbarItemShowHideCalendarDays.ItemClick += ShowHideCalendarDaysItemClick;
        }

        private void ShowHideCalendarDaysItemClick(object sender, ItemClickEventArgs e)
        {
            if (_toolbarItemShowHideCalendarDays.Checked)
                OnShowEmployeeCalendarDaysCommand();
            else
                OnHideEmployeeCalendarDaysCommand();
        }

        private void InitializeEventHandlers()
        {
            CustomDateNavigator.DateTimeChanged += CustomDateNavigatorDateTimeChanged;
        }

        /// <summary>
        /// The date and size handlers both end in AdjustAutoScroll, so the scroll range follows any
        /// change in what the navigator displays.
        /// </summary>
        private void CustomDateNavigatorDateTimeChanged(object sender, EventArgs e)
        {
            AdjustAutoScroll();
        }

        /// <summary>
        /// InitializeComponent wires this handler to DateNavigator's SizeChanged event, not to
        /// CustomDateNavigator's.
        /// </summary>
        private void CustomDateNavigatorSizeChanged(object sender, EventArgs e)
        {
            AdjustAutoScroll();
        }

        public void AdjustAutoScroll()
        {
            // Width 0 means only a minimum height is enforced, so the scrollable control offers
            // vertical scrolling when the navigator needs more height than is visible.
            xtraScrollableControl1.AutoScrollMinSize = new Size(0, CustomDateNavigator.MinHeightToDisplayAllCalendars);
        }

        #endregion
        
        #region IAbsenceRequestCalendarDetailsView Members

        /// <summary>
        /// Hides the base property to give a typed handler; a null handler passes through the cast,
        /// but a handler of another type makes the getter throw InvalidCastException.
        /// </summary>
        public new IAbsenceRequestCalendarDetailsViewEvents EventsHandler
        {
            get { return (IAbsenceRequestCalendarDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillDays(IList<DayBase> calendarDays, TaWorkHistoryWrapper calculationResults)
        {
            // Batches the style changes into one update; EndUpdate, Refresh and clearing the
            // selection follow once the new list is applied.
            CustomDateNavigator.BeginUpdate();

            List<CustomDataNavigatorDayInfo> holidays = new List<CustomDataNavigatorDayInfo>();
            // A null or empty list still sends an empty list to UpdateCalendarDays.
            if (calendarDays != null && calendarDays.Any())
            {
                foreach (var calendarDay in calendarDays)
                {
                    // Each flag is computed once per day and then shared by the border check,
                    // border colour and border width helpers.
                    bool isItWarning = IsItWarning(calendarDay, calculationResults);
                    bool isItError = IsItError(calendarDay, calculationResults);
                    bool isItInfo = IsItInfo(calendarDay, calculationResults);

                    var holiday = new CustomDataNavigatorDayInfo(calendarDay.Date, CustomDataNavigatorDayAppearance.Default
                        .UseBackColor(GetBackColor(calendarDay), calendarDay is EmployeeAbsenceDay, IsAbsenceDayWaitingToAccept(calendarDay, calculationResults))
                        .UseHalfBackground(GetColorAbsenceHourly(calendarDay, calculationResults), IsAbsenceHourWaitingToAccept(calendarDay, calculationResults))
                        .UseLikeHoliday(IsItHoliday(calendarDay))
                        .UseBoldFont(ValuesCheckerForBoldFont(calendarDay))
                        .UseBorder(ValuesCheckerForBorder(calendarDay, isItWarning, isItError, isItInfo), GetBorderColor(calendarDay, isItWarning, isItError, isItInfo), GetBorderWidth(isItWarning, isItError, isItInfo))
                        .UseForeColor(GetFontColor(calendarDay)));
                    holidays.Add(holiday);
                }
            }

            CustomDateNavigator.UpdateCalendarDays(holidays);
            CustomDateNavigator.EndUpdate();
            CustomDateNavigator.Refresh();
            // Cleared after the refresh so that no day shows as selected after new data is loaded.
            CustomDateNavigator.SelectedRanges.Clear();
        }

        private Color GetFontColor(DayBase calendarDay)
        {
            // Because && binds tighter than ||, each IsHoliday test, reached through a cast to
            // CalendarDayBase, applies to any day that is not an EmployeeAbsenceDay, whatever its
            // concrete type.
            if (calendarDay is EmployeeAbsenceDay)
                return IsItHoliday(calendarDay) ? Color.Crimson : Color.Black;
            else if (calendarDay is EmployeeCalendarDay && ((EmployeeCalendarDay)calendarDay).CalendarDayType.Type == CalendarDayTypeTypeEnum.Nonworking || ((CalendarDayBase)calendarDay).IsHoliday)
                return Color.Crimson;
            else if (calendarDay is CalendarDay && ((CalendarDay)calendarDay).CalendarDayType.Type == CalendarDayTypeTypeEnum.Nonworking || ((CalendarDayBase)calendarDay).IsHoliday)
                return Color.Crimson;
            else
                return Color.Black;
        }

        private bool IsItHoliday(DayBase calendarDay)
        {
            // Checks run in order and the first type that matches decides; a plain CalendarDay
            // counts only when nonworking, and any other type is never a holiday.
            if (calendarDay is EmployeeAbsenceDay)
                return ((EmployeeAbsenceDay)calendarDay).IsAboveHoliday;
            else if (calendarDay is EmployeeCalendarDay)
                return ((EmployeeCalendarDay)calendarDay).CalendarDayType.Type == CalendarDayTypeTypeEnum.Nonworking || ((CalendarDayBase)calendarDay).IsHoliday;
            else if (calendarDay is CalendarDay)
                return ((CalendarDay)calendarDay).CalendarDayType.Type == CalendarDayTypeTypeEnum.Nonworking;

            return false;
        }

        private Color GetBackColor(DayBase calendarDay)
        {
            // Nonworking calendar days are drawn white instead of in their stored colour; absence
            // days and other types always use their own ARGB colour.
            if (calendarDay is EmployeeAbsenceDay)
                return ColorHelper.FromArgb(calendarDay.Color);
            else if (calendarDay is EmployeeCalendarDay)
                return ((EmployeeCalendarDay)calendarDay).CalendarDayType.Type == CalendarDayTypeTypeEnum.Nonworking ? System.Drawing.Color.White : ColorHelper.FromArgb(calendarDay.Color);
            else if (calendarDay is CalendarDay)
                return ((CalendarDay)calendarDay).CalendarDayType.Type == CalendarDayTypeTypeEnum.Nonworking ? System.Drawing.Color.White : ColorHelper.FromArgb(calendarDay.Color);
            else
                return ColorHelper.FromArgb(calendarDay.Color);
        }

        private Color GetColorAbsenceHourly(DayBase calendarDay, TaWorkHistoryWrapper calculationResults)
        {
            // Only the first hourly absence on the same date is used; with no results, no matching
            // hour or no absence type, the day gets Color.Transparent.
            int? result = calculationResults?.InputEmployeeAbsenceHours?.FirstOrDefault(day => day.Date == calendarDay.Date)?.AbsenceType?.Color;
            if (result == null)
                return Color.Transparent;
            return System.Drawing.Color.FromArgb((int)result);
        }

        private bool IsAbsenceDayWaitingToAccept(DayBase calendarDay, TaWorkHistoryWrapper calculationResults)
        {
            // Only the first absence day with the same date is checked; a null status compares
            // unequal, so missing data gives false.
            int? result = calculationResults?.InputEmployeeAbsenceDays?.FirstOrDefault(day => day.Date == calendarDay.Date)?.AcceptanceStatus;
            return result == (int)AcceptanceTypeEnum.WaitingForAccept;
        }

        private bool IsAbsenceHourWaitingToAccept(DayBase calendarDay, TaWorkHistoryWrapper calculationResults)
        {
            // True if any hourly absence on this date is waiting; a null wrapper or null list
            // gives null, which GetValueOrDefault turns into false.
            bool? result = calculationResults?.InputEmployeeAbsenceHours?.Any(absenceHour => absenceHour.Date == calendarDay.Date && absenceHour.IsWaitingToAccept);
            return result.GetValueOrDefault();
        }

        /// <summary>
        /// Returns a colour, used as the border colour when no flag is set: Crimson for an absence
        /// day marked as a holiday, Black for everything else.
        /// </summary>
        private Color IsCorrectedDay(DayBase calendarDay)
        {
            if (calendarDay is EmployeeAbsenceDay)
                return IsItHoliday(calendarDay) ? Color.Crimson : Color.Black;
            else if (calendarDay is EmployeeCalendarDay)
                return Color.Black;
            else
                return Color.Black;
        }

        /// <summary>
        /// Absence days are always bold, employee calendar days only while CorrectedDayDefBegin has
        /// no value, and other types never.
        /// </summary>
        private bool ValuesCheckerForBoldFont(DayBase calendarDay)
        {
            if (calendarDay is EmployeeAbsenceDay)
                return true;
            else if (calendarDay is EmployeeCalendarDay)
                return !((EmployeeCalendarDay)calendarDay).CorrectedDayDefBegin.HasValue;

            return false;
        }

        private bool ValuesCheckerForBorder(DayBase calendarDay, bool isWarning, bool isError, bool isInfo)
        {
            // Every employee calendar day gets a border; other days get one only when a warning,
            // error or info flag is set.
            return calendarDay is EmployeeCalendarDay || isWarning || isError || isInfo;
        }

        private Color GetBorderColor(DayBase calendarDay, bool isWarning, bool isError, bool isInfo)
        {
            // Error outranks warning, and warning outranks info: a day with both an error and a
            // warning gets a red border, 2 pixels wide.
            if (isError)
                return Color.Red;
            else if (isWarning)
                return Color.Yellow;
            else if (isInfo)
                return Color.Blue;
            else
                return IsCorrectedDay(calendarDay);
        }

        private int GetBorderWidth(bool isWarning, bool isError, bool isInfo)
        {
            return isWarning || isError || isInfo ? 2 : 1;
        }

        private bool IsItError(DayBase calendarDay, TaWorkHistoryWrapper calculationResults)
        {
            // A null wrapper yields null, and null == true is false, so no results means no error;
            // days counted as holidays never show an error.
            return calculationResults?.DayHasAnyError(calendarDay.Date) == true && !IsItHoliday(calendarDay);
        }

        private bool IsItWarning(DayBase calendarDay, TaWorkHistoryWrapper calculationResults)
        {
            return calculationResults?.DayHasAnyWarning(calendarDay.Date) == true && !IsItHoliday(calendarDay);
        }

        private bool IsItInfo(DayBase calendarDay, TaWorkHistoryWrapper calculationResults)
        {
            // Unlike errors and warnings, info is not suppressed on holidays.
            return calculationResults?.DayHasAnyInfo(calendarDay.Date) == true;
        }

        public void FillCalendarDateRange(DateTime startDate, DateTime endDate)
        {
            var diff = (endDate - startDate).TotalDays;

            // Same-month range example: 5 to 20 February 2024 becomes 1 February to 29 February at
            // midnight.
            if (diff <= 31 && endDate.Month == startDate.Month && endDate.Year == startDate.Year)
            {
                int year = startDate.Year;
                int month = startDate.Month;
                int lastDay = DateTime.DaysInMonth(year, month);

                var startOfMonth = new DateTime(year, month, 1);
                var endOfMonth = new DateTime(year, month, lastDay);

                CustomDateNavigator.StartDate = startOfMonth;
                CustomDateNavigator.EndDate = endOfMonth;
            }
            else
            {
                // Multi-month example: 15 January to 10 March 2024 becomes 1 January 00:00 to 31
                // March 23:59:59, one second before the next month starts.
                CustomDateNavigator.StartDate = new DateTime(startDate.Year, startDate.Month, 1);
                CustomDateNavigator.EndDate = new DateTime(endDate.Year, endDate.Month, 1).AddMonths(1).AddSeconds(-1);
            }
        }
        #endregion

        #region Overrides of DetailsView

        /// <summary>
        /// Both arguments are ignored; every call hides the delete, edit, refresh, print and help
        /// buttons.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            DeleteButtonVisibility = BarItemVisibility.Never;
            EditButtonVisibility = BarItemVisibility.Never;
            RefreshButtonVisibility = BarItemVisibility.Never;
            PrintButtonVisibility = BarItemVisibility.Never;

            DetailControlToolbar.HelpButtonVisibility = BarItemVisibility.Never;
        }
        #endregion

        #region Implementation of IAbsenceRequestCalendarDetailsViewEvents

        public void OnShowEmployeeCalendarDaysCommand()
        {
            // With no handler set, the command does nothing.
            if (EventsHandler != null)
                EventsHandler.OnShowEmployeeCalendarDaysCommand();
        }

        public void OnHideEmployeeCalendarDaysCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnHideEmployeeCalendarDaysCommand();
        }
        #endregion

        #region Implementation of IAbsenceRequestCalendarDetailsViewLocalizableElements

        public string ButtonShowHideEmployeeCalendarDaysText { get; set; }

        #endregion
    }
}
