using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Events;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.CalendarDayType;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// View for <see cref="CalendarDayType"/> edit view
    /// </summary>
    /// <seealso cref="Dratara.Daldefen.Application.Views.StandardView.ICalendarDayTypeEditView" />
    public partial class CalendarDayTypeEditView : EditView, ICalendarDayTypeEditView
    {
        #region  Fields

        /// <summary>
        /// The initial height
        /// </summary>
        private const int INITIAL_HEIGHT = 680;

        /// <summary>
        /// Height used when the tabbed details group is hidden, leaving only the general fields.
        /// </summary>
        private const int HEIGHT_WITHOUT_DETAILS = 300;


        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CalendarDayTypeEditView"/> class.
        /// </summary>
        public CalendarDayTypeEditView()
        {
            // Creates the designer controls. It must run first because the handler wiring below
            // uses calendarDayTypeAdditionalSettingsControl1, which only exists after this call.
            InitializeComponent();
            InitializeEventHandlers();
        }

        /// <summary>
        /// Initializes the event handlers.
        /// </summary>
        private void InitializeEventHandlers()
        {
            // Register events from controls
            this.calendarDayTypeAdditionalSettingsControl1.OptionMoveFirstEntryCheckedChanged += OptionMoveFirstEntryCheckedChanged;
            // The move-first-entry and move-last-exit options live in a child control. Their
            // changes go through the same routine as the rounding check boxes, so every one of
            // these options keeps the mutual-exclusion rules up to date.
            this.calendarDayTypeAdditionalSettingsControl1.OptionMoveLastExitCheckedChanged += OptionMoveLastCheckedChanged;
        }
        #endregion


        #region Declaration and Initialization

        /// <summary>
        /// These work-time sub-controls are created once and kept for the life of the view. The
        /// CustomizeTo* methods move them in and out of panelWorkTimeControl, so values typed into
        /// one stay when the user switches work-time type and back.
        /// </summary>
        private readonly CalendarDayTypeDefinitionBoundaryControl _dayDefBoundaryControl = new CalendarDayTypeDefinitionBoundaryControl();
        private readonly CalendarDayTypeFixedTimeControl _fixedTimeControl = new CalendarDayTypeFixedTimeControl();
        private readonly CalendarDayTypeFlexibleTimeControl _flexibleTimeControl = new CalendarDayTypeFlexibleTimeControl();
        private readonly CalendarDayTypeShiftsTimeControl _shiftsTimeControl = new CalendarDayTypeShiftsTimeControl();
        private readonly CalendarDayTypeContinuousTimeControl _continuousTimeControl = new CalendarDayTypeContinuousTimeControl();

        #endregion

        #region Override Methods

        /// <summary>
        /// Shows the errors.
        /// </summary>
        /// <param name="validationResult">The validation result.</param>
        /// <param name="controls">The controls.</param>
        protected override void ShowErrors(ValidationResult validationResult, params Control[] controls)
        {
            // The base class marks the offending controls first. The same result is then turned
            // into text for the error label, so the user sees both the markers and the message.
            base.ShowErrors(validationResult, controls);
            ShowError(validationResult.ConvertToContentMessages(controls));
        }

        /// <summary>
        /// Clears the errors.
        /// </summary>
        protected override void ClearErrors()
        {
            // Shrink the parent only while the label still shows text. Otherwise repeated clears
            // would keep taking the label height off the parent.
            if (lblError.Text != string.Empty)
                Parent.Height -= lblError.Height;

            // The label is emptied after the height check, because that check reads the text still
            // present.
            base.ClearErrors();
            errorProvider.ClearErrors();
            lblError.Text = string.Empty;
            lblError.Hide();
        }

        /// <summary>
        /// Forwarded to the events handler, which decides what the chosen day kind shows or hides.
        /// </summary>
        private void CmbCalendarDayTypesSelectedIndexChanged(object sender, System.EventArgs e) => OnSelectedCalendarTypeChanged();

        /// <summary>
        /// Forwarded to the events handler, which picks the matching CustomizeTo* and default-value
        /// methods.
        /// </summary>
        private void CmbWorkTimeTypeSelectedIndexChanged(object sender, System.EventArgs e) => OnSelectedWorkTimeTypeChanged();

        private void CheckStartOfWorkCheckedChanged(object sender, System.EventArgs e) => AdjustViewDependingOnEnableEntryAndExit();

        private void CheckEndOfWorkCheckedChanged(object sender, System.EventArgs e) => AdjustViewDependingOnEnableEntryAndExit();

        private void CheckRoundCalcTimeCheckedChanged(object sender, System.EventArgs e) => AdjustViewDependingOnEnableEntryAndExit();

        private void OptionMoveFirstEntryCheckedChanged(object sender, System.EventArgs e) => AdjustViewDependingOnEnableEntryAndExit();

        private void OptionMoveLastCheckedChanged(object sender, System.EventArgs e) => AdjustViewDependingOnEnableEntryAndExit();

        /// <summary>
        /// Called for every change of the three rounding check boxes and the two move options. It
        /// recomputes all enabled states from the current checked values, so the outcome does not
        /// depend on which box changed.
        /// </summary>
        private void AdjustViewDependingOnEnableEntryAndExit() {

            // These three options are mutually exclusive
            this.checkRoundCalcTime.Enabled = !this.checkStartOfWork.Checked && !this.checkEndOfWork.Checked;
            // Start-of-work rounding is blocked while moving the first entry or calculated-time
            // rounding is on. Only Enabled changes here; a box already checked stays checked.
            this.checkStartOfWork.Enabled = !this.calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryChecked && !this.checkRoundCalcTime.Checked;
            // End-of-work rounding mirrors the start rule: it is blocked by moving the last exit
            // or by calculated-time rounding.
            this.checkEndOfWork.Enabled = !this.calendarDayTypeAdditionalSettingsControl1.MoveLastExitChecked && !this.checkRoundCalcTime.Checked;

            // The reverse side of the rule: while start or end rounding is checked, the matching
            // move option is disabled.
            this.calendarDayTypeAdditionalSettingsControl1.EnableCheckboxMoveFirstEntry(!this.checkStartOfWork.Checked);
            this.calendarDayTypeAdditionalSettingsControl1.EnableCheckboxMoveLastExit(!this.checkEndOfWork.Checked);


            // Select the behaviours for each option
            this.EnableParametersStartOfWorkRounding(this.checkStartOfWork.Checked);
            this.EnableParametersEndOfWorkRounding(this.checkEndOfWork.Checked);
            this.EnableParametersCalcTimeRounding(this.checkRoundCalcTime.Checked);
        }

        /// <summary>
        /// Turns the interval combo and the limit spin of start rounding on or off together.
        /// </summary>
        private void EnableParametersStartOfWorkRounding(bool enable)
        {
            this.cmbCountStartEvery.Enabled = enable;
            this.spinArrivalAfterStartLimit.Enabled = enable;
        }

        /// <summary>
        /// Same pairing for end rounding: interval combo and departure limit spin.
        /// </summary>
        private void EnableParametersEndOfWorkRounding(bool enable)
        {
            this.cmbCountEndEvery.Enabled = enable;
            this.spinArrivalBeforeEndLimit.Enabled = enable;
        }

        /// <summary>
        /// Same pairing for calculated-time rounding: interval combo and margin spin.
        /// </summary>
        private void EnableParametersCalcTimeRounding(bool enable)
        {
            this.cmbRoundCalcTimeCountStart.Enabled = enable;
            this.spinRoundCalcTimeMargin.Enabled = enable;
        }

        #endregion


        #region Help Methods

        /// <summary>
        /// Sets the state of the command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandState">State of the command.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // State changes for the Ok command are dropped here and never reach the base class.
            // Every other command goes through the base behaviour.
            switch (command.CommandCode)
            {
                case EditViewCommandCodes.Ok:
                    return;
            }

            base.SetCommandState(command, commandState);
        }

        #endregion

        #region ICalendarDayTypeEditView Implementation

        /// <summary>
        /// Clears the controls.
        /// </summary>
        public override void ClearControls()
        {
            // Resets every field to empty or null, so a following FillControls or default-value
            // call starts from a blank form.
            txtCode.Text = string.Empty;

            txtName.Text = string.Empty;
            colorEdit.EditValue = null;
            txtDescription.Text = string.Empty;
            cmbCalendarDayTypes.EditValue = null;
            cmbWorkTimeType.EditValue = null;

            // The work-time sub-controls are cleared even when they are not in the panel. They are
            // reused instances and would otherwise carry values into the next record.
            _fixedTimeControl.From = null;
            _fixedTimeControl.To = null;
            _flexibleTimeControl.DailyHoursLimit = null;

            // Shift number goes to 0 rather than null, because ShiftNumber is read back as a plain
            // int.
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

            // The advanced settings tab clears its own editors.
            this.calendarDayTypeTabAdvancedSettingsControl1.ClearControls();

            // Unchecking these raises CheckedChanged, which disables the rounding parameter
            // editors again.
            checkStartOfWork.Checked = false;
            checkEndOfWork.Checked = false;
            checkRoundCalcTime.Checked = false;
            cmbCountStartEvery.EditValue = null;
            cmbRoundCalcTimeCountStart.EditValue = null;
            spinArrivalAfterStartLimit.EditValue = null;
            spinRoundCalcTimeMargin.EditValue = null;
            cmbCountEndEvery.EditValue = null;
            spinArrivalBeforeEndLimit.EditValue = null;
        }

        /// <summary>
        /// Sets the active control.
        /// </summary>
        protected override void SetActiveControl()
        {
            ActiveControl = txtCode;
        }

        /// <summary>
        /// Shows the validating errors.
        /// </summary>
        /// <param name="validationResult">The validation result.</param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Every control listed here can show an error from the validation result. A control
            // missing from this list gets no marker, even when validation fails for it.
            ShowErrors(validationResult,

                #region CalendarDayType controls+
                txtCode,
                txtName,
                colorEdit,
                #endregion

                #region CalendarDayTypeTabAdvancedSettingsControl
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
                #endregion

                #region CalendarDayTypeFixedTimeControl
                _fixedTimeControl.timeEditFrom,
                _fixedTimeControl.timeEditTo,
                #endregion

                #region CalendarDayTypeDefinitionBoundaryControl
                _dayDefBoundaryControl.timeEditDefFrom,
                _dayDefBoundaryControl.timeEditDefTo,
                #endregion

                #region Rounding
                cmbCountStartEvery,
                spinArrivalAfterStartLimit,

                cmbCountEndEvery,
                spinArrivalBeforeEndLimit,

                cmbRoundCalcTimeCountStart,
                spinRoundCalcTimeMargin,
                #endregion

                #region default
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
                _shiftsTimeControl.timeEditFourthShiftDefinitionStart);
                #endregion
        }
        
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>
        /// The events handler.
        /// </value>
        public new ICalendarDayTypeEditViewEvents EventsHandler
        {
            // The base stores the handler untyped. Reading it back casts to
            // ICalendarDayTypeEditViewEvents, which throws if a handler of another type was stored
            // through the base.
            get { return (ICalendarDayTypeEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="calendarDayType">Type of the calendar day.</param>
        public void FillControls(CalendarDayType calendarDayType)
        {
            // The general fields are always filled. Everything tied to the work-time model depends
            // on WorkTime below.
            txtCode.Text = calendarDayType.Code;
            txtName.Text = calendarDayType.Name;
            colorEdit.EditValue = calendarDayType.Color;
            txtDescription.Text = calendarDayType.Description;
            // Setting the value can raise SelectedIndexChanged, which calls the events handler
            // while the rest of the form is still being filled.
            cmbCalendarDayTypes.EditValue = calendarDayType.Type;
            // With no WorkTime, the work-time controls keep whatever they held before. Callers
            // clear the view first if stale values matter.
            if (calendarDayType.WorkTime != null)
            {
                // Setting the type can raise SelectedIndexChanged as well, which lets the handler
                // switch the panel to the matching sub-control.
                cmbWorkTimeType.EditValue = calendarDayType.WorkTime.Type;

                _fixedTimeControl.From = calendarDayType.WorkTime.From;
                _fixedTimeControl.To = calendarDayType.WorkTime.To;

                // Flexible and continuous time share one stored daily limit. Both controls get it,
                // so whichever one is shown holds the saved value.
                _flexibleTimeControl.DailyHoursLimit = calendarDayType.WorkTime.DailyHoursLimit;
                _continuousTimeControl.DailyHoursLimit = calendarDayType.WorkTime.DailyHoursLimit;


                // FirstShiftStartTime is set from WorkTime here and overwritten just below when
                // the shifts are manual.
                _shiftsTimeControl.ShiftNumber = calendarDayType.WorkTime.ShiftNumber;
                _shiftsTimeControl.FirstShiftStartTime = calendarDayType.WorkTime.FirstShiftStartTime;
                _shiftsTimeControl.ManualShifts = calendarDayType.WorkTime.ManualShifts;

                // Manual shifts read their times from the day type itself, not from WorkTime. Only
                // in this mode are the end times and entry range starts filled.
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

            #region Tab advanced settings
            // The advanced settings tab reads its own fields from the same entity.
            this.calendarDayTypeTabAdvancedSettingsControl1.FillControls(calendarDayType);
            #endregion

            #region Tab rounding settings
            // Setting these check boxes raises CheckedChanged, which reruns the exclusion logic
            // with the values loaded so far.
            checkStartOfWork.Checked = calendarDayType.StartWorkRounding;
            checkEndOfWork.Checked = calendarDayType.EndWorkRounding;
            cmbCountStartEvery.EditValue = calendarDayType.CountStartEvery;
            spinArrivalAfterStartLimit.EditValue = calendarDayType.AllowArrivalAfterStartLimit;
            cmbCountEndEvery.EditValue = calendarDayType.CountEndEvery;
            spinArrivalBeforeEndLimit.EditValue = calendarDayType.AllowDepartureBeforeEndLimit;

            checkRoundCalcTime.Checked = calendarDayType.CalcTimeRound;
            cmbRoundCalcTimeCountStart.EditValue = calendarDayType.CalcTimeRoundCountEvery;
            spinRoundCalcTimeMargin.EditValue = calendarDayType.CalcTimeRoundMargin;

            // Continuous time has one boundary for the defined day. It is taken from DayDefBegin,
            // and DayDefEnd is not shown for this model.
            _continuousTimeControl.BeginningEndOfDefDay = calendarDayType.DayDefBegin;

            // The boundary control gets both ends, so switching from continuous to fixed or
            // flexible still shows stored values.
            _dayDefBoundaryControl.DefFrom = calendarDayType.DayDefBegin;
            _dayDefBoundaryControl.DefTo = calendarDayType.DayDefEnd;
            // The offsets are narrowed to short. The values read back through DayDefBeginOffset
            // and DayDefEndOffset are the narrowed ones.
            _dayDefBoundaryControl.DefBeginOffset = (short)calendarDayType.DayDefBeginOffset;
            _dayDefBoundaryControl.DefEndOffset = (short)calendarDayType.DayDefEndOffset;
            #endregion

            #region Tab Additional settings
            this.calendarDayTypeAdditionalSettingsControl1.BusinessExitWithAutoCloseAddsToWorkNorm
                = calendarDayType.BusinessExitWithAutoCloseAddsToWorkNorm;

            this.calendarDayTypeAdditionalSettingsControl1.SkipIntermediateEvents
                = calendarDayType.SkipIntermediateEvents;

            this.calendarDayTypeAdditionalSettingsControl1.CompleteTheNormOfDay
                = calendarDayType.CompleteTheNormOfDay;

            // Setting the move options can raise OptionMoveFirstEntryCheckedChanged, which reruns
            // the exclusion logic against the rounding boxes already loaded above.
            this.calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryChecked
                = calendarDayType.MoveFirstEntry;

            this.calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryMinutes
                = calendarDayType.MoveFirstEntryMinutes;

            this.calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryAttendanceTypeId =
                calendarDayType.MoveFirstEntryAttendanceTypeID;

            // Same as the first-entry option: this can trigger the exclusion update for end
            // rounding.
            this.calendarDayTypeAdditionalSettingsControl1.MoveLastExitChecked
                = calendarDayType.MoveLastExit;

            this.calendarDayTypeAdditionalSettingsControl1.MoveLastExitMinutes
                = calendarDayType.MoveLastExitMinutes;

            this.calendarDayTypeAdditionalSettingsControl1.MoveLastExitAttendanceTypeId
                = calendarDayType.MoveLastExitAttendanceTypeID;

            #endregion
        }

        /// <summary>
        /// Fills the calendar day types.
        /// </summary>
        /// <param name="calendarDayTypes">The calendar day types.</param>
        public void FillCalendarDayTypes(IList<ListItem> calendarDayTypes)
        {
            // Items are stored as byte so that a byte from the entity, assigned to EditValue in
            // FillControls, matches an item and CalendarDayType reads it back as a byte.
            cmbCalendarDayTypes.AddItemsFromListItems(calendarDayTypes, typeof(byte));
        }

        /// <summary>
        /// Fills the work time types.
        /// </summary>
        /// <param name="workTimeTypes">The work time types.</param>
        public void FillWorkTimeTypes(IList<ListItem> workTimeTypes)
        {
            // Byte items, for the same reason as the day kind combo: SetWorkTimeTypeAs and
            // FillControls assign byte values.
            cmbWorkTimeType.AddItemsFromListItems(workTimeTypes, typeof(byte));
        }

        /// <summary>
        /// Fills the overtime calculate types.
        /// </summary>
        /// <param name="overtimeCalcTypes">The overtime calculate types.</param>
        public void FillOvertimeCalcTypes(IList<ListItem> overtimeCalcTypes)
        {
            // Passed through to the advanced settings tab, which owns the overtime editors.
            this.calendarDayTypeTabAdvancedSettingsControl1.FillOvertimeCalcTypes(overtimeCalcTypes);
        }

        /// <summary>
        /// Fills the night hours attendance types.
        /// </summary>
        /// <param name="overtimeTypes">The Overtime attendanceTypes.</param>
        public void FillNightHoursAttendanceTypes(IList<OvertimeType> overtimeTypes)
        {
            this.calendarDayTypeTabAdvancedSettingsControl1.FillNightHoursAttendanceTypes(overtimeTypes);
        }

        /// <summary>
        /// Fills the night hours rejected attendance types.
        /// </summary>
        /// <param name="attendanceTypes">The attendanceTypes.</param>
        public void FillNightHoursRejectedAttendanceTypes(IList<RangeAttendanceType> attendanceTypes)
        {
            this.calendarDayTypeTabAdvancedSettingsControl1.FillNightHoursRejectedAttendanceTypes(attendanceTypes);
        }

        /// <summary>
        /// Fills the daily exceedance attendance types.
        /// </summary>
        /// <param name="overtimeTypes">The overtimesTypes.</param>
        public void FillDailyExceedanceAttendanceTypes(IList<OvertimeType> overtimeTypes)
        {
            this.calendarDayTypeTabAdvancedSettingsControl1.FillDailyExceedanceAttendanceTypes(overtimeTypes);
        }

        /// <summary>
        /// Fills the daily exceedance rejected attendance types.
        /// </summary>
        /// <param name="attendanceTypes">The attendanceTypes.</param>
        public void FillDailyExceedanceRejectedAttendanceTypes(IList<RangeAttendanceType> attendanceTypes)
        {
            this.calendarDayTypeTabAdvancedSettingsControl1.FillDailyExceedanceRejectedAttendanceTypes(attendanceTypes);
        }

        /// <summary>
        /// Fiill the move first entry attendance types
        /// </summary>
        /// <param name="rangeAttendanceTypes">The rangeAttendanceType.</param>
        public void FillMoveFirstEntryAttendanceTypes(IList<RangeAttendanceType> rangeAttendanceTypes)
        {
            // Passed through to the additional settings control, which owns the move options.
            this.calendarDayTypeAdditionalSettingsControl1.FillMoveFirstEntryAttendanceTypes(rangeAttendanceTypes);
        }

        /// <summary>
        /// Fiill the move last exit attendance types
        /// </summary>
        /// <param name="rangeAttendanceTypes">The rangeAttendanceType.</param>
        public void FillMoveLastExitAttendanceTypes(IList<RangeAttendanceType> rangeAttendanceTypes)
        {
            this.calendarDayTypeAdditionalSettingsControl1.FillMoveLastExitAttendanceTypes(rangeAttendanceTypes);
        }

        /// <summary>
        /// Shows the details.
        /// </summary>
        public void ShowDetails()
        {
            // The tab group must be visible before the parent grows to the full height.
            this.tabbedControlGroup1.Visibility = LayoutVisibility.Always;
            // Full height with all tabs shown; HideDetails returns it to HEIGHT_WITHOUT_DETAILS.
            ParentHeight = INITIAL_HEIGHT;
            // Showing details resets the visibility of every part, undoing any earlier Hide* call
            // made for another day kind.
            ShowWorkTimeType();
            ShowCalendarDayTypeFixedTimeControl();
            ShowTabAdvancedSettings();
            ShowTabRounding();
            ShowTabAdditionalSettings();
        }

        /// <summary>
        /// Hides the details.
        /// </summary>
        public void HideDetails()
        {
            // Only the tabbed group is hidden. The values in its controls stay and are still read
            // by the properties.
            this.tabbedControlGroup1.Visibility = LayoutVisibility.Never;
            ParentHeight = HEIGHT_WITHOUT_DETAILS;
        }

        /// <summary>
        /// Hides the work time type.
        /// </summary>
        public void HideWorkTimeType()
        {
            // Hides the layout item only; the combo keeps its value and WorkTimeType still returns
            // it.
            itemWorkTime.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Hides the type of the calendar day fixed time.
        /// </summary>
        public void HideCalendarDayTypeFixedTimeControl()
        {
            // Hides the panel, the flexible control and the layout item that holds the panel, so
            // no empty space is left in the work-time tab.
            panelWorkTimeControl.Visible = false;
            _flexibleTimeControl.Visible = false;
            layoutControlItem20.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Hides the tab advanced settings.
        /// </summary>
        public void HideTabAdvancedSettings()
        {
            // Layout visibility only; the tab's controls keep their values.
            tabAdvancedSettings.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Hides the tab rounding.
        /// </summary>
        public void HideTabRounding()
        {
            tabRounding.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Hides the tab additional settings.
        /// </summary>
        public void HideTabAdditionalSettings()
        {
            tabAdditionalSettings.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Shows the tab rounding.
        /// </summary>
        public void ShowTabRounding()
        {
            this.tabRounding.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// Shows the mark notDoneWorkNorm.
        /// </summary>
        public void ShowMarkAsNotDoneWorkNorm()
        {
            this.calendarDayTypeTabAdvancedSettingsControl1.ShowMarkAsNotDoneWorkNorm();
        }


        /// <summary>
        /// Shows the optionCompleteTheNormOfDayText.
        /// </summary>
        public void ShowOptionCompleteTheNormOfDay()
        {
            // The option's visibility is left to the child control.
            this.calendarDayTypeAdditionalSettingsControl1.SetVisibleOptionCompleteTheNormOfDay(true);
        }

        /// <summary>
        /// Hide the OptionCompleteTheNormOfDayText.
        /// </summary>
        public void HideOptionCompleteTheNormOfDay()
        {
            this.calendarDayTypeAdditionalSettingsControl1.SetVisibleOptionCompleteTheNormOfDay(false);
        }

        /// <summary>
        /// Hides the notDoneWorkNorm.
        /// </summary>
        public void HideMarkAsNotDoneWorkNorm()
        {
            this.calendarDayTypeTabAdvancedSettingsControl1.HideMarkAsNotDoneWorkNorm();
        }

        /// <summary>
        /// Shows the tab other settings.
        /// </summary>
        public void ShowTabAdditionalSettings()
        {
            this.tabAdditionalSettings.Visibility = LayoutVisibility.Always;
        }


        /// <summary>
        /// Sets the work time type as.
        /// </summary>
        /// <param name="workTimetype">The work timetype.</param>
        public void SetWorkTimeTypeAs(byte workTimetype)
        {
            // Setting EditValue can raise SelectedIndexChanged, which runs the same handler as a
            // user choice.
            cmbWorkTimeType.EditValue = workTimetype;
        }

        /// <summary>
        /// Shows the tab advanced settings.
        /// </summary>
        public void ShowTabAdvancedSettings()
        {
            this.tabAdvancedSettings.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// Shows the work time type.
        /// </summary>
        public void ShowWorkTimeType()
        {
            this.itemWorkTime.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// Shows the type of the calendar day fixed time type.
        /// </summary>
        public void ShowCalendarDayTypeFixedTimeControl()
        {
            // Reverses HideCalendarDayTypeFixedTimeControl item for item.
            panelWorkTimeControl.Visible = true;
            _flexibleTimeControl.Visible = true;
            layoutControlItem20.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// Customizes to fixed work time.
        /// </summary>
        public void CustomizeToFixedWorkTime()
        {
            // Removes the wrappers from the previous work-time type. The reused sub-controls move
            // into new wrappers below, so their values are kept.
            this.panelWorkTimeControl.Controls.Clear();
            // Both wrappers are docked Top. Docking follows the order of the child controls, so
            // the order of these two calls sets which one appears above the other.
            AddControlToPanelWorkTimeControl(_dayDefBoundaryControl);
            // The fixed-time wrapper gets 70 pixels; the boundary control keeps the default panel
            // height.
            AddControlToPanelWorkTimeControl(_fixedTimeControl, height : 70);
            // Both tab controls are switched to the same work-time model, so their visible options
            // match the panel.
            this.calendarDayTypeTabAdvancedSettingsControl1.CustomizeToFixedWorkTime();
            this.calendarDayTypeAdditionalSettingsControl1.CustomizeToFixedWorkTime();
        }

        /// <summary>
        /// Customizes to flexible work time.
        /// </summary>
        public void CustomizeToFlexibleWorkTime()
        {
            // Same layout as fixed time, with the flexible daily limit in place of the from/to
            // hours.
            this.panelWorkTimeControl.Controls.Clear();
            AddControlToPanelWorkTimeControl(_dayDefBoundaryControl);
            AddControlToPanelWorkTimeControl(_flexibleTimeControl, height: 70);
            this.calendarDayTypeTabAdvancedSettingsControl1.CustomizeToFlexibleWorkTime();
            this.calendarDayTypeAdditionalSettingsControl1.CustomizeToFlexibleWorkTime();
        }

        /// <summary>
        /// Customizes to shifts work time.
        /// </summary>
        public void CustomizeToShiftsWorkTime()
        {
            // Shifts use no day boundary control. The shift control alone gets a 180-pixel
            // wrapper.
            this.panelWorkTimeControl.Controls.Clear();
            AddControlToPanelWorkTimeControl(_shiftsTimeControl, height: 180);
            this.calendarDayTypeTabAdvancedSettingsControl1.CustomizeToShiftsWorkTime();
            this.calendarDayTypeAdditionalSettingsControl1.CustomizeToShiftsWorkTime();
        }

        /// <summary>
        /// Customizes to continuous work time.
        /// </summary>
        public void CustomizeToContinuousWorkTime()
        {
            // Continuous time carries its own day boundary, so only its control is added, at the
            // default height.
            this.panelWorkTimeControl.Controls.Clear();
            AddControlToPanelWorkTimeControl(_continuousTimeControl);
            this.calendarDayTypeTabAdvancedSettingsControl1.CustomizeToContinuousWorkTime();
            this.calendarDayTypeAdditionalSettingsControl1.CustomizeToContinuousWorkTime();
        }

        /// <summary>
        /// Wraps a sub-control in a borderless panel docked to the top of panelWorkTimeControl. A
        /// null height keeps the new panel's default height.
        /// </summary>
        private void AddControlToPanelWorkTimeControl(Control control, int? height = null)
        {
            var panel = new PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };

            // The sub-control fills the width of its wrapper and sits at its top.
            control.Dock = DockStyle.Top;
            if (height.HasValue) panel.Height = height.Value;

            panel.Controls.Add(control);
            panel.Dock = DockStyle.Top;

            // Each call adds one more wrapper. Callers clear the panel first so wrappers do not
            // pile up.
            this.panelWorkTimeControl.Controls.Add(panel);
        }

        /// <summary>
        /// Sets the default values for fixed work time.
        /// </summary>
        public void SetDefaultValuesForFixedWorkTime()
        {
            // Minutes from midnight: 320 is 5 h 20 min. It goes to the flexible control, which is
            // not shown in the fixed-time layout.
            _flexibleTimeControl.DailyHoursLimit = new TimeValue().AddMinutes(320);
            // 8 * 60 = 480 minutes, 08:00 start; the next line gives 16 * 60 = 960, 16:00 end.
            _fixedTimeControl.From = new TimeValue().AddMinutes(8 * 60);
            _fixedTimeControl.To = new TimeValue().AddMinutes(16 * 60);
            // The defined day runs from 05:00 (300) to 19:00 (1140). Both offsets are 0, so both
            // ends fall on the same day.
            _dayDefBoundaryControl.DefFrom = new TimeValue().AddMinutes(5 * 60);
            _dayDefBoundaryControl.DefTo = new TimeValue().AddMinutes(19 * 60);
            _dayDefBoundaryControl.DefBeginOffset = 0;
            _dayDefBoundaryControl.DefEndOffset = 0;

            // The advanced settings tab sets its own defaults for this model.
            this.calendarDayTypeTabAdvancedSettingsControl1.SetDefaultValuesForFixedWorkTime();

            // The rounding defaults are the same for fixed, flexible and shift time. They are
            // written even while the rounding check boxes are off, so turning rounding on shows
            // usable values.
            cmbCountStartEvery.EditValue = 30;
            spinArrivalAfterStartLimit.EditValue = 5;
            cmbCountEndEvery.EditValue = 30;
            spinArrivalBeforeEndLimit.EditValue = 5;
            cmbRoundCalcTimeCountStart.EditValue = 30;
            spinRoundCalcTimeMargin.EditValue = 15;
        }

        /// <summary>
        /// Sets the default values for flexible work time.
        /// </summary>
        public void SetDefaultValuesForFlexibleWorkTime()
        {
            // 8 * 60 = 480 minutes, an 8-hour daily limit.
            _flexibleTimeControl.DailyHoursLimit = new TimeValue().AddMinutes(8 * 60);
            // Begin and end are both 05:00. With an end offset of 1 the defined day runs from
            // 05:00 to 05:00 the next day, a full 24 hours.
            _dayDefBoundaryControl.DefFrom = new TimeValue().AddMinutes(5 * 60);
            _dayDefBoundaryControl.DefTo = new TimeValue().AddMinutes(5 * 60);
            _dayDefBoundaryControl.DefBeginOffset = 0;
            _dayDefBoundaryControl.DefEndOffset = 1;

            this.calendarDayTypeTabAdvancedSettingsControl1.SetDefaultValuesForFlexibleWorkTime();

            cmbCountStartEvery.EditValue = 30;
            spinArrivalAfterStartLimit.EditValue = 5;
            cmbCountEndEvery.EditValue = 30;
            spinArrivalBeforeEndLimit.EditValue = 5;
            cmbRoundCalcTimeCountStart.EditValue = 30;
            spinRoundCalcTimeMargin.EditValue = 15;
        }

        /// <summary>
        /// Sets the default values for shifts work time.
        /// </summary>
        public void SetDefaultValuesForShiftsWorkTime()
        {
            // Three shifts, the first starting at 06:00 (6 * 60 = 360 minutes).
            _shiftsTimeControl.ShiftNumber = 3;
            _shiftsTimeControl.FirstShiftStartTime = new TimeValue().AddMinutes(6 * 60);

            this.calendarDayTypeTabAdvancedSettingsControl1.SetDefaultValuesForShiftsWorkTime();

            cmbCountStartEvery.EditValue = 30;
            spinArrivalAfterStartLimit.EditValue = 5;
            cmbCountEndEvery.EditValue = 30;
            spinArrivalBeforeEndLimit.EditValue = 5;
            cmbRoundCalcTimeCountStart.EditValue = 30;
            spinRoundCalcTimeMargin.EditValue = 15;
        }

        /// <summary>
        /// Sets the default values for continuous work time.
        /// </summary>
        public void SetDefaultValuesForContinuousWorkTime()
        {
            // Continuous time has its own default values and no rounding defaults here.
            _continuousTimeControl.SetDefaultValues();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the name of the full.
        /// </summary>
        /// <value>
        /// The name of the full.
        /// </value>
        public string FullName { get { return txtName.Text; } }

        /// <summary>
        /// Gets the code.
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        public string Code { get { return txtCode.Text; } }

        /// <summary>
        /// Gets the color.
        /// </summary>
        /// <value>
        /// The color.
        /// </value>
        public int? Color { get { return ConversionHelper.AsNullableIntValue(colorEdit.EditValue); } }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description { get { return txtDescription.Text; } }

        /// <summary>
        /// Gets the type of the calendar day.
        /// </summary>
        /// <value>
        /// The type of the calendar day.
        /// </value>
        public byte CalendarDayType { get { return ConversionHelper.AsByteValue(cmbCalendarDayTypes.EditValue); } }

        /// <summary>
        /// Gets the type of the work time.
        /// </summary>
        /// <value>
        /// The type of the work time.
        /// </value>
        public byte WorkTimeType { get { return ConversionHelper.AsByteValue(cmbWorkTimeType.EditValue); } }

        /// <summary>
        /// Gets the full work time from.
        /// </summary>
        /// <value>
        /// From.
        /// </value>
        public TimeValue WorkTimeFrom { get { return _fixedTimeControl.From; } }
        
        /// <summary>
        /// Gets to the full work time.
        /// </summary>
        /// <value>
        /// To.
        /// </value>
        public TimeValue WorkTimeTo { get { return _fixedTimeControl.To; } }

        /// <summary>
        /// Gets the full work time daily hours limit.
        /// </summary>
        /// <value>
        /// The full work time daily hours limit.
        /// </value>
        public TimeValue WorkTimeDailyHoursLimit { get { return this.WorkTimeType == (byte)Dratara.Daldefen.Domain.Entities.WorkTimeType.Continuous ? _continuousTimeControl.DailyHoursLimit: _flexibleTimeControl.DailyHoursLimit; } }

        /// <summary>
        /// Gets the work time shift numbers.
        /// </summary>
        /// <value>
        /// The shift numbers.
        /// </value>
        public int WorkTimeShiftNumbers { get { return _shiftsTimeControl.ShiftNumber; } }

        /// <summary>
        /// Gets the work time manual shifts.
        /// </summary>
        /// <value>
        /// The manual shifts.
        /// </value>
        public bool WorkTimeManualShifts { get { return _shiftsTimeControl.ManualShifts; } }

        /// <summary>
        /// Gets the work time first shift start time.
        /// </summary>
        /// <value>
        /// The first shift start time.
        /// </value>
        public TimeValue WorkTimeFirstShiftStartTime { get { return _shiftsTimeControl.FirstShiftStartTime; } }
               
        /// <summary>
        /// Gets the work time second shift start time.
        /// </summary>
        /// <value>
        /// The second shift start time.
        /// </value>
        public TimeValue WorkTimeSecondShiftStartTime { get { return _shiftsTimeControl.SecondShiftStartTime; } }
               
        /// <summary>
        /// Gets the work time third shift start time.
        /// </summary>
        /// <value>
        /// The third shift start time.
        /// </value>
        public TimeValue WorkTimeThirdShiftStartTime { get { return _shiftsTimeControl.ThirdShiftStartTime; } }
               
        /// <summary>
        /// Gets the work time fourth shift start time.
        /// </summary>
        /// <value>
        /// The fourth shift start time.
        /// </value>
        public TimeValue WorkTimeFourthShiftStartTime { get { return _shiftsTimeControl.FourthShiftStartTime; } }

        /// <summary>
        /// Gets the work time first shift end time.
        /// </summary>
        /// <value>
        /// The first shift end time.
        /// </value>
        public TimeValue WorkTimeFirstShiftEndTime { get { return _shiftsTimeControl.FirstShiftEndTime; } }

        /// <summary>
        /// Gets the work time second shift end time.
        /// </summary>
        /// <value>
        /// The second shift end time.
        /// </value>
        public TimeValue WorkTimeSecondShiftEndTime { get { return _shiftsTimeControl.SecondShiftEndTime; } }

        /// <summary>
        /// Gets the work time third shift end time.
        /// </summary>
        /// <value>
        /// The third shift end time.
        /// </value>
        public TimeValue WorkTimeThirdShiftEndTime { get { return _shiftsTimeControl.ThirdShiftEndTime; } }

        /// <summary>
        /// Gets the work time fourth shift end time.
        /// </summary>
        /// <value>
        /// The fourth shift end time.
        /// </value>
        public TimeValue WorkTimeFourthShiftEndTime { get { return _shiftsTimeControl.FourthShiftEndTime; } }
        
        /// <summary>
        /// Gets the work time definition first shift start time.
        /// </summary>
        /// <value>
        /// The first shift start time.
        /// </value>
        public TimeValue WorkTimeFirstShiftDefinitionStartTime { get { return _shiftsTimeControl.FirstShiftDefinitionStart; } }

        /// <summary>
        /// Gets the work time definition second shift start time.
        /// </summary>
        /// <value>
        /// The second shift start time.
        /// </value>
        public TimeValue WorkTimeSecondShiftDefinitionStartTime { get { return _shiftsTimeControl.SecondShiftDefinitionStart; } }

        /// <summary>
        /// Gets the work time definition third shift start time.
        /// </summary>
        /// <value>
        /// The third shift start time.
        /// </value>
        public TimeValue WorkTimeThirdShiftDefinitionStartTime { get { return _shiftsTimeControl.ThirdShiftDefinitionStart; } }

        /// <summary>
        /// Gets the work time definition fourth shift start time.
        /// </summary>
        /// <value>
        /// The fourth shift start time.
        /// </value>
        public TimeValue WorkTimeFourthShiftDefinitionStartTime { get { return _shiftsTimeControl.FourthShiftDefinitionStart; } }

        /// <summary>
        /// Gets the include early stay mark.
        /// </summary>
        /// <value>
        /// <c>true</c> if [include early stay]; otherwise, <c>false</c>.
        /// </value>
        public bool IncludeEarlyStay { get { return this.calendarDayTypeTabAdvancedSettingsControl1.IncludeEarlyStay; } }

        /// <summary>
        /// Gets the early stay before time.
        /// </summary>
        /// <value>
        /// The early stay before time.
        /// </value>
        public TimeValue EarlyStayBeforeTime { get { return this.calendarDayTypeTabAdvancedSettingsControl1.EarlyStayBeforeTime; } }

        /// <summary>
        /// Gets the include late stay mark.
        /// </summary>
        /// <value>
        /// <c>true</c> if [include late stay]; otherwise, <c>false</c>.
        /// </value>
        public bool IncludeLateStay { get { return this.calendarDayTypeTabAdvancedSettingsControl1.IncludeLateStay; } }

        /// <summary>
        /// Gets the late stay until time.
        /// </summary>
        /// <value>
        /// The late stay until time.
        /// </value>
        public TimeValue LateStayUntilTime { get { return this.calendarDayTypeTabAdvancedSettingsControl1.LateStayUntilTime; } }

        /// <summary>
        /// Gets the mark as late arrival mark.
        /// </summary>
        /// <value>
        /// <c>true</c> if [mark as late arrival]; otherwise, <c>false</c>.
        /// </value>
        public bool MarkAsLateArrival { get { return this.calendarDayTypeTabAdvancedSettingsControl1.MarkAsLateArrival; } }

        /// <summary>
        /// Gets the late arrival after time.
        /// </summary>
        /// <value>
        /// The late arrival after time.
        /// </value>
        public TimeValue LateArrivalAfterTime { get { return this.calendarDayTypeTabAdvancedSettingsControl1.LateArrivalAfterTime; } }

        /// <summary>
        /// Gets the mark as early departure mark.
        /// </summary>
        /// <value>
        /// <c>true</c> if [mark as early departure]; otherwise, <c>false</c>.
        /// </value>
        public bool MarkAsEarlyDeparture { get { return this.calendarDayTypeTabAdvancedSettingsControl1.MarkAsEarlyDeparture; } }

        /// <summary>
        /// Gets the early departure before time.
        /// </summary>
        /// <value>
        /// The early departure before time.
        /// </value>
        public TimeValue EarlyDepartureBeforeTime { get { return this.calendarDayTypeTabAdvancedSettingsControl1.EarlyDepartureBeforeTime; } }

        /// <summary>
        /// Gets the mark notDoneWorkNorm.
        /// </summary>
        /// <value>
        /// <c>true</c> if [mark notDoneWorkNorm]; otherwise, <c>false</c>.
        /// </value>
        public bool MarkNotDoneWorkNorm { get { return this.calendarDayTypeTabAdvancedSettingsControl1.MarkNotDoneWorkNorm; } }

        /// <summary>
        /// Gets the mark as sunday and holiday mark.
        /// </summary>
        /// <value>
        /// <c>true</c> if [mark as sunday and holiday]; otherwise, <c>false</c>.
        /// </value>
        public bool MarkAsSundayAndHoliday { get { return this.calendarDayTypeTabAdvancedSettingsControl1.MarkAsSundayAndHoliday; } }

        /// <summary>
        /// Gets the sunday and holiday range.
        /// </summary>
        /// <value>
        /// The sunday and holiday range.
        /// </value>
        public TimeRange SundayAndHolidayRange { get { return this.calendarDayTypeTabAdvancedSettingsControl1.SundayAndHolidayRange; } }

        /// <summary>
        /// Gets the type of the overtime calculate.
        /// </summary>
        /// <value>
        /// The type of the overtime calculate.
        /// </value>
        public int? OvertimeCalcType { get { return this.calendarDayTypeTabAdvancedSettingsControl1.OvertimeCalcType; } }

        /// <summary>
        /// Gets the mark as night hours mark.
        /// </summary>
        /// <value>
        /// <c>true</c> if [mark as night hours]; otherwise, <c>false</c>.
        /// </value>
        public bool MarkAsNightHours { get { return this.calendarDayTypeTabAdvancedSettingsControl1.MarkAsNightHours; } }

        /// <summary>
        /// Gets the night hours range.
        /// </summary>
        /// <value>
        /// The night hours range.
        /// </value>
        public TimeRange NightHoursRange { get { return this.calendarDayTypeTabAdvancedSettingsControl1.NightHoursRange; } }

        /// <summary>
        /// Gets the night hours overtime.
        /// </summary>
        /// <value>
        /// The night hours overtime.
        /// </value>
        public int? NightHoursOvertime { get { return this.calendarDayTypeTabAdvancedSettingsControl1.NightHoursOvertime; } }

        /// <summary>
        /// Gets the night hours rejected attendance type identifier.
        /// </summary>
        /// <value>
        /// The night hours rejected attendance type identifier.
        /// </value>
        public int? NightHoursRejectedAttendanceTypeId { get { return this.calendarDayTypeTabAdvancedSettingsControl1.NightHoursRejectedAttendanceTypeId; } }

        /// <summary>
        /// Gets the night hours mark as acceptable mark.
        /// </summary>
        /// <value>
        /// <c>true</c> if [night hours is acceptable]; otherwise, <c>false</c>.
        /// </value>
        public bool NightHoursIsAcceptable { get { return this.calendarDayTypeTabAdvancedSettingsControl1.NightHoursIsAcceptable; } }

        /// <summary>
        /// Gets the daily hours exceedance overtime.
        /// </summary>
        /// <value>
        /// The daily exceedance overtime.
        /// </value>
        public int? DailyExceedanceOvertime { get { return this.calendarDayTypeTabAdvancedSettingsControl1.DailyExceedanceOvertime; } }

        /// <summary>
        /// Gets the daily hours exceedance rejected attendance.
        /// </summary>
        /// <value>
        /// The daily exceedance rejected.
        /// </value>
        public int? DailyExceedanceRejected { get { return this.calendarDayTypeTabAdvancedSettingsControl1.DailyExceedanceRejectedAttendanceTypeId; } }

        /// <summary>
        /// Gets the daily exceedance mark as acceptable mark.
        /// </summary>
        /// <value>
        /// <c>true</c> if [daily exceedance is acceptable]; otherwise, <c>false</c>.
        /// </value>
        public bool DailyExceedanceIsAcceptable { get { return this.calendarDayTypeTabAdvancedSettingsControl1.DailyExceedanceIsAcceptable; } }

        /// <summary>
        /// Gets the daily exceedance does not verify previous day mark.
        /// </summary>
        /// <value>
        /// <c>true</c> daily exceedance does not verify previous day]; otherwise, <c>false</c>.
        /// </value>
        public bool DailyExceedanceDoesNotVerifyPreviousDay { get { return this.calendarDayTypeTabAdvancedSettingsControl1.DailyExceedanceDoesNotVerifyPreviousDay; } }

        /// <summary>
        /// Gets the day definition starts at.
        /// </summary>
        /// <value>
        /// The day definition begin.
        /// </value>
        public TimeValue DayDefBegin
        {
            // For continuous time the single boundary of the continuous control serves as the
            // begin. Other models use the boundary control.
            get { return this.WorkTimeType == (byte)Dratara.Daldefen.Domain.Entities.WorkTimeType.Continuous ? _continuousTimeControl.BeginningEndOfDefDay : _dayDefBoundaryControl.DefFrom; }
        }

        /// <summary>
        /// Gets the day definition ends at.
        /// </summary>
        /// <value>
        /// The day definition  end.
        /// </value>
        public TimeValue DayDefEnd
        {
            // For continuous time the end equals the begin, the same single boundary, so the
            // defined day spans one full cycle.
            get { return this.WorkTimeType == (byte)Dratara.Daldefen.Domain.Entities.WorkTimeType.Continuous ? _continuousTimeControl.BeginningEndOfDefDay : _dayDefBoundaryControl.DefTo; }
        }

        /// <summary>
        /// Gets the day definition begin offset.
        /// </summary>
        /// <value>
        /// The day definition begin offset.
        /// </value>
        public int DayDefBeginOffset { get { return this._dayDefBoundaryControl.DefBeginOffset; } }

        /// <summary>
        /// Gets the day definition end offset.
        /// </summary>
        /// <value>
        /// The day definition end offset.
        /// </value>
        public int DayDefEndOffset { get { return this._dayDefBoundaryControl.DefEndOffset; } }


        /// <summary>
        /// Gets a value indicating whether [start work rounding].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [start work rounding]; otherwise, <c>false</c>.
        /// </value>
        public bool StartWorkRounding { get { return this.checkStartOfWork.Checked; } }

        /// <summary>
        /// Gets the count start every.
        /// </summary>
        /// <value>
        /// The count start every.
        /// </value>
        public int CountStartEvery { get { return ConversionHelper.AsIntValue(this.cmbCountStartEvery.EditValue); } }

        /// <summary>
        /// Gets the allow arrival after start limit.
        /// </summary>
        /// <value>
        /// The allow arrival after start limit.
        /// </value>
        public int AllowArrivalAfterStartLimit { get { return ConversionHelper.AsIntValue(this.spinArrivalAfterStartLimit.EditValue); } }

        /// <summary>
        /// Gets a value indicating whether [end work rounding].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [end work rounding]; otherwise, <c>false</c>.
        /// </value>
        public bool EndWorkRounding { get { return this.checkEndOfWork.Checked; } }

        /// <summary>
        /// Gets the count end every.
        /// </summary>
        /// <value>
        /// The count end every.
        /// </value>
        public int CountEndEvery { get { return ConversionHelper.AsIntValue(this.cmbCountEndEvery.EditValue); } }

        /// <summary>
        /// Gets the allow departure before end limit.
        /// </summary>
        /// <value>
        /// The allow departure before end limit.
        /// </value>
        public int AllowDepartureBeforeEndLimit { get { return ConversionHelper.AsIntValue(this.spinArrivalBeforeEndLimit.EditValue); } }

        /// <summary>
        /// Gets a value indicating whether [calc time round].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [calc time round]; otherwise, <c>false</c>.
        /// </value>
        public bool CalcTimeRound { get { return this.checkRoundCalcTime.Checked; } }

        /// <summary>
        /// Gets the calc time round count every.
        /// </summary>
        /// <value>
        /// The calc time round count every.
        /// </value>
        public int CalcTimeRoundCountEvery { get { return ConversionHelper.AsIntValue(this.cmbRoundCalcTimeCountStart.EditValue); } }

        /// <summary>
        /// Gets the calc time round margin.
        /// </summary>
        /// <value>
        /// The calc time round margin.
        /// </value>
        public int CalcTimeRoundMargin { get { return ConversionHelper.AsIntValue(this.spinRoundCalcTimeMargin.EditValue); } }

        /// <summary>
        /// Gets a value indicating whether [business exit with auto close adds to work norm].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [business exit with auto close adds to work norm]; otherwise, <c>false</c>.
        /// </value>
        public bool BusinessExitWithAutoCloseAddsToWorkNorm
        {
            get { return this.calendarDayTypeAdditionalSettingsControl1.BusinessExitWithAutoCloseAddsToWorkNorm; }
        }

        /// <summary>
        /// Gets a value indicating whether [skip intermediate events].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [skip intermediate events]; otherwise, <c>false</c>.
        /// </value>
        public bool SkipIntermediateEvents
        {
            get { return this.calendarDayTypeAdditionalSettingsControl1.SkipIntermediateEvents; }
        }

        /// <summary>
        /// Gets a value indicating whether [complete the norm of day].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [complete the norm of day]; otherwise, <c>false</c>.
        /// </value>
        public bool CompleteTheNormOfDay
        {
            get { return this.calendarDayTypeAdditionalSettingsControl1.CompleteTheNormOfDay; }
        }

        /// <summary>
        /// Gets a value indicating whether [move first entry].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [move first entry]; otherwise, <c>false</c>.
        /// </value>
        public bool MoveFirstEntryEnable
        {
            get { return this.calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryChecked; }
        }

        /// <summary>
        /// Gets the moves the first entry minutes.
        /// </summary>
        /// <value>
        /// The move first entry minutes.
        /// </value>
        public int MoveFirstEntryMinutes
        {
            get { return this.calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryMinutes; }
        }

        /// <summary>
        /// Gets the moveFirstEntry attendanceTypeId.
        /// </summary>
        /// <value>
        /// The moveFirstEntry attendanceTypeId.
        /// </value>
        public int? MoveFirstEntryAttendanceTypeId
        {
            get { return this.calendarDayTypeAdditionalSettingsControl1.MoveFirstEntryAttendanceTypeId; }
        }

        /// <summary>
        /// Gets a value indicating whether [move last exit].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [move last exit]; otherwise, <c>false</c>.
        /// </value>
        public bool MoveLastExitEnable
        {
            get { return this.calendarDayTypeAdditionalSettingsControl1.MoveLastExitChecked; }
        }

        /// <summary>
        /// Gets the move last exit minutes.
        /// </summary>
        /// <value>
        /// The move last exit minutes.
        /// </value>
        public int MoveLastExitMinutes
        {
            get { return this.calendarDayTypeAdditionalSettingsControl1.MoveLastExitMinutes; }
        }

        /// <summary>
        /// Gets the MoveLastExitAttendanceTypeId.
        /// </summary>
        /// <value>
        /// The MoveLastExitAttendanceTypeId.
        /// </value>
        public int? MoveLastExitAttendanceTypeId
        {
            get { return this.calendarDayTypeAdditionalSettingsControl1.MoveLastExitAttendanceTypeId; }
        }

        #endregion

        #region ICalendarTypeEditViewEvents Implementation

        /// <summary>
        /// Called when [test command].
        /// </summary>
        public void OnTestCommand()
        {
            // With no events handler set, the command does nothing.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Called when CalendarType [Selectedndex] changed.
        /// </summary>
        public void OnSelectedCalendarTypeChanged()
        {
            // Raised from the combo's SelectedIndexChanged, including changes made in code by
            // FillControls and ClearControls.
            EventsHandler?.OnSelectedCalendarTypeChanged();
        }

        /// <summary>
        /// Called when work time type [Selectedndex] changed.
        /// </summary>
        public void OnSelectedWorkTimeTypeChanged()
        {
            // Raised from the combo's SelectedIndexChanged, including changes made in code by
            // FillControls, ClearControls and SetWorkTimeTypeAs.
            EventsHandler?.OnSelectedWorkTimeTypeChanged();
        }

        #endregion

        #region ICalendarTypeEditViewLocalizableElements Implementation

        /// <summary>
        /// Gets or sets the label name.
        /// </summary>
        /// <value>
        /// The label name.
        /// </value>
        public string LabelName { set { itemName.Text = itemName.CustomizationFormText = value; } }

        /// <summary>
        /// Gets or sets the label code.
        /// </summary>
        /// <value>
        /// The label code.
        /// </value>
        public string LabelCode { set { itemCode.Text = itemCode.CustomizationFormText = value; } }

        /// <summary>
        /// Gets or sets the label color.
        /// </summary>
        /// <value>
        /// The label color.
        /// </value>
        public string LabelColor { set { itemColor.Text = itemColor.CustomizationFormText = value; } }

        /// <summary>
        /// Gets or sets the label description.
        /// </summary>
        /// <value>
        /// The label description.
        /// </value>
        public string LabelDescription { set { itemDescription.Text = itemDescription.CustomizationFormText = value; } }

        /// <summary>
        /// Gets or sets the label type.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelType { set { itemType.Text = itemType.CustomizationFormText = value; } }

        /// <summary>
        /// Gets or sets the label work time type.
        /// </summary>
        /// <value>
        /// The label work time type.
        /// </value>
        public string LabelWorkTimeType { set { itemWorkTime.Text = itemWorkTime.CustomizationFormText = value; } }

        /// <summary>
        /// Gets or sets the label full work time from.
        /// </summary>
        /// <value>
        /// The label full work time from.
        /// </value>
        public string LabelWorkTimeFrom { set { _fixedTimeControl.LabelFrom = value; } }

        /// <summary>
        /// Gets or sets the label work time to.
        /// </summary>
        /// <value>
        /// The label full work time to.
        /// </value>
        public string LabelWorkTimeTo { set { _fixedTimeControl.LabelTo = value; } }

        /// <summary>
        /// Gets or sets the label full work time daily hours limit.
        /// </summary>
        /// <value>
        /// The label full work time daily hours limit.
        /// </value>
        public string LabelWorkTimeDailyHoursLimit { set { _flexibleTimeControl.LabelDailyHoursLimit = _continuousTimeControl.LabelDailyHoursLimit = value; } }

        /// <summary>
        /// Gets or sets the label full work time BeginningEndOfDefDay.
        /// </summary>
        /// <value>
        /// The LabelBeginningEndOfDefDay.
        /// </value>
        public string LabelBeginningEndOfDefDay { set { _continuousTimeControl.LabelBeginningEndOfDefDay = value; } }
        

        /// <summary>
        /// Gets or sets the label work time shift number.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelWorkTimeShiftNumbers { set { _shiftsTimeControl.LabelShiftNumber = value; } }

        /// <summary>
        /// Gets or sets the label work time manual shifts.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelWorkTimeManualShifts { set { _shiftsTimeControl.LabelManualShifts = value; } }

        /// <summary>
        /// Gets or sets the label work time first shift start time.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelWorkTimeFirstShiftStartTime { set { _shiftsTimeControl.LabelFirstShiftStartTime = value; } }

        /// <summary>
        /// Gets or sets the label work time second shift start time.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelWorkTimeSecondShiftStartTime { set { _shiftsTimeControl.LabelSecondShiftStartTime = value; } }

        /// <summary>
        /// Gets or sets the label work time third shift start time.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelWorkTimeThirdShiftStartTime { set { _shiftsTimeControl.LabelThirdShiftStartTime = value; } }

        /// <summary>
        /// Gets or sets the label work time fourth shift start time.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelWorkTimeFourthShiftStartTime { set { _shiftsTimeControl.LabelFourthShiftStartTime = value; } }
          
        /// <summary>
        /// Gets or sets the label work time first shift entry range from.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelWorkTimeFirstShiftEntryRangeFrom { set { _shiftsTimeControl.LabelFirstShiftEntryRangeFrom = value; } }

        /// <summary>
        /// Gets or sets the label work time second shift entry range from.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelWorkTimeSecondShiftEntryRangeFrom { set { _shiftsTimeControl.LabelSecondShiftEntryRangeFrom = value; } }

        /// <summary>
        /// Gets or sets the label work time third shift entry range from.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelWorkTimeThirdShiftEntryRangeFrom { set { _shiftsTimeControl.LabelThirdShiftEntryRangeFrom = value; } }

        /// <summary>
        /// Gets or sets the label work time fourth shift entry range from.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelWorkTimeFourthShiftEntryRangeFrom { set { _shiftsTimeControl.LabelFourthShiftEntryRangeFrom = value; } }

        /// <summary>
        /// Gets or sets the label include early stay.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelIncludeEarlyStay { set { this.calendarDayTypeTabAdvancedSettingsControl1.LabelIncludeEarlyStay = value; } }

        /// <summary>
        /// Gets or sets the label include include late stay.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelIncludeLateStay { set { this.calendarDayTypeTabAdvancedSettingsControl1.LabelIncludeLateStay = value; } }

        /// <summary>
        /// Gets or sets the label mark as late arrival.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelMarkAsLateArrival { set { this.calendarDayTypeTabAdvancedSettingsControl1.LabelMarkAsLateArrival = value; } }

        /// <summary>
        /// Gets or sets the label mark as early departure.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelMarkAsEarlyDeparture { set { this.calendarDayTypeTabAdvancedSettingsControl1.LabelMarkAsEarlyDeparture = value; } }

        /// <summary>
        /// Gets or sets the label mark notDoneWorkNorm.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelMarkNotDoneWorkNorm { set { this.calendarDayTypeTabAdvancedSettingsControl1.LabelMarkNotDoneWorkNorm = value; } }
        

        /// <summary>
        /// Gets or sets the label night hours range.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelNightHoursRange { set { this.calendarDayTypeTabAdvancedSettingsControl1.LabelNightHoursRange = value; } }

        /// <summary>
        /// Gets or sets the label night hours overtime.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelNightHoursOvertime { set { this.calendarDayTypeTabAdvancedSettingsControl1.LabelNightHoursOvertime = value; } }

        /// <summary>
        /// Gets or sets the night hours overtime null text.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string NightHoursOvertimeNullText { set { this.calendarDayTypeTabAdvancedSettingsControl1.NightHoursOvertimeNullText = value; } }

        /// <summary>
        /// Gets or sets the label night hours rejected attendance type.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelNightHoursRejected { set { this.calendarDayTypeTabAdvancedSettingsControl1.LabelNightHoursRejected = value; } }

        /// <summary>
        /// Gets or sets the night hours null rejected attendance type null text.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string NightHoursRejectedNullText { set { this.calendarDayTypeTabAdvancedSettingsControl1.NightHoursRejectedNullText = value; } }

        /// <summary>
        /// Gets or sets the label night hours is acceptable.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelNightHoursIsAcceptable { set { this.calendarDayTypeTabAdvancedSettingsControl1.LabelNightHoursIsAcceptable = value; } }
        
        /// <summary>
        /// Gets or sets the label daily exceedance overtime.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelDailyExceedanceOvertime { set { this.calendarDayTypeTabAdvancedSettingsControl1.LabelDailyExceedanceOvertime = value; } }

        /// <summary>
        /// Gets or sets the daily exceedance overtime null text.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string DailyExceedanceOvertimeNullText { set { this.calendarDayTypeTabAdvancedSettingsControl1.DailyExceedanceOvertimeNullText = value; } }

        /// <summary>
        /// Gets or sets the label daily exceedance rejected attendance type.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelDailyExceedanceRejected { set { this.calendarDayTypeTabAdvancedSettingsControl1.LabelDailyExceedanceRejected = value; } }

        /// <summary>
        /// Gets or sets the daily exceedance rejected null text.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string DailyExceedanceRejectedNullText { set { this.calendarDayTypeTabAdvancedSettingsControl1.DailyExceedanceRejectedNullText = value; } }

        /// <summary>
        /// Gets or sets the label daily exceedance is acceptable.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelDailyExceedanceIsAcceptable { set { this.calendarDayTypeTabAdvancedSettingsControl1.LabelDailyExceedanceIsAcceptable = value; } }

        /// <summary>
        /// Gets or sets the label daily exceedance does not verify previous day. 
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelDailyExceedanceDoesNotVerifyPreviousDay { set { this.calendarDayTypeTabAdvancedSettingsControl1.LabelDailyExceedanceDoesNotVerifyPreviousDay = value; } }

        /// <summary>
        /// Gets or sets the label sun holiday begin hour.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelSunAndHolidayBeginHour { set { this.calendarDayTypeTabAdvancedSettingsControl1.LabelSunAndHolidayBeginHour = value; } }
               
        /// <summary>
        /// Gets or sets the label type of overtime calculation.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelTypeOfOvertimeCalculation { set { this.calendarDayTypeTabAdvancedSettingsControl1.LabelTypeOfOvertimeCalculation = value; } }

        /// <summary>
        /// Gets or sets the null value text for the fixed overtimes.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string FixedOvertimesNullValueText { set { this.calendarDayTypeTabAdvancedSettingsControl1.FixedOvertimesNullValueText = value; } }

        /// <summary>
        /// Gets or sets the text of the clear button.
        /// </summary>
        /// <value>
        /// The clear button texts.
        /// </value>
        public string ClearButtonText { set { this.calendarDayTypeTabAdvancedSettingsControl1.ClearButtonText = value; } }

        /// <summary>
        /// Gets or sets the label start work rounding.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelStartWorkRounding { set { checkStartOfWork.Text = value; } }

        /// <summary>
        /// Gets or sets the label count start every.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelCountStartEvery { set { itemCountStartEvery.Text = itemCountStartEvery.CustomizationFormText = value; } }

        /// <summary>
        /// Gets or sets the label allow arrival after start limit.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelAllowArrivalAfterStartLimit { set { itemAllowArrivalAfterStartLimit.Text = itemAllowArrivalAfterStartLimit.CustomizationFormText = value; } }

        /// <summary>
        /// Gets or sets the label end work rounding.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelEndWorkRounding { set { checkEndOfWork.Text = value; } }

        /// <summary>
        /// Gets or sets the label count end every.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelCountEndEvery { set { itemCountEndEvery.Text = itemCountEndEvery.CustomizationFormText = value; } }

        /// <summary>
        /// Gets or sets the label allow departure before end limit.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelAllowDepartureBeforeEndLimit { set { itemAllowDepartureBeforeEndLimit.Text = itemAllowDepartureBeforeEndLimit.CustomizationFormText = value; } }

        /// <summary>
        /// Gets or sets the label calc time rounding.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelCalcTimeRounding { set { checkRoundCalcTime.Text = value; } }

        /// <summary>
        /// Gets or sets the label calc time rounding start count.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelCalcTimeRoundingStartCount { set { itemRoundCalcTimeCountStart.Text = itemRoundCalcTimeCountStart.CustomizationFormText = value; } }

        /// <summary>
        /// Gets or sets the label calc time rounding margin.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelCalcTimeRoundingMargin { set { itemRoundCalcTimeMargin.Text = itemRoundCalcTimeMargin.CustomizationFormText = value; } }
        
        /// <summary>
        /// Gets or sets the label group general.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }
        
        /// <summary>
        /// Gets or sets the label tab t.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string TabWorkTimeSettingsText { set { tabWorkTimeSettings.Text = tabWorkTimeSettings.CustomizationFormText = value; } }

        /// <summary>
        /// Gets or sets the label tab t.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string TabAdvancedSettingsText { set { tabAdvancedSettings.Text = tabAdvancedSettings.CustomizationFormText = value; } }

        /// <summary>
        /// Gets or sets the label tab t.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string TabRoundingSettingsText { set { tabRounding.Text = tabRounding.CustomizationFormText = value; } }

        /// <summary>
        /// Gets or sets the label tolerance start of day.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelTolerancePreviewDay { set { _dayDefBoundaryControl.LabelTolerancePreviewDay = value; } }

        /// <summary>
        /// Gets or sets the label tolerance end of day.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelToleranceNextDay { set { _dayDefBoundaryControl.LabelToleranceNextDay = value; } }

        /// <summary>
        /// Gets or sets the label tolerance end of day.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelTolerancePresentDay { set { _dayDefBoundaryControl.LabelTolerancePresentDay = value; } }

        /// <summary>
        /// Gets or sets the label tolerance end of day.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelToleranceNotSet { set { _dayDefBoundaryControl.LabelToleranceNotSet = value; } }

        /// <summary>
        /// Gets or sets the label day definition begin.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelDayDefFrom { set { _dayDefBoundaryControl.LabelDefFrom = value; } }

        /// <summary>
        /// Gets or sets the label day definition end.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelDayDefTo { set { _dayDefBoundaryControl.LabelDefTo = value; } }

        /// <summary>
        /// Gets or sets the label tab 3.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string TabAdditionalSettingsText { set { tabAdditionalSettings.Text = tabAdditionalSettings.CustomizationFormText = value; } }

        /// <summary>
        /// Gets or sets the LabelBusinessExitWithAutoCloseAddsToWorkNormText.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelBusinessExitWithAutoCloseAddsToWorkNormText 
        {
            set { this.calendarDayTypeAdditionalSettingsControl1.LabelBusinessExitWithAutoCloseAddsToWorkNormText = value; } 
        }

        /// <summary>
        /// Gets or sets the LabelSkipIntermediateEventsText.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelSkipIntermediateEventsText
        {
            set { this.calendarDayTypeAdditionalSettingsControl1.LabelSkipIntermediateEventsText = value; }
        }

        /// <summary>
        /// Gets or sets the LabelCompleteTheNormOfDayText.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelCompleteTheNormOfDayText
        {
            set { this.calendarDayTypeAdditionalSettingsControl1.LabelCompleteTheNormOfDayText = value; }
        }

        /// <summary>
        /// Gets or sets the LabelMoveFirstEntryEnableText.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelMoveFirstEntryEnableText 
        {
            set { this.calendarDayTypeAdditionalSettingsControl1.LabelMoveFirstEntryEnableText = value; } 
        }

        /// <summary>
        /// Gets or sets the LabelMoveFirstEntryMinutesText.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelMoveFirstEntryMinutesText
        {
            set { this.calendarDayTypeAdditionalSettingsControl1.LabelMoveFirstEntryMinutesText = value; }
        }

        /// <summary>
        /// Gets or sets the LabelMoveFirstEntryAttendanceTypeText.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelMoveFirstEntryAttendanceTypeText
        {
            set { this.calendarDayTypeAdditionalSettingsControl1.LabelMoveFirstEntryAttendanceTypeText = value; }
        }

        /// <summary>
        /// Gets or sets the LabelMoveFirstEntryAttendanceTypeNullText.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelMoveFirstEntryAttendanceTypeNullText 
        {
            set { this.calendarDayTypeAdditionalSettingsControl1.LabelMoveFirstEntryAttendanceTypeNullText = value; }
        }

        /// <summary>
        /// Gets or sets the LabelMoveLastExitEnableText
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelMoveLastExitEnableText 
        {
            set { this.calendarDayTypeAdditionalSettingsControl1.LabelMoveLastExitEnableText = value; }
        }

        /// <summary>
        /// Gets or sets the LabelMoveLastExitMinutesText.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelMoveLastExitMinutesText
        {
            set { this.calendarDayTypeAdditionalSettingsControl1.LabelMoveLastExitMinutesText = value; }
        }

        /// <summary>
        /// Gets or sets the LabelMoveLastExitAttendanceTypeText.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelMoveLastExitAttendanceTypeText
        {
            set { this.calendarDayTypeAdditionalSettingsControl1.LabelMoveLastExitAttendanceTypeText = value; }
        }

        /// <summary>
        /// Gets or sets the LabelMoveLastExitAttendanceTypeNullText.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelMoveLastExitAttendanceTypeNullText
        {
            set { this.calendarDayTypeAdditionalSettingsControl1.LabelMoveLastExitAttendanceTypeNullText = value; }
        }

        /// <summary>
        /// Gets or sets the LabelShortcutMinutes.
        /// </summary>
        /// <value>
        /// The label type.
        /// </value>
        public string LabelShortcutMinutes
        {
            set { this.calendarDayTypeAdditionalSettingsControl1.LabelShortcutMinutes = value; }
        }

        #endregion
    }
}
