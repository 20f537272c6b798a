/*
 * Edits the advanced settings of a calendar day type in a DevExpress layout: thresholds for stays,
 * arrivals and departures, Sunday and holiday and night hour ranges, and overtime lookups for
 * night hours and daily exceedance. Callers supply lookup lists through the Fill methods, load an
 * entity with FillControls, switch work-time modes with the CustomizeTo and SetDefaultValuesFor
 * methods, and read results back through the read-only properties. Checkbox and lookup event
 * handlers keep enabled states and layout visibility in step. The two AdjustView methods rebuild
 * visibility from current values on every call, so they can run in any order. The Literal setters
 * only write captions and null texts.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// User control for advanced settings of calendar day types
    /// </summary>
    public class CalendarDayTypeTabAdvancedSettingsControl : DevExpress.XtraEditors.XtraUserControl
    {
		#region Auxiliary members

		/// <summary>
		/// Constructor
		/// </summary>
		public CalendarDayTypeTabAdvancedSettingsControl()
        {
            // The designer must create every editor before the handlers below are attached and
            // before InitializeView reads checkbox and lookup states.
            InitializeComponent();
            // Must follow InitializeComponent because checkSundayAndHoliday is null until the
            // designer creates it, and subscribing earlier would throw a NullReferenceException.
            InitializeEventHandlers();
            // Runs once so the initial enabled state and visibility match the designer defaults;
            // afterwards the event handlers keep them in step.
            InitializeView();
        }

        /// <summary>
        /// Initialize event handlers
        /// </summary>
        void InitializeEventHandlers()
        {
            // This is the only handler wired in code; every other handler is attached inside
            // InitializeComponent.
            checkSundayAndHoliday.CheckedChanged += CheckSundayAndHoliday_CheckedChanged;
        }

        /// <summary>
        /// Initialize view
        /// </summary>
        void InitializeView()
        {
            // The designer leaves the Sunday and holiday editors enabled while their checkbox
            // starts unticked, so this call disables them at construction.
            AdjustViewSundayAndHoliday();
            // At construction no lookup has a value and checkMarkAsNightHours is unticked, so the
            // night overtime lookup is disabled and both dependent items are hidden.
            AdjustViewNightHoursOvertime();
            // With no daily exceedance overtime type selected, this hides the acceptable, rejected
            // and previous-day items.
            AdjustViewDailyExceedance();
        }

        /// <summary>
        /// Event handler in Sunday and holiday checkbox value changed
        /// </summary>
        void CheckSundayAndHoliday_CheckedChanged(Object sender, EventArgs e)
        {
            // Only the enabled state changes; the time values in the two editors stay as they are.
            AdjustViewSundayAndHoliday();
        }

        /// <summary>
        /// Adjust Sunday and holiday time field
        /// </summary>
        void AdjustViewSundayAndHoliday()
        {
            // Reads the current checkbox state, so calling it at any time reapplies the rule;
            // unticking disables both editors without clearing them.
            EnableSundayAndHoliday(checkSundayAndHoliday.Checked);
        }

        /// <summary>
        /// Enable Sunday and holiday fields
        /// </summary>
        /// <param name="enable">flag to enable/disable them</param>
        void EnableSundayAndHoliday(Boolean enable)
        {
            // From and To always share one enabled state, and SundayAndHolidayRange still reads
            // both editors while they are disabled.
            timeEditSundayAndHolidayFrom.Enabled = enable;
            timeEditSundayAndHolidayTo.Enabled = enable;
        }

        /// <summary>
        /// Adjust night hours overtime view
        /// </summary>
        void AdjustViewNightHoursOvertime()
        {
            // The night hours overtime lookup can be edited only when night hours are counted and
            // a type of overtime calculation is chosen. If either is cleared, the lookup is
            // disabled but keeps its value.
            lueNightHoursOvertime.Enabled = checkMarkAsNightHours.Checked && lueTypeOfOvertimeCalculation.EditValue != null;

            // The "acceptable" checkbox appears only once a night hours overtime type is selected.
            itemNightHoursAcceptable.Visibility = lueNightHoursOvertime.EditValue == null ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // The rejected type row needs both an overtime type and the "acceptable" box ticked.
            // Clearing the overtime type hides it even while the box stays ticked.
            itemNightHoursRejected.Visibility = checkNightHoursAcceptable.Checked && lueNightHoursOvertime.EditValue != null ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Adjust daily exceedance visibility
        /// </summary>
        void AdjustViewDailyExceedance()
        {
            // Same rule as for night hours: the "acceptable" item follows whether a daily
            // exceedance overtime type is selected.
            itemDailyExceedanceIsAcceptable.Visibility = lueDailyExceedanceOvertime.EditValue == null
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // Shown only when an overtime type is selected and it is marked acceptable.
            itemDailyExceedanceRejected.Visibility = checkDailyExceedanceIsAcceptable.Checked && lueDailyExceedanceOvertime.EditValue != null
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // The previous-day option depends only on an overtime type being selected, not on the
            // acceptable flag.
            itemDailyExceedanceDoesNotVerifyPreviousDay.Visibility = lueDailyExceedanceOvertime.EditValue == null
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Any of these handlers can make hidden daily exceedance items visible again, including
        /// after CustomizeVisibleToFlexibleWorkTime has hidden them.
        /// </summary>
        void checkDailyExceedanceIsAcceptable_CheckedChanged(object sender, EventArgs e)
        {
            // Wired in InitializeComponent to checkDailyExceedanceIsAcceptable.CheckedChanged;
            // with a type selected, ticking shows the rejected row and unticking hides it.
            AdjustViewDailyExceedance();
        }

        /// <summary>
        /// Wired in InitializeComponent to checkNightHoursAcceptable.CheckedChanged.
        /// </summary>
        void checkNightHoursIsAcceptable_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the whole night view, so the enabled state of the night overtime lookup is
            // reapplied too, not only the rejected row.
            AdjustViewNightHoursOvertime();
        }

        /// <summary>
        /// Attached to EditValueChanged, so selecting a type, clearing it with the Delete button
        /// and assigning EditValue in code all reach this handler.
        /// </summary>
        void lueDailyExceedanceOvertime_EditValueChanged(object sender, EventArgs e)
        {
            AdjustViewDailyExceedance();
        }

        void lueNightHoursOvertime_EditValueChanged(object sender, EventArgs e)
        {
            // Example: selecting a type shows the acceptable box; if that box was already ticked,
            // the rejected row appears in the same call.
            AdjustViewNightHoursOvertime();
        }

        /// <summary>
        /// The editor's second button is a Delete button. It sets the value to null explicitly, and
        /// for the lookups this raises EditValueChanged, which recomputes visibility.
        /// </summary>
        void lueTypeOfOvertimeCalculation_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Any other button kind, such as the Combo button, falls through and leaves the value
            // untouched.
            if (e.Button.Kind == ButtonPredefines.Delete)
                lueTypeOfOvertimeCalculation.EditValue = null;
        }

        void lueNightHoursOvertime_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Setting null here raises lueNightHoursOvertime_EditValueChanged, which hides the
            // acceptable item and the rejected row.
            if (e.Button.Kind == ButtonPredefines.Delete) 
                lueNightHoursOvertime.EditValue = null;
        }

        /// <summary>
        /// This lookup has no change handler, so clearing it changes only its value and no
        /// visibility.
        /// </summary>
        void lueNightHoursRejected_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
                lueNightHoursRejected.EditValue = null;
        }

        void lueDailyExceedanceOvertime_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Clearing raises lueDailyExceedanceOvertime_EditValueChanged, which hides the
            // acceptable, rejected and previous-day items.
            if (e.Button.Kind == ButtonPredefines.Delete)
                lueDailyExceedanceOvertime.EditValue = null;
        }

        /// <summary>
        /// Like the night rejected lookup, this one has no change handler, so clearing it leaves
        /// visibility unchanged.
        /// </summary>
        void lueDailyExceedanceRejected_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete) 
                lueDailyExceedanceRejected.EditValue = null;
        }

        /// <summary>
        /// Picking or clearing a calculation type changes whether the night hours overtime lookup
        /// is enabled.
        /// </summary>
        void lueTypeOfOvertimeCalculation_SelectedValueChanged(object sender, EventArgs e)
        {
            // Example: with night hours ticked, choosing any type enables the night overtime
            // lookup; clearing the type disables it again while it keeps its selection.
            AdjustViewNightHoursOvertime();
        }

        /// <summary>
        /// Each time editor is enabled only while its checkbox is ticked. The designer starts these
        /// editors disabled, matching the unticked default.
        /// </summary>
        void CheckIncludeEarlyStayCheckedChanged(Object sender, EventArgs e)
        {
            // Wired in the designer; ClearControls and FillControls depend on this handler to set
            // the enabled state when they assign Checked.
            timeEditEarlyStay.Enabled = checkIncludeEarlyStay.Checked;
        }

        void CheckIncludeLateStayCheckedChanged(Object sender, EventArgs e)
        {
            timeEditLateStay.Enabled = checkIncludeLateStay.Checked;
        }

        void CheckMarkAsLateArrivalCheckedChanged(Object sender, EventArgs e)
        {
            // A disabled editor keeps its time, and LateArrivalAfterTime still returns it.
            timeEditLateArrival.Enabled = checkMarkAsLateArrival.Checked;
        }

        void CheckMarkAsEarlyDepartureCheckedChanged(Object sender, EventArgs e)
        {
            timeEditEarlyDeparture.Enabled = checkMarkAsEarlyDeparture.Checked;
        }

        /// <summary>
        /// The night range editors follow the checkbox, and the overtime lookup depends on it too,
        /// so the night view is recomputed here.
        /// </summary>
        void checkNightHours_CheckedChanged(object sender, EventArgs e)
        {
            // Both ends of the night range share the checkbox state, which matches their designer
            // default of disabled.
            timeEditNightShiftFrom.Enabled = checkMarkAsNightHours.Checked;
            timeEditNightShiftTo.Enabled = checkMarkAsNightHours.Checked;
            // Runs after the checkbox has changed because it reads checkMarkAsNightHours.Checked
            // to decide whether the overtime lookup is enabled.
            AdjustViewNightHoursOvertime();
        }

        /// <summary>
        /// Clear controls
        /// </summary>
        public void ClearControls()
        {
            // Unticking the checkboxes fires their CheckedChanged handlers, which disable the
            // matching time editors.
            checkIncludeEarlyStay.Checked = false;
            checkIncludeLateStay.Checked = false;
            checkMarkAsLateArrival.Checked = false;
            checkMarkAsEarlyDeparture.Checked = false;
            // Unticking night hours runs checkNightHours_CheckedChanged, which disables the range
            // editors and the night overtime lookup.
            checkMarkAsNightHours.Checked = false;

            // The time values are nulled after the boxes are unticked, so the editors are already
            // disabled when they are cleared.
            timeEditEarlyStay.EditValue = null;
            timeEditLateStay.EditValue = null;
            timeEditLateArrival.EditValue = null;
            timeEditEarlyDeparture.EditValue = null;

            timeEditSundayAndHolidayFrom.EditValue = 0;
            timeEditNightShiftFrom.EditValue = null;
            timeEditNightShiftTo.EditValue = null;

            // Clearing the lookups fires their change handlers, which hide the dependent
            // acceptable and rejected items.
            lueTypeOfOvertimeCalculation.EditValue = null;
            // Raises lueNightHoursOvertime_EditValueChanged; with no type selected, the acceptable
            // item and the rejected row are hidden.
            lueNightHoursOvertime.EditValue = null;
            lueNightHoursRejected.EditValue = null;
            // Raises AdjustViewDailyExceedance through the change handler, hiding the three
            // dependent items before the acceptable box is unticked below.
            lueDailyExceedanceOvertime.EditValue = null;
            lueDailyExceedanceRejected.EditValue = null;

            // Runs checkDailyExceedanceIsAcceptable_CheckedChanged; with the lookup already null,
            // the dependent items stay hidden.
            checkDailyExceedanceIsAcceptable.Checked = false;
        }

        /// <summary>
        /// Fill overtime types
        /// </summary>
        /// <param name="overtimeCalcTypes">overtime calc types</param>
        public void FillOvertimeCalcTypes(IList<Dratara.Domain.Core.Entities.ListItem> overtimeCalcTypes)
        {
            // Items are added with Int32 values, so OvertimeCalcType can cast EditValue straight
            // to Int32?.
            lueTypeOfOvertimeCalculation.Properties.AddItemsFromListItems(overtimeCalcTypes, typeof(Int32), false);
        }

        /// <summary>
        /// Fill night hours attendance types
        /// </summary>
        /// <param name="overtimeTypes">overtime types</param>
        public void FillNightHoursAttendanceTypes(IList<OvertimeType> overtimeTypes)
        {
            // The lookups bind by "ID" as value and "CodeAndName" as display, so every item in
            // these lists must expose both members.
            lueNightHoursOvertime.Properties.DataSource = overtimeTypes;
        }

        /// <summary>
        /// Fill rejected night hours attendance types
        /// </summary>
        /// <param name="attendanceTypes">attendance types</param>
        public void FillNightHoursRejectedAttendanceTypes(IList<RangeAttendanceType> attendanceTypes)
        {
            // Fed RangeAttendanceType items, a different type from the overtime lookups, but bound
            // through the same ID and CodeAndName members set in the designer.
            lueNightHoursRejected.Properties.DataSource = attendanceTypes;
        }

        /// <summary>
        /// Fill daily exceedance attendance types
        /// </summary>
        /// <param name="overtimeTypes">overtime types</param>
        public void FillDailyExceedanceAttendanceTypes(IList<OvertimeType> overtimeTypes)
        {
            // Both overtime lookups take OvertimeType lists, and the ID of the selected item is
            // what DailyExceedanceOvertime converts to Int32?.
            lueDailyExceedanceOvertime.Properties.DataSource = overtimeTypes;
        }

        /// <summary>
        /// Fill rejected daily exceedance attendance types
        /// </summary>
        /// <param name="attendanceTypes">attendance types</param>
        public void FillDailyExceedanceRejectedAttendanceTypes(IList<RangeAttendanceType> attendanceTypes)
        {
            // Paired with FillNightHoursRejectedAttendanceTypes; both rejected lookups use
            // RangeAttendanceType items.
            lueDailyExceedanceRejected.Properties.DataSource = attendanceTypes;
        }

        /// <summary>
        /// Show mark as not done work nor item
        /// </summary>
        public void ShowMarkAsNotDoneWorkNorm()
        {
            // Show and Hide change only the layout item; the checkbox value is still read by
            // MarkNotDoneWorkNorm.
            itemMarkAsNotDoneWorkNorm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Hide mark as not done work norm item
        /// </summary>
        public void HideMarkAsNotDoneWorkNorm()
        {
            // Hiding the item leaves checkMarkAsNotDoneWorkNorm.Checked as FillControls set it, so
            // a hidden but ticked box is still reported as true.
            itemMarkAsNotDoneWorkNorm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Customize the section to show just the adequate controls for fixed work time
        /// </summary>
        public void CustomizeToFixedWorkTime()
        {
            // Only fixed work time lets early and late stays be ticked. Disabling a checkbox
            // leaves its current Checked value unchanged.
            checkIncludeEarlyStay.Enabled = true;
            // Late arrival and early departure boxes are enabled in every mode except continuous
            // work time.
            checkIncludeLateStay.Enabled = true;
            checkMarkAsLateArrival.Enabled = true;
            checkMarkAsEarlyDeparture.Enabled = true;

            // Runs after the enabling, showing the daily exceedance lookup and recomputing its
            // dependent items.
            CustomizeVisibleToFixedWorkTime();
        }

        /// <summary>
        /// Customize the section to show just the adequate controls for flexible work time
        /// </summary>
        public void CustomizeToFlexibleWorkTime()
        {
            // These lines only block user edits, so IncludeEarlyStay and IncludeLateStay still
            // report any ticked value loaded before the switch to flexible mode.
            checkIncludeEarlyStay.Enabled = false;
            checkIncludeLateStay.Enabled = false;
            checkMarkAsLateArrival.Enabled = true;
            checkMarkAsEarlyDeparture.Enabled = true;

            // Flexible mode is the only mode that hides the daily exceedance items.
            CustomizeVisibleToFlexibleWorkTime();
        }

        /// <summary>
        /// Customize the section to show just the adequate controls for shifts work time
        /// </summary>
        public void CustomizeToShiftsWorkTime()
        {
            // Enables the same checkboxes as flexible mode; the two modes differ only in daily
            // exceedance visibility.
            checkIncludeEarlyStay.Enabled = false;
            checkIncludeLateStay.Enabled = false;
            checkMarkAsLateArrival.Enabled = true;
            checkMarkAsEarlyDeparture.Enabled = true;

            // Unlike flexible mode, this shows the daily exceedance lookup again.
            CustomizeVisibleToShiftsWorkTime();
        }

        /// <summary>
        /// Customize the section to show just the adequate controls for continuous work time
        /// </summary>
        public void CustomizeToContinuousWorkTime()
        {
            // No visibility method is called here, so the daily exceedance items keep whatever
            // visibility the previous mode set.
            checkIncludeEarlyStay.Enabled = false;
            checkIncludeLateStay.Enabled = false;
            checkMarkAsLateArrival.Enabled = false;
            // Continuous mode is the only one that disables all four checkboxes.
            checkMarkAsEarlyDeparture.Enabled = false;
        }

        /// <summary>
        /// Customize the "overtime calculation" label edit and the look up edit
        /// </summary>
        public void CustomizeVisibleToFixedWorkTime()
        {
            // The lookup item is made visible before AdjustViewDailyExceedance, which sets only
            // its dependent items.
            itemDailyExceedanceOvertime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // Restores the dependent items that CustomizeVisibleToFlexibleWorkTime hid, based on
            // the current lookup value and acceptable box.
            AdjustViewDailyExceedance();
        }

        /// <summary>
        /// Customize the "overtime calculation" label edit and the look up edit
        /// </summary>
        public void CustomizeVisibleToFlexibleWorkTime()
        {
            // Hides the whole daily exceedance group, including its acceptable and rejected rows.
            itemDailyExceedanceOvertime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Set directly instead of through AdjustViewDailyExceedance, which would show them
            // again whenever a type is selected.
            itemDailyExceedanceRejected.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemDailyExceedanceIsAcceptable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Customize the "overtime calculation" label edit and the look up edit
        /// </summary>
        public void CustomizeVisibleToShiftsWorkTime()
        {
            itemDailyExceedanceOvertime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // Performs the same two steps as CustomizeVisibleToFixedWorkTime.
            AdjustViewDailyExceedance();
        }

        /// <summary>
        /// Set default values, meaning initial values for fixed work-time
        /// </summary>
        public void SetDefaultValuesForFixedWorkTime()
        {
            // The values are minutes after midnight: 360 = 06:00, 420 = 07:00, 1020 = 17:00, 495 =
            // 08:15, 945 = 15:45.
            checkSundayAndHoliday.Checked = true;
            // Both ends of the Sunday and holiday range get 360, so From and To are both 06:00;
            // ticking the checkbox just before this enabled both editors.
            timeEditSundayAndHolidayFrom.EditValue = new TimeValue().AddMinutes(360);
            timeEditSundayAndHolidayTo.EditValue = new TimeValue().AddMinutes(360);
            // Early stay and late stay get values only; their checkboxes are not ticked here, so
            // these editors stay disabled.
            timeEditEarlyStay.EditValue = new TimeValue().AddMinutes(420);
            timeEditLateStay.EditValue = new TimeValue().AddMinutes(1020);
            // 495 = 8 * 60 + 15 gives 08:15, and 945 = 15 * 60 + 45 gives 15:45.
            timeEditLateArrival.EditValue = new TimeValue().AddMinutes(495);
            timeEditEarlyDeparture.EditValue = new TimeValue().AddMinutes(945);
            // Ticking night hours runs checkNightHours_CheckedChanged, which enables the range
            // editors and recomputes the night overtime lookup state.
            checkMarkAsNightHours.Checked = true;
            // 22 * 60 = 22:00 and 6 * 60 = 06:00. The night range runs past midnight, so From is
            // later in the day than To.
            timeEditNightShiftFrom.EditValue = new TimeValue().AddMinutes(22 * 60);
            timeEditNightShiftTo.EditValue = new TimeValue().AddMinutes(6 * 60);
        }

        /// <summary>
        /// Set default values, meaning initial values for flexible work-time
        /// </summary>
        public void SetDefaultValuesForFlexibleWorkTime()
        {
            // The flexible defaults match the fixed defaults value for value, so a change to one
            // of these methods does not reach the others.
            checkSundayAndHoliday.Checked = true;
            // Same minute values as for fixed work time: 06:00, 07:00, 17:00, 08:15, 15:45, and
            // night 22:00 to 06:00.
            timeEditSundayAndHolidayFrom.EditValue = new TimeValue().AddMinutes(360);
            timeEditSundayAndHolidayTo.EditValue = new TimeValue().AddMinutes(360);
            timeEditEarlyStay.EditValue = new TimeValue().AddMinutes(420);
            timeEditLateStay.EditValue = new TimeValue().AddMinutes(1020);
            timeEditLateArrival.EditValue = new TimeValue().AddMinutes(495);
            timeEditEarlyDeparture.EditValue = new TimeValue().AddMinutes(945);
            checkMarkAsNightHours.Checked = true;
            timeEditNightShiftFrom.EditValue = new TimeValue().AddMinutes(22 * 60);
            timeEditNightShiftTo.EditValue = new TimeValue().AddMinutes(6 * 60);
        }

        /// <summary>
        /// Set default values, meaning initial values for shifts work-time
        /// </summary>
        public void SetDefaultValuesForShiftsWorkTime()
        {
            // Shifts mode repeats the same default values as the other two modes.
            checkSundayAndHoliday.Checked = true;
            // Same minute values as for fixed work time: 06:00, 07:00, 17:00, 08:15, 15:45, and
            // night 22:00 to 06:00.
            timeEditSundayAndHolidayFrom.EditValue = new TimeValue().AddMinutes(360);
            timeEditSundayAndHolidayTo.EditValue = new TimeValue().AddMinutes(360);
            timeEditEarlyStay.EditValue = new TimeValue().AddMinutes(420);
            timeEditLateStay.EditValue = new TimeValue().AddMinutes(1020);
            timeEditLateArrival.EditValue = new TimeValue().AddMinutes(495);
            timeEditEarlyDeparture.EditValue = new TimeValue().AddMinutes(945);
            checkMarkAsNightHours.Checked = true;
            timeEditNightShiftFrom.EditValue = new TimeValue().AddMinutes(22 * 60);
            timeEditNightShiftTo.EditValue = new TimeValue().AddMinutes(6 * 60);
            checkMarkAsNightHours.Checked = true;
            timeEditNightShiftFrom.EditValue = new TimeValue().AddMinutes(22 * 60);
            timeEditNightShiftTo.EditValue = new TimeValue().AddMinutes(6 * 60);
        }

        /// <summary>
        /// Fill controls from day type
        /// </summary>
        /// <param name="calendarDayType">calendar day type</param>
        public void FillControls(CalendarDayType calendarDayType)
        {
            // The checkboxes are set before their time editors, so the CheckedChanged handlers set
            // the enabled state first and the values are filled after.
            lueTypeOfOvertimeCalculation.EditValue = calendarDayType.OvertimeCalcType;
            // Example: IncludeEarlyStay false leaves timeEditEarlyStay disabled, yet it still
            // shows the loaded EarlyStayBeforeTime set below.
            checkIncludeEarlyStay.Checked = calendarDayType.IncludeEarlyStay;
            checkIncludeLateStay.Checked = calendarDayType.IncludeLateStay;
            checkMarkAsLateArrival.Checked = calendarDayType.MarkAsLateArrival;
            checkMarkAsEarlyDeparture.Checked = calendarDayType.MarkAsEarlyDeparture;

            // A null time on the entity clears the editor. Otherwise the value is shown as a
            // TimeSpan.
            if (calendarDayType.EarlyStayBeforeTime == null) 
                timeEditEarlyStay.EditValue = null;
            else
                timeEditEarlyStay.EditValue = calendarDayType.EarlyStayBeforeTime.ToTimeSpan();

            // The null check keeps ToTimeSpan from being called on a missing value; each of the
            // four times is handled the same way.
            if (calendarDayType.LateStayUntilTime == null) 
                timeEditLateStay.EditValue = null;
            else 
                timeEditLateStay.EditValue = calendarDayType.LateStayUntilTime.ToTimeSpan();
            
            if (calendarDayType.LateArrivalAfterTime == null) 
                timeEditLateArrival.EditValue = null;
            else 
                timeEditLateArrival.EditValue = calendarDayType.LateArrivalAfterTime.ToTimeSpan();
            
            if (calendarDayType.EarlyDepartureBeforeTime == null) 
                timeEditEarlyDeparture.EditValue = null;
            else 
                timeEditEarlyDeparture.EditValue = calendarDayType.EarlyDepartureBeforeTime.ToTimeSpan();

            // Loaded whether or not itemMarkAsNotDoneWorkNorm is visible.
            checkMarkAsNotDoneWorkNorm.Checked = calendarDayType.MarkNotDoneWorkNorm;
            // Runs checkNightHours_CheckedChanged before the range and lookups are filled, so the
            // night view is computed first with the previous lookup values and again once they are
            // set.
            checkMarkAsNightHours.Checked = calendarDayType.MarkAsNightHours;

            // When the entity has no night range, the night editors keep whatever values they held
            // before.
            if (calendarDayType.NightHoursRange != null) 
            {
                // From and To are checked separately, so a range with one end missing clears only
                // that editor.
                if (calendarDayType.NightHoursRange.From == null)
                    timeEditNightShiftFrom.EditValue = null;
                else 
                    timeEditNightShiftFrom.EditValue = calendarDayType.NightHoursRange.From.ToTimeSpan();
                
                if (calendarDayType.NightHoursRange.To == null) 
                    timeEditNightShiftTo.EditValue = null;
                else 
                    timeEditNightShiftTo.EditValue = calendarDayType.NightHoursRange.To.ToTimeSpan();
            }

            // Runs CheckSundayAndHoliday_CheckedChanged, the handler attached in
            // InitializeEventHandlers, whenever the loaded flag differs from the current state.
            checkSundayAndHoliday.Checked = calendarDayType.MarkAsSundayAndHoliday;
            // SundayAndHolidayRange and its From and To are dereferenced without a null check, so
            // the entity must always carry them.
            timeEditSundayAndHolidayFrom.EditValue = calendarDayType.SundayAndHolidayRange.From.ToTimeSpan();
            timeEditSundayAndHolidayTo.EditValue = calendarDayType.SundayAndHolidayRange.To.ToTimeSpan();

            // Setting the lookups fires their change handlers. The acceptable flags are set
            // afterwards, and their own handlers recompute the visibility once more.
            lueTypeOfOvertimeCalculation.EditValue = calendarDayType.OvertimeCalcType;
            // Raises lueNightHoursOvertime_EditValueChanged; this recompute uses the acceptable
            // box state left over from before until that box is set two steps later.
            lueNightHoursOvertime.EditValue = calendarDayType.NightHoursAttendanceTypeID;
            // No handler is attached to this lookup, so its value is set without any visibility
            // change.
            lueNightHoursRejected.EditValue = calendarDayType.NightHoursRejectedAttendanceTypeID;
            // If the loaded flag differs from the box, its handler recomputes the night view with
            // the lookups already loaded; if equal, no event fires and the view from the lookup
            // step stands.
            checkNightHoursAcceptable.Checked = calendarDayType.NightHoursIsAcceptable;

            // Raises lueDailyExceedanceOvertime_EditValueChanged, which shows or hides the
            // dependent items before the acceptable flag below is applied.
            lueDailyExceedanceOvertime.EditValue = calendarDayType.DailyExceedanceAttendanceTypeID;
            lueDailyExceedanceRejected.EditValue = calendarDayType.DailyExceedanceRejectedAttendanceTypeID;
            // Triggers a last daily exceedance recompute only when the loaded flag differs from
            // the box's current state.
            checkDailyExceedanceIsAcceptable.Checked = calendarDayType.DailyExceedanceIsAcceptable;
            // This checkbox has no handler; the visibility of its item follows only the daily
            // exceedance lookup.
            checkDailyExceedanceDoesNotVerifyPreviousDay.Checked = calendarDayType.DailyExceedanceDoesNotVerifyPreviousDay;
        }

        /// <summary>
        /// Final method for clean up resources
        /// </summary>
        /// <param name="disposing">flag</param>
        protected override void Dispose(Boolean disposing)
        {
            // Standard designer disposal of the component container, followed by the base control.
            if (disposing && (components != null))
            {
                // The component container is disposed only on the managed path, when disposing is
                // true.
                components.Dispose();
            }
            // Called on both paths so the base control releases its own resources.
            base.Dispose(disposing);
        }

		#endregion

		#region Properties

		/// <summary>
		/// Whether early stay are to be included
		/// </summary>
		public Boolean IncludeEarlyStay
        {
            // Reads the live checkbox each time; nothing is cached, so the result reflects the
            // control at that moment.
            get { return checkIncludeEarlyStay.Checked; }
        }

        /// <summary>
        /// Time until which missed stays before are to be included
        /// </summary>
        public TimeValue EarlyStayBeforeTime
        {
            // Only the time of day is kept. The date part of the editor value is dropped.
            get { return TimeValue.FromTimeSpan(timeEditEarlyStay.Time.TimeOfDay); }
        }

        /// <summary>
        /// Whether late stay are to be included
        /// </summary>
        public Boolean IncludeLateStay
        {
            get { return checkIncludeLateStay.Checked; }
        }

        /// <summary>
        /// Time from which missed stays are to be included
        /// </summary>
        public TimeValue LateStayUntilTime
        {
            // Example: an editor holding 17:00 on any date gives TimeOfDay 17:00:00, which
            // TimeValue.FromTimeSpan turns into the returned value.
            get { return TimeValue.FromTimeSpan(timeEditLateStay.Time.TimeOfDay); }
        }

        /// <summary>
        /// Whether to count late arrivals
        /// </summary>
        public Boolean MarkAsLateArrival
        {
            get { return checkMarkAsLateArrival.Checked; }
        }

        /// <summary>
        /// Time after which arrivals are late
        /// </summary>
        public TimeValue LateArrivalAfterTime
        {
            // Returns the time whether or not MarkAsLateArrival is true.
            get { return TimeValue.FromTimeSpan(timeEditLateArrival.Time.TimeOfDay); }
        }

        /// <summary>
        /// Whether to count early departures
        /// </summary>
        public Boolean MarkAsEarlyDeparture
        {
            get { return checkMarkAsEarlyDeparture.Checked; }
        }

        /// <summary>
        /// Time before which a departure is early
        /// </summary>
        public TimeValue EarlyDepartureBeforeTime
        {
            // Like the other time properties, a disabled editor still supplies its value.
            get { return TimeValue.FromTimeSpan(timeEditEarlyDeparture.Time.TimeOfDay); }
        }

        /// <summary>
        /// Whether to mark a not done work norm
        /// </summary>
        public Boolean MarkNotDoneWorkNorm
        {
            get { return checkMarkAsNotDoneWorkNorm.Checked; }
        } 

        /// <summary>
        /// Whether to count if its a Sunday or Holiday
        /// </summary>
        public Boolean MarkAsSundayAndHoliday
        {
            // Independent of SundayAndHolidayRange, which is built whether this flag is true or
            // false.
            get { return checkSundayAndHoliday.Checked; }
        }

        /// <summary>
        /// Sunday and holiday range
        /// </summary>
        public TimeRange SundayAndHolidayRange
        {
            get
            {
                // The range is rebuilt from the editors on every read, so each call returns a new
                // TimeRange.
                TimeValue from = TimeValue.FromTimeSpan(timeEditSundayAndHolidayFrom.Time.TimeOfDay);
                // With the defaults, both ends are 06:00, giving a range whose From equals its To.
                TimeValue to = TimeValue.FromTimeSpan(timeEditSundayAndHolidayTo.Time.TimeOfDay);
                return new TimeRange() { From = from, To = to };
            }
        }

        /// <summary>
        /// identifier of the Type of Overtime calc
        /// </summary>
        public Int32? OvertimeCalcType
        {
            // Converted: the items hold Int32 values, FillControls puts the day type's byte.
            get { return ConversionHelper.AsNullableIntValue(lueTypeOfOvertimeCalculation.EditValue); }
        }

        /// <summary>
        /// Whether to count night hours
        /// </summary>
        public Boolean MarkAsNightHours
        {
            get { return checkMarkAsNightHours.Checked; }
        }

        /// <summary>
        /// Night hours time range
        /// </summary>
        public TimeRange NightHoursRange
        {
            get 
            {
                // The range is taken as entered, with no ordering between From and To. The
                // defaults give From 22:00 and To 06:00.
                TimeValue from = TimeValue.FromTimeSpan(timeEditNightShiftFrom.Time.TimeOfDay);
                TimeValue to = TimeValue.FromTimeSpan(timeEditNightShiftTo.Time.TimeOfDay);
                return new TimeRange() { From = from, To = to };
            }
        }

        /// <summary>
        /// EditValue holds the ID of the selected OvertimeType, the ValueMember set in the
        /// designer.
        /// </summary>
        public Int32? NightHoursOvertime
        {
            // These lookups store their ID member as the value, so the value is converted here
            // rather than cast directly.
            get { return ConversionHelper.AsNullableIntValue(lueNightHoursOvertime.EditValue); }
        }

        /// <summary>
        /// Reads lueNightHoursRejected, whose ID comes from a RangeAttendanceType item supplied by
        /// FillNightHoursRejectedAttendanceTypes.
        /// </summary>
        public Int32? NightHoursRejectedAttendanceTypeId
        {
            get { return ConversionHelper.AsNullableIntValue(lueNightHoursRejected.EditValue); }
        }

        public Boolean NightHoursIsAcceptable
        {
            // Returns the box state even while itemNightHoursAcceptable is hidden.
            get { return checkNightHoursAcceptable.Checked; }
        }
        
        /// <summary>
        /// Reads the same lookup that FillControls loads from DailyExceedanceAttendanceTypeID.
        /// </summary>
        public Int32? DailyExceedanceOvertime
        {
            get { return ConversionHelper.AsNullableIntValue(lueDailyExceedanceOvertime.EditValue); }
        }

        /// <summary>
        /// Reads the lookup that FillControls loads from DailyExceedanceRejectedAttendanceTypeID.
        /// </summary>
        public Int32? DailyExceedanceRejectedAttendanceTypeId
        {
            get { return ConversionHelper.AsNullableIntValue(lueDailyExceedanceRejected.EditValue); }
        }

        public Boolean DailyExceedanceIsAcceptable
        {
            // Returns the box state even while its item is hidden, including in flexible mode.
            get { return checkDailyExceedanceIsAcceptable.Checked; }
        }
        
        public Boolean DailyExceedanceDoesNotVerifyPreviousDay
        {
            // Read back whether or not itemDailyExceedanceDoesNotVerifyPreviousDay is visible.
            get { return checkDailyExceedanceDoesNotVerifyPreviousDay.Checked; }
        }

		#endregion

		#region Literals

		/// <summary>
		/// The layout text and the customization form text are always set to the same caption.
		/// </summary>
		public String LabelIncludeEarlyStay { set { itemCheckIncludeEarlyStay.Text = itemCheckIncludeEarlyStay.CustomizationFormText = value; } }
        public String LabelIncludeLateStay { set { itemCheckIncludeLateStay.Text = itemCheckIncludeLateStay.CustomizationFormText = value; } }
        public String LabelMarkAsLateArrival { set { itemMarkAsLateArrival.Text = itemMarkAsLateArrival.CustomizationFormText = value; } }
        public String LabelMarkAsEarlyDeparture { set { itemMarkAsEarlyDeparture.Text = itemMarkAsEarlyDeparture.CustomizationFormText = value; } }
        /// <summary>
        /// Writes to the layout item, not the checkbox, whose own Caption is empty in the designer.
        /// </summary>
        public String LabelMarkNotDoneWorkNorm { set { itemMarkAsNotDoneWorkNorm.Text = itemMarkAsNotDoneWorkNorm.CustomizationFormText = value; } }

        /// <summary>
        /// itemNightHours hosts checkMarkAsNightHours, so this caption labels the night row, with
        /// the range editors beside it in text-hidden items.
        /// </summary>
        public String LabelNightHoursRange { set { itemNightHours.Text = itemNightHours.CustomizationFormText = value; } }
        public String LabelNightHoursOvertime { set { itemNightHoursOvertime.Text = itemNightHoursOvertime.CustomizationFormText = value; } }
        /// <summary>
        /// NullText is what the lookup shows while its EditValue is null.
        /// </summary>
        public String NightHoursOvertimeNullText { set { lueNightHoursOvertime.Properties.NullText = value; } }
        public String LabelNightHoursRejected { set { itemNightHoursRejected.Text = itemNightHoursRejected.CustomizationFormText = value; } }
        public String NightHoursRejectedNullText { set { lueNightHoursRejected.Properties.NullText = value; } }
        /// <summary>
        /// Sets the checkbox caption directly, because itemNightHoursAcceptable has its text
        /// hidden.
        /// </summary>
        public String LabelNightHoursIsAcceptable { set { checkNightHoursAcceptable.Text = value; } }

        public String LabelDailyExceedanceOvertime { set { itemDailyExceedanceOvertime.Text = itemDailyExceedanceOvertime.CustomizationFormText = value; } }
        public String LabelDailyExceedanceRejected { set { itemDailyExceedanceRejected.Text = itemDailyExceedanceRejected.CustomizationFormText = value; } }
        public String DailyExceedanceOvertimeNullText { set { lueDailyExceedanceOvertime.Properties.NullText = value; } }
        public String DailyExceedanceRejectedNullText { set { lueDailyExceedanceRejected.Properties.NullText = value; } }
        /// <summary>
        /// Also sets the checkbox caption, because this item hides its own layout text.
        /// </summary>
        public String LabelDailyExceedanceIsAcceptable { set { itemDailyExceedanceIsAcceptable.CustomizationFormText = itemDailyExceedanceIsAcceptable.Text = checkDailyExceedanceIsAcceptable.Text = value; } }
        public String LabelDailyExceedanceDoesNotVerifyPreviousDay { set { itemDailyExceedanceDoesNotVerifyPreviousDay.Text = itemDailyExceedanceDoesNotVerifyPreviousDay.CustomizationFormText = value; } }


        /// <summary>
        /// Labels the row holding checkSundayAndHoliday; the two Sunday and holiday time editors
        /// sit in items with hidden text.
        /// </summary>
        public String LabelSunAndHolidayBeginHour { set { itemSundayAndHoliday.Text = itemSundayAndHoliday.CustomizationFormText = value; } }


		public String LabelTypeOfOvertimeCalculation { set { itemTypeOfOvertimeCalculation.Text = itemTypeOfOvertimeCalculation.CustomizationFormText = value; } }
        /// <summary>
        /// Text shown in the calculation type editor while no type is selected.
        /// </summary>
        public String FixedOvertimesNullValueText { set { lueTypeOfOvertimeCalculation.Properties.NullText = value; } }
        /// <summary>
        /// Buttons[1] is the Delete button, since the designer adds Combo first and Delete second
        /// on each of these editors.
        /// </summary>
        public String ClearButtonText
        {
            // Each editor's Properties is treated as RepositoryItemButtonEdit, the base type that
            // exposes the Buttons collection the designer filled.
            set
            {
                (lueTypeOfOvertimeCalculation.Properties as RepositoryItemButtonEdit).Buttons[1].Caption = value;
                (lueNightHoursOvertime.Properties as RepositoryItemButtonEdit).Buttons[1].Caption = value;
                (lueDailyExceedanceOvertime.Properties as RepositoryItemButtonEdit).Buttons[1].Caption = value;
                (lueDailyExceedanceRejected.Properties as RepositoryItemButtonEdit).Buttons[1].Caption = value;
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarDayTypeTabAdvancedSettingsControl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkIncludeLateStay = new DevExpress.XtraEditors.CheckEdit();
            this.timeEditLateStay = new DevExpress.XtraEditors.TimeEdit();
            this.checkMarkAsLateArrival = new DevExpress.XtraEditors.CheckEdit();
            this.timeEditLateArrival = new DevExpress.XtraEditors.TimeEdit();
            this.checkMarkAsEarlyDeparture = new DevExpress.XtraEditors.CheckEdit();
            this.timeEditEarlyDeparture = new DevExpress.XtraEditors.TimeEdit();
            this.checkIncludeEarlyStay = new DevExpress.XtraEditors.CheckEdit();
            this.timeEditEarlyStay = new DevExpress.XtraEditors.TimeEdit();
            this.checkMarkAsNotDoneWorkNorm = new DevExpress.XtraEditors.CheckEdit();
            this.lueTypeOfOvertimeCalculation = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lueNightHoursOvertime = new DevExpress.XtraEditors.LookUpEdit();
            this.lueDailyExceedanceOvertime = new DevExpress.XtraEditors.LookUpEdit();
            this.timeEditSundayAndHolidayTo = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditNightShiftTo = new DevExpress.XtraEditors.TimeEdit();
            this.checkSundayAndHoliday = new DevExpress.XtraEditors.CheckEdit();
            this.timeEditSundayAndHolidayFrom = new DevExpress.XtraEditors.TimeEdit();
            this.checkMarkAsNightHours = new DevExpress.XtraEditors.CheckEdit();
            this.timeEditNightShiftFrom = new DevExpress.XtraEditors.TimeEdit();
            this.lueDailyExceedanceRejected = new DevExpress.XtraEditors.LookUpEdit();
            this.checkDailyExceedanceIsAcceptable = new DevExpress.XtraEditors.CheckEdit();
            this.checkNightHoursAcceptable = new DevExpress.XtraEditors.CheckEdit();
            this.lueNightHoursRejected = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCheckIncludeLateStay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMarkAsLateArrival = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMarkAsEarlyDeparture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCheckIncludeEarlyStay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMarkAsNotDoneWorkNorm = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTypeOfOvertimeCalculation = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemNightHoursOvertime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDailyExceedanceOvertime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSundayAndHoliday = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemNightHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemtimeEdittimeEditSunAndHolidayBeginHour = new DevExpress.XtraLayout.LayoutControlItem();
            this.timeNightHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDailyExceedanceRejected = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDailyExceedanceIsAcceptable = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemNightHoursAcceptable = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemNightHoursRejected = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkDailyExceedanceDoesNotVerifyPreviousDay = new DevExpress.XtraEditors.CheckEdit();
            this.itemDailyExceedanceDoesNotVerifyPreviousDay = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeLateStay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditLateStay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMarkAsLateArrival.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditLateArrival.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMarkAsEarlyDeparture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditEarlyDeparture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeEarlyStay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditEarlyStay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMarkAsNotDoneWorkNorm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTypeOfOvertimeCalculation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueNightHoursOvertime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDailyExceedanceOvertime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditSundayAndHolidayTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditNightShiftTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSundayAndHoliday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditSundayAndHolidayFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMarkAsNightHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditNightShiftFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDailyExceedanceRejected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDailyExceedanceIsAcceptable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNightHoursAcceptable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueNightHoursRejected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckIncludeLateStay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMarkAsLateArrival)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMarkAsEarlyDeparture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckIncludeEarlyStay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMarkAsNotDoneWorkNorm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTypeOfOvertimeCalculation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNightHoursOvertime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDailyExceedanceOvertime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSundayAndHoliday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNightHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemtimeEdittimeEditSunAndHolidayBeginHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeNightHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDailyExceedanceRejected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDailyExceedanceIsAcceptable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNightHoursAcceptable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNightHoursRejected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDailyExceedanceDoesNotVerifyPreviousDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDailyExceedanceDoesNotVerifyPreviousDay)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.checkDailyExceedanceDoesNotVerifyPreviousDay);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.checkIncludeLateStay);
            this.layoutControl1.Controls.Add(this.timeEditLateStay);
            this.layoutControl1.Controls.Add(this.checkMarkAsLateArrival);
            this.layoutControl1.Controls.Add(this.timeEditLateArrival);
            this.layoutControl1.Controls.Add(this.checkMarkAsEarlyDeparture);
            this.layoutControl1.Controls.Add(this.timeEditEarlyDeparture);
            this.layoutControl1.Controls.Add(this.checkIncludeEarlyStay);
            this.layoutControl1.Controls.Add(this.timeEditEarlyStay);
            this.layoutControl1.Controls.Add(this.checkMarkAsNotDoneWorkNorm);
            this.layoutControl1.Controls.Add(this.lueTypeOfOvertimeCalculation);
            this.layoutControl1.Controls.Add(this.lueNightHoursOvertime);
            this.layoutControl1.Controls.Add(this.lueDailyExceedanceOvertime);
            this.layoutControl1.Controls.Add(this.timeEditSundayAndHolidayTo);
            this.layoutControl1.Controls.Add(this.timeEditNightShiftTo);
            this.layoutControl1.Controls.Add(this.checkSundayAndHoliday);
            this.layoutControl1.Controls.Add(this.timeEditSundayAndHolidayFrom);
            this.layoutControl1.Controls.Add(this.checkMarkAsNightHours);
            this.layoutControl1.Controls.Add(this.timeEditNightShiftFrom);
            this.layoutControl1.Controls.Add(this.lueDailyExceedanceRejected);
            this.layoutControl1.Controls.Add(this.checkDailyExceedanceIsAcceptable);
            this.layoutControl1.Controls.Add(this.checkNightHoursAcceptable);
            this.layoutControl1.Controls.Add(this.lueNightHoursRejected);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(582, 381);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(490, 173);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(4, 13);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 60;
            this.labelControl2.Text = "-";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.Location = new System.Drawing.Point(490, 145);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(4, 13);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 59;
            this.labelControl1.Text = "-";
            // 
            // checkIncludeLateStay
            // 
            this.checkIncludeLateStay.AutoSizeInLayoutControl = true;
            this.checkIncludeLateStay.Location = new System.Drawing.Point(474, 32);
            this.checkIncludeLateStay.Name = "checkIncludeLateStay";
            this.checkIncludeLateStay.Properties.AutoWidth = true;
            this.checkIncludeLateStay.Properties.Caption = "";
            this.checkIncludeLateStay.Size = new System.Drawing.Size(20, 20);
            this.checkIncludeLateStay.StyleController = this.layoutControl1;
            this.checkIncludeLateStay.TabIndex = 23;
            this.checkIncludeLateStay.Tag = "IncludeLateStay";
            this.checkIncludeLateStay.CheckedChanged += new System.EventHandler(this.CheckIncludeLateStayCheckedChanged);
            // 
            // timeEditLateStay
            // 
            this.timeEditLateStay.EditValue = new System.DateTime(2014, 2, 19, 0, 0, 0, 0);
            this.timeEditLateStay.Enabled = false;
            this.timeEditLateStay.Location = new System.Drawing.Point(502, 32);
            this.timeEditLateStay.Name = "timeEditLateStay";
            this.timeEditLateStay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditLateStay.Properties.Appearance.Options.UseFont = true;
            this.timeEditLateStay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditLateStay.Properties.EditValueChangedDelay = 5000;
            this.timeEditLateStay.Properties.Mask.EditMask = "t";
            this.timeEditLateStay.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditLateStay.Size = new System.Drawing.Size(76, 20);
            this.timeEditLateStay.StyleController = this.layoutControl1;
            this.timeEditLateStay.TabIndex = 24;
            this.timeEditLateStay.Tag = "LateStay";
            // 
            // checkMarkAsLateArrival
            // 
            this.checkMarkAsLateArrival.AutoSizeInLayoutControl = true;
            this.checkMarkAsLateArrival.Location = new System.Drawing.Point(474, 60);
            this.checkMarkAsLateArrival.Name = "checkMarkAsLateArrival";
            this.checkMarkAsLateArrival.Properties.AutoWidth = true;
            this.checkMarkAsLateArrival.Properties.Caption = "";
            this.checkMarkAsLateArrival.Size = new System.Drawing.Size(20, 20);
            this.checkMarkAsLateArrival.StyleController = this.layoutControl1;
            this.checkMarkAsLateArrival.TabIndex = 25;
            this.checkMarkAsLateArrival.Tag = "MarkAsLateArrival";
            this.checkMarkAsLateArrival.CheckedChanged += new System.EventHandler(this.CheckMarkAsLateArrivalCheckedChanged);
            // 
            // timeEditLateArrival
            // 
            this.timeEditLateArrival.EditValue = new System.DateTime(2014, 2, 19, 0, 0, 0, 0);
            this.timeEditLateArrival.Enabled = false;
            this.timeEditLateArrival.Location = new System.Drawing.Point(502, 60);
            this.timeEditLateArrival.Name = "timeEditLateArrival";
            this.timeEditLateArrival.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditLateArrival.Properties.Appearance.Options.UseFont = true;
            this.timeEditLateArrival.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditLateArrival.Properties.EditValueChangedDelay = 5000;
            this.timeEditLateArrival.Properties.Mask.EditMask = "t";
            this.timeEditLateArrival.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditLateArrival.Size = new System.Drawing.Size(76, 20);
            this.timeEditLateArrival.StyleController = this.layoutControl1;
            this.timeEditLateArrival.TabIndex = 26;
            this.timeEditLateArrival.Tag = "LateArrival";
            // 
            // checkMarkAsEarlyDeparture
            // 
            this.checkMarkAsEarlyDeparture.AutoSizeInLayoutControl = true;
            this.checkMarkAsEarlyDeparture.Location = new System.Drawing.Point(474, 88);
            this.checkMarkAsEarlyDeparture.Name = "checkMarkAsEarlyDeparture";
            this.checkMarkAsEarlyDeparture.Properties.AutoWidth = true;
            this.checkMarkAsEarlyDeparture.Properties.Caption = "";
            this.checkMarkAsEarlyDeparture.Size = new System.Drawing.Size(20, 20);
            this.checkMarkAsEarlyDeparture.StyleController = this.layoutControl1;
            this.checkMarkAsEarlyDeparture.TabIndex = 27;
            this.checkMarkAsEarlyDeparture.CheckedChanged += new System.EventHandler(this.CheckMarkAsEarlyDepartureCheckedChanged);
            // 
            // timeEditEarlyDeparture
            // 
            this.timeEditEarlyDeparture.EditValue = new System.DateTime(2014, 2, 19, 0, 0, 0, 0);
            this.timeEditEarlyDeparture.Enabled = false;
            this.timeEditEarlyDeparture.Location = new System.Drawing.Point(502, 88);
            this.timeEditEarlyDeparture.Name = "timeEditEarlyDeparture";
            this.timeEditEarlyDeparture.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditEarlyDeparture.Properties.Appearance.Options.UseFont = true;
            this.timeEditEarlyDeparture.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditEarlyDeparture.Properties.EditValueChangedDelay = 5000;
            this.timeEditEarlyDeparture.Properties.Mask.EditMask = "t";
            this.timeEditEarlyDeparture.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditEarlyDeparture.Size = new System.Drawing.Size(76, 20);
            this.timeEditEarlyDeparture.StyleController = this.layoutControl1;
            this.timeEditEarlyDeparture.TabIndex = 28;
            this.timeEditEarlyDeparture.Tag = "EarlyDeparture";
            // 
            // checkIncludeEarlyStay
            // 
            this.checkIncludeEarlyStay.AutoSizeInLayoutControl = true;
            this.checkIncludeEarlyStay.Location = new System.Drawing.Point(474, 4);
            this.checkIncludeEarlyStay.Name = "checkIncludeEarlyStay";
            this.checkIncludeEarlyStay.Properties.AutoWidth = true;
            this.checkIncludeEarlyStay.Properties.Caption = "";
            this.checkIncludeEarlyStay.Size = new System.Drawing.Size(20, 20);
            this.checkIncludeEarlyStay.StyleController = this.layoutControl1;
            this.checkIncludeEarlyStay.TabIndex = 22;
            this.checkIncludeEarlyStay.Tag = "MarkAsEarlyStay";
            this.checkIncludeEarlyStay.CheckedChanged += new System.EventHandler(this.CheckIncludeEarlyStayCheckedChanged);
            // 
            // timeEditEarlyStay
            // 
            this.timeEditEarlyStay.EditValue = new System.DateTime(2014, 2, 19, 0, 0, 0, 0);
            this.timeEditEarlyStay.Enabled = false;
            this.timeEditEarlyStay.Location = new System.Drawing.Point(502, 4);
            this.timeEditEarlyStay.Name = "timeEditEarlyStay";
            this.timeEditEarlyStay.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditEarlyStay.Properties.Appearance.Options.UseFont = true;
            this.timeEditEarlyStay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditEarlyStay.Properties.EditValueChangedDelay = 5000;
            this.timeEditEarlyStay.Properties.Mask.EditMask = "t";
            this.timeEditEarlyStay.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditEarlyStay.Size = new System.Drawing.Size(76, 20);
            this.timeEditEarlyStay.StyleController = this.layoutControl1;
            this.timeEditEarlyStay.TabIndex = 21;
            this.timeEditEarlyStay.Tag = "EarlyStay";
            // 
            // checkMarkAsNotDoneWorkNorm
            // 
            this.checkMarkAsNotDoneWorkNorm.AutoSizeInLayoutControl = true;
            this.checkMarkAsNotDoneWorkNorm.Location = new System.Drawing.Point(474, 116);
            this.checkMarkAsNotDoneWorkNorm.Name = "checkMarkAsNotDoneWorkNorm";
            this.checkMarkAsNotDoneWorkNorm.Properties.AutoWidth = true;
            this.checkMarkAsNotDoneWorkNorm.Properties.Caption = "";
            this.checkMarkAsNotDoneWorkNorm.Size = new System.Drawing.Size(20, 20);
            this.checkMarkAsNotDoneWorkNorm.StyleController = this.layoutControl1;
            this.checkMarkAsNotDoneWorkNorm.TabIndex = 27;
            // 
            // lueTypeOfOvertimeCalculation
            // 
            this.lueTypeOfOvertimeCalculation.Location = new System.Drawing.Point(244, 344);
            this.lueTypeOfOvertimeCalculation.Name = "lueTypeOfOvertimeCalculation";
            this.lueTypeOfOvertimeCalculation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueTypeOfOvertimeCalculation.Properties.NullText = "[EditValue is null]";
            this.lueTypeOfOvertimeCalculation.Properties.PopupSizeable = true;
            this.lueTypeOfOvertimeCalculation.Size = new System.Drawing.Size(334, 20);
            this.lueTypeOfOvertimeCalculation.StyleController = this.layoutControl1;
            this.lueTypeOfOvertimeCalculation.TabIndex = 51;
            this.lueTypeOfOvertimeCalculation.Tag = "TypeOfOvertimeCalculation";
            this.lueTypeOfOvertimeCalculation.SelectedValueChanged += new System.EventHandler(this.lueTypeOfOvertimeCalculation_SelectedValueChanged);
            this.lueTypeOfOvertimeCalculation.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueTypeOfOvertimeCalculation_ButtonClick);
            // 
            // lueNightHoursOvertime
            // 
            this.lueNightHoursOvertime.Location = new System.Drawing.Point(244, 200);
            this.lueNightHoursOvertime.Name = "lueNightHoursOvertime";
            this.lueNightHoursOvertime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueNightHoursOvertime.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "CodeAndName")});
            this.lueNightHoursOvertime.Properties.DisplayMember = "CodeAndName";
            this.lueNightHoursOvertime.Properties.ShowHeader = false;
            this.lueNightHoursOvertime.Properties.ValueMember = "ID";
            this.lueNightHoursOvertime.Size = new System.Drawing.Size(235, 20);
            this.lueNightHoursOvertime.StyleController = this.layoutControl1;
            this.lueNightHoursOvertime.TabIndex = 52;
            this.lueNightHoursOvertime.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueNightHoursOvertime_ButtonClick);
            this.lueNightHoursOvertime.EditValueChanged += new System.EventHandler(this.lueNightHoursOvertime_EditValueChanged);
            // 
            // lueDailyExceedanceOvertime
            // 
            this.lueDailyExceedanceOvertime.Location = new System.Drawing.Point(244, 260);
            this.lueDailyExceedanceOvertime.Name = "lueDailyExceedanceOvertime";
            this.lueDailyExceedanceOvertime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lueDailyExceedanceOvertime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueDailyExceedanceOvertime.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "CodeAndName")});
            this.lueDailyExceedanceOvertime.Properties.DisplayMember = "CodeAndName";
            this.lueDailyExceedanceOvertime.Properties.ShowHeader = false;
            this.lueDailyExceedanceOvertime.Properties.ValueMember = "ID";
            this.lueDailyExceedanceOvertime.Size = new System.Drawing.Size(235, 20);
            this.lueDailyExceedanceOvertime.StyleController = this.layoutControl1;
            this.lueDailyExceedanceOvertime.TabIndex = 58;
            this.lueDailyExceedanceOvertime.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueDailyExceedanceOvertime_ButtonClick);
            this.lueDailyExceedanceOvertime.EditValueChanged += new System.EventHandler(this.lueDailyExceedanceOvertime_EditValueChanged);
            // 
            // timeEditSundayAndHolidayTo
            // 
            this.timeEditSundayAndHolidayTo.EditValue = new System.DateTime(2020, 5, 19, 0, 0, 0, 0);
            this.timeEditSundayAndHolidayTo.Location = new System.Drawing.Point(502, 144);
            this.timeEditSundayAndHolidayTo.Name = "timeEditSundayAndHolidayTo";
            this.timeEditSundayAndHolidayTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditSundayAndHolidayTo.Properties.EditValueChangedDelay = 5000;
            this.timeEditSundayAndHolidayTo.Properties.Mask.EditMask = "t";
            this.timeEditSundayAndHolidayTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditSundayAndHolidayTo.Size = new System.Drawing.Size(76, 20);
            this.timeEditSundayAndHolidayTo.StyleController = this.layoutControl1;
            this.timeEditSundayAndHolidayTo.TabIndex = 54;
            // 
            // timeEditNightShiftTo
            // 
            this.timeEditNightShiftTo.EditValue = new System.DateTime(2014, 2, 19, 0, 0, 0, 0);
            this.timeEditNightShiftTo.Enabled = false;
            this.timeEditNightShiftTo.Location = new System.Drawing.Point(502, 172);
            this.timeEditNightShiftTo.Name = "timeEditNightShiftTo";
            this.timeEditNightShiftTo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditNightShiftTo.Properties.Appearance.Options.UseFont = true;
            this.timeEditNightShiftTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditNightShiftTo.Properties.EditValueChangedDelay = 5000;
            this.timeEditNightShiftTo.Properties.Mask.EditMask = "t";
            this.timeEditNightShiftTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditNightShiftTo.Size = new System.Drawing.Size(76, 20);
            this.timeEditNightShiftTo.StyleController = this.layoutControl1;
            this.timeEditNightShiftTo.TabIndex = 34;
            this.timeEditNightShiftTo.Tag = "EditNightShiftTo";
            // 
            // checkSundayAndHoliday
            // 
            this.checkSundayAndHoliday.AutoSizeInLayoutControl = true;
            this.checkSundayAndHoliday.Location = new System.Drawing.Point(378, 144);
            this.checkSundayAndHoliday.Name = "checkSundayAndHoliday";
            this.checkSundayAndHoliday.Properties.AutoWidth = true;
            this.checkSundayAndHoliday.Properties.Caption = "";
            this.checkSundayAndHoliday.Size = new System.Drawing.Size(20, 20);
            this.checkSundayAndHoliday.StyleController = this.layoutControl1;
            this.checkSundayAndHoliday.TabIndex = 28;
            // 
            // timeEditSundayAndHolidayFrom
            // 
            this.timeEditSundayAndHolidayFrom.EditValue = new System.DateTime(2014, 2, 19, 0, 0, 0, 0);
            this.timeEditSundayAndHolidayFrom.Location = new System.Drawing.Point(406, 144);
            this.timeEditSundayAndHolidayFrom.MaximumSize = new System.Drawing.Size(76, 20);
            this.timeEditSundayAndHolidayFrom.MinimumSize = new System.Drawing.Size(76, 20);
            this.timeEditSundayAndHolidayFrom.Name = "timeEditSundayAndHolidayFrom";
            this.timeEditSundayAndHolidayFrom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditSundayAndHolidayFrom.Properties.Appearance.Options.UseFont = true;
            this.timeEditSundayAndHolidayFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditSundayAndHolidayFrom.Properties.EditValueChangedDelay = 5000;
            this.timeEditSundayAndHolidayFrom.Properties.Mask.EditMask = "t";
            this.timeEditSundayAndHolidayFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditSundayAndHolidayFrom.Size = new System.Drawing.Size(76, 20);
            this.timeEditSundayAndHolidayFrom.StyleController = this.layoutControl1;
            this.timeEditSundayAndHolidayFrom.TabIndex = 32;
            this.timeEditSundayAndHolidayFrom.Tag = "SunAndHolidayBeginHour";
            // 
            // checkMarkAsNightHours
            // 
            this.checkMarkAsNightHours.AutoSizeInLayoutControl = true;
            this.checkMarkAsNightHours.Location = new System.Drawing.Point(378, 172);
            this.checkMarkAsNightHours.Name = "checkMarkAsNightHours";
            this.checkMarkAsNightHours.Properties.AutoWidth = true;
            this.checkMarkAsNightHours.Properties.Caption = "";
            this.checkMarkAsNightHours.Size = new System.Drawing.Size(20, 20);
            this.checkMarkAsNightHours.StyleController = this.layoutControl1;
            this.checkMarkAsNightHours.TabIndex = 28;
            this.checkMarkAsNightHours.CheckedChanged += new System.EventHandler(this.checkNightHours_CheckedChanged);
            // 
            // timeEditNightShiftFrom
            // 
            this.timeEditNightShiftFrom.EditValue = new System.DateTime(2014, 2, 19, 0, 0, 0, 0);
            this.timeEditNightShiftFrom.Enabled = false;
            this.timeEditNightShiftFrom.Location = new System.Drawing.Point(406, 172);
            this.timeEditNightShiftFrom.Name = "timeEditNightShiftFrom";
            this.timeEditNightShiftFrom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditNightShiftFrom.Properties.Appearance.Options.UseFont = true;
            this.timeEditNightShiftFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditNightShiftFrom.Properties.EditValueChangedDelay = 5000;
            this.timeEditNightShiftFrom.Properties.Mask.EditMask = "t";
            this.timeEditNightShiftFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditNightShiftFrom.Size = new System.Drawing.Size(76, 20);
            this.timeEditNightShiftFrom.StyleController = this.layoutControl1;
            this.timeEditNightShiftFrom.TabIndex = 33;
            this.timeEditNightShiftFrom.Tag = "EditNightShiftFrom";
            // 
            // lueDailyExceedanceRejected
            // 
            this.lueDailyExceedanceRejected.Location = new System.Drawing.Point(244, 316);
            this.lueDailyExceedanceRejected.Name = "lueDailyExceedanceRejected";
            this.lueDailyExceedanceRejected.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lueDailyExceedanceRejected.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueDailyExceedanceRejected.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "CodeAndName")});
            this.lueDailyExceedanceRejected.Properties.DisplayMember = "CodeAndName";
            this.lueDailyExceedanceRejected.Properties.ShowHeader = false;
            this.lueDailyExceedanceRejected.Properties.ValueMember = "ID";
            this.lueDailyExceedanceRejected.Size = new System.Drawing.Size(334, 20);
            this.lueDailyExceedanceRejected.StyleController = this.layoutControl1;
            this.lueDailyExceedanceRejected.TabIndex = 58;
            this.lueDailyExceedanceRejected.Tag = "DailyExceedanceRejected";
            this.lueDailyExceedanceRejected.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueDailyExceedanceRejected_ButtonClick);
            // 
            // checkDailyExceedanceIsAcceptable
            // 
            this.checkDailyExceedanceIsAcceptable.AutoSizeInLayoutControl = true;
            this.checkDailyExceedanceIsAcceptable.Location = new System.Drawing.Point(490, 260);
            this.checkDailyExceedanceIsAcceptable.Name = "checkDailyExceedanceIsAcceptable";
            this.checkDailyExceedanceIsAcceptable.Properties.AutoWidth = true;
            this.checkDailyExceedanceIsAcceptable.Properties.Caption = "Is Acceptable";
            this.checkDailyExceedanceIsAcceptable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkDailyExceedanceIsAcceptable.Size = new System.Drawing.Size(88, 20);
            this.checkDailyExceedanceIsAcceptable.StyleController = this.layoutControl1;
            this.checkDailyExceedanceIsAcceptable.TabIndex = 28;
            this.checkDailyExceedanceIsAcceptable.CheckedChanged += new System.EventHandler(this.checkDailyExceedanceIsAcceptable_CheckedChanged);
            // 
            // checkNightHoursAcceptable
            // 
            this.checkNightHoursAcceptable.AutoSizeInLayoutControl = true;
            this.checkNightHoursAcceptable.Location = new System.Drawing.Point(489, 201);
            this.checkNightHoursAcceptable.Name = "checkNightHoursAcceptable";
            this.checkNightHoursAcceptable.Properties.AutoWidth = true;
            this.checkNightHoursAcceptable.Properties.Caption = "Is Acceptable";
            this.checkNightHoursAcceptable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkNightHoursAcceptable.Size = new System.Drawing.Size(88, 20);
            this.checkNightHoursAcceptable.StyleController = this.layoutControl1;
            this.checkNightHoursAcceptable.TabIndex = 28;
            this.checkNightHoursAcceptable.CheckedChanged += new System.EventHandler(this.checkNightHoursIsAcceptable_CheckedChanged);
            // 
            // lueNightHoursRejected
            // 
            this.lueNightHoursRejected.Location = new System.Drawing.Point(245, 231);
            this.lueNightHoursRejected.Name = "lueNightHoursRejected";
            this.lueNightHoursRejected.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lueNightHoursRejected.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueNightHoursRejected.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "CodeAndName")});
            this.lueNightHoursRejected.Properties.DisplayMember = "CodeAndName";
            this.lueNightHoursRejected.Properties.ShowHeader = false;
            this.lueNightHoursRejected.Properties.ValueMember = "ID";
            this.lueNightHoursRejected.Size = new System.Drawing.Size(332, 20);
            this.lueNightHoursRejected.StyleController = this.layoutControl1;
            this.lueNightHoursRejected.TabIndex = 58;
            this.lueNightHoursRejected.Tag = "NightHoursRejected";
            this.lueNightHoursRejected.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lueNightHoursRejected_ButtonClick);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCheckIncludeLateStay,
            this.layoutControlItem3,
            this.itemMarkAsLateArrival,
            this.layoutControlItem5,
            this.itemMarkAsEarlyDeparture,
            this.layoutControlItem7,
            this.itemCheckIncludeEarlyStay,
            this.layoutControlItem1,
            this.itemMarkAsNotDoneWorkNorm,
            this.itemTypeOfOvertimeCalculation,
            this.itemNightHoursOvertime,
            this.itemDailyExceedanceOvertime,
            this.layoutControlItem17,
            this.itemSundayAndHoliday,
            this.layoutControlItem18,
            this.itemNightHours,
            this.layoutControlItem2,
            this.itemtimeEdittimeEditSunAndHolidayBeginHour,
            this.timeNightHours,
            this.layoutControlItem4,
            this.itemDailyExceedanceRejected,
            this.itemDailyExceedanceIsAcceptable,
            this.itemNightHoursAcceptable,
            this.itemNightHoursRejected,
            this.itemDailyExceedanceDoesNotVerifyPreviousDay});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(582, 381);
            this.Root.TextVisible = false;
            // 
            // itemCheckIncludeLateStay
            // 
            this.itemCheckIncludeLateStay.Control = this.checkIncludeLateStay;
            this.itemCheckIncludeLateStay.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemCheckIncludeLateStay.CustomizationFormText = "itemCheckIncludeLateStay";
            this.itemCheckIncludeLateStay.Location = new System.Drawing.Point(0, 28);
            this.itemCheckIncludeLateStay.Name = "itemCheckIncludeLateStay";
            this.itemCheckIncludeLateStay.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCheckIncludeLateStay.Size = new System.Drawing.Size(498, 28);
            this.itemCheckIncludeLateStay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemCheckIncludeLateStay.TextSize = new System.Drawing.Size(230, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.timeEditLateStay;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(498, 28);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Size = new System.Drawing.Size(84, 28);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // itemMarkAsLateArrival
            // 
            this.itemMarkAsLateArrival.Control = this.checkMarkAsLateArrival;
            this.itemMarkAsLateArrival.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemMarkAsLateArrival.CustomizationFormText = "itemMarkAsLateArrival";
            this.itemMarkAsLateArrival.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("itemMarkAsLateArrival.ImageOptions.Image")));
            this.itemMarkAsLateArrival.Location = new System.Drawing.Point(0, 56);
            this.itemMarkAsLateArrival.Name = "itemMarkAsLateArrival";
            this.itemMarkAsLateArrival.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMarkAsLateArrival.Size = new System.Drawing.Size(498, 28);
            this.itemMarkAsLateArrival.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemMarkAsLateArrival.TextSize = new System.Drawing.Size(230, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.timeEditLateArrival;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(498, 56);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(84, 28);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // itemMarkAsEarlyDeparture
            // 
            this.itemMarkAsEarlyDeparture.Control = this.checkMarkAsEarlyDeparture;
            this.itemMarkAsEarlyDeparture.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemMarkAsEarlyDeparture.CustomizationFormText = "itemMarkAsEarlyDeparture";
            this.itemMarkAsEarlyDeparture.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("itemMarkAsEarlyDeparture.ImageOptions.Image")));
            this.itemMarkAsEarlyDeparture.Location = new System.Drawing.Point(0, 84);
            this.itemMarkAsEarlyDeparture.Name = "itemMarkAsEarlyDeparture";
            this.itemMarkAsEarlyDeparture.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMarkAsEarlyDeparture.Size = new System.Drawing.Size(498, 28);
            this.itemMarkAsEarlyDeparture.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemMarkAsEarlyDeparture.TextSize = new System.Drawing.Size(230, 16);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.timeEditEarlyDeparture;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(498, 84);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem7.Size = new System.Drawing.Size(84, 56);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // itemCheckIncludeEarlyStay
            // 
            this.itemCheckIncludeEarlyStay.Control = this.checkIncludeEarlyStay;
            this.itemCheckIncludeEarlyStay.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemCheckIncludeEarlyStay.CustomizationFormText = "itemCheckIncludeEarlyStay";
            this.itemCheckIncludeEarlyStay.Location = new System.Drawing.Point(0, 0);
            this.itemCheckIncludeEarlyStay.Name = "itemCheckIncludeEarlyStay";
            this.itemCheckIncludeEarlyStay.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCheckIncludeEarlyStay.Size = new System.Drawing.Size(498, 28);
            this.itemCheckIncludeEarlyStay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemCheckIncludeEarlyStay.TextSize = new System.Drawing.Size(230, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.timeEditEarlyStay;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(498, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(84, 28);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // itemMarkAsNotDoneWorkNorm
            // 
            this.itemMarkAsNotDoneWorkNorm.Control = this.checkMarkAsNotDoneWorkNorm;
            this.itemMarkAsNotDoneWorkNorm.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemMarkAsNotDoneWorkNorm.CustomizationFormText = "itemMarkAsEarlyDeparture";
            this.itemMarkAsNotDoneWorkNorm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("itemMarkAsNotDoneWorkNorm.ImageOptions.Image")));
            this.itemMarkAsNotDoneWorkNorm.Location = new System.Drawing.Point(0, 112);
            this.itemMarkAsNotDoneWorkNorm.Name = "itemMarkAsNotDoneWorkNorm";
            this.itemMarkAsNotDoneWorkNorm.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMarkAsNotDoneWorkNorm.Size = new System.Drawing.Size(498, 28);
            this.itemMarkAsNotDoneWorkNorm.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemMarkAsNotDoneWorkNorm.TextSize = new System.Drawing.Size(230, 16);
            // 
            // itemTypeOfOvertimeCalculation
            // 
            this.itemTypeOfOvertimeCalculation.Control = this.lueTypeOfOvertimeCalculation;
            this.itemTypeOfOvertimeCalculation.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemTypeOfOvertimeCalculation.CustomizationFormText = "itemTypeOfOvertimeCalculation";
            this.itemTypeOfOvertimeCalculation.Location = new System.Drawing.Point(0, 340);
            this.itemTypeOfOvertimeCalculation.Name = "itemTypeOfOvertimeCalculation";
            this.itemTypeOfOvertimeCalculation.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTypeOfOvertimeCalculation.Size = new System.Drawing.Size(582, 41);
            this.itemTypeOfOvertimeCalculation.TextSize = new System.Drawing.Size(230, 13);
            // 
            // itemNightHoursOvertime
            // 
            this.itemNightHoursOvertime.Control = this.lueNightHoursOvertime;
            this.itemNightHoursOvertime.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemNightHoursOvertime.CustomizationFormText = "itemNightHoursOvertime";
            this.itemNightHoursOvertime.Location = new System.Drawing.Point(0, 196);
            this.itemNightHoursOvertime.Name = "itemNightHoursOvertime";
            this.itemNightHoursOvertime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNightHoursOvertime.Size = new System.Drawing.Size(483, 30);
            this.itemNightHoursOvertime.TextSize = new System.Drawing.Size(230, 13);
            // 
            // itemDailyExceedanceOvertime
            // 
            this.itemDailyExceedanceOvertime.Control = this.lueDailyExceedanceOvertime;
            this.itemDailyExceedanceOvertime.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemDailyExceedanceOvertime.CustomizationFormText = "itemDailyExceedanceOvertime";
            this.itemDailyExceedanceOvertime.Location = new System.Drawing.Point(0, 256);
            this.itemDailyExceedanceOvertime.Name = "itemDailyExceedanceOvertime";
            this.itemDailyExceedanceOvertime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDailyExceedanceOvertime.Size = new System.Drawing.Size(483, 28);
            this.itemDailyExceedanceOvertime.TextSize = new System.Drawing.Size(230, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.timeEditNightShiftTo;
            this.layoutControlItem17.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem17.CustomizationFormText = " - ";
            this.layoutControlItem17.Location = new System.Drawing.Point(498, 168);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem17.Size = new System.Drawing.Size(84, 28);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = " - ";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            // 
            // itemSundayAndHoliday
            // 
            this.itemSundayAndHoliday.Control = this.checkSundayAndHoliday;
            this.itemSundayAndHoliday.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemSundayAndHoliday.CustomizationFormText = "itemNightHoursx";
            this.itemSundayAndHoliday.Location = new System.Drawing.Point(0, 140);
            this.itemSundayAndHoliday.Name = "itemSundayAndHoliday";
            this.itemSundayAndHoliday.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSundayAndHoliday.Size = new System.Drawing.Size(402, 28);
            this.itemSundayAndHoliday.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemSundayAndHoliday.Text = "itemSunDayAndHoliday";
            this.itemSundayAndHoliday.TextSize = new System.Drawing.Size(230, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.timeEditSundayAndHolidayTo;
            this.layoutControlItem18.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(498, 140);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(84, 28);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem18.Size = new System.Drawing.Size(84, 28);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // itemNightHours
            // 
            this.itemNightHours.Control = this.checkMarkAsNightHours;
            this.itemNightHours.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemNightHours.CustomizationFormText = "itemNightHoursx";
            this.itemNightHours.Location = new System.Drawing.Point(0, 168);
            this.itemNightHours.Name = "itemNightHours";
            this.itemNightHours.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNightHours.Size = new System.Drawing.Size(402, 28);
            this.itemNightHours.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemNightHours.TextSize = new System.Drawing.Size(230, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(486, 140);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 5, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(12, 28);
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // itemtimeEdittimeEditSunAndHolidayBeginHour
            // 
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.Control = this.timeEditSundayAndHolidayFrom;
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.CustomizationFormText = "itemtimeEdittimeEditSunAndHolidayBeginHour";
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.Location = new System.Drawing.Point(402, 140);
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.MaxSize = new System.Drawing.Size(84, 28);
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.MinSize = new System.Drawing.Size(84, 28);
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.Name = "itemtimeEdittimeEditSunAndHolidayBeginHour";
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.Size = new System.Drawing.Size(84, 28);
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.TextSize = new System.Drawing.Size(0, 0);
            this.itemtimeEdittimeEditSunAndHolidayBeginHour.TextVisible = false;
            // 
            // timeNightHours
            // 
            this.timeNightHours.Control = this.timeEditNightShiftFrom;
            this.timeNightHours.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.timeNightHours.CustomizationFormText = "timeNightHours";
            this.timeNightHours.Location = new System.Drawing.Point(402, 168);
            this.timeNightHours.MaxSize = new System.Drawing.Size(84, 28);
            this.timeNightHours.MinSize = new System.Drawing.Size(84, 28);
            this.timeNightHours.Name = "timeNightHours";
            this.timeNightHours.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.timeNightHours.Size = new System.Drawing.Size(84, 28);
            this.timeNightHours.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.timeNightHours.TextSize = new System.Drawing.Size(0, 0);
            this.timeNightHours.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControl2;
            this.layoutControlItem4.Location = new System.Drawing.Point(486, 168);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 5, 2);
            this.layoutControlItem4.Size = new System.Drawing.Size(12, 28);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // itemDailyExceedanceRejected
            // 
            this.itemDailyExceedanceRejected.Control = this.lueDailyExceedanceRejected;
            this.itemDailyExceedanceRejected.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemDailyExceedanceRejected.CustomizationFormText = "itemDailyExceedanceOvertime";
            this.itemDailyExceedanceRejected.Location = new System.Drawing.Point(0, 312);
            this.itemDailyExceedanceRejected.Name = "itemDailyExceedanceRejected";
            this.itemDailyExceedanceRejected.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDailyExceedanceRejected.Size = new System.Drawing.Size(582, 28);
            this.itemDailyExceedanceRejected.TextSize = new System.Drawing.Size(230, 13);
            // 
            // itemDailyExceedanceIsAcceptable
            // 
            this.itemDailyExceedanceIsAcceptable.Control = this.checkDailyExceedanceIsAcceptable;
            this.itemDailyExceedanceIsAcceptable.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemDailyExceedanceIsAcceptable.CustomizationFormText = "itemNightHoursx";
            this.itemDailyExceedanceIsAcceptable.Location = new System.Drawing.Point(483, 256);
            this.itemDailyExceedanceIsAcceptable.Name = "itemDailyExceedanceIsAcceptable";
            this.itemDailyExceedanceIsAcceptable.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDailyExceedanceIsAcceptable.Size = new System.Drawing.Size(99, 28);
            this.itemDailyExceedanceIsAcceptable.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemDailyExceedanceIsAcceptable.TextSize = new System.Drawing.Size(0, 0);
            this.itemDailyExceedanceIsAcceptable.TextVisible = false;
            // 
            // itemNightHoursAcceptable
            // 
            this.itemNightHoursAcceptable.Control = this.checkNightHoursAcceptable;
            this.itemNightHoursAcceptable.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemNightHoursAcceptable.CustomizationFormText = "itemNightHoursx";
            this.itemNightHoursAcceptable.Location = new System.Drawing.Point(483, 196);
            this.itemNightHoursAcceptable.Name = "itemNightHoursAcceptable";
            this.itemNightHoursAcceptable.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemNightHoursAcceptable.Size = new System.Drawing.Size(99, 30);
            this.itemNightHoursAcceptable.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemNightHoursAcceptable.Text = "itemDailyExceedanceIsAcceptable";
            this.itemNightHoursAcceptable.TextSize = new System.Drawing.Size(0, 0);
            this.itemNightHoursAcceptable.TextVisible = false;
            // 
            // itemNightHoursRejected
            // 
            this.itemNightHoursRejected.Control = this.lueNightHoursRejected;
            this.itemNightHoursRejected.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemNightHoursRejected.CustomizationFormText = "itemNightHoursRejected";
            this.itemNightHoursRejected.Location = new System.Drawing.Point(0, 226);
            this.itemNightHoursRejected.Name = "itemNightHoursRejected";
            this.itemNightHoursRejected.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemNightHoursRejected.Size = new System.Drawing.Size(582, 30);
            this.itemNightHoursRejected.TextSize = new System.Drawing.Size(230, 13);
            // 
            // checkDailyExceedanceDoesNotVerifyPreviousDay
            // 
            this.checkDailyExceedanceDoesNotVerifyPreviousDay.AutoSizeInLayoutControl = true;
            this.checkDailyExceedanceDoesNotVerifyPreviousDay.Location = new System.Drawing.Point(244, 288);
            this.checkDailyExceedanceDoesNotVerifyPreviousDay.Name = "checkDailyExceedanceDoesNotVerifyPreviousDay";
            this.checkDailyExceedanceDoesNotVerifyPreviousDay.Properties.Caption = "";
            this.checkDailyExceedanceDoesNotVerifyPreviousDay.Size = new System.Drawing.Size(20, 20);
            this.checkDailyExceedanceDoesNotVerifyPreviousDay.StyleController = this.layoutControl1;
            this.checkDailyExceedanceDoesNotVerifyPreviousDay.TabIndex = 61;
            // 
            // itemDailyExceedanceDoesNotVerifyPreviousDay
            // 
            this.itemDailyExceedanceDoesNotVerifyPreviousDay.Control = this.checkDailyExceedanceDoesNotVerifyPreviousDay;
            this.itemDailyExceedanceDoesNotVerifyPreviousDay.Location = new System.Drawing.Point(0, 284);
            this.itemDailyExceedanceDoesNotVerifyPreviousDay.Name = "itemDailyExceedanceDoesNotVerifyPreviousDay";
            this.itemDailyExceedanceDoesNotVerifyPreviousDay.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDailyExceedanceDoesNotVerifyPreviousDay.Size = new System.Drawing.Size(582, 28);
            this.itemDailyExceedanceDoesNotVerifyPreviousDay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemDailyExceedanceDoesNotVerifyPreviousDay.TextSize = new System.Drawing.Size(230, 13);
            // 
            // CalendarDayTypeTabAdvancedSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "CalendarDayTypeTabAdvancedSettingsControl";
            this.Size = new System.Drawing.Size(582, 381);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeLateStay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditLateStay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMarkAsLateArrival.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditLateArrival.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMarkAsEarlyDeparture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditEarlyDeparture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeEarlyStay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditEarlyStay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMarkAsNotDoneWorkNorm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTypeOfOvertimeCalculation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueNightHoursOvertime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDailyExceedanceOvertime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditSundayAndHolidayTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditNightShiftTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSundayAndHoliday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditSundayAndHolidayFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMarkAsNightHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditNightShiftFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDailyExceedanceRejected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDailyExceedanceIsAcceptable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNightHoursAcceptable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueNightHoursRejected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckIncludeLateStay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMarkAsLateArrival)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMarkAsEarlyDeparture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCheckIncludeEarlyStay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMarkAsNotDoneWorkNorm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTypeOfOvertimeCalculation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNightHoursOvertime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDailyExceedanceOvertime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSundayAndHoliday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNightHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemtimeEdittimeEditSunAndHolidayBeginHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeNightHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDailyExceedanceRejected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDailyExceedanceIsAcceptable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNightHoursAcceptable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNightHoursRejected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDailyExceedanceDoesNotVerifyPreviousDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDailyExceedanceDoesNotVerifyPreviousDay)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Hosts every editor; the layout items under Root decide where each editor sits and
        /// whether it is shown.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Top layout group; its Items list holds every layout item, including those hidden at
        /// runtime.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CheckEdit checkIncludeLateStay;
        /// <summary>
        /// Declared internal, so other classes in this assembly can reach the editor directly
        /// instead of going through LateStayUntilTime.
        /// </summary>
        internal DevExpress.XtraEditors.TimeEdit timeEditLateStay;
        private DevExpress.XtraEditors.CheckEdit checkMarkAsLateArrival;
        internal DevExpress.XtraEditors.TimeEdit timeEditLateArrival;
        private DevExpress.XtraEditors.CheckEdit checkMarkAsEarlyDeparture;
        internal DevExpress.XtraEditors.TimeEdit timeEditEarlyDeparture;
        private DevExpress.XtraEditors.CheckEdit checkIncludeEarlyStay;
        internal DevExpress.XtraEditors.TimeEdit timeEditEarlyStay;
        private DevExpress.XtraEditors.CheckEdit checkMarkAsNotDoneWorkNorm;
        private DevExpress.XtraLayout.LayoutControlItem itemCheckIncludeLateStay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem itemMarkAsLateArrival;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem itemMarkAsEarlyDeparture;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem itemCheckIncludeEarlyStay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemMarkAsNotDoneWorkNorm;
        /// <summary>
        /// An ImageComboBoxEdit despite the lue prefix; FillOvertimeCalcTypes adds items to it
        /// instead of binding a data source.
        /// </summary>
        internal DevExpress.XtraEditors.ImageComboBoxEdit lueTypeOfOvertimeCalculation;
        /// <summary>
        /// Bound by ID and CodeAndName to the list from FillNightHoursAttendanceTypes.
        /// </summary>
        internal DevExpress.XtraEditors.LookUpEdit lueNightHoursOvertime;
        internal DevExpress.XtraEditors.LookUpEdit lueDailyExceedanceOvertime;
        private DevExpress.XtraLayout.LayoutControlItem itemTypeOfOvertimeCalculation;
        private DevExpress.XtraLayout.LayoutControlItem itemNightHoursOvertime;
        private DevExpress.XtraLayout.LayoutControlItem itemDailyExceedanceOvertime;
        internal DevExpress.XtraEditors.TimeEdit timeEditSundayAndHolidayTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        internal DevExpress.XtraEditors.TimeEdit timeEditNightShiftTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        /// <summary>
        /// Internal like the time editors; changing Checked from outside still runs
        /// CheckSundayAndHoliday_CheckedChanged.
        /// </summary>
        internal DevExpress.XtraEditors.CheckEdit checkSundayAndHoliday;
        private DevExpress.XtraLayout.LayoutControlItem itemSundayAndHoliday;
        internal DevExpress.XtraEditors.CheckEdit checkMarkAsNightHours;
        private DevExpress.XtraLayout.LayoutControlItem itemNightHours;
        internal DevExpress.XtraEditors.TimeEdit timeEditNightShiftFrom;
        /// <summary>
        /// This layout item holds timeEditNightShiftFrom.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem timeNightHours;
        /// <summary>
        /// Shows the dash between the Sunday and holiday From and To editors.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Shows the dash between the night range From and To editors.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        internal DevExpress.XtraEditors.TimeEdit timeEditSundayAndHolidayFrom;
        /// <summary>
        /// Layout item for timeEditSundayAndHolidayFrom, with its text hidden.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem itemtimeEdittimeEditSunAndHolidayBeginHour;
        internal DevExpress.XtraEditors.LookUpEdit lueDailyExceedanceRejected;
        private DevExpress.XtraLayout.LayoutControlItem itemDailyExceedanceRejected;
        private DevExpress.XtraEditors.CheckEdit checkDailyExceedanceIsAcceptable;
        private DevExpress.XtraLayout.LayoutControlItem itemDailyExceedanceIsAcceptable;
        private DevExpress.XtraEditors.CheckEdit checkNightHoursAcceptable;
        private DevExpress.XtraLayout.LayoutControlItem itemNightHoursAcceptable;
        internal DevExpress.XtraEditors.LookUpEdit lueNightHoursRejected;
        private DevExpress.XtraLayout.LayoutControlItem itemNightHoursRejected;
        private DevExpress.XtraEditors.CheckEdit checkDailyExceedanceDoesNotVerifyPreviousDay;
        private DevExpress.XtraLayout.LayoutControlItem itemDailyExceedanceDoesNotVerifyPreviousDay;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
