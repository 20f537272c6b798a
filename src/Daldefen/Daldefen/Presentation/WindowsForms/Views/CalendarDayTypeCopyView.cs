/*
 * Presents a calendar day type in an add-style form. FillControls loads an existing
 * CalendarDayType into the editors, and the expression-bodied properties hand the edited values
 * back to whoever holds the view. The holder of EventsHandler is told when the day type or work
 * time type combo changes. It then drives the layout through the Show/Hide, Customize* and
 * SetDefaultValues* methods. Five work-time child controls are kept as fields and swapped in and
 * out of panelWorkTimeControl. The rounding check boxes and the additional-settings move options
 * are kept mutually consistent by one method that every related CheckedChanged handler calls.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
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
    public partial class CalendarDayTypeCopyView : AddView, ICalendarDayTypeCopyView
    {
        /// <summary>
        /// ShowDetails raises ParentHeight to this value, up from the 530 set at design time.
        /// HideDetails drops it to HEIGHT_WITHOUT_DETAILS, leaving room only for the General group
        /// and the bottom bar.
        /// </summary>
        private const int INITIAL_HEIGHT = 680;
        private const int HEIGHT_WITHOUT_DETAILS = 300;

        /// <summary>
        /// Typed view of the base handler. Casting a null reference succeeds, so the ?. calls in
        /// the On* methods tolerate a missing handler. A non-null handler of another type would
        /// throw InvalidCastException on read.
        /// </summary>
        public ICalendarDayTypeCopyViewEvents EventsHandler
        {
            get => (ICalendarDayTypeCopyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
        /// <summary>
        /// The five work-time controls are created once per view and live as long as it does. The
        /// Customize* methods only move them between wrapper panels, so values set on a control
        /// stay on it while it is out of the panel. The getters below read them whether or not they
        /// are shown.
        /// </summary>
        private readonly CalendarDayTypeDefinitionBoundaryControl _dayDefBoundaryControl = new CalendarDayTypeDefinitionBoundaryControl();
        private readonly CalendarDayTypeFixedTimeControl _fixedTimeControl = new CalendarDayTypeFixedTimeControl();
        private readonly CalendarDayTypeFlexibleTimeControl _flexibleTimeControl = new CalendarDayTypeFlexibleTimeControl();
        private readonly CalendarDayTypeShiftsTimeControl _shiftsTimeControl = new CalendarDayTypeShiftsTimeControl();
        private readonly CalendarDayTypeContinuousTimeControl _continuousTimeControl = new CalendarDayTypeContinuousTimeControl();

        /// <summary>
        /// InitializeComponent must run first: InitializeEventHandlers subscribes to events of
        /// calendarDayTypeAdditionalSettingsControl1, which is created there.
        /// </summary>
        public CalendarDayTypeCopyView()
        {
            InitializeComponent();
            InitializeEventHandlers();
        }

        private void InitializeEventHandlers()
        {
            // The move-first-entry and move-last-exit options compete with the start/end rounding
            // check boxes. Their changes must also rerun AdjustViewDependingOnEnableEntryAndExit.
            calendarDayTypeAdditionalSettingsControl1.OptionMoveFirstEntryCheckedChanged += OptionMoveFirstEntryCheckedChanged;
            calendarDayTypeAdditionalSettingsControl1.OptionMoveLastExitCheckedChanged += OptionMoveLastCheckedChanged;
        }

        protected override void ShowErrors(ValidationResult validationResult, params System.Windows.Forms.Control[] controls)
        {
            // The base call runs first. The same validation result is then converted into content
            // messages for the given controls and shown through ShowError.
            base.ShowErrors(validationResult, controls);

            this.ShowError(validationResult.ConvertToContentMessages(controls));
        }

        protected override void ClearErrors()
        {
            // Shrinks the parent by the error label's height only while the label still holds
            // text. The text is emptied further down, so a second ClearErrors in a row does not
            // shrink the parent again. This check must stay ahead of the line that clears
            // lblError.Text.
            if (lblError.Text != string.Empty)
                Parent.Height -= lblError.Height;

            base.ClearErrors();

            errorProvider.ClearErrors();
            lblError.Text = string.Empty;
            lblError.Hide();
        }

        /// <summary>
        /// Both combo handlers only forward to the public On* methods. The reaction to a new
        /// selection, such as re-laying the work-time panel, is left to the EventsHandler.
        /// </summary>
        private void CmbCalendarDayTypesSelectedIndexChanged(object sender, EventArgs e)
        {
            OnSelectedCalendarTypeChanged();
        }

        private void CmbWorkTimeTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            OnSelectedWorkTimeTypeChanged();
        }

        /// <summary>
        /// All five check-box handlers below funnel into the same method, so the enable rules are
        /// re-evaluated from the full current state whichever box changed.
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
        /// Keeps conflicting options apart by enabling, never by unchecking. Start or end rounding
        /// disables calc-time rounding. Calc-time rounding disables both start and end rounding.
        /// Move-first-entry disables start rounding, and move-last-exit disables end rounding.
        /// Example: with checkStartOfWork checked and nothing else, checkRoundCalcTime and the
        /// move-first-entry box become disabled, and cmbCountStartEvery and
        /// spinArrivalAfterStartLimit become enabled. If two conflicting boxes are already both
        /// checked, both stay checked and both end up disabled.
        /// </summary>
        private void AdjustViewDependingOnEnableEntryAndExit()
        {
            checkRoundCalcTime.Enabled = !(checkStartOfWork.Checked || checkEndOfWork.Checked);
            checkStartOfWork.Enabled = !(calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryChecked || checkRoundCalcTime.Checked);
            checkEndOfWork.Enabled = !(calendarDayTypeAdditionalSettingsControl1.MoveLastExitChecked || checkRoundCalcTime.Checked);
            calendarDayTypeAdditionalSettingsControl1.EnableCheckboxMoveFirstEntry(!checkStartOfWork.Checked);
            calendarDayTypeAdditionalSettingsControl1.EnableCheckboxMoveLastExit(!checkEndOfWork.Checked);

            // Parameter editors follow each box's Checked state, not its Enabled state. A box that
            // is checked but disabled still keeps its combo and spin editable.
            EnableParametersStartOfWorkRounding(checkStartOfWork.Checked);
            EnableParametersEndOfWorkRounding(checkEndOfWork.Checked);
            EnableParametersCalcTimeRounding(checkRoundCalcTime.Checked);
        }

        /// <summary>
        /// Each rounding kind pairs a step combo with a limit spin, and the two are always enabled
        /// together.
        /// </summary>
        private void EnableParametersStartOfWorkRounding(bool enable)
        {
            cmbCountStartEvery.Enabled = enable;
            spinArrivalAfterStartLimit.Enabled = enable;
        }

        private void EnableParametersEndOfWorkRounding(bool enable)
        {
            cmbCountEndEvery.Enabled = enable;
            spinArrivalBeforeEndLimit.Enabled = enable;
        }

        private void EnableParametersCalcTimeRounding(bool enable)
        {
            cmbRoundCalcTimeCountStart.Enabled = enable;
            spinRoundCalcTimeMargin.Enabled = enable;
        }

        /// <summary>
        /// A command whose CommandCode is 1 returns here without reaching the base, so this view
        /// never changes that command's state. Every other code gets the base behaviour.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    return;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region IAddView implementation

        /// <summary>
        /// Resets every editor for a fresh entry. The designer defaults ("30" in the combos, 5 in
        /// the spins) are replaced by null here. The work-time child controls are reset through
        /// their properties, and the advanced tab through its own ClearControls.
        /// </summary>
        public override void ClearControls()
        {
            txtCode.Text = string.Empty;
            txtName.Text = string.Empty;
            colorEdit.EditValue = null;
            txtDescription.Text = string.Empty;
            cmbCalendarDayTypes.EditValue = null;
            cmbWorkTimeType.EditValue = null;

            _fixedTimeControl.From = null;
            _fixedTimeControl.To = null;

            _flexibleTimeControl.DailyHoursLimit = null;

            _shiftsTimeControl.ShiftNumber = 0;
            _shiftsTimeControl.ManualShifts = false;
            _shiftsTimeControl.FirstShiftStartTime = null;
            _shiftsTimeControl.FirstShiftStartTime = null;
            _shiftsTimeControl.FirstShiftEndTime = null;
            _shiftsTimeControl.SecondShiftStartTime = null;
            _shiftsTimeControl.SecondShiftEndTime = null;
            _shiftsTimeControl.ThirdShiftStartTime = null;
            _shiftsTimeControl.ThirdShiftEndTime = null;
            _shiftsTimeControl.FourthShiftStartTime = null;
            _shiftsTimeControl.FourthShiftEndTime = null;

            calendarDayTypeTabAdvancedSettingsControl1.ClearControls();
            
            // Unchecking a box that was checked raises its CheckedChanged handler. That disables
            // the matching parameter editors before they are nulled just below.
            checkStartOfWork.Checked = false;
            checkEndOfWork.Checked = false;
            checkRoundCalcTime.Checked = false;

            cmbCountStartEvery.EditValue = null;
            spinArrivalAfterStartLimit.EditValue = null;
            cmbCountEndEvery.EditValue = null;
            spinArrivalBeforeEndLimit.EditValue = null;
            cmbRoundCalcTimeCountStart.EditValue = null;
            spinRoundCalcTimeMargin.EditValue = null;
        }

        protected override void SetActiveControl()
        {
            // Focus starts on the code field, the first field of the General group.
            ActiveControl = txtCode;
        }

        #endregion
        #region IAddView validation implementation

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Passes every editor that can carry a validation error, including the editors of all
            // four work-time child controls, whether or not that child currently sits in the
            // panel. A new validated editor has to be appended here to take part in the error
            // display.
            ShowErrors(validationResult, txtCode, txtName, colorEdit, calendarDayTypeTabAdvancedSettingsControl1.lueTypeOfOvertimeCalculation,
                calendarDayTypeTabAdvancedSettingsControl1.timeEditSundayAndHolidayFrom, calendarDayTypeTabAdvancedSettingsControl1.timeEditEarlyStay,
                calendarDayTypeTabAdvancedSettingsControl1.timeEditLateStay, calendarDayTypeTabAdvancedSettingsControl1.timeEditLateArrival,
                calendarDayTypeTabAdvancedSettingsControl1.timeEditEarlyDeparture, calendarDayTypeTabAdvancedSettingsControl1.timeEditNightShiftFrom,
                calendarDayTypeTabAdvancedSettingsControl1.timeEditNightShiftTo, calendarDayTypeTabAdvancedSettingsControl1.lueNightHoursRejected,
                calendarDayTypeTabAdvancedSettingsControl1.lueDailyExceedanceRejected, _fixedTimeControl.timeEditFrom, _fixedTimeControl.timeEditTo,
                _dayDefBoundaryControl.timeEditDefFrom, _dayDefBoundaryControl.timeEditDefTo, cmbCountStartEvery, spinArrivalAfterStartLimit, cmbCountEndEvery,
                spinArrivalBeforeEndLimit, cmbRoundCalcTimeCountStart, spinRoundCalcTimeMargin, _shiftsTimeControl.timeEditFirstShiftStartTime,
                _shiftsTimeControl.timeEditFirstShiftEndTime, _shiftsTimeControl.timeEditSecondShiftStartTime, _shiftsTimeControl.timeEditSecondShiftEndTime,
                _shiftsTimeControl.timeEditThirdShiftStartTime, _shiftsTimeControl.timeEditThirdShiftEndTime, _shiftsTimeControl.timeEditFourthShiftStartTime,
                _shiftsTimeControl.timeEditFourthShiftEndTime, _shiftsTimeControl.timeEditFirstShiftDefinitionStart,
                _shiftsTimeControl.timeEditSecondShiftDefinitionStart, _shiftsTimeControl.timeEditThirdShiftDefinitionStart,
                _shiftsTimeControl.timeEditFourthShiftDefinitionStart);
        }

        #endregion

        #region ICalendarDayTypeView Implementation

        public void FillControls(CalendarDayType calendarDayType)
        {
            // Copies the entity into the editors field by field. Check-box assignments raise their
            // CheckedChanged handlers when the value changes, which re-applies the enable rules as
            // data arrives.
            txtCode.Text = calendarDayType.Code;
            txtName.Text = calendarDayType.Name;
            colorEdit.EditValue = calendarDayType.Color;
            txtDescription.Text = calendarDayType.Description;
            cmbCalendarDayTypes.EditValue = calendarDayType.Type;

            // Without a WorkTime object, the work-time combo and every work-time child control
            // keep whatever values they already held.
            if (calendarDayType.WorkTime != null)
            {
                cmbWorkTimeType.EditValue = calendarDayType.WorkTime.Type;
                _fixedTimeControl.From = calendarDayType.WorkTime.From;
                _fixedTimeControl.To = calendarDayType.WorkTime.To;
                // The same daily limit goes to both the flexible and the continuous control.
                // WorkTimeDailyHoursLimit later picks one of them by the selected work time type.
                _flexibleTimeControl.DailyHoursLimit = calendarDayType.WorkTime.DailyHoursLimit;
                _continuousTimeControl.DailyHoursLimit = calendarDayType.WorkTime.DailyHoursLimit;

                _shiftsTimeControl.ShiftNumber = calendarDayType.WorkTime.ShiftNumber;
                // The first shift start is taken from WorkTime first. When ManualShifts is true it
                // is overwritten by FirstManualShiftStartTime from the entity itself, together
                // with the manual end and entry-range values for all four shifts.
                _shiftsTimeControl.FirstShiftStartTime = calendarDayType.WorkTime.FirstShiftStartTime;
                _shiftsTimeControl.ManualShifts = calendarDayType.WorkTime.ManualShifts;
                if (calendarDayType.WorkTime.ManualShifts)
                {
                    _shiftsTimeControl.FirstShiftStartTime = calendarDayType.FirstManualShiftStartTime;
                    _shiftsTimeControl.FirstShiftEndTime = calendarDayType.FirstManualShiftEndTime;
                    _shiftsTimeControl.FirstShiftDefinitionStart = calendarDayType.FirstManualShiftEntryRangeFrom;

                    _shiftsTimeControl.SecondShiftStartTime = calendarDayType.SecondManualShiftStartTime;
                    _shiftsTimeControl.SecondShiftEndTime = calendarDayType.SecondManualShiftEndTime;
                    _shiftsTimeControl.SecondShiftDefinitionStart = calendarDayType.SecondManualShiftEntryRangeFrom;

                    _shiftsTimeControl.ThirdShiftStartTime = calendarDayType.ThirdManualShiftStartTime;
                    _shiftsTimeControl.ThirdShiftEndTime = calendarDayType.ThirdManualShiftEndTime;
                    _shiftsTimeControl.ThirdShiftDefinitionStart = calendarDayType.ThirdManualShiftEntryRangeFrom;

                    _shiftsTimeControl.FourthShiftStartTime = calendarDayType.FourthManualShiftStartTime;
                    _shiftsTimeControl.FourthShiftEndTime = calendarDayType.FourthManualShiftEndTime;
                    _shiftsTimeControl.FourthShiftDefinitionStart = calendarDayType.FourthManualShiftEntryRangeFrom;
                }
            }

            calendarDayTypeTabAdvancedSettingsControl1.FillControls(calendarDayType);

            checkStartOfWork.Checked = calendarDayType.StartWorkRounding;
            checkEndOfWork.Checked = calendarDayType.EndWorkRounding;
            cmbCountStartEvery.EditValue = calendarDayType.CountStartEvery;
            spinArrivalAfterStartLimit.EditValue = calendarDayType.AllowArrivalAfterStartLimit;
            cmbCountEndEvery.EditValue = calendarDayType.CountEndEvery;
            spinArrivalBeforeEndLimit.EditValue = calendarDayType.AllowDepartureBeforeEndLimit;
            checkRoundCalcTime.Checked = calendarDayType.CalcTimeRound;
            cmbRoundCalcTimeCountStart.EditValue = calendarDayType.CalcTimeRoundCountEvery;
            spinRoundCalcTimeMargin.EditValue = calendarDayType.CalcTimeRoundMargin;

            // DayDefBegin feeds both the continuous control's single boundary and the boundary
            // control's start. The offsets are narrowed with an explicit (short) cast before they
            // reach the boundary control.
            _continuousTimeControl.BeginningEndOfDefDay = calendarDayType.DayDefBegin;
            _dayDefBoundaryControl.DefFrom = calendarDayType.DayDefBegin;
            _dayDefBoundaryControl.DefTo = calendarDayType.DayDefEnd;
            _dayDefBoundaryControl.DefBeginOffset = (short)calendarDayType.DayDefBeginOffset;
            _dayDefBoundaryControl.DefEndOffset = (short)calendarDayType.DayDefEndOffset;

            calendarDayTypeAdditionalSettingsControl1.BusinessExitWithAutoCloseAddsToWorkNorm = calendarDayType.BusinessExitWithAutoCloseAddsToWorkNorm;
            calendarDayTypeAdditionalSettingsControl1.SkipIntermediateEvents = calendarDayType.SkipIntermediateEvents;

            calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryChecked = calendarDayType.MoveFirstEntry;
            calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryMinutes = calendarDayType.MoveFirstEntryMinutes;
            calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryAttendanceTypeId = calendarDayType.MoveFirstEntryAttendanceTypeID;

            calendarDayTypeAdditionalSettingsControl1.MoveLastExitChecked = calendarDayType.MoveLastExit;
            calendarDayTypeAdditionalSettingsControl1.MoveLastExitMinutes = calendarDayType.MoveLastExitMinutes;
            calendarDayTypeAdditionalSettingsControl1.MoveLastExitAttendanceTypeId = calendarDayType.MoveLastExitAttendanceTypeID;

            calendarDayTypeAdditionalSettingsControl1.CompleteTheNormOfDay = calendarDayType.CompleteTheNormOfDay;
        }

        public void FillCalendarDayTypes(IList<ListItem> calendarDayTypes)
        {
            // Items are stored as byte so that the CalendarDayType getter's AsByteValue conversion
            // reads them back. FillWorkTimeTypes uses the same type for the same reason.
            cmbCalendarDayTypes.AddItemsFromListItems(calendarDayTypes, typeof(byte), false);
        }

        public void FillWorkTimeTypes(IList<ListItem> workTimeTypes)
        {
            cmbWorkTimeType.AddItemsFromListItems(workTimeTypes, typeof(byte), false);
        }

        public void FillOvertimeCalcTypes(IList<ListItem> overtimeCalcTypes)
        {
            // The overtime and attendance-type lists are only passed through to the
            // advanced-settings tab control, which owns those editors.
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

        public void FillMoveFirstEntryAttendanceTypes(IList<RangeAttendanceType> rangeAttendanceTypes)
        {
            // The move-entry and move-exit attendance lists belong to the additional-settings
            // control.
            calendarDayTypeAdditionalSettingsControl1.FillMoveFirstEntryAttendanceTypes(rangeAttendanceTypes);
        }

        public void FillMoveLastExitAttendanceTypes(IList<RangeAttendanceType> rangeAttendanceTypes)
        {
            calendarDayTypeAdditionalSettingsControl1.FillMoveLastExitAttendanceTypes(rangeAttendanceTypes);
        }

        /// <summary>
        /// Shows the tab group and resets every inner part to visible. Any tab or item hidden
        /// earlier by a Hide* call is therefore shown again. The height is raised before the parts
        /// are shown.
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
        /// Hides only the tab group and shrinks the parent. The visibility of the individual tabs
        /// is left untouched, so it reappears exactly as ShowDetails sets it.
        /// </summary>
        public void HideDetails()
        {
            tabbedControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ParentHeight = HEIGHT_WITHOUT_DETAILS;
        }

        public void HideWorkTimeType()
        {
            itemWorkTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void HideCalendarDayTypeFixedTimeControl()
        {
            // Hides the whole panel, whichever child is currently placed in it, together with its
            // layout item and the flexible control. ShowCalendarDayTypeFixedTimeControl undoes all
            // three.
            panelWorkTimeControl.Visible = false;
            _flexibleTimeControl.Visible = false;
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

        public void ShowTabRounding()
        {
            tabRounding.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        public void ShowTabAdditionalSettings()
        {
            tabAdditionalSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        public void ShowMarkAsNotDoneWorkNorm()
        {
            calendarDayTypeTabAdvancedSettingsControl1.ShowMarkAsNotDoneWorkNorm();
        }

        public void ShowOptionCompleteTheNormOfDay()
        {
            // The option is only ever switched on from this view; no method here passes false.
            calendarDayTypeAdditionalSettingsControl1.SetVisibleOptionCompleteTheNormOfDay(true);
        }

        public void HideMarkAsNotDoneWorkNorm()
        {
            calendarDayTypeTabAdvancedSettingsControl1.HideMarkAsNotDoneWorkNorm();
        }

        public void SetWorkTimeTypeAs(byte workTimeType)
        {
            // Setting EditValue to a different item can raise SelectedIndexChanged. That reaches
            // OnSelectedWorkTimeTypeChanged just as a user choice would.
            cmbWorkTimeType.EditValue = workTimeType;
        }

        public void ShowTabAdvancedSettings()
        {
            tabAdvancedSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        public void ShowWorkTimeType()
        {
            itemWorkTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        public void ShowCalendarDayTypeFixedTimeControl()
        {
            panelWorkTimeControl.Visible = true;
            _flexibleTimeControl.Visible = true;
            layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        public void CustomizeToFixedWorkTime()
        {
            // Each Customize* method empties the panel and then stacks the children for one work
            // time type. Fixed uses the boundary control plus the fixed control in a 70-pixel
            // wrapper. The advanced-settings and additional-settings controls are told the same
            // type, so all tabs switch together.
            panelWorkTimeControl.Controls.Clear();
            AddControlToPanelWorkTimeControl(_dayDefBoundaryControl);
            AddControlToPanelWorkTimeControl(_fixedTimeControl, height: 70);

            calendarDayTypeTabAdvancedSettingsControl1.CustomizeToFixedWorkTime();
            calendarDayTypeAdditionalSettingsControl1.CustomizeToFixedWorkTime();
        }

        public void CustomizeToFlexibleWorkTime()
        {
            // Same as fixed, but the flexible control takes the 70-pixel slot next to the boundary
            // control.
            panelWorkTimeControl.Controls.Clear();
            AddControlToPanelWorkTimeControl(_dayDefBoundaryControl);
            AddControlToPanelWorkTimeControl(_flexibleTimeControl, height: 70);

            calendarDayTypeTabAdvancedSettingsControl1.CustomizeToFlexibleWorkTime();
            calendarDayTypeAdditionalSettingsControl1.CustomizeToFlexibleWorkTime();
        }

        public void CustomizeToShiftsWorkTime()
        {
            // Shifts use only the shifts control in a 180-pixel wrapper; the boundary control is
            // not placed. DayDefBegin and DayDefEnd still read the boundary control for this type,
            // because only Continuous is special-cased there.
            panelWorkTimeControl.Controls.Clear();
            AddControlToPanelWorkTimeControl(_shiftsTimeControl, height: 180);

            calendarDayTypeTabAdvancedSettingsControl1.CustomizeToShiftsWorkTime();
            calendarDayTypeAdditionalSettingsControl1.CustomizeToShiftsWorkTime();
        }

        public void CustomizeToContinuousWorkTime()
        {
            // Continuous shows only its own control, which carries a single day boundary. No
            // height is passed, so its wrapper keeps the default PanelControl height.
            panelWorkTimeControl.Controls.Clear();
            AddControlToPanelWorkTimeControl(_continuousTimeControl);

            calendarDayTypeTabAdvancedSettingsControl1.CustomizeToContinuousWorkTime();
            calendarDayTypeAdditionalSettingsControl1.CustomizeToContinuousWorkTime();
        }

        /// <summary>
        /// Wraps the control in a new borderless panel so that each child can be given its own
        /// height, and docks both to the top. A control has only one parent, so adding it to the
        /// new wrapper takes it out of any wrapper used before. Controls.Clear in the callers
        /// removes old wrappers without disposing them.
        /// </summary>
        private void AddControlToPanelWorkTimeControl(System.Windows.Forms.Control control, int? height = null)
        {
            var panel = new PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
            control.Dock = System.Windows.Forms.DockStyle.Top;
            if (height.HasValue) panel.Height = height.Value;
            panel.Controls.Add(control);
            panel.Dock = System.Windows.Forms.DockStyle.Top;
            panelWorkTimeControl.Controls.Add(panel);
        }

        public void SetDefaultValuesForFixedWorkTime()
        {
            // Values are minutes added to a new TimeValue: 320 (5 h 20), 480 (8 h) and 960 (16 h).
            // The flexible limit is seeded here too, although the flexible control is not shown
            // for the fixed type.
            _flexibleTimeControl.DailyHoursLimit = new TimeValue().AddMinutes(320);
            _fixedTimeControl.From = new TimeValue().AddMinutes(480);
            _fixedTimeControl.To = new TimeValue().AddMinutes(960);

            // Day definition bounds of 300 and 1140 minutes (5 h and 19 h), both with offset 0.
            _dayDefBoundaryControl.DefFrom = new TimeValue().AddMinutes(300);
            _dayDefBoundaryControl.DefTo = new TimeValue().AddMinutes(1140);
            _dayDefBoundaryControl.DefBeginOffset = 0;
            _dayDefBoundaryControl.DefEndOffset = 0;

            calendarDayTypeTabAdvancedSettingsControl1.SetDefaultValuesForFixedWorkTime();

            // The rounding defaults are set as ints, while the combo items are the strings "5" to
            // "60". The getters read them back through AsIntValue either way.
            cmbCountStartEvery.EditValue = 30;
            spinArrivalAfterStartLimit.EditValue = 5;
            cmbCountEndEvery.EditValue = 30;
            spinArrivalBeforeEndLimit.EditValue = 5;

            cmbRoundCalcTimeCountStart.EditValue = 30;
            spinRoundCalcTimeMargin.EditValue = 15;
        }

        public void SetDefaultValuesForFlexibleWorkTime()
        {
            // Daily limit of 480 minutes (8 h). DefFrom and DefTo get the same 300-minute value
            // and differ only in their offsets, 0 and 1.
            _flexibleTimeControl.DailyHoursLimit = new TimeValue().AddMinutes(480);

            _dayDefBoundaryControl.DefFrom = new TimeValue().AddMinutes(300);
            _dayDefBoundaryControl.DefTo = new TimeValue().AddMinutes(300);
            _dayDefBoundaryControl.DefBeginOffset = 0;
            _dayDefBoundaryControl.DefEndOffset = 1;

            calendarDayTypeTabAdvancedSettingsControl1.SetDefaultValuesForFlexibleWorkTime();

            cmbCountStartEvery.EditValue = 30;
            spinArrivalAfterStartLimit.EditValue = 5;
            cmbCountEndEvery.EditValue = 30;
            spinArrivalBeforeEndLimit.EditValue = 5;

            cmbRoundCalcTimeCountStart.EditValue = 30;
            spinRoundCalcTimeMargin.EditValue = 15;
        }

        public void SetDefaultValuesForShiftsWorkTime()
        {
            // Three shifts, the first starting at 360 minutes (6 h). The other shift times are
            // left as they are.
            _shiftsTimeControl.ShiftNumber = 3;
            _shiftsTimeControl.FirstShiftStartTime = new TimeValue().AddMinutes(360);

            calendarDayTypeTabAdvancedSettingsControl1.SetDefaultValuesForShiftsWorkTime();

            cmbCountStartEvery.EditValue = 30;
            spinArrivalAfterStartLimit.EditValue = 5;
            cmbCountEndEvery.EditValue = 30;
            spinArrivalBeforeEndLimit.EditValue = 5;

            cmbRoundCalcTimeCountStart.EditValue = 30;
            spinRoundCalcTimeMargin.EditValue = 15;
        }

        public void SetDefaultValuesForContinuousWorkTime()
        {
            // Only the continuous control gets defaults. Unlike the other three SetDefaultValues*
            // methods, the rounding editors and the advanced tab are left untouched.
            _continuousTimeControl.SetDefaultValues();
        }

        public string FullName => txtName.Text;
        public string Code => txtCode.Text;
        /// <summary>
        /// colorEdit is configured at design time to store colors as integers, so EditValue holds
        /// an int or null and converts directly.
        /// </summary>
        public int? Color => colorEdit.EditValue.AsNullableIntValue();
        public string Description => txtDescription.Text;
        public byte CalendarDayType => cmbCalendarDayTypes.EditValue.AsByteValue();

        public byte WorkTimeType => cmbWorkTimeType.EditValue.AsByteValue();
        public TimeValue WorkTimeFrom => _fixedTimeControl.From;
        public TimeValue WorkTimeTo => _fixedTimeControl.To;
        /// <summary>
        /// Reads the continuous control only when Continuous is selected; every other type reads
        /// the flexible control. Example: for Fixed this returns the flexible control's value,
        /// which SetDefaultValuesForFixedWorkTime seeds with 320 minutes.
        /// </summary>
        public TimeValue WorkTimeDailyHoursLimit => WorkTimeType == (byte)WorkTimeTypes.Continuous ? _continuousTimeControl.DailyHoursLimit : _flexibleTimeControl.DailyHoursLimit;
        public int WorkTimeShiftNumbers => _shiftsTimeControl.ShiftNumber;
        public bool WorkTimeManualShifts => _shiftsTimeControl.ManualShifts;
        /// <summary>
        /// The shift getters read the shifts control for any work time type, not only Shifts.
        /// </summary>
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
        /// The advanced-tab values are read straight from that control, with no per-type selection
        /// here.
        /// </summary>
        public bool IncludeEarlyStay => calendarDayTypeTabAdvancedSettingsControl1.IncludeEarlyStay;
        public TimeValue EarlyStayBeforeTime => calendarDayTypeTabAdvancedSettingsControl1.EarlyStayBeforeTime;
        public bool IncludeLateStay => calendarDayTypeTabAdvancedSettingsControl1.IncludeLateStay;
        public TimeValue LateStayUntilTime => calendarDayTypeTabAdvancedSettingsControl1.LateStayUntilTime;
        public bool MarkAsLateArrival => calendarDayTypeTabAdvancedSettingsControl1.MarkAsLateArrival;
        public TimeValue LateArrivalAfterTime => calendarDayTypeTabAdvancedSettingsControl1.LateArrivalAfterTime;
        public bool MarkAsEarlyDeparture => calendarDayTypeTabAdvancedSettingsControl1.MarkAsEarlyDeparture;
        public TimeValue EarlyDepartureBeforeTime => calendarDayTypeTabAdvancedSettingsControl1.EarlyDepartureBeforeTime;
        public bool MarkNotDoneWorkNorm => calendarDayTypeTabAdvancedSettingsControl1.MarkNotDoneWorkNorm;
        public bool MarkAsSundayAndHoliday => calendarDayTypeTabAdvancedSettingsControl1.MarkAsSundayAndHoliday;
        public TimeRange SundayAndHolidayRange => calendarDayTypeTabAdvancedSettingsControl1.SundayAndHolidayRange;
        public int? OvertimeCalcType => calendarDayTypeTabAdvancedSettingsControl1.OvertimeCalcType;
        public bool MarkAsNightHours => calendarDayTypeTabAdvancedSettingsControl1.MarkAsNightHours;
        public TimeRange NightHoursRange => calendarDayTypeTabAdvancedSettingsControl1.NightHoursRange;
        public int? NightHoursOvertime => calendarDayTypeTabAdvancedSettingsControl1.NightHoursOvertime;
        public int? NightHoursRejectedAttendanceTypeId => calendarDayTypeTabAdvancedSettingsControl1.NightHoursRejectedAttendanceTypeId;
        public bool NightHoursIsAcceptable => calendarDayTypeTabAdvancedSettingsControl1.NightHoursIsAcceptable;
        public int? DailyExceedanceOvertime => calendarDayTypeTabAdvancedSettingsControl1.DailyExceedanceOvertime;
        public int? DailyExceedanceRejected => calendarDayTypeTabAdvancedSettingsControl1.DailyExceedanceRejectedAttendanceTypeId;
        public bool DailyExceedanceIsAcceptable => calendarDayTypeTabAdvancedSettingsControl1.DailyExceedanceIsAcceptable;
        public bool DailyExceedanceDoesNotVerifyPreviousDay => calendarDayTypeTabAdvancedSettingsControl1.DailyExceedanceDoesNotVerifyPreviousDay;

        /// <summary>
        /// For Continuous, DayDefBegin and DayDefEnd both return the same BeginningEndOfDefDay
        /// value, so begin equals end. For every other type they come from the boundary control's
        /// DefFrom and DefTo.
        /// </summary>
        public TimeValue DayDefBegin => WorkTimeType == (byte)WorkTimeTypes.Continuous ? _continuousTimeControl.BeginningEndOfDefDay : _dayDefBoundaryControl.DefFrom;

        public TimeValue DayDefEnd => WorkTimeType == (byte)WorkTimeTypes.Continuous ? _continuousTimeControl.BeginningEndOfDefDay : _dayDefBoundaryControl.DefTo;

        /// <summary>
        /// The offsets always come from the boundary control, even for Continuous, whose own
        /// control supplies no offsets.
        /// </summary>
        public int DayDefBeginOffset => _dayDefBoundaryControl.DefBeginOffset;
        public int DayDefEndOffset => _dayDefBoundaryControl.DefEndOffset;

        public bool StartWorkRounding => checkStartOfWork.Checked;
        /// <summary>
        /// The rounding values are converted from the editors' EditValue on each read, including
        /// when the matching box is unchecked and the editor is disabled.
        /// </summary>
        public int CountStartEvery => cmbCountStartEvery.EditValue.AsIntValue();
        public int AllowArrivalAfterStartLimit => spinArrivalAfterStartLimit.EditValue.AsIntValue();

        public bool EndWorkRounding => checkEndOfWork.Checked;
        public int CountEndEvery => cmbCountEndEvery.EditValue.AsIntValue();
        public int AllowDepartureBeforeEndLimit => spinArrivalBeforeEndLimit.EditValue.AsIntValue();

        public bool CalcTimeRound => checkRoundCalcTime.Checked;
        public int CalcTimeRoundCountEvery => cmbRoundCalcTimeCountStart.EditValue.AsIntValue();
        public int CalcTimeRoundMargin => spinRoundCalcTimeMargin.EditValue.AsIntValue();

        public bool BusinessExitWithAutoCloseAddsToWorkNorm => calendarDayTypeAdditionalSettingsControl1.BusinessExitWithAutoCloseAddsToWorkNorm;
        public bool SkipIntermediateEvents => calendarDayTypeAdditionalSettingsControl1.SkipIntermediateEvents;
        public bool CompleteTheNormOfDay => calendarDayTypeAdditionalSettingsControl1.CompleteTheNormOfDay;
        /// <summary>
        /// The move options come from the additional-settings control, which also raises the events
        /// wired up in InitializeEventHandlers.
        /// </summary>
        public bool MoveFirstEntryEnable => calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryChecked;
        public int MoveFirstEntryMinutes => calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryMinutes;
        public int? MoveFirstEntryAttendanceTypeId => calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryAttendanceTypeId;
        public bool MoveLastExitEnable => calendarDayTypeAdditionalSettingsControl1.MoveLastExitChecked;
        public int MoveLastExitMinutes => calendarDayTypeAdditionalSettingsControl1.MoveLastExitMinutes;
        public int? MoveLastExitAttendanceTypeId => calendarDayTypeAdditionalSettingsControl1.MoveLastExitAttendanceTypeId;

        public void OnTestCommand()
        {
            // Raises nothing when no handler is attached. The two selection-change methods below
            // behave the same way.
            EventsHandler?.OnTestCommand();
        }

        public void OnSelectedCalendarTypeChanged()
        {
            EventsHandler?.OnSelectedCalendarTypeChanged();
        }

        public void OnSelectedWorkTimeTypeChanged()
        {
            EventsHandler?.OnSelectedWorkTimeTypeChanged();
        }

        /// <summary>
        /// The chained assignment writes the same text to the layout item's caption and to its
        /// customization-form text, so the two never differ.
        /// </summary>
        public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }
        public string LabelCode { set => itemCode.Text = itemCode.CustomizationFormText = value; }
        public string LabelColor { set => itemColor.Text = itemColor.CustomizationFormText = value; }
        public string LabelDescription { set => itemDescription.Text = itemDescription.CustomizationFormText = value; }
        public string LabelType { set => itemType.Text = itemType.CustomizationFormText = value; }
        public string LabelWorkTimeType { set => itemWorkTime.Text = itemWorkTime.CustomizationFormText = value; }
        /// <summary>
        /// The fixed-time and shift labels are delegated to the child controls, which own those
        /// captions.
        /// </summary>
        public string LabelWorkTimeFrom { set => _fixedTimeControl.LabelFrom = value; }
        public string LabelWorkTimeTo { set => _fixedTimeControl.LabelTo = value; }
        public string LabelWorkTimeDailyHoursLimit
        {
            // One caption serves both the flexible and the continuous control, since both edit a
            // daily hours limit.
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
        /// The advanced-tab captions and null texts are passed straight through to that control.
        /// </summary>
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
        public string LabelSunAndHolidayBeginHour { set => calendarDayTypeTabAdvancedSettingsControl1.LabelSunAndHolidayBeginHour = value; }
        public string LabelTypeOfOvertimeCalculation { set => calendarDayTypeTabAdvancedSettingsControl1.LabelTypeOfOvertimeCalculation = value; }

        /// <summary>
        /// The rounding check boxes carry their caption as their own Text. Their parameter editors
        /// are captioned through the surrounding layout items.
        /// </summary>
        public string LabelStartWorkRounding { set => checkStartOfWork.Text = value; }
        public string LabelCountStartEvery { set => itemCountStartEvery.Text = itemCountStartEvery.CustomizationFormText = value; }
        public string LabelAllowArrivalAfterStartLimit { set => itemAllowArrivalAfterStartLimit.Text = itemAllowArrivalAfterStartLimit.CustomizationFormText = value; }

        public string LabelEndWorkRounding { set => checkEndOfWork.Text = value; }
        public string LabelCountEndEvery { set => itemCountEndEvery.Text = itemCountEndEvery.CustomizationFormText = value; }
        public string LabelAllowDepartureBeforeEndLimit { set => itemAllowDepartureBeforeEndLimit.Text = itemAllowDepartureBeforeEndLimit.CustomizationFormText = value; }

        public string LabelCalcTimeRounding { set => checkRoundCalcTime.Text = value; }
        public string LabelCalcTimeRoundingStartCount { set => itemRoundCalcTimeCountStart.Text = itemRoundCalcTimeCountStart.CustomizationFormText = value; }
        public string LabelCalcTimeRoundingMargin { set => itemRoundCalcTimeMargin.Text = itemRoundCalcTimeMargin.CustomizationFormText = value; }

        /// <summary>
        /// Group and tab captions use the same chained Text and CustomizationFormText assignment as
        /// the item labels.
        /// </summary>
        public string GroupGeneralText { set => groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        public string TabWorkTimeSettingsText { set => tabWorkTimeSettings.Text = tabWorkTimeSettings.CustomizationFormText = value; }
        public string TabAdvancedSettingsText { set => tabAdvancedSettings.Text = tabAdvancedSettings.CustomizationFormText = value; }
        public string TabRoundingSettingsText { set => tabRounding.Text = tabRounding.CustomizationFormText = value; }

        /// <summary>
        /// The tolerance and day-definition captions go to the boundary control. That control is
        /// shown only for fixed and flexible work time, but its captions can be set at any time.
        /// </summary>
        public string LabelTolerancePreviewDay { set => _dayDefBoundaryControl.LabelTolerancePreviewDay = value; }
        public string LabelToleranceNextDay { set => _dayDefBoundaryControl.LabelToleranceNextDay = value; }
        public string LabelTolerancePresentDay { set => _dayDefBoundaryControl.LabelTolerancePresentDay = value; }
        public string LabelToleranceNotSet { set => _dayDefBoundaryControl.LabelToleranceNotSet = value; }
        public string LabelDayDefFrom { set => _dayDefBoundaryControl.LabelDefFrom = value; }
        public string LabelDayDefTo { set => _dayDefBoundaryControl.LabelDefTo = value; }

        public string TabAdditionalSettingsText { set => tabAdditionalSettings.Text = tabAdditionalSettings.CustomizationFormText = value; }
        /// <summary>
        /// The additional-settings captions, including the minutes shortcut, are forwarded to
        /// calendarDayTypeAdditionalSettingsControl1.
        /// </summary>
        public string LabelBusinessExitWithAutoCloseAddsToWorkNormText { set => calendarDayTypeAdditionalSettingsControl1.LabelBusinessExitWithAutoCloseAddsToWorkNormText = value; }
        public string LabelSkipIntermediateEventsText { set => calendarDayTypeAdditionalSettingsControl1.LabelSkipIntermediateEventsText = value; }
        public string LabelCompleteTheNormOfDayText { set => calendarDayTypeAdditionalSettingsControl1.LabelCompleteTheNormOfDayText = value; }
        public string LabelMoveFirstEntryEnableText { set => calendarDayTypeAdditionalSettingsControl1.LabelMoveFirstEntryEnableText = value; }
        public string LabelMoveFirstEntryMinutesText { set => calendarDayTypeAdditionalSettingsControl1.LabelMoveFirstEntryMinutesText = value; }
        public string LabelMoveFirstEntryAttendanceTypeText { set => calendarDayTypeAdditionalSettingsControl1.LabelMoveFirstEntryAttendanceTypeText = value; }
        public string LabelMoveFirstEntryAttendanceTypeNullText { set => calendarDayTypeAdditionalSettingsControl1.LabelMoveFirstEntryAttendanceTypeNullText = value; }
        public string LabelMoveLastExitEnableText { set => calendarDayTypeAdditionalSettingsControl1.LabelMoveLastExitEnableText = value; }
        public string LabelMoveLastExitMinutesText { set => calendarDayTypeAdditionalSettingsControl1.LabelMoveLastExitMinutesText = value; }
        public string LabelMoveLastExitAttendanceTypeText { set => calendarDayTypeAdditionalSettingsControl1.LabelMoveLastExitAttendanceTypeText = value; }
        public string LabelMoveLastExitAttendanceTypeNullText { set => calendarDayTypeAdditionalSettingsControl1.LabelMoveLastExitAttendanceTypeNullText = value; }
        public string LabelShortcutMinutes { set => calendarDayTypeAdditionalSettingsControl1.LabelShortcutMinutes = value; }
        #endregion
    }
}
