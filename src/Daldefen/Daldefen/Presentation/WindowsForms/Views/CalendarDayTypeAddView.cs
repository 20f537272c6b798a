/*
 * Backs a Windows Forms add dialog for calendar day types: the designer part builds a general
 * group and four tabs, and this part wires their behaviour, fills lookups and exposes every
 * entered value as a read-only property. Five work-time sub-controls are created once per view,
 * and the CustomizeTo methods move the right ones into the work-time panel and seed default
 * values. Combo changes reach the assigned events handler through the On methods. Rounding
 * checkboxes and the move-entry/exit options share one routine that recomputes which options may
 * be enabled. Label setters receive display text from outside.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.CalendarDayType;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class CalendarDayTypeAddView: AddView, ICalendarDayTypeAddView
    {
        /// <summary>
        /// Each work-time sub-control lives for the whole view; the getters below read these
        /// instances whether or not they are currently in the panel, so hidden controls still
        /// supply values.
        /// </summary>
        private readonly CalendarDayTypeDefinitionBoundaryControl _dayDefBoundaryControl = new CalendarDayTypeDefinitionBoundaryControl();
        private readonly CalendarDayTypeFixedTimeControl _fixedTimeControl = new CalendarDayTypeFixedTimeControl();
        private readonly CalendarDayTypeFlexibleTimeControl _flexibleTimeControl = new CalendarDayTypeFlexibleTimeControl();
        private readonly CalendarDayTypeShiftsTimeControl _shiftsTimeControl = new CalendarDayTypeShiftsTimeControl();
        private readonly CalendarDayTypeContinuousTimeControl _continuousTimeControl = new CalendarDayTypeContinuousTimeControl();
        private int _parentHeight;
        /// <summary>
        /// Height handed to ParentHeight when the detail tabs are shown; larger than the 580 the
        /// designer gives ParentHeight, to make room for the tab group.
        /// </summary>
        private const int INITIAL_HEIGHT = 680;
        /// <summary>
        /// Height handed to ParentHeight when the tab group is hidden and only the general fields
        /// remain.
        /// </summary>
        private const int HEIGHT_WITHOUT_DETAILS = 300;

        /// <summary>
        /// InitializeComponent must run before InitializeEventHandlers, because the handlers
        /// subscribe to events of calendarDayTypeAdditionalSettingsControl1, which only exists once
        /// the designer code has created it.
        /// </summary>
        public CalendarDayTypeAddView()
        {
            InitializeComponent();
            InitializeEventHandlers();
        }

        /// <summary>
        /// Subscribes events the designer does not wire: the two move-entry/exit option changes on
        /// the additional settings control, the manual-shifts change on the shifts control, and the
        /// view's own Load.
        /// </summary>
        private void InitializeEventHandlers()
        {
            calendarDayTypeAdditionalSettingsControl1.OptionMoveFirstEntryCheckedChanged += OptionMoveFirstEntryCheckedChanged;
            calendarDayTypeAdditionalSettingsControl1.OptionMoveLastExitCheckedChanged += OptionMoveLastCheckedChanged;
           // _shiftsTimeControl is created in its field initializer, so it can be subscribed here
           // even though it is not yet placed in any panel.
           _shiftsTimeControl.OnManualShiftsValueChanged += OnManualShiftsValueChanged;
           Load += CalendarDayTypeAddView_Load;
        }

        /// <summary>
        /// Any change reported by the shifts control re-applies the preset shift times through
        /// AdjustManualShifts.
        /// </summary>
        private void OnManualShiftsValueChanged(object sender, EventArgs e)
        {
            AdjustManualShifts();
        }

        /// <summary>
        /// Writes preset start and definition-start times for the selected number of shifts, but
        /// only in manual-shift mode. For ShiftNumber 3 it sets starts 06:00, 14:00, 22:00 and
        /// definition starts 02:00, 10:00, 18:00, each four hours before its shift. End times are
        /// never touched here.
        /// </summary>
        private void AdjustManualShifts()
        {
            // Outside manual mode the method returns at once, so times typed by the user are left
            // as they are.
            if (!_shiftsTimeControl.ManualShifts) return;
            // Only 2, 3 and 4 have presets; any other count, such as 0 after ClearControls or 1,
            // falls through every branch and changes nothing.
            if (_shiftsTimeControl.ShiftNumber == 2)
                AdjustViewToTwoManualShifts();
            else if (_shiftsTimeControl.ShiftNumber == 3)
                AdjustViewToThreeManualShifts();
            else if (_shiftsTimeControl.ShiftNumber == 4)
                AdjustViewToTFourManualShifts();
        }

        /// <summary>
        /// Two shifts twelve hours apart: 06:00 and 18:00, each with a definition start six hours
        /// earlier (00:00 and 12:00).
        /// </summary>
        private void AdjustViewToTwoManualShifts()
        {
            _shiftsTimeControl.FirstShiftStartTime = TimeValue.FromTime(6, 0);
            _shiftsTimeControl.FirstShiftDefinitionStart = TimeValue.FromTime(0, 0);
            _shiftsTimeControl.SecondShiftStartTime = TimeValue.FromTime(18, 0);
            _shiftsTimeControl.SecondShiftDefinitionStart = TimeValue.FromTime(12, 0);
        }

        /// <summary>
        /// Three eight-hour shifts at 06:00, 14:00 and 22:00, each defined from four hours before
        /// its start.
        /// </summary>
        private void AdjustViewToThreeManualShifts()
        {
            _shiftsTimeControl.FirstShiftStartTime = TimeValue.FromTime(6, 0);
            _shiftsTimeControl.FirstShiftDefinitionStart = TimeValue.FromTime(2, 0);
            _shiftsTimeControl.SecondShiftStartTime = TimeValue.FromTime(14, 0);
            _shiftsTimeControl.SecondShiftDefinitionStart = TimeValue.FromTime(10, 0);
            _shiftsTimeControl.ThirdShiftStartTime = TimeValue.FromTime(22, 0);
            _shiftsTimeControl.ThirdShiftDefinitionStart = TimeValue.FromTime(18, 0);
        }

        /// <summary>
        /// Four six-hour shifts at 06:00, 12:00, 18:00 and 00:00, each defined from three hours
        /// before its start.
        /// </summary>
        private void AdjustViewToTFourManualShifts()
        {
            _shiftsTimeControl.FirstShiftStartTime = TimeValue.FromTime(6, 0);
            _shiftsTimeControl.FirstShiftDefinitionStart = TimeValue.FromTime(3, 0);
            _shiftsTimeControl.SecondShiftStartTime = TimeValue.FromTime(12, 0);
            _shiftsTimeControl.SecondShiftDefinitionStart = TimeValue.FromTime(9, 0);
            _shiftsTimeControl.ThirdShiftStartTime = TimeValue.FromTime(18, 0);
            _shiftsTimeControl.ThirdShiftDefinitionStart = TimeValue.FromTime(15, 0);
            _shiftsTimeControl.FourthShiftStartTime = TimeValue.FromTime(0, 0);
            // The fourth shift starts at 00:00 but its definition starts at 21:00, so its
            // definition window begins before midnight and crosses it.
            _shiftsTimeControl.FourthShiftDefinitionStart = TimeValue.FromTime(21, 0);
        }

        /// <summary>
        /// Records the host's height when the view loads; Parent must already be set at that point,
        /// otherwise this line throws.
        /// </summary>
        private void CalendarDayTypeAddView_Load(object sender, EventArgs e)
        {
            _parentHeight = Parent.Height;
        }

        /// <summary>
        /// Forwards the day-type combo change to the events handler; FillCalendarDayTypes selecting
        /// index 0 also arrives here.
        /// </summary>
        private void CmbCalendarDayTypesSelectedIndexChanged(object sender, EventArgs e)
        {
            OnSelectedCalendarTypeChanged();
        }

        /// <summary>
        /// Forwards the work-time type change to the events handler, which can then call one of the
        /// CustomizeTo methods or the Show/Hide methods.
        /// </summary>
        private void CmbWorkTimeTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            OnSelectedWorkTimeTypeChanged();
        }

        /// <summary>
        /// All five checkbox and option handlers run the same routine, so enable states are
        /// recomputed from the current checked values no matter which box changed.
        /// </summary>
        private void CheckStartOfWorkCheckedChanged(object sender, EventArgs e)
        {
            AdjustViewDependingOnEnableEntryAndExit();
        }

        private void CheckEndOfWorkCheckedChanged(object sender, EventArgs e)
        {
            AdjustViewDependingOnEnableEntryAndExit();
        }

        private void CheckRoundCalcTimeCheckedChanged(object sender, EventArgs e)
        {
            AdjustViewDependingOnEnableEntryAndExit();
        }

        private void OptionMoveFirstEntryCheckedChanged(object sender, EventArgs e)
        {
           AdjustViewDependingOnEnableEntryAndExit();
        }

        private void OptionMoveLastCheckedChanged(object sender, EventArgs e)
        {
           AdjustViewDependingOnEnableEntryAndExit();
        }

        /// <summary>
        /// Keeps start/end rounding, calculated-time rounding and the move first entry/last exit
        /// options mutually exclusive. Calculated-time rounding is enabled only while neither start
        /// nor end rounding is checked. Start rounding needs both move-first-entry and
        /// calculated-time rounding unchecked, and end rounding likewise needs move-last-exit
        /// unchecked. Example: checking "Start of work" disables calculated-time rounding and the
        /// move-first-entry checkbox, and enables the count-every combo and arrival-limit spin.
        /// Disabling a box never unchecks it.
        /// </summary>
        private void AdjustViewDependingOnEnableEntryAndExit()
        {
            // This reads only Checked values, never Enabled ones, so the order of these three
            // assignments does not change the result.
            checkRoundCalcTime.Enabled = !checkStartOfWork.Checked && !checkEndOfWork.Checked;
            checkStartOfWork.Enabled = !calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryChecked && !checkRoundCalcTime.Checked;
            checkEndOfWork.Enabled = !calendarDayTypeAdditionalSettingsControl1.MoveLastExitChecked && !checkRoundCalcTime.Checked;
            
            // The option checkboxes inside the additional settings control are gated by the
            // matching rounding checkbox, which completes the exclusion in both directions.
            calendarDayTypeAdditionalSettingsControl1.EnableCheckboxMoveFirstEntry(!checkStartOfWork.Checked);
            calendarDayTypeAdditionalSettingsControl1.EnableCheckboxMoveLastExit(!checkEndOfWork.Checked);
            
            // Each parameter pair follows its checkbox's Checked state, not its Enabled state. The
            // designer starts all six editors disabled, which matches the unchecked default.
            EnableParametersStartOfWorkRounding(checkStartOfWork.Checked);
            EnableParametersEndOfWorkRounding(checkEndOfWork.Checked);
            EnableParametersCalcTimeRounding(checkRoundCalcTime.Checked);
        }

        /// <summary>
        /// Enables or disables the count-every combo and the arrival-after-start spin together.
        /// </summary>
        private void EnableParametersStartOfWorkRounding(bool enable)
        {
            cmbCountStartEvery.Enabled = enable;
            spinArrivalAfterStartLimit.Enabled = enable;
        }

        /// <summary>
        /// Enables or disables the end count-every combo and the spin in the departure-before-end
        /// item together.
        /// </summary>
        private void EnableParametersEndOfWorkRounding(bool enable)
        {
            cmbCountEndEvery.Enabled = enable;
            spinArrivalBeforeEndLimit.Enabled = enable;
        }

        /// <summary>
        /// Enables or disables the calculated-time count-every combo and the margin spin together.
        /// </summary>
        private void EnableParametersCalcTimeRounding(bool enable)
        {
            cmbRoundCalcTimeCountStart.Enabled = enable;
            spinRoundCalcTimeMargin.Enabled = enable;
        }

        /// <summary>
        /// Commands with CommandCode 1 are dropped here, so the base class never receives their
        /// state changes; every other command goes to the base implementation. A null command
        /// throws when CommandCode is read.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Resets the general fields, the combos, the values of the work-time sub-controls, the
        /// advanced tab and the rounding settings. Setting the two rounding checkboxes to false
        /// raises CheckedChanged when their value changes, which reruns the enable logic and
        /// disables their parameter editors before those editors are nulled below. Sub-controls
        /// that are not in the panel are reset as well, since they are fields of this view.
        /// </summary>
        public override void ClearControls()
        {
            txtCode.Text = string.Empty;
            txtName.Text = string.Empty;
            colorEdit.EditValue = null;
            txtDescription.Text = string.Empty;
            cmbCalendarDayTypes.EditValue = null;
            cmbWorkTimeType.EditValue = null;
            // Clears the fixed-time window; WorkTimeFrom and WorkTimeTo read these values
            // directly.
            _fixedTimeControl.From = null;
            _fixedTimeControl.To = null;
            _flexibleTimeControl.DailyHoursLimit = null;
            // A shift count of 0 matches no preset in AdjustManualShifts, so shift times stay null
            // even if manual mode is later switched on without choosing a count.
            _shiftsTimeControl.ShiftNumber = 0;
            _shiftsTimeControl.ManualShifts = false;
            _shiftsTimeControl.FirstShiftStartTime = null;
            _shiftsTimeControl.FirstShiftEndTime = null;
            _shiftsTimeControl.SecondShiftStartTime = null;
            _shiftsTimeControl.SecondShiftEndTime = null;
            _shiftsTimeControl.ThirdShiftStartTime = null;
            _shiftsTimeControl.ThirdShiftEndTime = null;
            _shiftsTimeControl.FourthShiftStartTime = null;
            _shiftsTimeControl.FourthShiftEndTime = null;
            // Only the end offset of the boundary control is reset here; the begin offset keeps
            // whatever the last CustomizeTo method set.
            _dayDefBoundaryControl.DefFrom = null;
            _dayDefBoundaryControl.DefTo = null;
            _dayDefBoundaryControl.DefEndOffset = 0;
            cmbWorkTimeType.EditValue = null;
            // The advanced settings control clears its own editors; this view does not reach into
            // them here.
            calendarDayTypeTabAdvancedSettingsControl1.ClearControls();
            checkStartOfWork.Checked = false;
            checkEndOfWork.Checked = false;
            cmbCountStartEvery.EditValue = null;
            spinArrivalAfterStartLimit.EditValue = null;
            cmbCountEndEvery.EditValue = null;
            spinArrivalBeforeEndLimit.EditValue = null;
            cmbRoundCalcTimeCountStart.EditValue = null;
            spinRoundCalcTimeMargin.EditValue = null;
        }

        /// <summary>
        /// Puts the caret in the code field when the view becomes active, since the code comes
        /// first in the general group.
        /// </summary>
        protected override void SetActiveControl()
        {
            ActiveControl = txtCode;
        }

        /// <summary>
        /// Hands the validation result to ShowErrors together with every editor that can receive an
        /// error, including editors exposed as public fields of the sub-controls. Only editors in
        /// this array are passed on, so a new validated input needs its editor added here.
        /// Sub-control editors are listed whether or not that control is currently in the panel.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult,new Control[]
                                         {
                                         txtCode, txtName, colorEdit, 
                                         calendarDayTypeTabAdvancedSettingsControl1.lueTypeOfOvertimeCalculation,
                                         calendarDayTypeTabAdvancedSettingsControl1.timeEditSundayAndHolidayFrom,
                                         calendarDayTypeTabAdvancedSettingsControl1.timeEditEarlyStay,
                                         calendarDayTypeTabAdvancedSettingsControl1.timeEditLateStay,
                                         calendarDayTypeTabAdvancedSettingsControl1.timeEditLateArrival,
                                         calendarDayTypeTabAdvancedSettingsControl1.timeEditEarlyDeparture,
                                         calendarDayTypeTabAdvancedSettingsControl1.timeEditNightShiftFrom,
                                         calendarDayTypeTabAdvancedSettingsControl1.timeEditNightShiftTo,
                                         calendarDayTypeTabAdvancedSettingsControl1.lueNightHoursRejected,
                                         calendarDayTypeTabAdvancedSettingsControl1.lueDailyExceedanceRejected,
                                         _dayDefBoundaryControl.timeEditDefFrom,
                                         _dayDefBoundaryControl.timeEditDefTo,
                                         _fixedTimeControl.timeEditFrom,
                                         _fixedTimeControl.timeEditTo,
                                         cmbCountStartEvery,spinArrivalAfterStartLimit,
                                         cmbCountEndEvery,spinArrivalBeforeEndLimit,
                                         cmbRoundCalcTimeCountStart,spinRoundCalcTimeMargin,
                                         _shiftsTimeControl.timeEditFirstShiftStartTime,                                             
                                         _shiftsTimeControl.timeEditFirstShiftEndTime,
                                         _shiftsTimeControl.timeEditSecondShiftStartTime,
                                         _shiftsTimeControl.timeEditSecondShiftEndTime,
                                         _shiftsTimeControl.timeEditThirdShiftStartTime,                                             
                                         _shiftsTimeControl.timeEditThirdShiftEndTime,
                                         _shiftsTimeControl.timeEditFourthShiftStartTime,                                             
                                         _shiftsTimeControl.timeEditFourthShiftEndTime, 
                                         _shiftsTimeControl.timeEditFirstShiftDefinitionStart,
                                         _shiftsTimeControl.timeEditSecondShiftDefinitionStart,
                                         _shiftsTimeControl.timeEditThirdShiftDefinitionStart,
                                         _shiftsTimeControl.timeEditFourthShiftDefinitionStart
                                         });
        }

        /// <summary>
        /// Runs the base per-control error display first, then converts the same result into
        /// content messages for the listed controls and shows them through ShowError, so both
        /// per-control and text output come from a single result.
        /// </summary>
        protected override void ShowErrors(ValidationResult validationResult, params Control[] controls)
        {
            base.ShowErrors(validationResult, controls);
            ShowError(ValidationResultHelper.ConvertToContentMessages(validationResult, controls));
        }

        /// <summary>
        /// The parent shrinks by the error label's height only while the label still has text. Text
        /// is emptied further down, so a second call in a row sees empty text and does not shrink
        /// the parent again. The check must stay before the text is cleared. A parentless view with
        /// text showing would throw on Parent.
        /// </summary>
        protected override void ClearErrors()
        {
            if (lblError.Text != string.Empty)
                Parent.Height -= lblError.Height;
            base.ClearErrors();
            errorProvider.ClearErrors();
            lblError.Text = string.Empty;
            lblError.Hide();
        }

        /// <summary>
        /// Retypes the base events handler to this view's events interface. The getter casts, so a
        /// handler that does not implement ICalendarDayTypeAddViewEvents throws
        /// InvalidCastException on read; a null handler reads as null.
        /// </summary>
        public new ICalendarDayTypeAddViewEvents EventsHandler
        {
            get => (ICalendarDayTypeAddViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Copies only the code, the name and the four move-first-entry/last-exit values from the
        /// entity; every other field keeps its current value. A null entity throws on the first
        /// line.
        /// </summary>
        public void SetDefaultValues(CalendarDayType calendarDayType)
        {
            txtCode.Text = calendarDayType.Code;
            txtName.Text = calendarDayType.Name;
            calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryMinutes = calendarDayType.MoveFirstEntryMinutes;
            calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryAttendanceTypeId = calendarDayType.MoveFirstEntryAttendanceTypeID;
            calendarDayTypeAdditionalSettingsControl1.MoveLastExitMinutes = calendarDayType.MoveLastExitMinutes;
            calendarDayTypeAdditionalSettingsControl1.MoveLastExitAttendanceTypeId = calendarDayType.MoveLastExitAttendanceTypeID;
        }
       
        /// <summary>
        /// Items are added with byte values, which matches CalendarDayType reading the selection
        /// back with AsByteValue. Selecting index 0 picks a default and raises SelectedIndexChanged
        /// when the index changes, which notifies the events handler.
        /// </summary>
        public void FillCalendarDayTypes(IList<ListItem> calendarDayTypes)
        {
            cmbCalendarDayTypes.AddItemsFromListItems(calendarDayTypes, typeof(byte), false);
            cmbCalendarDayTypes.SelectedIndex = 0;
        }

        /// <summary>
        /// Same pattern as the day-type combo: byte item values, first item selected.
        /// SetWorkTimeTypeAs also passes a byte, so it can select one of these items by value.
        /// </summary>
        public void FillWorkTimeTypes(IList<ListItem> workTimeTypes)
        {
            cmbWorkTimeType.AddItemsFromListItems(workTimeTypes, typeof(byte), false);
            cmbWorkTimeType.SelectedIndex = 0;
        }

        /// <summary>
        /// These Fill methods pass each lookup list straight to the sub-control that owns the
        /// matching editor; this view keeps no copy of the lists.
        /// </summary>
        public void FillOvertimeCalcTypes(IList<ListItem> overtimeCalcTypes)
        {
            calendarDayTypeTabAdvancedSettingsControl1.FillOvertimeCalcTypes(overtimeCalcTypes);
        }

        public void FillNightHoursAttendanceTypes(IList<OvertimeType> overtimeTypes)
        {
            calendarDayTypeTabAdvancedSettingsControl1.FillNightHoursAttendanceTypes(overtimeTypes);
        }

        public void FillNightHoursRejectedAttendanceTypes(IList<RangeAttendanceType> attendanceTypes)
        {
            calendarDayTypeTabAdvancedSettingsControl1.FillNightHoursRejectedAttendanceTypes(attendanceTypes);
        }

        public void FillDailyExceedanceAttendanceTypes(IList<OvertimeType> overtimeTypes)
        {
            calendarDayTypeTabAdvancedSettingsControl1.FillDailyExceedanceAttendanceTypes(overtimeTypes);
        }

        public void FillDailyExceedanceRejectedAttendanceTypes(IList<RangeAttendanceType> attendanceTypes)
        {
            calendarDayTypeTabAdvancedSettingsControl1.FillDailyExceedanceRejectedAttendanceTypes(attendanceTypes);
        }

        /// <summary>
        /// The move-entry/exit lookups belong to the additional settings control rather than the
        /// advanced one.
        /// </summary>
        public void FillMoveFirstEntryAttendanceTypes(IList<RangeAttendanceType> rangeAttendanceTypes)
        {
            calendarDayTypeAdditionalSettingsControl1.FillMoveFirstEntryAttendanceTypes(rangeAttendanceTypes);
        }

        public void FillMoveLastExitAttendanceTypes(IList<RangeAttendanceType> rangeAttendanceTypes)
        {
            calendarDayTypeAdditionalSettingsControl1.FillMoveLastExitAttendanceTypes(rangeAttendanceTypes);
        }
        
        /// <summary>
        /// Shows the tab group, grows the host to INITIAL_HEIGHT and makes every section visible
        /// again. This undoes earlier HideTab calls, so any section that must stay hidden has to be
        /// hidden again after ShowDetails.
        /// </summary>
        public void ShowDetails()
        {
            tabbedControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            ParentHeight = INITIAL_HEIGHT;
            ShowWorkTimeType();
            ShowCalendarDayTypeFixedTimeControl();
            ShowTabAdvancedSettings();
            ShowTabRounding();
            ShowTabAdditionalSettings();
        }

        /// <summary>
        /// Hides the whole tab group and shrinks the host. Per-tab visibility flags are left as
        /// they were; ShowDetails sets them all back to visible.
        /// </summary>
        public void HideDetails()
        {
            tabbedControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ParentHeight = HEIGHT_WITHOUT_DETAILS;
        }

        /// <summary>
        /// Hides the work-time combo's layout item and also disables the combo, so it cannot be
        /// changed while out of view.
        /// </summary>
        public void HideWorkTimeType()
        {
            itemWorkTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            cmbWorkTimeType.Enabled = false;
        }

        /// <summary>
        /// Hides the whole work-time panel, whichever sub-controls a CustomizeTo method last placed
        /// in it, not only the fixed-time one. The panel is disabled, made invisible and its layout
        /// item removed from view.
        /// </summary>
        public void HideCalendarDayTypeFixedTimeControl()
        {
            panelWorkTimeControl.Enabled = false;
            panelWorkTimeControl.Visible = false;
            layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void HideTabAdvancedSettings()
        {
            tabAdvancedSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void HideTabRounding()
        {
            tabRounding.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void HideTabAdditionalSettings()
        {
            tabAdditionalSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// The next four methods only switch options on or off inside the two settings controls;
        /// this view stores nothing about them.
        /// </summary>
        public void ShowMarkAsNotDoneWorkNorm()
        {
            calendarDayTypeTabAdvancedSettingsControl1.ShowMarkAsNotDoneWorkNorm();
        }

        public void ShowOptionCompleteTheNormOfDay()
        {
            calendarDayTypeAdditionalSettingsControl1.SetVisibleOptionCompleteTheNormOfDay(true);
        }

        public void HideOptionCompleteTheNormOfDay()
        {
            calendarDayTypeAdditionalSettingsControl1.SetVisibleOptionCompleteTheNormOfDay(false);
        }

        public void HideMarkAsNotDoneWorkNorm()
        {
            calendarDayTypeTabAdvancedSettingsControl1.HideMarkAsNotDoneWorkNorm();
        }

        /// <summary>
        /// Like the other single-tab Show methods, this changes only the tab's visibility and not
        /// the host height; ShowDetails is the method that resizes.
        /// </summary>
        public void ShowTabRounding()
        {
            tabRounding.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        public void ShowTabAdditionalSettings()
        {
            tabAdditionalSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Selects the work-time item whose value equals this byte. If that changes the selection,
        /// SelectedIndexChanged fires and the events handler is notified.
        /// </summary>
        public void SetWorkTimeTypeAs(byte workTimeType)
        {
            cmbWorkTimeType.EditValue = workTimeType;
        }

        public void ShowTabAdvancedSettings()
        {
            tabAdvancedSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Reverses HideWorkTimeType: the layout item is shown and the combo is enabled again.
        /// </summary>
        public void ShowWorkTimeType()
        {
            itemWorkTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            cmbWorkTimeType.Enabled = true;
        }

        /// <summary>
        /// Reverses HideCalendarDayTypeFixedTimeControl for the whole work-time panel.
        /// </summary>
        public void ShowCalendarDayTypeFixedTimeControl()
        {
            panelWorkTimeControl.Enabled = true;
            panelWorkTimeControl.Visible = true;
            layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Rebuilds the work-time panel with the day boundary control and the fixed-time control in
        /// a 70-pixel wrapper, then seeds defaults in minutes. The fixed window is 480–960 (8 h to
        /// 16 h), the day boundary 300–1140 (5 h to 19 h) with both offsets 0. The flexible limit
        /// is also set to 320 because WorkTimeDailyHoursLimit reads the flexible control for every
        /// non-continuous type. The sub-controls are customized before the explicit values below,
        /// so those values win.
        /// </summary>
        public void CustomizeToFixedWorkTime()
        {
            // Clear removes the old wrapper panels; adding a sub-control to a new wrapper moves it
            // out of any old one, which is why the same instances can be reused on every switch.
            panelWorkTimeControl.Controls.Clear();
            AddControlToPanelWorkTimeControl(_dayDefBoundaryControl);
            AddControlToPanelWorkTimeControl(_fixedTimeControl, 70);
            _flexibleTimeControl.DailyHoursLimit = new TimeValue().AddMinutes(320);
            _fixedTimeControl.From = new TimeValue().AddMinutes(480);
            _fixedTimeControl.To = new TimeValue().AddMinutes(960);
            _dayDefBoundaryControl.DefFrom = new TimeValue().AddMinutes(300);
            _dayDefBoundaryControl.DefTo = new TimeValue().AddMinutes(1140);
            _dayDefBoundaryControl.DefBeginOffset = 0;
            _dayDefBoundaryControl.DefEndOffset = 0;
            calendarDayTypeTabAdvancedSettingsControl1.CustomizeToFixedWorkTime();
            calendarDayTypeAdditionalSettingsControl1.CustomizeToFixedWorkTime();
            calendarDayTypeTabAdvancedSettingsControl1.checkSundayAndHoliday.Checked = true;
            // Minute defaults relative to the fixed window 480–960: early stay 420 is one hour
            // before the start, late stay 1020 one hour after the end, late arrival 495 is 15
            // minutes after the start, and early departure 945 is 15 minutes before the end.
            calendarDayTypeTabAdvancedSettingsControl1.timeEditSundayAndHolidayFrom.EditValue = new TimeValue().AddMinutes(360);
            calendarDayTypeTabAdvancedSettingsControl1.timeEditSundayAndHolidayTo.EditValue = new TimeValue().AddMinutes(360);
            calendarDayTypeTabAdvancedSettingsControl1.timeEditEarlyStay.EditValue = new TimeValue().AddMinutes(420);
            calendarDayTypeTabAdvancedSettingsControl1.timeEditLateStay.EditValue = new TimeValue().AddMinutes(1020);
            calendarDayTypeTabAdvancedSettingsControl1.timeEditLateArrival.EditValue = new TimeValue().AddMinutes(495);
            calendarDayTypeTabAdvancedSettingsControl1.timeEditEarlyDeparture.EditValue = new TimeValue().AddMinutes(945);
            calendarDayTypeTabAdvancedSettingsControl1.checkMarkAsNightHours.Checked = true;
            // The night range runs from 1320 (22 h) to 360 (6 h), so it crosses midnight; the
            // Sunday/holiday range uses 360 as both its start and its end.
            calendarDayTypeTabAdvancedSettingsControl1.timeEditNightShiftFrom.EditValue = new TimeValue().AddMinutes(1320);
            calendarDayTypeTabAdvancedSettingsControl1.timeEditNightShiftTo.EditValue = new TimeValue().AddMinutes(360);
            // Rounding defaults: count every 30 minutes with a 5-minute limit for start and end,
            // and a 30-minute count with a 15-minute margin for calculated time. The margin lies
            // inside the 1–60 range the designer gives the spin edits.
            cmbCountStartEvery.EditValue = 30;
            spinArrivalAfterStartLimit.EditValue = 5;
            cmbCountEndEvery.EditValue = 30;
            spinArrivalBeforeEndLimit.EditValue = 5; 
            cmbRoundCalcTimeCountStart.EditValue = 30;
            spinRoundCalcTimeMargin.EditValue = 15;
        }

        /// <summary>
        /// Same layout as the fixed mode but with the flexible control in the 70-pixel wrapper. The
        /// daily limit is 480 minutes (8 h). The boundary uses 300 for both from and to, with begin
        /// offset 0 and end offset 1, so it ends at the same clock time as it starts but with an
        /// end offset of 1. The remaining defaults repeat the fixed-mode values.
        /// </summary>
        public void CustomizeToFlexibleWorkTime()
        {
            panelWorkTimeControl.Controls.Clear();
            AddControlToPanelWorkTimeControl(_dayDefBoundaryControl);
            AddControlToPanelWorkTimeControl(_flexibleTimeControl, 70);
            _flexibleTimeControl.DailyHoursLimit = new TimeValue().AddMinutes(480);
            _dayDefBoundaryControl.DefFrom = new TimeValue().AddMinutes(300);
            _dayDefBoundaryControl.DefTo = new TimeValue().AddMinutes(300);
            _dayDefBoundaryControl.DefBeginOffset = 0;
            _dayDefBoundaryControl.DefEndOffset = 1;
            calendarDayTypeTabAdvancedSettingsControl1.CustomizeToFlexibleWorkTime();
            calendarDayTypeAdditionalSettingsControl1.CustomizeToFlexibleWorkTime();
            calendarDayTypeTabAdvancedSettingsControl1.checkSundayAndHoliday.Checked = true;
            calendarDayTypeTabAdvancedSettingsControl1.timeEditSundayAndHolidayFrom.EditValue = new TimeValue().AddMinutes(360);
            calendarDayTypeTabAdvancedSettingsControl1.timeEditSundayAndHolidayTo.EditValue = new TimeValue().AddMinutes(360);
            calendarDayTypeTabAdvancedSettingsControl1.timeEditEarlyStay.EditValue = new TimeValue().AddMinutes(420);
            calendarDayTypeTabAdvancedSettingsControl1.timeEditLateStay.EditValue = new TimeValue().AddMinutes(1020);
            calendarDayTypeTabAdvancedSettingsControl1.timeEditLateArrival.EditValue = new TimeValue().AddMinutes(495);
            calendarDayTypeTabAdvancedSettingsControl1.timeEditEarlyDeparture.EditValue = new TimeValue().AddMinutes(945);
            calendarDayTypeTabAdvancedSettingsControl1.checkMarkAsNightHours.Checked = true;
            calendarDayTypeTabAdvancedSettingsControl1.timeEditNightShiftFrom.EditValue = new TimeValue().AddMinutes(1320);
            calendarDayTypeTabAdvancedSettingsControl1.timeEditNightShiftTo.EditValue = new TimeValue().AddMinutes(360);
            cmbCountStartEvery.EditValue = 30;
            spinArrivalAfterStartLimit.EditValue = 5;
            cmbCountEndEvery.EditValue = 30;
            spinArrivalBeforeEndLimit.EditValue = 5; 
            cmbRoundCalcTimeCountStart.EditValue = 30;
            spinRoundCalcTimeMargin.EditValue = 15;
        }

        /// <summary>
        /// Puts only the shifts control in the panel, 180 pixels tall, and seeds three shifts
        /// starting at 360, 720 and 1080 minutes (6 h, 12 h, 18 h). Definition starts and the
        /// fourth shift are not set, and manual mode is left unchanged.
        /// </summary>
        public void CustomizeToShiftsWorkTime()
        {
            panelWorkTimeControl.Controls.Clear();
            AddControlToPanelWorkTimeControl(_shiftsTimeControl, 180);
            _shiftsTimeControl.ShiftNumber = 3;
            _shiftsTimeControl.FirstShiftStartTime = new TimeValue().AddMinutes(360);
            _shiftsTimeControl.SecondShiftStartTime = new TimeValue().AddMinutes(720);
            _shiftsTimeControl.ThirdShiftStartTime = new TimeValue().AddMinutes(1080);
            calendarDayTypeTabAdvancedSettingsControl1.checkSundayAndHoliday.Checked = true;
            calendarDayTypeTabAdvancedSettingsControl1.timeEditSundayAndHolidayFrom.EditValue = new TimeValue().AddMinutes(360);
            calendarDayTypeTabAdvancedSettingsControl1.timeEditSundayAndHolidayTo.EditValue = new TimeValue().AddMinutes(360);
            calendarDayTypeTabAdvancedSettingsControl1.timeEditEarlyStay.EditValue = new TimeValue().AddMinutes(420);
            calendarDayTypeTabAdvancedSettingsControl1.timeEditLateStay.EditValue = new TimeValue().AddMinutes(1020);
            calendarDayTypeTabAdvancedSettingsControl1.timeEditLateArrival.EditValue = new TimeValue().AddMinutes(495);
            calendarDayTypeTabAdvancedSettingsControl1.timeEditEarlyDeparture.EditValue = new TimeValue().AddMinutes(945);
            calendarDayTypeTabAdvancedSettingsControl1.checkMarkAsNightHours.Checked = true;
            calendarDayTypeTabAdvancedSettingsControl1.timeEditNightShiftFrom.EditValue = new TimeValue().AddMinutes(1320);
            calendarDayTypeTabAdvancedSettingsControl1.timeEditNightShiftTo.EditValue = new TimeValue().AddMinutes(360);
            // Unlike the fixed and flexible methods, the sub-controls are customized after the
            // explicit advanced values, so anything these calls set on the same editors overrides
            // the values above.
            calendarDayTypeTabAdvancedSettingsControl1.CustomizeToShiftsWorkTime();
            calendarDayTypeAdditionalSettingsControl1.CustomizeToShiftsWorkTime();
            cmbCountStartEvery.EditValue = 30;
            spinArrivalAfterStartLimit.EditValue = 5;
            cmbCountEndEvery.EditValue = 30;
            spinArrivalBeforeEndLimit.EditValue = 5;
            cmbRoundCalcTimeCountStart.EditValue = 30;
            spinRoundCalcTimeMargin.EditValue = 15;
        }

        /// <summary>
        /// Shows only the continuous control at its own height and seeds no values, so rounding and
        /// advanced values from the previous mode stay in place.
        /// </summary>
        public void CustomizeToContinuousWorkTime()
        {
            panelWorkTimeControl.Controls.Clear();
            AddControlToPanelWorkTimeControl(_continuousTimeControl);
            calendarDayTypeTabAdvancedSettingsControl1.CustomizeToContinuousWorkTime();
            calendarDayTypeAdditionalSettingsControl1.CustomizeToContinuousWorkTime();
        }

        /// <summary>
        /// Wraps each sub-control in a borderless panel docked to the top of the work-time panel,
        /// with the sub-control docked to the top inside it. With no height given, the wrapper
        /// keeps the PanelControl default height; the fixed, flexible and shifts controls pass
        /// explicit heights.
        /// </summary>
        private void AddControlToPanelWorkTimeControl(Control control, int? height = null)
        {
            var panel = new PanelControl
            {
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder
            };
            control.Dock = DockStyle.Top;
            if(height.HasValue)
                panel.Height = height.Value;
            panel.Controls.Add(control);
            panel.Dock = DockStyle.Top;
            panelWorkTimeControl.Controls.Add(panel);
        }

        /// <summary>
        /// The getters below read the editors live on each access; none of them caches a value.
        /// </summary>
        public string FullName => txtName.Text;

        public string Code => txtCode.Text;

        /// <summary>
        /// The designer sets the color editor to store colors as integers, so EditValue holds an
        /// int, or null after ClearControls, and this converts it to int?.
        /// </summary>
        public int? Color => ConversionHelper.AsNullableIntValue(colorEdit.EditValue);

        public string Description => txtDescription.Text;

        /// <summary>
        /// Both work-time and day-type values are bytes because the combos were filled with byte
        /// item values.
        /// </summary>
        public byte CalendarDayType => ConversionHelper.AsByteValue(cmbCalendarDayTypes.EditValue);

        public byte WorkTimeType => ConversionHelper.AsByteValue(cmbWorkTimeType.EditValue);

        /// <summary>
        /// WorkTimeFrom and WorkTimeTo always read the fixed-time control, even when another
        /// work-time type is selected.
        /// </summary>
        public TimeValue WorkTimeFrom => _fixedTimeControl.From;

        public TimeValue WorkTimeTo => _fixedTimeControl.To;

        /// <summary>
        /// Continuous mode reads the continuous control's limit; every other type reads the
        /// flexible control. In fixed mode this returns the 320 minutes that
        /// CustomizeToFixedWorkTime stores in the flexible control.
        /// </summary>
        public TimeValue WorkTimeDailyHoursLimit => WorkTimeType == (byte)Domain.Services.CalendarDayTypeWorkTimeType.Continuous
            ? _continuousTimeControl.DailyHoursLimit
            : _flexibleTimeControl.DailyHoursLimit;

        /// <summary>
        /// This property and those down to OvertimeCalcType pass values straight through from the
        /// advanced settings control.
        /// </summary>
        public bool MarkAsSundayAndHoliday => calendarDayTypeTabAdvancedSettingsControl1.MarkAsSundayAndHoliday;

        public TimeRange SundayAndHolidayRange => calendarDayTypeTabAdvancedSettingsControl1.SundayAndHolidayRange;

        public bool IncludeEarlyStay => calendarDayTypeTabAdvancedSettingsControl1.IncludeEarlyStay;

        public TimeValue EarlyStayBeforeTime => calendarDayTypeTabAdvancedSettingsControl1.EarlyStayBeforeTime;

        public bool IncludeLateStay => calendarDayTypeTabAdvancedSettingsControl1.IncludeLateStay;

        public TimeValue LateStayUntilTime => calendarDayTypeTabAdvancedSettingsControl1.LateStayUntilTime;

        public bool MarkAsLateArrival => calendarDayTypeTabAdvancedSettingsControl1.MarkAsLateArrival;

        public TimeValue LateArrivalAfterTime => calendarDayTypeTabAdvancedSettingsControl1.LateArrivalAfterTime;

        public bool MarkAsEarlyDeparture => calendarDayTypeTabAdvancedSettingsControl1.MarkAsEarlyDeparture;

        public TimeValue EarlyDepartureBeforeTime => calendarDayTypeTabAdvancedSettingsControl1.EarlyDepartureBeforeTime;

        public bool MarkNotDoneWorkNorm => calendarDayTypeTabAdvancedSettingsControl1.MarkNotDoneWorkNorm;

        public bool MarkAsNightHours => calendarDayTypeTabAdvancedSettingsControl1.MarkAsNightHours;

        public TimeRange NightHoursRange => calendarDayTypeTabAdvancedSettingsControl1.NightHoursRange;

        public int? NightHoursOvertime => calendarDayTypeTabAdvancedSettingsControl1.NightHoursOvertime;

        public int? NightHoursRejectedAttendanceTypeId => calendarDayTypeTabAdvancedSettingsControl1.NightHoursRejectedAttendanceTypeId;

        public bool NightHoursIsAcceptable => calendarDayTypeTabAdvancedSettingsControl1.NightHoursIsAcceptable;

        public int? DailyExceedanceOvertime => calendarDayTypeTabAdvancedSettingsControl1.DailyExceedanceOvertime;

        /// <summary>
        /// The property name omits it, but the value returned is the rejected attendance type id
        /// from the advanced control.
        /// </summary>
        public int? DailyExceedanceRejected => calendarDayTypeTabAdvancedSettingsControl1.DailyExceedanceRejectedAttendanceTypeId;

        public bool DailyExceedanceIsAcceptable => calendarDayTypeTabAdvancedSettingsControl1.DailyExceedanceIsAcceptable;

        public bool DailyExceedanceDoesNotVerifyPreviousDay => calendarDayTypeTabAdvancedSettingsControl1.DailyExceedanceDoesNotVerifyPreviousDay;

        public int? OvertimeCalcType => calendarDayTypeTabAdvancedSettingsControl1.OvertimeCalcType;

        /// <summary>
        /// The shift values always come from the shifts control, whichever work-time type is
        /// selected.
        /// </summary>
        public int WorkTimeShiftNumbers => _shiftsTimeControl.ShiftNumber;

        public bool WorkTimeManualShifts => _shiftsTimeControl.ManualShifts;

        public TimeValue WorkTimeFirstShiftStartTime => _shiftsTimeControl.FirstShiftStartTime;

        public TimeValue WorkTimeSecondShiftStartTime => _shiftsTimeControl.SecondShiftStartTime;

        public TimeValue WorkTimeThirdShiftStartTime => _shiftsTimeControl.ThirdShiftStartTime;

        public TimeValue WorkTimeFourthShiftStartTime => _shiftsTimeControl.FourthShiftStartTime;

        public TimeValue WorkTimeFirstShiftEndTime => _shiftsTimeControl.FirstShiftEndTime;

        public TimeValue WorkTimeSecondShiftEndTime => _shiftsTimeControl.SecondShiftEndTime;

        public TimeValue WorkTimeThirdShiftEndTime => _shiftsTimeControl.ThirdShiftEndTime;

        public TimeValue WorkTimeFourthShiftEndTime => _shiftsTimeControl.FourthShiftEndTime;

        public TimeValue WorkTimeFirstShiftDefinitionStartTime => _shiftsTimeControl.FirstShiftDefinitionStart;

        public TimeValue WorkTimeSecondShiftDefinitionStartTime => _shiftsTimeControl.SecondShiftDefinitionStart;

        public TimeValue WorkTimeThirdShiftDefinitionStartTime => _shiftsTimeControl.ThirdShiftDefinitionStart;

        public TimeValue WorkTimeFourthShiftDefinitionStartTime => _shiftsTimeControl.FourthShiftDefinitionStart;

        /// <summary>
        /// In continuous mode a single BeginningEndOfDefDay value serves as both the begin and the
        /// end of the defined day; other modes use the boundary control's from and to.
        /// </summary>
        public TimeValue DayDefBegin => WorkTimeType == (byte)Domain.Services.CalendarDayTypeWorkTimeType.Continuous
            ? _continuousTimeControl.BeginningEndOfDefDay
            : _dayDefBoundaryControl.DefFrom;

        public TimeValue DayDefEnd => WorkTimeType == (byte)Domain.Services.CalendarDayTypeWorkTimeType.Continuous
            ? _continuousTimeControl.BeginningEndOfDefDay
            : _dayDefBoundaryControl.DefTo;
        /// <summary>
        /// Both offsets always come from the boundary control, even in continuous mode, where that
        /// control is not shown.
        /// </summary>
        public int DayDefBeginOffset => _dayDefBoundaryControl.DefBeginOffset;

        /// <summary>
        /// The output offset is the boundary control's end offset.
        /// </summary>
        public int DayDefOutputOffset => _dayDefBoundaryControl.DefEndOffset;

        /// <summary>
        /// Checkbox states map directly; the numeric rounding settings go through ConversionHelper
        /// because the combos hold string items while the CustomizeTo methods assign ints.
        /// </summary>
        public bool StartWorkRounding => checkStartOfWork.Checked;

        public int CountStartEvery => ConversionHelper.AsIntValue(cmbCountStartEvery.EditValue);

        public int AllowArrivalAfterStartLimit => ConversionHelper.AsIntValue(spinArrivalAfterStartLimit.EditValue);

        public bool EndWorkRounding => checkEndOfWork.Checked;

        public int CountEndEvery => ConversionHelper.AsIntValue(cmbCountEndEvery.EditValue);

        public bool CalcTimeRound => checkRoundCalcTime.Checked;

        public int CalcTimeRoundCountEvery => ConversionHelper.AsIntValue(cmbRoundCalcTimeCountStart.EditValue);

        public int CalcTimeRoundMargin => ConversionHelper.AsIntValue(spinRoundCalcTimeMargin.EditValue);

        /// <summary>
        /// Reads the spin edit that the designer places in the departure-before-end-limit layout
        /// item.
        /// </summary>
        public int AllowDepartureBeforeEndLimit => ConversionHelper.AsIntValue(spinArrivalBeforeEndLimit.EditValue);

        /// <summary>
        /// This property and the remaining value getters pass through from the additional settings
        /// control.
        /// </summary>
        public bool BusinessExitWithAutoCloseAddsToWorkNorm => calendarDayTypeAdditionalSettingsControl1.BusinessExitWithAutoCloseAddsToWorkNorm;

        public bool SkipIntermediateEvents => calendarDayTypeAdditionalSettingsControl1.SkipIntermediateEvents;

        public bool CompleteTheNormOfDay => calendarDayTypeAdditionalSettingsControl1.CompleteTheNormOfDay;

        public bool MoveFirstEntryEnable => calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryChecked;

        public int MoveFirstEntryMinutes => calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryMinutes;

        public int? MoveFirstEntryAttendanceTypeId => calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryAttendanceTypeId;

        public bool MoveLastExitEnable => calendarDayTypeAdditionalSettingsControl1.MoveLastExitChecked;

        public int MoveLastExitMinutes => calendarDayTypeAdditionalSettingsControl1.MoveLastExitMinutes;

        public int? MoveLastExitAttendanceTypeId => calendarDayTypeAdditionalSettingsControl1.MoveLastExitAttendanceTypeId;

        /// <summary>
        /// Forwards the test command to the events handler if one is assigned; with no handler the
        /// call does nothing.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// The null-conditional call means combo changes made before a handler is assigned, for
        /// example while filling lookups, are silently ignored.
        /// </summary>
        public void OnSelectedCalendarTypeChanged()
        {
            EventsHandler?.OnSelectedCalendarTypeChanged();
        }

        public void OnSelectedWorkTimeTypeChanged()
        {
            EventsHandler?.OnSelectedWorkTimeTypeChanged();
        }

        /// <summary>
        /// Chained assignment writes the same text to the item caption and to the layout
        /// customization form's entry, so the two always match.
        /// </summary>
        public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }

        public string LabelCode { set => itemCode.Text = itemCode.CustomizationFormText = value; }


        public string LabelColor { set => itemColor.Text = itemColor.CustomizationFormText = value; }

        public string LabelDescription { set => itemDescription.Text = itemDescription.CustomizationFormText = value; }

        public string LabelType { set => itemType.Text = itemType.CustomizationFormText = value; }

        public string LabelWorkTimeType { set => itemWorkTime.Text = itemWorkTime.CustomizationFormText = value; }

        /// <summary>
        /// Labels for sub-controls are forwarded to them, so they apply whether or not the
        /// sub-control is currently in the panel.
        /// </summary>
        public string LabelWorkTimeFrom { set => _fixedTimeControl.LabelFrom = value; }

        public string LabelWorkTimeTo { set => _fixedTimeControl.LabelTo = value; }

        public string LabelDayDefFrom { set => _dayDefBoundaryControl.LabelDefFrom = value; }

        public string LabelDayDefTo { set => _dayDefBoundaryControl.LabelDefTo = value; }

        public string LabelTolerancePreviewDay { set => _dayDefBoundaryControl.LabelTolerancePreviewDay = value; }

        public string LabelToleranceNextDay { set => _dayDefBoundaryControl.LabelToleranceNextDay = value; }

        public string LabelTolerancePresentDay { set => _dayDefBoundaryControl.LabelTolerancePresentDay = value; }

        public string LabelToleranceNotSet { set => _dayDefBoundaryControl.LabelToleranceNotSet = value; }

        public string LabelSunAndHolidayBeginHour { set => calendarDayTypeTabAdvancedSettingsControl1.LabelSunAndHolidayBeginHour = value; }

        public string LabelIncludeEarlyStay { set => calendarDayTypeTabAdvancedSettingsControl1.LabelIncludeEarlyStay = value; }
        
        public string LabelIncludeLateStay { set => calendarDayTypeTabAdvancedSettingsControl1.LabelIncludeLateStay = value; }
        
        public string LabelMarkAsLateArrival { set => calendarDayTypeTabAdvancedSettingsControl1.LabelMarkAsLateArrival = value; }
       
        public string LabelMarkAsEarlyDeparture { set => calendarDayTypeTabAdvancedSettingsControl1.LabelMarkAsEarlyDeparture = value; }
       
        public string LabelMarkNotDoneWorkNorm { set => calendarDayTypeTabAdvancedSettingsControl1.LabelMarkNotDoneWorkNorm = value; }
      
        public string LabelNightHoursRange { set => calendarDayTypeTabAdvancedSettingsControl1.LabelNightHoursRange = value; }
        
        public string LabelNightHoursOvertime { set => calendarDayTypeTabAdvancedSettingsControl1.LabelNightHoursOvertime = value; }
        
        public string NightHoursOvertimeNullText { set => calendarDayTypeTabAdvancedSettingsControl1.NightHoursOvertimeNullText = value; }
       
        public string LabelNightHoursRejected { set => calendarDayTypeTabAdvancedSettingsControl1.LabelNightHoursRejected = value; }
        
        public string NightHoursRejectedNullText { set => calendarDayTypeTabAdvancedSettingsControl1.NightHoursRejectedNullText = value; }
       
        public string LabelNightHoursIsAcceptable { set => calendarDayTypeTabAdvancedSettingsControl1.LabelNightHoursIsAcceptable = value; }
        
        public string LabelDailyExceedanceOvertime { set => calendarDayTypeTabAdvancedSettingsControl1.LabelDailyExceedanceOvertime = value; }
      
        public string DailyExceedanceOvertimeNullText { set => calendarDayTypeTabAdvancedSettingsControl1.DailyExceedanceOvertimeNullText = value; }

        public string LabelDailyExceedanceRejected { set => calendarDayTypeTabAdvancedSettingsControl1.LabelDailyExceedanceRejected = value; }
       
        public string DailyExceedanceRejectedNullText { set => calendarDayTypeTabAdvancedSettingsControl1.DailyExceedanceRejectedNullText = value; }
        
        public string LabelDailyExceedanceIsAcceptable { set => calendarDayTypeTabAdvancedSettingsControl1.LabelDailyExceedanceIsAcceptable = value; }
       
        public string LabelDailyExceedanceDoesNotVerifyPreviousDay { set => calendarDayTypeTabAdvancedSettingsControl1.LabelDailyExceedanceDoesNotVerifyPreviousDay = value; }

        public string FixedOvertimesNullValueText { set => calendarDayTypeTabAdvancedSettingsControl1.FixedOvertimesNullValueText = value; }

        public string ClearButtonText { set => calendarDayTypeTabAdvancedSettingsControl1.ClearButtonText = value; }

        public string LabelTypeOfOvertimeCalculation { set => calendarDayTypeTabAdvancedSettingsControl1.LabelTypeOfOvertimeCalculation = value; }

        /// <summary>
        /// One text serves as the daily-hours caption of both the flexible and the continuous
        /// controls.
        /// </summary>
        public string LabelWorkTimeDailyHoursLimit { 
            set => _flexibleTimeControl.LabelDailyHoursLimit = _continuousTimeControl.LabelDailyHoursLimit = value;
        }

        public string LabelBeginningEndOfDefDay { set => _continuousTimeControl.LabelBeginningEndOfDefDay = value; }

        public string LabelWorkTimeShiftNumbers { set => _shiftsTimeControl.LabelShiftNumber = value; }

        public string LabelWorkTimeManualShifts { set => _shiftsTimeControl.LabelManualShifts = value; }

        public string LabelWorkTimeFirstShiftStartTime { set => _shiftsTimeControl.LabelFirstShiftStartTime = value; }

        public string LabelWorkTimeSecondShiftStartTime { set => _shiftsTimeControl.LabelSecondShiftStartTime = value; }

        public string LabelWorkTimeThirdShiftStartTime { set => _shiftsTimeControl.LabelThirdShiftStartTime = value; }

        public string LabelWorkTimeFourthShiftStartTime { set => _shiftsTimeControl.LabelFourthShiftStartTime = value; }

        public string LabelWorkTimeFirstShiftEntryRangeFrom { set => _shiftsTimeControl.LabelFirstShiftEntryRangeFrom = value; }

        public string LabelWorkTimeSecondShiftEntryRangeFrom { set => _shiftsTimeControl.LabelSecondShiftEntryRangeFrom = value; }

        public string LabelWorkTimeThirdShiftEntryRangeFrom { set => _shiftsTimeControl.LabelThirdShiftEntryRangeFrom = value; }

        public string LabelWorkTimeFourthShiftEntryRangeFrom { set => _shiftsTimeControl.LabelFourthShiftEntryRangeFrom = value; }

        /// <summary>
        /// Rounding checkboxes get their text on the check editor itself, because their layout
        /// items have TextVisible false; the editor items below use item captions instead.
        /// </summary>
        public string LabelStartWorkRounding { set => checkStartOfWork.Text = value; }

        public string LabelCountStartEvery { set => itemCountStartEvery.Text = itemCountStartEvery.CustomizationFormText = value; }

        public string LabelAllowArrivalAfterStartLimit { set => itemAllowArrivalAfterStartLimit.Text = itemAllowArrivalAfterStartLimit.CustomizationFormText = value; }

        public string LabelEndWorkRounding { set => checkEndOfWork.Text = value; }

        public string LabelCountEndEvery { set => itemCountEndEvery.Text = itemCountEndEvery.CustomizationFormText = value; }

        public string LabelAllowDepartureBeforeEndLimit { set => itemAllowDepartureBeforeEndLimit.Text = itemAllowDepartureBeforeEndLimit.CustomizationFormText  = value; }

        public string LabelCalcTimeRounding { set => checkRoundCalcTime.Text = value; }

        public string LabelCalcTimeRoundingStartCount { set => itemRoundCalcTimeCountStart.Text = itemRoundCalcTimeCountStart.CustomizationFormText = value; }

        public string LabelCalcTimeRoundingMargin { set => itemRoundCalcTimeMargin.Text = itemRoundCalcTimeMargin.CustomizationFormText = value; }
              
        /// <summary>
        /// Group and tab titles also update the customization form text, like the item labels.
        /// </summary>
        public string GroupGeneralText  { set => groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
              
        public string TabWorkTimeSettingsText  { set => tabWorkTimeSettings.Text = tabWorkTimeSettings.CustomizationFormText= value; }
             
        public string TabAdvancedSettingsText  { set => tabAdvancedSettings.Text = tabAdvancedSettings.CustomizationFormText= value; }
          
        public string TabRoundingSettingsText  { set => tabRounding.Text = tabRounding.CustomizationFormText= value; }
              
        public string TabAdditionalSettingsText  { set => tabAdditionalSettings.Text = tabAdditionalSettings.CustomizationFormText= value; }

        /// <summary>
        /// These setters forward captions to the additional settings control, which owns the
        /// matching editors.
        /// </summary>
        public string LabelBusinessExitWithAutoCloseAddsToWorkNormText {
            set => calendarDayTypeAdditionalSettingsControl1.LabelBusinessExitWithAutoCloseAddsToWorkNormText = value;
        }

        public string LabelSkipIntermediateEventsText {
            set => calendarDayTypeAdditionalSettingsControl1.LabelSkipIntermediateEventsText = value;
        }

        public string LabelMoveFirstEntryEnableText {
            set => calendarDayTypeAdditionalSettingsControl1.LabelMoveFirstEntryEnableText = value;
        }
        
        public string LabelMoveFirstEntryMinutesText {
            set => calendarDayTypeAdditionalSettingsControl1.LabelMoveFirstEntryMinutesText = value;
        }

        public string LabelMoveFirstEntryAttendanceTypeText {
            set => calendarDayTypeAdditionalSettingsControl1.LabelMoveFirstEntryAttendanceTypeText = value;
        }

        /// <summary>
        /// Text shown by the move-first-entry attendance-type editor when no type is selected.
        /// </summary>
        public string LabelMoveFirstEntryAttendanceTypeNullText {
            set => calendarDayTypeAdditionalSettingsControl1.LabelMoveFirstEntryAttendanceTypeNullText = value;
        }
        
        public string LabelMoveLastExitEnableText {
            set => calendarDayTypeAdditionalSettingsControl1.LabelMoveLastExitEnableText = value;
        }
        
        public string LabelMoveLastExitMinutesText {
            set => calendarDayTypeAdditionalSettingsControl1.LabelMoveLastExitMinutesText = value;
        }

        public string LabelMoveLastExitAttendanceTypeText {
            set => calendarDayTypeAdditionalSettingsControl1.LabelMoveLastExitAttendanceTypeText = value;
        }

        /// <summary>
        /// Null-value text for the move-last-exit attendance-type editor, the counterpart of the
        /// first-entry one.
        /// </summary>
        public string LabelMoveLastExitAttendanceTypeNullText {
            set => calendarDayTypeAdditionalSettingsControl1.LabelMoveLastExitAttendanceTypeNullText = value;
        }

        /// <summary>
        /// Forwarded to the additional settings control as its minutes caption.
        /// </summary>
        public string LabelShortcutMinutes {
            set => calendarDayTypeAdditionalSettingsControl1.LabelShortcutMinutes = value;
        }

        /// <summary>
        /// Caption of the complete-the-norm option, whose visibility ShowOptionCompleteTheNormOfDay
        /// and HideOptionCompleteTheNormOfDay control.
        /// </summary>
        public string LabelCompleteTheNormOfDayText {
            set => calendarDayTypeAdditionalSettingsControl1.LabelCompleteTheNormOfDayText = value;
        }
    }
}
