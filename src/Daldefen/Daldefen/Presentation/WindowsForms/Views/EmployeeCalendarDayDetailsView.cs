/*
 * Shows a calendar on a custom date navigator, styling each day by its runtime type, with a
 * read-only grid of day types beside it and toolbar items that switch two kinds of days on and
 * off. User clicks and command-state changes go through the On... methods to EventsHandler, which
 * receives all commands; when it is null they do nothing. The handler fills the view back through
 * FillControls, FillCalendarRange, FillCalendarDayTypes and the caption setters. SetCommandState
 * also drives the employee-days check item and calls back into the handler, so a state change and
 * a command can happen in one call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class EmployeeCalendarDayDetailsView : DetailsView, IEmployeeCalendarDayDetailsView
    {
        /// <summary>
        /// Handled by an empty case so this code never reaches the base SetCommandState.
        /// </summary>
        private const int TestCommandCode = 1;
        private const int ShowEmployeeCalendarDaysCommandCode = 2048;
        private const int EditCommandCode = 2049;

        /// <summary>
        /// Caption holders: the first shows the calendar name from FillCalendarName, the second the
        /// label set through LabelView.
        /// </summary>
        private BarStaticItem _toolbarCalendarStaticItem;
        private BarStaticItem _toolbarViewStaticItem;
        /// <summary>
        /// Their Checked value is read in the click handlers as the state after the click and
        /// decides whether a show or a hide command is sent.
        /// </summary>
        private BarCheckItem _toolbarItemShowOriginalCalendarDays;
        private BarCheckItem _toolbarItemShowEmployeeCalendarDays;

        public EmployeeCalendarDayDetailsView()
        {
            InitializeComponent();
            // Must run after InitializeComponent because it adds items to the toolbar that the
            // designer code sets up.
            InitializeToolbarItems();

            PrintButtonVisibility = BarItemVisibility.Never; //Hide print because there is no printform
        }

        private void InitializeToolbarItems()
        {
            // BeginGroup on the first link of the first bar draws a group separator before that
            // link.
            DetailControlToolbar.BarManager.Bars[0].LinksPersistInfo[0].BeginGroup = true;
            DetailControlToolbar.EditButtonGlyph = Presentation.WindowsForms.Properties.Resources.calendar_type_16x16;
            _toolbarCalendarStaticItem = DetailControlToolbar.AddStaticItem("toolbarCalendarItem", "", 0); 
            _toolbarViewStaticItem = DetailControlToolbar.AddStaticItem("toolbarViewItem", "Widok:", 4, null, true);
            _toolbarItemShowOriginalCalendarDays = DetailControlToolbar.AddBarCheck("toolbarItemShowOriginalCalendarDays", "", 5, Presentation.WindowsForms.Properties.Resources.calendar_folder_16x16);
            _toolbarItemShowOriginalCalendarDays.ItemClick += ToolbarItemShowOriginalCalendarDaysItemClick;
            // Setting Checked in code does not raise ItemClick, so no command is sent while the
            // view is being built.
            _toolbarItemShowOriginalCalendarDays.Checked = true;
            _toolbarItemShowEmployeeCalendarDays = DetailControlToolbar.AddBarCheck("toolbarItemShowEmployeeCalenarDays", "", 6, Presentation.WindowsForms.Properties.Resources.calendar_add_16x16);
            _toolbarItemShowEmployeeCalendarDays.ItemClick += ToolbarItemShowEmployeeCalendarDaysItemClick;
            _toolbarItemShowEmployeeCalendarDays.Checked = true;
        }

        private void ToolbarItemShowOriginalCalendarDaysItemClick(object sender, ItemClickEventArgs e)
        {
            // Checked: show command; unchecked: hide command.
            if (_toolbarItemShowOriginalCalendarDays.Checked)
                OnShowOriginalCalendarDaysCommand();
            else
                OnHideOriginalCalendarDaysCommand();
        }

        private void ToolbarItemShowEmployeeCalendarDaysItemClick(object sender, ItemClickEventArgs e)
        {
            AdjustViewToCheckedEmployeeCalendarDay();
        }

        /// <summary>
        /// Shared by the click handler and SetCommandState, so the handler gets a show or hide
        /// command after either a user click or a state change.
        /// </summary>
        private void AdjustViewToCheckedEmployeeCalendarDay()
        {
            if (_toolbarItemShowEmployeeCalendarDays.Checked)
                OnShowEmployeeCalendarDaysCommand();
            else
                OnHideEmployeeCalendarDaysCommand();
        }

        private void EmployeeCalendarDayDetailsViewLoad(object sender, EventArgs e)
        {
            // Makes child controls read-only and disables the navigator.
            SetControlsEditMode();

            DeleteButtonGlyph = Presentation.WindowsForms.Properties.Resources.ClearTool;
        }

        private void SetControlsEditMode()
        {
            this.SetChildrenReadOnly(true);
            dateNavigator.Enabled = false;
        }

        private void DateNavigatorSizeChanged(object sender, EventArgs e)
        {
            AdjustAutoScroll();
        }

        /// <summary>
        /// Example: ShowEmployeeCalendarDays arrives disabled, so the check item becomes unchecked
        /// and disabled, then OnHideEmployeeCalendarDaysCommand is raised. This happens on every
        /// call, even if the state is the same as before.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case TestCommandCode:
                    break;
                case ShowEmployeeCalendarDaysCommandCode:
                    _toolbarItemShowEmployeeCalendarDays.Checked = IsEnabled(commandState);
                    _toolbarItemShowEmployeeCalendarDays.Enabled = IsEnabled(commandState);
                    AdjustViewToCheckedEmployeeCalendarDay();
                    break;
                case EditCommandCode:
                    DetailControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Clears only the selected ranges and repaints; the day data from UpdateCalendarDays is
        /// not touched here.
        /// </summary>
        public override void ClearControls()
        {
            dateNavigator.SelectedRanges.Clear();
            dateNavigator.Refresh();
        }

        public new IEmployeeCalendarDayDetailsViewEvents EventsHandler
        {
            // Cast to the typed interface: a null handler stays null, and a handler of any other
            // type throws InvalidCastException.
            get => (IEmployeeCalendarDayDetailsViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Turns every day into one navigator entry whose look comes from the helpers below, then
        /// repaints. A null list makes Select throw ArgumentNullException; an empty list gives the
        /// navigator no entries. Example: an EmployeeCalendarDay of type OffDay with no
        /// CorrectedDayDefBegin gets a White back, holiday styling, bold font, a Black border of
        /// width 1 and Crimson text.
        /// </summary>
        public void FillControls(IList<DayBase> calendarDays)
        {
            dateNavigator.SelectedRanges.Clear();
            dateNavigator.UpdateCalendarDays(calendarDays.Select(calendarDay =>
                    new CustomDataNavigatorDayInfo(calendarDay.Date, CustomDataNavigatorDayAppearance.Default
                        .UseBackColor(GetBackColor(calendarDay), calendarDay is EmployeeAbsenceDay, false)
                        .UseLikeHoliday(IsItHoliday(calendarDay))
                        .UseBoldFont(ValuesCheckerForBoldFont(calendarDay))
                        .UseBorder(ValuesCheckerForBorder(calendarDay), IsCorrectedDay(calendarDay), 1)
                        .UseForeColor(GetFontColor(calendarDay))))
                .ToList());

            dateNavigator.Refresh();
        }

        private Color GetFontColor(DayBase calendarDay)
        {
            // Absence days are checked first, so they are always Black, even on a holiday.
            if (calendarDay is EmployeeAbsenceDay)
                return Color.Black;
            // && binds tighter than ||, so IsHoliday is tested for any day that reaches this
            // point, not only EmployeeCalendarDay ones.
            if (calendarDay is EmployeeCalendarDay &&
                ((EmployeeCalendarDay)calendarDay).CalendarDayType.Type ==
                (int)CalendarDayType.CalendarDayTypeEnum.OffDay ||
                ((CalendarDayBase)calendarDay).IsHoliday)
                return Color.Crimson;
            if (calendarDay is CalendarDay &&
                ((CalendarDay)calendarDay).CalendarDayType.Type ==
                (int)CalendarDayType.CalendarDayTypeEnum.OffDay ||
                ((CalendarDayBase)calendarDay).IsHoliday)
                return Color.Crimson;
            return Color.Black;
        }

        /// <summary>
        /// Every branch returns Black, so every border drawn is Black.
        /// </summary>
        private Color IsCorrectedDay(DayBase calendarDay)
        {
            if (calendarDay is EmployeeAbsenceDay)
                return Color.Black;
            if (calendarDay is EmployeeCalendarDay)
                return Color.Black;

            return Color.Black;
        }

        private bool ValuesCheckerForBoldFont(DayBase calendarDay)
        {
            // Absence days are always bold. EmployeeCalendarDay entries are bold only while
            // CorrectedDayDefBegin has no value. All other days are regular.
            if (calendarDay is EmployeeAbsenceDay)
                return true;
            if (calendarDay is EmployeeCalendarDay)
                return !((EmployeeCalendarDay)calendarDay).CorrectedDayDefBegin.HasValue;

            return false;
        }

        private bool ValuesCheckerForBorder(DayBase calendarDay)
        {
            // Only EmployeeCalendarDay entries get a border.
            if (calendarDay is EmployeeAbsenceDay)
                return false;
            if (calendarDay is EmployeeCalendarDay)
                return true;

            return false;
        }

        /// <summary>
        /// Same rule as the Crimson text in GetFontColor: OffDay type or IsHoliday, worked out per
        /// type. Absence days never count.
        /// </summary>
        private bool IsItHoliday(DayBase calendarDay)
        {
            if (calendarDay is EmployeeAbsenceDay)
                return false;
            if (calendarDay is EmployeeCalendarDay)
                return ((EmployeeCalendarDay)calendarDay).CalendarDayType.Type ==
                       (int)CalendarDayType.CalendarDayTypeEnum.OffDay ||
                       ((CalendarDayBase)calendarDay).IsHoliday;
            if (calendarDay is CalendarDay)
                return ((CalendarDay)calendarDay).CalendarDayType.Type ==
                       (int)CalendarDayType.CalendarDayTypeEnum.OffDay ||
                       ((CalendarDayBase)calendarDay).IsHoliday;

            return false;
        }

        private Color GetBackColor(DayBase calendarDay)
        {
            // Absence days keep their own stored color whatever their type. Calendar days of type
            // OffDay get White. Everything else converts the stored Color with
            // ColorHelper.FromArgb.
            if (calendarDay is EmployeeAbsenceDay)
                return ColorHelper.FromArgb(calendarDay.Color);
            if (calendarDay is EmployeeCalendarDay)
                return ((EmployeeCalendarDay)calendarDay).CalendarDayType.Type ==
                       (int)CalendarDayType.CalendarDayTypeEnum.OffDay
                           ? Color.White
                           : ColorHelper.FromArgb(calendarDay.Color);
            if (calendarDay is CalendarDay)
                return ((CalendarDay)calendarDay).CalendarDayType.Type ==
                       (int)CalendarDayType.CalendarDayTypeEnum.OffDay
                           ? Color.White
                           : ColorHelper.FromArgb(calendarDay.Color);

            return ColorHelper.FromArgb(calendarDay.Color);
        }

        public void FillCalendarName(string calendarName)
        {
            _toolbarCalendarStaticItem.Caption = calendarName;
        }

        public void FillCalendarRange(DateTime start, DateTime end)
        {
            //chcemy aby przy ustawieniu zakresu kalendarza dla pracownika, ustawiały się odpowiednie miesiące
            dateNavigator.BeginUpdate();
            // Both dates are set inside one BeginUpdate/EndUpdate pair, so the navigator updates
            // once for the new range.
            dateNavigator.StartDate = start;
            dateNavigator.EndDate = end;
            dateNavigator.EndUpdate();
        }

        public void FillCalendarDayTypes(IList<CalendarDayType> calendarDayTypes)
        {
            gridControlEmployeeCalendarDayTypes.BeginUpdate();
            // The grid's Color, Code and Name columns are bound by field name to the items of this
            // list.
            gridControlEmployeeCalendarDayTypes.DataSource = calendarDayTypes;
            gridControlEmployeeCalendarDayTypes.EndUpdate();
        }

        public void ShowCalendar()
        {
            // The navigator host, the day-type group and the splitter are shown or hidden together
            // so the layout stays the same.
            layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            groupEmployeeCalendarDayTypes.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            splitterItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        public void HideCalendar()
        {
            layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            groupEmployeeCalendarDayTypes.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            splitterItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void AdjustAutoScroll()
        {
            // Zero width sets no horizontal minimum. The height makes the panel scroll vertically
            // when it is shorter than the navigator needs to show all its months. Runs again
            // whenever the navigator is resized.
            xtraScrollableControl1.AutoScrollMinSize = new Size(0, dateNavigator.MinHeightToDisplayAllCalendars);
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnShowEmployeeCalendarDaysCommand()
        {
            EventsHandler?.OnShowEmployeeCalendarDaysCommand();
        }

        public void OnShowOriginalCalendarDaysCommand()
        {
            EventsHandler?.OnShowOriginalCalendarDaysCommand();
        }

        public void OnHideOriginalCalendarDaysCommand()
        {
            EventsHandler?.OnHideOriginalCalendarDaysCommand();
        }

        public void OnHideEmployeeCalendarDaysCommand()
        {
            EventsHandler?.OnHideEmployeeCalendarDaysCommand();
        }

        /// <summary>
        /// Only stored; nothing in this view reads it.
        /// </summary>
        public string LabelCalendar { get; set; }

        /// <summary>
        /// Write-only and hides the base member; the text goes to the static caption item next to
        /// the check items.
        /// </summary>
        public new string LabelView
        {
            set => _toolbarViewStaticItem.Caption = value;
        }

        /// <summary>
        /// Writes the same EditButtonCaption as ButtonEditText, so whichever is set last is shown.
        /// </summary>
        public new string ButtonCorrectEmployeeCalendarDays
        {
            set => DetailControlToolbar.EditButtonCaption = value;
        }

        public string ToolTipShowHideOriginalCalendarDaysText
        {
            set
            {
                // A new SuperToolTip is built on each set and replaces the previous one.
                var argsToolTipItem = new DevExpress.Utils.SuperToolTipSetupArgs();
                argsToolTipItem.Contents.Text = value;
                _toolbarItemShowOriginalCalendarDays.SuperTip = new DevExpress.Utils.SuperToolTip();
                _toolbarItemShowOriginalCalendarDays.SuperTip.Setup(argsToolTipItem);
            }
        }

        public string ToolTipShowHideAdjustedEmployeeCalendarDaysText
        {
            set
            {
                var argsToolTipItem = new DevExpress.Utils.SuperToolTipSetupArgs();
                argsToolTipItem.Contents.Text = value;
                _toolbarItemShowEmployeeCalendarDays.SuperTip = new DevExpress.Utils.SuperToolTip();
                _toolbarItemShowEmployeeCalendarDays.SuperTip.Setup(argsToolTipItem);
            }
        }

        public string GroupCalendarDayTypesText
        {
            // The chained assignment puts the same text in the group header and in the
            // customization form text.
            set => groupEmployeeCalendarDayTypes.Text = groupEmployeeCalendarDayTypes.CustomizationFormText = value;
        }

        /// <summary>
        /// Like the other On... forwards, it sends the command only when a handler is set.
        /// </summary>
        public void OnUnassignEmployeeCalendarDayCommand()
        {
            EventsHandler?.OnUnassignEmployeeCalendarDayCommand();
        }

        public void OnAssignEmployeeCalendarDayCommand()
        {
            EventsHandler?.OnAssignEmployeeCalendarDayCommand();
        }

        public override string ButtonEditText
        {
            set => DetailControlToolbar.EditButtonCaption = value;
        }

        /// <summary>
        /// The two holiday insert commands go to the handler unchanged; this view does not add any
        /// holiday data itself.
        /// </summary>
        public void OnInsertPolishHolidaysCommand()
        {
            EventsHandler?.OnInsertPolishHolidaysCommand();
        }

        public void OnInsertEnglishHolidaysCommand()
        {
            EventsHandler?.OnInsertEnglishHolidaysCommand();
        }
    }
}
